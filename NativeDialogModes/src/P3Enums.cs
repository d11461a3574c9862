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

// The main scene's panels.
public enum eMainMode
{
	Main,
	Shop,
	Friend,
	LetterBox,
	Option,
	Alarm,
	UserSkill,
	Tower,
	HeroSummon,
	EventGiantBoss,
	EventShop,
	EventNpcPresent,
	BattleReady,
}

// Indexes P3MusicPlayer's musicFileNames (5 battle_bgm_01 ... 13 battle_bgm_07).
public enum eP3MusicType
{
	Battle = 5,
	Boss1_Intro = 6,
	Boss1_Loop = 7,
	Pvp = 8,
	Expedition_Boss = 9,
	Hard = 10,
	Wave = 11,
	GiantBoss = 12,
	SuperBoss = 13,
}

// The user-skill tree's tabs, as the skill table's tab column numbers them.
public enum eUserSkillGroupType
{
	Attack = 1,
	Defence = 2,
	Util = 3,
}

// A skill's effect, as the skill table's type columns number them.
public enum eP3EffectType
{
	none,
	AttackUp,
	CriticalUp,
	AttackSpeedUp,
	DefenceUp,
	HPUp,
	GoldUp,
}

/// <summary>
/// The tower types, numbered as the protocol's dralelor.eTowerType; the tower screen's tabs and
/// arrays are indexed by them.
/// </summary>
public enum eTowerType
{
	_None = 0,
	Normal = 1,
	Elite = 2,
	Week = 3,
	Element = 4,
	EventGiant = 5,
}

// The story tower's two stories (tabs); also their first area and their index in the tower
// screen's arrays.
public enum eStoryLevel
{
	Normal = 1,
	Hard = 2,
}

// The tutorials in the order the user meets them; the user's data keeps the last one done.
public enum eTutorialType
{
	Scenario1_Clear = 1,
	Scenario2_Clear,
	Scenario3_Clear,
	EliteTower_Open,
	EliteTower1_Clear,
	Simulation,
	WeekTower_Open,
	WeekTower1_Clear,
	ElementTower_Open,
}

public enum eTutorialBoolType
{
	Story2Open,
}

// The battle simulation's ticket: the normal one or the premium one.
public enum eBattleSimulationMode
{
	Normal,
	Premium,
}

// What a drop gives, as the ItemDrop table's type column numbers it (the protocol's
// DROP_TYPE_ITEM, _HERO, _CASH, _GOLD): an element, a material or else an item by its item index.
public enum eDropType
{
	Element = 1,
	Hero = 2,
	Jewl = 3,
	Gold = 4,
}

// The elements, numbered as the protocol's eElement; the user's element and enchant stone counts
// are indexed by them.
public enum eElement
{
	None,
	Fir,
	Wat,
	Lan,
	Win,
	Dar,
	Lig,
}

// The materials; the user's material counts are indexed by them.
public enum eMaterialType
{
	None,
	Feather,
	Bone,
}

public enum eAchievementState
{
	Progress,
	Complete,
	RewardComplete,
}

public enum eQuestState
{
	Progress,
	Complete,
	RewardComplete,
}

// What an achievement or quest asks, as the tables number it: clear a chapter (the floors from
// its first to its last), clear one floor, or complete every floor mission of a chapter.
public enum eFuncval
{
	TowerClear = 1,
	FloorClear = 2,
	AllMissionClear = 3,
}

public enum StageViewItemState
{
	SetActivePuzzleUI,
	ShowExp,
}
