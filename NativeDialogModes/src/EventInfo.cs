/// <summary>
/// One of the game's events, as the server gives it: its banner and sub-button images (web
/// addresses), and its dates as DateTime ticks.
/// </summary>
public class EventInfo
{
	public long sn;
	public eEventType type;
	public string title;
	public string banner_image;
	public string sub_button_before_image;
	public string sub_button_after_image;
	public long start_date;
	public long end_date;
	public int custom_event_battle_count;
	// The event points a summon (or an NPC's trade or gift) takes.
	public int need_summon_pt;
	// A shop event's offers: the NPC's rewards for event points.
	public System.Collections.Generic.List<dralelor.EventDungeonNpcInfo> npc_info_list = new System.Collections.Generic.List<dralelor.EventDungeonNpcInfo>();
}

/// <summary>
/// The game's event types, numbered as the protocol's dralelor.eEventType: a giant boss met at
/// random, a giant boss summoned with event points, the NPC's gifts, the NPC's shop, and a hero
/// summon event.
/// </summary>
public enum eEventType
{
	GiantBoss = 1,
	CustomEvent = 2,
	NpcPresent = 3,
	Shop = 4,
	Improvement = 5,
}
