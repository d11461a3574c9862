// Plain stand-in for the game's server, its shop and event part: it sells the rows of the shipped
// Shop table for jewels (cash), or a cash-priced row once the store has been paid for it (a
// purchase of its product granted here and not yet claimed), each starter package once a week and
// a hero only to a user without it, summons an event's giant boss for its event points, and
// trades the event NPC's offers (the event's npc_info_list) for event points. Its state starts
// from the shipped user data; the heroes and items it gives take serial numbers after the user's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using dralelor;

internal partial class GameServer
{
	// The protocol ids of the requests served here (NETWORK_PROTOCOL and PROTOCOL).
	const int REQ_SHOP_BUY = 1007, EVENT_DUNGEON_GIANT_BOSS_SUMMON_REQ = 3001, EVENT_DUNGEON_NPC_BUY_REQ = 3003;
	// eShopProductType: what a row sells and what it is paid with.
	const int Jewel = 1, DP = 2, Gold = 3, Cash = 4, HeroProduct = 12, Package = 18;
	// A summoned giant boss: the HP of each of its three parts, and how long it stays.
	const int GiantBossHP = 30000, GiantBossSeconds = 3600;

	static readonly JsonElement userData = Load("UserData.json"), shopTable = Load("Tables/Shop.json");

	int gold = Int(userData, "iGold"), dp = Int(userData, "iDP"), maxDP = Int(userData, "iMaxDP"), saveDP = Int(userData, "iSAVEDP");
	int eventPT = Int(Get(userData, "eventDungeonMgr"), "iEventPT");
	readonly HashSet<int> boughtPackages = new HashSet<int>(Get(userData, "listBuyShopPackage").ValueKind == JsonValueKind.Array ? Get(userData, "listBuyShopPackage").EnumerateArray().Select(e => e.GetInt32()) : new int[0]);
	readonly HashSet<string> claimedKeys = new HashSet<string>();
	// The Character rows of the heroes given here, and the last serial number given.
	readonly HashSet<int> heroes = new HashSet<int>();
	long lastSN = Int(userData, "iNextNewSN");

	Hero NewHero(int index)
	{
		heroes.Add(index);
		return new Hero { sn = ++lastSN, index = index };
	}

	Item NewItem(int index, int count)
	{
		return new Item { sn = ++lastSN, index = index, count = count };
	}

	static JsonElement Load(string file)
	{
		string path = Path.Combine(UnityEngine.Resources.Folder, file);
		return File.Exists(path) ? JsonDocument.Parse(File.ReadAllText(path)).RootElement : default(JsonElement);
	}

	static JsonElement Get(JsonElement e, string name)
	{
		JsonElement value;
		return e.ValueKind == JsonValueKind.Object && e.TryGetProperty(name, out value) ? value : default(JsonElement);
	}

	static int Int(JsonElement e, string name)
	{
		JsonElement value = Get(e, name);
		return value.ValueKind == JsonValueKind.Number ? (int)value.GetDouble() : 0;
	}

	static IEnumerable<JsonElement> Rows(JsonElement array)
	{
		return array.ValueKind == JsonValueKind.Array ? array.EnumerateArray() : Enumerable.Empty<JsonElement>();
	}

	ResShopBuy ShopBuy(ReqShopBuy req)
	{
		ResShopBuy res = new ResShopBuy { shop_index = req.shop_index, result = ResShopBuy.ResultCode.FAIL_UNKNOWN };
		foreach (JsonElement row in Rows(shopTable).Where(r => Int(r, "index") == req.shop_index))
		{
			int type = Int(row, "product_type"), coin = Int(row, "coin_type"), price = Int(row, "coin_amount");
			int amount = Int(row, "product_amount") + Int(row, "product_amount_bonus"), package = Int(row, "item_index");
			if (type == Package && boughtPackages.Contains(package))
				res.result = ResShopBuy.ResultCode.BUY_EXCEED_LIMIT;
			else if (type == HeroProduct && heroes.Contains(package))
				res.result = ResShopBuy.ResultCode.BUY_HERO_AREADY_HAVE;
			else if (coin == Cash ? !ClaimPaidPurchase(Get(row, "product_id").GetString()) : coin != Jewel || cash < price)
				res.result = ResShopBuy.ResultCode.BUY_ENOUGH_CASH;
			else
			{
				res.result = ResShopBuy.ResultCode.OK;
				if (coin == Jewel)
					cash -= res.spend_cash = price;
				if (type == Jewel)
					cash += amount;
				else if (type == Gold)
					gold += res.gain_gold = amount;
				else if (type == DP)
				{
					res.gain_dp = Math.Min(saveDP, maxDP - dp);
					saveDP -= res.gain_dp;
					dp += res.gain_dp;
				}
				else if (type == Package)
					boughtPackages.Add(package);
				else if (type == HeroProduct)
					res.newHero = NewHero(package);
			}
		}
		res.current_cash = cash;
		res.current_gold = gold;
		res.current_dp = dp;
		Log("ReqShopBuy " + req.shop_index, res.result + " cash " + cash);
		return res;
	}

