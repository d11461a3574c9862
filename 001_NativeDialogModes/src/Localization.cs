using UnityEngine;

/// <summary>
/// The game's localization: the language that the localized text is shown in.
/// </summary>
public static class Localization
{
	private static string _language = "English";

	public static string language
	{
		get { return _language; }
		set { _language = value; }
	}
}
