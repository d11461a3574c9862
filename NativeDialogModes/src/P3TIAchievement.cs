/// <summary>
/// A row of the Achievement table: what it asks (req_func, an eFuncval) of the story floors from
/// req_floor_min to req_floor_max, and its reward (reward_type, an eDropType, of gold or jewels).
/// </summary>
public class P3TIAchievement : P3TIBase
{
	public int req_func, req_floor_min, req_floor_max, reward_type, reward_count;
}
