using UnityEngine;

/// <summary>
/// The new-chapter popup: the chapter opened, or that the last one is cleared; a tap on it
/// (OnClick) hides it and calls the target's function.
/// </summary>
public class UINewAreaOpenMgr : MonoBehaviour
{
	public UILabel labelName;

	private GameObject _targetObject;
	private string _targetFunc;

	public void Init(int iAreaIndex, GameObject targetObject, string targetFunc, bool bMaxClear)
	{
		_targetObject = targetObject;
		_targetFunc = targetFunc;
		labelName.text = bMaxClear ? Util.NSL("모든 챕터를 클리어했습니다.") : string.Format(Util.NSL("{0} 오픈!"), P3String.GetChapterNameString(iAreaIndex));
	}

	void OnClick()
	{
		gameObject.SetActive(false);
		if (_targetObject != null)
			_targetObject.SendMessage(_targetFunc, SendMessageOptions.DontRequireReceiver);
	}
}
