// Replacement for NGUI's UIGrid: Reposition lays out its active children, one cell each, in a row
// (Horizontal) or a column (Vertical).
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public enum Arrangement
	{
		Horizontal,
		Vertical,
	}

	public Arrangement arrangement = Arrangement.Horizontal;
	public float cellWidth = 200f;
	public float cellHeight = 200f;

	public void Reposition()
	{
		int i = 0;
		foreach (Transform child in transform)
			if (child.gameObject.activeSelf)
			{
				child.localPosition = arrangement == Arrangement.Horizontal ? new Vector3(cellWidth * i, 0) : new Vector3(0, -cellHeight * i);
				++i;
			}
	}
}
