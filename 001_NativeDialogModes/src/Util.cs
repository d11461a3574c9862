using UnityEngine;

/// <summary>
/// The game's helpers.
/// </summary>
public static class Util
{
	/// <summary>
	/// A random number from iMin to iMax, both included.
	/// </summary>
	public static int GetRandom(int iMin, int iMax)
	{
		return Random.Range(iMin, iMax + 1);
	}
}
