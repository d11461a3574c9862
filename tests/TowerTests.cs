/*
 * Drives the main scene's tower panel end to end. Open loads the main scene and lets a setUp
 * delegate change user data before the event giant boss button is sent; its 40 frames let the
 * server replies arrive. Tests then send UI messages by object name and read labels,
 * P3GameMgr.Instance user data, P3GlobalDatas statics and the Log. Reply builds a Photon
 * OperationResponse carrying a protobuf body in parameter 1 and the protocol number in parameter
 * 2. That response can be fed straight into a RecvEvent handler to test replies the panel's own
 * requests do not produce.
 */
using System.Linq;
using System.Text.RegularExpressions;
using dralelor;
using ExitGames.Client.Photon;
using UnityEngine;
using Xunit;

// The tower screen as the start runs it: the main scene's panel with the references the start makes,
// over the shipped tables and user data, its requests answered by the game-server stand-in through
// Photon and DataSerializer.
public class TowerTests : GameTest
{
	public TowerTests()
	{
		// English with the custom loader makes the labels read as the English strings these tests
		// compare.
		Localization.language = "English";
		Localization.loadFunction = Localization.CustomLoadFunction;
		// These statics outlive a test; one test sets isRunning to true, so each test starts from
		// cleared tutorial state.
		PanelTutorialMgr.isRunning = false;
		P3TutorialMgr.iNaviCountFor_HeroSlot = P3TutorialMgr.iNaviCountFor_ItemSlot = 0;
	}

	// The main scene's tower, opened as the event giant boss opens it.
	static PanelTower2Mgr Open(int items = 1, System.Action<P3GameMgr> setUp = null)
	{
		MainSceneMgr main = (MainSceneMgr)UnityHost.LoadScene(typeof(MainSceneMgr), items);
		// setUp runs after the scene loads but before the menu click, so the panel opens over the
		// changed user data.
		if (setUp != null)
			setUp(P3GameMgr.Instance);
		// The tower type is set before the click. Entering a floor later switches it to Normal.
		P3GlobalDatas.currTowerType = eTowerType.EventGiant;
		UnityHost.Send("MainSceneMgr", "OnClicked_MenuButton_EventGiantBoss", null);
		UnityHost.Frames(40);
		return main.scriptPanelTowerMgr;
	}

	static void Send(string obj, string method, string arg = null, int frames = 3)
	{
		UnityHost.Send(obj, method, arg);
		UnityHost.Frames(frames);
	}

	static string Text(string path)
	{
		return GameObject.Find(path).GetComponent<UILabel>().text;
	}

	static string Message()
	{
		// Joins title and message with " / ", the form the expected popup texts use.
		return Text("LabelTitle") + " / " + Text("LabelMessage");
	}

	static string Floors(PanelTower2Mgr panel)
	{
		// Floor labels are joined in child order, which is the order shown in the table.
		return string.Join(", ", panel.scriptUITableFloor.GetComponentsInChildren<UIMapFloorMgr>().Select(f => f.labelFloor.text));
	}

	static OperationResponse Reply(PROTOCOL protocol, object message)
	{
		OperationResponse response = new OperationResponse();
		response.Parameters[1] = P3ProtoBufSerializer.Serialize(message);
		response.Parameters[2] = (int)protocol;
		return response;
	}

	[Fact]
	public void OpensOnTheStoryTowerWithTheAreasAndFloorsOfTheUsersProgressFromTheServer()
	{
		PanelTower2Mgr panel = Open(5);
		// The regex collects the tower and area of each floor-list request in log order: story
		// tower 1 areas 1 to 3, then towers 3, 2 and 4 with area 0. The panel then shows the last
		// open area, Flame Desert.
		Assert.Equal("1 1, 1 2, 1 3, 3 0, 2 0, 4 0", string.Join(", ", Regex.Matches(Log.ToString(), @"ReqDungeonFloorList tower (\d) area (\d)").Select(m => m.Groups[1] + " " + m.Groups[2])));
		Assert.Equal("Forest of Beginnings Misty Canyon Flame Desert", string.Join(" ", panel.scriptGridArea.GetComponentsInChildren<UIMapAreaMgr>().Select(a => a.labelName.text)));
		Assert.Equal("Flame Desert", panel.labelAreaName.text);
		Assert.Equal("Floor 11, Floor 12, Floor 13, Floor 14, Floor 15, Chapter clear reward", Floors(panel));
		// The chapter's clear reward, complete and not claimed, pops up.
		Assert.Equal("Achievement reward / Reward: Jewels 50", Message());
	}

