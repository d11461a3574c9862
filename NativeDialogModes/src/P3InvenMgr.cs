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

	// An item the server gave: its row, serial number and count.
	public void NProc_AddItem(dralelor.Item item)
	{
		P3Item newItem = new P3Item();
		newItem.Set(item.index, item.sn, item.count);
		AddItem(newItem);
	}
}
