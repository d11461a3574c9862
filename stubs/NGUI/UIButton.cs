// Replacement for NGUI's UIButton: a tap (the OnClick message) runs onClick while the button is
// enabled; normalSprite is the sprite name of the button's UISprite.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();
	public bool isEnabled = true;
	string mNormalSprite;

	public string normalSprite
	{
		get { return mNormalSprite; }
		set
		{
			mNormalSprite = value;
			UISprite sprite = GetComponent<UISprite>();
			if (sprite != null)
				sprite.spriteName = value;
		}
	}

	void OnClick()
	{
		if (isEnabled)
			EventDelegate.Execute(onClick);
	}

	internal override string State()
	{
		return isEnabled ? null : "isEnabled=false";
	}
}
