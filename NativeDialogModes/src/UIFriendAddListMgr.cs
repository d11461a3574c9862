/*
 * Fills an infinite scroll view with friend-request, recommended or searched friends. Init selects
 * one of the friend list manager's dictionaries by list type and rebuilds the list.
 * UpdateListContents copies the dictionary's values into a sorted list and sizes the scroll view
 * to it. The scroll view then calls back per index, and each pooled FriendAddObj item is bound
 * with handler names aimed at the friend panel. Disabling the component removes every item.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using MessageTalk;

public class UIFriendAddListMgr : MonoBehaviour {
        
    public UIScrollViewInfinite scriptScrollView;
    public GameObject goLabelNoListMessage;
    
    P3FriendListMgr _friendListMgr;
    PanelFriendMgr _scriptPanelFriendMgr;
    eFriendListType _friendListType;
    /// <summary>
    /// This holds a reference to the manager's dictionary, not a copy, but changes to it only
    /// appear after the next rebuild.
    /// </summary>
    Dictionary<string, P3Friend> _dicCurrentFriends;

    /// <summary>
    /// The list is reused across rebuilds. Its order is the index order the scroll view callback
    /// reads.
    /// </summary>
    List<P3Friend> _listFriendSort = new List<P3Friend>();

    void Awake()
    {
        _friendListMgr = P3GameMgr.Instance.friendListMgr;
    }

    public void Init(PanelFriendMgr scriptPanelFriendMgr, eFriendListType friendListType)
    {
        _scriptPanelFriendMgr = scriptPanelFriendMgr;
        _friendListType = friendListType;

        switch (_friendListType) {
            case eFriendListType.FriendAddReq:
                _dicCurrentFriends = P3GameMgr.Instance.friendListMgr.dicFriendAddReqs;
                break;
            case eFriendListType.RecommendFriend:
                _dicCurrentFriends = P3GameMgr.Instance.friendListMgr.dicRecommendFriends;
                break;
            case eFriendListType.SearchedFriend:
                _dicCurrentFriends = P3GameMgr.Instance.friendListMgr.dicSearchedFriends;
                break;
            // An unsupported type logs and returns without rebuilding, so the previous dictionary
            // and items stay in place.
            default:
                Debug.LogError("@@@ UIFriendAddListMgr.Init. " + friendListType);
                return;
        }

        UpdateListContents();
    }

    void OnDisable()
    {
        // Removing the items on disable means the view stays empty after re-enabling until Init
        // runs again.
        ClearFriendListObjs();
    }

    void ClearFriendListObjs()
    {
        scriptScrollView.RemoveAll();
    }

    void CallbackAddFriendListObj(UIListItem listItem, int iIndex)
    {
        // iIndex comes from the scroll view and is valid as long as the list still has the count
        // that was passed to scriptScrollView.Init.
        P3Friend recvFriend = _listFriendSort[iIndex];

        GameObject goObj = listItem.goTarget;

        switch (_friendListType)
        {
            // Friend requests get accept and reject handlers and no add handler. Recommended and
            // searched friends get an add handler specific to their list and no accept or reject.
            case eFriendListType.FriendAddReq:
                goObj.GetComponent<UIFriendAddObjMgr>().Init(recvFriend, _scriptPanelFriendMgr.gameObject
                                , "OnClicked_VisitFriendRoom", null
                                , "OnClicked_AcceptFriend", null, "OnClicked_RejectFriend");
                break;
            case eFriendListType.RecommendFriend:
                goObj.GetComponent<UIFriendAddObjMgr>().Init(recvFriend, _scriptPanelFriendMgr.gameObject
                                , "OnClicked_VisitFriendRoom", "OnClicked_AddFriendForRecommendFriend"
                                , null, null, null);
                break;
            case eFriendListType.SearchedFriend:
                goObj.GetComponent<UIFriendAddObjMgr>().Init(recvFriend, _scriptPanelFriendMgr.gameObject
                                , "OnClicked_VisitFriendRoom", "OnClicked_AddFriendForSearchedFriend"
                                , null, null, null);
                break;
        }
    }

    private void UpdateListContents()
    {
        // Old items are removed before the list is rebuilt, so no items are left over from the
        // previous contents.
        ClearFriendListObjs();

        _listFriendSort.Clear();

        foreach (P3Friend friend in _dicCurrentFriends.Values)
        {
            _listFriendSort.Add(friend);
        }

        // List.Sort is unstable, so friends that P3Friend.Compare ranks equal may swap places
        // between rebuilds.
        _listFriendSort.Sort(P3Friend.Compare);

        scriptScrollView.Init(_listFriendSort.Count, P3PrefabMemoryPoolMgr.ePrefabType.FriendAddObj, CallbackAddFriendListObj);
        scriptScrollView.ResetPosition();

        // The empty-list message shows only when there are no friends. The activeSelf checks skip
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

    public void PanelAddMoveObjects(UIEnterExitMgr scriptEnterExitMgr)
    {
        // Only the items the scroll view currently holds are registered, not one per friend in the
        // list.
        foreach (UIListItem item in scriptScrollView.GetObjList())
        {
            scriptEnterExitMgr.AddMoveObjects(item.goTarget, false);
        }
    }
}
