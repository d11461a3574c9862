/// <summary>
/// One of the user's achievements: a row of the Achievement table and its state.
/// </summary>
public class P3Achievement
{
	public int index;
	public eAchievementState state;

	public P3TIAchievement tiAchievement
	{
		get { return (P3TIAchievement)P3TableMgr.Instance.GetData(eTableType.Achievement, index); }
	}
}
