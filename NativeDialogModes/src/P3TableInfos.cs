/// <summary>
/// The rows of the data tables (P3TableMgr): public fields named as the JSON keys of the table.
/// </summary>
public class P3TIBase
{
	public int index;
}

public class P3TICharacter : P3TIBase
{
	public string name;
}
