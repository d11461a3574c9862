/// <summary>
/// One of the user's items: a row of the Item table, its serial number and how many.
/// </summary>
public class P3Item
{
	public int iIndex;
	public long iSN;
	public int iCount;

	public P3TIItem tiItem
	{
		get { return (P3TIItem)P3TableMgr.Instance.GetData(eTableType.Item, iIndex); }
	}

	public void Set(int iItemIndex, long iItemSN, int iItemCount = 1)
	{
		iIndex = iItemIndex;
		iSN = iItemSN;
		iCount = iItemCount;
	}
}
