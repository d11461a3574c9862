/// <summary>
/// One of the user's quests of this week in a side tower: what it asks (req_func, an eFuncval) of
/// the tower's floors from req_floor_min to req_floor_max in the week, its reward (reward_type, an
/// eDropType, of gold or jewels) and its state.
/// </summary>
public class P3Quest
{
	public int index;
	public eTowerType tower_type;
	public int week, req_func, req_floor_min, req_floor_max, reward_type, reward_count;
	public eQuestState state;
}
