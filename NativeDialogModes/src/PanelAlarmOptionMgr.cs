/*
 * Keeps a settings panel's paired ON/OFF toggles in step with static alarm flags on
 * SystemSettingMgr. Start copies each flag into the matching toggle once. Each click handler acts
 * only when its own toggle is now checked and the stored flag would actually change; it then flips
 * the flag and plays the touch sound. The global and push handlers also send the combined
 * global-and-push state to the push SDK on mobile players, and the global pair additionally
 * schedules or clears local notifications. Init and PanelMoveExit hand the panel's enter and exit
 * transitions to UIEnterExitMgr.
 */
using UnityEngine;

public class PanelAlarmOptionMgr : MonoBehaviour
{
	/// <summary>
	/// Must be assigned before Init or PanelMoveExit runs, since both call it without a null check.
	/// </summary>
	public UIEnterExitMgr scriptEnterExitMgr = null;

	/// <summary>
	/// Every setting has an ON and an OFF toggle. UpdateToggleInfos only sets one toggle of each
	/// pair to true and never sets either one to false.
	/// </summary>
	public UIToggle toggleAlarm_Global_ON = null;
	public UIToggle toggleAlarm_Global_OFF = null;

	public UIToggle toggleAlarm_Push_ON = null;
	public UIToggle toggleAlarm_Push_OFF = null;

	public UIToggle toggleAlarm_DP_ON = null;
	public UIToggle toggleAlarm_DP_OFF = null;

	public UIToggle toggleAlarm_BP_ON = null;
	public UIToggle toggleAlarm_BP_OFF = null;

	public UIToggle toggleAlarm_SP_ON = null;
	public UIToggle toggleAlarm_SP_OFF = null;

	public UIToggle toggleAlarm_Jewel_Summon_ON = null;
	public UIToggle toggleAlarm_Jewel_Summon_OFF = null;

	public UIToggle toggleAlarm_Element_Summon_ON = null;
	public UIToggle toggleAlarm_Element_Summon_OFF = null;

	public UIToggle toggleAlarm_Giant_Boss_ON = null;
	public UIToggle toggleAlarm_Giant_Boss_OFF = null;

	public UIToggle toggleAlarm_Battle_End_ON = null;
	public UIToggle toggleAlarm_Battle_End_OFF = null;

	public GameObject goAlarmGlobal = null;
	public GameObject goAlarmJewel = null;
	public GameObject goAlarmBattleEnd = null;
	public GameObject goToggleListRoot = null;

	// Use this for initialization
	void Start ()
	{
		// Start runs once per component lifetime, so the toggles show the flags as they were when
		// the panel first became active. Later calls to Init do not re-read the flags.
		UpdateToggleInfos();
	}

	public void Init()
	{
		// The second argument is false only when the previous main mode was Alarm and true for
		// every other mode; its meaning lies in UIEnterExitMgr.OnEnter.
		scriptEnterExitMgr.OnEnter( true, 
									( P3GlobalDatas.scriptMainSceneMgr.prevMainSceneMode == eMainMode.Alarm ) ? false : true,
									null, null );
	}

	/// <summary>
	/// Passes the direction and the target object and method name straight through to the exit
	/// transition.
	/// </summary>
	public void PanelMoveExit( bool bToRight, GameObject targetObject, string targetFunc )
	{
		scriptEnterExitMgr.OnExit( bToRight, targetObject, targetFunc );
	}

	/// <summary>
	/// Both branches set a toggle to true. For example, with bAlarm_Push false, only
	/// toggleAlarm_Push_OFF is checked and toggleAlarm_Push_ON is left unchanged.
	/// </summary>
	void UpdateToggleInfos()
	{
		if( SystemSettingMgr.bAlarm_Global == true )
			toggleAlarm_Global_ON.value = true;
		else
			toggleAlarm_Global_OFF.value = true;

		if( SystemSettingMgr.bAlarm_Push == true )
			toggleAlarm_Push_ON.value = true;
		else
			toggleAlarm_Push_OFF.value = true;

		if( SystemSettingMgr.bAlarm_DP == true )
			toggleAlarm_DP_ON.value = true;
		else
			toggleAlarm_DP_OFF.value = true;

		if( SystemSettingMgr.bAlarm_BP == true )
			toggleAlarm_BP_ON.value = true;
		else
			toggleAlarm_BP_OFF.value = true;

		if( SystemSettingMgr.bAlarm_SP == true )
			toggleAlarm_SP_ON.value = true;
		else
			toggleAlarm_SP_OFF.value = true;

		if( SystemSettingMgr.bAlarm_Jewel_Summon == true )
			toggleAlarm_Jewel_Summon_ON.value = true;
		else
			toggleAlarm_Jewel_Summon_OFF.value = true;

		if( SystemSettingMgr.bAlarm_Element_Summon == true )
			toggleAlarm_Element_Summon_ON.value = true;
		else
			toggleAlarm_Element_Summon_OFF.value = true;

		if( SystemSettingMgr.bAlarm_Giant_Boss == true )
			toggleAlarm_Giant_Boss_ON.value = true;
		else
			toggleAlarm_Giant_Boss_OFF.value = true;

		if( SystemSettingMgr.bAlarm_Battle_End == true )
			toggleAlarm_Battle_End_ON.value = true;
		else
			toggleAlarm_Battle_End_OFF.value = true;
	}

