// Replacement for NGUI's UILocalize: the key of its label's localized text, which `tree` prints
// (the game sets the label's text itself).
using UnityEngine;

public class UILocalize : MonoBehaviour
{
	public string key;

	internal override string State()
	{
		return enabled ? "key=\"" + key + "\"" : null;
	}
}
