using System.Collections.Generic;

/// <summary>
/// The user's quests of the side towers (from the user's data): a floor's or the week's clear, and
/// the week's missions.
/// </summary>
public class P3QuestMgr
{
	public List<P3Quest> listQuests = new List<P3Quest>();

	public P3Quest GetQuestForClearChapter(eTowerType towerType, int iMinFloor, int iMaxFloor, int iWeek)
	{
		return Find(eFuncval.TowerClear, towerType, iMinFloor, iMaxFloor, iWeek);
	}

	public P3Quest GetQuestForAllMissionClear(eTowerType towerType, int iMinFloor, int iMaxFloor, int iWeek)
	{
		return Find(eFuncval.AllMissionClear, towerType, iMinFloor, iMaxFloor, iWeek);
	}

	private P3Quest Find(eFuncval func, eTowerType towerType, int iMinFloor, int iMaxFloor, int iWeek)
	{
		return listQuests.Find(q => q.req_func == (int)func && q.tower_type == towerType && q.req_floor_min == iMinFloor && q.req_floor_max == iMaxFloor && q.week == iWeek);
	}

	// Offline, the reward is the user's at once.
	public void GetQuestReward(P3Quest quest)
	{
		quest.state = eQuestState.RewardComplete;
		P3AchievementMgr.AddReward(quest.reward_type, quest.reward_count);
	}
}
