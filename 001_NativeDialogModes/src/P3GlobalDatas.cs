using UnityEngine;

/// <summary>
/// The game's global state, shared by its scenes and panels.
/// </summary>
public static class P3GlobalDatas
{
	public static bool bUseServer;
	public static BattleSceneDefine.cSceneType BattleSceneType;
}
