/*
 * Runs the game's start-up and option screens through UnityHost. Each test sets the platform or
 * the saved settings, loads a scene or prefab by its manager type, and steps frames with Frame or
 * Frames. It then checks component state and the shared Log, where SDK and server calls are
 * recorded as text. Values a manager reads in Start must be set before the first frame, and a
 * toggle's handler must be added before its tap is sent. UnityHost.Reset in the middle of a test,
 * followed by SystemSettingMgr.Load, acts as the next run, so saved settings are read back from
 * storage and not from memory.
 */
using UnityEngine;
using Xunit;

// The game's start-up and its option screens, run from a scene as the start loads them: the SDK
// set-up, the tables, the SDK listeners, the music, the web view and the alarm options.
public class StartupTests : GameTest
{
	[Fact]
	public void StartUpOnAndroidLoadsTheSettingsAndSetsUpEachSdkWithItsValues()
	{
		// The platform is set before the settings load and the scene load so that start-up takes
		// its Android branch, which the pay market checked below depends on.
		Application.platform = RuntimePlatform.Android;
		SystemSettingMgr.Load();
		// Set after Load so it overrides whatever language was saved; start-up then maps it onto
		// the SDK's own language enum, which is checked further down.
		SystemSettingMgr.language = eP3Language.de;

		P3SDKInitMgr init = (P3SDKInitMgr)UnityHost.LoadScene(typeof(P3SDKInitMgr), 1);
		// Both tracking values are set after the scene loads but before its first frame, so Start
		// reads them; they reappear in the logged start call as 1234 and pt-key.
		init.PartyTrackID = 1234;
		init.PartyTrackKey = "pt-key";
		UnityHost.Frame();

		Assert.Equal("YOUR_GAME_ID", ActozSDKAndroidManager.instance.GAME_ID);
		Assert.Equal(ActozCommon.Language.de, ActozSDKAndroidManager.instance.actozLanguage);
		Assert.Equal(ActozCommon.PayMarketId.GOOGLE_PLAY, ActozSDKAndroidManager.instance.payMarketId);
		// The log is read once, after the start frame; each expected call is matched as a
		// substring, so the order of the calls is not checked.
		string log = Log.ToString();
		foreach (string call in new[] { "ActozSDK.Core.initCore()", "ActozSDKiOSEventListener.setListener(P3ActozSDKListener)", "ActozSDK.InGameSP.initExitPopup()",
			"Partytrack.start(1234, pt-key)", "AndroidManager.CallAdPickAdvertiserInit()", "P3FlurryAnalytics.Init()" })
			Assert.Contains(call, log);
		// English is selected only after start-up. A key with a table entry returns its English
		// text, and a key without an entry comes back unchanged even when it carries a translator
		// note.
		SystemSettingMgr.language = eP3Language.en;
		Assert.Equal("Notice", Util.NSL("알림"));
		Assert.Equal("없는 문장", Util.NSL("없는 문장", "a note for translators"));
	}

	[Fact]
	public void ScenarioSceneLoadsTheTablesAndARowReadsBack()
	{
		UnityHost.LoadScene(typeof(ScenarioSceneMgr), 1);
		UnityHost.Frame();
		// The character table loaded during the frame has three rows. Index 2 reads back a row,
		// and index 4, past the rows, returns null instead of throwing.
		Assert.Equal(3, P3TableMgr.Instance.GetCount(eTableType.Character));
		Assert.Equal("바스티안", ((P3TICharacter)P3TableMgr.Instance.GetData(eTableType.Character, 2)).name);
		Assert.Null(P3TableMgr.Instance.GetData(eTableType.Character, 4));
	}

