using System.Collections.Generic;

/// <summary>
/// The floor-clear missions of the tower's floors, one for each row of the Dungeon table (their
/// progress comes with the server's floor lists, or offline from the user's data), and the week
/// (an eTowerWeek) whose side-tower floors the lists hold.
/// </summary>
public class P3FloorClearMissionMgr
{
	public int iCurrentWeekIndex;
	public bool bReceivedFloorList, bReceivedWeekFloorList, bReceivedEliteFloorList, bReceivedElementFloorList;
	public Dictionary<int, P3FloorClearMission> dicMissions = new Dictionary<int, P3FloorClearMission>();

	// The mission of the Dungeon table's row iTableIndex; null when there is no such row.
	public P3FloorClearMission GetFloorClearMission(int iTableIndex)
	{
		if (P3TableMgr.Instance.GetData(eTableType.Dungeon, iTableIndex) == null)
			return null;
		P3FloorClearMission mission;
		if (!dicMissions.TryGetValue(iTableIndex, out mission))
			dicMissions[iTableIndex] = mission = new P3FloorClearMission();
		mission.iTableIndex = iTableIndex;
		return mission;
	}

	public void RewardRecvComplete(int iTableIndex)
	{
		GetFloorClearMission(iTableIndex).bRewardReceived = true;
	}
}
