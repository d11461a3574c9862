using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ExitGames.Client.Photon;
using dralelor;

/// <summary>
/// The event shop: a card for each offer of the running shop event's NPC, which trades it for
/// event points through the game server.
/// </summary>
public class PanelEventShopMgr : MonoBehaviour
{
	public UIGrid gridEventItem;

	EventInfo _eventInfo;
	List<UIShopItemListObjMgr> _listCard = new List<UIShopItemListObjMgr>();

	void OnEnable()
	{
		P3NetworkMgr.Instance.SetNetworkObject(eNetworkObjectType.MainScene_EventShop, RecvEvent);
	}

	void OnDisable()
	{
		P3NetworkMgr.Instance.SetNetworkObject(eNetworkObjectType.MainScene_EventShop, null);
	}

	void Start()
	{
		_eventInfo = P3GameMgr.Instance.eventDungeonMgr.listEventInfo.Find(e => e.type == eEventType.Shop && new System.DateTime(e.end_date) > Util.GetDateTimeNowByServer());
		if (_eventInfo == null)
			return;
		for (int i = 0; i < _eventInfo.npc_info_list.Count; i++)
		{
			UIShopItemListObjMgr card = Util.AddPrefabsObject("UI/prefShopItemListObjMgr", gridEventItem.transform).GetComponent<UIShopItemListObjMgr>();
			card.gameObject.name = "EventItem" + _eventInfo.npc_info_list[i].sn;
			card.InitForEventItem(_eventInfo.npc_info_list[i], i, gameObject, "OnClicked_EventItem");
			// An event card loads the event point image when enabled; it was enabled before it held its offer.
			card.OnEnable();
			_listCard.Add(card);
		}
		gridEventItem.Reposition();
	}

	void OnClicked_EventItem(EventDungeonNpcInfo itemInfo)
	{
		P3NetworkMgr.Instance.controller.ReqEventDungeonNpcBuy(_eventInfo.sn, itemInfo.sn);
	}

	// The trade's points and reward land, and the cards show again; a refused trade shows why.
	public void RecvEvent(OperationResponse response)
	{
		ResEventDungeonNpcBuy res = P3ProtoBufSerializer.Deserialize<ResEventDungeonNpcBuy>(new MemoryStream((byte[])response.Parameters[(byte)1]));
		if (res.result != ResEventDungeonNpcBuy.ResultCode.OK)
		{
			P3GlobalEventMgr.Instance.ShowNetworkErrorMessage(Util.NSL("이벤트 교환 실패"),
				Util.NSL(res.result == ResEventDungeonNpcBuy.ResultCode.FAIL_NOT_ENOUGH_PT ? "이벤트 포인트가 부족합니다." : "이벤트를 찾을 수 없습니다."));
			return;
		}
		P3GameMgr gameMgr = P3GameMgr.Instance;
		gameMgr.eventDungeonMgr.iEventPT = res.current_pt;
		gameMgr.iGold = res.current_gold;
		gameMgr.iJewel = res.current_cash;
		if (res.hero != null)
		{
			gameMgr.NProc_Character(res.hero, true);
			P3GlobalDatas.UpdateNewCharacterCount();
		}
		if (res.item != null)
			gameMgr.invenMgr.NProc_AddItem(res.item);
		P3GlobalDatas.UpdateGold();
		P3GlobalDatas.UpdateJewel();
		foreach (UIShopItemListObjMgr card in _listCard)
			card.UpdateEventShopContents();
	}
}
