/*
 * Boots third-party services when the first scene starts. Awake copies inspector IDs into static
 * fields that other code can read without a reference to this component. It also loads system
 * settings and installs the custom load functions for text and sound localization. Start then
 * configures and starts the publisher SDK, payment, floating menu and exit popup, the
 * install-tracking and ad SDKs, and finally analytics, each gated by the running platform.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// P3 SDK Init Mgr.
/// </summary>
public class P3SDKInitMgr : MonoBehaviour 
{
	public string GoogleAppID;
	
	public int PartyTrackID;
	public string PartyTrackKey;
	
	public string KakaoClientID;
	public string KakaoSDKVer;
	public string KakaoGoogleAppID;
	public string KakaoGooglePlayAppCode;
	public string KakaoGooglePlayApiPublicKey;
	public string KakaoAppStoreAppleID;
	
	public string JapanGooglePlayApiPublicKey;
	
	public static ObscuredString GOOGLE_APP_ID;
	public static ObscuredString KAKAO_CLIENT_ID;
	public static ObscuredString KAKAO_SDK_VER;
	public static ObscuredString JAPAN_GAPK;
	
	/// <summary>
	/// Unity runs Awake before any Start, so the settings loaded here are in place when SDK setup
	/// later reads the language from them.
	/// </summary>
	void Awake()
	{
		GOOGLE_APP_ID = GoogleAppID;
		KAKAO_CLIENT_ID = KakaoClientID;
		KAKAO_SDK_VER = KakaoSDKVer;
		
		SystemSettingMgr.Load();
		
		Localization.loadFunction = new Localization.LoadFunction(Localization.CustomLoadFunction);
		LocalizationSound.loadFunction = new LocalizationSound.LoadFunction(LocalizationSound.CustomLoadFunction);
	}
	
	// Use this for initialization
	void Start () 
	{
		SDKInitForActoz();
	}
	
	private void SDKInitForActoz()
	{
		// Android-only store, payment and language settings are assigned on the manager before the
		// core init call below in the same method; the language is mapped from the ISO 639-1 code
		// loaded in Awake.
		if (Application.platform == RuntimePlatform.Android)
		{
			ActozSDKAndroidManager.instance.GAME_ID = "YOUR_GAME_ID";
			ActozSDKAndroidManager.instance.actozPlatformId = ActozCommon.GamePlatformId.actoz;
			ActozSDKAndroidManager.instance.PUBLISH_ID = 0;
			ActozSDKAndroidManager.instance.IS_DEBUG = false;
			ActozSDKAndroidManager.instance.IS_LIVE = true;
			ActozSDKAndroidManager.instance.actozLanguage = Util.GetActozLanguageFromIOS639_1(SystemSettingMgr.languageISO639_1);
			ActozSDKAndroidManager.instance.MarketId = ActozCommon.GameMarketId.GOOGLE_PLAY;
			ActozSDKAndroidManager.instance.payMarketId  = ActozCommon.PayMarketId.GOOGLE_PLAY;
			ActozSDKAndroidManager.instance.GooglePlayIsTestPay = false;		// Google Play : true or false
			ActozSDKAndroidManager.instance.TStoreIsTestPay = false;			// false 로 고정
			ActozSDKAndroidManager.instance.NStoreIsTestPay = false;			// false 로 고정
		}
		
		// Init shared by both mobile platforms; in the editor and on other platforms only the
		// analytics call at the end of this method runs.
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Actoz.ActozSDK.Core.initCore();
			ActozSDKiOSManager.instance.gameObject.GetComponent<ActozSDKiOSEventListener>().setListener(new P3ActozSDKListener());
			Actoz.ActozSDK.InGameSP.initFloatingMenu(0, 70);
			Actoz.ActozSDK.Pay.initPay();
		}
		
		if (Application.platform == RuntimePlatform.Android)
		{
			Actoz.ActozSDK.InGameSP.initExitPopup();
		}
		
		if (Application.platform == RuntimePlatform.Android)
		{
			Partytrack.start(PartyTrackID, PartyTrackKey);
			AndroidManager.GetInstance().CallAdPickAdvertiserInit();
		}
		
		P3FlurryAnalytics.Instance.Init();
	}
}
