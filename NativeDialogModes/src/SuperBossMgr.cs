using System.Collections.Generic;

/// <summary>
/// The super bosses (wanted monsters) found by the user, by index.
/// </summary>
public class SuperBossMgr
{
	public Dictionary<int, P3SuperBoss> dicSuperBoss = new Dictionary<int, P3SuperBoss>();

	public P3SuperBoss GetSuperBoss(int iIndex)
	{
		P3SuperBoss superBoss;
		return dicSuperBoss.TryGetValue(iIndex, out superBoss) ? superBoss : null;
	}
}