	[Fact]
	public void TabsSwitchToTheSideTowersWeekAndBackToTheStory()
	{
		PanelTower2Mgr panel = Open();
		// Thirty frames let the tab's request and table rebuild finish. Tab 2 swaps its button to
		// BG_TabSelect01, and returning to tab 1 restores BG_TabSelect00.
		Send("scriptPanelTowerMgr", "OnClicked_TabButton_2", null, 30);
		Assert.Equal("Floor 1, Floor 2, Chapter clear reward", Floors(panel));
		Assert.Equal("Monday soul dungeon", panel.labelAreaName.text);
		Assert.Equal("BG_TabSelect01", panel.aButtonTabs[2].normalSprite);
		Send("scriptPanelTowerMgr", "OnClicked_TabButton_1", null, 30);
		Assert.Equal("Floor 11, Floor 12, Floor 13, Floor 14, Floor 15, Chapter clear reward", Floors(panel));
		Assert.Equal("BG_TabSelect00", panel.aButtonTabs[2].normalSprite);
	}

	[Fact]
	public void AreaArrowsAndDotsMoveToAnOpenAreaOnly()
	{
		PanelTower2Mgr panel = Open();
		// The area cannot change while the chapter's reward popup waits.
		Send("ButtonCancel", "OnClick");
		// From Flame Desert, three Prev steps stop at the first area, Forest of Beginnings, and
		// three Next steps stop at the last open one, Flame Desert. No move goes past either end.
		string[] seen = new[] { "Prev", "Prev", "Prev", "Next", "Next", "Next" }.Select(dir =>
		{
			Send("scriptPanelTowerMgr", "OnClicked_" + dir + "Area");
			return panel.labelAreaName.text;
		}).ToArray();
		Assert.Equal("Misty Canyon, Forest of Beginnings, Forest of Beginnings, Misty Canyon, Flame Desert, Flame Desert", string.Join(", ", seen));
		// The area dot with index 002 selects the second area, whose floors are 6 to 10.
		Send("ScenarioAreaIndex002", "OnClick");
		Assert.Equal("Floor 6, Floor 7, Floor 8, Floor 9, Floor 10, Chapter clear reward", Floors(panel));
	}

	[Fact]
	public void EnteringAFloorHandsItToTheMainScenesBattleReadyStep()
	{
		Open();
		// Floor 14's enter button stores both the floor and its dungeon table index as 14, resets
		// the tower type to Normal and moves the main scene to BattleReady.
		Send("FloorObj004_014/buttonEnter", "OnClick");
		Assert.Equal(new[] { 14, 14 }, new[] { P3GlobalDatas.currTowerFloor, P3GlobalDatas.currTowerDungeonTableIndex });
		Assert.Equal(eTowerType.Normal, P3GlobalDatas.currTowerType);
		Assert.Contains("MainSceneMgr: EventGiantBoss -> BattleReady", Log.ToString());
	}

	[Theory]
	[InlineData(9, "Gold 500", 0)]
	[InlineData(10, "Jewels 10", 1)]
	[InlineData(11, "Fire essence 3", 2)]
	[InlineData(12, "Feather 2", 3)]
	[InlineData(13, "Enhancement stone 1", 4)]
	[InlineData(14, "Hero Bastian", 5)]
	public void AFloorMissionRewardsAmountsFromTheServerLandInTheUsersData(int floor, string reward, int kind)
	{
		Open();
		P3GameMgr user = P3GameMgr.Instance;
		// The index into this array is the reward kind: gold, jewels, fire elements, feathers,
		// item slots and heroes.
		System.Func<int[]> counts = () => new[] { user.iGold, user.iJewel, user.aElements[(int)eElement.Fir], user.aMaterials[(int)eMaterialType.Feather], user.invenMgr.listItemSlots.Count, user.dicCharacters.Count };
		int[] before = counts();
		Send("scriptPanelTowerMgr", "OnClicked_MissionReward", floor.ToString());
		Assert.Equal("Floor mission reward / Every mission of floor " + floor + " is done.\nReward: " + reward, Message());
		Send("ButtonOK", "OnClick");
		int[] gain = new int[6];
		// Only the reward's kind changes. For example, floor 11 is kind 2, so fire elements rise
		// by 3 and every other count stays the same.
		gain[kind] = new[] { 500, 10, 3, 2, 1, 1 }[kind];
		Assert.Equal(gain, counts().Zip(before, (a, b) => a - b));
		Assert.True(user.floorClearMissionMgr.GetFloorClearMission(floor).IsRewardRecevied());
		Assert.Contains("GameServer: ReqFloorMissionReward " + floor + " -> SUCC", Log.ToString());
	}

