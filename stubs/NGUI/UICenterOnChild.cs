// Replacement for NGUI's UICenterOnChild: once its scroll view (a parent) ends a drag, or when told
// which, it moves the scroll view so that its nearest active child (or the given one) is at the
// centre of the view, and calls onCenter with that child.
using System.Linq;
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);

	public OnCenterCallback onCenter;
	UIScrollView mScrollView;

	void Start()
	{
		Recenter();
	}

	public void Recenter()
	{
		if (!FindScrollView())
			return;
		Transform closest = null;
		float min = float.MaxValue;
		foreach (Transform child in transform)
			if (child.gameObject.activeSelf && (child.position - Center()).sqrMagnitude < min)
			{
				min = (child.position - Center()).sqrMagnitude;
				closest = child;
			}
		if (closest != null)
			CenterOn(closest);
	}

	public void CenterOn(Transform target)
	{
		if (!FindScrollView())
			return;
		mScrollView.MoveRelative(Center() - target.position);
		if (onCenter != null)
			onCenter(target.gameObject);
	}

	// As NGUI does, the first scroll view among the parents, whose drags end in Recenter.
	bool FindScrollView()
	{
		for (Transform t = transform.parent; mScrollView == null && t != null; t = t.parent)
			mScrollView = t.gameObject.components.OfType<UIScrollView>().FirstOrDefault(c => !c.destroyed);
		if (mScrollView != null && mScrollView.onDragFinished == null)
			mScrollView.onDragFinished = Recenter;
		return mScrollView != null;
	}

	Vector3 Center()
	{
		UIPanel panel = mScrollView.panel;
		return mScrollView.transform.position + new Vector3(panel.baseClipRegion.x + panel.clipOffset.x, panel.baseClipRegion.y + panel.clipOffset.y, 0f);
	}
}