	/// <summary>
	/// The first guard makes a callback for this toggle becoming unchecked do nothing. The second
	/// stops a repeated schedule and SDK update when the flag is already on, such as when Start
	/// checks the toggle for a setting that is already enabled.
	/// </summary>
	public void OnClicked_Alarm_Global_ON()
    {
		if( toggleAlarm_Global_ON.value == false )
            return;
        if (SystemSettingMgr.bAlarm_Global == true)
			return;
        // Local notifications are scheduled before the flag is set here, whereas the OFF handler
        // clears the schedule after clearing the flag.
        P3GameMgr.Instance.notification.ScheduleNoti();
		SystemSettingMgr.bAlarm_Global = true;
		P3SoundPlayer.Touch01();

		// Only Android and iPhone players report to the push SDK; on other platforms the flag
		// changes locally only. The value sent is global AND push, so global true with push false
		// sends false.
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer )
		{
			Fenvirio.FenvirioSDK.Push.updateFenvirioPush(P3FenvirioSDKListener.pushToken, 
				SystemSettingMgr.bAlarm_Global && SystemSettingMgr.bAlarm_Push
			);
		}
	}

    /// <summary>
    /// Mirrors the ON handler: it exits unless the OFF toggle is checked and the global flag is
    /// currently on.
    /// </summary>
    public void OnClicked_Alarm_Global_OFF()
    {
		if( toggleAlarm_Global_OFF.value == false )
			return;
		if( SystemSettingMgr.bAlarm_Global == false )
			return;

		SystemSettingMgr.bAlarm_Global = false;
        P3GameMgr.Instance.notification.ClearScheduleNoti();
		P3SoundPlayer.Touch01();

		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer )
		{
			Fenvirio.FenvirioSDK.Push.updateFenvirioPush(P3FenvirioSDKListener.pushToken, 
				SystemSettingMgr.bAlarm_Global && SystemSettingMgr.bAlarm_Push
			);
		}
	}

	/// <summary>
	/// Push ON leaves the local notification schedule alone. With global off it still sends false,
	/// because the value sent is the conjunction of both flags.
	/// </summary>
	public void OnClicked_Alarm_Push_ON()
	{
		if( toggleAlarm_Push_ON.value == false )
			return;
		if( SystemSettingMgr.bAlarm_Push == true )
			return;

		SystemSettingMgr.bAlarm_Push = true;
		P3SoundPlayer.Touch01();

		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer )
		{
			Fenvirio.FenvirioSDK.Push.updateFenvirioPush(P3FenvirioSDKListener.pushToken, 
				SystemSettingMgr.bAlarm_Global && SystemSettingMgr.bAlarm_Push
			);
		}
	}

	/// <summary>
	/// Turning push off always reports false to the SDK, whatever the global flag holds.
	/// </summary>
	public void OnClicked_Alarm_Push_OFF()
	{
		if( toggleAlarm_Push_OFF.value == false )
			return;
		if( SystemSettingMgr.bAlarm_Push == false )
			return;

		SystemSettingMgr.bAlarm_Push = false;
		P3SoundPlayer.Touch01();

		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer )
		{
			Fenvirio.FenvirioSDK.Push.updateFenvirioPush(P3FenvirioSDKListener.pushToken, 
				SystemSettingMgr.bAlarm_Global && SystemSettingMgr.bAlarm_Push
			);
		}
	}

	/// <summary>
	/// This handler and the later ones only change their stored flag and play the sound. They make
	/// no platform or SDK calls, and they share the same two guards.
	/// </summary>
	public void OnClicked_Alarm_DP_ON()
	{
		if( toggleAlarm_DP_ON.value == false )
			return;
		if( SystemSettingMgr.bAlarm_DP == true )
			return;

		SystemSettingMgr.bAlarm_DP = true;
		P3SoundPlayer.Touch01();
	}

	public void OnClicked_Alarm_DP_OFF()
	{
		if( toggleAlarm_DP_OFF.value == false )
			return;
		if( SystemSettingMgr.bAlarm_DP == false )
			return;

		SystemSettingMgr.bAlarm_DP = false;
		P3SoundPlayer.Touch01();
	}

	public void OnClicked_Alarm_BP_ON()
	{
		if( toggleAlarm_BP_ON.value == false )
			return;
		if( SystemSettingMgr.bAlarm_BP == true )
			return;
		
		SystemSettingMgr.bAlarm_BP = true;
		P3SoundPlayer.Touch01();
	}
	
	public void OnClicked_Alarm_BP_OFF()
	{
		if( toggleAlarm_BP_OFF.value == false )
			return;
		if( SystemSettingMgr.bAlarm_BP == false )
			return;

		SystemSettingMgr.bAlarm_BP = false;
		P3SoundPlayer.Touch01();
	}

	public void OnClicked_Alarm_SP_ON()
	{
		if( toggleAlarm_SP_ON.value == false )
			return;
		if( SystemSettingMgr.bAlarm_SP == true )
			return;

		SystemSettingMgr.bAlarm_SP = true;
		P3SoundPlayer.Touch01();
	}

	public void OnClicked_Alarm_SP_OFF()
	{
		if( toggleAlarm_SP_OFF.value == false )
			return;
		if( SystemSettingMgr.bAlarm_SP == false )
			return;

		SystemSettingMgr.bAlarm_SP = false;
		P3SoundPlayer.Touch01();
	}

	/// <summary>
	/// The handler name orders its words differently from its fields (Summon_Jewel versus
	/// Jewel_Summon), so look it up by this exact name when wiring it in the editor.
	/// </summary>
	public void OnClicked_Alarm_Summon_Jewel_ON()
	{
		if( toggleAlarm_Jewel_Summon_ON.value == false )
			return;
		if( SystemSettingMgr.bAlarm_Jewel_Summon == true )
			return;

		SystemSettingMgr.bAlarm_Jewel_Summon = true;
		P3SoundPlayer.Touch01();
	}

	public void OnClicked_Alarm_Summon_Jewel_OFF()
	{
		if( toggleAlarm_Jewel_Summon_OFF.value == false )
			return;
		if( SystemSettingMgr.bAlarm_Jewel_Summon == false )
			return;

		SystemSettingMgr.bAlarm_Jewel_Summon = false;
		P3SoundPlayer.Touch01();
	}

	public void OnClicked_Alarm_Summon_Element_ON()
	{
		if( toggleAlarm_Element_Summon_ON.value == false )
			return;
		if( SystemSettingMgr.bAlarm_Element_Summon == true )
			return;

		SystemSettingMgr.bAlarm_Element_Summon = true;
		P3SoundPlayer.Touch01();
	}

	public void OnClicked_Alarm_Summon_Element_OFF()
	{
		if( toggleAlarm_Element_Summon_OFF.value == false )
			return;
		if( SystemSettingMgr.bAlarm_Element_Summon == false )
			return;

		SystemSettingMgr.bAlarm_Element_Summon = false;
		P3SoundPlayer.Touch01();
	}

	public void OnClicked_Alarm_Giant_Boss_ON()
	{
		if( toggleAlarm_Giant_Boss_ON.value == false )
			return;
		if( SystemSettingMgr.bAlarm_Giant_Boss == true )
			return;

		SystemSettingMgr.bAlarm_Giant_Boss = true;
		P3SoundPlayer.Touch01();
	}

	public void OnClicked_Alarm_Giant_Boss_OFF()
	{
		if( toggleAlarm_Giant_Boss_OFF.value == false )
			return;
		if( SystemSettingMgr.bAlarm_Giant_Boss == false )
			return;

		SystemSettingMgr.bAlarm_Giant_Boss = false;
		P3SoundPlayer.Touch01();
	}

	/// <summary>
	/// This handler drives the Battle_End toggles and flag even though its own name leaves out
	/// "End".
	/// </summary>
	public void OnClicked_Alarm_Battle_ON()
	{
		if( toggleAlarm_Battle_End_ON.value == false )
			return;
		if( SystemSettingMgr.bAlarm_Battle_End == true )
			return;

		SystemSettingMgr.bAlarm_Battle_End = true;
		P3SoundPlayer.Touch01();
	}

	public void OnClicked_Alarm_Battle_OFF()
	{
		if( toggleAlarm_Battle_End_OFF.value == false )
			return;
		if( SystemSettingMgr.bAlarm_Battle_End == false )
			return;

		SystemSettingMgr.bAlarm_Battle_End = false;
		P3SoundPlayer.Touch01();
	}
}
