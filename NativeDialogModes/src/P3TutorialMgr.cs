/// <summary>
/// The user's tutorial progress (kept in the user's data by P3GameMgr): the last tutorial done and
/// the one-off tutorials seen, and how often this session showed the slot-full hints. A tutorial
/// opens once the one before it is done and its floor has been cleared.
/// </summary>
public static class P3TutorialMgr
{
	public static int iNaviCountFor_HeroSlot, iNaviCountFor_ItemSlot;

	// By eTutorialType: the tower and the floor whose clear opens it.
	static readonly eTowerType[] aOpenTower = { eTowerType._None, eTowerType.Normal, eTowerType.Normal, eTowerType.Normal, eTowerType.Normal, eTowerType.Elite, eTowerType.Normal, eTowerType.Normal, eTowerType.Week, eTowerType.Normal };
	static readonly int[] aOpenFloor = { 0, 1, 2, 3, 5, 1, 5, 13, 1, 14 };

	public static int GetTutotialTypeFlag()
	{
		return P3GameMgr.Instance.iTutorialTypeFlag;
	}

	public static bool GetTutorialBoolFlag(eTutorialBoolType type)
	{
		return P3GameMgr.Instance.listTutorialBoolFlags.Contains(type);
	}

	// The tutorial is the next one and its floor has been cleared.
	public static bool TryOpenTutorial(eTutorialType type)
	{
		int i = (int)type;
		return i == GetTutotialTypeFlag() + 1 && i < aOpenFloor.Length && P3GameMgr.Instance.aClearedMaxFloor[(int)aOpenTower[i]] >= aOpenFloor[i];
	}
}
