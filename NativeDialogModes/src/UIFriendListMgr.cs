/*
 * Lists the user's friends in an infinite scroll view. Init picks the dictFriends dictionary and
 * rebuilds a list sorted with P3Friend.Compare. The scroll view binds each pooled FriendListObj
 * item by index, with DP, visit and remove handlers aimed at the friend panel. UpdateFriendInfo
 * refreshes the send-DP button of a single friend after the rebuild.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using MessageTalk;

public class UIFriendListMgr : MonoBehaviour {
        
    public UIScrollViewInfinite scriptScrollView;
    public GameObject goLabelNoListMessage;
    
    P3FriendListMgr _friendListMgr;
    PanelFriendMgr _scriptPanelFriendMgr;
    eFriendListType _friendListType;
    Dictionary<string, P3Friend> _dicCurrentFriends;

    List<P3Friend> _listFriendSort = new List<P3Friend>();

    public void Init(PanelFriendMgr scriptPanelFriendMgr, eFriendListType friendListType)
    {
        // The manager is fetched here rather than in Awake, so it is available only once Init has
        // run.
        _friendListMgr = P3GameMgr.Instance.friendListMgr;
        _scriptPanelFriendMgr = scriptPanelFriendMgr;
        _friendListType = friendListType;

        // Only the FriendList type assigns the dictionary, and UpdateListContents then reads
        // whatever dictionary is currently held.
        if (_friendListType == eFriendListType.FriendList)
            _dicCurrentFriends = P3GameMgr.Instance.friendListMgr.dicFriends;
        
        UpdateListContents();
    }

    void OnDisable()
    {
        ClearFriendListObjs();
    }

    void ClearFriendListObjs()
    {
        scriptScrollView.RemoveAll();
    }

    void CallbackAddFriendListObj(UIListItem listItem, int iIndex)
    {
        // The index comes from the scroll view and matches the sorted list built in
        // UpdateListContents.
        P3Friend recvFriend = _listFriendSort[iIndex];

        GameObject goObj = listItem.goTarget;

        goObj.GetComponent<UIFriendListObjMgr>().Init(recvFriend, _scriptPanelFriendMgr.gameObject
                                    , "OnClicked_SendDP", "OnClicked_VisitFriendRoom", "OnClicked_RemoveFriend");
    }

    private void UpdateListContents()
    {
        ClearFriendListObjs();

        _listFriendSort.Clear();

        foreach (P3Friend friend in _dicCurrentFriends.Values)
        {
            _listFriendSort.Add(friend);
        }

        // List.Sort is unstable, so friends that compare equal may change order between rebuilds.
        _listFriendSort.Sort(P3Friend.Compare);

        scriptScrollView.Init(_listFriendSort.Count, P3PrefabMemoryPoolMgr.ePrefabType.FriendListObj, CallbackAddFriendListObj);
        scriptScrollView.ResetPosition();

        // The empty-list message shows only when there are no friends. The activeSelf checks avoid
        // redundant SetActive calls.
        if (_listFriendSort.Count > 0)
        {
            if (goLabelNoListMessage.activeSelf == true)
                goLabelNoListMessage.SetActive(false);
        }
        else
        {
            if (goLabelNoListMessage.activeSelf == false)
                goLabelNoListMessage.SetActive(true);
        }
    }

    public void UpdateFriendInfo(long iFriendUserSN)
    {
        // Only items the scroll view currently holds are searched, so a friend with no item is not
        // updated. Every item with a matching user serial number is refreshed.
        foreach (UIListItem item in scriptScrollView.GetObjList())
        {
            if (item.goTarget.GetComponent<UIFriendListObjMgr>().GetFriend().iUserSN == iFriendUserSN)
            {                
                item.goTarget.GetComponent<UIFriendListObjMgr>().UpdateSendDPButton();
            }
        }
    }

    public void PanelAddMoveObjects(UIEnterExitMgr scriptEnterExitMgr)
    {
        // Each current item is registered with the enter-exit manager, passing false for every
        // one.
        foreach (UIListItem item in scriptScrollView.GetObjList())
        {
            scriptEnterExitMgr.AddMoveObjects(item.goTarget, false);
        }
    }
}
