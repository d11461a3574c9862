/*
 * Drives the shop panel, the starter-package popup, the event shop and the main scene's event
 * banners, and checks labels, images and the resulting currencies, inventory and heroes. Server
 * requests show in the log as "GameServer: Req... -> result". A store payment is made by setting
 * the payment SDK's testPaid flag and calling Purchase. Message reads the title and text of the
 * popup a result opens, and most failures are checked through it.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The shop panel, the starter package popup and the event notice's banners, run from a scene as
// the start loads them, over the shipped tables and user data, their requests answered by the
// game-server stand-in.
public class ShopEventTests : GameTest
{
	public ShopEventTests()
	{
		// English is loaded through the game's own load function, so messages compare with the
		// English text below.
		Localization.language = "English";
		Localization.loadFunction = Localization.CustomLoadFunction;
		// The billing manager's private static init flag is cleared by reflection, since GameTest
		// restores only P3GlobalDatas and the starter-package test calls Init itself.
		typeof(P3InAppBillingMgr).GetField("_isInited", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
	}

	static string Text(string path)
	{
		return GameObject.Find(path).GetComponent<UILabel>().text;
	}

	static string Image(string path)
	{
		// The texture name, with its file extension, tells which image a banner shows.
		return GameObject.Find(path + "/textureNotice").GetComponent<UITexture>().mainTexture.name;
	}

	static string Message()
	{
		return Text("LabelTitle") + " / " + Text("LabelMessage");
	}

	[Fact]
	public void ShopShowsACardPerRowWithItsPriceAndRibbonAndACardBuysItsRowFromTheServer()
	{
		UnityHost.LoadScene(typeof(PanelShopMgr), 1);
		UnityHost.Frames(10);
		// Nine rows of the shop table become nine cards under the grid.
		Assert.Equal(9, GameObject.Find("gridShopItem").transform.childCount);
		// Card 2 is a cash item: its name, store price and ribbon bonus in one string.
		Assert.Equal("Jewels +500 $4.99 +50", Text("ShopItem2/labelName") + " " + Text("ShopItem2/labelButtonCash") + " " + Text("ShopItem2/labelRibbon"));
		Assert.Equal("BG_ShopCard02", GameObject.Find("ShopItem2/spriteBG").GetComponent<UISprite>().spriteName);
		Assert.Equal("Gold +10,000 50", Text("ShopItem3/labelName") + " " + Text("ShopItem3/labelButtonJewel"));
		// Card 1 has no ribbon, so its ribbon object is absent.
		Assert.Null(GameObject.Find("ShopItem1/goRibbon"));
		Assert.Equal("바스티안", Text("ShopItem5/scriptHeroIconMgr/labelName"));
		Assert.Equal("Saved DP 40 +28", Text("ShopItem4/labelName") + " " + Text("ShopItem4/labelButtonDPCharge"));

		// Card 3 sells 10,000 gold for 50 jewels; after the server's OK the jewels stand at 50 and
		// the gold at 17,000.
		UnityHost.Send("ShopItem3", "OnClicked_Button", null);
		UnityHost.Frames(3);
		Assert.Contains("GameServer: ReqShopBuy 3 -> OK", Log.ToString());
		Assert.Equal(50, P3GameMgr.Instance.iJewel);
		Assert.Equal(17000, P3GameMgr.Instance.iGold);
		Assert.Equal("Notice / The purchase is complete.", Message());

		UnityHost.Send("ShopItem4", "OnClicked_Button", null);
		UnityHost.Frames(3);
		Assert.Equal("Saved DP 12 +0", Text("ShopItem4/labelName") + " " + Text("ShopItem4/labelButtonDPCharge"));

		UnityHost.Send("ShopItem5", "OnClicked_Button", null);
		UnityHost.Frames(3);
		// Card 5 cannot be paid for yet, and the failed buy leaves the jewels at 50.
		Assert.Equal("The purchase failed / You do not have enough to pay for it.", Message());
		Assert.Equal(50, P3GameMgr.Instance.iJewel);
	}

	[Fact]
	public void ABoughtHeroOrItemLandsAsItsRowNamesItAndAHeroIsNotSoldTwice()
	{
		Application.platform = RuntimePlatform.Android;
		UnityHost.LoadScene(typeof(PanelShopMgr), 1);
		UnityHost.Frames(10);
		// A paid store purchase of jewel_100 comes first, after which card 5, refused in the test
		// above, can be bought.
		Fenvirio.FenvirioSDK.Pay.testPaid = true;
		P3InAppBillingMgr.Instance.Purchase("jewel_100");
		UnityHost.Frames(5);
		P3GameMgr user = P3GameMgr.Instance;
		// The hero count before buying, to show the refused second buy adds none.
		int heroes = user.dicCharacters.Count;

		UnityHost.Send("ShopItem5", "OnClicked_Button", null);
		UnityHost.Frames(3);
		Assert.Equal("Notice / The purchase is complete.", Message());
		// Exactly one character is the hero with table index 2 and is marked new.
		Assert.Equal(1, user.dicCharacters.Values.Count(c => c.tiCharacter != null && c.tiCharacter.index == 2 && c.bNew));
		UnityHost.Send("ShopItem6", "OnClicked_Button", null);
		UnityHost.Frames(3);
		// Card 6 adds an item, leaving two inventory slots with index 1 and 20 jewels.
		Assert.Equal(new[] { 1, 1 }, user.invenMgr.listItemSlots.Select(i => i.iIndex));
		Assert.Equal(20, user.iJewel);

		UnityHost.Send("ShopItem5", "OnClicked_Button", null);
		UnityHost.Frames(3);
		// The second buy of the hero card is refused as the hero is owned, and the count stays one
		// above the start.
		Assert.Equal("The purchase failed / You already have this hero.", Message());
		Assert.Equal(heroes + 1, user.dicCharacters.Count);
	}

	[Fact]
	public void TheEventShopTradesEventPointsForAnOffersRewardAndRefusesWhenThePointsAreShort()
	{
		MainSceneMgr main = (MainSceneMgr)UnityHost.LoadScene(typeof(MainSceneMgr), 1);
		UnityHost.Frames(3);
		// The event banner opens the event shop, whose three offers cost 50, 60 and 200 event
		// points.
		UnityHost.Send("Banner103", "OnClicked_GoEvent", null);
		UnityHost.Frames(10);
		Assert.Equal("50 60 200", Text("EventItem1/labelPT") + " " + Text("EventItem2/labelPT") + " " + Text("EventItem3/labelPT"));

		UnityHost.Send("EventItem1", "OnClicked_Button", null);
		UnityHost.Frames(3);
		// Offer 1 raises the top bar's gold to 6000; offer 2 adds an item with index 2 as the last
		// slot and leaves 10 points.
		Assert.Equal("6000", main.scriptUIMainTopInfoMgr.labelGold.text);
		UnityHost.Send("EventItem2", "OnClicked_Button", null);
		UnityHost.Frames(3);
		Assert.Equal(2, P3GameMgr.Instance.invenMgr.listItemSlots.Last().iIndex);
		Assert.Equal(10, P3GameMgr.Instance.eventDungeonMgr.GetEventPT());

		// Offer 3 needs 200 points against 10, so it is refused and the points stay at 10.
		UnityHost.Send("EventItem3", "OnClicked_Button", null);
		UnityHost.Frames(3);
		Assert.Equal("The event trade failed / Not enough event points.", Message());
		Assert.Equal(10, P3GameMgr.Instance.eventDungeonMgr.GetEventPT());
	}

	[Fact]
	public void StarterPackagesShowPricesSoldOutAndTheResetAndAPackageIsGivenOnlyOnceTheStoreIsPaid()
	{
		Application.platform = RuntimePlatform.Android;
		UIShopStarterPackageMgr popup = (UIShopStarterPackageMgr)UnityHost.LoadScene(typeof(UIShopStarterPackageMgr), 1);
		UnityHost.Frames(30);
		// Entry 0 of each array is skipped; packages 1 to 3 sit at indexes 1 to 3, and package 1
		// also shows an old price.
		Assert.Equal("$4.99 $9.99 $19.99 / $7.45", string.Join(" ", popup.aPriceLabel.Skip(1).Select(l => l.text)) + " / " + popup.aPriceOldLabel[1].text);
		// Package 2 is sold out: its button is off and its sold-out sprite shown.
		Assert.Equal(new[] { true, false, true }, popup.aButtonBuy.Skip(1).Select(b => b.isEnabled));
		Assert.True(popup.aSpriteSoldOut[2].gameObject.activeSelf);
		Assert.Equal("*Each package can be bought once a week. ( 2d 11h 59m left )", popup.labelRechargeMessage.text);
		Assert.True(popup.goUIShopFirstPurchaseEvent.activeSelf);

		popup.OnClicked_BuyPackage2();
		Assert.Equal("Notice / This product can no longer be bought.", Message());
		// Package 1 asks the server first, which answers BUY_ENOUGH_CASH before any store payment,
		// so the buy fails and the button stays on.
		popup.OnClicked_BuyPackage1();
		UnityHost.Frames(3);
		Assert.Contains("GameServer: ReqShopBuy 7 -> BUY_ENOUGH_CASH", Log.ToString());
		Assert.Equal("The purchase failed / You do not have enough to pay for it.", Message());
		Assert.True(popup.aButtonBuy[1].isEnabled);

		// With the init flag cleared in the constructor, Init runs again and a paid package_1
		// store purchase is made; only then does the same button's server buy succeed.
		P3InAppBillingMgr.Instance.Init();
		Fenvirio.FenvirioSDK.Pay.testPaid = true;
		P3InAppBillingMgr.Instance.Purchase("package_1");
		UnityHost.Frames(5);
		popup.OnClicked_BuyPackage1();
		UnityHost.Frames(3);
		// The bought package is then sold out and the first-purchase event is hidden.
		Assert.False(popup.aButtonBuy[1].isEnabled);
		Assert.True(popup.aSpriteSoldOut[1].gameObject.activeSelf);
		Assert.False(popup.goUIShopFirstPurchaseEvent.activeSelf);
	}

	/// <summary>
	/// Each case gives a banner, the main scene's mode after its click, and the message shown when
	/// the banner cannot be used; the NPC message comes with an empty title.
	/// </summary>
	[Theory]
	[InlineData("Banner103", eMainMode.EventShop, null)]
	[InlineData("Banner102", eMainMode.EventGiantBoss, null)]
	[InlineData("Banner105", eMainMode.HeroSummon, null)]
	[InlineData("UseBanner103", eMainMode.EventShop, null)]
	[InlineData("Banner106", eMainMode.Main, "Event over / The event has ended.")]
	[InlineData("UseBanner104", eMainMode.Main, " / The event NPC cannot give a gift.")]
	public void ABannersClickOpensTheScreenOfItsEventAndOneThatCannotBeUsedShowsItsMessage(string banner, eMainMode mode, string message)
	{
		MainSceneMgr main = (MainSceneMgr)UnityHost.LoadScene(typeof(MainSceneMgr), 1);
		UnityHost.Frames(3);
		// In every case, banners 101 and 102 load the giant-boss and summon images.
		Assert.Equal(new[] { "banner_giantboss.png", "banner_summon.png" }, new[] { Image("Banner101"), Image("Banner102") });
		UnityHost.Send(banner, "OnClicked_GoEvent", null);
		Assert.Equal(mode, main.mainSceneMode);
		// Banners that open a screen show no message, so the popup is read only for the refused
		// ones.
		if (message != null)
			Assert.Equal(message, Message());
	}

	[Fact]
	public void SummonGoesToTheServerAndTheBannersImagesFollowTheGiantBoss()
	{
		MainSceneMgr main = (MainSceneMgr)UnityHost.LoadScene(typeof(MainSceneMgr), 1);
		UnityHost.Frames(3);
		Assert.Equal("sub_off.png sub_on.png", Image("UseBanner101") + " " + Image("UseBanner102"));

		// The summon banner asks the server to summon boss 102, leaving 20 event points, after
		// which both use-banner images are on.
		UnityHost.Send("UseBanner102", "OnClicked_GoEvent", null);
		UnityHost.Frames(3);
		Assert.Contains("GameServer: ReqEventDungeonGiantBossSummon 102 -> OK pt 20", Log.ToString());
		Assert.Equal(20, P3GameMgr.Instance.eventDungeonMgr.GetEventPT());
		Assert.Equal("sub_on.png sub_on.png", Image("UseBanner101") + " " + Image("UseBanner102"));

		// The summoned boss is open: the summon banner enters it.
		UnityHost.Send("UseBanner102", "OnClicked_GoEvent", null);
		Assert.Equal(eMainMode.EventGiantBoss, main.mainSceneMode);
		// Entering the boss also sets the global tower type to the event giant tower.
		Assert.Equal(eTowerType.EventGiant, P3GlobalDatas.currTowerType);

		P3EventGiantBoss boss = P3GameMgr.Instance.eventgiantBossMgr.eventGiantBoss;
		// With all three HP values at 0, the redrawn banners show both images off.
		boss.hp1 = boss.hp2 = boss.hp3 = 0;
		main.scriptUIEventNotice.UpdateBannerInfo();
		UnityHost.Frames(2);
		Assert.Equal("sub_off.png sub_off.png", Image("UseBanner101") + " " + Image("UseBanner102"));

		// A second summon sent straight to the controller is refused, as 20 points are not enough.
		P3NetworkMgr.Instance.controller.ReqEventDungeonGiantBossSummon(102);
		UnityHost.Frames(3);
		Assert.Equal("The giant boss summon failed / Not enough event points.", Message());
	}
}
