/// <summary>
/// The SDK's state that the game reads: the push token is the one the SDK was given
/// (P3FenvirioSDKiOSListener stores it in Fenvirio.FenvirioSDK.Push.pushToken).
/// </summary>
public static class P3FenvirioSDKListener
{
	public static string pushToken
	{
		get { return Fenvirio.FenvirioSDK.Push.pushToken; }
	}
}
