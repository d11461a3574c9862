/*
 * Runs the SDK sample scenes and the sample listener, and checks mostly through the log lines each
 * call writes. It covers whether sample buttons reach the SDK, whether the registered listener
 * receives the SDK's callbacks, and how the auth-init result decides certification.
 */
using UnityEngine;
using Xunit;

// The Actoz SDK's sample screens, against the SDK's stand-in.
public class SdkSampleTests : GameTest
{
	/// <summary>
	/// Puts a new sample listener on the manager's event-listener component, so the callbacks in a
	/// test reach this instance.
	/// </summary>
	static ActozSDKiOSSampleListener Register()
	{
		ActozSDKiOSSampleListener listener = new ActozSDKiOSSampleListener();
		ActozSDKiOSManager.instance.GetComponent<ActozSDKiOSEventListener>().setListener(listener);
		return listener;
	}

	[Fact]
	public void HomeButtonsReachTheSdkAndItsListenerIsTheOneAnswered()
	{
		UnityHost.LoadScene(typeof(Home), 1);
		UnityHost.Frame();
		UnityHost.Click("Setting");
		UnityHost.Frame();
		UnityHost.Click("initCore");
		UnityHost.Frame();
		Actoz.ActozSDK.InGame.showAgreement();
		// A closeView message sent to the manager object reaches the listener as
		// onAgreementClosed, logged after the SDK's own line.
		UnityHost.Send("ActozSDKiOSManager", "closeView", null);
		// Carriage returns are removed so the expected lines joined by newlines match on any
		// platform.
		Assert.Contains("ActozSDK.Setting.showSetting(1, 데모(세로), YOUR_APP_ID, YOUR_FACEBOOK_APP_ID, YOUR_GOOGLE_CLIENT_ID.apps.googleusercontent.com)\nActozSDK.Core.initCore()\nActozSDK.InGame.showAgreement()\nActozSDK: closeView\nActozSDKiOSSampleListener : onAgreementClosed", Log.ToString().Replace("\r", ""));
	}

	[Fact]
	public void PushRegistersTheTokenThroughTheListenerThatHomeRegisteredThenDeletesIt()
	{
		UnityHost.LoadScene(typeof(Home), 1);
		UnityHost.Frame();
		UnityHost.Click("Push");
		// PushSample is the loaded level only after two frames have run since the click.
		UnityHost.Frames(2);
		Assert.Equal("PushSample", Application.loadedLevelName);
		UnityHost.Click("Register Push");
		UnityHost.Frame();
		// The token is read back from the SDK after registering, so the test does not depend on
		// its value.
		string token = Actoz.ActozSDK.Push.pushToken;
		Assert.Contains("ActozSDKiOSSampleListener : onPushApnsSuccess\npushToken : " + token, Log.ToString().Replace("\r", ""));
		UnityHost.Click("Delete Push");
		UnityHost.Frame();
		// Deleting registers the same token again with 0 as the second argument, as the log line
		// shows.
		Assert.Contains("ActozSDK.Push.registerActozPush(" + token + ", 0)", Log.ToString());
	}

	/// <summary>
	/// Each case is a button on the in-game sample and the log line its click writes; Quit loads
	/// the home sample level.
	/// </summary>
	[Theory]
	[InlineData("Banner(F3)", "ActozSDK.InGame.showFullBanner(F3)")]
	[InlineData("Customer", "ActozSDK.InGame.showCustomerWebView(http://google.com, Customer Title)")]
	[InlineData("Left Init", "ActozSDK.InGame.initializeFloatingMenu(0, 100)")]
	[InlineData("Quit", "LoadLevel: HomeSample")]
	public void InGameSampleButtonsReachTheSdk(string button, string call)
	{
		UnityHost.LoadScene(typeof(InGameSample), 1);
		UnityHost.Click(button);
		UnityHost.Frame();
		Assert.Contains(call, Log.ToString());
	}

	[Fact]
	public void ActozHomeInitialisesTheAndroidCoreThenLoadsTheSample()
	{
		UnityHost.LoadScene(typeof(ActozHome), 1);
		UnityHost.Frame();
		// A single frame both initialises the Android core and leaves InGameSPSample as the loaded
		// level.
		Assert.Contains("AndroidCoreManager.init()", Log.ToString());
		Assert.Equal("InGameSPSample", Application.loadedLevelName);
	}

	/// <summary>
	/// Only NO,YES skips certification; a certified case ends signed in with login type 3, a
	/// skipped one signed out with 0.
	/// </summary>
	[Theory]
	[InlineData("NO,NO", true)]
	[InlineData("YES,YES", true)]
	[InlineData("NO,YES", false)]
	public void OnlyANonGuestActozAccountSkipsCertificationWhichSignsIn(string result, bool certified)
	{
		// The login state is static, so it is reset before each case.
		Actoz.ActozSDK.Auth.IsLogin = false;
		Actoz.ActozSDK.Auth.LoginType = 0;
		Register().onAuthInitSuccess(result);
		Assert.Equal(certified, Log.ToString().Contains("ActozSDK.Auth.checkCertification()"));
		Assert.Equal(certified, Actoz.ActozSDK.Auth.IsLogin);
		Assert.Equal(certified ? 3 : 0, Actoz.ActozSDK.Auth.LoginType);
	}
}
