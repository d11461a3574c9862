/*
 * Keeps one battle manager on a DontDestroyOnLoad object, made on first access. It owns a hidden
 * puzzle UI child and a background-scroll flag, and its private steps log and switch them.
 */
using UnityEngine;

/// <summary>
/// The battle manager: the stage view's actions run its steps.
/// </summary>
public class NewBattleManager : MonoBehaviour
{
	static NewBattleManager instance;

	public GameObject goPuzzleUI;
	public bool bBgScroll;

	public static NewBattleManager Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_NewBattleManager";
				// AddComponent runs Awake at once, so the puzzle UI exists before Instance
				// returns.
				instance = go.AddComponent(typeof(NewBattleManager)) as NewBattleManager;
				DontDestroyOnLoad(go);
			}

			return instance;
		}
	}

	void Awake()
	{
		goPuzzleUI = new GameObject("PuzzleUI");
		goPuzzleUI.transform.parent = transform;
		// Stays hidden until SetActivePuzzleUI.
		goPuzzleUI.SetActive(false);
	}

	void SetActivePuzzleUI()
	{
		Debug.Log("NewBattleManager.SetActivePuzzleUI");
		goPuzzleUI.SetActive(true);
	}

	void ResumeBgScroll()
	{
		Debug.Log("NewBattleManager.ResumeBgScroll");
		bBgScroll = true;
	}

	void PlayAllStopAni()
	{
		Debug.Log("NewBattleManager.PlayAllStopAni");
	}

	void PlayAllIdleAni()
	{
		Debug.Log("NewBattleManager.PlayAllIdleAni");
	}
}
