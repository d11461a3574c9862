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

	/// <summary>
	/// The localized text of key (the Korean source text) in the current language, or the key
	/// itself when the language has none. The note tells a translator what the key is for.
	/// </summary>
	public static string NSL(string key, string note = "")
	{
		return Localization.Get(key) ?? key;
	}

	/// <summary>
	/// Now, by the server's clock.
	/// </summary>
	public static System.DateTime GetDateTimeNowByServer()
	{
		return P3GameMgr.Instance.dtServerTime;
	}

	/// <summary>
	/// The time left until dtEnd by the server's clock, from the largest unit that is not zero down
	/// to minutes (isSecond: seconds): in words ("1시간 30분"), or isShort in letters ("1h 30m").
	/// </summary>
	public static string GetLeftTimeStringFromDateTime(System.DateTime dtEnd, bool isShort, bool isSecond = false)
	{
		System.TimeSpan left = dtEnd - GetDateTimeNowByServer();
		if (left < System.TimeSpan.Zero)
			left = System.TimeSpan.Zero;

		int[] aValue = { left.Days, left.Hours, left.Minutes, left.Seconds };
		string[] aUnit = isShort ? new string[] { "d", "h", "m", "s" } : new string[] { NSL("일"), NSL("시간"), NSL("분"), NSL("초") };
		int iLast = isSecond ? 3 : 2;
		System.Collections.Generic.List<string> listPart = new System.Collections.Generic.List<string>();
		for (int i = 0; i <= iLast; ++i)
			if (aValue[i] > 0 || listPart.Count > 0 || i == iLast)
				listPart.Add(aValue[i] + aUnit[i]);
		return string.Join(" ", listPart.ToArray());
	}

	/// <summary>
	/// A shop row's store price in dollars ("$4.99"); with fDiscountRate, the price it is that much
	/// off from (0.33 of $4.99 off: "$7.45").
	/// </summary>
	public static string GetCashPriceString(P3TIShop tiShop, float fDiscountRate = 0f)
	{
		return "$" + (tiShop.coin_amount / (1f - fDiscountRate)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The file name at the end of a web address ("banner.png" of "http://host/event/banner.png").
	/// </summary>
	public static string GetFileNameFromWebPath(string strPath)
	{
		return strPath.Substring(strPath.LastIndexOf('/') + 1);
	}

	/// <summary>
	/// An object of the prefab at strPath under parent: prefXxx carries the game's script UIXxx
	/// when there is one (the prefab's art is not part of the scripts).
	/// </summary>
	public static GameObject AddPrefabsObject(string strPath, Transform parent)
	{
		string strName = System.IO.Path.GetFileName(strPath);
		System.Type script = System.Type.GetType("UI" + strName.Substring(4));
		if (script != null)
			return UnityHost.LoadPrefab(script, parent).gameObject;
		GameObject go = new GameObject(strName);
		go.transform.parent = parent;
		return go;
	}

	/// <summary>
	/// A copy of prefab (a prefab or an object of the scene) under parent.
	/// </summary>
	public static GameObject AddPrefabsObject(GameObject prefab, Transform parent)
	{
		GameObject go = (GameObject)Object.Instantiate(prefab);
		go.transform.parent = parent;
		return go;
	}

	/// <summary>
	/// Today's week (an eTowerWeek: the day, from Sunday 0) by the server's clock, which the side
	/// towers' floors go by.
	/// </summary>
	public static int GetCurrentP3WeekIndexFromServerTime()
	{
		return (int)GetDateTimeNowByServer().DayOfWeek;
	}

	/// <summary>
	/// The element whose essence is the item (items 101 to 106, Fir to Lig), or None.
	/// </summary>
	public static eElement GetElementTypeByItemIndex(int iItemIndex)
	{
		return iItemIndex > 100 && iItemIndex <= 100 + (int)eElement.Lig ? (eElement)(iItemIndex - 100) : eElement.None;
	}

	/// <summary>
	/// The material that the item is (items 201 and 202, Feather and Bone), or None.
	/// </summary>
	public static eMaterialType GetMaterialTypeByItemIndex(int iItemIndex)
	{
		return iItemIndex > 200 && iItemIndex <= 200 + (int)eMaterialType.Bone ? (eMaterialType)(iItemIndex - 200) : eMaterialType.None;
	}

	/// <summary>
	/// The SDK's language of an ISO 639-1 code such as "ko"; English for a code it lacks.
	/// </summary>
	public static ActozCommon.Language GetActozLanguageFromIOS639_1(string iso639_1)
	{
		ActozCommon.Language language;
		return System.Enum.TryParse(iso639_1, out language) ? language : ActozCommon.Language.en;
	}
}
