using UnityEngine;

/// <summary>
/// The game's global state, shared by its scenes and panels.
/// </summary>
public static class P3GlobalDatas
{
	// The game plays against its server (false: offline, on the user's data alone).
	public static bool bUseServer = true;

	// The managers of the scenes and panels now loaded (null when not).
	public static LoginSceneMgr scriptLoginSceneMgr;
	public static MainSceneMgr scriptMainSceneMgr;
	public static UIMainTopInfoMgr scriptUIMainTopInfoMgr;
	public static PanelShopMgr scriptPanelShopMgr;
	public static UIShopStarterPackageMgr scriptUIShopStarterPackageMgr;

	// The event chosen on the event notice (its sn and type), and whether hero summon was opened
	// from an event's banner.
	public static int _currNoticeEvent;
	public static eEventType _EventType;
	public static bool IsEventClickedBanner;
	// The tower a battle or tower screen is for.
	public static eTowerType currTowerType;
	// The tower floor handed to the battle (its Dungeon row and floor), and the simulation chosen.
	public static int currTowerDungeonTableIndex, currTowerFloor;
	public static bool bUsingBattleSimulation;
	public static eBattleSimulationMode currBattleSimulationMode;
	public static eShopProductType currShopProductType;
	public static PanelTower2Mgr scriptPanelTowerMgr;
	// A story chapter cleared: the tower screen opens the next one (iOpenNextArea).
	public static bool bOpenNextFloor;
	public static int iOpenNextArea;
	// The super boss found in the last battle (its index), and the one chosen to hunt.
	public static int iSuperBossIndex;
	public static P3SuperBoss currSuperBoss;
	// A floor that a search (a quest, a material, an enchant stone) asks the tower screen to show.
	public static int currSearchQuestFloorIndex, currSearchMaterialItemIndex, currSearchMaterialFloorIndex, currSearchHeroEnchantStoneFloorIndex;
	// By eTowerType, the floors newly opened and not yet shown (the tower tabs' "new" marks); the
	// rewards ready to claim; the heroes not yet seen.
	public static int[] aNewOpenFloorEventCount = new int[16];
	public static int iRewardCount, iNewCharacterCount;

	// The last chapter of the story tower.
	public static int iMaxNormalChapterIndex
	{
		get
		{
			int iMax = 0;
			for (int i = 1; i <= P3TableMgr.Instance.GetCount(eTableType.Dungeon); i++)
			{
				P3TIDungeon ti = (P3TIDungeon)P3TableMgr.Instance.GetData(eTableType.Dungeon, i);
				if (ti.tower_type == (int)eTowerType.Normal)
					iMax = Mathf.Max(iMax, ti.area_type);
			}
			return iMax;
		}
	}

	public static void ClearSearchFloorInfo()
	{
		currSearchQuestFloorIndex = currSearchMaterialItemIndex = currSearchMaterialFloorIndex = currSearchHeroEnchantStoneFloorIndex = 0;
	}

	public static void UpdateDungeonInfo(P3TIDungeon tiDungeon)
	{
		currTowerType = (eTowerType)tiDungeon.tower_type;
		currTowerFloor = tiDungeon.floor;
		currTowerDungeonTableIndex = tiDungeon.index;
	}

	public static void UpdateSuperBossInfo(P3SuperBoss superBoss)
	{
		currSuperBoss = superBoss;
	}

	public static void UpdateGold()
	{
		if (scriptUIMainTopInfoMgr != null)
			scriptUIMainTopInfoMgr.UpdateGold();
	}

	public static void UpdateNewCharacterCount()
	{
		iNewCharacterCount = 0;
		foreach (P3Character character in P3GameMgr.Instance.dicCharacters.Values)
			if (character.bNew)
				iNewCharacterCount++;
	}

	// The achievements and quests complete and not yet claimed.
	public static void UpdateRewardCount()
	{
		iRewardCount = 0;
		foreach (P3Achievement achievement in P3GameMgr.Instance.achievementMgr.dicAchievements.Values)
			if (achievement.state == eAchievementState.Complete)
				iRewardCount++;
		foreach (P3Quest quest in P3GameMgr.Instance.questMgr.listQuests)
			if (quest.state == eQuestState.Complete)
				iRewardCount++;
	}

	// The side towers' floors of this week opened by the story floors cleared since the tower's
	// openings were last shown.
	public static void UpdateNewOpenFloorEventCount()
	{
		P3GameMgr gameMgr = P3GameMgr.Instance;
		System.Array.Clear(aNewOpenFloorEventCount, 0, aNewOpenFloorEventCount.Length);
		for (int i = 1; i <= P3TableMgr.Instance.GetCount(eTableType.Dungeon); i++)
		{
			P3TIDungeon ti = (P3TIDungeon)P3TableMgr.Instance.GetData(eTableType.Dungeon, i);
			if (ti.tower_type != (int)eTowerType.Normal && ti.week == gameMgr.floorClearMissionMgr.iCurrentWeekIndex
				&& ti.parents_index > gameMgr.aTowerFloorOpenView[ti.tower_type] && ti.parents_index <= gameMgr.aClearedMaxFloor[(int)eTowerType.Normal])
				aNewOpenFloorEventCount[ti.tower_type]++;
		}
	}

	// The daily event notice was shown today.
	public static bool _bTodayShowedNotice;

	// Shows P3GameMgr's jewels on the top info bar.
	public static void UpdateJewel()
	{
		if (scriptUIMainTopInfoMgr != null)
			scriptUIMainTopInfoMgr.UpdateJewel();
	}
	public static BattleSceneDefine.cSceneType BattleSceneType;
}
