/*
 * Runs the starter package popup. On Awake it initialises itself with no close callback and, when
 * the server is in use, initialises in-app billing. It gathers the Package rows of the Shop table
 * keyed by item_index, closes itself at once if there are none, and otherwise shows the prices, a
 * sold-out state for each package, a weekly-limit message refreshed every second and, while that
 * event is open, a first-purchase event panel. A purchase sends a server request, and either
 * outcome refreshes the popup. While the popup is enabled it is registered in P3GlobalDatas.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIShopStarterPackageMgr : MonoBehaviour
{
    public eP3Language currLanguage;

    public GameObject goRoot;

    /// <summary>
    /// Arrays are sized by eP3BMPShopPackage.Count and indexed by its values. UpdateContents walks
    /// indices 1 to Count-1, so slot 0 is never touched there.
    /// </summary>
    public UIButton[] aButtonBuy = new UIButton[(int)eP3BMPShopPackage.Count];
    public UISprite[] aSpriteSoldOut = new UISprite[(int)eP3BMPShopPackage.Count];

    public UILabel[] aPriceLabel = new UILabel[(int)eP3BMPShopPackage.Count];
    public UILabel[] aPriceLabelBG = new UILabel[(int)eP3BMPShopPackage.Count];
    public UILabel[] aPriceOldLabel = new UILabel[(int)eP3BMPShopPackage.Count];

    public UILabel labelRechargeMessage;

    public GameObject goShopFirstPurchaseEventPosition = null;
    public GameObject goUIShopFirstPurchaseEvent = null;

    /// <summary>
    /// Keyed by the row's item_index, which must equal the eP3BMPShopPackage value of each package
    /// for the price and purchase lookups to find it. Dictionary.Add throws if two Package rows
    /// share an item_index.
    /// </summary>
    private Dictionary<int, P3TIShop> _dicTIShop = new Dictionary<int, P3TIShop>();


    private int _iCurrentPackageIndex;
    private GameObject _targetObject;
    private string _targetFunc;

    private bool _bFindTIShopSucc = false;

    private void Awake()
    {
        Init(null, null);
        if (P3GlobalDatas.bUseServer)
        {
            P3InAppBillingMgr.Instance.Init();
        }
    }

    void OnEnable()
    {
        if (P3GlobalDatas.scriptUIShopStarterPackageMgr != this)
        {
            P3GlobalDatas.scriptUIShopStarterPackageMgr = this;
        }
    }

    private void OnDisable()
    {
        if (P3GlobalDatas.scriptUIShopStarterPackageMgr == this)
        {
            P3GlobalDatas.scriptUIShopStarterPackageMgr = null;
        }
    }

	/// <summary>
	/// Builds the dictionary only once, while it is still empty, scanning Shop table indices 1 to
	/// GetCount inclusive.
	/// </summary>
	private void FindShopTables()
    {
        if (_dicTIShop.Count > 0)
        {
            return;
        }

        int iShopCount = P3TableMgr.Instance.GetCount(eTableType.Shop);

        for (int i = 1; i <= iShopCount; i++)
        {
            P3TIShop tiShop = (P3TIShop)P3TableMgr.Instance.GetData(eTableType.Shop, i);
            if (tiShop.product_type == (int)eShopProductType.Package)
            {
                _dicTIShop.Add(tiShop.item_index, tiShop);
            }
        }

        _bFindTIShopSucc = _dicTIShop.Count > 0 ? true : false;
    }

    /// <summary>
    /// Awake calls this with null targets, and a later call can supply the close callback. If no
    /// Package rows were found, the popup closes immediately and skips the rest. Each price lookup
    /// below throws KeyNotFoundException if its package key is missing.
    /// </summary>
    public void Init(GameObject targetObject, string targetFuncClose)
    {
        _targetObject = targetObject;
        _targetFunc = targetFuncClose;

        FindShopTables();

        if (_bFindTIShopSucc == false) 
        {
            OnClicked_Close();
            return;
        }

        UpdateContents();

        // Registers OnClicked_Close as the handler for the back action while the popup is open.
        UIMainSceneBackMessageRegister.Set(gameObject, "OnClicked_Close");

        goRoot.transform.localScale = new Vector3(0, 1, 1);
        var comp = TweenScale.Begin(goRoot, 0.25f, Vector3.one);
        comp.method = UITweener.Method.EaseInOut;

        aPriceLabel[(int)eP3BMPShopPackage.Package1].text = Util.GetCashPriceString(_dicTIShop[(int)eP3BMPShopPackage.Package1]);
        aPriceLabel[(int)eP3BMPShopPackage.Package2].text = Util.GetCashPriceString(_dicTIShop[(int)eP3BMPShopPackage.Package2]);
        aPriceLabel[(int)eP3BMPShopPackage.Package3].text = Util.GetCashPriceString(_dicTIShop[(int)eP3BMPShopPackage.Package3]);

        // The old-price labels pass a different second argument to GetCashPriceString for each
        // package.
        aPriceOldLabel[(int)eP3BMPShopPackage.Package1].text = Util.GetCashPriceString(_dicTIShop[(int)eP3BMPShopPackage.Package1], 0.33f);
        aPriceOldLabel[(int)eP3BMPShopPackage.Package2].text = Util.GetCashPriceString(_dicTIShop[(int)eP3BMPShopPackage.Package2], 0.35f);
        aPriceOldLabel[(int)eP3BMPShopPackage.Package3].text = Util.GetCashPriceString(_dicTIShop[(int)eP3BMPShopPackage.Package3], 0.48f);


        aPriceLabelBG[(int)eP3BMPShopPackage.Package1].text = Util.GetCashPriceString(_dicTIShop[(int)eP3BMPShopPackage.Package1]);
        aPriceLabelBG[(int)eP3BMPShopPackage.Package2].text = Util.GetCashPriceString(_dicTIShop[(int)eP3BMPShopPackage.Package2]);
        aPriceLabelBG[(int)eP3BMPShopPackage.Package3].text = Util.GetCashPriceString(_dicTIShop[(int)eP3BMPShopPackage.Package3]);
    }

    /// <summary>
    /// Runs until stopped, rewriting the message every second. Before the next weekly reset it
    /// appends the remaining time, formatted with the second argument true for any language other
    /// than ko; after the reset it shows the notice alone.
    /// </summary>
    IEnumerator Co_UpdateRechargeMessage()
    {
        while (true)
        {
            if (Util.GetDateTimeNowByServer() <= P3GameMgr.Instance.dtNextWeeklyResetTime)
            {
                labelRechargeMessage.text = string.Format("{0} ( {1} {2} )",
                                                          Util.NSL("*각 패키지는 매주 1회만 구매 가능합니다."),
                                                          Util.GetLeftTimeStringFromDateTime(P3GameMgr.Instance.dtNextWeeklyResetTime, SystemSettingMgr.language == eP3Language.ko ? false : true),
                                                          Util.NSL("남음"));
            }
            else
            {
                labelRechargeMessage.text = Util.NSL("*각 패키지는 매주 1회만 구매 가능합니다.");
            }

            yield return new WaitForSeconds(1);
        }
    }

    public void Refresh()
    {
        UpdateContents();
    }

    private void UpdateContents()
    {
        if (currLanguage != SystemSettingMgr.language)
        {
            currLanguage = SystemSettingMgr.language;
        }

        // With Count at 4 this checks packages 1, 2 and 3, disabling the buy button and showing
        // the sold-out sprite for each package already bought.
        for (int i = 1; i <= (int)eP3BMPShopPackage.Count - 1; i++ )
        {
            if (P3GameMgr.Instance.IsAlreadyBuyShopPackage(i))
            {
                aButtonBuy[i].isEnabled = false;
                aSpriteSoldOut[i].gameObject.SetActive(true);
            }
            else
            {
                aButtonBuy[i].isEnabled = true;
                aSpriteSoldOut[i].gameObject.SetActive(false);
            }
        }

        UpdateShopFirstPurchaseEventInfo();

		// Restarting by name keeps a single message loop running however often Refresh is called.
		StopCoroutine("Co_UpdateRechargeMessage");
		StartCoroutine("Co_UpdateRechargeMessage");
    }

    public void OnClicked_BuyPackage1()
    {
        Proc_BuyPackage((int)eP3BMPShopPackage.Package1);
    }

    public void OnClicked_BuyPackage2()
    {
        Proc_BuyPackage((int)eP3BMPShopPackage.Package2);
    }

    public void OnClicked_BuyPackage3()
    {
        Proc_BuyPackage((int)eP3BMPShopPackage.Package3);
    }

    /// <summary>
    /// Checks the bought state again before sending, because the button state may be stale, then
    /// sends the purchase request with callbacks to the success and failure methods.
    /// </summary>
    void Proc_BuyPackage(int iPackageIndex)
    {
        if (P3GameMgr.Instance.IsAlreadyBuyShopPackage(iPackageIndex))
        {
            SystemMsgMgr.Instance.ShowMessage(Util.NSL("알림"), Util.NSL("더 이상 구매할 수 없는 상품입니다."), SystemMsgMgr.Instance.gameObject, "CloseMessage");
            return;
        }

        _iCurrentPackageIndex = iPackageIndex;

        P3TIShop ti = _dicTIShop[_iCurrentPackageIndex];

        P3GlobalEventMgr.Instance.NSend_ReqShopBuy(ti, gameObject, "OnBuyPackageSucc", "OnBuyPackageFail");
    }

    /// <summary>
    /// Success and failure both refresh, so the buttons and sold-out sprites follow the state held
    /// in P3GameMgr.
    /// </summary>
    private void OnBuyPackageSucc()
    {
        Refresh();
    }

    private void OnBuyPackageFail()
    {
        Refresh();
    }

    /// <summary>
    /// Plays the touch sound, notifies the caller if a receiver and method were supplied, then
    /// destroys the popup. Init also calls this when no packages were found.
    /// </summary>
    public void OnClicked_Close()
    {
        P3SoundPlayer.Touch01();

        if (_targetObject != null && _targetFunc != null)
        {
            _targetObject.SendMessage(_targetFunc, SendMessageOptions.DontRequireReceiver);
        }

        Destroy(gameObject);
    }

    /// <summary>
    /// Instantiates the event prefab once under its anchor and reuses it; when the event closes it
    /// is hidden rather than destroyed.
    /// </summary>
    public void UpdateShopFirstPurchaseEventInfo()
    {
        if (P3GameMgr.Instance.IsShopFirstPurchaseEventOpen())
        {
            if (goUIShopFirstPurchaseEvent == null)
            {
                goUIShopFirstPurchaseEvent = Util.AddPrefabsObject("UI/prefShopFirstPurchaseEvent", goShopFirstPurchaseEventPosition.transform);
            }
            if (!goUIShopFirstPurchaseEvent.activeSelf)
            {
                goUIShopFirstPurchaseEvent.SetActive(true);
            }
        }
        else
        {
            if (goUIShopFirstPurchaseEvent != null && goUIShopFirstPurchaseEvent.activeSelf)
            {
                goUIShopFirstPurchaseEvent.SetActive(false);
            }
        }
    }
}