	[Fact]
	public void EachListenerCallbackReachesTheManagerItNames()
	{
		// The listener that P3SDKInitMgr registers with the kit is the game's iOS listener.
		Application.platform = RuntimePlatform.IPhonePlayer;
		// The extra manager types are placed in the same scene, where GameObject.Find locates them
		// by their type names.
		UnityHost.LoadScene(typeof(P3SDKInitMgr), 1, typeof(LoginSceneMgr), typeof(MainSceneMgr));
		LoginSceneMgr login = GameObject.Find("LoginSceneMgr").GetComponent<LoginSceneMgr>();
		MainSceneMgr main = GameObject.Find("MainSceneMgr").GetComponent<MainSceneMgr>();
		UnityHost.Frame();
		// Auth is initialised directly; the listener that start-up registered routes the success
		// to LoginSceneMgr, as the log shows.
		Actoz.ActozSDK.Auth.initAuth();
		Assert.Contains("LoginSceneMgr.onFenvirioInitAuthSuccess", Log.ToString());

		new GameObject("iOS").AddComponent<P3FenvirioSDKiOSListener>();
		// Messages are sent by object name, as a native plugin would send them. Banner argument 5
		// switches the main scene to Option mode, and 2 switches it to Shop.
		UnityHost.Send("iOS", "onBannerClick", "5");
		Assert.Equal(eMainMode.Option, main.mainSceneMode);
		UnityHost.Send("iOS", "onBannerClick", "2");
		Assert.Equal(eMainMode.Shop, main.mainSceneMode);
		UnityHost.Send("iOS", "onFailure", "1");
		Assert.Contains("LoginSceneMgr.onFenvirioFailure 1", Log.ToString());
		UnityHost.Send("iOS", "onPushApnsSuccess", "apns-1");
		// The push token is kept in a static field on the listener base type, so it can be read
		// without any instance.
		Assert.Equal("apns-1", P3FenvirioSDKListener.pushToken);
		UnityHost.Send("iOS", "onPayFailed", "unpaid");
		// The expected text goes through NSL, so the assertion holds whatever language is active.
		Assert.Equal(Util.NSL("결제가 완료되지 않았습니다."), GameObject.Find("LabelMessage").GetComponent<UILabel>().text);

		// The Android SDK calls its listener object by name.
		new GameObject("FenvirioAndroidAuthListener").AddComponent<FenvirioAndroidAuthListener>();
		// Marks a login as in progress. A success clears the flag, stores the raw JSON argument as
		// the login token and logs the in-game login call.
		login.bFenvirioLoginRunning = true;
		UnityHost.Send("FenvirioAndroidAuthListener", "onLoginSuccess", "{\"token\":\"t1\"}");
		Assert.False(login.bFenvirioLoginRunning);
		Assert.Equal("{\"token\":\"t1\"}", login.strLoginToken);
		Assert.Contains("FenvirioAndroidInGameSPManager.login(100001, 100001)", Log.ToString());
		// The login manager is destroyed, and one frame lets the destruction finish. The reboot
		// that follows then goes through the game-server account-change login and, two frames
		// later, loads LoginScene.
		Object.Destroy(login.gameObject);
		UnityHost.Frame();
		UnityHost.Send("FenvirioAndroidAuthListener", "onReboot", "t2");
		UnityHost.Frames(2);
		Assert.Contains("GameServer: ReqPlugLogin (account change) t2 -> SUCCESS", Log.ToString());
		Assert.Equal("LoginScene", Application.loadedLevelName);
	}

	[Fact]
	public void MusicPlaysSwitchesFadesAndItsOnOffSurvivesAReload()
	{
		P3MusicPlayer music = P3MusicPlayer.Instance;
		AudioSource source = music.GetComponent<AudioSource>();
		// On is called before playing, so the source is not muted. A plain PlayMusic loops the
		// battle clip.
		music.On();
		music.PlayMusic(eP3MusicType.Battle);
		Assert.True(source.isPlaying && source.loop);
		Assert.Equal("battle_bgm_01", source.clip.name);

		// The false argument plays the intro once. The queued NextMusic clip takes over after 40
		// frames and loops.
		music.PlayMusic(eP3MusicType.Boss1_Intro, false);
		music.NextMusic(eP3MusicType.Boss1_Loop);
		UnityHost.Frames(40);
		Assert.Equal("battle_bgm_02_loop", source.clip.name);
		Assert.True(source.isPlaying && source.loop);

		music.FadeOut();
		UnityHost.Frames(3);
		// The fade-out runs over frames: after 3 it is between 0.3 and 0.7, and after 8 it rests
		// at 0.2. A fade-in then reaches 0.8 in 8 frames. Volumes are compared to three decimals.
		Assert.InRange(source.volume, 0.3f, 0.7f);
		UnityHost.Frames(5);
		Assert.Equal(0.2f, source.volume, 3);
		music.FadeIn();
		UnityHost.Frames(8);
		Assert.Equal(0.8f, source.volume, 3);

		music.Off();
		Assert.True(source.mute);
		// After Reset a new Instance reads the saved off state, so it reports off and its source
		// starts muted.
		UnityHost.Reset();
		Assert.False(P3MusicPlayer.Instance.IsOn());
		Assert.True(P3MusicPlayer.Instance.GetComponent<AudioSource>().mute);
	}

