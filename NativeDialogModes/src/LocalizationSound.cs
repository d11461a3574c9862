using UnityEngine;

/// <summary>
/// The localized sound names (voices differ by language), loaded like Localization's text.
/// </summary>
public static class LocalizationSound
{
	public delegate byte[] LoadFunction(string path);
	public static LoadFunction loadFunction;

	/// <summary>
	/// The game's loader: the language's file under Resources/LocalizationSound.
	/// </summary>
	public static byte[] CustomLoadFunction(string path)
	{
		TextAsset asset = Resources.Load("LocalizationSound/" + path) as TextAsset;
		return asset != null ? asset.bytes : null;
	}
}
