/// <summary>
/// The game's own enums.
/// </summary>
public enum eP3Language
{
	ko,
	en,
	zh,
	ja,
	ar,
	fr,
	de,
	it,
	pt,
	es,
}

public enum StageViewItemState
{
	SetActivePuzzleUI,
	ShowExp,
}
