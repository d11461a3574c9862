using UnityEngine;

/// <summary>
/// An item's icon: its picture and name from the Item table.
/// </summary>
public class UIItemIconMgr : MonoBehaviour
{
	public UISprite spriteItem;
	public UILabel labelName;

	public void Init(eEquipSlotType equipSlotType, int iItemIndex)
	{
		spriteItem.spriteName = "Item_" + iItemIndex;
		labelName.text = ((P3TIItem)P3TableMgr.Instance.GetData(eTableType.Item, iItemIndex)).name;
	}
}
