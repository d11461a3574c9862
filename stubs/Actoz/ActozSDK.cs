// Plain stand-in for the Actoz SDK's calls (sign-in, pay, push, web views, floating menu): each call
// is logged, and the calls the SDK answers are answered through the listener registered with
// ActozSDKiOSManager's ActozSDKiOSEventListener.
using UnityEngine;

namespace Actoz.ActozSDK
{
	static class Calls
	{
		internal static void Log(string call, params object[] args)
		{
			Debug.Log("ActozSDK." + call + "(" + string.Join(", ", args) + ")");
		}
	}

	public static class Core
	{
		public static void initCore() { Calls.Log("Core.initCore"); }
	}

	public static class Setting
	{
		public static void showSetting(string gameId, string title, string appId, string facebookAppId, string googleClientId)
		{
			Calls.Log("Setting.showSetting", gameId, title, appId, facebookAppId, googleClientId);
		}
	}

	public static class Auth
	{
		public static bool isGuest, isActoz, IsLogin;
		public static int LoginType;
		// The SDK's sign-in: "0" before any, "3" once signed in as a guest.
		static string loginInfo = "0";

		public static object requestLoginInfo() { return loginInfo; }

		public static void initAuth()
		{
			Calls.Log("Auth.initAuth");
			ActozSDKiOSManager.Answer(l => l.onAuthInitSuccess(loginInfo == "3" ? "YES,NO" : "NO,NO"));
		}

		// The certification screen signs in as a guest.
		public static void checkCertification()
		{
			Calls.Log("Auth.checkCertification");
			loginInfo = "3";
			ActozSDKiOSManager.Answer(l => l.onLoginSuccess(loginInfo));
		}
	}

	public static class InGame
	{
		public static void showFullBanner(string type) { Calls.Log("InGame.showFullBanner", type); }
		public static void showEventWebView(string url) { ShowWebView("InGame.showEventWebView", url); }
		public static void showNoticeWebView() { ShowWebView("InGame.showNoticeWebView"); }
		public static void showCustomerWebView(string url, string title) { ShowWebView("InGame.showCustomerWebView", url, title); }
		public static void showCouponWebView() { ShowWebView("InGame.showCouponWebView"); }
		public static void showVipWebView() { ShowWebView("InGame.showVipWebView"); }

		static void ShowWebView(string call, params object[] args)
		{
			Calls.Log(call, args);
			ActozSDKiOSManager.instance.onClose = l => l.onWebViewClosed(ActozSDKiOSManager.orientation);
		}

		public static void showAgreement()
		{
			Calls.Log("InGame.showAgreement");
			ActozSDKiOSManager.instance.onClose = l => l.onAgreementClosed(ActozSDKiOSManager.orientation);
		}

		public static void removeAgreementInfo() { Calls.Log("InGame.removeAgreementInfo"); }
		public static void initializeFloatingMenu(int side, int y) { Calls.Log("InGame.initializeFloatingMenu", side, y); }
		public static void showFloatingMenu() { Calls.Log("InGame.showFloatingMenu"); }
		public static void hideFloatingMenu() { Calls.Log("InGame.hideFloatingMenu"); }
		public static void requestFloatingMenuInfo() { Calls.Log("InGame.requestFloatingMenuInfo"); }
	}

	public static class InGameSP
	{
		public static void initFloatingMenu(int side, int y) { Calls.Log("InGameSP.initFloatingMenu", side, y); }
		public static void initExitPopup() { Calls.Log("InGameSP.initExitPopup"); }
	}

	public static class Pay
	{
		public static void initPay() { Calls.Log("Pay.initPay"); }
	}

	public static class Push
	{
		public static string pushToken;
		static int tokens;

		// The device token that registration makes is answered to the listener, which keeps it.
		public static void registerApns()
		{
			string token = "apns-device-token-" + ++tokens;
			Calls.Log("Push.registerApns");
			Debug.Log("ActozSDK: registered device token " + token);
			ActozSDKiOSManager.Answer(l => l.onPushApnsSuccess(token));
		}

		public static void registerActozPush(string token, string flag) { Calls.Log("Push.registerActozPush", token, flag); }
	}
}
