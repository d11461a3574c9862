using System.Collections.Generic;

/// <summary>
/// The user's achievements of the story tower, one for each row of the Achievement table, with
/// their states from the user's data: a chapter's clear, a floor's clear and a chapter's missions.
/// </summary>
public class P3AchievementMgr
{
	public Dictionary<int, P3Achievement> dicAchievements = new Dictionary<int, P3Achievement>();

	public P3Achievement GetAchievementForClearChapter(int iMinFloor, int iMaxFloor)
	{
		return Find(eFuncval.TowerClear, iMinFloor, iMaxFloor);
	}

	public P3Achievement GetAchievementForClearFloor(int iFloor)
	{
		return Find(eFuncval.FloorClear, iFloor, iFloor);
	}

	public P3Achievement GetAchievementForAllMissionClear(int iMinFloor, int iMaxFloor)
	{
		return Find(eFuncval.AllMissionClear, iMinFloor, iMaxFloor);
	}

	private P3Achievement Find(eFuncval func, int iMinFloor, int iMaxFloor)
	{
		for (int i = 1; i <= P3TableMgr.Instance.GetCount(eTableType.Achievement); i++)
		{
			P3TIAchievement ti = (P3TIAchievement)P3TableMgr.Instance.GetData(eTableType.Achievement, i);
			if (ti.req_func != (int)func || ti.req_floor_min != iMinFloor || ti.req_floor_max != iMaxFloor)
				continue;
			P3Achievement achievement;
			if (!dicAchievements.TryGetValue(i, out achievement))
				dicAchievements[i] = achievement = new P3Achievement();
			achievement.index = i;
			return achievement;
		}
		return null;
	}

	// Offline, the reward is the user's at once.
	public void GetAchievementReward(P3Achievement achievement)
	{
		achievement.state = eAchievementState.RewardComplete;
		AddReward(achievement.tiAchievement.reward_type, achievement.tiAchievement.reward_count);
	}

	// Gold or jewels (an eDropType) of an achievement or quest.
	public static void AddReward(int iRewardType, int iRewardCount)
	{
		if (iRewardType == (int)eDropType.Gold)
		{
			P3GameMgr.Instance.iGold += iRewardCount;
			P3GlobalDatas.UpdateGold();
		}
		else if (iRewardType == (int)eDropType.Jewl)
		{
			P3GameMgr.Instance.iJewel += iRewardCount;
			P3GlobalDatas.UpdateJewel();
		}
	}
}
