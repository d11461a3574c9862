using System.IO;
using UnityEngine;
using dralelor;
using ExitGames.Client.Photon;

/// <summary>
/// The game's handling of events that concern every scene: network errors, and the requests that
/// any scene may send (an account change after the SDK signed in again).
/// </summary>
public class P3GlobalEventMgr : MonoBehaviour
{
	static P3GlobalEventMgr instance;

	public static P3GlobalEventMgr Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_P3GlobalEventMgr";
				instance = go.AddComponent(typeof(P3GlobalEventMgr)) as P3GlobalEventMgr;
				DontDestroyOnLoad(go);
			}

			return instance;
		}
	}

	void OnEnable()
	{
		P3NetworkMgr.Instance.SetNetworkObject(eNetworkObjectType.GlobalEvent, RecvEvent);
	}

	void OnDisable()
	{
		P3NetworkMgr.Instance.SetNetworkObject(eNetworkObjectType.GlobalEvent, null);
	}

	/// <summary>
	/// A failed request's title and reason in the message box, closed by its OK button.
	/// </summary>
	public void ShowNetworkErrorMessage(string title, string msg, bool bGoTitle = false)
	{
		SystemMsgMgr.Instance.ShowMessage(title, msg, SystemMsgMgr.Instance.gameObject, "CloseMessage");
	}

	public void NSend_ReqAccountChange(string token)
	{
		P3NetworkMgr.Instance.controller.ReqAccountChange(token);
	}

	GameObject _shopBuyTarget;
	string _shopBuySuccFunc, _shopBuyFailFunc;

	/// <summary>
	/// Buys a shop row from the game server; its reply updates the user's data, then calls succFunc
	/// (or failFunc after the error message) on targetObject.
	/// </summary>
	public void NSend_ReqShopBuy(P3TIShop tiShop, GameObject targetObject, string succFunc, string failFunc)
	{
		_shopBuyTarget = targetObject;
		_shopBuySuccFunc = succFunc;
		_shopBuyFailFunc = failFunc;
		P3NetworkMgr.Instance.controller.ReqShopBuy(tiShop.index);
	}

	void NRecv_ShopBuy(ResShopBuy res)
	{
		string func = _shopBuyFailFunc;
		if (res.result == ResShopBuy.ResultCode.OK)
		{
			P3GameMgr gameMgr = P3GameMgr.Instance;
			P3TIShop tiShop = (P3TIShop)P3TableMgr.Instance.GetData(eTableType.Shop, res.shop_index);
			gameMgr.iJewel = res.current_cash;
			gameMgr.iGold = res.current_gold;
			// A DP charge moves the saved DP into DP.
			gameMgr.iSAVEDP -= res.gain_dp;
			gameMgr.iDP = res.current_dp;
			if (tiShop.product_type == (int)eShopProductType.Package)
				gameMgr.listBuyShopPackage.Add(tiShop.item_index);
			if (res.newHero != null)
			{
				gameMgr.NProc_Character(res.newHero, true);
				P3GlobalDatas.UpdateNewCharacterCount();
			}
			// The reply names no item: the shop row's item is the one bought.
			if (tiShop.product_type == (int)eShopProductType.Item)
				gameMgr.invenMgr.NProc_AddItem(new Item { index = tiShop.item_index, count = tiShop.product_amount });
			if (tiShop.coin_type == (int)eShopProductType.Cash)
				gameMgr.bShopFirstPurchased = true;
			P3GlobalDatas.UpdateGold();
			P3GlobalDatas.UpdateJewel();
			func = _shopBuySuccFunc;
		}
		else
		{
			string errMsg;
			switch (res.result)
			{
			case ResShopBuy.ResultCode.BUY_ENOUGH_CASH: errMsg = Util.NSL("재화가 부족합니다."); break;
			case ResShopBuy.ResultCode.BUY_EXCEED_LIMIT: errMsg = Util.NSL("더 이상 구매할 수 없는 상품입니다."); break;
			case ResShopBuy.ResultCode.BUY_HERO_AREADY_HAVE: errMsg = Util.NSL("이미 보유한 영웅입니다."); break;
			default: errMsg = Util.NSL("알려지지 않은 문제가 발생했습니다."); break;
			}
			ShowNetworkErrorMessage(Util.NSL("상품 구매 실패"), errMsg);
		}
		if (_shopBuyTarget != null && func != null)
			_shopBuyTarget.SendMessage(func, SendMessageOptions.DontRequireReceiver);
	}

	GameObject _rewardTarget;
	string _rewardFunc;
	P3Achievement _rewardAchievement;
	P3Quest _rewardQuest;

	/// <summary>
	/// Claims a complete achievement's (or quest's) reward from the game server; its reply gives the
	/// user the server's gold and jewels and marks the reward received, then calls func on
	/// targetObject. A refused claim shows why and changes nothing.
	/// </summary>
	public void NReq_AchievementReward(P3Achievement achievement, GameObject targetObject, string func)
	{
		_rewardAchievement = achievement;
		_rewardTarget = targetObject;
		_rewardFunc = func;
		P3NetworkMgr.Instance.controller.ReqAchievementReward(achievement.index);
	}

	public void NReq_QuestReward(P3Quest quest, GameObject targetObject, string func)
	{
		_rewardQuest = quest;
		_rewardTarget = targetObject;
		_rewardFunc = func;
		P3NetworkMgr.Instance.controller.ReqQuestReward(quest.index);
	}

	void NRecv_Reward(bool bSucc, bool bNotCompleted, int iCurrentGold, int iCurrentCash, string title)
	{
		if (!bSucc)
		{
			ShowNetworkErrorMessage(title, Util.NSL(bNotCompleted ? "완료되지 않은 미션입니다." : "알려지지 않은 문제가 발생했습니다."));
			return;
		}
		P3GameMgr.Instance.iGold = iCurrentGold;
		P3GameMgr.Instance.iJewel = iCurrentCash;
		P3GlobalDatas.UpdateGold();
		P3GlobalDatas.UpdateJewel();
		if (_rewardTarget != null)
			_rewardTarget.SendMessage(_rewardFunc, SendMessageOptions.DontRequireReceiver);
	}

	public void RecvEvent(OperationResponse response)
	{
		MemoryStream stream = new MemoryStream((byte[])response.Parameters[(byte)1]);
		switch ((int)response.Parameters[(byte)2])
		{
		// The session is now the new account's: the game starts again from the login scene.
		case (int)NETWORK_PROTOCOL.RES_ACCOUNT_CHANGE:
			ResUserInfo res = P3ProtoBufSerializer.Deserialize<ResUserInfo>(stream);
			if (res.result == ResUserInfo.ResultCode.SUCCESS)
				PanelBorderMgr.Instance.ChangeScene("LoginScene", true);
			else
				//@SERVER_ERROR_ACCOUNT_CHANGE="계정 변경 요청 실패"
				ShowNetworkErrorMessage(Util.NSL("계정 변경 요청 실패"), string.Empty);
			break;
		case (int)PROTOCOL.ACHIEVEMENT_REWARD_ACK:
			ResAchievementReward resAchievement = P3ProtoBufSerializer.Deserialize<ResAchievementReward>(stream);
			if (resAchievement.result == ResAchievementReward.ResultCode.SUCC)
				_rewardAchievement.state = eAchievementState.RewardComplete;
			NRecv_Reward(resAchievement.result == ResAchievementReward.ResultCode.SUCC, resAchievement.result == ResAchievementReward.ResultCode.NOT_COMPLETED, resAchievement.currentGold, resAchievement.currentCash, Util.NSL("업적 보상 요청 실패"));
			break;
		case (int)PROTOCOL.QUEST_REWARD_ACK:
			ResQuestReward resQuest = P3ProtoBufSerializer.Deserialize<ResQuestReward>(stream);
			if (resQuest.result == ResQuestReward.ResultCode.SUCC)
				_rewardQuest.state = eQuestState.RewardComplete;
			NRecv_Reward(resQuest.result == ResQuestReward.ResultCode.SUCC, resQuest.result == ResQuestReward.ResultCode.NOT_COMPLETED, resQuest.currentGold, resQuest.currentCash, Util.NSL("퀘스트 보상 요청 실패"));
			break;
		case (int)NETWORK_PROTOCOL.RES_SHOP_BUY:
			NRecv_ShopBuy(P3ProtoBufSerializer.Deserialize<ResShopBuy>(stream));
			break;
		default:
			Debug.Log("Error : Unknown Protocol[" + (int)response.Parameters[(byte)2] + "]");
			break;
		}
	}
}
