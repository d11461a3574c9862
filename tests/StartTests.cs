/*
 * Runs the start-up scripts from their scenes: the splash fades and skip, sign-in through the SDK
 * and the game server into the main scene, and a refused login. It also covers the main scene's
 * panel switching and going back, plus smaller components: the platform filter, saved settings,
 * the camera shake and the sprite swaps. Most checks read the loaded level name, scene objects,
 * component fields and the log lines the scripts write.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The first scripts, run from a scene as the start loads it.
public class StartTests : GameTest
{
	[Fact]
	public void SplashFadesEachTextureThenLoadsLoginSceneAndATapSkips()
	{
		SplashSceneMgr splash = (SplashSceneMgr)UnityHost.LoadScene(typeof(SplashSceneMgr), 2);
		UnityHost.Frames(15);
		// After 15 frames the first texture is partway through its fade and the second has not
		// begun.
		Assert.InRange(splash.aTextureSplash[0].alpha, 0.3f, 0.7f);
		Assert.Equal(0f, splash.aTextureSplash[1].alpha);

		// A tap hides the current texture at once, and 15 frames later the next one is midway
		// through its fade.
		UnityHost.Send("SplashSceneMgr", "OnClicked_Screen", null);
		Assert.False(splash.aTextureSplash[0].gameObject.activeSelf);
		UnityHost.Frames(15);
		Assert.InRange(splash.aTextureSplash[1].alpha, 0.3f, 0.7f);

		// After the last texture the splash loads the login scene, and its own object is gone.
		UnityHost.Frames(150);
		Assert.Equal("LoginScene", Application.loadedLevelName);
		Assert.Null(GameObject.Find("SplashSceneMgr"));
	}

	[Fact]
	public void TheProgramSignsInThroughTheSdkAndTheGameServerThenLoadsTheMainScene()
	{
		Application.platform = RuntimePlatform.Android;
		// The SDK init and auth-listener scripts are loaded with the splash, so the whole sign-in
		// runs in one scene chain.
		UnityHost.LoadScene(typeof(SplashSceneMgr), 2, typeof(P3SDKInitMgr), typeof(FenvirioAndroidAuthListener));
		UnityHost.Frames(400);
		// The log shows the auth-init result, the login scene's handler, the certification check
		// and the login success in this order.
		Assert.Contains("FenvirioAndroidAuthListener.onInitAuthSuccess :false,false\nLoginSceneMgr.onFenvirioInitAuthSuccess guest False, Fenvirio False\nFenvirioSDK.Auth.checkCertification()\nFenvirioAndroidAuthListener.onLoginSuccess : fenvirio-token-", Log.ToString().Replace("\r", ""));
		// The token ends in varying digits, so a pattern is matched.
		Assert.Matches("GameServer: ReqPlugLogin fenvirio-token-\\d+ -> SUCCESS", Log.ToString());
		Assert.Equal("MainScene", Application.loadedLevelName);
		Assert.NotNull(GameObject.Find("MainSceneMgr"));
	}

	[Fact]
	public void ARefusedLoginShowsWhyAndTheLoginSceneStays()
	{
		UnityHost.LoadScene(typeof(LoginSceneMgr), 1);
		UnityHost.Frames(2);
		// Loading the login scene on its own starts no auth init.
		Assert.DoesNotContain("onInitAuthSuccess", Log.ToString());
		// An empty token is sent as the login result; the server answers INVALID_PARAM, the
		// message label explains, and no level is loaded.
		UnityHost.Send("LoginSceneMgr", "onFenvirioLoginSuccess", "");
		UnityHost.Frames(3);
		Assert.Contains("GameServer: ReqPlugLogin  -> INVALID_PARAM", Log.ToString());
		Assert.Equal("게임서버에 로그인할 수 없습니다.", GameObject.Find("LabelMessage").GetComponent<UILabel>().text);
		Assert.Equal(string.Empty, Application.loadedLevelName);
	}

	[Fact]
	public void TheMainScenesHandlersOpenTheirPanelsAndLeaveTheOneBefore()
	{
		SystemSettingMgr.Load();
		// The value set here is the one the settings test reads back after turning the DP alarm
		// off, so the option panel shows DP off and BP on.
		SystemSettingMgr.iAlarm = 511 - 2;
		MainSceneMgr main = (MainSceneMgr)UnityHost.LoadScene(typeof(MainSceneMgr), 1);
		Assert.False(main.scriptPanelShopMgr.gameObject.activeSelf);
		UnityHost.Send("MainSceneMgr", "OnClicked_MenuButton_Friend", null);
		UnityHost.Frames(30);
		UnityHost.Send("MainSceneMgr", "OnClicked_MenuButton_Shop", null);
		UnityHost.Frames(5);
		// The shop, opened after the friend panel, fills its grid with nine cards.
		Assert.Equal(9, main.scriptPanelShopMgr.gridShopItem.transform.childCount);

		UnityHost.Send("MainSceneMgr", "OnClicked_MenuButton_Option", null);
		UnityHost.Frames(10);
		// Opening the options closes the shop.
		Assert.False(main.scriptPanelShopMgr.gameObject.activeSelf);
		Assert.Equal(new[] { true, false, true }, new[] { main.scriptPanelAlarmOptionMgr.toggleAlarm_DP_OFF.value, main.scriptPanelAlarmOptionMgr.toggleAlarm_DP_ON.value, main.scriptPanelAlarmOptionMgr.toggleAlarm_BP_ON.value });

		// The event banner opens the tower panel, which asks the server for tower 1 area 1, and
		// the options panel closes.
		UnityHost.Send("Banner102", "OnClicked_GoEvent", null);
		UnityHost.Frames(40);
		Assert.True(main.scriptPanelTowerMgr.gameObject.activeSelf);
		Assert.Contains("GameServer: ReqDungeonFloorList tower 1 area 1", Log.ToString());
		Assert.False(main.scriptPanelAlarmOptionMgr.gameObject.activeSelf);

		// Going back returns to the option mode and its panel and closes the tower.
		UnityHost.Send("MainSceneMgr", "OnClicked_PrevPanel", null);
		UnityHost.Frames(20);
		Assert.Equal(eMainMode.Option, main.mainSceneMode);
		Assert.True(main.scriptPanelAlarmOptionMgr.gameObject.activeSelf);
		Assert.False(main.scriptPanelTowerMgr.gameObject.activeSelf);

		// The battle-ready step of a chosen floor stands over the tower; another floor chosen under
		// it keeps the tower as the panel to go back to.
		UnityHost.Send("MainSceneMgr", "OnClicked_PrevPanel", null);
		UnityHost.Frames(40);
		UnityHost.Send("FloorObj004_014/buttonEnter", "OnClick", null);
		UnityHost.Frames(40);
		Assert.Equal(eMainMode.BattleReady, main.mainSceneMode);
		Assert.True(main.scriptPanelTowerMgr.gameObject.activeSelf);
		UnityHost.Send("FloorObj002_012/buttonEnter", "OnClick", null);
		// The second floor's click shows only through its log line, with floor 12.
		Assert.Contains("OnClicked_Floor : 12", Log.ToString());
		UnityHost.Send("MainSceneMgr", "OnClicked_PrevPanel", null);
		UnityHost.Frames(20);
		// Going back from battle-ready returns to the event giant-boss mode with the tower still
		// shown.
		Assert.Equal(eMainMode.EventGiantBoss, main.mainSceneMode);
		Assert.True(main.scriptPanelTowerMgr.gameObject.activeSelf);

		// The friend screen opened again shows its rows.
		UnityHost.Send("MainSceneMgr", "OnClicked_MenuButton_Friend", null);
		UnityHost.Frames(30);
		// The friend panel, reopened after the other panels, builds its three rows again and the
		// tower closes.
		Assert.Equal("Mira Rowan Tobin", string.Join(" ", main.scriptPanelFriendMgr.GetComponentsInChildren<UIFriendListObjMgr>().Select(row => row.labelName.text)));
		Assert.False(main.scriptPanelTowerMgr.gameObject.activeSelf);
	}

	[Theory]
	[InlineData(RuntimePlatform.Android, true)]
	[InlineData(RuntimePlatform.IPhonePlayer, false)]
	public void ObjectIsKeptOnlyOnItsOwnPlatform(RuntimePlatform platform, bool kept)
	{
		// The platform is set before the scene loads; the object survives on Android and is
		// removed on iPhone.
		Application.platform = platform;
		UnityHost.LoadScene(typeof(UtilDestroyByPlatform), 1);
		UnityHost.Frame();
		Assert.Equal(kept, GameObject.Find("UtilDestroyByPlatform") != null);
	}

	[Fact]
	public void SettingsAreReadBackFromPlayerPrefsAfterAReload()
	{
		SystemSettingMgr.Load();
		SystemSettingMgr.bAlarm_DP = false;
		SystemSettingMgr.bAlarm_Push = true;
		SystemSettingMgr.bFPSDown = true;
		SystemSettingMgr.language = eP3Language.fr;
		// Setting the language also switches Localization at once.
		Assert.Equal("fr", Localization.language);

		// After Reset, Load reads the values back from the PlayerPrefs file GameTest set for this
		// process.
		UnityHost.Reset();
		SystemSettingMgr.Load();
		Assert.False(SystemSettingMgr.bAlarm_DP);
		Assert.True(SystemSettingMgr.bAlarm_Push && SystemSettingMgr.bAlarm_BP);
		// The BP alarm was left on, and with the DP alarm off the stored alarm value reads 511 -
		// 2.
		Assert.Equal(511 - 2, SystemSettingMgr.iAlarm);
		Assert.Equal(eP3Language.fr, SystemSettingMgr.language);
		SystemSettingMgr.UpdateFPS();
		// With FPS-down on, UpdateFPS sets a target of 30 frames per second.
		Assert.Equal(30, Application.targetFrameRate);
	}

	[Fact]
	public void ShakeSwitchesTheCameraOffAndBackOn()
	{
		UnityHost.LoadScene(typeof(cameraShake), 1);
		UnityHost.Frame();
		RtsCamera rts = Camera.main.GetComponent<RtsCamera>();
		// Shake turns the RTS camera off at once, the object is rotated by the next frame, and the
		// camera is back on within eight more frames.
		UnityHost.Send("cameraShake", "Shake", null);
		Assert.False(rts.enabled);
		UnityHost.Frame();
		Assert.NotEqual(Quaternion.identity, GameObject.Find("cameraShake").transform.rotation);
		UnityHost.Frames(8);
		Assert.True(rts.enabled);
	}

	[Fact]
	public void SwapGivesEachSpriteARandomNameOfTheWholeListAndScalesItUp()
	{
		SwapTextures swap = (SwapTextures)UnityHost.LoadScene(typeof(SwapTextures), 3);
		swap.bRandScaleUp = true;
		UnityHost.Send("SwapTextures", "SwapTexture", null);
		// With random scale-up on, one swap scales sprite 0 to between 1.3 and 1.6.
		Assert.InRange(swap.sprites[0].transform.localScale.x, 1.3f, 1.6f);
		System.Collections.Generic.HashSet<string> seen = new System.Collections.Generic.HashSet<string>();
		for (int i = 0; i < 20; i++)
		{
			UnityHost.Send("SwapTextures", "SwapTexture", null);
			foreach (UISprite sprite in swap.sprites)
				seen.Add(sprite.spriteName);
		}
		// Over twenty more swaps the sprites must use every name in the list and no other.
		Assert.True(seen.SetEquals(swap.spritenames));
	}

	[Fact]
	public void SpriteFlipBookChangesTheSpriteNameOverTime()
	{
		GameObject go = new GameObject("flipbook");
		// The object stays inactive while the components are added, so the names are set before
		// the flip book first runs.
		go.SetActive(false);
		UISprite sprite = go.AddComponent<UISprite>();
		go.AddComponent<SpriteSwapTexture>().spritenames = new[] { "a", "b", "c" };
		go.SetActive(true);

		UnityHost.Frames(3);
		// Every three frames the sprite moves to the next name, wrapping from c back to a.
		Assert.Equal("b", sprite.spriteName);
		UnityHost.Frames(3);
		Assert.Equal("c", sprite.spriteName);
		UnityHost.Frames(3);
		Assert.Equal("a", sprite.spriteName);
	}
}