	[Fact]
	public void EveryElementMaterialAndEnchantStoneGainOfARewardReplyLands()
	{
		PanelTower2Mgr panel = Open();
		ResFloorMissionReward res = new ResFloorMissionReward { index = 9 };
		// The user's arrays end equal to the current arrays sent, entry by entry, for example 7
		// fire while the gain says 2.
		res.currentElement.AddRange(new[] { 0, 7, 0, 4, 0, 0, 0 });
		res.gainElement.AddRange(new[] { 0, 2, 0, 4, 0, 0, 0 });
		res.currentMaterial.AddRange(new[] { 0, 6, 1 });
		res.gainMaterial.AddRange(new[] { 0, 2, 1 });
		res.current_enchant_stone.AddRange(new[] { 0, 0, 3, 0, 0, 0, 1 });
		res.gain_enchant_stone.AddRange(new[] { 0, 0, 3, 0, 0, 0, 1 });
		panel.RecvEvent(Reply(PROTOCOL.FLOOR_MISSION_REWARD_ACK, res));
		P3GameMgr user = P3GameMgr.Instance;
		Assert.Equal(new[] { 0, 7, 0, 4, 0, 0, 0 }, user.aElements);
		Assert.Equal(new[] { 0, 6, 1 }, user.aMaterials);
		Assert.Equal(new[] { 0, 0, 3, 0, 0, 0, 1 }, user.aHeroEnchantStones);
	}

	[Fact]
	public void ChapterClearAndAllMissionRewardsAreClaimedAndTheNextChapterOpens()
	{
		PanelTower2Mgr panel = Open();
		P3GameMgr user = P3GameMgr.Instance;
		// OK on the chapter popup raises the jewels from 100 to 150 and marks the chapter
		// achievement as rewarded, which opens Ice Fortress. In it, only the first floor can be
		// entered.
		Send("ButtonOK", "OnClick");
		Assert.Equal(150, user.iJewel);
		Assert.Equal(eAchievementState.RewardComplete, user.achievementMgr.GetAchievementForClearChapter(11, 15).state);
		Assert.Equal("Ice Fortress is open!", Text("goPanelNewAreaOpen/labelName"));
		Send("goPanelNewAreaOpen", "OnClick", null, 20);
		Assert.Equal("Ice Fortress", panel.labelAreaName.text);
		Assert.Equal(new[] { true, false }, panel.scriptUITableFloor.GetComponentsInChildren<UIMapFloorMgr>().Take(2).Select(f => f.buttonEnter.isEnabled));

		// Two Prev steps return to area 2, whose mission icon claims 20 jewels (150 to 170) and
		// removes its ready sprite.
		Send("scriptPanelTowerMgr", "OnClicked_PrevArea", null, 20);
		Send("scriptPanelTowerMgr", "OnClicked_PrevArea", null, 20);
		Send("ScenarioArea002/scriptUIFloorMissionIconMgr", "OnClick");
		Send("ButtonOK", "OnClick");
		Assert.Equal(170, user.iJewel);
		Assert.False(GameObject.Find("ScenarioArea002/spriteRewardReady"));

		// The side tower's week missions are a quest, whose reward pops up on the tab.
		Send("scriptPanelTowerMgr", "OnClicked_TabButton_2", null, 30);
		Assert.Equal("Quest reward / Reward: Jewels 5", Message());
		// The quest pays 5 jewels, 170 to 175, and quest index 3 becomes RewardComplete.
		Send("ButtonOK", "OnClick");
		Assert.Equal(175, user.iJewel);
		Assert.Equal(eQuestState.RewardComplete, user.questMgr.listQuests[3].state);
	}

