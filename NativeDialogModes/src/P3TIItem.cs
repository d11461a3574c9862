/// <summary>
/// A row of the Item table.
/// </summary>
public class P3TIItem : P3TIBase
{
	public string name;
}

// The equipment slot an item icon shows it in; _None for an item not worn.
public enum eEquipSlotType
{
	_None,
}
