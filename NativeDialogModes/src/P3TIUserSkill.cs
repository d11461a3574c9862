/// <summary>
/// A row of the user-skill table: a skill of the tree's tab and floor, its first effect and that
/// effect's value per level (desc is the effect's text, {0} the value), and the total level that
/// the floor below needs for this floor to open.
/// </summary>
public class P3TIUserSkill : P3TIBase
{
	public string name;
	public string desc;
	public string icon;
	public int tab;
	public int floor;
	public int req_lv;
	public int max_lv;
	public int type1;
	public int value1;

	/// <summary>
	/// The skill's name (isShowName) and its effect at iLevel; isConfirmMode adds the effect at the
	/// next level, which a level-up would give.
	/// </summary>
	public string GetUserSkillInfo(int iLevel, bool isConfirmMode, bool isShowName)
	{
		string strInfo = string.Format(Util.NSL(desc, string.Empty), value1 * iLevel);
		if (isConfirmMode)
			strInfo += string.Format(" → [00ff00]" + Util.NSL(desc, string.Empty) + "[-]", value1 * (iLevel + 1));
		return isShowName ? Util.NSL(name, string.Empty) + "\n" + strInfo : strInfo;
	}
}
