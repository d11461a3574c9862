using System.Reflection;
using dralelor;
using ExitGames.Client.Photon;
using nordevex;
using UnityEngine;
using Xunit;

// In-app purchase: the billing manager over the network path (controller, Photon, the game-server
// stand-in, DataSerializer) and the pay SDK stand-in.
public class BillingTests : GameTest
{
	public BillingTests()
	{
		Localization.language = "English";
		Localization.loadFunction = Localization.CustomLoadFunction;
		// A new run of the game: the billing manager is not initialised yet.
		typeof(P3InAppBillingMgr).GetField("_isInited", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
	}

	static string Message()
	{
		// Both labels must be active in the scene: GameObject.Find returns null otherwise, and
		// GetComponent then throws.
		return GameObject.Find("LabelTitle").GetComponent<UILabel>().text + " / " + GameObject.Find("LabelMessage").GetComponent<UILabel>().text;
	}

	static OperationResponse Reply(int protocol, object message)
	{
		OperationResponse response = new OperationResponse();
		// The payload goes at key 1 as protobuf bytes and the protocol number at key 2, which is
		// the layout RecvEvent reads.
		response.Parameters[1] = P3ProtoBufSerializer.Serialize(message);
		response.Parameters[2] = protocol;
		return response;
	}

	[Fact]
	public void PurchaseGetsTheServersKeyThenTheStoreAnswersUnpaidAndAPaidAnswerGrantsTheJewels()
	{
		Application.platform = RuntimePlatform.Android;
		P3InAppBillingMgr billing = P3InAppBillingMgr.Instance;
		billing.Init();
		Assert.Equal(eProviderType.SKP_GOOGLEPLAY, billing.providerType);

		billing.Purchase("jewel_100");
		UnityHost.Frame();
		Assert.Equal(eInappState.BeginBuy, billing.inAppState);
		Assert.Equal("P3KEY-1", billing.currentDeveloperPayload);
		UnityHost.Frame();
		Assert.Equal(eInappState.None, billing.inAppState);
		Assert.Equal("Notice / The payment was not completed.", Message());
		Assert.Equal(100, P3GameMgr.Instance.iJewel);

		new GameObject("PanelShopMgr").AddComponent<PanelShopMgr>();
		Fenvirio.FenvirioSDK.Pay.testPaid = true;
		billing.Purchase("jewel_100");
		UnityHost.Frames(5);
		Assert.Equal(200, P3GameMgr.Instance.iJewel);
		Assert.Equal("Notice / The purchase is complete.", Message());
	}

	[Theory]
	[InlineData(NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY_KEY, 4, "The game server refused the purchase key / An unknown problem occurred.")]
	[InlineData(NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY_KEY, 2, "The game server refused the purchase key / The table data is wrong.")]
	[InlineData(NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY_KEY, 1, "The game server refused the purchase key / ")]
	[InlineData(NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY, 4, "The game server refused to grant the purchase / An unknown problem occurred.")]
	[InlineData(NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY, 3, "The game server refused to grant the purchase / The table data is wrong.")]
	[InlineData(NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY, 5, "The game server refused to grant the purchase / The data could not be found.")]
	[InlineData(NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY, 2, "The game server refused to grant the purchase / The receipt is invalid.")]
	[InlineData(NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY_CONSUME, 4, "The game server refused to confirm the purchase / An unknown problem occurred.")]
	[InlineData(NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY_CONSUME, 1, "The game server refused to confirm the purchase / The table data is wrong.")]
	[InlineData(NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY_CONSUME, 2, "The game server refused to confirm the purchase / The receipt is invalid.")]
	[InlineData(NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY_CONSUME, 3, "The game server refused to confirm the purchase / This product was already used.")]
	public void EachFailingResultCodeShowsItsErrorMessage(NETWORK_PROTOCOL protocol, int result, string message)
	{
		// Each result number is cast to its own reply's enum, so the same number means different
		// things. For example, 2 means wrong table data for the key reply but an invalid receipt
		// for the buy reply.
		object res = protocol == NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY_KEY ? new ResShopInappBuyKey { result = (ResShopInappBuyKey.ResultCode)result, provider_type = eProviderType.SKP_GOOGLEPLAY }
			: protocol == NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY ? new ResShopInappBuy { result = (ResShopInappBuy.ResultCode)result }
			: (object)new ResShopInappBuyConsume { result = (ResShopInappBuyConsume.ResultCode)result };
		P3InAppBillingMgr.Instance.RecvEvent(Reply((int)protocol, res));
		Assert.Equal(message, Message());
		Assert.Equal(100, P3GameMgr.Instance.iJewel);
	}

	[Fact]
	public void AnUninitialisedManagerRefusesToBuyAndAReplyOfAnUnknownProtocolIsIgnored()
	{
		P3InAppBillingMgr billing = P3InAppBillingMgr.Instance;
		billing.Init();
		// No provider is chosen, so Purchase shows the cannot-connect notice and never logs a key
		// request.
		Assert.Equal(eProviderType.SKP_MAX, billing.providerType);
		billing.Purchase("jewel_100");
		UnityHost.Frames(2);
		Assert.Equal("Notice / Cannot connect to the payment server. Please try again later.", Message());
		Assert.DoesNotContain("REQ_SHOP_INAPP_BUY_KEY", Log.ToString());

		// The payload of an unknown protocol is dropped: its 5000 cash changes neither the jewels
		// nor the state.
		billing.RecvEvent(Reply(9999, new ResShopInappBuy { current_cash = 5000 }));
		Assert.Contains("Error : Unknown Protocol[9999]", Log.ToString());
		Assert.Equal(100, P3GameMgr.Instance.iJewel);
		Assert.Equal(eInappState.None, billing.inAppState);
	}
}
