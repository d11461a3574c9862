/// <summary>
/// The battle scene's global state.
/// </summary>
public static class P3GlobalBattleDatas
{
	public static StageController _stageController;
}
