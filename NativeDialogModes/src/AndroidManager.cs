using UnityEngine;

/// <summary>
/// The game's bridge to its Android side. The version values are the build's own.
/// </summary>
public class AndroidManager
{
	public const string VERSION_NAME = "1.0.0";
	public const int VERSION_CODE = 1;

	public static string GetVersionName()
	{
		return VERSION_NAME;
	}

	public static int GetVersionCode()
	{
		return VERSION_CODE;
	}

	static readonly AndroidManager instance = new AndroidManager();

	public static AndroidManager GetInstance()
	{
		return instance;
	}

	// Starts the AdPick advertiser SDK on the Android side (plain here: the call is logged).
	public void CallAdPickAdvertiserInit()
	{
		Debug.Log("AndroidManager.CallAdPickAdvertiserInit()");
	}
}
