using UnityEngine;
using UI;
using dralelor;

/// <summary>
/// Connects the stage logic, the stage view and the battle bottom UI for the encounter and wanted
/// stages.
/// </summary>
public class StageController : MonoBehaviour
{
	/*
	 * LOGIC, VIEW 관리 클래스
	 * P3 인카운트, 현상수배를 연출하기 위한 스테이지(무대)를 구성하는 클래스
	 * */
	
    public StageLogic _stagelogic;
	public StageView _stageview;											// Stage의 View 담당. 캐릭터의 물리적 이동을 관리함.
	public PanelUIBattleBottomMgr UIBattleBottomMgr;

	void Awake()
	{
		// Registers itself globally for the scene's lifetime; OnDestroy clears the reference so
		// nothing keeps a destroyed controller.
		P3GlobalBattleDatas._stageController = this;
	}

	void OnDestroy()
	{
		P3GlobalBattleDatas._stageController = null;
		_stagelogic = null;
		_stageview = null;
	}
	
	public void GoToPuzzle()  // 퍼즐 화면으로 이동할 경우
	{
		GoToPuzzleAddAction();
	}
	
	private void GoToPuzzleAddAction()
	{
		Debug.Log("GoToPuzzleAddAction()");
		_stageview.AddAction(StageViewItemState.SetActivePuzzleUI, NewBattleManager.Instance.gameObject, string.Empty, NewBattleManager.Instance.gameObject);
	}

	private void PlayWalkWithAddAction() // 조준 끝나고, 걸어갈 때의 연출
	{
		StageParametas sParm = new StageParametas();
		// The three actions run in the order they are queued, each taking 0.1 s.
		sParm.time = 0.1f;
		_stageview.AddAction(StageViewItemState.ShowExp, NewBattleManager.Instance.gameObject, "ResumeBgScroll", NewBattleManager.Instance.gameObject, sParm);
		_stageview.AddAction(StageViewItemState.ShowExp, NewBattleManager.Instance.gameObject, "PlayAllStopAni", NewBattleManager.Instance.gameObject, sParm);
		_stageview.AddAction(StageViewItemState.ShowExp, NewBattleManager.Instance.gameObject, "PlayAllIdleAni", NewBattleManager.Instance.gameObject, sParm);		
	}

	public void ShowSkillName(string skillName, int skillIndex, string comment)	// 스킬 사용시 스킬 이름 표기
	{
		// Unity's bool check skips the update when the bottom UI is unassigned or destroyed;
		// skillIndex is not used.
		if (UIBattleBottomMgr)
		{
			UIBattleBottomMgr.UpdateSkillInfo(skillName, comment);
		}
			
	}
}