	[Theory]
	[InlineData(false, 14, "Floor 14 quick progress won", 5140, 2)]
	[InlineData(false, 16, "The quick progress failed / This floor is not cleared yet.", 5000, 3)]
	[InlineData(true, 14, "The quick progress failed / Not enough quick progress tickets.", 5000, 3)]
	public void ABattleSimulationShowsItsResultOrItsErrorMessage(bool premium, int floor, string shown, int gold, int tickets)
	{
		PanelTower2Mgr panel = Open();
		if (premium)
			Send("scriptPanelTowerMgr", "OnClicked_ButtonBattleSimulationMode02");
		Send("scriptPanelTowerMgr", "OnClicked_ButtonBattleSimulation");
		Assert.Equal(!premium, P3GlobalDatas.bUsingBattleSimulation);
		Send("scriptPanelTowerMgr", "OnClicked_Floor", floor.ToString());
		Send("scriptPanelTowerMgr", "ProcBattleSimulation");
		// The result panel's title is read when that panel is active; otherwise the popup text is
		// read.
		Assert.Equal(shown, panel.scriptUIBattleSimulationMgr.gameObject.activeSelf ? panel.scriptUIBattleSimulationMgr.labelTitle.text : Message());
		Assert.Equal(new[] { gold, tickets }, new[] { P3GameMgr.Instance.iGold, P3GameMgr.Instance.iBattleSimulationTicket });
	}

	[Theory]
	[InlineData(0, 6, "Tutorial: WeekTower_Open", false)]
	[InlineData(0, 4, "Tutorial: EliteTower1_Clear", true)]
	[InlineData(3, 9, "The hero slots are full.", false)]
	public void TheTutorialChecksShowTheTutorialDueOrTheSlotHint(int slots, int tutorialDone, string shown, bool backToPrevPanel)
	{
		// A positive slots value becomes the slot count, and zero means 20. Flag 6 shows
		// WeekTower_Open; flag 4 shows EliteTower1_Clear and returns to Main; 3 slots with flag 9
		// show the slot-full hint.
		Open(1, user => { user.iTutorialTypeFlag = tutorialDone; user.iCurrentCharacterSlotCount = slots > 0 ? slots : 20; });
		Send("ButtonCancel", "OnClick");
		Assert.Equal(shown, PanelTutorialMgr.Instance.scriptUITutorialTextBoxMgr.GetComponent<UILabel>().text);
		Assert.Equal(backToPrevPanel, Log.ToString().Contains("MainSceneMgr: EventGiantBoss -> Main"));
		Send("UITutorialTextBox", "OnClick");
		// Tapping the text box advances the tutorial flag by one. The slot hint leaves it at 9.
		Assert.Equal(slots > 0 ? 9 : tutorialDone + 1, P3GameMgr.Instance.iTutorialTypeFlag);
		Assert.False(PanelTutorialMgr.Instance.gameObject.activeSelf);
	}

	[Fact]
	public void TheFirstScenarioTutorialShowsTheFirstChapterOpeningAndGoesOn()
	{
		// With the first scenario's tutorial running at flag 0, the panel makes no floor-list
		// request and shows the first chapter's opening. Tapping it sets the flag to 1 and ends
		// the tutorial.
		PanelTutorialMgr.isRunning = true;
		PanelTutorialMgr.currTutorialType = eTutorialType.Scenario1_Clear;
		Open(1, user => user.iTutorialTypeFlag = 0);
		Assert.DoesNotContain("ReqDungeonFloorList", Log.ToString());
		Assert.Equal("Forest of Beginnings is open!", Text("goPanelNewAreaOpen/labelName"));
		Send("goPanelNewAreaOpen", "OnClick");
		Assert.Equal(1, P3GameMgr.Instance.iTutorialTypeFlag);
		Assert.False(PanelTutorialMgr.isRunning);
	}

