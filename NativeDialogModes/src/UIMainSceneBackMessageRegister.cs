using UnityEngine;

/// <summary>
/// What the main scene's back button closes: the last popup registered, by its close function.
/// </summary>
public static class UIMainSceneBackMessageRegister
{
	public static GameObject targetObject;
	public static string targetFunc;

	public static void Set(GameObject goTarget, string strFunc)
	{
		targetObject = goTarget;
		targetFunc = strFunc;
	}
}
