// Replacement for NGUI's UIProgressBar: it keeps its value (0 to 1), which `tree` prints, and
// runs onChange when the value changes.
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();
	float mValue = 1f;

	public float value
	{
		get { return mValue; }
		set
		{
			float old = mValue;
			mValue = Mathf.Clamp01(value);
			if (old != mValue)
				EventDelegate.Execute(onChange);
		}
	}

	internal override string State()
	{
		return "value=" + mValue.ToString("0.00", CultureInfo.InvariantCulture);
	}
}
