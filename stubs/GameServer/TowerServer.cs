// Plain stand-in for the game's server, its tower part: it answers the tower screen's floor lists
// (an area of the story tower, or this week's floors of a side tower, by the shipped Dungeon
// table) with the user's progress, grants a floor mission's reward (its ItemDrop row) once all
// four of the floor's missions are done, an achievement's or a quest's reward once complete, and
// simulates a cleared floor's battle for a ticket. Its state starts from the shipped user data.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using dralelor;

internal partial class GameServer
{
	// The protocol ids (PROTOCOL) of the requests served here.
	const int DUNGEON_FLOOR_LIST_REQ = 4001, DUNGEON_FLOOR_OPEN_VIEW_REQ = 4003, FLOOR_MISSION_REWARD_REQ = 4005, SIMULATION_REQ = 4007, ACHIEVEMENT_REWARD_REQ = 4009, QUEST_REWARD_REQ = 4011;
	// eTowerType; eDropType (an element, a material or an item by its index; a hero; jewels; gold).
	const int Normal = 1, Elite = 2, DropHero = 2, DropJewel = 3, DropGold = 4;
	// A floor's missions (eFloorMissionBit 1, 2, 4 and 8), the first of which is beating all its
	// monsters; the gold a simulated battle gives for each floor number.
	const int AllMissions = 15, AllMonsters = 1, SimulationGoldPerFloor = 10;

	static readonly JsonElement dungeonTable = Load("Tables/Dungeon.json"), dropTable = Load("Tables/ItemDrop.json"), achievementTable = Load("Tables/Achievement.json");

	readonly int[] clearedMaxFloor = Ints("aClearedMaxFloor", 16), lastPlayed = Ints("aLastPlayedFloorTableIndex", 16), openView = Ints("aTowerFloorOpenView", 16);
	readonly int[] elements = Ints("aElements", 7), materials = Ints("aMaterials", 3), enchantStones = Ints("aHeroEnchantStones", 7);
	int tickets = Int(userData, "iBattleSimulationTicket"), premiumTickets = Int(userData, "iBattleSimulationTicket2");
	// By Dungeon row index: the floor's missions done, and the rows whose reward was received.
	readonly Dictionary<int, int> missions = Get(Get(userData, "floorClearMissionMgr"), "dicMissions").EnumerateObject().ToDictionary(p => int.Parse(p.Name), p => Int(p.Value, "iBitMission"));
	readonly HashSet<int> missionRewards = new HashSet<int>(Get(Get(userData, "floorClearMissionMgr"), "dicMissions").EnumerateObject().Where(p => Get(p.Value, "bRewardReceived").ValueKind == JsonValueKind.True).Select(p => int.Parse(p.Name)));
	readonly Dictionary<int, string> achievementStates = Get(Get(userData, "achievementMgr"), "dicAchievements").EnumerateObject().ToDictionary(p => int.Parse(p.Name), p => Get(p.Value, "state").GetString());
	readonly List<JsonElement> quests = Rows(Get(Get(userData, "questMgr"), "listQuests")).ToList();
	readonly HashSet<int> questsRewarded = new HashSet<int>();
	// Today's week (eTowerWeek, the day from Sunday), by the user's server clock.
	readonly int week = (int)(Get(userData, "dtServerTime").ValueKind == JsonValueKind.String ? Get(userData, "dtServerTime").GetDateTime() : DateTime.Now).DayOfWeek;

	static int[] Ints(string name, int length)
	{
		int[] values = new int[length];
		int i = 0;
		foreach (JsonElement e in Rows(Get(userData, name)).Take(length))
			values[i++] = e.GetInt32();
		return values;
	}

	static JsonElement Row(JsonElement table, int index)
	{
		return Rows(table).FirstOrDefault(r => Int(r, "index") == index);
	}

	int Mission(int index)
	{
		int mission;
		return missions.TryGetValue(index, out mission) ? mission : 0;
	}

