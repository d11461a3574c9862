using UnityEngine;

/// <summary>
/// A row of the friend list: the friend's name and level with send-DP, visit and remove buttons.
/// </summary>
public class UIFriendListObjMgr : MonoBehaviour
{
	public UILabel labelName;
	public UILabel labelLevel;
	public UIButton btnSendDP;
	public UIButton btnVisit;
	public UIButton btnRemove;

	P3Friend _friend;

	public void Init(P3Friend friend, GameObject goTarget, string strSendDPFunc, string strVisitFunc, string strRemoveFunc)
	{
		_friend = friend;

		labelName.text = friend.strNickName;
		labelLevel.text = "Lv." + friend.iLevel;

		UIFriendAddObjMgr.SetButton(btnSendDP, goTarget, strSendDPFunc, friend);
		UIFriendAddObjMgr.SetButton(btnVisit, goTarget, strVisitFunc, friend);
		UIFriendAddObjMgr.SetButton(btnRemove, goTarget, strRemoveFunc, friend);

		UpdateSendDPButton();
	}

	public P3Friend GetFriend()
	{
		return _friend;
	}

	/// <summary>
	/// DP goes to a friend once, so the button is off after it is sent.
	/// </summary>
	public void UpdateSendDPButton()
	{
		btnSendDP.isEnabled = !_friend.bSentDP;
	}
}
