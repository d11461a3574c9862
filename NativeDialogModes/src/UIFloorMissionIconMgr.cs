using UnityEngine;

/// <summary>
/// A reward icon of a tower card: a tap on it (OnClick) calls its card's function.
/// </summary>
public class UIFloorMissionIconMgr : MonoBehaviour
{
	private GameObject _targetObject;
	private string _targetFunc;

	public void Init(GameObject targetObject, string targetFunc)
	{
		_targetObject = targetObject;
		_targetFunc = targetFunc;
	}

	void OnClick()
	{
		if (_targetObject != null)
			_targetObject.SendMessage(_targetFunc, SendMessageOptions.DontRequireReceiver);
	}
}
