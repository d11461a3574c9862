using UnityEngine;

/// <summary>
/// The game's constants.
/// </summary>
public static class P3Constant
{
	// The trackers that a super boss hunt takes.
	public const int DEFAULT_SUPERBOSS_KEY_COUNT_FOR_SUMMON = 1;

	// A tab's label colour, selected or not.
	public static readonly Color TabButtonLabelColorON = Color.white;
	public static readonly Color TabButtonLabelColorOFF = Color.gray;
}
