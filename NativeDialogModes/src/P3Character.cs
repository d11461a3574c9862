/// <summary>
/// One of the user's heroes.
/// </summary>
public class P3Character
{
	public int iSN = 0;
	public P3TICharacter tiCharacter;
	// Not yet seen by the user since it joined (the main scene's new-hero count).
	public bool bNew;

	// A hero not yet the user's, of the Character table's row iIndex (as a shop or reward shows it).
	public void SetNewInfo(int iIndex)
	{
		tiCharacter = (P3TICharacter)P3TableMgr.Instance.GetData(eTableType.Character, iIndex);
	}
}
