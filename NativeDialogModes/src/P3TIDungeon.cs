/// <summary>
/// A row of the Dungeon table: a floor of a tower (tower_type, an eTowerType), in a chapter of the
/// story tower (area_type) or in a week's area of a side tower (week, an eTowerWeek from 0), the
/// story floor whose clear opens it (parents_index) and the ItemDrop row its floor mission gives.
/// </summary>
public class P3TIDungeon : P3TIBase
{
	public int floor, area_type, tower_type, week, parents_index, mission_reward;
	public string chapter_name;

	public string NSL_chapter_name()
	{
		return Util.NSL(chapter_name);
	}
}
