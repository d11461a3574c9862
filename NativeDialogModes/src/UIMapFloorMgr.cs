using UnityEngine;

/// <summary>
/// A floor card of the tower screen: the floor, its missions done, its enter button, the reward
/// for clearing it (an achievement of the story tower, a quest of a side tower) and its mission
/// reward; or, as the chapter's last card, the chapter's clear reward. A reward's icon claims it
/// through the tower screen when it is ready.
/// </summary>
public class UIMapFloorMgr : MonoBehaviour
{
	public UILabel labelFloor;
	public UILabel labelMission;
	public UIButton buttonEnter;
	public UILabel labelSimulation;
	public UISprite spriteMissionRewardReady;
	public UIFloorMissionIconMgr scriptUIFloorMissionIconMgr_MissionReward;
	public UISprite spriteFloorClearRewardReady;
	public UIFloorMissionIconMgr scriptUIFloorMissionIconMgr_FloorClearReward;
	public UISprite spriteChapterClearRewardReady;
	public UIFloorMissionIconMgr scriptUIFloorMissionIconMgr_ChapterClearReward;
	public GameObject goSize;
	public int iFloorTableIndex;

	private GameObject _targetObject;
	private string _targetFunc;
	private P3Achievement _achievement;
	private P3Quest _quest;

	public void Init(int iTableIndex, GameObject targetObject, string targetFunc, P3Achievement achievement, P3Quest quest)
	{
		iFloorTableIndex = iTableIndex;
		_targetObject = targetObject;
		_targetFunc = targetFunc;
		P3FloorClearMission mission = P3GameMgr.Instance.floorClearMissionMgr.GetFloorClearMission(iTableIndex);
		int iDone = 0;
		for (int bit = 1; bit <= 8; bit <<= 1)
			if ((mission.iBitMission & bit) != 0)
				iDone++;
		labelFloor.text = string.Format(Util.NSL("{0}층"), GetTiDungeon().floor);
		labelMission.text = string.Format("{0}/4", iDone);
		buttonEnter.gameObject.SetActive(true);
		buttonEnter.onClick.Clear();
		buttonEnter.onClick.Add(new EventDelegate(this, "OnClicked_Enter"));
		UpdateEnterButtonInfo(IsOpen(GetTiDungeon()));
		spriteMissionRewardReady.gameObject.SetActive(mission.IsComplete() && !mission.IsRewardRecevied());
		scriptUIFloorMissionIconMgr_MissionReward.Init(gameObject, "OnClicked_MissionReward");
		SetReward(achievement, quest, spriteFloorClearRewardReady, scriptUIFloorMissionIconMgr_FloorClearReward);
		spriteChapterClearRewardReady.gameObject.SetActive(false);
		if (goSize.activeSelf) goSize.SetActive(false);
		UpdateBattleSimulationInfo();
	}

	public void InitForChapterClearReward(eTowerType towerType, int iArea, int iMinFloor, int iMaxFloor, int iWeek)
	{
		iFloorTableIndex = 0;
		labelFloor.text = Util.NSL("챕터 클리어 보상");
		labelMission.text = string.Empty;
		buttonEnter.gameObject.SetActive(false);
		labelSimulation.gameObject.SetActive(false);
		spriteMissionRewardReady.gameObject.SetActive(false);
		spriteFloorClearRewardReady.gameObject.SetActive(false);
		if (towerType == eTowerType.Normal)
			SetReward(P3GameMgr.Instance.achievementMgr.GetAchievementForClearChapter(iMinFloor, iMaxFloor), null, spriteChapterClearRewardReady, scriptUIFloorMissionIconMgr_ChapterClearReward);
		else
			SetReward(null, P3GameMgr.Instance.questMgr.GetQuestForClearChapter(towerType, iMinFloor, iMaxFloor, iWeek), spriteChapterClearRewardReady, scriptUIFloorMissionIconMgr_ChapterClearReward);
		if (goSize.activeSelf) goSize.SetActive(false);
	}

	private void SetReward(P3Achievement achievement, P3Quest quest, UISprite spriteReady, UIFloorMissionIconMgr icon)
	{
		_achievement = achievement;
		_quest = quest;
		spriteReady.gameObject.SetActive((achievement != null && achievement.state == eAchievementState.Complete) || (quest != null && quest.state == eQuestState.Complete));
		icon.Init(gameObject, "OnClicked_ClearReward");
	}

	// The button enters the floor; locked while the floor is not open, or until its opening has
	// been shown.
	public void UpdateEnterButtonInfo(bool bEnable)
	{
		buttonEnter.isEnabled = bEnable;
	}

	// With the battle simulation on, a cleared floor whose monsters have all been beaten is
	// simulated instead of fought.
	public void UpdateBattleSimulationInfo()
	{
		P3TIDungeon ti = GetTiDungeon();
		bool bShow = ti != null && P3GlobalDatas.bUsingBattleSimulation && IsCleared(ti) && P3GameMgr.Instance.GetFloorMonsterClearFlag((eTowerType)ti.tower_type, ti.floor);
		if (labelSimulation.gameObject.activeSelf != bShow) labelSimulation.gameObject.SetActive(bShow);
		if (bShow) labelSimulation.text = Util.NSL("빠른진행");
	}

	// A story floor up to the next one to play, or a side floor whose story floor is cleared.
	private static bool IsOpen(P3TIDungeon ti)
	{
		if (ti.tower_type == (int)eTowerType.Normal)
			return ti.floor <= P3GameMgr.Instance.GetNextFloor();
		return ti.parents_index <= P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal];
	}

	private static bool IsCleared(P3TIDungeon ti)
	{
		P3GameMgr gameMgr = P3GameMgr.Instance;
		switch ((eTowerType)ti.tower_type)
		{
			case eTowerType.Elite: return gameMgr.aEliteFloorClearFlags[ti.floor];
			case eTowerType.Week: return gameMgr.aWeekFloorClearFlags[ti.floor];
			case eTowerType.Element: return gameMgr.aElementFloorClearFlags[ti.floor];
		}
		return ti.floor <= gameMgr.aClearedMaxFloor[(int)eTowerType.Normal];
	}

	// The first card of a list shows the part that sizes the list's cells.
	public void EnableObjForSize()
	{
		goSize.SetActive(true);
	}

	public P3TIDungeon GetTiDungeon()
	{
		return (P3TIDungeon)P3TableMgr.Instance.GetData(eTableType.Dungeon, iFloorTableIndex);
	}

	void OnClicked_Enter()
	{
		if (_targetObject != null)
			_targetObject.SendMessage(_targetFunc, iFloorTableIndex, SendMessageOptions.DontRequireReceiver);
	}

	void OnClicked_MissionReward()
	{
		if (spriteMissionRewardReady.gameObject.activeSelf && _targetObject != null)
			_targetObject.SendMessage("OnClicked_MissionReward", iFloorTableIndex, SendMessageOptions.DontRequireReceiver);
	}

	// The floor's or chapter's clear reward, when ready, is claimed through the tower screen.
	void OnClicked_ClearReward()
	{
		PanelTower2Mgr panel = P3GlobalDatas.scriptPanelTowerMgr;
		if (panel == null || !(spriteFloorClearRewardReady.gameObject.activeSelf || spriteChapterClearRewardReady.gameObject.activeSelf))
			return;
		if (_achievement != null)
			panel.Proc_ChapterClearReward(_achievement);
		else
			panel.Proc_ChapterClearReward(_quest);
	}
}
