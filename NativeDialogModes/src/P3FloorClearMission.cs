/// <summary>
/// The clear mission of a tower floor (a row of the Dungeon table): once the floor's four missions
/// (the eFloorMissionBit flags) are all done, the floor's reward (the ItemDrop row its Dungeon row
/// names) can be received, once.
/// </summary>
public class P3FloorClearMission
{
	// eFloorMissionBit 1, 2, 4 and 8.
	const int ALL_MISSIONS = 15;

	public int iTableIndex;
	public int iBitMission;
	public bool bRewardReceived;

	public P3TIDungeon tiDungeon
	{
		get { return (P3TIDungeon)P3TableMgr.Instance.GetData(eTableType.Dungeon, iTableIndex); }
	}

	public P3TIItemDrop tiItemDrop_Reward
	{
		get { return (P3TIItemDrop)P3TableMgr.Instance.GetData(eTableType.ItemDrop, tiDungeon.mission_reward); }
	}

	public bool IsComplete()
	{
		return (iBitMission & ALL_MISSIONS) == ALL_MISSIONS;
	}

	public bool IsRewardRecevied()
	{
		return bRewardReceived;
	}

	public void NProc_SetInfo(dralelor.Floor floor)
	{
		iBitMission = floor.bit_mission;
		bRewardReceived = floor.is_reward;
	}
}
