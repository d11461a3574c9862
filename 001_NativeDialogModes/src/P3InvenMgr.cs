using System.Collections.Generic;

/// <summary>
/// The user's inventory: an item in each slot, up to iMaxItemSlotCount slots.
/// </summary>
public class P3InvenMgr
{
	public List<P3Item> listItemSlots = new List<P3Item>();
	public int iMaxItemSlotCount;

	public void AddItem(P3Item item)
	{
		listItemSlots.Add(item);
	}

	// An item the server gave (the protocol's item carries no fields).
	public void NProc_AddItem(dralelor.Item item)
	{
		AddItem(new P3Item());
	}
}
