/*
 * Shows one card in a shop list in one of three modes: a regular shop product (Init, then
 * UpdateContents), a DP charge card (InitForChargeDP, then UpdateContentsForChargeDP), or an
 * event-dungeon reward priced in points (InitForEventItem, then UpdateEventShopContents). Each
 * update method chooses which icon root, button variant and price group are visible, writes the
 * name label, then replays a horizontal scale-in tween staggered by the card's list position. Hero
 * and item icons are taken from P3PrefabMemoryPoolMgr only when needed and are handed back on
 * disable. A click forwards either the shop row or the event info to a caller-supplied receiver
 * through SendMessage, and event cards download their points image whenever they are enabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIShopItemListObjMgr : MonoBehaviour
{
    public UISprite spriteBG;
    public GameObject goIconRoot;
    public UISprite spriteIcon;
    public GameObject goHeroIconRoot;
    public UIHeroIconMgr scriptHeroIconMgr;
    public GameObject goItemIconRoot;
    public UIItemIconMgr scriptItemIconMgr;
    public UILabel labelName;
    public GameObject goRibbon;
    public UISprite spriteRibbon;
    public UILabel labelRibbon;
    /// <summary>
    /// Parent of the four price button variants below; the update methods show at most one variant
    /// at a time, and event cards hide all four and use the PT group instead.
    /// </summary>
    public GameObject goButton;
    public UISprite spriteButton;
    public GameObject goButtonJewelType;
    public UILabel labelButtonJewel;
    public GameObject goButtonCashType;
    public UILabel labelButtonCash;
    public GameObject goButtonPVPPointType;
    public UILabel labelButtonPVPPoint;
    public GameObject goButtonDPChargeType;
    public UILabel labelButtonDPCharge;

    /// <summary>
    /// Points price group. Only UpdateEventShopContents shows it; every other mode hides it.
    /// </summary>
    public GameObject goRootPT;
    public UITexture texturePT;
    public UILabel labelPT;


    /// <summary>
    /// Shop table row set by Init and InitForChargeDP. Event mode does not set it, so it keeps
    /// whatever an earlier init stored.
    /// </summary>
    private P3TIShop _tiShop;

    /// <summary>
    /// Stays -1 until Init or InitForChargeDP copies tiShop.index into it.
    /// </summary>
    private int _iShopItemIndex = -1;
	
	/// <summary>
	/// Position of the card in its list, used for the tween stagger: delay = 0.05 * _iCount, so a
	/// card at position 4 starts 0.2 s after the first one.
	/// </summary>
	private int _iCount;
	/// <summary>
	/// Receiver and method name for the click message; both must be non-null or the click sends
	/// nothing.
	/// </summary>
	private GameObject _targetObject;
	private string _targetFunc;

    /// <summary>
    /// Copied from the event info in InitForEventItem. _iRewardType holds a dralelor.ePostAddType
    /// value stored as an int.
    /// </summary>
    private int _iSN;
    private int _iNeedPT;
    private int _iRewardIndex;
    private int _iRewardType;
    private int _iRewardCount;


    /// <summary>
    /// File-name part of the points image URL, compared with the current texture name so the same
    /// image is not downloaded again.
    /// </summary>
    private string strImageName = string.Empty;


    /// <summary>
    /// Item table row for _iRewardIndex, read only for item-like reward labels in event mode.
    /// </summary>
    private P3TIItem _tiItem;

    /// <summary>
    /// A non-null value marks the card as an event card: OnEnable starts the image download only
    /// when it is set, and clicks send it as the payload.
    /// </summary>
    private global::dralelor.EventDungeonNpcInfo _ItemInfo;


	/// <summary>
	/// Picks the payload from whether the global shop panel exists, not from which init ran. With
	/// no shop panel it sends _ItemInfo; otherwise it sends _tiShop. DontRequireReceiver means a
	/// receiver without that method raises no error.
	/// </summary>
	private void OnClicked_Button()
	{
        if (P3GlobalDatas.scriptPanelShopMgr == null)
        {
            if (_targetObject != null && _targetFunc != null)
            {
                _targetObject.SendMessage(_targetFunc, _ItemInfo, SendMessageOptions.DontRequireReceiver);
            }
        }
        else
        {
            if (_targetObject != null && _targetFunc != null)
            {
                _targetObject.SendMessage(_targetFunc, _tiShop, SendMessageOptions.DontRequireReceiver);
            }
        }
	}

	/// <summary>
	/// Gives the pooled icons back when the card is disabled. It removes the UIDragScrollView added
	/// when the icon was fetched, returns the object to its pool, and clears the reference so the
	/// next update fetches a fresh icon.
	/// </summary>
	private void OnDisable()
    {
        if (scriptHeroIconMgr != null)
        {
            if (scriptHeroIconMgr.gameObject.GetComponent<UIDragScrollView>() != null)
            {
                Destroy(scriptHeroIconMgr.gameObject.GetComponent<UIDragScrollView>());
            }
            P3PrefabMemoryPoolMgr.SetPrefab(P3PrefabMemoryPoolMgr.ePrefabType.HeroIcon, scriptHeroIconMgr.gameObject);
            scriptHeroIconMgr = null;
        }
        if (scriptItemIconMgr != null)
        {
            if (scriptItemIconMgr.gameObject.GetComponent<UIDragScrollView>() != null)
            {
                Destroy(scriptItemIconMgr.gameObject.GetComponent<UIDragScrollView>());
            }
            P3PrefabMemoryPoolMgr.SetPrefab(P3PrefabMemoryPoolMgr.ePrefabType.ItemIcon, scriptItemIconMgr.gameObject);
            scriptItemIconMgr = null;
        }
    }

    /// <summary>
    /// Stores the event reward fields and the click target, looks up the reward's Item table row,
    /// then builds the card.
    /// </summary>
    public void InitForEventItem(global::dralelor.EventDungeonNpcInfo iteminfo, int iCount, GameObject targetObject, string targetFunc)
    {
        _iSN = (int)iteminfo.sn;
        _iNeedPT = iteminfo.need_pt;
        _iRewardIndex = iteminfo.reward_index;
        _iRewardType = iteminfo.reward_type;
        _iRewardCount = iteminfo.reward_count;

        _iCount = iCount;
        _targetObject = targetObject;
        _targetFunc = targetFunc;

        _ItemInfo = iteminfo;

        // The lookup runs for every reward type, but the result is only read for the item-like
        // cases of the label switch in UpdateEventShopContents.
        _tiItem = (P3TIItem)P3TableMgr.Instance.GetData(eTableType.Item, _iRewardIndex);
    
        UpdateEventShopContents();
    }

    public void InitForChargeDP(P3TIShop tiShop, GameObject targetObject, string targetFunc, int iCount)
    {
        _tiShop = tiShop;
        _iShopItemIndex = tiShop.index;
        _targetObject = targetObject;
        _targetFunc = targetFunc;
        _iCount = iCount;

        // Copies the row and target as Init does, but builds the DP charge layout instead of the
        // product layout.
        UpdateContentsForChargeDP();
    }

    

    public void Init(P3TIShop tiShop, GameObject targetObject, string targetFunc, int iCount)
    {
        _tiShop = tiShop;
        _iShopItemIndex = tiShop.index;
        _targetObject = targetObject;
        _targetFunc = targetFunc;
        _iCount = iCount;

        UpdateContents();
    }

    /// <summary>
    /// Maps a post reward type to a sprite name. Every item-like type, HERO and unknown values fall
    /// back to Icon_Cash01, and the three Gramma types share Icon_ECT01.
    /// </summary>
    private string GetShopPostIconName(global::dralelor.ePostAddType postType, int iItemIndex = 0)
    {
        switch (postType)
        {
            case global::dralelor.ePostAddType.EMERALD: { return "Icon_Gold01"; }
            case global::dralelor.ePostAddType.DIAMOND: { return "Icon_Jewel01"; }
            case global::dralelor.ePostAddType.ITEM: { return "Icon_Cash01"; }
            case global::dralelor.ePostAddType.HERO: { return "Icon_Cash01"; }
            case global::dralelor.ePostAddType.EQUIP: { return "Icon_Cash01"; }
            case global::dralelor.ePostAddType.CONSUMABLE: { return "Icon_Cash01"; }
            case global::dralelor.ePostAddType.PIECE: { return "Icon_Cash01"; }
            case global::dralelor.ePostAddType.RUNE: { return "Icon_Cash01"; }
            case global::dralelor.ePostAddType.Gramma: { return "Icon_ECT01"; }
            case global::dralelor.ePostAddType.ConnectionGramma: { return "Icon_ECT01"; }
            case global::dralelor.ePostAddType.BaseGramma: { return "Icon_ECT01"; }
            default: { return "Icon_Cash01"; }
        }
    }

    /// <summary>
    /// Maps a shop product type to a sprite name for card types that use the plain sprite icon.
    /// Types without a dedicated sprite, and unknown values, use Icon_Cash01.
    /// </summary>
    private string GetShopProductItemIconName(eShopProductType shopProductType, int iItemIndex = 0)
    {
        switch (shopProductType)
        {
            case eShopProductType.Jewel: { return "Icon_Jewel01"; }
            case eShopProductType.DP: { return "Icon_DP01"; }
            case eShopProductType.Gold: { return "Icon_Gold01"; }
            case eShopProductType.Cash: { return "Icon_Cash01"; }
            case eShopProductType.BP: { return "Icon_BP01"; }
            case eShopProductType.Speedx4: { return "Icon_4xSpeed01"; }
            case eShopProductType.HeroSlot: { return "Icon_Cash01"; }
            case eShopProductType.Simulation: { return "Icon_Simulation01"; }
            case eShopProductType.SimulationKey: { return "Icon_Simulation01"; }
            case eShopProductType.InvenSlot: { return "Icon_Cash01"; }
            case eShopProductType.PP: { return "Icon_PP01"; }
            case eShopProductType.Hero: { return "Icon_Cash01"; }
            case eShopProductType.WantedKey: { return "Icon_WantedKey01"; }
            case eShopProductType.SP: { return "Icon_SP01"; }
            case eShopProductType.GoldBoost: { return "Icon_GoldBoost50"; }
            case eShopProductType.ExpBoost: { return "Icon_ExpBoost100"; }
            case eShopProductType.FixedCharge: { return "Icon_Charge30"; }
            case eShopProductType.Package: { return "Icon_Cash01"; }
            case eShopProductType.Item: { return "Icon_Cash01"; }
            case eShopProductType.ChangeNick: { return "Icon_ChangeNick"; }
            case eShopProductType.PremiumSimulationKey: { return "Icon_Simulation02"; }
            case eShopProductType.ChangeEtherTicket: { return "Icon_ECT01"; }
            case eShopProductType.CPP: { return "pp"; }
            default: { return "Icon_Cash01"; }
        }
    }

	/// <summary>
	/// The tween delay uses the given index, not the stored one. An empty slot still plays the
	/// entry tween so it staggers in step with its neighbours.
	/// </summary>
	public void HideContents(int iCount)
	{
		// Turns the card into an empty background. Every icon root, button variant, the ribbon and
		// the PT group are hidden, but the stored data is left as it was, so a later update call
		// can rebuild the card.
		spriteBG.spriteName = "BG_ShopCard01";
		labelName.text = string.Empty;
		goIconRoot.SetActive(false);
        goHeroIconRoot.SetActive(false);
        goItemIconRoot.SetActive(false);
        goRibbon.SetActive(false);
        goButton.SetActive(false);
		goButtonJewelType.SetActive(false);
		goButtonCashType.SetActive(false);
		goButtonPVPPointType.SetActive(false);
		goButtonDPChargeType.SetActive(false);

		goRootPT.SetActive(false);

		// X scale starts at 0 so the card opens horizontally, bouncing in to full size over 0.25
		// s.
		gameObject.transform.localScale = new Vector3(0, 1, 1);
		var comp = TweenScale.Begin(gameObject, 0.25f, Vector3.one);
		comp.method = UITweener.Method.BounceIn;
		comp.delay = 0.05f * iCount;
	}

    /// <summary>
    /// Rewrites only the two DP texts and plays no tween, so values can be updated without
    /// animating the card again. iDP is truncated to int first: with iMaxDP 100 and iDP 73.9 the
    /// button reads "+27".
    /// </summary>
    public void RefreshContentsForChargeDP()
    {
        labelName.text = string.Format("{0} {1}", Util.NSL("저장 DP"), P3GameMgr.Instance.iSAVEDP);

        if ((int)P3GameMgr.Instance.iDP == P3GameMgr.Instance.iMaxDP)
        {
            labelButtonDPCharge.text = Util.NSL("+0");
        }
        else
        {
            int iNeedCharge = P3GameMgr.Instance.iMaxDP - (int)P3GameMgr.Instance.iDP;
            labelButtonDPCharge.text = string.Format("+{0}", iNeedCharge);
        }
    }

    /// <summary>
    /// Builds the DP charge card: blue background tint, DP icon, blue button and the DP charge
    /// button variant. The hero and item icon roots are left in whatever state they were in.
    /// </summary>
    public void UpdateContentsForChargeDP()
    {
        spriteBG.spriteName = "BG_ShopCard01";
        spriteBG.color = new Color(30f / 255, 30f / 255, 255f / 255, 255f / 255);
        spriteIcon.spriteName = "Icon_DP01";
        spriteIcon.MakePixelPerfect();
        spriteButton.spriteName = "UI_Button_01_Blue";
        spriteButton.MakePixelPerfect();
        labelName.text = string.Format("{0} {1}", Util.NSL("저장 DP"), P3GameMgr.Instance.iSAVEDP);
        labelName.color = Color.white;

        if ((int)P3GameMgr.Instance.iDP == P3GameMgr.Instance.iMaxDP)
        {
            labelButtonDPCharge.text = Util.NSL("+0");
        }
        else
        {
            int iNeedCharge = P3GameMgr.Instance.iMaxDP - (int)P3GameMgr.Instance.iDP;
            labelButtonDPCharge.text = string.Format("+{0}", iNeedCharge);
        }

        goButtonDPChargeType.SetActive(true);
        goIconRoot.SetActive(true);
        goButton.SetActive(true);
        goRibbon.SetActive(false);

        goButtonJewelType.SetActive(false);
        goButtonCashType.SetActive(false);
        goButtonPVPPointType.SetActive(false);
        goRootPT.SetActive(false);
        
        // Same scale-in and stagger as the other update methods.
        gameObject.transform.localScale = new Vector3(0, 1, 1);
        TweenScale comp = TweenScale.Begin(gameObject, 0.25f, Vector3.one);
        comp.method = UITweener.Method.BounceIn;
        comp.delay = 0.05f * _iCount;
    }


    /// <summary>
    /// Item 업데이트
    /// </summary>
    public void UpdateEventShopContents()
    {
        // Event cards never show a ribbon and always use the green button with the white tint,
        // undoing what a DP charge or ribbon layout may have set.
        goRibbon.SetActive(false);

        spriteButton.spriteName = "UI_Button_01_Green";
        spriteButton.MakePixelPerfect();

        spriteBG.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);

        goButtonDPChargeType.SetActive(false);

        goButton.SetActive(true);

        string strName = string.Empty;

        // Hero rewards build a P3Character from the reward index to initialise the icon, and keep
        // the character's table name for the label, since _tiItem does not apply to heroes.
        if (_iRewardType == (int)global::dralelor.ePostAddType.HERO)
        {
            if (goIconRoot.activeSelf)
            {
                goIconRoot.SetActive(false);
            }

            if (!goHeroIconRoot.activeSelf)
            {
                goHeroIconRoot.SetActive(true);
            }

            if (goItemIconRoot.activeSelf)
            {
                goItemIconRoot.SetActive(false);
            }

            // An icon is fetched from the pool only when none is held. The added UIDragScrollView
            // lets drags that start on the icon scroll the surrounding list, and OnDisable removes
            // it again.
            if (scriptHeroIconMgr == null)
            {
                scriptHeroIconMgr = P3PrefabMemoryPoolMgr.GetPrefab(P3PrefabMemoryPoolMgr.ePrefabType.HeroIcon, goHeroIconRoot.transform).GetComponent<UIHeroIconMgr>();
                scriptHeroIconMgr.gameObject.AddComponent<UIDragScrollView>();
            }

            P3Character character = new P3Character();
            character.SetNewInfo(_iRewardIndex);
            scriptHeroIconMgr.Init(character, false, null, null, false, false, true);
            strName = character.tiCharacter.name;
        }
        else if (_iRewardType == (int)global::dralelor.ePostAddType.ITEM)
        {
            if (goIconRoot.activeSelf)
            {
                goIconRoot.SetActive(false);
            }

            if (goHeroIconRoot.activeSelf)
            {
                goHeroIconRoot.SetActive(false);
            }

            if (!goItemIconRoot.activeSelf)
            {
                goItemIconRoot.SetActive(true);
            }

            // Item rewards reuse the pooled item icon in the same way; their label name comes from
            // _tiItem rather than from this branch.
            if (scriptItemIconMgr == null)
            {
                scriptItemIconMgr = P3PrefabMemoryPoolMgr.GetPrefab(P3PrefabMemoryPoolMgr.ePrefabType.ItemIcon, goItemIconRoot.transform).GetComponent<UIItemIconMgr>();
                scriptItemIconMgr.gameObject.AddComponent<UIDragScrollView>();
            }

            scriptItemIconMgr.Init(eEquipSlotType._None, _iRewardIndex);
        }
        else
        {
            if (!goIconRoot.activeSelf)
            {
                goIconRoot.SetActive(true);
            }

            if (goHeroIconRoot.activeSelf)
            {
                goHeroIconRoot.SetActive(false);
            }

            if (goItemIconRoot.activeSelf)
            {
                goItemIconRoot.SetActive(false);
            }

            // Every other reward type shows a plain sprite chosen by GetShopPostIconName.
            spriteIcon.spriteName = GetShopPostIconName((global::dralelor.ePostAddType)_iRewardType);
            spriteIcon.MakePixelPerfect();
        }
        
        // Event cards are priced through the PT group, so every regular price button variant is
        // hidden.
        if (goButtonJewelType.activeSelf)
        {
            goButtonJewelType.SetActive(false);
        }

        if (goButtonCashType.activeSelf)
        {
            goButtonCashType.SetActive(false);
        }

        if (goButtonPVPPointType.activeSelf)
        {
            goButtonPVPPointType.SetActive(false);
        }

        if (!goRootPT.activeSelf)
        {
            goRootPT.SetActive(true);
        }
        // N0 adds group separators, so a price of 12345 reads "12,345" under an English culture.
        labelPT.text = string.Format("{0:N0}", _iNeedPT);


        // Gold and jewel rewards show a localised label and the amount. The item-like types share
        // the Item table name, and heroes use the character name. A reward type not listed here
        // leaves labelName with its previous text.
        switch ((global::dralelor.ePostAddType)_iRewardType)
        {
            case global::dralelor.ePostAddType.EMERALD:
                {
                    labelName.text = string.Format("{0}\n+{1:N0}", Util.NSL("골드"), _iRewardCount);
                }
                break;
            case global::dralelor.ePostAddType.DIAMOND:
                {
                    labelName.text = string.Format("{0}\n+{1:N0}", Util.NSL("보석"), _iRewardCount);
                }
                break;
            case global::dralelor.ePostAddType.ITEM:
            case global::dralelor.ePostAddType.EQUIP:
            case global::dralelor.ePostAddType.RUNE:
            case global::dralelor.ePostAddType.CONSUMABLE:
            case global::dralelor.ePostAddType.PIECE:
            case global::dralelor.ePostAddType.Gramma:
            case global::dralelor.ePostAddType.ConnectionGramma:
            case global::dralelor.ePostAddType.BaseGramma:
                {
                    // With _tiItem named "X" and a reward count of 10, the label becomes "X", a
                    // newline, then "+10" followed by the localised count suffix.
                    labelName.text = string.Format("{0}\n+{1:N0}{2}", _tiItem.name, _iRewardCount, Util.NSL("개", "수량 ex.10개"));
                }
                break;
            case global::dralelor.ePostAddType.HERO:
                {
                    labelName.text = string.Format("{0}\n+{1:N0}{2}", strName, _iRewardCount, Util.NSL("명", "수량 ex.10명"));
                }
                break;
        }

        gameObject.transform.localScale = new Vector3(0, 1, 1);
        TweenScale comp = TweenScale.Begin(gameObject, 0.25f, Vector3.one);
        comp.method = UITweener.Method.BounceIn;
        comp.delay = 0.05f * _iCount;
    }

    /// <summary>
    /// Only event cards download the points image. Stopping the coroutine by name before starting
    /// it keeps at most one download running per card across repeated enables.
    /// </summary>
    public void OnEnable()
    {
        if (_ItemInfo != null)
        {
            StopCoroutine("CoEventPTImage");
            StartCoroutine("CoEventPTImage");
        }
    }
    /// <summary>
    /// Fetches the event points image URL, takes its file name, and downloads the texture only when
    /// that name is non-empty and differs from the current texture's name.
    /// </summary>
    IEnumerator CoEventPTImage()
    {
        // Waits frame by frame until the card's own object is active before it touches the
        // texture.
        while (!gameObject.activeSelf)
        {
            yield return new WaitForEndOfFrame();
        }

        WWW wwwTexture = null;

        if (texturePT != null)
        {
            string strPT = P3GameMgr.Instance.eventDungeonMgr.GetPtImage();

            strImageName = Util.GetFileNameFromWebPath(strPT);

            if (texturePT.mainTexture.name != strImageName && strImageName.Length > 0)
            {
                wwwTexture = new WWW(strPT);
                yield return wwwTexture;
                texturePT.mainTexture = wwwTexture.texture;
                // A failed download keeps the error texture's own name, so a later enable tries again.
                if (wwwTexture.error == null)
                    texturePT.mainTexture.name = strImageName;
                // Releases the WWW once its texture has been assigned to texturePT.
                wwwTexture.Dispose();
            }
        }
    }

	/// <summary>
	/// Item 업데이트
	/// </summary>
	public void UpdateContents()
	{
        // Regular products are priced through the button variants, so the points group is hidden.
        goRootPT.SetActive(false);

		spriteButton.spriteName = "UI_Button_01_Green";
		spriteButton.MakePixelPerfect();

        // White tint and green button replace what a DP charge layout may have left on a reused
        // card.
        spriteBG.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);

        goButtonDPChargeType.SetActive(false);

        goButton.SetActive(true);

        // Hero and Item products get pooled hero and item icons. Every other type uses a sprite
        // from GetShopProductItemIconName.
        if (_tiShop.product_type == (int)eShopProductType.Hero)
        {
            if (goIconRoot.activeSelf)
            {
                goIconRoot.SetActive(false);
            }

            if (goHeroIconRoot.activeSelf == false)
            {
                goHeroIconRoot.SetActive(true);
            }

            if (goItemIconRoot.activeSelf)
            {
                goItemIconRoot.SetActive(false);
            }

            if (scriptHeroIconMgr == null)
            {
                scriptHeroIconMgr = P3PrefabMemoryPoolMgr.GetPrefab(P3PrefabMemoryPoolMgr.ePrefabType.HeroIcon, goHeroIconRoot.transform).GetComponent<UIHeroIconMgr>();
                scriptHeroIconMgr.gameObject.AddComponent<UIDragScrollView>();
            }

            P3Character character = new P3Character();
            character.SetNewInfo(_tiShop.item_index);
            scriptHeroIconMgr.Init(character, false, null, null, false, false, true);
        }
        else if(_tiShop.product_type == (int)eShopProductType.Item)
        {
            if (goIconRoot.activeSelf)
            {
                goIconRoot.SetActive(false);
            }

            if (goHeroIconRoot.activeSelf == true) {
                goHeroIconRoot.SetActive(false);
            }

            if (goItemIconRoot.activeSelf == false) {
                goItemIconRoot.SetActive(true);
            }

            if (scriptItemIconMgr == null) {
                scriptItemIconMgr = P3PrefabMemoryPoolMgr.GetPrefab(P3PrefabMemoryPoolMgr.ePrefabType.ItemIcon, goItemIconRoot.transform).GetComponent<UIItemIconMgr>();
                scriptItemIconMgr.gameObject.AddComponent<UIDragScrollView>();
            }

            scriptItemIconMgr.Init(eEquipSlotType._None, _tiShop.item_index);
        }
        else
        {
            if (goIconRoot.activeSelf == false)
            {
                goIconRoot.SetActive(true);
            }

            if (goHeroIconRoot.activeSelf) {
                goHeroIconRoot.SetActive(false);
            }

            if (goItemIconRoot.activeSelf) {
                goItemIconRoot.SetActive(false);
            }

            spriteIcon.spriteName = GetShopProductItemIconName((eShopProductType)_tiShop.product_type, _tiShop.item_index);
            spriteIcon.MakePixelPerfect();
        }
		

		// The listed product types show their name alone. Every other type appends the amount: a
		// product named "X" with product_amount 1200 reads "X +1,200".
		switch ((eShopProductType)_tiShop.product_type)
		{
            case eShopProductType.Speedx4:
            case eShopProductType.Simulation:
            case eShopProductType.GoldBoost:
            case eShopProductType.ExpBoost:
            case eShopProductType.FixedCharge:
            case eShopProductType.Package:
            case eShopProductType.Item:
            case eShopProductType.ChangeNick:
				{
                    labelName.text = string.Format("{0}", _tiShop.NSL_product_name());
				}
				break;
			default:
				{
                    labelName.text = string.Format("{0} +{1:N0}", _tiShop.NSL_product_name(), _tiShop.product_amount);
				}
				break;
		}

		// coin_type is read as an eShopProductType, and it picks which button variant shows the
		// price. Jewel prices are cast to int with no separators (1500 reads "1500"), while PP
		// prices use N0 ("1,500"). An unknown coin type only logs an error and leaves the variants
		// as they were.
		switch((eShopProductType)_tiShop.coin_type)
		{
			case eShopProductType.Jewel:
				{
					if (goButtonJewelType.activeSelf == false) {
						goButtonJewelType.SetActive(true);
					}
                    if (goButtonCashType.activeSelf) {
						goButtonCashType.SetActive(false);
					}
					if (goButtonPVPPointType.activeSelf) {
						goButtonPVPPointType.SetActive(false);
					}
                    labelButtonJewel.text = string.Format("{0}", (int)_tiShop.coin_amount);
				}
				break;
			case eShopProductType.Cash:
				{
                    if (goButtonJewelType.activeSelf) {
						goButtonJewelType.SetActive(false);
					}
					if (goButtonCashType.activeSelf == false) {
						goButtonCashType.SetActive(true);
					}
					if (goButtonPVPPointType.activeSelf) {
						goButtonPVPPointType.SetActive(false);
					}
                    labelButtonCash.text = Util.GetCashPriceString(_tiShop);
				}
				break;
			case eShopProductType.PP:
				{
					if (goButtonJewelType.activeSelf) {
						goButtonJewelType.SetActive(false);
					}
					if (goButtonCashType.activeSelf) {
						goButtonCashType.SetActive(false);
					}
					if (goButtonPVPPointType.activeSelf == false) {
						goButtonPVPPointType.SetActive(true);
					}
                    labelButtonPVPPoint.text = string.Format("{0:N0}", (int)_tiShop.coin_amount);
				}
				break;
			default:
				Debug.LogError("@@@ Shop coin type error. " + (eShopProductType)_tiShop.coin_type);
				break;
		}

		// A positive ribbon type switches to the second card background and shows the ribbon with
		// the bonus amount; for example, a bonus of 300 reads "+300". The name colour depends on
		// the ribbon: Best and any unlisted value share the yellow-green colour, Bonus is blue and
		// New is red. Without a ribbon the card uses the first background and a white name.
		if (_tiShop.ribbon_type > 0)
		{
            spriteBG.spriteName = "BG_ShopCard02";

			if (goRibbon.activeSelf == false)
			{
				goRibbon.SetActive(true);
			}
            labelRibbon.text = string.Format("+{0:N0}", _tiShop.product_amount_bonus);
			switch(_tiShop.ribbon_type)
			{
				case (int)eShopRibbonType.Best:
				default:
                    labelName.color = new Color(214f / 255, 254f / 255, 71 / 255f, 255f / 255);
				break;

				case (int)eShopRibbonType.Bonus:
                    labelName.color = new Color(67f / 255, 203f / 255, 254f / 255, 255f / 255);
				break;
				
				case (int)eShopRibbonType.New:
                    labelName.color = new Color(254f / 255, 16f / 255, 88f / 255, 255f / 255);
				break;
			}
		}
		else
		{
            spriteBG.spriteName = "BG_ShopCard01";

            if (goRibbon.activeSelf)
			{
				goRibbon.SetActive(false);
			}

            labelName.color = Color.white;
		}
		
		gameObject.transform.localScale = new Vector3(0, 1, 1);
		var comp = TweenScale.Begin(gameObject, 0.25f, Vector3.one);
		comp.method = UITweener.Method.BounceIn;
		comp.delay = 0.05f * _iCount;
	}
}
