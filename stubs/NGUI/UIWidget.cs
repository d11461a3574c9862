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
	public Color color = Color.white;
	public int width = 100;
	public int height = 100;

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
	public string spriteName;

	internal override void Describe(List<string> parts)
	{
		parts.Add("sprite=\"" + spriteName + "\"");
	}
}

public class UITexture : UIWidget
{
	public Texture mainTexture;

	internal override void Describe(List<string> parts)
	{
		if (mainTexture != null)
			parts.Add("texture=\"" + mainTexture.name + "\"");
	}
}
