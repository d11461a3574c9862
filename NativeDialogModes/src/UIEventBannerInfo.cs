/*
 * Shows one event banner. Init copies an EventInfo into fields and also passes it to the shared
 * event dungeon reward manager. StartLoadImage then runs a coroutine that downloads the banner
 * image into the texture. A click goes one of three ways: Improvement events open the hero summon
 * menu, ended events show a closing message, and any other event stores its serial number and type
 * in P3GlobalDatas before the main scene manager opens the event screen.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using dralelor;

public class UIEventBannerInfo : MonoBehaviour
{
    private int EventBattleCount;
    private DateTime Start_Date;
    private DateTime End_Date;
    private long EventSN;
    private eEventType Eventtype;
    private string title_image;
    private string strTitleName;
    public UITexture textureNotice;

    public string GetTitleName()
    {
        return strTitleName;
    }

    /// <summary>
    /// Init must run before StartLoadImage, because title_image is set only here. Passing eventInfo
    /// to the shared reward manager means initializing a banner has an effect beyond this
    /// component.
    /// </summary>
    public void Init(EventInfo eventInfo)
    {
        EventBattleCount = eventInfo.custom_event_battle_count;
        // The DateTime(long) constructor treats start_date and end_date as tick counts
        // (100-nanosecond units since 0001-01-01), not as Unix seconds.
        Start_Date = new DateTime(eventInfo.start_date);
        End_Date = new DateTime(eventInfo.end_date);
        EventSN = eventInfo.sn;
        Eventtype = eventInfo.type;
        title_image = eventInfo.banner_image;
        strTitleName = eventInfo.title;
        P3GameMgr.Instance.eventDungeonRewardMgr.Init(eventInfo);
    }

    public void StartLoadImage()
    {
        // Unity does not run a coroutine on an inactive GameObject, so an inactive banner shows no
        // image until this is called again after activation.
        if (this.gameObject.activeSelf == true)
        {
            StartCoroutine("CoLoadImage");
        }
    }

    public bool IsEventEnd()
    {
        // The comparison is strict, so an event whose End_Date equals the server time still counts
        // as running.
        if (End_Date < Util.GetDateTimeNowByServer())
            return true;
        else
            return false;
    }

    public void OnClicked_GoEvent()
    {
        // Improvement is checked before the end date, so an ended Improvement event still opens
        // the summon menu.
        if (Eventtype == eEventType.Improvement)
        {
            P3GlobalDatas.IsEventClickedBanner = true;
            
            if (P3GlobalDatas.scriptMainSceneMgr != null) 
                P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_MenuButton_HeroSummon", SendMessageOptions.DontRequireReceiver);
        }
        else if (IsEventEnd() == true)
        {
            SystemMsgMgr.Instance.ShowMessage(Util.NSL("이벤트 종료", string.Empty),
            Util.NSL("이벤트가 종료되었습니다.", string.Empty),
            SystemMsgMgr.Instance.gameObject, "CloseMessage");
            return;
        }
        else
        {
            // The globals are written before the main scene manager is called, so the selection is
            // already stored when that call runs.
            P3GlobalDatas._currNoticeEvent = (int)EventSN;
            P3GlobalDatas._EventType = Eventtype;
            P3GlobalDatas.scriptMainSceneMgr.OnClicked_GoEvent();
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
            // The download is skipped when the texture already carries this file's name or when no
            // file name could be derived from the URL.
            if (textureNotice.mainTexture.name != strImageName && strImageName.Length > 0)
            {
                wwwTexture = new WWW(title_image);
                yield return wwwTexture;
                // The downloaded texture is assigned even when the request failed.
                textureNotice.mainTexture = wwwTexture.texture;
                // A failed download keeps the error texture's own name, so a later load tries again.
                if (wwwTexture.error == null)
                    textureNotice.mainTexture.name = strImageName;
            }
        }
    }
}
