using System.Collections.Generic;

/// <summary>
/// The user's skill tree: the points left to spend and each skill's level (by its table index).
/// The skill table gives the rules: floor 1 is open, and each floor above opens once the floor
/// below is open and its skills' levels add up to the floor's required level.
/// </summary>
public class P3UserSkillMgr
{
	public int iLeftUserSkillPoint;
	public Dictionary<int, int> dicUserSkillLevel = new Dictionary<int, int>();

	public int GetUserSkillLevel(int iIndex)
	{
		int iLevel;
		return dicUserSkillLevel.TryGetValue(iIndex, out iLevel) ? iLevel : 0;
	}

	/// <summary>
	/// The floor's skills in table order (floor 0: all of the tab's).
	/// </summary>
	public List<P3TIUserSkill> GetUserSkillsOnFloor(eUserSkillGroupType userSkillGroupType, int iFloor)
	{
		List<P3TIUserSkill> list = new List<P3TIUserSkill>();
		int iCount = P3TableMgr.Instance.GetCount(eTableType.UserSkill);
		for (int i = 1; i <= iCount; ++i)
		{
			P3TIUserSkill tiUserSkill = P3TableMgr.Instance.GetData(eTableType.UserSkill, i) as P3TIUserSkill;
			if (tiUserSkill.tab == (int)userSkillGroupType && (iFloor == 0 || tiUserSkill.floor == iFloor))
				list.Add(tiUserSkill);
		}
		return list;
	}

	public int GetMaxFloor(eUserSkillGroupType userSkillGroupType)
	{
		int iMaxFloor = 0;
		foreach (P3TIUserSkill tiUserSkill in GetUserSkillsOnFloor(userSkillGroupType, 0))
			iMaxFloor = System.Math.Max(iMaxFloor, tiUserSkill.floor);
		return iMaxFloor;
	}

	public int GetTotalUserSkillLevelOnFloor(eUserSkillGroupType userSkillGroupType, int iFloor)
	{
		int iTotal = 0;
		foreach (P3TIUserSkill tiUserSkill in GetUserSkillsOnFloor(userSkillGroupType, iFloor))
			iTotal += GetUserSkillLevel(tiUserSkill.index);
		return iTotal;
	}

	/// <summary>
	/// The total level that the floor below iFloor needs for iFloor to open.
	/// </summary>
	public int GetReqLevelForNextFloor(eUserSkillGroupType userSkillGroupType, int iFloor)
	{
		int iReqLevel = 0;
		foreach (P3TIUserSkill tiUserSkill in GetUserSkillsOnFloor(userSkillGroupType, iFloor))
			iReqLevel = System.Math.Max(iReqLevel, tiUserSkill.req_lv);
		return iReqLevel;
	}

	public bool IsOpenFloor(eUserSkillGroupType userSkillGroupType, int iFloor)
	{
		if (iFloor <= 1)
			return true;
		return IsOpenFloor(userSkillGroupType, iFloor - 1) && GetTotalUserSkillLevelOnFloor(userSkillGroupType, iFloor - 1) >= GetReqLevelForNextFloor(userSkillGroupType, iFloor);
	}

	/// <summary>
	/// Spends a point on the skill's next level.
	/// </summary>
	public void LevelUp(P3TIUserSkill tiUserSkill)
	{
		dicUserSkillLevel[tiUserSkill.index] = GetUserSkillLevel(tiUserSkill.index) + 1;
		--iLeftUserSkillPoint;
	}
}