	// The tower's floors up to its highest cleared one are cleared.
	bool Cleared(JsonElement row)
	{
		return Int(row, "floor") <= clearedMaxFloor[Int(row, "tower_type")];
	}

	// An area of the story tower, or this week's floors of a side tower; story floors by their
	// number, side floors by their Dungeon row.
	ResDungeonFloorList DungeonFloorList(ReqDungeonFloorList req)
	{
		int tower = (int)req.tower_type;
		ResDungeonFloorList res = new ResDungeonFloorList { tower_type = req.tower_type, tower_area_type = req.tower_area_type, week = (eTowerWeek)week, max_floor = clearedMaxFloor[Normal], elite_max_floor = clearedMaxFloor[Elite], lastest_floor = lastPlayed[Normal] };
		foreach (JsonElement row in Rows(dungeonTable).Where(r => Int(r, "tower_type") == tower && (tower == Normal ? Int(r, "area_type") == req.tower_area_type : Int(r, "week") == week)))
		{
			int index = Int(row, "index");
			res.floor.Add(new Floor { floor_code = tower == Normal ? Int(row, "floor") : index, is_clear = Cleared(row), is_all_clear_monster = (Mission(index) & AllMonsters) != 0, bit_mission = Mission(index), is_reward = missionRewards.Contains(index) });
		}
		if (res.floor.Count == 0)
			res.result = ResDungeonFloorList.ResultCode.INVALID_TABLE;
		Log("ReqDungeonFloorList tower " + tower + " area " + req.tower_area_type, res.result + " " + res.floor.Count + " floors, week " + week);
		return res;
	}

	void DungeonFloorOpenView(ReqDungeonFloorOpenView req)
	{
		openView[(int)req.tower_type] = req.floor;
		Log("ReqDungeonFloorOpenView tower " + (int)req.tower_type + " floor " + req.floor, "kept (no reply)");
	}

	ResFloorMissionReward FloorMissionReward(ReqFloorMissionReward req)
	{
		ResFloorMissionReward res = new ResFloorMissionReward { index = req.index };
		int[] gainElement = new int[elements.Length], gainMaterial = new int[materials.Length];
		JsonElement row = Row(dungeonTable, req.index);
		if (row.ValueKind != JsonValueKind.Object)
			res.result = ResFloorMissionReward.ResultCode.INVALID_TABLE;
		else if ((Mission(req.index) & AllMissions) != AllMissions || !missionRewards.Add(req.index))
			res.result = ResFloorMissionReward.ResultCode.NOT_COMPLETED_MISSION;
		else
		{
			JsonElement drop = Row(dropTable, Int(row, "mission_reward"));
			int type = Int(drop, "type"), item = Int(drop, "item_index"), count = Int(drop, "drop_count_min");
			if (type == DropGold)
				gold += res.gainGold = count;
			else if (type == DropJewel)
				cash += res.gainCash = count;
			else if (type == DropHero)
				res.hero.Add(NewHero(item));
			else if (item > 100 && item < 100 + elements.Length)
				elements[item - 100] += gainElement[item - 100] = count;
			else if (item > 200 && item < 200 + materials.Length)
				materials[item - 200] += gainMaterial[item - 200] = count;
			else
				res.reward_item.Add(NewItem(item, count));
		}
		res.currentGold = gold;
		res.currentCash = cash;
		res.currentElement.AddRange(elements);
		res.gainElement.AddRange(gainElement);
		res.currentMaterial.AddRange(materials);
		res.gainMaterial.AddRange(gainMaterial);
		res.current_enchant_stone.AddRange(enchantStones);
		res.gain_enchant_stone.AddRange(new int[enchantStones.Length]);
		Log("ReqFloorMissionReward " + req.index, res.result + " gold " + gold + " cash " + cash);
		return res;
	}

