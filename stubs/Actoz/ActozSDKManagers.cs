// Plain stand-in for the Actoz SDK's Unity side: the iOS manager object with its event listener,
// where the game registers its ActozSDKiOSInterface, and the Android managers that take the SDK's
// settings. `send ActozSDKiOSManager closeView` closes the web view or agreement that is open.
using System;
using UnityEngine;

public interface ActozSDKiOSInterface
{
	void onUnityPause(string result);
	void onChangeLanguageSuccess();
	void onAuthInitSuccess(string result);
	void onAuthInitFailed();
	void onLoginSuccess(string result);
	void onReboot(string data);
	void onlogoutSuccess();
	void onFailure(string result);
	void onAgreementClosed(string orientation);
	void onWebViewClosed(string orientation);
	void onBannerClick(string json);
	void onFloatingSuccess();
	void onFloatingFailure();
	void onPaySuccess(string payInfo);
	void onPayFailed(string error);
	void onPushApnsSuccess(string pushToken);
	void onPushReceive(string data);
}

public class ActozSDKiOSEventListener : MonoBehaviour
{
	internal ActozSDKiOSInterface listener;

	public void setListener(ActozSDKiOSInterface listener)
	{
		Debug.Log("ActozSDKiOSEventListener.setListener(" + listener.GetType().Name + ")");
		this.listener = listener;
	}
}

public class ActozSDKiOSManager : MonoBehaviour
{
	internal const string orientation = "portrait";
	static ActozSDKiOSManager _instance;
	internal Action<ActozSDKiOSInterface> onClose;

	public static ActozSDKiOSManager instance
	{
		get
		{
			if (_instance == null)
			{
				GameObject go = new GameObject("ActozSDKiOSManager");
				_instance = go.AddComponent<ActozSDKiOSManager>();
				go.AddComponent<ActozSDKiOSEventListener>();
				DontDestroyOnLoad(go);
			}
			return _instance;
		}
	}

	internal static void Answer(Action<ActozSDKiOSInterface> callback)
	{
		ActozSDKiOSInterface listener = instance.GetComponent<ActozSDKiOSEventListener>().listener;
		if (listener == null)
			Debug.Log("ActozSDK: no listener is registered for the answer");
		else
			callback(listener);
	}

	void closeView()
	{
		Action<ActozSDKiOSInterface> callback = onClose;
		onClose = null;
		Debug.Log("ActozSDK: closeView");
		if (callback != null)
			Answer(callback);
	}
}

public class AndroidCoreManager
{
	static readonly AndroidCoreManager _instance = new AndroidCoreManager();

	public static AndroidCoreManager getInstance() { return _instance; }

	public void init() { Debug.Log("AndroidCoreManager.init()"); }
}

public class ActozSDKAndroidManager
{
	public static readonly ActozSDKAndroidManager instance = new ActozSDKAndroidManager();

	public string GAME_ID;
	public ActozCommon.GamePlatformId actozPlatformId;
	public int PUBLISH_ID;
	public bool IS_DEBUG, IS_LIVE;
	public ActozCommon.Language actozLanguage;
	public ActozCommon.GameMarketId MarketId;
	public ActozCommon.PayMarketId payMarketId;
	public bool GooglePlayIsTestPay, TStoreIsTestPay, NStoreIsTestPay;
}

public static class ActozCommon
{
	public enum GamePlatformId { actoz }
	public enum GameMarketId { GOOGLE_PLAY }
	public enum PayMarketId { GOOGLE_PLAY }
	public enum Language { ko, en, zh, ja, ar, fr, de, it, pt, es }
}
