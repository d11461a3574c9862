// Plain stand-in for the game's server (not rebuilt). It reads each request with DataSerializer,
// answers it from the request and its own state (the user's cash, from the shipped user data when
// the game connects, and the purchase keys it issued) and writes the reply with DataSerializer.
// A reply carries its request's operation code and the request's protocol id plus one.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using dralelor;
using ExitGames.Client.Photon;
using UnityEngine;

internal partial class GameServer
{
	// The game's protocol ids (NETWORK_PROTOCOL) of the requests served.
	const int REQ_ACCOUNT_CHANGE = 101, REQ_PLUG_LOGIN = 103, REQ_SHOP_INAPP_BUY_KEY = 1001, REQ_SHOP_INAPP_BUY = 1003, REQ_SHOP_INAPP_BUY_CONSUME = 1005;

	// The in-app products on sale: store product id and the jewels it grants.
	static readonly Dictionary<string, int> products = new Dictionary<string, int> { { "jewel_100", 100 }, { "jewel_550", 550 }, { "package_1", 0 }, { "package_2", 0 }, { "package_3", 0 } };

	static readonly DataSerializer model = new DataSerializer();

	class Purchase
	{
		public string product;
		public bool granted, consumed;
	}

	readonly Dictionary<string, Purchase> purchases = new Dictionary<string, Purchase>();
	int cash, keys;
	string session;

	internal GameServer()
	{
		string userData = Path.Combine(Resources.Folder, "UserData.json");
		JsonElement jewel;
		if (File.Exists(userData) && JsonDocument.Parse(File.ReadAllText(userData)).RootElement.TryGetProperty("iJewel", out jewel))
			cash = jewel.GetInt32();
	}

	internal OperationResponse Handle(OperationRequest request)
	{
		int protocol = (int)request.Parameters[2];
		MemoryStream body = new MemoryStream((byte[])request.Parameters[1]);
		object reply;
		switch (protocol)
		{
			case REQ_ACCOUNT_CHANGE: reply = PlugLogin((ReqPlugLogin)model.Deserialize(body, null, typeof(ReqPlugLogin)), " (account change)"); break;
			case REQ_PLUG_LOGIN: reply = PlugLogin((ReqPlugLogin)model.Deserialize(body, null, typeof(ReqPlugLogin)), ""); break;
			case REQ_SHOP_INAPP_BUY_KEY: reply = BuyKey((ReqShopInappBuyKey)model.Deserialize(body, null, typeof(ReqShopInappBuyKey))); break;
			case REQ_SHOP_INAPP_BUY: reply = Buy((ReqShopInappBuy)model.Deserialize(body, null, typeof(ReqShopInappBuy))); break;
			case REQ_SHOP_INAPP_BUY_CONSUME: reply = Consume((ReqShopInappBuyConsume)model.Deserialize(body, null, typeof(ReqShopInappBuyConsume))); break;
			case REQ_SHOP_BUY: reply = ShopBuy((ReqShopBuy)model.Deserialize(body, null, typeof(ReqShopBuy))); break;
			case EVENT_DUNGEON_NPC_BUY_REQ: reply = NpcBuy((ReqEventDungeonNpcBuy)model.Deserialize(body, null, typeof(ReqEventDungeonNpcBuy))); break;
			case EVENT_DUNGEON_GIANT_BOSS_SUMMON_REQ: reply = GiantBossSummon((ReqEventDungeonGiantBossSummon)model.Deserialize(body, null, typeof(ReqEventDungeonGiantBossSummon))); break;
			case DUNGEON_FLOOR_LIST_REQ: reply = DungeonFloorList((ReqDungeonFloorList)model.Deserialize(body, null, typeof(ReqDungeonFloorList))); break;
			case DUNGEON_FLOOR_OPEN_VIEW_REQ: DungeonFloorOpenView((ReqDungeonFloorOpenView)model.Deserialize(body, null, typeof(ReqDungeonFloorOpenView))); return null;
			case FLOOR_MISSION_REWARD_REQ: reply = FloorMissionReward((ReqFloorMissionReward)model.Deserialize(body, null, typeof(ReqFloorMissionReward))); break;
			case SIMULATION_REQ: reply = Simulation((ReqSimulation)model.Deserialize(body, null, typeof(ReqSimulation))); break;
			case ACHIEVEMENT_REWARD_REQ: reply = AchievementReward((ReqAchievementReward)model.Deserialize(body, null, typeof(ReqAchievementReward))); break;
			case QUEST_REWARD_REQ: reply = QuestReward((ReqQuestReward)model.Deserialize(body, null, typeof(ReqQuestReward))); break;
			default:
				Debug.LogError("GameServer: no request has protocol id " + protocol);
				return null;
		}
		MemoryStream stream = new MemoryStream();
		model.Serialize(stream, reply);
		OperationResponse response = new OperationResponse { OperationCode = request.OperationCode };
		response.Parameters[1] = stream.ToArray();
		response.Parameters[2] = protocol + 1;
		return response;
	}

