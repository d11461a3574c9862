using UnityEngine;

/// <summary>
/// The shop panel: a card for each row of the Shop table (the DP row as the DP charge card). A
/// card's button hands its row to OnClicked_ShopItem. Its purchase message confirms a finished
/// purchase.
/// </summary>
public class PanelShopMgr : MonoBehaviour
{
	public UIGrid gridShopItem;

	UIShopItemListObjMgr _scriptChargeDP;

	void Awake()
	{
		if (P3GlobalDatas.bUseServer)
			P3InAppBillingMgr.Instance.Init();
	}

	// The shop panel is registered while it is open (a shop card taps to it, an event card to its target).
	void OnEnable()
	{
		P3GlobalDatas.scriptPanelShopMgr = this;
	}

	void OnDisable()
	{
		P3GlobalDatas.scriptPanelShopMgr = null;
	}

	void Start()
	{
		int iShopCount = P3TableMgr.Instance.GetCount(eTableType.Shop);
		for (int i = 1; i <= iShopCount; i++)
		{
			P3TIShop tiShop = (P3TIShop)P3TableMgr.Instance.GetData(eTableType.Shop, i);
			UIShopItemListObjMgr card = Util.AddPrefabsObject("UI/prefShopItemListObjMgr", gridShopItem.transform).GetComponent<UIShopItemListObjMgr>();
			card.gameObject.name = "ShopItem" + tiShop.index;
			if (tiShop.product_type == (int)eShopProductType.DP)
			{
				_scriptChargeDP = card;
				card.InitForChargeDP(tiShop, gameObject, "OnClicked_ShopItem", i - 1);
			}
			else
				card.Init(tiShop, gameObject, "OnClicked_ShopItem", i - 1);
		}
		gridShopItem.Reposition();
	}

	// A row priced in cash is bought through the store, any other from the game server.
	void OnClicked_ShopItem(P3TIShop tiShop)
	{
		if (tiShop.coin_type == (int)eShopProductType.Cash)
			P3InAppBillingMgr.Instance.Purchase(tiShop.product_id);
		else
			P3GlobalEventMgr.Instance.NSend_ReqShopBuy(tiShop, gameObject, "OnBuySucc", null);
	}

	void OnBuySucc()
	{
		if (_scriptChargeDP != null)
			_scriptChargeDP.RefreshContentsForChargeDP();
		ShopMessageConfirm();
	}

	public void ShopMessageConfirm()
	{
		SystemMsgMgr.Instance.ShowMessage(
			Util.NSL("알림", string.Empty),
			//@SYSTEM_MESSAGE_SHOP_BUY_COMPLETE="구매가 완료되었습니다."
			Util.NSL("구매가 완료되었습니다.", string.Empty),
			SystemMsgMgr.Instance.gameObject, "CloseMessage");
	}
}