	ResSimulation Simulation(ReqSimulation req)
	{
		int tower = (int)req.type;
		ResSimulation res = new ResSimulation { type = req.type, floor = req.floor, is_premium = req.is_premium };
		JsonElement row = Rows(dungeonTable).FirstOrDefault(r => Int(r, "tower_type") == tower && Int(r, "floor") == req.floor && Int(r, "week") == (tower == Normal ? 0 : week));
		if (row.ValueKind != JsonValueKind.Object)
			res.result = ResSimulation.ResultCode.INVALID_TABLE;
		else if (!Cleared(row))
			res.result = ResSimulation.ResultCode.NON_CLEARED_FLOOR;
		else if ((Mission(Int(row, "index")) & AllMonsters) == 0)
			res.result = ResSimulation.ResultCode.NOT_COMPLETED_BOSS_MONSTER;
		else if ((req.is_premium ? premiumTickets : tickets) <= 0)
			res.result = req.is_premium ? ResSimulation.ResultCode.INSUFFICIENT_GRADE_SKIP_TICKET : ResSimulation.ResultCode.INSUFFICIENT_SKIP_TICKET;
		else
		{
			if (req.is_premium)
				res.spend_premium_simulation_ticket = 1;
			else
				res.spend_simulation_ticket = 1;
			premiumTickets -= res.spend_premium_simulation_ticket;
			tickets -= res.spend_simulation_ticket;
			gold += res.gainGold = req.floor * SimulationGoldPerFloor;
			res.is_succ = true;
		}
		res.currentGold = gold;
		res.current_simulation_ticket = tickets;
		res.current_premium_simulation_ticket = premiumTickets;
		Log("ReqSimulation tower " + tower + " floor " + req.floor + (req.is_premium ? " premium" : ""), res.result + " gold " + gold);
		return res;
	}

	// A complete achievement's or quest's reward of gold or jewels, given once.
	void GrantReward(JsonElement reward, out int gainGold, out int gainCash)
	{
		gainGold = Int(reward, "reward_type") == DropGold ? Int(reward, "reward_count") : 0;
		gainCash = Int(reward, "reward_type") == DropJewel ? Int(reward, "reward_count") : 0;
		gold += gainGold;
		cash += gainCash;
	}

	ResAchievementReward AchievementReward(ReqAchievementReward req)
	{
		ResAchievementReward res = new ResAchievementReward { index = req.index, result = ResAchievementReward.ResultCode.NOT_COMPLETED };
		string state;
		if (achievementStates.TryGetValue(req.index, out state) && state == "Complete")
		{
			achievementStates[req.index] = "RewardComplete";
			int gainGold, gainCash;
			GrantReward(Row(achievementTable, req.index), out gainGold, out gainCash);
			res.gainGold = gainGold;
			res.gainCash = gainCash;
			res.result = ResAchievementReward.ResultCode.SUCC;
		}
		res.currentGold = gold;
		res.currentCash = cash;
		Log("ReqAchievementReward " + req.index, res.result + " gold " + gold + " cash " + cash);
		return res;
	}

	ResQuestReward QuestReward(ReqQuestReward req)
	{
		ResQuestReward res = new ResQuestReward { index = req.index, result = ResQuestReward.ResultCode.NOT_COMPLETED };
		JsonElement quest = quests.FirstOrDefault(q => Int(q, "index") == req.index);
		if (quest.ValueKind == JsonValueKind.Object && Get(quest, "state").GetString() == "Complete" && questsRewarded.Add(req.index))
		{
			int gainGold, gainCash;
			GrantReward(quest, out gainGold, out gainCash);
			res.gainGold = gainGold;
			res.gainCash = gainCash;
			res.result = ResQuestReward.ResultCode.SUCC;
		}
		res.currentGold = gold;
		res.currentCash = cash;
		Log("ReqQuestReward " + req.index, res.result + " gold " + gold + " cash " + cash);
		return res;
	}
}
