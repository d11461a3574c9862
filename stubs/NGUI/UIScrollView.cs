// Replacement for NGUI's UIScrollView: it moves its panel over the content (the active widgets
// under it) while the clip region stays in place, and keeps its scroll bars in step (0 at the top
// or left, 1 at the bottom or right); a bar's change moves the view.
using UnityEngine;

[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
	public UIProgressBar horizontalScrollBar;
	public UIProgressBar verticalScrollBar;
	public delegate void OnDragNotification();
	// Called when a drag of the view ends (UICenterOnChild recenters then).
	public OnDragNotification onDragFinished;
	bool mIgnoreCallbacks;

	public UIPanel panel
	{
		get { return GetComponent<UIPanel>(); }
	}

	void Start()
	{
		foreach (UIProgressBar bar in new[] { horizontalScrollBar, verticalScrollBar })
			if (bar != null)
				bar.onChange.Add(new EventDelegate(OnScrollBar));
		UpdateScrollbars();
	}

	public void ResetPosition()
	{
		SetDragAmount(0f, 0f, true);
	}

	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		Drag(0, x);
		Drag(1, y);
		if (updateScrollbars)
			UpdateScrollbars();
	}

	// The replacement moves at once, with no spring to stop.
	public void DisableSpring()
	{
	}

	// Moves the view to where its scroll bars are.
	public void UpdatePosition()
	{
		SetDragAmount(horizontalScrollBar != null ? horizontalScrollBar.value : GetDragAmount(0), verticalScrollBar != null ? verticalScrollBar.value : GetDragAmount(1), false);
	}

	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		panel.clipOffset = new Vector2(panel.clipOffset.x - relative.x, panel.clipOffset.y - relative.y);
		UpdateScrollbars();
	}

	public void UpdateScrollbars()
	{
		mIgnoreCallbacks = true;
		if (horizontalScrollBar != null)
			horizontalScrollBar.value = GetDragAmount(0);
		if (verticalScrollBar != null)
			verticalScrollBar.value = GetDragAmount(1);
		mIgnoreCallbacks = false;
	}

	void OnScrollBar()
	{
		if (!mIgnoreCallbacks)
			SetDragAmount(horizontalScrollBar != null ? horizontalScrollBar.value : GetDragAmount(0), verticalScrollBar != null ? verticalScrollBar.value : GetDragAmount(1), false);
	}

	float GetDragAmount(int axis)
	{
		float start, range;
		return Measure(axis, out start, out range) && range > 0f ? Mathf.Clamp01(start / range) : 0f;
	}

	void Drag(int axis, float amount)
	{
		float start, range;
		if (!Measure(axis, out start, out range) || range <= 0f)
			return;
		float move = amount * range - start;
		MoveRelative(axis == 0 ? new Vector3(-move, 0f) : new Vector3(0f, move));
	}

	// On the axis (0 x, 1 y): how far the view's left (top) edge is past the content's, and how
	// far it can go.
	bool Measure(int axis, out float start, out float range)
	{
		start = range = 0f;
		float min = float.MaxValue, max = float.MinValue;
		foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
		{
			Vector3 pos = w.transform.position - transform.position;
			float p = axis == 0 ? pos.x : pos.y, size = axis == 0 ? w.width : w.height, pivot = axis == 0 ? w.pivotOffset.x : w.pivotOffset.y;
			min = Mathf.Min(min, p - pivot * size);
			max = Mathf.Max(max, p + (1f - pivot) * size);
		}
		Vector4 clip = panel.baseClipRegion;
		float view = axis == 0 ? clip.z : clip.w;
		if (min > max || view <= 0f)
			return false;
		float centre = axis == 0 ? clip.x + panel.clipOffset.x : clip.y + panel.clipOffset.y;
		start = axis == 0 ? centre - view / 2f - min : max - centre - view / 2f;
		range = max - min - view;
		return true;
	}
}
