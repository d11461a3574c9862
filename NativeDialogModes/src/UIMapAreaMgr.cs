using UnityEngine;

/// <summary>
/// An area card of the tower screen: the chapter's name (a side tower's week is its one area), and
/// the reward for completing every floor mission of it, an achievement of the story tower or a
/// quest of a side tower, whose icon claims it through the tower screen when it is complete.
/// </summary>
public class UIMapAreaMgr : MonoBehaviour
{
	public UILabel labelName;
	public UISprite spriteRewardReady;
	public UIFloorMissionIconMgr scriptUIFloorMissionIconMgr;
	public int iAreaIndex;

	private eTowerType _towerType;
	private int _iWeek;
	private int _iMinFloor, _iMaxFloor;
	private P3Achievement _achievement;
	private P3Quest _quest;

	public void Init(eTowerType towerType, int iArea, int iWeek)
	{
		_towerType = towerType;
		iAreaIndex = iArea;
		_iWeek = iWeek;
		UpdateAreaCompleteInfo();
	}

	// The area's floors, name and reward.
	public void UpdateAreaCompleteInfo()
	{
		_iMinFloor = int.MaxValue;
		_iMaxFloor = int.MinValue;
		for (int i = 1; i <= P3TableMgr.Instance.GetCount(eTableType.Dungeon); i++)
		{
			P3TIDungeon ti = (P3TIDungeon)P3TableMgr.Instance.GetData(eTableType.Dungeon, i);
			if (ti.tower_type != (int)_towerType || (_towerType == eTowerType.Normal ? ti.area_type != iAreaIndex : ti.week != _iWeek))
				continue;
			if (_iMinFloor > ti.floor)
			{
				_iMinFloor = ti.floor;
				labelName.text = ti.NSL_chapter_name();
			}
			_iMaxFloor = Mathf.Max(_iMaxFloor, ti.floor);
		}
		UpdateChapterAllMissionClearInfo();
	}

	public void UpdateChapterAllMissionClearInfo()
	{
		_achievement = _towerType == eTowerType.Normal ? P3GameMgr.Instance.achievementMgr.GetAchievementForAllMissionClear(_iMinFloor, _iMaxFloor) : null;
		_quest = _towerType == eTowerType.Normal ? null : P3GameMgr.Instance.questMgr.GetQuestForAllMissionClear(_towerType, _iMinFloor, _iMaxFloor, _iWeek);
		spriteRewardReady.gameObject.SetActive((_achievement != null && _achievement.state == eAchievementState.Complete) || (_quest != null && _quest.state == eQuestState.Complete));
		scriptUIFloorMissionIconMgr.Init(gameObject, "OnClicked_Reward");
	}

	void OnClicked_Reward()
	{
		if (!spriteRewardReady.gameObject.activeSelf || P3GlobalDatas.scriptPanelTowerMgr == null)
			return;
		if (_achievement != null)
			P3GlobalDatas.scriptPanelTowerMgr.Proc_ChapterAllMissionClearReward(_achievement);
		else
			P3GlobalDatas.scriptPanelTowerMgr.Proc_ChapterAllMissionClearReward_Quest(_quest);
	}
}
