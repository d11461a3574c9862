using UnityEngine;

/// <summary>
/// A row of a UIScrollViewInfinite: the row's object and the index of the item it shows.
/// </summary>
public class UIListItem
{
	public GameObject goTarget;
	public int iIndex;
}