	[Theory]
	[InlineData(PROTOCOL.FLOOR_MISSION_REWARD_ACK, 1, "The floor mission reward failed / An unknown problem occurred.")]
	[InlineData(PROTOCOL.FLOOR_MISSION_REWARD_ACK, 2, "The floor mission reward failed / A problem occurred in the data tables.")]
	[InlineData(PROTOCOL.FLOOR_MISSION_REWARD_ACK, 3, "The floor mission reward failed / The mission is not complete.")]
	[InlineData(PROTOCOL.SIMULATION_ACK, 3, "The quick progress failed / Not enough DP.")]
	[InlineData(PROTOCOL.SIMULATION_ACK, 4, "The quick progress failed / Quick progress cannot be used.")]
	[InlineData(PROTOCOL.SIMULATION_ACK, 5, "The quick progress failed / Quick progress cannot be used.")]
	[InlineData(PROTOCOL.SIMULATION_ACK, 8, "The quick progress failed / Not enough quick progress tickets.")]
	[InlineData(PROTOCOL.ACHIEVEMENT_REWARD_ACK, 2, "The achievement reward failed / The mission is not complete.")]
	[InlineData(PROTOCOL.QUEST_REWARD_ACK, 1, "The quest reward failed / An unknown problem occurred.")]
	public void AFailingResultShowsItsMessageAndChangesNothing(PROTOCOL protocol, int result, string message)
	{
		PanelTower2Mgr panel = Open();
		// Each reply carries a current gold of 1, yet gold stays 5000 and jewels stay 100, so a
		// failing result writes nothing. Simulation results 4 and 5 share one message.
		object res = protocol == PROTOCOL.FLOOR_MISSION_REWARD_ACK ? new ResFloorMissionReward { result = (ResFloorMissionReward.ResultCode)result, currentGold = 1, gainGold = 1 }
			: protocol == PROTOCOL.SIMULATION_ACK ? new ResSimulation { result = (ResSimulation.ResultCode)result, currentGold = 1 }
			: protocol == PROTOCOL.ACHIEVEMENT_REWARD_ACK ? new ResAchievementReward { result = (ResAchievementReward.ResultCode)result, currentGold = 1 }
			: (object)new ResQuestReward { result = (ResQuestReward.ResultCode)result, currentGold = 1 };
		// Protocols at or after ACHIEVEMENT_REWARD_ACK in the enum go to the global event manager,
		// and the earlier ones go to the panel.
		if (protocol >= PROTOCOL.ACHIEVEMENT_REWARD_ACK)
			P3GlobalEventMgr.Instance.RecvEvent(Reply(protocol, res));
		else
			panel.RecvEvent(Reply(protocol, res));
		Assert.Equal(message, Message());
		Assert.Equal(new[] { 5000, 100 }, new[] { P3GameMgr.Instance.iGold, P3GameMgr.Instance.iJewel });
		Assert.False(panel.scriptUIBattleSimulationMgr.gameObject.activeSelf);
	}

	[Fact]
	public void ALockedTabOrFloorRefuses()
	{
		// Story 2 before story 1 is cleared; the side towers whose tutorial is not reached are hidden.
		PanelTower2Mgr panel = Open(1, user => user.iTutorialTypeFlag = 6);
		// With flag 6, the click on story tab 2 is refused and the area stays. Of tabs 2 to 4,
		// only tab 2 is visible.
		Send("scriptPanelTowerMgr", "Tab_Click2");
		Assert.Equal("Flame Desert", panel.labelAreaName.text);
		Assert.Equal(new[] { true, false, false }, panel.aButtonTabs.Skip(2).Take(3).Select(b => b.gameObject.activeSelf));

		// A side floor newly opened stays locked until its opening has been shown.
		Send("scriptPanelTowerMgr", "OnClicked_TabButton_3", null, 1);
		// One frame after the tab opens, floor 2's button is still disabled. It enables after the
		// 60 frames in which the opening notice shows and the open-view request is logged.
		UIButton enter = GameObject.Find("FloorObj002_002/buttonEnter").GetComponent<UIButton>();
		Assert.False(enter.isEnabled);
		UnityHost.Frames(60);
		Assert.True(enter.isEnabled);
		Assert.Equal("Notice / Soul dungeon floor 2 is open.", Message());
		Assert.Contains("ReqDungeonFloorOpenView tower 3 floor 15", Log.ToString());

		// A side floor of the week gone by, once the server's day has changed.
		P3GameMgr.Instance.dtServerTime = new System.DateTime(2015, 6, 2, 12, 0, 0);
		Send("FloorObj001_001/buttonEnter", "OnClick");
		Assert.Equal("Notice / This dungeon's period is over; it cannot be entered.", Message());
		Assert.Equal(0, P3GlobalDatas.currTowerFloor);
	}
}
