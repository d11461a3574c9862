// Replacement for NGUI's UIPanel: a point is visible inside its clip region (baseClipRegion:
// centre and size, moved by clipOffset); a region of no size clips nothing. Its alpha shows or
// hides what it holds.
using System.Globalization;
using UnityEngine;

public class UIPanel : UIRect
{
	public Vector4 baseClipRegion;
	public Vector2 clipOffset;
	float mAlpha = 1f;

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = value; }
	}

	internal override string State()
	{
		return mAlpha != 1f ? "alpha=" + mAlpha.ToString("0.00", CultureInfo.InvariantCulture) : null;
	}

	public bool IsVisible(Vector3 worldPos)
	{
		if (mAlpha < 0.001f)
			return false;
		if (baseClipRegion.z <= 0f || baseClipRegion.w <= 0f)
			return true;
		Vector3 pos = worldPos - transform.position;
		return Mathf.Abs(pos.x - baseClipRegion.x - clipOffset.x) <= baseClipRegion.z / 2f && Mathf.Abs(pos.y - baseClipRegion.y - clipOffset.y) <= baseClipRegion.w / 2f;
	}
}
