using UnityEngine;
using System.Collections.Generic;
using MessageTalk;

/// <summary>
/// The friend screen: the friend list, or the list of requests, recommended users or search
/// results, one at a time by its tab, and the handlers of their rows' buttons, which get the
/// row's friend.
/// </summary>
public class PanelFriendMgr : MonoBehaviour
{
	public UIFriendListMgr scriptFriendListMgr;
	public UIFriendAddListMgr scriptFriendAddListMgr;
	public UIEnterExitMgr scriptEnterExitMgr;

	private eFriendListType _friendListType = eFriendListType.FriendList;

	// Each opening shows the tab's list again: the lists clear their rows when hidden.
	void OnEnable()
	{
		OnClicked_Tab(_friendListType);
	}

	/// <summary>
	/// Shows the tab's list, started with the tab's type.
	/// </summary>
	public void OnClicked_Tab(eFriendListType friendListType)
	{
		_friendListType = friendListType;

		bool isFriendList = friendListType == eFriendListType.FriendList;
		scriptFriendListMgr.gameObject.SetActive(isFriendList);
		scriptFriendAddListMgr.gameObject.SetActive(!isFriendList);

		if (isFriendList)
			scriptFriendListMgr.Init(this, friendListType);
		else
			scriptFriendAddListMgr.Init(this, friendListType);
	}

	/// <summary>
	/// Slides the screen in, the rows of the tab's list with it.
	/// </summary>
	public void PanelMoveEnter(bool bFromRight)
	{
		PanelAddMoveObjects();
		scriptEnterExitMgr.OnEnter(true, bFromRight, null, null);
	}

	public void PanelMoveExit(bool bToRight, GameObject targetObject, string targetFunc)
	{
		PanelAddMoveObjects();
		scriptEnterExitMgr.OnExit(bToRight, targetObject, targetFunc);
	}

	private void PanelAddMoveObjects()
	{
		scriptEnterExitMgr.ClearMoveObjects();
		if (_friendListType == eFriendListType.FriendList)
			scriptFriendListMgr.PanelAddMoveObjects(scriptEnterExitMgr);
		else
			scriptFriendAddListMgr.PanelAddMoveObjects(scriptEnterExitMgr);
	}

	void OnClicked_VisitFriendRoom(P3Friend friend)
	{
		Debug.Log("PanelFriendMgr.OnClicked_VisitFriendRoom " + friend.iUserSN + " " + friend.strNickName);
	}

	void OnClicked_AcceptFriend(P3Friend friend)
	{
		MoveFriend(friend, P3GameMgr.Instance.friendListMgr.dicFriendAddReqs, P3GameMgr.Instance.friendListMgr.dicFriends);
	}

	void OnClicked_RejectFriend(P3Friend friend)
	{
		MoveFriend(friend, P3GameMgr.Instance.friendListMgr.dicFriendAddReqs, null);
	}

	// The request is sent, so the user leaves the list it was found in.
	void OnClicked_AddFriendForRecommendFriend(P3Friend friend)
	{
		MoveFriend(friend, P3GameMgr.Instance.friendListMgr.dicRecommendFriends, null);
	}

	void OnClicked_AddFriendForSearchedFriend(P3Friend friend)
	{
		MoveFriend(friend, P3GameMgr.Instance.friendListMgr.dicSearchedFriends, null);
	}

	void OnClicked_SendDP(P3Friend friend)
	{
		friend.bSentDP = true;
		scriptFriendListMgr.UpdateFriendInfo(friend.iUserSN);
	}

	void OnClicked_RemoveFriend(P3Friend friend)
	{
		MoveFriend(friend, P3GameMgr.Instance.friendListMgr.dicFriends, null);
	}

	/// <summary>
	/// Takes the friend out of one list, and into another if given, then shows the tab's list again.
	/// </summary>
	private void MoveFriend(P3Friend friend, Dictionary<string, P3Friend> dicFrom, Dictionary<string, P3Friend> dicTo)
	{
		dicFrom.Remove(friend.iUserSN.ToString());
		if (dicTo != null)
			dicTo[friend.iUserSN.ToString()] = friend;

		OnClicked_Tab(_friendListType);
	}
}
