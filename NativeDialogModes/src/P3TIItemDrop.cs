/// <summary>
/// A row of the ItemDrop table: what a drop gives (type, an eDropType), of which item (an element,
/// a material, an item or a hero by its index) and how many at least.
/// </summary>
public class P3TIItemDrop : P3TIBase
{
	public int type, item_index, drop_count_min;
}
