// Plain stand-in for the Partytrack ad-tracking plug-in: the call is logged.
using UnityEngine;

public static class Partytrack
{
	public static void start(int appId, string appKey)
	{
		Debug.Log("Partytrack.start(" + appId + ", " + appKey + ")");
	}
}
