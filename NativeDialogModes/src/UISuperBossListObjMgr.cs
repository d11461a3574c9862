using UnityEngine;

/// <summary>
/// A super boss's entry of the tower screen's super boss list (the tower screen keeps only its
/// reference).
/// </summary>
public class UISuperBossListObjMgr : MonoBehaviour
{
}
