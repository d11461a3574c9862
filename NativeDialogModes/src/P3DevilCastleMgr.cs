using System;
using FSAllEnum;

/// <summary>
/// The user's devil castle: the PVP league it is in, when its production ends, and whether that
/// production has been received.
/// </summary>
public class P3DevilCastleMgr
{
	public ePVPLeague MyLeague;
	public DateTime dtEndTime;
	public bool is_receive;
}
