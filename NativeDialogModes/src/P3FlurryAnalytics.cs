using UnityEngine;

/// <summary>
/// The game's analytics session (Flurry; plain here: the start is logged).
/// </summary>
public class P3FlurryAnalytics
{
	static readonly P3FlurryAnalytics instance = new P3FlurryAnalytics();

	public static P3FlurryAnalytics Instance
	{
		get { return instance; }
	}

	public void Init()
	{
		Debug.Log("P3FlurryAnalytics.Init()");
	}
}
