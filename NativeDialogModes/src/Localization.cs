using UnityEngine;

/// <summary>
/// The game's localization: the language that the localized text is shown in.
/// </summary>
public static class Localization
{
	private static string _language = "English";

	// Loads a language's text (lines of key=value) by the language's name.
	public delegate byte[] LoadFunction(string path);
	public static LoadFunction loadFunction;

	static System.Collections.Generic.Dictionary<string, string> mDictionary;
	static string mLoadedLanguage;
	static LoadFunction mLoadedWith;

	/// <summary>
	/// The game's loader: the language's file under Resources/Localization.
	/// </summary>
	public static byte[] CustomLoadFunction(string path)
	{
		TextAsset asset = Resources.Load("Localization/" + path) as TextAsset;
		return asset != null ? asset.bytes : null;
	}

	/// <summary>
	/// The text of key in the current language, or null when it has none (or no loader is set).
	/// </summary>
	public static string Get(string key)
	{
		if (mLoadedLanguage != _language || mLoadedWith != loadFunction || mDictionary == null)
		{
			mLoadedLanguage = _language;
			mLoadedWith = loadFunction;
			mDictionary = new System.Collections.Generic.Dictionary<string, string>();
			byte[] bytes = loadFunction != null ? loadFunction(_language) : null;
			if (bytes != null)
				foreach (string line in System.Text.Encoding.UTF8.GetString(bytes).Replace("\r", "").Split('\n'))
				{
					// "\n" in a line stands for a line break, in the key as in the text.
					int eq = line.IndexOf('=');
					if (eq > 0)
						mDictionary[line.Substring(0, eq).Replace("\\n", "\n")] = line.Substring(eq + 1).Replace("\\n", "\n");
				}
		}
		string text;
		return mDictionary.TryGetValue(key, out text) ? text : null;
	}

	public static string language
	{
		get { return _language; }
		set { _language = value; }
	}
}
