using UnityEngine;

/// <summary>
/// An area's dot under the tower screen's area cards: a tap on it (OnClick) centres its area card
/// in the card's list, as dragging there would.
/// </summary>
public class IndexButtonEventSender : MonoBehaviour
{
	private GameObject _targetObject;

	public void Init(GameObject targetObject)
	{
		_targetObject = targetObject;
	}

	void OnClick()
	{
		if (_targetObject != null)
			_targetObject.transform.parent.GetComponent<UICenterOnChild>().CenterOn(_targetObject.transform);
	}
}
