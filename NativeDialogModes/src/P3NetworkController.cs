using dralelor;

namespace Assets.Handlers
{
	/// <summary>
	/// The game's requests to its server: each builds its message and sends it under the protocol
	/// id of the request, for the reply to reach the handler of the sender's type.
	/// </summary>
	public class P3NetworkController
	{
		readonly P3NetworkMgr _networkMgr;

		public P3NetworkController(P3NetworkMgr networkMgr)
		{
			_networkMgr = networkMgr;
		}

		// The login with the SDK's sign-in token.
		public void ReqPlugLogin(string token)
		{
			_networkMgr.Send(eNetworkObjectType.LoginScene, NETWORK_PROTOCOL.REQ_PLUG_LOGIN, new ReqPlugLogin { session_key = token });
		}

		// The SDK's new sign-in token: the server moves the session to that account.
		public void ReqAccountChange(string token)
		{
			_networkMgr.Send(eNetworkObjectType.GlobalEvent, NETWORK_PROTOCOL.REQ_ACCOUNT_CHANGE, new ReqPlugLogin { session_key = token });
		}

		public void ReqShopInappBuyKey(eProviderType providerType, string productId)
		{
			_networkMgr.Send(eNetworkObjectType.Billing, NETWORK_PROTOCOL.REQ_SHOP_INAPP_BUY_KEY, new ReqShopInappBuyKey { provider_type = providerType, product_id = productId });
		}

		public void ReqShopInappBuy(eProviderType providerType, string productId, string key, string receipt)
		{
			_networkMgr.Send(eNetworkObjectType.Billing, NETWORK_PROTOCOL.REQ_SHOP_INAPP_BUY, new ReqShopInappBuy { provider_type = providerType, product_id = productId, key = key, receipt = receipt });
		}

		public void ReqShopInappBuyConsume(eProviderType providerType, string productId, string key)
		{
			_networkMgr.Send(eNetworkObjectType.Billing, NETWORK_PROTOCOL.REQ_SHOP_INAPP_BUY_CONSUME, new ReqShopInappBuyConsume { provider_type = providerType, product_id = productId, key = key });
		}

		public void ReqShopBuy(int iShopIndex)
		{
			_networkMgr.Send(eNetworkObjectType.GlobalEvent, NETWORK_PROTOCOL.REQ_SHOP_BUY, new ReqShopBuy { shop_index = iShopIndex });
		}

		// Summons the event's giant boss with event points.
		public void ReqEventDungeonGiantBossSummon(long lEventSN)
		{
			_networkMgr.Send(eNetworkObjectType.MainScene_EventNotice, PROTOCOL.EVENT_DUNGEON_GIANT_BOSS_SUMMON_REQ, new ReqEventDungeonGiantBossSummon { event_sn = lEventSN });
		}

		// Trades the event NPC's offer for event points.
		public void ReqEventDungeonNpcBuy(long lEventSN, long lOfferSN)
		{
			_networkMgr.Send(eNetworkObjectType.MainScene_EventShop, PROTOCOL.EVENT_DUNGEON_NPC_BUY_REQ, new ReqEventDungeonNpcBuy { event_sn = lEventSN, sn = lOfferSN });
		}

		// The tower's floor list: an area of the story tower, or the week's floors of a side tower.
		public void ReqDungeonFloorList(int iTowerType, int iAreaType)
		{
			_networkMgr.Send(eNetworkObjectType.MainScene_Tower, PROTOCOL.DUNGEON_FLOOR_LIST_REQ, new ReqDungeonFloorList { tower_type = (dralelor.eTowerType)iTowerType, tower_area_type = iAreaType });
		}

		// The story floor up to which the tower's newly opened floors have been shown (no reply).
		public void ReqDungeonFloorOpenView(global::eTowerType towerType, int iFloor)
		{
			_networkMgr.Send(eNetworkObjectType.MainScene_Tower, PROTOCOL.DUNGEON_FLOOR_OPEN_VIEW_REQ, new ReqDungeonFloorOpenView { tower_type = (dralelor.eTowerType)towerType, floor = iFloor });
		}

		public void ReqFloorMissionReward(int iFloorTableIndex)
		{
			_networkMgr.Send(eNetworkObjectType.MainScene_Tower, PROTOCOL.FLOOR_MISSION_REWARD_REQ, new ReqFloorMissionReward { index = iFloorTableIndex });
		}

		public void ReqSimulation(global::eTowerType towerType, int iFloor, bool isPremium)
		{
			_networkMgr.Send(eNetworkObjectType.MainScene_Tower, PROTOCOL.SIMULATION_REQ, new ReqSimulation { type = (dralelor.eTowerType)towerType, floor = iFloor, is_premium = isPremium });
		}

		public void ReqAchievementReward(int iIndex)
		{
			_networkMgr.Send(eNetworkObjectType.GlobalEvent, PROTOCOL.ACHIEVEMENT_REWARD_REQ, new ReqAchievementReward { index = iIndex });
		}

		public void ReqQuestReward(int iIndex)
		{
			_networkMgr.Send(eNetworkObjectType.GlobalEvent, PROTOCOL.QUEST_REWARD_REQ, new ReqQuestReward { index = iIndex });
		}
	}
}
