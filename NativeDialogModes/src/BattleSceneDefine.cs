/// <summary>
/// The kinds of battle scene.
/// </summary>
public class BattleSceneDefine
{
	public enum cSceneType
	{
		eDungeon,
		eSuperBoss,
		EventRandomGiantBoss,
		EventSummonGiantBoss,
		EventNpcBuy,
		EventNpcPresent,
	}
}
