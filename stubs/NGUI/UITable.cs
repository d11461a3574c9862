// Replacement for NGUI's UITable: Reposition lays out its active children in a column, each as
// tall as its tallest widget.
using UnityEngine;

public class UITable : MonoBehaviour
{
	public void Reposition()
	{
		float y = 0f;
		foreach (Transform child in transform)
			if (child.gameObject.activeSelf)
			{
				child.localPosition = new Vector3(0f, y, 0f);
				float height = 0f;
				foreach (UIWidget w in child.GetComponentsInChildren<UIWidget>())
					height = Mathf.Max(height, w.height);
				y -= height;
			}
	}
}
