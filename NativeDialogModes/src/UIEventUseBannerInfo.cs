/*
 * Drives the sub button for one event. Init stores the EventInfo and clears the visuals.
 * UpdateBannerInfo asks IsEnableEvent whether the event can be used now, chooses the after or
 * before image to match, and restarts the image download. The cached result then decides, on
 * click, whether a refusal message appears or the request is forwarded. Forwarding is either a
 * SendMessage to the main scene manager or a network summon request. Every click also writes this
 * event's serial number and type to P3GlobalDatas.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using dralelor;

public class UIEventUseBannerInfo : MonoBehaviour
{
    private int EventBattleCount;
    private DateTime Start_Date;
    private DateTime End_Date;
    private long EventSN;
    private string title_image;
    private string pt_image;
    private eEventType Eventtype;
    public UITexture textureNotice;
    public UITexture texturePT;
    public UILabel labelEvent;
    /// <summary>
    /// This defaults to true, so a click that comes before the first UpdateBannerInfo is treated as
    /// allowed.
    /// </summary>
    private bool bEventEnable = true;
    /// <summary>
    /// The EventInfo is kept because later calls read its image URLs and need_summon_pt.
    /// </summary>
    private EventInfo _eventInfo; 
    /// <summary>
    /// Init hides texturePT and empties the label but sets no image, so nothing is downloaded until
    /// UpdateBannerInfo runs.
    /// </summary>
    public void Init(EventInfo eventInfo)
    {
        texturePT.enabled = false;
        _eventInfo = eventInfo;
        EventBattleCount = eventInfo.custom_event_battle_count;
        Start_Date = new DateTime(eventInfo.start_date);
        End_Date = new DateTime(eventInfo.end_date);
        EventSN = eventInfo.sn;
        Eventtype = eventInfo.type;
        labelEvent.text = string.Empty;
    }
         
    public bool IsCurrentEvent()
    {
        // The int global is widened to long for the comparison with EventSN.
        if (P3GlobalDatas._currNoticeEvent == EventSN)
            return true;
        else
            return false;
    }

    public void UpdateBannerInfo()
    {
        // OnClicked_GoEvent reads this cached flag, so UpdateBannerInfo must run again after boss
        // or point state changes, or clicks act on stale state.
        bEventEnable = IsEnableEvent();
        if (bEventEnable == true)
            title_image =  _eventInfo.sub_button_after_image;
        else
            title_image = _eventInfo.sub_button_before_image;

        labelEvent.text = string.Empty;

        // Stopping first cancels a download still in progress for the previous image.
        // StopCoroutine by name only finds coroutines that were started by name, which is why both
        // calls use the string form.
        StopCoroutine("CoLoadImage");
        StartCoroutine("CoLoadImage");
    }

    public bool IsEnableEvent()
    {
        // A GiantBoss event counts as unusable when no boss record is found, when all three hp
        // values are zero, or when the boss has expired.
        if (Eventtype == eEventType.GiantBoss)
        {
            P3EventGiantBoss pEventGiant = P3GameMgr.Instance.eventDungeonMgr.GetEventGiantBoss(P3GlobalDatas._currNoticeEvent);
            if (pEventGiant != null)
            {
                // If any one of the three hp values is nonzero, the check moves on to expiry.
                if (pEventGiant.hp1 == 0 && pEventGiant.hp2 == 0 && pEventGiant.hp3 == 0)
                {
                    return false;
                }
                
                // Expiry is strict: a boss whose expire time equals the server time still counts
                // as usable.
                if (pEventGiant.dtExpireTime < Util.GetDateTimeNowByServer())
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
        else if (Eventtype == eEventType.CustomEvent)
        {
            // 거대보스는 무한 입장 가능 
            if(P3GameMgr.Instance.eventgiantBossMgr.IsEventGiantBossOpen() == true)
            {
                return true;
            }

            // The point threshold is inclusive: with need_summon_pt 100, 100 points enable the
            // event and 99 do not.
            int iPT = P3GameMgr.Instance.eventDungeonMgr.GetEventPT();
            if (iPT >= _eventInfo.need_summon_pt)
            {
                return true;
            }
            
            return false;
        }
        else
        {
            // Shop, NpcPresent and every other type besides GiantBoss and CustomEvent use the same
            // inclusive point threshold.
            int iPT = P3GameMgr.Instance.eventDungeonMgr.GetEventPT();
            if (iPT >= _eventInfo.need_summon_pt)
            {
                return true;
            }

            return false;
        }
    }

    IEnumerator CoLoadImage()
    {
        yield return new WaitForEndOfFrame();
        string strImageName = string.Empty;
        WWW wwwTexture = null;

        if (textureNotice != null)
        {
            strImageName = Util.GetFileNameFromWebPath(title_image);
            if (textureNotice.mainTexture.name != strImageName && strImageName.Length > 0)
            {
                // The texture is hidden while the download runs, so the old image is not shown in
                // the meantime.
                textureNotice.enabled = false;

                wwwTexture = new WWW(title_image);
                yield return wwwTexture;
                textureNotice.mainTexture = wwwTexture.texture;
                // A failed download keeps the error texture's own name, so a later load tries again.
                if (wwwTexture.error == null)
                    textureNotice.mainTexture.name = strImageName;
                // The widget is forced to 600 by 150 whatever the downloaded image's own
                // dimensions are.
                textureNotice.width = 600;
                textureNotice.height = 150;

                textureNotice.enabled = true;
            }
        }

    }

    public void OnClicked_GoEvent()
    {
        // The globals are written before any check, so a refused click still changes the stored
        // selection, and types with no branch below do nothing else.
        P3GlobalDatas._currNoticeEvent = (int)EventSN;
        P3GlobalDatas._EventType = Eventtype;

        if (Eventtype == eEventType.GiantBoss)
        {
            // This uses the flag cached by UpdateBannerInfo rather than evaluating the boss state
            // again.
            if (bEventEnable == false)
            {
                SystemMsgMgr.Instance.ShowMessage(Util.NSL("이벤트 거대 보스 입장 불가", string.Empty),
                SystemMsgMgr.Instance.gameObject, "CloseMessage");
            }
            else
            {
                P3GlobalDatas.currTowerType = eTowerType.EventGiant;
                
                if (P3GlobalDatas.scriptMainSceneMgr != null) 
                    P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_MenuButton_EventGiantBoss", SendMessageOptions.DontRequireReceiver);
            }
        }
        else if (Eventtype == eEventType.CustomEvent)
        {
            if (bEventEnable == false)
            {
                SystemMsgMgr.Instance.ShowMessage(Util.NSL("이벤트 거대 보스 소환 불가", string.Empty),
                SystemMsgMgr.Instance.gameObject, "CloseMessage");
            }
            else
            {
                // 거대보스는 무한 입장 가능 바로 입장
                if (P3GameMgr.Instance.eventgiantBossMgr.IsEventGiantBossOpen() == true)
                {
                    // An open boss is entered the same way as a GiantBoss event. When the boss is
                    // not open, a summon request for this event is sent to the server instead.
                    P3GlobalDatas.currTowerType = eTowerType.EventGiant;
                    if ( P3GlobalDatas.scriptMainSceneMgr != null )  P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_MenuButton_EventGiantBoss", SendMessageOptions.DontRequireReceiver);
                }
                else
                    P3NetworkMgr.Instance.controller.ReqEventDungeonGiantBossSummon(EventSN);
            }
        }
        else if (Eventtype == eEventType.Shop)
        {
            if (bEventEnable == false)
            {
                SystemMsgMgr.Instance.ShowMessage(Util.NSL("이벤트 NPC 교환 불가", string.Empty),
                SystemMsgMgr.Instance.gameObject, "CloseMessage");
            }
            else
            {
                    if (P3GlobalDatas.scriptMainSceneMgr != null) 
                        P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_MenuButton_EventShop", SendMessageOptions.DontRequireReceiver);
            }
        }
        else if (Eventtype == eEventType.NpcPresent)
        {
            if (bEventEnable == false)
            {
                SystemMsgMgr.Instance.ShowMessage(Util.NSL("이벤트 NPC 선물 불가", string.Empty),
                SystemMsgMgr.Instance.gameObject, "CloseMessage");
            }
            else
            {
                if (P3GlobalDatas.scriptMainSceneMgr != null) 
                    P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_MenuButton_EventNpcPresent", SendMessageOptions.DontRequireReceiver);
            }
        }
    }
}
