// Plain stand-in for the Fenvirio SDK (the Actoz kit under another name): each call is logged.
// Auth answers the game's listener on a later frame as the device's SDK does: on Android by
// UnitySendMessage to the FenvirioAndroidAuthListener object, on iOS through the
// ActozSDKiOSInterface registered with ActozSDKiOSManager; a desktop player has no SDK, and
// nothing answers there. Auth starts not signed in; the certification screen signs in as a guest
// with a token made here.
// Pay answers on a later frame as the SDK answers Unity, by UnitySendMessage to the listener
// object named in the call (onPaySuccess with the store's receipt, or onPayFailed). It always
// answers unpaid; only a test's own call (Pay.testPaid) makes the next answer paid, with a
// receipt naming the product and the key (developer payload) it was bought with.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Fenvirio.FenvirioSDK
{
	static class Calls
	{
		internal static void Log(string call, params object[] args)
		{
			Debug.Log("FenvirioSDK." + call + "(" + string.Join(", ", args) + ")");
		}
	}

	public static class Auth
	{
		public static bool IsLogin, isGuest, isFenvirio;
		public static int LoginType;
		// The sign-in kind: "0" before any sign-in, "3" once signed in as a guest.
		static string loginInfo = "0";
		static int tokens;

		public static object requestLoginInfo() { return loginInfo; }

		public static void initAuth()
		{
			Calls.Log("Auth.initAuth");
			Answers.Listener("onInitAuthSuccess", "false,false", l => l.onAuthInitSuccess("NO,NO"));
		}

		public static void checkCertification()
		{
			Calls.Log("Auth.checkCertification");
			loginInfo = "3";
			string token = "fenvirio-token-" + ++tokens;
			Answers.Listener("onLoginSuccess", token, l => l.onLoginSuccess(token));
		}
	}

	public static class InGame
	{
		public static void showFloatingMenu() { Calls.Log("InGame.showFloatingMenu"); }
		public static void hideFloatingMenu() { Calls.Log("InGame.hideFloatingMenu"); }
		public static void initializeFloatingMenu(int side, int y) { Calls.Log("InGame.initializeFloatingMenu", side, y); }
		public static void requestFloatingMenuInfo() { Calls.Log("InGame.requestFloatingMenuInfo"); }
	}

	public static class Push
	{
		public static string pushToken;

		public static void updateFenvirioPush(string token, bool enable) { Calls.Log("Push.updateFenvirioPush", token, enable); }
	}

	public static class Pay
	{
		public static bool testPaid;
		static int orders;

		public static void requestPay(string productId, string developerPayload, string listenerObject)
		{
			Calls.Log("Pay.requestPay", productId, developerPayload, listenerObject);
			bool paid = testPaid;
			testPaid = false;
			string receipt = "{\"orderId\":\"FV." + ++orders + "\",\"productId\":\"" + productId + "\",\"developerPayload\":\"" + developerPayload + "\"}";
			Answers.Later(() =>
			{
				Debug.Log("FenvirioSDK: pay " + productId + (paid ? " paid" : " unpaid"));
				Answers.SendTo(listenerObject, paid ? "onPaySuccess" : "onPayFailed", paid ? receipt : "unpaid");
			});
		}
	}

	// Runs the SDK's answers in a later frame.
	class Answers : MonoBehaviour
	{
		static Answers runner;
		readonly List<Action> queue = new List<Action>();

		internal static void Later(Action answer)
		{
			if (runner == null)
			{
				GameObject go = new GameObject("FenvirioSDK");
				runner = go.AddComponent<Answers>();
				DontDestroyOnLoad(go);
			}
			runner.queue.Add(answer);
		}

		// UnitySendMessage: the method of the object of that name.
		internal static void SendTo(string objectName, string method, string value)
		{
			GameObject listener = GameObject.Find(objectName);
			if (listener == null)
				Debug.Log("FenvirioSDK: no object " + objectName + " for the answer");
			else
				listener.SendMessage(method, value);
		}

		internal static void Listener(string androidMethod, string androidValue, Action<ActozSDKiOSInterface> ios)
		{
			if (Application.platform == RuntimePlatform.Android)
				Later(() => SendTo("FenvirioAndroidAuthListener", androidMethod, androidValue));
			else if (Application.platform == RuntimePlatform.IPhonePlayer)
				Later(() => ActozSDKiOSManager.Answer(ios));
		}

		void Update()
		{
			foreach (Action answer in queue.ToArray())
			{
				queue.Remove(answer);
				answer();
			}
		}
	}
}

public class AndroidAuthManager
{
	static readonly AndroidAuthManager _instance = new AndroidAuthManager();

	public static AndroidAuthManager getInstance() { return _instance; }

	// The signed-in user's number and kind (1: guest) as the Android SDK reports them.
	public string getUserNo() { return "100001"; }
	public int getUserType() { return 1; }
}

public class FenvirioAndroidInGameSPManager
{
	static readonly FenvirioAndroidInGameSPManager _instance = new FenvirioAndroidInGameSPManager();

	public static FenvirioAndroidInGameSPManager getInstance() { return _instance; }

	public void login(string userNo, string userId) { Debug.Log("FenvirioAndroidInGameSPManager.login(" + userNo + ", " + userId + ")"); }
	public void logout() { Debug.Log("FenvirioAndroidInGameSPManager.logout()"); }
}
