/*
 * Drives a castle icon. It shows a count badge from P3GameMgr.Instance.iCPP, and once
 * CastleTimerStart runs, it refreshes the league icon, a countdown to devilCastleMgr.dtEndTime and
 * the button sprite every second until that time passes.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using FSAllEnum;

public class UICastleIconMgr : MonoBehaviour
{		
	public UILabel aLabelNew;
	public GameObject aGoNew;
	public UILabel labelRewardTimer;
	public UISprite spriteActiveCastle;
	public UISprite spriteLeagueIcon;

	void Awake()
	{
		labelRewardTimer.text = string.Empty;
	}

	void Start()
	{
		UpdateNewCount();
	}

	public void CastleTimerStart()
	{
		// Stopping by name first keeps repeated calls from running two timer loops at once.
		StopCoroutine("CoUpdateTimer");
		StartCoroutine("CoUpdateTimer");
	}

	public void UpdateNewCount()
	{
		int count = P3GameMgr.Instance.iCPP;

		if( count > 0 )
		{
			if( !aGoNew.activeSelf )
				aGoNew.SetActive(true);

			// Caps the badge text: 150 shows "99+", and 99 shows "99".
			if( count > 99 )
				aLabelNew.text = "99+";
			else
				aLabelNew.text = count.ToString();
		}
		else
		{
			if( aGoNew.activeSelf )
				aGoNew.SetActive(false);
		}
	}


	void UpdateTimer()
	{
		spriteLeagueIcon.spriteName = P3String.GetPVPLeagueIcon(P3GameMgr.Instance.devilCastleMgr.MyLeague, false);

		DateTime time = Util.GetDateTimeNowByServer();
		
		if( P3GameMgr.Instance.devilCastleMgr.dtEndTime > time )
		{
			labelRewardTimer.text = string.Format(Util.NSL("{0}"), Util.GetLeftTimeStringFromDateTime(P3GameMgr.Instance.devilCastleMgr.dtEndTime, true, true));

			// Assigns only on change, so the sprite isn't reset on every tick.
			if( !spriteActiveCastle.spriteName.Equals("UI_Button_06_Red") )
				spriteActiveCastle.spriteName = "UI_Button_06_Red";
		}
		else
		{
			// Once the end time has passed, the label shows a localized message until is_receive
			// is set, then goes blank.
			if( !P3GameMgr.Instance.devilCastleMgr.is_receive )
				labelRewardTimer.text = Util.NSL("생산완료");
			else
				labelRewardTimer.text = string.Empty;

			if (!spriteActiveCastle.spriteName.Equals("UI_Button_06_Blue"))
				spriteActiveCastle.spriteName = "UI_Button_06_Blue";

			// Ends the per-second loop; only another CastleTimerStart call resumes updates.
			StopCoroutine("CoUpdateTimer");
		}
	}

	IEnumerator CoUpdateTimer() 
	{
		while (Application.isPlaying) 
		{
			UpdateTimer();

			yield return new WaitForSeconds(1.0f);
		}
	}
}
