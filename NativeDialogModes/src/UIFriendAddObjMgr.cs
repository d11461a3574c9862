using UnityEngine;

/// <summary>
/// A row of the request, recommendation or search list: the user's name and level, and the buttons
/// whose handler names are given.
/// </summary>
public class UIFriendAddObjMgr : MonoBehaviour
{
	public UILabel labelName;
	public UILabel labelLevel;
	public UIButton btnVisit;
	public UIButton btnAdd;
	public UIButton btnAccept;
	public UIButton btnCancel;
	public UIButton btnReject;

	public void Init(P3Friend friend, GameObject goTarget, string strVisitFunc, string strAddFunc, string strAcceptFunc, string strCancelFunc, string strRejectFunc)
	{
		labelName.text = friend.strNickName;
		labelLevel.text = "Lv." + friend.iLevel;

		SetButton(btnVisit, goTarget, strVisitFunc, friend);
		SetButton(btnAdd, goTarget, strAddFunc, friend);
		SetButton(btnAccept, goTarget, strAcceptFunc, friend);
		SetButton(btnCancel, goTarget, strCancelFunc, friend);
		SetButton(btnReject, goTarget, strRejectFunc, friend);
	}

	/// <summary>
	/// A button without a handler name is hidden; a tap on the others sends the friend to the
	/// target's handler.
	/// </summary>
	public static void SetButton(UIButton btn, GameObject goTarget, string strFunc, P3Friend friend)
	{
		if (btn.gameObject.activeSelf != (strFunc != null))
			btn.gameObject.SetActive(strFunc != null);

		btn.onClick.Clear();
		if (strFunc != null)
			btn.onClick.Add(new EventDelegate(delegate { goTarget.SendMessage(strFunc, friend, SendMessageOptions.DontRequireReceiver); }));
	}
}