	[Fact]
	public void TheMainScenesWebViewOpensTheConfiguredPageAndItsCloseShowsTheEventNoticeOnceADay()
	{
		Application.platform = RuntimePlatform.Android;
		MainSceneMgr main = (MainSceneMgr)UnityHost.LoadScene(typeof(MainSceneMgr), 1);
		WebViewMgr web = main.scriptWebViewMgr;
		UIPanel notice = main.scriptUIEventNotice.GetComponent<UIPanel>();
		// This flag gates the daily event notice. It is set before the first frame, in which the
		// main scene opens the web view on the configured news page.
		P3GameMgr.Instance.bFirstAttendance = true;
		UnityHost.Frame();
		Assert.True(web.goCollider.activeSelf);
		Assert.Contains("WebViewObject.LoadURL(" + P3Settings.strNewsPageUrl + ")", Log.ToString());

		// Opened by the help button, the page closes without the notice.
		web.OnClick_HelpWeb();
		UnityHost.Frame();
		// The page closes itself through a Call message with CloseWebView on webViewObject; two
		// frames let the close finish.
		UnityHost.Send("webViewObject", "Call", "CloseWebView");
		UnityHost.Frames(2);
		Assert.False(web.goCollider.activeSelf);
		Assert.Equal(0f, notice.alpha);
		Assert.True(P3GameMgr.Instance.bFirstAttendance);

		// Opened by ActiveWebView, the close shows the notice (alpha 1) and clears the flag.
		web.ActiveWebView();
		UnityHost.Frame();
		UnityHost.Send("webViewObject", "Call", "CloseWebView");
		UnityHost.Frames(2);
		Assert.Equal(1f, notice.alpha);
		Assert.False(P3GameMgr.Instance.bFirstAttendance);

		// The notice is hidden again; with the flag already cleared, a second close leaves it
		// hidden, so it shows once.
		notice.alpha = 0f;
		web.ActiveWebView();
		UnityHost.Frame();
		UnityHost.Send("webViewObject", "Call", "CloseWebView");
		UnityHost.Frames(2);
		Assert.Equal(0f, notice.alpha);
	}

	// The panel as its prefab has it: each ON/OFF pair of toggles is a group.
	static PanelAlarmOptionMgr AlarmPanel()
	{
		PanelAlarmOptionMgr panel = (PanelAlarmOptionMgr)UnityHost.LoadScene(typeof(PanelAlarmOptionMgr), 1);
		int group = 0;
		// Each _ON toggle opens a new group number, and an _OFF toggle that comes after it shares
		// that number. For example, a first ON/OFF pair gets 1 and 1, and the next pair gets 2 and
		// 2.
		foreach (UIToggle toggle in panel.GetComponentsInChildren<UIToggle>())
			toggle.group = toggle.name.EndsWith("_ON") ? ++group : group;
		// One frame lets the panel set its toggles from the current alarm flags.
		UnityHost.Frame();
		return panel;
	}

	// A tap on the toggle, whose change calls its handler as the panel's prefab wires it.
	static void Tap(PanelAlarmOptionMgr panel, string toggle, string handler)
	{
		// The handler is bound by method name through an EventDelegate. The OnClick message then
		// flips the toggle, whose change invokes the handler.
		GameObject.Find(toggle).GetComponent<UIToggle>().onChange.Add(new EventDelegate(panel, handler));
		UnityHost.Send(toggle, "OnClick", null);
	}

