/// <summary>
/// One of the user's heroes.
/// </summary>
public class P3Character
{
	public int iSN = 0;
}
