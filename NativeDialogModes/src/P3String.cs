using FSAllEnum;

/// <summary>
/// The game's names of things: sprite names and texts.
/// </summary>
public static class P3String
{
	/// <summary>
	/// The league's icon sprite; isBig gives the large one.
	/// </summary>
	public static string GetPVPLeagueIcon(ePVPLeague league, bool isBig)
	{
		return "UI_PVPLeague_" + league + (isBig ? "_Big" : string.Empty);
	}

	/// <summary>
	/// The name of the story tower's chapter (area), as its first floor's Dungeon row gives it.
	/// </summary>
	public static string GetChapterNameString(int iAreaIndex)
	{
		for (int i = 1; i <= P3TableMgr.Instance.GetCount(eTableType.Dungeon); i++)
		{
			P3TIDungeon ti = (P3TIDungeon)P3TableMgr.Instance.GetData(eTableType.Dungeon, i);
			if (ti.tower_type == (int)eTowerType.Normal && ti.area_type == iAreaIndex)
				return ti.NSL_chapter_name();
		}
		return string.Empty;
	}

	static readonly string[] aElementNames = { "", "불", "물", "땅", "바람", "어둠", "빛" };
	static readonly string[] aMaterialNames = { "", "깃털", "뼈" };

	public static string GetElementNameString(eElement element)
	{
		return Util.NSL(aElementNames[(int)element]);
	}

	public static string GetMaterialName(eMaterialType materialType)
	{
		return Util.NSL(aMaterialNames[(int)materialType]);
	}

	/// <summary>
	/// What a drop (type, an eDropType) of iCount gives: "골드 500", "불의 정수 3", an item's or a
	/// hero's name.
	/// </summary>
	public static string GetRewardString(int iType, int iItemIndex, int iCount)
	{
		switch ((eDropType)iType)
		{
			case eDropType.Gold: return Util.NSL("골드") + " " + iCount;
			case eDropType.Jewl: return Util.NSL("보석") + " " + iCount;
			case eDropType.Hero:
				P3TICharacter tiCharacter = (P3TICharacter)P3TableMgr.Instance.GetData(eTableType.Character, iItemIndex);
				return Util.NSL("영웅") + " " + (tiCharacter != null ? Util.NSL(tiCharacter.name) : string.Empty);
		}
		if (Util.GetElementTypeByItemIndex(iItemIndex) != eElement.None)
			return GetElementNameString(Util.GetElementTypeByItemIndex(iItemIndex)) + Util.NSL("의 정수") + " " + iCount;
		if (Util.GetMaterialTypeByItemIndex(iItemIndex) != eMaterialType.None)
			return GetMaterialName(Util.GetMaterialTypeByItemIndex(iItemIndex)) + " " + iCount;
		P3TIItem tiItem = (P3TIItem)P3TableMgr.Instance.GetData(eTableType.Item, iItemIndex);
		return (tiItem != null ? Util.NSL(tiItem.name) : string.Empty) + " " + iCount;
	}
}