	/// <summary>
	/// Toggle names and handler names differ for the summon and battle rows. The bit is the flag
	/// that pair controls in iAlarm.
	/// </summary>
	[Theory]
	[InlineData("Push", "Push", 64)]
	[InlineData("DP", "DP", 2)]
	[InlineData("BP", "BP", 4)]
	[InlineData("SP", "SP", 8)]
	[InlineData("Jewel_Summon", "Summon_Jewel", 16)]
	[InlineData("Element_Summon", "Summon_Element", 32)]
	[InlineData("Giant_Boss", "Giant_Boss", 128)]
	[InlineData("Battle_End", "Battle", 256)]
	public void EachAlarmToggleChangesItsSavedFlagWhichTheNextRunShows(string toggle, string handler, int bit)
	{
		SystemSettingMgr.Load();
		// 511 has every bit from 1 to 256 set. Turning one alarm off clears only its bit, for
		// example DP: 511 - 2 = 509.
		SystemSettingMgr.iAlarm = 511;
		Tap(AlarmPanel(), "toggleAlarm_" + toggle + "_OFF", "OnClicked_Alarm_" + handler + "_OFF");
		Assert.Equal(511 - bit, SystemSettingMgr.iAlarm);

		// After the reset and reload, the OFF toggle of that pair shows selected and the ON toggle
		// does not. Tapping ON sets the bit again, back to 511.
		UnityHost.Reset();
		SystemSettingMgr.Load();
		PanelAlarmOptionMgr panel = AlarmPanel();
		Assert.True(GameObject.Find("toggleAlarm_" + toggle + "_OFF").GetComponent<UIToggle>().value);
		Assert.False(GameObject.Find("toggleAlarm_" + toggle + "_ON").GetComponent<UIToggle>().value);
		Tap(panel, "toggleAlarm_" + toggle + "_ON", "OnClicked_Alarm_" + handler + "_ON");
		Assert.Equal(511, SystemSettingMgr.iAlarm);
	}

	[Fact]
	public void GlobalOffClearsTheScheduledNoticesAndTellsThePushService()
	{
		Application.platform = RuntimePlatform.Android;
		SystemSettingMgr.Load();
		SystemSettingMgr.iAlarm = 511;
		// The token is set first because the push update call is logged with it. The Android
		// platform is what makes that call happen.
		Fenvirio.FenvirioSDK.Push.pushToken = "token-1";
		PanelAlarmOptionMgr panel = AlarmPanel();
		P3NotificationMgr notification = P3GameMgr.Instance.notification;
		// With all flags set, scheduling queues the DP, BP and SP notices in that order.
		notification.ScheduleNoti();
		Assert.Equal(new[] { "DP", "BP", "SP" }, notification.listScheduled);

		// Global OFF clears the flag, removes every scheduled notice and sends a push update with
		// False. Global ON restores all three notices and sends True.
		Tap(panel, "toggleAlarm_Global_OFF", "OnClicked_Alarm_Global_OFF");
		Assert.False(SystemSettingMgr.bAlarm_Global);
		Assert.Empty(notification.listScheduled);
		Assert.Contains("FenvirioSDK.Push.updateFenvirioPush(token-1, False)", Log.ToString());

		Tap(panel, "toggleAlarm_Global_ON", "OnClicked_Alarm_Global_ON");
		Assert.True(SystemSettingMgr.bAlarm_Global);
		Assert.Equal(3, notification.listScheduled.Count);
		Assert.Contains("FenvirioSDK.Push.updateFenvirioPush(token-1, True)", Log.ToString());

		// Entered from the main menu, the panel slides in from the right; it slides out to the left.
		UnityHost.LoadPrefab(typeof(MainSceneMgr), null);
		panel.Init();
		UnityHost.Frame();
		Assert.InRange(panel.scriptEnterExitMgr.transform.localPosition.x, 1f, 1023f);
		UnityHost.Frames(10);
		Assert.Equal(0f, panel.scriptEnterExitMgr.transform.localPosition.x);
		panel.PanelMoveExit(false, null, null);
		UnityHost.Frames(10);
		Assert.Equal(-1024f, panel.scriptEnterExitMgr.transform.localPosition.x);
		Assert.False(panel.scriptEnterExitMgr.gameObject.activeSelf);
	}
}
