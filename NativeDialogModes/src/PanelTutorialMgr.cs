using UnityEngine;

/// <summary>
/// The tutorial panel. It is hidden until a scene shows it.
/// </summary>
public class PanelTutorialMgr : MonoBehaviour
{
	static PanelTutorialMgr instance;

	public static PanelTutorialMgr Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_PanelTutorialMgr";
				instance = go.AddComponent(typeof(PanelTutorialMgr)) as PanelTutorialMgr;
				DontDestroyOnLoad(go);
				go.SetActive(false);
			}

			return instance;
		}
	}

	// The tutorial shown now.
	public static bool isRunning;
	public static eTutorialType currTutorialType;

	public UITutorialTextBoxMgr scriptUITutorialTextBoxMgr;

	void Awake()
	{
		if (scriptUITutorialTextBoxMgr == null)
		{
			GameObject go = new GameObject("UITutorialTextBox");
			go.transform.parent = transform;
			scriptUITutorialTextBoxMgr = go.AddComponent<UITutorialTextBoxMgr>();
		}
		scriptUITutorialTextBoxMgr.Close();
	}

	/// <summary>
	/// Shows the next tutorial when it is due (P3TutorialMgr.TryOpenTutorial); false when none is.
	/// </summary>
	public static bool CheckAndShowTutorialsWhenEnterMainScene()
	{
		eTutorialType next = (eTutorialType)(P3TutorialMgr.GetTutotialTypeFlag() + 1);
		if (!P3TutorialMgr.TryOpenTutorial(next))
			return false;
		isRunning = true;
		currTutorialType = next;
		Instance.Show(string.Format(Util.NSL("튜토리얼: {0}"), next), "CallTutorialContinue");
		return true;
	}

	// The running tutorial is done: the user's data keeps it, and the panel hides.
	public void CallTutorialContinue()
	{
		P3GameMgr.Instance.iTutorialTypeFlag = (int)currTutorialType;
		isRunning = false;
		CloseTutorial();
	}

	// The hints that the heroes' or the items' slots are full, counted so they show once.
	public void ShowTutorial_HeroSlot()
	{
		P3TutorialMgr.iNaviCountFor_HeroSlot++;
		Show(Util.NSL("영웅 슬롯이 가득 찼습니다."), "CloseTutorial");
	}

	public void ShowTutorial_ItemSlot()
	{
		P3TutorialMgr.iNaviCountFor_ItemSlot++;
		Show(Util.NSL("아이템 슬롯이 가득 찼습니다."), "CloseTutorial");
	}

	// The notice that the last dungeon is reached; its tap calls targetFunc on targetObject.
	public void Tutorial_LastDungeon(GameObject targetObject, string targetFunc)
	{
		gameObject.SetActive(true);
		scriptUITutorialTextBoxMgr.Show(Util.NSL("마지막 던전에 도착했습니다. 다음 업데이트를 기대해주세요."), targetObject, targetFunc);
	}

	private void Show(string text, string func)
	{
		gameObject.SetActive(true);
		scriptUITutorialTextBoxMgr.Show(text, gameObject, func);
	}

	private void CloseTutorial()
	{
		scriptUITutorialTextBoxMgr.Close();
		gameObject.SetActive(false);
	}
}
