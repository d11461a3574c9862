// Replacement for NGUI's widgets: each keeps its state (alpha, colour, size, label text, sprite
// name, texture), which `tree` prints.
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public abstract float alpha { get; set; }
}

public class UIWidget : UIRect
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	public Color color = Color.white;
	public int width = 100;
	public int height = 100;
	public Pivot pivot = Pivot.Center;

	// Where the widget's position lies in its rectangle: (0, 0) bottom left to (1, 1) top right.
	public Vector2 pivotOffset
	{
		get { return new Vector2((int)pivot % 3 * 0.5f, 1f - (int)pivot / 3 * 0.5f); }
	}

	public override float alpha
	{
		get { return color.a; }
		set { color.a = value; }
	}

	public virtual void MakePixelPerfect()
	{
	}

	internal override string State()
	{
		List<string> parts = new List<string>();
		Describe(parts);
		if (color.a != 1f)
			parts.Add("alpha=" + color.a.ToString("0.00", CultureInfo.InvariantCulture));
		if (color.r != 1f || color.g != 1f || color.b != 1f)
			parts.Add("color=" + color);
		return string.Join(" ", parts);
	}

	internal virtual void Describe(List<string> parts)
	{
	}
}

public class UILabel : UIWidget
{
	public string text = string.Empty;

	internal override void Describe(List<string> parts)
	{
		parts.Add("text=\"" + text + "\"");
	}
}

public class UISprite : UIWidget
{
	public string spriteName = string.Empty;

	internal override void Describe(List<string> parts)
	{
		parts.Add("sprite=\"" + spriteName + "\"");
	}
}

public class UITexture : UIWidget
{
	// The texture the prefab gives it: its art is missing, so a blank placeholder.
	public Texture mainTexture = new Texture2D(0, 0);

	internal override void Describe(List<string> parts)
	{
		if (mainTexture != null && mainTexture.name != null)
			parts.Add("texture=\"" + mainTexture.name + "\"");
	}
}
