using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's local notices on the device: DP, BP and SP refilled, for the alarms switched on.
/// </summary>
public class P3NotificationMgr
{
	public List<string> listScheduled = new List<string>();

	public void ScheduleNoti()
	{
		listScheduled.Clear();
		if (SystemSettingMgr.bAlarm_DP)
			listScheduled.Add("DP");
		if (SystemSettingMgr.bAlarm_BP)
			listScheduled.Add("BP");
		if (SystemSettingMgr.bAlarm_SP)
			listScheduled.Add("SP");
		Debug.Log("P3NotificationMgr: scheduled " + string.Join(", ", listScheduled));
	}

	public void ClearScheduleNoti()
	{
		listScheduled.Clear();
		Debug.Log("P3NotificationMgr: cleared the scheduled notices");
	}
}
