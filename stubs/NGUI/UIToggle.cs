// Replacement for NGUI's UIToggle: it keeps its value, which `tree` prints, and runs onChange
// whenever the value changes. Turning a toggle of a group on turns the others of its group off;
// a tap (the OnClick message) turns a grouped toggle on and flips one without a group.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
	public static UIToggle current;

	public int group;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	bool mValue;

	public bool value
	{
		get { return mValue; }
		set
		{
			if (mValue == value)
				return;
			mValue = value;
			if (value && group != 0)
				foreach (UIToggle other in UnityHost.FindAll<UIToggle>())
					if (other != this && other.group == group)
						other.value = false;
			UIToggle previous = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = previous;
		}
	}

	void OnClick()
	{
		value = group != 0 || !value;
	}

	internal override string State()
	{
		return "value=" + mValue;
	}
}