	bool ClaimPaidPurchase(string product)
	{
		foreach (KeyValuePair<string, Purchase> purchase in purchases)
			if (purchase.Value.product == product && purchase.Value.granted && claimedKeys.Add(purchase.Key))
				return true;
		return false;
	}

	ResEventDungeonGiantBossSummon GiantBossSummon(ReqEventDungeonGiantBossSummon req)
	{
		ResEventDungeonGiantBossSummon res = new ResEventDungeonGiantBossSummon { event_sn = req.event_sn, result = ResEventDungeonGiantBossSummon.ResultCode.FAIL_NOT_FOUND_EVENT };
		foreach (JsonElement e in Rows(Get(Get(userData, "eventDungeonMgr"), "listEventInfo")))
			if (Int(e, "sn") == req.event_sn && Get(e, "type").GetString() == "CustomEvent")
			{
				if (eventPT < Int(e, "need_summon_pt"))
					res.result = ResEventDungeonGiantBossSummon.ResultCode.FAIL_NOT_ENOUGH_PT;
				else
				{
					eventPT -= Int(e, "need_summon_pt");
					res.result = ResEventDungeonGiantBossSummon.ResultCode.OK;
					res.hp1 = res.hp2 = res.hp3 = GiantBossHP;
					res.remain_time = GiantBossSeconds;
				}
			}
		res.current_pt = eventPT;
		Log("ReqEventDungeonGiantBossSummon " + req.event_sn, res.result + " pt " + eventPT);
		return res;
	}

	// An offer of the event's NPC, for its event points: gold, jewels, a hero or an item (ePostAddType).
	ResEventDungeonNpcBuy NpcBuy(ReqEventDungeonNpcBuy req)
	{
		ResEventDungeonNpcBuy res = new ResEventDungeonNpcBuy { sn = req.sn, result = ResEventDungeonNpcBuy.ResultCode.FAIL_NOT_FOUND_EVENT };
		foreach (JsonElement e in Rows(Get(Get(userData, "eventDungeonMgr"), "listEventInfo")).Where(e => Int(e, "sn") == req.event_sn))
			foreach (JsonElement offer in Rows(Get(e, "npc_info_list")).Where(o => Int(o, "sn") == req.sn))
			{
				int type = Int(offer, "reward_type"), index = Int(offer, "reward_index"), count = Int(offer, "reward_count");
				if (eventPT < Int(offer, "need_pt"))
					res.result = ResEventDungeonNpcBuy.ResultCode.FAIL_NOT_ENOUGH_PT;
				else
				{
					eventPT -= Int(offer, "need_pt");
					res.result = ResEventDungeonNpcBuy.ResultCode.OK;
					if (type == (int)ePostAddType.EMERALD)
						gold += count;
					else if (type == (int)ePostAddType.DIAMOND)
						cash += count;
					else if (type == (int)ePostAddType.HERO)
						res.hero = NewHero(index);
					else
						res.item = NewItem(index, count);
				}
			}
		res.current_pt = eventPT;
		res.current_gold = gold;
		res.current_cash = cash;
		Log("ReqEventDungeonNpcBuy " + req.event_sn + " offer " + req.sn, res.result + " pt " + eventPT);
		return res;
	}
}
