/// <summary>
/// A user in one of the friend lists.
/// </summary>
public class P3Friend
{
	public long iUserSN;
	public string strNickName;
	public int iLevel;
	public bool bSentDP;

	/// <summary>
	/// Higher level first, then the lower user SN, so two users never tie.
	/// </summary>
	public static int Compare(P3Friend a, P3Friend b)
	{
		if (a.iLevel != b.iLevel)
			return b.iLevel.CompareTo(a.iLevel);
		return a.iUserSN.CompareTo(b.iUserSN);
	}
}
