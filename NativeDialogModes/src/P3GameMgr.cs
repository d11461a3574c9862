using UnityEngine;
using System.Collections.Generic;
using Newtonsoft.Json;

/// <summary>
/// The game's manager of the user's data and of the managers that hold parts of it. Offline, the
/// data comes from the user-data file shipped in Resources; the server's replies update it.
/// </summary>
public class P3GameMgr : MonoBehaviour
{
	static P3GameMgr instance;

	public static P3GameMgr Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_P3GameMgr";
				instance = go.AddComponent(typeof(P3GameMgr)) as P3GameMgr;
				DontDestroyOnLoad(go);
			}

			return instance;
		}
	}

	void Awake()
	{
		LoadUserData();
	}

	/// <summary>
	/// Fills the user's data, and the managers' parts of it, from the user-data file: each entry
	/// sets the member of the same name.
	/// </summary>
	public void LoadUserData()
	{
		TextAsset userData = Resources.Load("UserData") as TextAsset;
		if (userData != null)
			JsonConvert.PopulateObject(userData.text, this);
	}

	public int iJewel;
	public bool bFirstAttendance;
	// The user chose not to see the event notice again today.
	public bool bEventNoticeOneDay;
	public P3NotificationMgr notification = new P3NotificationMgr();

	public P3FriendListMgr friendListMgr = new P3FriendListMgr();
	public P3UserSkillMgr userSkillMgr = new P3UserSkillMgr();
	public P3DevilCastleMgr devilCastleMgr = new P3DevilCastleMgr();
	// The count of new things at the devil castle, shown on its icon.
	public int iCPP;

	public int iGold;
	// DP now, the most it charges to, and the DP saved beyond that (the shop's DP card charges from it).
	public int iDP, iMaxDP, iSAVEDP;
	public P3EventDungeonMgr eventDungeonMgr = new P3EventDungeonMgr();
	public P3EventGiantBossMgr eventgiantBossMgr = new P3EventGiantBossMgr();
	public P3EventDungeonRewardMgr eventDungeonRewardMgr = new P3EventDungeonRewardMgr();

	// The starter packages (eP3BMPShopPackage) bought since the last weekly reset.
	public List<int> listBuyShopPackage = new List<int>();
	public System.DateTime dtNextWeeklyResetTime;
	// The first-purchase event runs until its end for a user who has bought nothing for cash.
	public bool bShopFirstPurchased;
	public System.DateTime dtShopFirstPurchaseEventEndTime;

	public bool IsAlreadyBuyShopPackage(int iPackage)
	{
		return listBuyShopPackage.Contains(iPackage);
	}

	public bool IsShopFirstPurchaseEventOpen()
	{
		return !bShopFirstPurchased && Util.GetDateTimeNowByServer() < dtShopFirstPurchaseEventEndTime;
	}

	private System.DateTime _dtServerTime = System.DateTime.Now;
	private float _fServerTimeSetAt;

	/// <summary>
	/// The server's clock: set from the user's data or a reply, it runs on from there.
	/// </summary>
	public System.DateTime dtServerTime
	{
		get { return _dtServerTime.AddSeconds(Time.realtimeSinceStartup - _fServerTimeSetAt); }
		set { _dtServerTime = value; _fServerTimeSetAt = Time.realtimeSinceStartup; }
	}

	public Dictionary<long, P3Character> dicCharacters = new Dictionary<long, P3Character>();
	public long[] aPartySN = new long[0];

	/// <summary>
	/// The hero in party slot iSlot (from 1), or null for an empty slot.
	/// </summary>
	public P3Character GetMemberCharacter(int iSlot)
	{
		if (iSlot < 1 || iSlot > aPartySN.Length)
			return null;
		P3Character character;
		return dicCharacters.TryGetValue(aPartySN[iSlot - 1], out character) ? character : null;
	}

	// The tower, by eTowerType: the highest floor cleared, the table index of the floor last played,
	// and the story floor up to which the tower's newly opened floors have been shown.
	public int[] aClearedMaxFloor = new int[16];
	public int[] aLastPlayedFloorTableIndex = new int[16];
	public int[] aTowerFloorOpenView = new int[16];
	// The side towers' cleared floors, by floor.
	public bool[] aEliteFloorClearFlags = new bool[64];
	public bool[] aWeekFloorClearFlags = new bool[64];
	public bool[] aElementFloorClearFlags = new bool[64];
	// The user's elements and hero enchant stones (by eElement) and materials (by eMaterialType).
	public int[] aElements = new int[7];
	public int[] aMaterials = new int[3];
	public int[] aHeroEnchantStones = new int[7];
	// The story tower: its highest open floor, story 1's last floor and area, and the table index of
	// story 2's first floor.
	public int iOpenNormalFloorMax, iStory1MaxFloor, iStory1MaxArea, iStory2StartIndex;
	public int iBattleSimulationTicket, iBattleSimulationTicket2, iSuperBossSummonKey;
	public int iCurrentCharacterSlotCount;
	public long iNextNewSN;
	// The last tutorial done (an eTutorialType) and the one-off tutorials seen (P3TutorialMgr).
	public int iTutorialTypeFlag;
	public List<eTutorialBoolType> listTutorialBoolFlags = new List<eTutorialBoolType>();
	// The party chosen is the PVP one, which cannot enter the tower.
	public bool bUsePVPParty;
	public System.DateTime dtNextDailyResetTime;
	public P3FloorClearMissionMgr floorClearMissionMgr = new P3FloorClearMissionMgr();
	public P3AchievementMgr achievementMgr = new P3AchievementMgr();
	public P3QuestMgr questMgr = new P3QuestMgr();
	public SuperBossMgr superBossMgr = new SuperBossMgr();
	public P3InvenMgr invenMgr = new P3InvenMgr();
	private HashSet<string> _setMonsterClearFloors = new HashSet<string>();

	// The next story floor to play: the one after the highest cleared, up to the highest open.
	public int GetNextFloor()
	{
		return Mathf.Min(aClearedMaxFloor[(int)eTowerType.Normal] + 1, iOpenNormalFloorMax);
	}

	public void SetFloorMonsterClearFlag(eTowerType towerType, int iFloor, bool bAllClear)
	{
		if (bAllClear)
			_setMonsterClearFloors.Add(towerType + ":" + iFloor);
		else
			_setMonsterClearFloors.Remove(towerType + ":" + iFloor);
	}

	// Every monster of the floor has been beaten once, which the battle simulation asks.
	public bool GetFloorMonsterClearFlag(eTowerType towerType, int iFloor)
	{
		return _setMonsterClearFloors.Contains(towerType + ":" + iFloor);
	}

	// A ticket of the simulation mode chosen is left.
	public bool CanUseBattleSimulation()
	{
		return (P3GlobalDatas.currBattleSimulationMode == eBattleSimulationMode.Premium ? iBattleSimulationTicket2 : iBattleSimulationTicket) > 0;
	}

	// Without a ticket the simulation is off.
	public void CheckBattleSimulation()
	{
		if (!CanUseBattleSimulation())
			P3GlobalDatas.bUsingBattleSimulation = false;
	}

	// The daily reset (of the side towers' week) is due now.
	public void SetNextDailyResetTimeToNow()
	{
		dtNextDailyResetTime = Util.GetDateTimeNowByServer();
	}

	// A new hero of the Character table's row iHeroIndex joins the user's heroes.
	public void SummonNewCharacter(int iHeroIndex)
	{
		AddNewCharacter(iHeroIndex, ++iNextNewSN, true);
	}

	// A hero the server gave, of the row and serial number it names, joins the user's heroes (bNew:
	// shown as new).
	public void NProc_Character(dralelor.Hero hero, bool bNew)
	{
		AddNewCharacter(hero.index, hero.sn, bNew);
	}

	private void AddNewCharacter(int iHeroIndex, long iSN, bool bNew)
	{
		P3Character character = new P3Character();
		character.SetNewInfo(iHeroIndex);
		character.iSN = (int)iSN;
		character.bNew = bNew;
		dicCharacters[character.iSN] = character;
		Debug.Log("P3GameMgr: hero " + character.iSN + " " + character.tiCharacter.name + " joins");
	}
}
