using UnityEngine;

/// <summary>
/// The tutorial's text box: its text, and a tap on it (OnClick) calls the target's function.
/// </summary>
public class UITutorialTextBoxMgr : MonoBehaviour
{
	private GameObject _targetObject;
	private string _targetFunc;

	public void Show(string text, GameObject targetObject, string targetFunc)
	{
		gameObject.SetActive(true);
		(GetComponent<UILabel>() ?? gameObject.AddComponent<UILabel>()).text = text;
		_targetObject = targetObject;
		_targetFunc = targetFunc;
	}

	public void Close()
	{
		gameObject.SetActive(false);
	}

	void OnClick()
	{
		if (_targetObject != null)
			_targetObject.SendMessage(_targetFunc, SendMessageOptions.DontRequireReceiver);
	}
}