	static void Log(string request, string answer)
	{
		Debug.Log("GameServer: " + request + " -> " + answer);
	}

	// A sign-in with the SDK's token (a login, or an account change); an empty token is refused.
	ResUserInfo PlugLogin(ReqPlugLogin req, string kind)
	{
		ResUserInfo res = new ResUserInfo { result = string.IsNullOrEmpty(req.session_key) ? ResUserInfo.ResultCode.INVALID_PARAM : ResUserInfo.ResultCode.SUCCESS };
		if (res.result == ResUserInfo.ResultCode.SUCCESS)
			session = req.session_key;
		Log("ReqPlugLogin" + kind + " " + req.session_key, res.result.ToString());
		return res;
	}

	ResShopInappBuyKey BuyKey(ReqShopInappBuyKey req)
	{
		ResShopInappBuyKey res = new ResShopInappBuyKey { provider_type = req.provider_type, product_id = req.product_id };
		if (req.product_id == null || !products.ContainsKey(req.product_id))
		{
			res.result = ResShopInappBuyKey.ResultCode.TABLEDATA_ERROR;
			Log("ReqShopInappBuyKey " + req.product_id, "TABLEDATA_ERROR");
			return res;
		}
		res.key = "P3KEY-" + ++keys;
		purchases[res.key] = new Purchase { product = req.product_id };
		Log("ReqShopInappBuyKey " + req.product_id, "OK key " + res.key);
		return res;
	}

	// The store's receipt must name the product and the key the purchase was made with.
	static bool ReceiptNames(string receipt, string key, string product)
	{
		try
		{
			JsonElement root = JsonDocument.Parse(receipt ?? "").RootElement;
			JsonElement payload, productId;
			return root.TryGetProperty("developerPayload", out payload) && payload.GetString() == key
				&& root.TryGetProperty("productId", out productId) && productId.GetString() == product;
		}
		catch (JsonException)
		{
			return false;
		}
	}

	ResShopInappBuy Buy(ReqShopInappBuy req)
	{
		ResShopInappBuy res = new ResShopInappBuy();
		Purchase purchase;
		if (req.key == null || !purchases.TryGetValue(req.key, out purchase))
			res.result = ResShopInappBuy.ResultCode.RECEIPT_DATA_NOT_FOUND;
		else if (purchase.granted || purchase.product != req.product_id || !ReceiptNames(req.receipt, req.key, req.product_id))
			res.result = ResShopInappBuy.ResultCode.RECEIPT_INVALIDATE;
		else
		{
			purchase.granted = true;
			cash += products[purchase.product];
			res.result = ResShopInappBuy.ResultCode.OK;
		}
		res.current_cash = cash;
		Log("ReqShopInappBuy " + req.product_id + " key " + req.key, res.result == ResShopInappBuy.ResultCode.OK ? "OK cash " + cash : "refused (" + (int)res.result + ")");
		return res;
	}

	ResShopInappBuyConsume Consume(ReqShopInappBuyConsume req)
	{
		ResShopInappBuyConsume res = new ResShopInappBuyConsume();
		Purchase purchase;
		if (req.key == null || !purchases.TryGetValue(req.key, out purchase))
			res.result = ResShopInappBuyConsume.ResultCode.TABLEDATA_ERROR;
		else if (!purchase.granted)
			res.result = ResShopInappBuyConsume.ResultCode.RECEIPT_INVALIDATE;
		else if (purchase.consumed)
			res.result = ResShopInappBuyConsume.ResultCode.ALREADY_CONSUMED;
		else
		{
			purchase.consumed = true;
			res.result = ResShopInappBuyConsume.ResultCode.OK;
		}
		Log("ReqShopInappBuyConsume " + req.product_id + " key " + req.key, res.result == ResShopInappBuyConsume.ResultCode.OK ? "OK" : "refused (" + (int)res.result + ")");
		return res;
	}
}
