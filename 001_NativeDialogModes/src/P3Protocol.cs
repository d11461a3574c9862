/// <summary>
/// The protocol ids of the messages exchanged with the game server. A reply's id is its
/// request's plus one; the game-server stand-in (stubs/GameServer) serves the same ids.
/// </summary>
public enum NETWORK_PROTOCOL
{
	REQ_ACCOUNT_CHANGE = 101,
	RES_ACCOUNT_CHANGE = 102,

	REQ_SHOP_INAPP_BUY_KEY = 1001,
	RES_SHOP_INAPP_BUY_KEY = 1002,
	REQ_SHOP_INAPP_BUY = 1003,
	RES_SHOP_INAPP_BUY = 1004,
	REQ_SHOP_INAPP_BUY_CONSUME = 1005,
	RES_SHOP_INAPP_BUY_CONSUME = 1006,
	REQ_SHOP_BUY = 1007,
	RES_SHOP_BUY = 1008,
}

/// <summary>
/// The protocol ids of the main scene's panels (X_REQ, then X_ACK = X_REQ + 1), in the same id
/// space as NETWORK_PROTOCOL.
/// </summary>
public enum PROTOCOL
{
	EVENT_DUNGEON_GIANT_BOSS_SUMMON_REQ = 3001,
	EVENT_DUNGEON_GIANT_BOSS_SUMMON_ACK = 3002,

	DUNGEON_FLOOR_LIST_REQ = 4001,
	DUNGEON_FLOOR_LIST_ACK = 4002,
	DUNGEON_FLOOR_OPEN_VIEW_REQ = 4003,
	FLOOR_MISSION_REWARD_REQ = 4005,
	FLOOR_MISSION_REWARD_ACK = 4006,
	SIMULATION_REQ = 4007,
	SIMULATION_ACK = 4008,
	ACHIEVEMENT_REWARD_REQ = 4009,
	ACHIEVEMENT_REWARD_ACK = 4010,
	QUEST_REWARD_REQ = 4011,
	QUEST_REWARD_ACK = 4012,
}
