/*
 * Shows one message box at a time, built in code on a lazily created object that survives scene
 * loads. ShowMessage fills the labels and stores the target object and function names. The OK and
 * cancel buttons later send those names to the target with SendMessage. The buttons never hide the
 * window themselves, so a callback such as CloseMessage must do it. Each call overwrites the
 * stored target and names, so only the latest message's buttons answer.
 */
using UnityEngine;

/// <summary>
/// The game's message box: a title, a message and an OK button (and a second button when a second
/// function is given). Each button calls its function on the target object.
/// </summary>
public class SystemMsgMgr : MonoBehaviour
{
	static SystemMsgMgr instance;

	/// <summary>
	/// Awake creates these; ShowMessage and CurrentWindow use them without null checks.
	/// </summary>
	GameObject _goWindow;
	UILabel _labelTitle, _labelMessage;
	GameObject _goButton2;
	GameObject _targetObject;
	string _targetFunc, _targetFunc2;

	public static SystemMsgMgr Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_SystemMsgMgr";
				instance = go.AddComponent(typeof(SystemMsgMgr)) as SystemMsgMgr;
				DontDestroyOnLoad(go);
			}

			return instance;
		}
	}

	void Awake()
	{
		_goWindow = AddChild(gameObject, "SystemMessage");
		_labelTitle = AddChild(_goWindow, "LabelTitle").AddComponent<UILabel>();
		_labelMessage = AddChild(_goWindow, "LabelMessage").AddComponent<UILabel>();
		// OK is always shown. The cancel button is kept in _goButton2 so that ShowMessage can hide
		// it.
		AddChild(_goWindow, "ButtonOK").AddComponent<UIButton>().onClick.Add(new EventDelegate(this, "OnClicked_Button1"));
		_goButton2 = AddChild(_goWindow, "ButtonCancel");
		_goButton2.AddComponent<UIButton>().onClick.Add(new EventDelegate(this, "OnClicked_Button2"));
		// The window starts hidden, so CurrentWindow stays null until the first ShowMessage.
		_goWindow.SetActive(false);
	}

	static GameObject AddChild(GameObject parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go;
	}

	public void ShowMessage(string title, string msg, GameObject targetObject, string targetFunc, string targetFunc2 = null)
	{
		Debug.Log("SystemMsgMgr: " + title + " / " + msg);
		_labelTitle.text = title;
		_labelMessage.text = msg;
		_targetObject = targetObject;
		_targetFunc = targetFunc;
		_targetFunc2 = targetFunc2;
		// Cancel shows for any non-null targetFunc2, even an empty one. The three-string overload
		// passes no targetFunc2, so it gets OK only.
		_goButton2.SetActive(targetFunc2 != null);
		_goWindow.SetActive(true);
	}

	// A message without a title.
	public void ShowMessage(string msg, GameObject targetObject, string targetFunc)
	{
		ShowMessage(string.Empty, msg, targetObject, targetFunc);
	}

	public void CloseMessage()
	{
		_goWindow.SetActive(false);
	}

	public SystemMsgMgr Init()
	{
		return this;
	}

	// The message window open now, or null.
	public GameObject CurrentWindow
	{
		get { return _goWindow.activeSelf ? _goWindow : null; }
	}

	// The PVP party cannot enter the tower: the warning, and true, when it is the party chosen.
	public bool ShowWarnningMessage_CantUsePVPParty()
	{
		if (!P3GameMgr.Instance.bUsePVPParty)
			return false;
		// The target is this box's own gameObject with CloseMessage, so OK just closes the box.
		ShowMessage(Util.NSL("알림"), Util.NSL("PVP 파티로는 입장할 수 없습니다. 파티를 변경해주세요."), gameObject, "CloseMessage");
		return true;
	}

	public void ShowWarnningMessage_OfflineVersion()
	{
		ShowMessage(Util.NSL("알림"), Util.NSL("오프라인 버전에서는 사용할 수 없습니다."), gameObject, "CloseMessage");
	}

	public void ShowWantedMonMessage(P3SuperBoss superBoss, GameObject targetObject, string okFunc, string cancelFunc)
	{
		ShowMessage(Util.NSL("알림"), string.Format(Util.NSL("현상수배 몬스터 {0}을(를) 발견했습니다. 추적하시겠습니까?"), superBoss.iIndex), targetObject, okFunc, cancelFunc);
	}

	// A reward's message: what it gives, and OK to receive it or cancel.
	public void ShowFloorMissionRewardMessage(P3FloorClearMission mission, GameObject targetObject, string okFunc, string cancelFunc)
	{
		P3TIItemDrop drop = mission.tiItemDrop_Reward;
		ShowMessage(Util.NSL("층 미션 보상"), string.Format(Util.NSL("{0}층의 미션을 모두 완료했습니다.\n보상: {1}"), mission.tiDungeon.floor, P3String.GetRewardString(drop.type, drop.item_index, drop.drop_count_min)), targetObject, okFunc, cancelFunc);
	}

	public void ShowAchievementRewardMessage(P3Achievement achievement, GameObject targetObject, string okFunc, string cancelFunc)
	{
		P3TIAchievement ti = achievement.tiAchievement;
		// Item index 0 is enough for gold or jewel rewards, because GetRewardString returns in
		// those cases before it reads the index.
		ShowMessage(Util.NSL("업적 보상"), string.Format(Util.NSL("보상: {0}"), P3String.GetRewardString(ti.reward_type, 0, ti.reward_count)), targetObject, okFunc, cancelFunc);
	}

	public void ShowQuestRewardMessage(P3Quest quest, GameObject targetObject, string okFunc, string cancelFunc)
	{
		ShowMessage(Util.NSL("퀘스트 보상"), string.Format(Util.NSL("보상: {0}"), P3String.GetRewardString(quest.reward_type, 0, quest.reward_count)), targetObject, okFunc, cancelFunc);
	}

	void OnClicked_Button1()
	{
		if (_targetObject != null)
			_targetObject.SendMessage(_targetFunc, SendMessageOptions.DontRequireReceiver);
	}

	void OnClicked_Button2()
	{
		if (_targetObject != null)
			_targetObject.SendMessage(_targetFunc2, SendMessageOptions.DontRequireReceiver);
	}
}
