/*
 * Runs the tower map panel: the tabs for the story tower and the Elite, Week and Element towers,
 * the carousel of areas, the floor list, reward and "new area" popups, the battle-simulation
 * toggle, and the network replies for all of these. Init either requests the floor lists from the
 * server, which RecvEvent chains through Normal pages, then Week, Elite and Element, or marks them
 * as received locally; either way it ends in ReceivedFloorInfo, which picks the tab and starts
 * CoProcess. Tab and area changes go through UpdateCurrentShowAreaAndFloorIndex, UpdateAreaInfos
 * and UpdateFloorInfos, which refill pooled area and floor objects and raise _bWaitUntil flags.
 * CoProcess then scrolls, plays the entry slide and shows each pending popup in a fixed order,
 * waiting on flags that the message callbacks clear. Story 1 and story 2 share the Normal tower:
 * floor numbers past iStory1MaxFloor are shifted to table indexes from iStory2StartIndex, and
 * story-2 area slots are offset by iStory1MaxArea.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using dralelor;
using ExitGames.Client.Photon;
using Assets.Handlers;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// While enabled, this instance is published as P3GlobalDatas.scriptPanelTowerMgr. Many private
/// methods here are named as string callbacks for SendMessage, message boxes, popups and iTween, so
/// renaming them silently breaks those calls.
/// </summary>
public class PanelTower2Mgr : MonoBehaviour
{
	private P3NetworkMgr _networkMgr;

	private SystemMsgMgr _SMMgr;

	/// <summary>
	/// Story tab buttons indexed by (int)eStoryLevel; their sprites mark which story is selected
	/// and whether story 2 is unlocked.
	/// </summary>
	public UIButton[] aButtonStoryTabs = new UIButton[16];

	public GameObject[] aGoStoryTabs = new GameObject[16];

	/// <summary>
	/// Tower-type tab widgets indexed by (int)eTowerType; UpdateTabButtons walks indexes 1 to 15,
	/// so slot 0 is never styled and null slots are skipped.
	/// </summary>
	public UIButton[] aButtonTabs = new UIButton[16];
	public UILabel[] aLabelTabs = new UILabel[16];
	/// <summary>
	/// The "new" badge per tower tab, shown while P3GlobalDatas.aNewOpenFloorEventCount at the same
	/// index is above zero.
	/// </summary>
	public GameObject[] aGoNewOnTab = new GameObject[16];

	public GameObject goButtonClose;

	public UIEnterExitMgr scriptEnterExitMgr;

	//Area Index
	public GameObject goAreaIndexRoot;
	/// <summary>
	/// Template for the area index dots; GetAreaIndexSprite clones it for areas after the first.
	/// </summary>
	public GameObject goAreaIndex01;

	//Area Name
	public GameObject goAreaNameRoot;
	public UILabel labelAreaName;

	//Area
	public GameObject goAreaRoot;
	public UIScrollView scriptScrollViewArea;
	public UIGrid scriptGridArea;
	/// <summary>
	/// Template area card; it becomes slot 1 of _listAreaObj and later cards are cloned from it
	/// under the same parent.
	/// </summary>
	public GameObject goAreaObj001;

	//Floor
	public GameObject goFloorRoot;
	public UIScrollView scriptScrollViewPanelFloor;
	public UITable scriptUITableFloor;
	/// <summary>
	/// Template floor row; it becomes slot 1 of _listFloorObj and extra rows are cloned from it.
	/// </summary>
	public GameObject goFloorObj001;

	//New Superboss
	public GameObject goPanelNewSuperBoss;
	public UISuperBossListObjMgr scriptUISuperBossListObjMgr;

	//New Area Open
	public GameObject goPanelNewAreaOpen;

	//Battle Simulation
	public GameObject goBattleSimulation;
	public UIButton buttonBattleSimulation;
	public UILabel labelbuttonBattleSimulationName;
	public UISprite spriteButtonSimulation01Check;
	public UISprite spriteButtonSimulation02Check;
	public UILabel labelBattleSimulation01;
	public UILabel labelBattleSimulation02;
	public UILabel labelBattleSimulationKey01;
	public UILabel labelBattleSimulationKey02;
	public UIBattleSimulationMgr scriptUIBattleSimulationMgr;

	/// <summary>
	/// Selected story, either eStoryLevel.Normal (story 1) or eStoryLevel.Hard (story 2); it
	/// decides which floors UpdateAreaInfos lists and whether area slots are offset.
	/// </summary>
	private int _iCurrentStoryIndex = 1;
	/// <summary>
	/// Area remembered per story, saved and restored by Tab_Click when switching stories so each
	/// story reopens where it was left.
	/// </summary>
	private int[] _aCurrentStoryAreaIndex = new int[4];
	/// <summary>
	/// Floor table index remembered per story, saved and restored together with
	/// _aCurrentStoryAreaIndex.
	/// </summary>
	private int[] _aCurrentStoryFloorTableIndex = new int[16];
	/// <summary>
	/// Area currently shown for each tower type, indexed by (int)eTowerType; non-Normal towers
	/// always use area 1.
	/// </summary>
	private int[] _aCurrentTowerAreaIndex = new int[16];
	/// <summary>
	/// Selected floor table index for each tower type; a value of 0 or less means none, which makes
	/// UpdateCurrentShowAreaAndFloorIndex fall back to other sources.
	/// </summary>
	private int[] _aCurrentTowerFloorTableIndex = new int[16];
	/// <summary>
	/// Floor table index that UpdateFloorScroll tries to bring into view.
	/// </summary>
	private int _iCurrentShowFloorTableIndex = 1;
	/// <summary>
	/// These four bounds are filled by UpdateMinMaxFloorIndexInArea for the current area or week;
	/// they keep their MaxValue/MinValue sentinels when no table row matches.
	/// </summary>
	private int _iMinFloorTableIndexInArea = int.MaxValue;
	private int _iMaxFloorTableIndexInArea = int.MinValue;
	private int _iMinFloorInArea = int.MaxValue;
	private int _iMaxFloorInArea = int.MinValue;

	private bool _bIniting = false;
	/// <summary>
	/// Starts as _None; ReceivedFloorInfo sets it back to _None before ProcTabButton so the "same
	/// tab clicked" branch does not swallow the first selection.
	/// </summary>
	private eTowerType _currTowerType = eTowerType._None;

	/// <summary>
	/// The pooled lists share one layout: slot 0 holds null and slots from 1 map to area numbers or
	/// floor rows. Entries are only deactivated, never removed.
	/// </summary>
	private List<UISprite> _listSpriteAreaIndex = new List<UISprite>();
	private List<GameObject> _listAreaObj = new List<GameObject>();
	/// <summary>
	/// Number of floor slots filled in the current UpdateFloorInfos pass, including the
	/// chapter-reward tile; GetNextFloorListObj increments it before use.
	/// </summary>
	private int _iFloorObjCount = 0;
	private List<GameObject> _listFloorObj = new List<GameObject>();

	private P3SuperBoss _newSuperBoss;

	/// <summary>
	/// The flags below are requests and wait conditions read by CoProcess; each wait loop spins
	/// until a callback or a list rebuild clears its flag.
	/// </summary>
	private bool _bUpdateAreaScrollInCoroution = false;
	private bool _bUpdateFloorScrollInCoroution = false;
	private bool _bRunPanelMoveEnter = false;
	private bool _bFirst_PanelMoveEnter = false;
	private bool _bFromRight_PanelMoveEnter = false;
	private bool _bWaitUntilPanelMoveEnterComplete = false;
	private bool _bWaitUntilNewCompleteMission = false;
	private bool _bWaitUntilNewChapterOpen = false;
	private bool _bWaitUntilSuperBossMessage = false;
	private bool _bWaitUntilFloorOpenView = false;
	private bool _bWaitUntilClearFloorMsg = false;
	private bool _bWaitUntilClearChapterMissionMsg = false;
	private bool _bWaitUntilClearChapterMsg = false;
	private bool _bWaitUntilMaxClearShowHelperMintMsg = false;
	private bool _bWaitUntilMaxClearOpen = false;
	/// <summary>
	/// While true, OnChangeArea ignores centering events, so recentering done by code during popups
	/// or Init does not re-enter OnClicked_Area.
	/// </summary>
	private bool _bBlockOnChangeAreaProcess = false;

	/// <summary>
	/// The quest or achievement whose reward popup is open; the OK handlers read it and return
	/// early if a cancel already cleared it.
	/// </summary>
	private P3Quest _currentSelectedQuest;
	private P3Achievement _currentSelectedAchievement;

	/// <summary>
	/// Targets captured during list rebuilds so CoProcess knows which area card or floor row to
	/// click or animate for a pending popup.
	/// </summary>
	private UIMapAreaMgr _mapAreaMgrForClearChapterMission;
	private UIMapFloorMgr _mapFloorMgrForClearFloor;
	private UIMapFloorMgr _mapFloorMgrForClearChapter;
	private UIMapFloorMgr _mapFloorMgrForFloorOpenView;

	// Use this for initialization
	void Awake()
	{
		// Cached once; OnEnable and OnDisable use it to register and unregister RecvEvent.
		_networkMgr = P3NetworkMgr.Instance;

		_SMMgr = SystemMsgMgr.Instance.Init();

		if (goPanelNewSuperBoss.activeSelf) goPanelNewSuperBoss.SetActive(false);

		if (goPanelNewAreaOpen.activeSelf) goPanelNewAreaOpen.SetActive(false);

		// The simulation result panel starts hidden and is only activated by a successful
		// SIMULATION_ACK in RecvEvent.
		if (scriptUIBattleSimulationMgr.gameObject.activeSelf) scriptUIBattleSimulationMgr.gameObject.SetActive(false);

		// Centering the area grid, whether by drag or by code, calls OnChangeArea with the new
		// centre card.
		scriptGridArea.gameObject.GetComponent<UICenterOnChild>().onCenter = OnChangeArea;

		_aCurrentStoryAreaIndex[(int)eStoryLevel.Normal] = (int)eStoryLevel.Normal;
		// Story 2 defaults to the area right after the last story-1 area.
		_aCurrentStoryAreaIndex[(int)eStoryLevel.Hard] = (int)P3GameMgr.Instance.iStory1MaxArea + 1;

		// The starting story follows the last played Normal floor table index: at or below
		// iStory1MaxFloor it opens story 1, otherwise story 2.
		if (P3GameMgr.Instance.aLastPlayedFloorTableIndex[(int)eTowerType.Normal] <= P3GameMgr.Instance.iStory1MaxFloor)
		{
			//스토리1
			_iCurrentStoryIndex = (int)eStoryLevel.Normal;
			_aCurrentStoryFloorTableIndex[(int)eStoryLevel.Normal] = P3GameMgr.Instance.aLastPlayedFloorTableIndex[(int)eTowerType.Normal];
			if (P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] <= P3GameMgr.Instance.iStory1MaxFloor)
			{
				_aCurrentStoryFloorTableIndex[(int)eStoryLevel.Hard] = P3GameMgr.Instance.iStory2StartIndex;
			}
			else
			{
				// Turns the cleared floor number into a story-2 table index. With iStory1MaxFloor
				// 50 and iStory2StartIndex 60, floor 51 maps to 60, and a cleared max of 55 gives
				// 55 + 60 - 50 - 1 = 64.
				_aCurrentStoryFloorTableIndex[(int)eStoryLevel.Hard] = P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] + P3GameMgr.Instance.iStory2StartIndex - P3GameMgr.Instance.iStory1MaxFloor - 1;
			}

			if (!aGoStoryTabs[(int)eStoryLevel.Normal].activeSelf) aGoStoryTabs[(int)eStoryLevel.Normal].SetActive(true);
			if (aGoStoryTabs[(int)eStoryLevel.Hard].activeSelf) aGoStoryTabs[(int)eStoryLevel.Hard].SetActive(false);
		}
		else
		{
			//스토리2
			_iCurrentStoryIndex = (int)eStoryLevel.Hard;
			_aCurrentStoryFloorTableIndex[(int)eStoryLevel.Normal] = P3GameMgr.Instance.iStory1MaxFloor;
			_aCurrentStoryFloorTableIndex[(int)eStoryLevel.Hard] = P3GameMgr.Instance.aLastPlayedFloorTableIndex[(int)eTowerType.Normal];

			//스토리2 사용 조건이 만족 하였지만, Map에 아직 출력 전일 경우 텍스트 출력 변경.
			aLabelTabs[(int)eStoryLevel.Normal].text = Util.NSL("스토리2");
			aLabelTabs[(int)eStoryLevel.Normal].GetComponent<UILocalize>().key = "스토리2";
			aLabelTabs[(int)eStoryLevel.Normal].GetComponent<UILocalize>().enabled = true;

			if (aGoStoryTabs[(int)eStoryLevel.Normal].activeSelf) aGoStoryTabs[(int)eStoryLevel.Normal].SetActive(false);
			if (!aGoStoryTabs[(int)eStoryLevel.Hard].activeSelf) aGoStoryTabs[(int)eStoryLevel.Hard].SetActive(true);
		}
	}

	void OnEnable()
	{
		// Routes MainScene_Tower responses to RecvEvent only while the panel is enabled; OnDisable
		// passes null to stop them.
		if (_networkMgr != null) _networkMgr.SetNetworkObject(eNetworkObjectType.MainScene_Tower, RecvEvent);

		if (P3GlobalDatas.scriptPanelTowerMgr != this) P3GlobalDatas.scriptPanelTowerMgr = this;
	}

	void OnDisable()
	{
		if (_networkMgr != null) _networkMgr.SetNetworkObject(eNetworkObjectType.MainScene_Tower, null);

		if (P3GlobalDatas.scriptPanelTowerMgr == this) P3GlobalDatas.scriptPanelTowerMgr = null;

		// Leaving the panel drops any pending floor search, so the next visit does not jump to a
		// searched floor again.
		P3GlobalDatas.ClearSearchFloorInfo();
	}

	/// <summary>
	/// Converts iOpenNormalFloorMax, which is a floor number, into a Dungeon table index. Story-2
	/// floors are shifted as in Awake: with iStory1MaxFloor 50, iStory2StartIndex 60 and an open
	/// max of 55, it returns 5 + 60 - 1 = 64.
	/// </summary>
	private int GetMaxFloorIndex()
	{
		int maxIndex = P3GameMgr.Instance.iOpenNormalFloorMax;

		//넘버링 부분때문에 조정 필요.
		if (maxIndex > P3GameMgr.Instance.iStory1MaxFloor)
		{
			maxIndex = (P3GameMgr.Instance.iOpenNormalFloorMax - P3GameMgr.Instance.iStory1MaxFloor) + P3GameMgr.Instance.iStory2StartIndex - 1;
		}

		return maxIndex;
	}

	public eTowerType GetCurrentTabTowerType()
	{
		return _currTowerType;
	}

	public GameObject GetFloorObj(int iFloor)
	{
		// Slot 0 is the null placeholder, so only indexes from 1 are returned; the upper bound
		// counts pooled slots that may be inactive.
		if (iFloor <= 0 || iFloor >= _listFloorObj.Count) return null;

		return _listFloorObj[iFloor];
	}

	/// <summary>
	/// Sequences everything that must happen after the lists are rebuilt: new-area popups, deferred
	/// scrolls, the entry slide, then each pending reward or open popup, then tutorial hints. Input
	/// stays blocked throughout except while a popup waits for the player, and it is released at
	/// the end.
	/// </summary>
	IEnumerator CoProcess()
	{
		PanelBorderMgr.Instance.BlockInput(true);

		yield return new WaitForEndOfFrame();

		//layoffset이 정상 적이지 않을 경우 만족 시키기 위해 딜레이.
		yield return new WaitForEndOfFrame();

		//최대 층 클리어 후 다음 챕터 오픈 처리.
		if (P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] >= P3GameMgr.Instance.iOpenNormalFloorMax && _currTowerType == eTowerType.Normal && P3GlobalDatas.bOpenNextFloor)
		{
			// Having cleared up to the opened maximum with the next-floor flag raised starts
			// CoNewAreaOpen in max-clear mode; setting _bWaitUntilNewChapterOpen makes this
			// coroutine wait for ShowNextArea further down.
			_bWaitUntilMaxClearOpen = true;
			_bWaitUntilNewChapterOpen = true;
			PanelBorderMgr.Instance.BlockInput(true);
			SystemMsgMgr.Instance.CloseMessage();
			P3GlobalDatas.bOpenNextFloor = false;
			StartCoroutine("CoNewAreaOpen");
		}

		// During the Scenario1_Clear tutorial the area-1 open popup is forced; the global
		// next-floor and next-area values are set only around the popup's Init and reset right
		// after.
		if (PanelTutorialMgr.isRunning && PanelTutorialMgr.currTutorialType == eTutorialType.Scenario1_Clear)
		{
			P3GlobalDatas.bOpenNextFloor = true;
			P3GlobalDatas.iOpenNextArea = 1;
			if (!goPanelNewAreaOpen.activeSelf) goPanelNewAreaOpen.SetActive(true);
			goPanelNewAreaOpen.GetComponent<UINewAreaOpenMgr>().Init(1, base.gameObject, "ShowNextArea", false);
			P3GlobalDatas.bOpenNextFloor = false;
			P3GlobalDatas.iOpenNextArea = 0;
		}

		// Scrolling is deferred to here, two frames after the rebuild, so the grid and table have
		// repositioned before centering.
		if (_bUpdateAreaScrollInCoroution)
		{
			PanelBorderMgr.Instance.BlockInput(true);

			_bUpdateAreaScrollInCoroution = false;
			UpdateAreaScroll();
		}

		if (_bUpdateFloorScrollInCoroution)
		{
			PanelBorderMgr.Instance.BlockInput(true);

			_bUpdateFloorScrollInCoroution = false;
			UpdateFloorScroll();
		}

		// Runs the slide-in once per request; PanelMoveEnterComplete clears the wait flag when
		// UIEnterExitMgr finishes.
		if (_bRunPanelMoveEnter)
		{
			_bRunPanelMoveEnter = false;
			_bWaitUntilPanelMoveEnterComplete = true;
			PanelMoveEnter(_bFirst_PanelMoveEnter, _bFromRight_PanelMoveEnter);
		}

		while (_bWaitUntilPanelMoveEnterComplete)
		{
			PanelBorderMgr.Instance.BlockInput(true);

			yield return null;
		}
		// Released by SetWaitUntilNewCompleteMission(false), which the mission reward cancel and
		// MissionRewardComplete call.
		if (_bWaitUntilNewCompleteMission)
		{
			PanelBorderMgr.Instance.BlockInput(true);

			while (_bWaitUntilNewCompleteMission)
			{
				yield return null;
			}
		}

		if (_bWaitUntilFloorOpenView)
		{
			PanelBorderMgr.Instance.BlockInput(true);

			// Spawns the open effect on the new floor's enter button; the z offset of -100 places
			// it in front of the button.
			GameObject newEffObject = MemoryPool.instance.AddObject("fx_new/ui_stat_pop", _mapFloorMgrForFloorOpenView.buttonEnter.transform);

			newEffObject.transform.localPosition = new Vector3(newEffObject.transform.localPosition.x, newEffObject.transform.localPosition.y, newEffObject.transform.localPosition.z - 100f);

			// Records the cleared max Normal floor as seen for this tower, so UpdateFloorInfos,
			// which requires parents_index above this value, will not raise the same open popup
			// again; the server copy is sent when online.
			P3GameMgr.Instance.aTowerFloorOpenView[(int)_currTowerType] = P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal];

			if (P3GlobalDatas.bUseServer)
			{
				_networkMgr.controller.ReqDungeonFloorOpenView(_currTowerType, P3GameMgr.Instance.aTowerFloorOpenView[(int)_currTowerType]);
			}

			// Reveals the enter button that UpdateFloorInfos left closed while the popup was
			// pending.
			_mapFloorMgrForFloorOpenView.UpdateEnterButtonInfo(true);
			this.UpdateTabButtons();

			//이팩트 보여주고 메시지 출력.
			yield return new WaitForSeconds(1f);

			if (!PanelTutorialMgr.isRunning)
			{
				string openMessage = null;
				switch (_currTowerType)
				{
					case eTowerType.Elite:
						// Star grade from the floor number; the division is integer before the
						// float cast, so floors 1 and 2 give 1, floors 3 and 4 give 2, and floor 5
						// gives 3.
						int iGrade = Mathf.FloorToInt((float)((_mapFloorMgrForFloorOpenView.GetTiDungeon().floor - 1) / 2 + 1));
						openMessage = string.Format(Util.NSL("{0}성 장비 던전이 오픈되었습니다."), iGrade);
						break;
					case eTowerType.Week:
						openMessage = string.Format(Util.NSL("영혼던전 {0}층이 오픈되었습니다."), _mapFloorMgrForFloorOpenView.GetTiDungeon().floor);
						break;
					case eTowerType.Element:
						openMessage = string.Format(Util.NSL("정수던전 {0}층이 오픈되었습니다."), _mapFloorMgrForFloorOpenView.GetTiDungeon().floor);
						break;
				}

				_SMMgr.ShowMessage(Util.NSL("알림"), openMessage, base.gameObject, "OnClicked_FloorOpenViewMsgClose");
				// Input is released only while the message waits for its close button;
				// OnClicked_FloorOpenViewMsgClose ends the wait. During a tutorial no message is
				// shown and the flag is cleared directly.
				PanelBorderMgr.Instance.BlockInput(false);

				while (_bWaitUntilFloorOpenView)
				{
					yield return null;
				}

				PanelBorderMgr.Instance.BlockInput(true);
			}

			_bWaitUntilFloorOpenView = false;
			_mapFloorMgrForFloorOpenView = null;
		}

		// Reward popups run only when the panel entered from the right; Init sets that flag false
		// when the previous main mode was Tower, and UpdateFloorInfos sets it true when it arms a
		// slide.
		if (_bWaitUntilClearFloorMsg && _mapFloorMgrForClearFloor != null && _bFromRight_PanelMoveEnter)
		{
			PanelBorderMgr.Instance.BlockInput(false);

			// Sends OnClick to the floor's reward icon as if tapped; the wait ends when
			// OnClicked_ChapterClearRewardCancel clears the flag or a later UpdateFloorInfos
			// resets it.
			_mapFloorMgrForClearFloor.scriptUIFloorMissionIconMgr_FloorClearReward.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);

			while (_bWaitUntilClearFloorMsg)
			{
				yield return null;
			}
		}

		if (_bWaitUntilClearChapterMissionMsg && _mapAreaMgrForClearChapterMission != null && _bFromRight_PanelMoveEnter)
		{
			PanelBorderMgr.Instance.BlockInput(false);

			// The area's mission icon is clicked the same way;
			// ChapterAllMissionClearRewardOkComplete, its cancel, ShowNextArea or UpdateAreaInfos
			// end the wait.
			_mapAreaMgrForClearChapterMission.scriptUIFloorMissionIconMgr.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);

			while (_bWaitUntilClearChapterMissionMsg)
			{
				yield return null;
			}
		}

		if (_bWaitUntilClearChapterMsg && _mapFloorMgrForClearChapter != null && _bFromRight_PanelMoveEnter)
		{
			PanelBorderMgr.Instance.BlockInput(false);

			// Chapter clear tile reward; its cancel also clears _bWaitUntilNewChapterOpen, so a
			// chapter popup that is declined skips the new-area wait below.
			_mapFloorMgrForClearChapter.scriptUIFloorMissionIconMgr_ChapterClearReward.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);

			while (_bWaitUntilClearChapterMsg)
			{
				yield return null;
			}
		}

		if (_bWaitUntilNewChapterOpen)
		{
			// Area centering events are allowed again here so that ShowNextArea's carousel step
			// reaches OnChangeArea.
			_bBlockOnChangeAreaProcess = false;
			PanelBorderMgr.Instance.BlockInput(true);
			while (_bWaitUntilNewChapterOpen)
			{
				yield return null;
			}
		}

		// Raised by CoNewAreaOpen when the next area is past iMaxNormalChapterIndex or in
		// max-clear mode; the tutorial box calls ResetMaxClearShowHelperMintMsg to end the wait.
		if (_bWaitUntilMaxClearShowHelperMintMsg)
		{
			//팝업용. 설명 콜백을 무시하기 위해서.
			PanelTutorialMgr.Instance.gameObject.SetActive(true);
			PanelTutorialMgr.Instance.Tutorial_LastDungeon(base.gameObject, "ResetMaxClearShowHelperMintMsg");
			while (_bWaitUntilMaxClearShowHelperMintMsg)
			{
				yield return null;
			}
		}

		//튜토 관련 로직
		if (PanelTutorialMgr.isRunning)
		{
			// While a tutorial runs, new main-scene tutorials are checked only after Scenario3,
			// EliteTower1 or WeekTower1 clears whose flags are already reached.
			if (P3TutorialMgr.GetTutotialTypeFlag() >= (int)eTutorialType.Scenario3_Clear && PanelTutorialMgr.currTutorialType == eTutorialType.Scenario3_Clear ||
				(P3TutorialMgr.GetTutotialTypeFlag() >= (int)eTutorialType.EliteTower1_Clear && PanelTutorialMgr.currTutorialType == eTutorialType.EliteTower1_Clear) ||
				(P3TutorialMgr.GetTutotialTypeFlag() >= (int)eTutorialType.WeekTower1_Clear && PanelTutorialMgr.currTutorialType == eTutorialType.WeekTower1_Clear))
			{
				PanelTutorialMgr.CheckAndShowTutorialsWhenEnterMainScene();
			}
		}
		else
		{
			// When a tutorial was shown, the listed open and simulation types keep this panel,
			// since their tutorial window appears on top; any other type leaves via
			// OnClicked_PrevPanel.
			if (PanelTutorialMgr.CheckAndShowTutorialsWhenEnterMainScene())
			{
				//튜토리얼 통과시 시뮬레이션 튜토리얼일 경우
				if (PanelTutorialMgr.currTutorialType == eTutorialType.Simulation ||
					PanelTutorialMgr.currTutorialType == eTutorialType.EliteTower_Open ||
					PanelTutorialMgr.currTutorialType == eTutorialType.WeekTower_Open ||
					PanelTutorialMgr.currTutorialType == eTutorialType.ElementTower_Open)
				{
					//별도 처리 안함. UI도 튜토리얼 창이 추가로 출력됨. 
				}
				else
				{
					P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_PrevPanel", SendMessageOptions.DontRequireReceiver);
				}
			}
			else
			{
				if (PanelTutorialMgr.isRunning == false)
				{
					// Without tutorials, hint once about a full hero list, or else a full
					// inventory, and only when no simulation panel or system window is open.
					if (P3GameMgr.Instance.dicCharacters.Count >= P3GameMgr.Instance.iCurrentCharacterSlotCount && P3TutorialMgr.iNaviCountFor_HeroSlot <= 0)
					{
						if (scriptUIBattleSimulationMgr.gameObject.activeSelf == false && SystemMsgMgr.Instance.CurrentWindow == null)
						{
							PanelTutorialMgr.Instance.ShowTutorial_HeroSlot();
						}
					}
					else if (P3GameMgr.Instance.invenMgr.listItemSlots.Count >= P3GameMgr.Instance.invenMgr.iMaxItemSlotCount && P3TutorialMgr.iNaviCountFor_ItemSlot <= 0)
					{
						if (scriptUIBattleSimulationMgr.gameObject.activeSelf == false && SystemMsgMgr.Instance.CurrentWindow == null)
						{
							PanelTutorialMgr.Instance.ShowTutorial_ItemSlot();
						}
					}
				}
			}
		}

		// Whatever path was taken, area centering and input are re-enabled here.
		_bBlockOnChangeAreaProcess = false;
		PanelBorderMgr.Instance.BlockInput(false);
	}

	/// <summary>
	/// Callback named in Tutorial_LastDungeon; it ends CoProcess's wait and hides the tutorial
	/// layer it turned on.
	/// </summary>
	private void ResetMaxClearShowHelperMintMsg()
	{
		_bWaitUntilMaxClearShowHelperMintMsg = false;
		PanelTutorialMgr.Instance.scriptUITutorialTextBoxMgr.Close();
		if (PanelTutorialMgr.Instance.gameObject.activeSelf) PanelTutorialMgr.Instance.gameObject.SetActive(false);
	}

	private void OnClicked_FloorOpenViewMsgClose()
	{
		_SMMgr.CloseMessage();

		_bWaitUntilFloorOpenView = false;
	}
	/// <summary>
	/// Decides whether the new-area popup should hold CoProcess. For Normal it holds only when the
	/// shown floor is below GetMaxFloorIndex and the next-floor flag is set; other towers always
	/// hold. Called after a tower-clear achievement reward.
	/// </summary>
	public void ProcNewAreaOpen()
	{
		if (_currTowerType == eTowerType.Normal)
		{
			if (_iCurrentShowFloorTableIndex < GetMaxFloorIndex() && P3GlobalDatas.bOpenNextFloor)
			{
				_bWaitUntilNewChapterOpen = true;
			}
			else
			{
				_bWaitUntilNewChapterOpen = false;
			}
		}
		else
		{
			_bWaitUntilNewChapterOpen = true;
		}

		PanelBorderMgr.Instance.BlockInput(true);
		SystemMsgMgr.Instance.CloseMessage();

		StartCoroutine("CoNewAreaOpen");
	}

	/// <summary>
	/// Waits a frame, then shows the area-open popup for the area after the current one with
	/// ShowNextArea as its callback.
	/// </summary>
	IEnumerator CoNewAreaOpen()
	{
		yield return new WaitForEndOfFrame();

		// Blocks OnChangeArea while the popup is set up, so area recentering done meanwhile does
		// not reselect areas.
		_bBlockOnChangeAreaProcess = true;

		if (!goPanelNewAreaOpen.activeSelf)
		{
			goPanelNewAreaOpen.SetActive(true);
		}

		goPanelNewAreaOpen.GetComponent<UINewAreaOpenMgr>().Init((_aCurrentTowerAreaIndex[(int)_currTowerType] + 1), base.gameObject, "ShowNextArea", _bWaitUntilMaxClearOpen);

		// Past the last chapter, or in max-clear mode, the helper message is queued for CoProcess
		// and max-clear mode is consumed.
		if (_aCurrentTowerAreaIndex[(int)_currTowerType] + 1 < 0 || _aCurrentTowerAreaIndex[(int)_currTowerType] + 1 > P3GlobalDatas.iMaxNormalChapterIndex || _bWaitUntilMaxClearOpen)
		{
			//최대 도착 점검 메시지.
			_bWaitUntilMaxClearShowHelperMintMsg = true;
			_bWaitUntilMaxClearOpen = false;
		}

		if (_bWaitUntilNewChapterOpen)
		{
			_bBlockOnChangeAreaProcess = false;
			PanelBorderMgr.Instance.BlockInput(true);
			while (_bWaitUntilNewChapterOpen)
			{
				yield return null;
			}
		}

		_bBlockOnChangeAreaProcess = false;
		PanelBorderMgr.Instance.BlockInput(false);
	}

	public void SetWaitUntilNewCompleteMission(bool bWait)
	{
		_bWaitUntilNewCompleteMission = bWait;
	}

	/// <summary>
	/// Callback from the area-open popup: refreshes areas without resetting the scroll position,
	/// releases the chapter waits, then steps to the next area.
	/// </summary>
	private void ShowNextArea()
	{
		if (PanelTutorialMgr.isRunning && PanelTutorialMgr.currTutorialType == eTutorialType.Scenario1_Clear)
		{
			PanelTutorialMgr.Instance.CallTutorialContinue();
		}

		this.UpdateAreaInfos(false);

		_bWaitUntilNewChapterOpen = false;
		_bWaitUntilClearChapterMissionMsg = false;

		// At exactly the end of story 1, before the story-2 open flag is set, the panel is left
		// instead of stepping.
		if (P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] == P3GameMgr.Instance.iStory1MaxFloor && ! P3TutorialMgr.GetTutorialBoolFlag(eTutorialBoolType.Story2Open))
		{
			//스토리2팝없을 경우 무시.
			P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_PrevPanel", SendMessageOptions.DontRequireReceiver);
		}
		else
		{
			// Scrolls one cell to the right; the resulting recentering calls OnChangeArea, which
			// selects the new area.
			OnClicked_NextArea();
		}
	}

	/// <summary>
	/// Shows the next Normal area's popup directly, without any wait flags or input blocking.
	/// </summary>
	public void OnClicked_Test_NewAreaOpen()
	{
		if (!goPanelNewAreaOpen.activeSelf) goPanelNewAreaOpen.SetActive(true);
		goPanelNewAreaOpen.GetComponent<UINewAreaOpenMgr>().Init((_aCurrentTowerAreaIndex[(int)eTowerType.Normal] + 1), base.gameObject, "ShowNextArea", false);
	}

	public void Tab_Click2()
	{
		Tab_Click((int)eStoryLevel.Hard);
	}

	/// <summary>
	/// Switches between story 1 and story 2 on the Normal tower. It ignores reselecting the current
	/// story and requires the cleared max Normal floor to lie between iStory1MaxFloor and
	/// iOpenNormalFloorMax.
	/// </summary>
	public void Tab_Click(int index)
	{
		if (_currTowerType == eTowerType.Normal && _iCurrentStoryIndex == index) return;
		if (P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] < P3GameMgr.Instance.iStory1MaxFloor) return;
		if (P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] > P3GameMgr.Instance.iOpenNormalFloorMax) return;

		// Clears the hero enchant stone search so UpdateCurrentShowAreaAndFloorIndex does not
		// redirect to the searched floor.
		P3GlobalDatas.currSearchHeroEnchantStoneFloorIndex = 0;

		if (_currTowerType != eTowerType.Normal)
		{
			_currTowerType = eTowerType.Normal;
		}

		// Saves the leaving story's area and floor, then loads the target story's saved ones; e.g.
		// leaving story 1 at area 4 and returning later restores area 4.
		_aCurrentStoryAreaIndex[_iCurrentStoryIndex] = _aCurrentTowerAreaIndex[(int)_currTowerType];
		_aCurrentStoryFloorTableIndex[_iCurrentStoryIndex] = _aCurrentTowerFloorTableIndex[(int)_currTowerType];

		_iCurrentStoryIndex = index;
		_aCurrentTowerAreaIndex[(int)_currTowerType] = _aCurrentStoryAreaIndex[index];
		_aCurrentTowerFloorTableIndex[(int)_currTowerType] = _aCurrentStoryFloorTableIndex[index];

		//스토리2가 열리지 않았을 경우 스토리2버튼만 활성화.
		if (P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] < P3GameMgr.Instance.iStory1MaxFloor)
		{
			aButtonStoryTabs[(int)eStoryLevel.Hard].normalSprite = "UI_Button_06_Red";
		}
		else
		{
			if (_iCurrentStoryIndex == (int)eStoryLevel.Normal)
			{
				aButtonStoryTabs[(int)eStoryLevel.Normal].normalSprite = "UI_Button_06_Blue";
				aButtonStoryTabs[(int)eStoryLevel.Hard].normalSprite = "UI_Button_06_Yellow";

				aLabelTabs[(int)eStoryLevel.Normal].text = Util.NSL("스토리");
				aLabelTabs[(int)eStoryLevel.Normal].GetComponent<UILocalize>().key = "스토리";
				aLabelTabs[(int)eStoryLevel.Normal].GetComponent<UILocalize>().enabled = true;

				if (!aGoStoryTabs[(int)eStoryLevel.Normal].activeSelf) aGoStoryTabs[(int)eStoryLevel.Normal].SetActive(true);
				if (aGoStoryTabs[(int)eStoryLevel.Hard].activeSelf) aGoStoryTabs[(int)eStoryLevel.Hard].SetActive(false);
			}
			else
			{
				aButtonStoryTabs[(int)eStoryLevel.Normal].normalSprite = "UI_Button_06_Yellow";
				aButtonStoryTabs[(int)eStoryLevel.Hard].normalSprite = "UI_Button_06_Blue";

				aLabelTabs[(int)eStoryLevel.Normal].text = Util.NSL("스토리2");
				aLabelTabs[(int)eStoryLevel.Normal].GetComponent<UILocalize>().key = "스토리2";
				aLabelTabs[(int)eStoryLevel.Normal].GetComponent<UILocalize>().enabled = true;

				if (aGoStoryTabs[(int)eStoryLevel.Normal].activeSelf) aGoStoryTabs[(int)eStoryLevel.Normal].SetActive(false);
				if (!aGoStoryTabs[(int)eStoryLevel.Hard].activeSelf) aGoStoryTabs[(int)eStoryLevel.Hard].SetActive(true);
			}
		}

		// Order matters: the current indexes must be settled before areas are rebuilt, and floors
		// are listed for the area those steps chose.
		UpdateCurrentShowAreaAndFloorIndex();
		UpdateAreaInfos(true);
		UpdateFloorInfos(true, true);
		UpdateTabButtons();
	}

	public void OnClicked_TabButton_1()
	{
		this.ProcTabButton(eTowerType.Normal);
	}
	public void OnClicked_TabButton_2()
	{
		this.ProcTabButton(eTowerType.Elite);
	}
	public void OnClicked_TabButton_3()
	{
		this.ProcTabButton(eTowerType.Week);
	}
	public void OnClicked_TabButton_4()
	{
		this.ProcTabButton(eTowerType.Element);
	}

	/// <summary>
	/// Selecting the current tab again on Normal toggles the story once story 1 is cleared;
	/// otherwise it does nothing. ReceivedFloorInfo passes false for bRunPanelMoveEnter because it
	/// arms the first slide itself.
	/// </summary>
	private void ProcTabButton(eTowerType nextTowerType, bool bRunPanelMoveEnter = true)
	{
		if (_currTowerType == nextTowerType)
		{
			if (_currTowerType == eTowerType.Normal && P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] >= P3GameMgr.Instance.iStory1MaxFloor)
			{
				int nextStoryIndex = _iCurrentStoryIndex == (int)eStoryLevel.Normal ? (int)eStoryLevel.Hard : (int)eStoryLevel.Normal;
				this.Tab_Click(nextStoryIndex);
			}

			return;
		}

		_currTowerType = nextTowerType;
		UpdateCurrentShowAreaAndFloorIndex();
		UpdateAreaInfos(true);
		UpdateFloorInfos(bRunPanelMoveEnter, true);
		UpdateTabButtons();
	}

	private void UpdateTabButtons()
	{
		// Counts are refreshed first so the badges below read current values.
		P3GlobalDatas.UpdateNewOpenFloorEventCount();
		
		for (int i = 1; i < 16; i++)
		{
			if ((int)_currTowerType == i)
			{
				if (aButtonTabs[i] != null) aButtonTabs[i].normalSprite = "BG_TabSelect01";
				if (aLabelTabs[i] != null) aLabelTabs[i].color = P3Constant.TabButtonLabelColorON;
			}
			else
			{
				if (aButtonTabs[i] != null) aButtonTabs[i].normalSprite = "BG_TabSelect00";
				if (aLabelTabs[i] != null) aLabelTabs[i].color = P3Constant.TabButtonLabelColorOFF;
			}

			if (aGoNewOnTab[i] != null)
			{
				if (P3GlobalDatas.aNewOpenFloorEventCount[i] > 0)
				{
					if (!aGoNewOnTab[i].activeSelf) aGoNewOnTab[i].SetActive(true);
				}
				else
				{
					if (aGoNewOnTab[i].activeSelf) aGoNewOnTab[i].SetActive(false);
				}
			}
		}

		//스토리2가 열리지 않았을 경우 스토리2 버튼만 활성화.
		if (P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] < P3GameMgr.Instance.iStory1MaxFloor)
		{
			aButtonStoryTabs[(int)eStoryLevel.Hard].normalSprite = "UI_Button_06_Red";
		}
		else
		{
			if (_iCurrentStoryIndex == (int)eStoryLevel.Normal)
			{
				aButtonStoryTabs[(int)eStoryLevel.Normal].normalSprite = "UI_Button_06_Blue";
				aButtonStoryTabs[(int)eStoryLevel.Hard].normalSprite = "UI_Button_06_Yellow";
			}
			else
			{
				aButtonStoryTabs[(int)eStoryLevel.Normal].normalSprite = "UI_Button_06_Yellow";
				aButtonStoryTabs[(int)eStoryLevel.Hard].normalSprite = "UI_Button_06_Blue";
			}
		}

		// Elite, Week and Element tabs appear only when the cleared max Normal floor reaches 5, 13
		// and 14 respectively and the tutorial flag has passed that tab's open step.
		if (P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] < 5 ||
			P3TutorialMgr.GetTutotialTypeFlag() < (int)eTutorialType.EliteTower_Open)
		{
			aButtonTabs[(int)eTowerType.Elite].gameObject.SetActive(false);
		}
		else
		{
			aButtonTabs[(int)eTowerType.Elite].gameObject.SetActive(true);
		}

		if (P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] < 13 ||
			P3TutorialMgr.GetTutotialTypeFlag() < (int)eTutorialType.WeekTower_Open)
		{
			aButtonTabs[(int)eTowerType.Week].gameObject.SetActive(false);
		}
		else
		{
			aButtonTabs[(int)eTowerType.Week].gameObject.SetActive(true);
		}

		if (P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] < 14 ||
			P3TutorialMgr.GetTutotialTypeFlag() < (int)eTutorialType.ElementTower_Open)
		{
			aButtonTabs[(int)eTowerType.Element].gameObject.SetActive(false);
		}
		else
		{
			aButtonTabs[(int)eTowerType.Element].gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Moves 0.8 of a cell and fires onDragFinished as if a drag ended, so the centering picks the
	/// neighbouring card on the left; OnClicked_NextArea does the same to the right.
	/// </summary>
	public void OnClicked_PrevArea()
	{
		if (scriptScrollViewArea != null)
		{
			scriptScrollViewArea.DisableSpring();
			scriptScrollViewArea.MoveRelative(new Vector3(scriptGridArea.cellWidth * 0.8f, 0, 0));
			scriptScrollViewArea.onDragFinished();
		}
	}
	public void OnClicked_NextArea()
	{
		if (scriptScrollViewArea != null)
		{
			scriptScrollViewArea.DisableSpring();
			scriptScrollViewArea.MoveRelative(new Vector3(scriptGridArea.cellWidth * -0.8f, 0, 0));
			scriptScrollViewArea.onDragFinished();
		}
	}

	/// <summary>
	/// Centering callback wired in Awake; turns the centred card into an area selection unless
	/// blocked.
	/// </summary>
	private void OnChangeArea(GameObject newCenterObject)
	{
		if (_bBlockOnChangeAreaProcess)
		{
			return;
		}

		UIMapAreaMgr mapAreaMgr = newCenterObject.GetComponent<UIMapAreaMgr>();
		OnClicked_Area(mapAreaMgr.iAreaIndex);
	}

	private void OnClicked_CloseMessage()
	{
		_SMMgr.CloseMessage();
	}


	/// <summary>
	/// Changing area resets the floor to the first table index of that area; the area index must be
	/// stored before UpdateMinMaxFloorIndexInArea, which filters by it.
	/// </summary>
	private void OnClicked_Area(int iAreaIndex)
	{
		if (_aCurrentTowerAreaIndex[(int)_currTowerType] == iAreaIndex) return;

		_aCurrentTowerAreaIndex[(int)_currTowerType] = iAreaIndex;

		UpdateMinMaxFloorIndexInArea();

		_aCurrentTowerFloorTableIndex[(int)_currTowerType] = _iMinFloorTableIndexInArea;

		UpdateAreaIndex();
		UpdateAreaName();
		UpdateFloorInfos(true, true);
	}

	private void OnClicked_Back()
	{
	}

	/// <summary>
	/// Row click callback named in UIMapFloorMgr.Init. The selection is stored before the PVP-party
	/// check, so it is kept even when entry is refused.
	/// </summary>
	private void OnClicked_Floor(int iFloorTableIndex)
	{
		Debug.Log("OnClicked_Floor : " + iFloorTableIndex);

		_aCurrentTowerFloorTableIndex[(int)_currTowerType] = iFloorTableIndex;

		_iCurrentShowFloorTableIndex = iFloorTableIndex;
		P3TIDungeon tempTIDungeon = (P3TIDungeon)P3TableMgr.Instance.GetData(eTableType.Dungeon, iFloorTableIndex);

		if (SystemMsgMgr.Instance.ShowWarnningMessage_CantUsePVPParty()) return;

		// Week-bound dungeons are refused when the stored week index no longer matches server
		// time; the daily reset is moved to now and the message's callback reloads everything.
		if (tempTIDungeon.week != 0)
		{
			if (P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex != Util.GetCurrentP3WeekIndexFromServerTime())
			{
				//기간만료.
				SystemMsgMgr.Instance.ShowMessage(Util.NSL("알림"), Util.NSL("기간이 만료되어 입장할 수 없습니다."), base.gameObject, "OnClicked_WeekDungeonTimeOut");
				P3GameMgr.Instance.SetNextDailyResetTimeToNow();
				return;
			}
		}

		// Publishes the chosen dungeon globally, then asks the main scene to open battle
		// preparation.
		P3GlobalDatas.UpdateDungeonInfo(tempTIDungeon);

		if (P3GlobalDatas.scriptMainSceneMgr != null)
		{
			P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_SubMenuButton_BattleReady", SendMessageOptions.DontRequireReceiver);
		}
	}
	void OnClicked_WeekDungeonTimeOut()
	{
		SystemMsgMgr.Instance.CloseMessage();

		// Clearing all four received flags makes the following Init request every floor list again
		// when a server is used.
		P3GameMgr.Instance.floorClearMissionMgr.bReceivedFloorList = false;
		P3GameMgr.Instance.floorClearMissionMgr.bReceivedWeekFloorList = false;
		P3GameMgr.Instance.floorClearMissionMgr.bReceivedEliteFloorList = false;
		P3GameMgr.Instance.floorClearMissionMgr.bReceivedElementFloorList = false;
		this.Init();
	}

	/// <summary>
	/// Toggles simulation only when it can be used; otherwise it is forced off and the offered shop
	/// callback matches the selected mode's ticket type.
	/// </summary>
	public void OnClicked_ButtonBattleSimulation()
	{
		P3GameMgr.Instance.CheckBattleSimulation();
		if (P3GameMgr.Instance.CanUseBattleSimulation())
		{
			P3GlobalDatas.bUsingBattleSimulation = !P3GlobalDatas.bUsingBattleSimulation;
		}
		else
		{
			P3GlobalDatas.bUsingBattleSimulation = false;
			if (P3GlobalDatas.currBattleSimulationMode == eBattleSimulationMode.Premium)
			{
				_SMMgr.ShowMessage(Util.NSL("알림"), Util.NSL("게임 진행을 빠르게 시뮬레이션 할 수 있습니다.\n\n유료 아이템을 구매하러 가시겠습니까?"), base.gameObject, "OnClicked_ShopForBuyBattleSimulation2", "OnClicked_CloseMessage");
			}
			else
			{
				_SMMgr.ShowMessage(Util.NSL("알림"), Util.NSL("게임 진행을 빠르게 시뮬레이션 할 수 있습니다.\n\n유료 아이템을 구매하러 가시겠습니까?"), base.gameObject, "OnClicked_ShopForBuyBattleSimulation", "OnClicked_CloseMessage");
			}
		}
		UpdateBattleSimulationInfo();
	}
	public void OnClicked_ButtonBattleSimulationMode01()
	{
		if (P3GlobalDatas.currBattleSimulationMode == eBattleSimulationMode.Normal) return;
		P3GlobalDatas.currBattleSimulationMode = eBattleSimulationMode.Normal;
		UpdateBattleSimulationInfo();
	}
	public void OnClicked_ButtonBattleSimulationMode02()
	{
		if (P3GlobalDatas.currBattleSimulationMode == eBattleSimulationMode.Premium) return;
		P3GlobalDatas.currBattleSimulationMode = eBattleSimulationMode.Premium;
		UpdateBattleSimulationInfo();
	}
	void OnClicked_ShopForBuyBattleSimulation()
	{
		_SMMgr.CloseMessage();
		P3GlobalDatas.currShopProductType = eShopProductType.SimulationKey;
		if (P3GlobalDatas.scriptMainSceneMgr)
			P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_SubMenuButton_Shop", SendMessageOptions.DontRequireReceiver);
	}
	void OnClicked_ShopForBuyBattleSimulation2()
	{
		_SMMgr.CloseMessage();
		P3GlobalDatas.currShopProductType = eShopProductType.PremiumSimulationKey;
		if (P3GlobalDatas.scriptMainSceneMgr)
			P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_SubMenuButton_Shop", SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// The simulation block is shown once 5 Normal floors are cleared and the Simulation tutorial
	/// step is reached.
	/// </summary>
	public void UpdateBattleSimulationGameObject()
	{
		if (P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] < 5 ||
			P3TutorialMgr.GetTutotialTypeFlag() < (int)eTutorialType.Simulation)
		{
			if (goBattleSimulation.activeSelf) goBattleSimulation.SetActive(false);
		}
		else
		{
			if (!goBattleSimulation.activeSelf) goBattleSimulation.SetActive(true);
		}
	}

	/// <summary>
	/// The active mode shows plain text and a white check; the other mode is greyed with colour
	/// markup. When off, both are greyed and only the selected mode gets a grey check. Every pooled
	/// floor row is then refreshed, skipping null slots.
	/// </summary>
	public void UpdateBattleSimulationInfo()
	{
		P3GameMgr.Instance.CheckBattleSimulation();
		if (P3GlobalDatas.bUsingBattleSimulation == true)
		{
			if (P3GlobalDatas.currBattleSimulationMode == eBattleSimulationMode.Normal)
			{
				buttonBattleSimulation.normalSprite = "UI_Button_BattleSkip01ON";
				labelbuttonBattleSimulationName.transform.localPosition = new Vector3(22, -18, 0);
				spriteButtonSimulation01Check.color = Color.white;
				labelBattleSimulation01.text = string.Format("{0}", Util.NSL("빠른진행"));
				labelBattleSimulationKey01.text = string.Format("{0}", P3GameMgr.Instance.iBattleSimulationTicket);
				spriteButtonSimulation02Check.color = Color.clear;
				labelBattleSimulation02.text = string.Format("[c][b3b3b3]{0}[-][/c]", Util.NSL("프리미엄"));
				labelBattleSimulationKey02.text = string.Format("[c][b3b3b3]{0}[-][/c]", P3GameMgr.Instance.iBattleSimulationTicket2);
			}
			else
			{
				buttonBattleSimulation.normalSprite = "UI_Button_BattleSkip02ON";
				labelbuttonBattleSimulationName.transform.localPosition = new Vector3(22, -18, 0);
				spriteButtonSimulation01Check.color = Color.clear;
				labelBattleSimulation01.text = string.Format("[c][b3b3b3]{0}[-][/c]", Util.NSL("빠른진행"));
				labelBattleSimulationKey01.text = string.Format("[c][b3b3b3]{0}[-][/c]", P3GameMgr.Instance.iBattleSimulationTicket);
				spriteButtonSimulation02Check.color = Color.white;
				labelBattleSimulation02.text = string.Format("{0}", Util.NSL("프리미엄"));
				labelBattleSimulationKey02.text = string.Format("{0}", P3GameMgr.Instance.iBattleSimulationTicket2);
			}
		}
		else
		{
			buttonBattleSimulation.normalSprite = "UI_Button_BattleSkipOFF";
			labelbuttonBattleSimulationName.transform.localPosition = new Vector3(-11, -18, 0);
			spriteButtonSimulation01Check.color = (P3GlobalDatas.currBattleSimulationMode == eBattleSimulationMode.Normal ? Color.gray : Color.clear);
			labelBattleSimulation01.text = string.Format("[c][b3b3b3]{0}[-][/c]", Util.NSL("빠른진행"));
			labelBattleSimulationKey01.text = string.Format("[c][b3b3b3]{0}[-][/c]", P3GameMgr.Instance.iBattleSimulationTicket);
			spriteButtonSimulation02Check.color = (P3GlobalDatas.currBattleSimulationMode == eBattleSimulationMode.Premium ? Color.gray : Color.clear);
			labelBattleSimulation02.text = string.Format("[c][b3b3b3]{0}[-][/c]", Util.NSL("프리미엄"));
			labelBattleSimulationKey02.text = string.Format("[c][b3b3b3]{0}[-][/c]", P3GameMgr.Instance.iBattleSimulationTicket2);
		}

		foreach (GameObject obj in _listFloorObj)
		{
			if (obj == null) continue;
			UIMapFloorMgr floorMgr = obj.GetComponent<UIMapFloorMgr>();
			if (floorMgr == null) continue;
			floorMgr.UpdateBattleSimulationInfo();
		}
	}


	/// <summary>
	/// Remembers the simulated floor so the map reopens on it, then asks the server; the reply is
	/// handled by SIMULATION_ACK in RecvEvent. Offline only a warning is shown.
	/// </summary>
	public void ProcBattleSimulation()
	{
		_aCurrentTowerFloorTableIndex[(int)P3GlobalDatas.currTowerType] = P3GlobalDatas.currTowerDungeonTableIndex;
		P3GlobalDatas.ClearSearchFloorInfo();

		if (P3GlobalDatas.bUseServer)
		{
			bool isPremium = P3GlobalDatas.currBattleSimulationMode == eBattleSimulationMode.Premium;
			_networkMgr.controller.ReqSimulation(P3GlobalDatas.currTowerType, P3GlobalDatas.currTowerFloor, isPremium);
		}
		else
		{
			_SMMgr.ShowWarnningMessage_OfflineVersion();
			return;
		}
	}

	private void OnClicked_NewSuperBossOk()
	{
		_SMMgr.CloseMessage();

		// Entering needs at least DEFAULT_SUPERBOSS_KEY_COUNT_FOR_SUMMON keys; with enough, the
		// boss is published and the scene changes.
		if (P3GameMgr.Instance.iSuperBossSummonKey < P3Constant.DEFAULT_SUPERBOSS_KEY_COUNT_FOR_SUMMON)
		{
			SystemMsgMgr.Instance.ShowMessage(Util.NSL("알림"), Util.NSL("추적기가 부족하여 토끼단을 찾을 수 없습니다."), SystemMsgMgr.Instance.gameObject, "CloseMessage");
		}
		else
		{
			P3GlobalDatas.UpdateSuperBossInfo(_newSuperBoss);
			P3GlobalDatas.BattleSceneType = BattleSceneDefine.cSceneType.eSuperBoss;
			PanelBorderMgr.Instance.ChangeScene("SuperBossScene", false);
		}
	}

	private void OnClicked_NewSuperBossCancel()
	{
		_SMMgr.CloseMessage();
		_bWaitUntilSuperBossMessage = false;
	}

	/// <summary>
	/// Consumes the pending global boss index and resets it to 0, so its message is offered at most
	/// once.
	/// </summary>
	private void UpdateSuperboss()
	{
		if (P3GlobalDatas.iSuperBossIndex > 0)
		{
			_newSuperBoss = P3GameMgr.Instance.superBossMgr.GetSuperBoss(P3GlobalDatas.iSuperBossIndex);

			if (_newSuperBoss != null)
			{
				_SMMgr.ShowWantedMonMessage(_newSuperBoss, base.gameObject, "OnClicked_NewSuperBossOk", "OnClicked_NewSuperBossCancel");
			}

			P3GlobalDatas.iSuperBossIndex = 0;
		}
	}

	private void OnClicked_NewSuperBossClose()
	{
		goPanelNewSuperBoss.transform.localScale = Vector3.one;
		// Shrinks the panel from full scale to zero, then NewSuperBossCloseComplete deactivates
		// it.
		iTween.ScaleTo(goPanelNewSuperBoss, iTween.Hash("scale", Vector3.zero, "time", 0.25f, "islocal", true, "ignoretimescale", true, "easetype", iTween.EaseType.easeInBack, "oncomplete", "NewSuperBossCloseComplete", "oncompletetarget", base.gameObject));
	}

	private void NewSuperBossCloseComplete()
	{
		if (goPanelNewSuperBoss.activeSelf) goPanelNewSuperBoss.SetActive(false);
	}

	/// <summary>
	/// Stores the floor index that OnClicked_MissionRewardOk and the FLOOR_MISSION_REWARD_ACK reply
	/// both use, and opens the popup only for a completed mission whose reward is not yet received.
	/// </summary>
	private void OnClicked_MissionReward(int iFloorTableIndex)
	{
		_aCurrentTowerFloorTableIndex[(int)_currTowerType] = iFloorTableIndex;

		P3FloorClearMission floorClearMission = P3GameMgr.Instance.floorClearMissionMgr.GetFloorClearMission(_aCurrentTowerFloorTableIndex[(int)_currTowerType]);
		if (floorClearMission != null)
		{
			if (floorClearMission.IsComplete() && !floorClearMission.IsRewardRecevied())
			{
				//보상 표시 해야 함.
				_SMMgr.ShowFloorMissionRewardMessage(floorClearMission, base.gameObject, "OnClicked_MissionRewardOk", "OnClicked_MissionRewardCancel");
			}
		}
	}

	private void OnClicked_MissionRewardCancel()
	{
		_SMMgr.CloseMessage();
		SetWaitUntilNewCompleteMission(false);
	}

	private void OnClicked_MissionRewardOk()
	{
		_SMMgr.CloseMessage();

		P3FloorClearMission floorClearMission = P3GameMgr.Instance.floorClearMissionMgr.GetFloorClearMission(_aCurrentTowerFloorTableIndex[(int)_currTowerType]);

		if (P3GlobalDatas.bUseServer)
		{
			_networkMgr.controller.ReqFloorMissionReward(_aCurrentTowerFloorTableIndex[(int)_currTowerType]);
		}
		else
		{
			// Offline path: the reward is applied locally using drop_count_min as the amount. An
			// Element-type drop is tried as an element, then as a material, and otherwise added as
			// an item.
			P3GameMgr.Instance.floorClearMissionMgr.RewardRecvComplete(_aCurrentTowerFloorTableIndex[(int)_currTowerType]);

			eDropType dropType = (eDropType)floorClearMission.tiItemDrop_Reward.type;

			switch (dropType)
			{
				case eDropType.Element:
					eElement element = Util.GetElementTypeByItemIndex(floorClearMission.tiItemDrop_Reward.item_index);
					if (element != eElement.None)
					{
						P3GameMgr.Instance.aElements[(int)element] += floorClearMission.tiItemDrop_Reward.drop_count_min;
					}
					else
					{
						eMaterialType materialType = Util.GetMaterialTypeByItemIndex(floorClearMission.tiItemDrop_Reward.item_index);
						if (materialType != eMaterialType.None)
						{
							P3GameMgr.Instance.aMaterials[(int)materialType] += floorClearMission.tiItemDrop_Reward.drop_count_min;
						}
						else
						{
							P3Item instantItem = new P3Item();
							instantItem.Set(floorClearMission.tiItemDrop_Reward.item_index, 0);
							P3GameMgr.Instance.invenMgr.AddItem(instantItem);
						}
					}
					break;
				case eDropType.Hero:
					P3GameMgr.Instance.SummonNewCharacter(floorClearMission.tiItemDrop_Reward.item_index);
					break;
				case eDropType.Jewl:
					P3GameMgr.Instance.iJewel += floorClearMission.tiItemDrop_Reward.drop_count_min;
					P3GlobalDatas.UpdateJewel();
					break;
				case eDropType.Gold:
					P3GameMgr.Instance.iGold += floorClearMission.tiItemDrop_Reward.drop_count_min;
					P3GlobalDatas.UpdateGold();
					break;
			}

			MissionRewardComplete();
		}
	}


	/// <summary>
	/// Rebuilds the floor rows without sliding or rescrolling, then releases CoProcess's mission
	/// wait.
	/// </summary>
	private void MissionRewardComplete()
	{
		UpdateFloorInfos(false, false);

		SetWaitUntilNewCompleteMission(false);
	}

	/// <summary>
	/// Opens the chapter reward popup for an achievement; the quest overload below shares the
	/// cancel callback.
	/// </summary>
	public void Proc_ChapterClearReward(P3Achievement achievement)
	{
		_currentSelectedAchievement = achievement;

		_SMMgr.ShowAchievementRewardMessage(achievement, base.gameObject, "OnClicked_ChapterClearRewardOk", "OnClicked_ChapterClearRewardCancel");
	}

	private void OnClicked_ChapterClearRewardOk()
	{
		_SMMgr.CloseMessage();

		if (_currentSelectedAchievement == null) return;

		if (P3GlobalDatas.bUseServer)
		{
			P3GlobalEventMgr.Instance.NReq_AchievementReward(_currentSelectedAchievement, base.gameObject, "ChapterClearRewardOkComplete");
		}
		else
		{
			P3GameMgr.Instance.achievementMgr.GetAchievementReward(_currentSelectedAchievement);

			ChapterClearRewardOkComplete();
		}
	}

	public void Proc_ChapterClearReward(P3Quest quest)
	{
		_currentSelectedQuest = quest;

		_SMMgr.ShowQuestRewardMessage(quest, base.gameObject, "OnClicked_ChapterClearRewardOk_Quest", "OnClicked_ChapterClearRewardCancel");
	}

	private void OnClicked_ChapterClearRewardOk_Quest()
	{
		_SMMgr.CloseMessage();

		if (_currentSelectedQuest == null) return;

		if (P3GlobalDatas.bUseServer)
		{
			P3GlobalEventMgr.Instance.NReq_QuestReward(_currentSelectedQuest, base.gameObject, "ChapterClearRewardOkComplete");
		}
		else
		{
			P3GameMgr.Instance.questMgr.GetQuestReward(_currentSelectedQuest);

			ChapterClearRewardOkComplete();
		}
	}

	private void ChapterClearRewardOkComplete()
	{
		// Only a tower-clear achievement on the Normal tower opens the next area.
		if (_currTowerType == eTowerType.Normal && _currentSelectedAchievement != null && _currentSelectedAchievement.tiAchievement.req_func == (int)eFuncval.TowerClear)
		{
			ProcNewAreaOpen();
		}

		_currentSelectedQuest = null;
		_currentSelectedAchievement = null;

		P3GlobalDatas.UpdateRewardCount();
		// Besides refreshing the rows, UpdateFloorInfos resets the clear-floor and clear-chapter
		// flags, which ends CoProcess's waits unless the rebuild raises them again.
		UpdateFloorInfos(false, false);
	}

	private void OnClicked_ChapterClearRewardCancel()
	{
		_SMMgr.CloseMessage();

		_currentSelectedQuest = null;
		_currentSelectedAchievement = null;

		// Clears only one wait: a pending floor popup first, otherwise the chapter popup together
		// with the new-chapter wait.
		if (_bWaitUntilClearFloorMsg)
		{
			_bWaitUntilClearFloorMsg = false;
		}
		else if (_bWaitUntilClearChapterMsg)
		{
			_bWaitUntilClearChapterMsg = false;
			_bWaitUntilNewChapterOpen = false;
		}

	}

	/// <summary>
	/// Area-level mission reward popup; its OK path refreshes the area card instead of the floor
	/// rows.
	/// </summary>
	public void Proc_ChapterAllMissionClearReward(P3Achievement achievement)
	{
		_currentSelectedAchievement = achievement;
		_currentSelectedQuest = null;
		_SMMgr.ShowAchievementRewardMessage(achievement, base.gameObject, "OnClicked_ChapterAllMissionClearRewardOk", "OnClicked_ChapterAllMissionClearRewardCancel");
	}

	private void OnClicked_ChapterAllMissionClearRewardOk()
	{
		_SMMgr.CloseMessage();

		if (_currentSelectedAchievement == null) return;

		if (P3GlobalDatas.bUseServer)
		{
			P3GlobalEventMgr.Instance.NReq_AchievementReward(_currentSelectedAchievement, base.gameObject, "ChapterAllMissionClearRewardOkComplete");
		}
		else
		{
			P3GameMgr.Instance.achievementMgr.GetAchievementReward(_currentSelectedAchievement);

			ChapterAllMissionClearRewardOkComplete();
		}
	}

	public void Proc_ChapterAllMissionClearReward_Quest(P3Quest quest)
	{
		_currentSelectedAchievement = null;
		_currentSelectedQuest = quest;
		_SMMgr.ShowQuestRewardMessage(quest, base.gameObject, "OnClicked_ChapterAllMissionClearRewardOk_Quest", "OnClicked_ChapterAllMissionClearRewardCancel");
	}

	private void OnClicked_ChapterAllMissionClearRewardOk_Quest()
	{
		_SMMgr.CloseMessage();

		if (_currentSelectedQuest == null) return;

		if (P3GlobalDatas.bUseServer)
		{
			P3GlobalEventMgr.Instance.NReq_QuestReward(_currentSelectedQuest, base.gameObject, "ChapterAllMissionClearRewardOkComplete");
		}
		else
		{
			P3GameMgr.Instance.questMgr.GetQuestReward(_currentSelectedQuest);

			ChapterAllMissionClearRewardOkComplete();
		}
	}

	private void ChapterAllMissionClearRewardOkComplete()
	{
		_currentSelectedAchievement = null;
		_currentSelectedQuest = null;

		P3GlobalDatas.UpdateRewardCount();

		//Story2 진입시 재갱신.
		if (_aCurrentTowerAreaIndex[(int)_currTowerType] > P3GameMgr.Instance.iStory1MaxArea)
		{
			_iCurrentStoryIndex = (int)eStoryLevel.Hard;
		}

		GameObject areaObj = GetAreaObject(_aCurrentTowerAreaIndex[(int)_currTowerType]);
		areaObj.GetComponent<UIMapAreaMgr>().UpdateChapterAllMissionClearInfo();

		if (_bWaitUntilClearChapterMissionMsg)
		{
			_bWaitUntilClearChapterMissionMsg = false;
		}
	}

	private void OnClicked_ChapterAllMissionClearRewardCancel()
	{
		_SMMgr.CloseMessage();

		_currentSelectedAchievement = null;

		if (_bWaitUntilClearChapterMissionMsg)
		{
			_bWaitUntilClearChapterMissionMsg = false;
		}

	}

	/// <summary>
	/// Loads the panel: takes the tower type from globals, prepares the slide direction and
	/// simulation UI, then either fetches floor lists from the server or completes locally. Both
	/// routes reach ReceivedFloorInfo.
	/// </summary>
	public void Init()
	{
		_bIniting = true;
		_bBlockOnChangeAreaProcess = true;
		_bWaitUntilNewCompleteMission = false;

		_currTowerType = P3GlobalDatas.currTowerType;
		// Coming from any other main mode slides in from the right; coming from Tower does not,
		// which also suppresses CoProcess's reward popups.
		_bFromRight_PanelMoveEnter = P3GlobalDatas.scriptMainSceneMgr.prevMainSceneMode == eMainMode.Tower ? false : true;
		scriptEnterExitMgr.OnEnterReady(true, _bFromRight_PanelMoveEnter);

		if (scriptUIBattleSimulationMgr.gameObject.activeSelf) scriptUIBattleSimulationMgr.gameObject.SetActive(false);

		UpdateBattleSimulationGameObject();
		UpdateBattleSimulationInfo();

		if (P3GlobalDatas.bUseServer)
		{
			// The two scenario-clear tutorials skip the server fetch and use local data.
			if (PanelTutorialMgr.isRunning && PanelTutorialMgr.currTutorialType == eTutorialType.Scenario1_Clear)
			{
				InitComplete_Client();
			}
			else if (PanelTutorialMgr.isRunning && PanelTutorialMgr.currTutorialType == eTutorialType.Scenario2_Clear)
			{
				InitComplete_Client();
			}
			//로컬시간을 믿지 않고, 서버 시간을 기준으로 동작시킨다.
			else if (P3GameMgr.Instance.floorClearMissionMgr.bReceivedFloorList == false)
			{
				// Requests the first missing list only. RecvEvent continues the chain Normal,
				// Week, Elite, Element, and the Element reply calls ReceivedFloorInfo. Week, Elite
				// and Element are also re-requested when the stored week differs from server time.
				_networkMgr.controller.ReqDungeonFloorList((int)eTowerType.Normal, 1);         // 층 리스트 요청
			}
			else if (P3GameMgr.Instance.floorClearMissionMgr.bReceivedWeekFloorList == false ||
				P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex != Util.GetCurrentP3WeekIndexFromServerTime())
			{
				_networkMgr.controller.ReqDungeonFloorList((int)eTowerType.Week, 0);            // 주 리스트 요청
			}
			else if (P3GameMgr.Instance.floorClearMissionMgr.bReceivedEliteFloorList == false ||
				P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex != Util.GetCurrentP3WeekIndexFromServerTime())
			{
				_networkMgr.controller.ReqDungeonFloorList((int)eTowerType.Elite, 0);           // 본장비 리스트 요청
			}
			else if (P3GameMgr.Instance.floorClearMissionMgr.bReceivedElementFloorList == false ||
				P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex != Util.GetCurrentP3WeekIndexFromServerTime())
			{
				_networkMgr.controller.ReqDungeonFloorList((int)eTowerType.Element, 0);         // 정수 리스트 요청
			}
			else
			{
				InitComplete_Server();
			}
		}
		else
		{
			InitComplete_Client();
		}
	}

	/// <summary>
	/// Treats all lists as received and stamps the current week from server time, so a later Init
	/// goes straight to InitComplete_Server.
	/// </summary>
	private void InitComplete_Client()
	{
		P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex = Util.GetCurrentP3WeekIndexFromServerTime();
		P3GameMgr.Instance.floorClearMissionMgr.bReceivedFloorList = true;
		P3GameMgr.Instance.floorClearMissionMgr.bReceivedWeekFloorList = true;
		P3GameMgr.Instance.floorClearMissionMgr.bReceivedEliteFloorList = true;
		P3GameMgr.Instance.floorClearMissionMgr.bReceivedElementFloorList = true;

		ReceivedFloorInfo();
	}


	private void InitComplete_Server()
	{
		ReceivedFloorInfo();
	}

	private void ReceivedFloorInfo()
	{
		UpdateCurrentShowAreaAndFloorIndex();

		// The tower type is parked and reset to _None so ProcTabButton performs a full switch
		// instead of the same-tab toggle.
		eTowerType temp_CurrTowerType = _currTowerType;
		_currTowerType = eTowerType._None;

		switch (temp_CurrTowerType)
		{
			case eTowerType.Week:
				ProcTabButton(eTowerType.Week, false);
				break;
			case eTowerType.Elite:
				ProcTabButton(eTowerType.Elite, false);
				break;
			case eTowerType.Element:
				ProcTabButton(eTowerType.Element, false);
				break;
			default:
				ProcTabButton(eTowerType.Normal, false);
				break;
		}

		// Arms the first slide and restarts CoProcess by name; the string form is needed for
		// StopCoroutine to stop the earlier string-started run.
		_bRunPanelMoveEnter = true;
		_bFirst_PanelMoveEnter = true;

		StopCoroutine("CoProcess");
		StartCoroutine("CoProcess");

		_bIniting = false;

	}

	/// <summary>
	/// Refreshes after returning to the panel: rechecks the current area's mission reward,
	/// recomputes indexes and rows, then clears the other pending flags. UpdateFloorInfos may raise
	/// floor and chapter popups, but the resets below cancel them, so only the area mission popup
	/// can remain.
	/// </summary>
	public void ReInit()
	{
		this._bWaitUntilNewCompleteMission = false;
		this._bWaitUntilClearChapterMissionMsg = false;

		//Story2 진입시 재갱신.
		if (_aCurrentTowerAreaIndex[(int)_currTowerType] > P3GameMgr.Instance.iStory1MaxArea)
		{
			_iCurrentStoryIndex = (int)eStoryLevel.Hard;
		}

		GameObject areaObj = GetAreaObject(_aCurrentTowerAreaIndex[(int)_currTowerType]);
		if (areaObj != null)
		{
			UIMapAreaMgr mapAreaMgr = areaObj.GetComponent<UIMapAreaMgr>();

			if (mapAreaMgr != null)
			{
				mapAreaMgr.UpdateAreaCompleteInfo();

				if (mapAreaMgr.spriteRewardReady.gameObject.activeSelf)
				{
					_bWaitUntilClearChapterMissionMsg = true;
					_mapAreaMgrForClearChapterMission = mapAreaMgr;
				}
			}
		}



		UpdateCurrentShowAreaAndFloorIndex();

		UpdateFloorInfos(false, false);

		_bUpdateAreaScrollInCoroution = false;
		_bUpdateFloorScrollInCoroution = false;
		_bRunPanelMoveEnter = false;
		_bWaitUntilPanelMoveEnterComplete = false;
		_bWaitUntilClearFloorMsg = false;
		_bWaitUntilClearChapterMsg = false;
		_bWaitUntilFloorOpenView = false;
		StopCoroutine("CoProcess");
		StartCoroutine("CoProcess");
	}

	/// <summary>
	/// Highlights the dot for the current area with a scale bump from 1.5. In story 2 dots are
	/// local: with iStory1MaxArea 10, area 12 lights dot 2.
	/// </summary>
	private void UpdateAreaIndex()
	{
		int areaOffset = 0;

		if (_currTowerType == eTowerType.Normal && _iCurrentStoryIndex == (int)eStoryLevel.Hard)
		{
			areaOffset = P3GameMgr.Instance.iStory1MaxArea;
		}

		for (int i = 1; i < _listSpriteAreaIndex.Count; i++)
		{
			if (_listSpriteAreaIndex[i] != null)
			{
				if (i == _aCurrentTowerAreaIndex[(int)_currTowerType] - areaOffset)
				{
					_listSpriteAreaIndex[i].spriteName = "UI_SliderThumb_B01";

					TweenScale ts = TweenScale.Begin(_listSpriteAreaIndex[i].gameObject, 0.3f, Vector3.one);
					ts.from = new Vector3(1.5f, 1.5f, 1f);
				}
				else _listSpriteAreaIndex[i].spriteName = "UI_SliderThumb_B00";
			}
		}
	}


	private void UpdateAreaName()
	{
		if (_currTowerType == eTowerType.Week ||
			   _currTowerType == eTowerType.Elite ||
			   _currTowerType == eTowerType.Element)
		{
			// All three non-Normal towers take their chapter name from the Week tower's floor-1
			// row for the current week; the label keeps its old text when that row is missing.
			P3TIDungeon tiDungeonForArea = P3TableMgr.Instance.GetDungeonData(eTowerType.Week, 1,
					P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex);

			if (tiDungeonForArea != null)
			{
				labelAreaName.text = tiDungeonForArea.NSL_chapter_name();
			}
		}
		else
		{
			labelAreaName.text = P3String.GetChapterNameString(_aCurrentTowerAreaIndex[(int)_currTowerType]);
		}

		TweenScale ts = TweenScale.Begin(goAreaNameRoot, 0.2f, Vector3.one);
		ts.from = Vector3.zero;
		ts.method = UITweener.Method.BounceOut;
	}

	/// <summary>
	/// Scans the whole Dungeon table. Normal rows match on the current area, the other towers on
	/// the current week index, and the table index and floor bounds are collected.
	/// </summary>
	private void UpdateMinMaxFloorIndexInArea()
	{
		_iMinFloorTableIndexInArea = int.MaxValue;
		_iMaxFloorTableIndexInArea = int.MinValue;
		_iMinFloorInArea = int.MaxValue;
		_iMaxFloorInArea = int.MinValue;

		int iDungeonCount = P3TableMgr.Instance.GetCount(eTableType.Dungeon);
		P3TIDungeon tiDungeon = null;
		for (int i = 1; i <= iDungeonCount; i++)
		{
			tiDungeon = (P3TIDungeon)P3TableMgr.Instance.GetData(eTableType.Dungeon, i);

			if (tiDungeon.tower_type == (int)_currTowerType)
			{
				if ((_currTowerType == eTowerType.Normal && _aCurrentTowerAreaIndex[(int)_currTowerType] == tiDungeon.area_type)
					|| (_currTowerType == eTowerType.Week && P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex == tiDungeon.week)
					|| (_currTowerType == eTowerType.Element && P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex == tiDungeon.week)
					|| (_currTowerType == eTowerType.Elite && P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex == tiDungeon.week))
				{
					if (_iMinFloorTableIndexInArea > i) _iMinFloorTableIndexInArea = i;
					if (_iMaxFloorTableIndexInArea < i) _iMaxFloorTableIndexInArea = i;
					if (_iMinFloorInArea > tiDungeon.floor) _iMinFloorInArea = tiDungeon.floor;
					if (_iMaxFloorInArea < tiDungeon.floor) _iMaxFloorInArea = tiDungeon.floor;
				}
			}
		}
	}

	/// <summary>
	/// Maps a global area number to its pool slot; in story 2 it subtracts iStory1MaxArea, but
	/// keeps the global number when that would be 0 or less.
	/// </summary>
	private GameObject GetAreaObject(int iAreaIndex)
	{
		int globalAreaIndex = iAreaIndex;

		if (_currTowerType == eTowerType.Normal && _iCurrentStoryIndex == (int)eStoryLevel.Hard)
		{
			iAreaIndex -= P3GameMgr.Instance.iStory1MaxArea;
			if (iAreaIndex <= 0) iAreaIndex = globalAreaIndex;
		}

		// Grows the pool until the slot exists. A first request for area 1 seeds slot 0 with null
		// and slot 1 with the template; other growth adds clones under the template's parent.
		while (_listAreaObj.Count <= iAreaIndex)
		{
			if (iAreaIndex == 1)
			{
				_listAreaObj.Add(null);
				_listAreaObj.Add(goAreaObj001);
			}
			else
			{
				_listAreaObj.Add(Util.AddPrefabsObject(goAreaObj001, goAreaObj001.transform.parent));
			}
		}

		if (!_listAreaObj[iAreaIndex].gameObject.activeSelf) _listAreaObj[iAreaIndex].gameObject.SetActive(true);

		return _listAreaObj[iAreaIndex];
	}

	private UISprite GetAreaIndexSprite(int iAreaIndex)
	{
		int globalAreaIndex = iAreaIndex;
		if (_currTowerType == eTowerType.Normal && _iCurrentStoryIndex == (int)eStoryLevel.Hard)
		{
			iAreaIndex -= P3GameMgr.Instance.iStory1MaxArea;
			if (iAreaIndex <= 0) iAreaIndex = globalAreaIndex;
		}

		while (_listSpriteAreaIndex.Count <= iAreaIndex)
		{
			if (iAreaIndex == 1)
			{
				_listSpriteAreaIndex.Add(null);
				_listSpriteAreaIndex.Add(goAreaIndex01.GetComponentInChildren<UISprite>());
			}
			else
			{
				GameObject newAreaIndex = Util.AddPrefabsObject(goAreaIndex01, goAreaIndex01.transform.parent);
				// The dot label shows the local slot number, so story 2 counts again from 1.
				newAreaIndex.GetComponentInChildren<UILabel>().text = (iAreaIndex).ToString();
				// Index dots are 44 units apart. The root is shifted by half that per extra area
				// (22 in UpdateAreaInfos) to keep the row centred.
				newAreaIndex.transform.localPosition = new Vector3(44 * (iAreaIndex - 1), newAreaIndex.transform.localPosition.y, newAreaIndex.transform.localPosition.z);
				_listSpriteAreaIndex.Add(newAreaIndex.GetComponentInChildren<UISprite>());
			}
		}

		if (!_listSpriteAreaIndex[iAreaIndex].gameObject.activeSelf) _listSpriteAreaIndex[iAreaIndex].gameObject.SetActive(true);

		return _listSpriteAreaIndex[iAreaIndex];
	}

	/// <summary>
	/// Rebuilds the area cards and dots. Non-Normal towers get a single area 1 tied to the week;
	/// Normal walks the table in order until a floor is past GetNextFloor, listing only the
	/// selected story's floors. Surplus slots are then hidden, and centering is deferred to
	/// CoProcess.
	/// </summary>
	private void UpdateAreaInfos(bool bResetPosition = true)
	{
		int currentMaxArea = 0;
		_bWaitUntilClearChapterMissionMsg = false;

		if (_currTowerType == eTowerType.Week ||
			_currTowerType == eTowerType.Elite ||
			_currTowerType == eTowerType.Element)
		{
			// Clearing the chapter mission flag at the start means only the card built now can
			// queue that popup.
			currentMaxArea = 1;

			GameObject areaObj = GetAreaObject(currentMaxArea);

			areaObj.name = string.Format("Area{0:D03}_{1:D03}", currentMaxArea, P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex);
			UIMapAreaMgr mapAreaMgr = areaObj.GetComponent<UIMapAreaMgr>();
			mapAreaMgr.Init(_currTowerType, currentMaxArea, P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex);

			if (_aCurrentTowerAreaIndex[(int)_currTowerType] == currentMaxArea && mapAreaMgr.spriteRewardReady.gameObject.activeSelf)
			{
				_bWaitUntilClearChapterMissionMsg = true;
				_mapAreaMgrForClearChapterMission = mapAreaMgr;
			}

			UISprite areaIndexSprite = GetAreaIndexSprite(currentMaxArea);

			areaIndexSprite.name = string.Format("AreaIndex{0:D03}", currentMaxArea);
			UILabel areaIndexSpriteLabel = areaIndexSprite.gameObject.GetComponentInChildren<UILabel>();
			if (areaIndexSpriteLabel != null) areaIndexSpriteLabel.text = currentMaxArea.ToString();
			areaIndexSprite.gameObject.GetComponent<IndexButtonEventSender>().Init(null);
		}
		else
		{
			int iCurrentMinFloor = int.MaxValue;
			int iCurrentMaxFloor = int.MinValue;

			int lastFloor = P3GameMgr.Instance.GetNextFloor();
			int iDungeonCount = P3TableMgr.Instance.GetCount(eTableType.Dungeon);
			for (int i = 1; i <= iDungeonCount; i++)
			{
				P3TIDungeon tiDungeon = (P3TIDungeon)P3TableMgr.Instance.GetData(eTableType.Dungeon, i);

				if (tiDungeon.floor > lastFloor) break;

				//스토리2 또는 스토리1만 출력.
				if (_iCurrentStoryIndex == (int)eStoryLevel.Hard)
				{
					if (tiDungeon.floor <= P3GameMgr.Instance.iStory1MaxFloor) continue;
				}
				else
				{
					if (tiDungeon.floor > P3GameMgr.Instance.iStory1MaxFloor) break;
				}

				// When the loop reaches a new area's first row, iCurrentMinFloor and
				// iCurrentMaxFloor still span the whole previous area, so this checks that area's
				// chapter achievement before the next one is opened.
				P3Achievement achievementForClearChapter = P3GameMgr.Instance.achievementMgr.GetAchievementForClearChapter(iCurrentMinFloor, iCurrentMaxFloor);

				if (achievementForClearChapter != null && achievementForClearChapter.state != eAchievementState.RewardComplete)
				{
					if (P3GlobalDatas.bUseServer)
					{
						//보상도 못받고 다음 업적으로 넘어갈 수 없다.
						break;
					}
					else
					{
						achievementForClearChapter.state = eAchievementState.RewardComplete;
					}
				}

				// A new card is made when area_type rises and its first floor is within
				// GetMaxFloorIndex; the dot button is linked to that card.
				if (currentMaxArea < tiDungeon.area_type)
				{
					iCurrentMinFloor = tiDungeon.floor;
					if (iCurrentMinFloor <= GetMaxFloorIndex())
					{
						currentMaxArea = tiDungeon.area_type;

						GameObject areaObj = GetAreaObject(currentMaxArea);

						areaObj.name = string.Format("ScenarioArea{0:D03}", currentMaxArea);
						UIMapAreaMgr mapAreaMgr = areaObj.GetComponent<UIMapAreaMgr>();
						mapAreaMgr.Init(_currTowerType, currentMaxArea, 0);

						if (_aCurrentTowerAreaIndex[(int)_currTowerType] == currentMaxArea && mapAreaMgr.spriteRewardReady.gameObject.activeSelf)
						{
							_bWaitUntilClearChapterMissionMsg = true;
							_mapAreaMgrForClearChapterMission = mapAreaMgr;
						}

						UISprite areaIndexSprite = GetAreaIndexSprite(currentMaxArea);

						areaIndexSprite.name = string.Format("ScenarioAreaIndex{0:D03}", currentMaxArea);
						UILabel areaIndexSpriteLabel = areaIndexSprite.gameObject.GetComponentInChildren<UILabel>();
						if (areaIndexSpriteLabel != null) areaIndexSpriteLabel.text = currentMaxArea.ToString();
						areaIndexSprite.gameObject.GetComponent<IndexButtonEventSender>().Init(GetAreaObject(currentMaxArea));
					}
				}

				iCurrentMaxFloor = tiDungeon.floor;
			}
		}

		int areaOffset = 0;
		if (_currTowerType == eTowerType.Normal && _iCurrentStoryIndex == (int)eStoryLevel.Hard)
		{
			// In story 2, the area count becomes local, and areaOffset converts back to global
			// indices when hiding extra slots.
			currentMaxArea = currentMaxArea - P3GameMgr.Instance.iStory1MaxArea;
			areaOffset = P3GameMgr.Instance.iStory1MaxArea;
		}

		GameObject tempAreaObj = null;
		// currentMaxArea is the last shown slot, so every pooled slot after it is hidden;
		// areaOffset is added back because the getters expect global numbers.
		for (int i = currentMaxArea + 1; i < _listAreaObj.Count; i++)
		{
			tempAreaObj = GetAreaObject(i + areaOffset);
			if (tempAreaObj != null && tempAreaObj.activeSelf) tempAreaObj.SetActive(false);
		}

		UISprite tempAreaIndexSprite = null;
		for (int i = currentMaxArea + 1; i < _listSpriteAreaIndex.Count; i++)
		{
			tempAreaIndexSprite = GetAreaIndexSprite(i + areaOffset);
			if (tempAreaIndexSprite != null && tempAreaIndexSprite.gameObject.activeSelf) tempAreaIndexSprite.gameObject.SetActive(false);
		}

		scriptGridArea.Reposition();
		if (bResetPosition) scriptScrollViewArea.ResetPosition();
		// Shifts the dot row left by 22 per extra area. With 3 areas the dots sit at 0, 44 and 88,
		// and the root at -44 centres them.
		goAreaIndexRoot.transform.localPosition = new Vector3(22 * -(currentMaxArea - 1), goAreaIndexRoot.transform.localPosition.y, goAreaIndexRoot.transform.localPosition.z);
		UpdateAreaIndex();
		UpdateAreaName();
		_bUpdateAreaScrollInCoroution = true;
	}

	/// <summary>
	/// Increments first so rows fill slots 1, 2 and on; slot 0 is reserved for null.
	/// </summary>
	private GameObject GetNextFloorListObj()
	{
		_iFloorObjCount++;
		if (_listFloorObj.Count <= _iFloorObjCount)
		{
			if (_iFloorObjCount == 1)
			{
				_listFloorObj.Add(null);
				_listFloorObj.Add(goFloorObj001);
			}
			else
			{
				_listFloorObj.Add(Util.AddPrefabsObject(goFloorObj001, goFloorObj001.transform.parent));
			}
		}

		if (!_listFloorObj[_iFloorObjCount].activeSelf) _listFloorObj[_iFloorObjCount].SetActive(true);

		return _listFloorObj[_iFloorObjCount];
	}


	/// <summary>
	/// Rebuilds the floor rows for the current area or week, notes which row needs a clear popup or
	/// an open popup, appends the chapter-reward tile, and hides surplus rows. It can rescroll and
	/// slide the panel in.
	/// </summary>
	private void UpdateFloorInfos(bool bRunPanelMoveEnter, bool bChangeScroll)
	{
		_iFloorObjCount = 0;
		int iCurrentWeek = P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex;

		int lastFloor = P3GameMgr.Instance.GetNextFloor();
		// These flags are reset so only rows found in this pass can request popups.
		_bWaitUntilFloorOpenView = false;
		_bWaitUntilClearFloorMsg = false;
		_bWaitUntilClearChapterMsg = false;

		int iDungeonCount = P3TableMgr.Instance.GetCount(eTableType.Dungeon);
		for (int i = 1; i <= iDungeonCount; i++)
		{
			P3TIDungeon tiDungeon = null;
			tiDungeon = (P3TIDungeon)P3TableMgr.Instance.GetData(eTableType.Dungeon, i);

			if (tiDungeon == null) continue;

			if (tiDungeon.tower_type != (int)_currTowerType) continue;
			switch (_currTowerType)
			{
				case eTowerType.Normal:
					if (tiDungeon.area_type != _aCurrentTowerAreaIndex[(int)_currTowerType]) continue;
					break;
				case eTowerType.Week:
				case eTowerType.Elite:
				case eTowerType.Element:
					if (tiDungeon.week != iCurrentWeek) continue;
					break;
				default:
					continue;
			}

			// Normal rows stop at the first table index past GetMaxFloorIndex.
			if (_currTowerType == eTowerType.Normal && i > GetMaxFloorIndex()) break;

			GameObject floorObj = GetNextFloorListObj();

			floorObj.name = string.Format("FloorObj{0:D03}_{1:D03}", _iFloorObjCount, tiDungeon.floor);
			switch (_currTowerType)
			{
				case eTowerType.Normal:
					P3Achievement achievement = P3GameMgr.Instance.achievementMgr.GetAchievementForClearFloor(tiDungeon.floor);
					floorObj.GetComponent<UIMapFloorMgr>().Init(i, base.gameObject, "OnClicked_Floor", achievement, null);
					// A completed but unrewarded floor achievement on the last played floor queues
					// its popup for CoProcess.
					if (achievement != null && achievement.state == eAchievementState.Complete && P3GameMgr.Instance.aLastPlayedFloorTableIndex[(int)_currTowerType] == i)
					{
						//클리어 후 팝업을 바로 띄우기 위해서.
						_bWaitUntilClearFloorMsg = true;
						_mapFloorMgrForClearFloor = floorObj.GetComponent<UIMapFloorMgr>();
					}
					break;
				case eTowerType.Elite:
				case eTowerType.Week:
				case eTowerType.Element:
					P3Quest quest = P3GameMgr.Instance.questMgr.GetQuestForClearChapter(_currTowerType, tiDungeon.floor, tiDungeon.floor, tiDungeon.week);
					floorObj.GetComponent<UIMapFloorMgr>().Init(i, base.gameObject, "OnClicked_Floor", null, quest);
					if (quest != null && quest.state == eQuestState.Complete && P3GameMgr.Instance.aLastPlayedFloorTableIndex[(int)_currTowerType] == i)
					{
						//클리어 후 팝업을 바로 띄우기 위해서.
						_bWaitUntilClearFloorMsg = true;
						_mapFloorMgrForClearFloor = floorObj.GetComponent<UIMapFloorMgr>();
					}
					break;
			}

			switch (_currTowerType)
			{
				case eTowerType.Elite:
				case eTowerType.Week:
				case eTowerType.Element:
					//본장비,정수.영혼의경우 미션을 클리어 하여 새롭게 오픈할 경우. 오픈 팝업 출력.
					if (tiDungeon.parents_index > P3GameMgr.Instance.aTowerFloorOpenView[(int)_currTowerType] && tiDungeon.parents_index <= P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal])
					{
						_bWaitUntilFloorOpenView = true;
						_mapFloorMgrForFloorOpenView = floorObj.GetComponent<UIMapFloorMgr>();
						_iCurrentShowFloorTableIndex = tiDungeon.index;
					}
					break;
			}

			if (_iFloorObjCount == 1) floorObj.GetComponent<UIMapFloorMgr>().EnableObjForSize();
		}
		if (_bWaitUntilFloorOpenView && _mapFloorMgrForFloorOpenView != null)
		{
			// The pending row's enter button stays closed until CoProcess reveals it with the open
			// effect.
			_mapFloorMgrForFloorOpenView.UpdateEnterButtonInfo(false);
		}

		//스토리가 1&스토리 2에서 던전 단위로 층 이후 클리어 보상 타일 추가 조건 처리
		bool isAddClearRewardTileEnable = true;
		if (_currTowerType == eTowerType.Normal)
		{
			// The reward tile is skipped when the area's highest floor is beyond the opened
			// maximum. The bounds come from the latest UpdateMinMaxFloorIndexInArea call.
			if (_iMaxFloorInArea > P3GameMgr.Instance.iOpenNormalFloorMax)
			{
				isAddClearRewardTileEnable = false;
			}
		}

		if (isAddClearRewardTileEnable)
		{
			GameObject floorObj = GetNextFloorListObj();

			floorObj.name = "FloorObj999_ChapterClearReward";
			UIMapFloorMgr mapFloorMgr = floorObj.GetComponent<UIMapFloorMgr>();
			mapFloorMgr.InitForChapterClearReward(_currTowerType, _aCurrentTowerAreaIndex[(int)_currTowerType], _iMinFloorInArea, _iMaxFloorInArea, iCurrentWeek);
			if (mapFloorMgr.spriteChapterClearRewardReady.gameObject.activeSelf)
			{
				//클리어 후 팝업을 바로 띄우기 위해서.
				_bWaitUntilClearChapterMsg = true;
				_mapFloorMgrForClearChapter = mapFloorMgr;
			}
		}


		// Hides and renames every pooled row after the last one used in this pass.
		for (int i = _iFloorObjCount + 1; i < _listFloorObj.Count; i++)
		{
			_listFloorObj[i].name = string.Format("FloorObj{0:D03}_empty", i);
			if (_listFloorObj[i].activeSelf) _listFloorObj[i].SetActive(false);
		}

		scriptUITableFloor.Reposition();
		if (bChangeScroll)
		{
			scriptScrollViewPanelFloor.ResetPosition();
			_bUpdateFloorScrollInCoroution = true;
		}

		// Arms a non-first slide from the right and restarts CoProcess, which also runs the
		// deferred scroll and any popups queued above.
		if (bRunPanelMoveEnter)
		{
			_bRunPanelMoveEnter = true;
			_bFirst_PanelMoveEnter = false;
			_bFromRight_PanelMoveEnter = true;

			StopCoroutine("CoProcess");
			StartCoroutine("CoProcess");
		}
	}

	/// <summary>
	/// Decides which floor to show and derives its area. Non-Normal towers use area 1 and take the
	/// floor from their remembered index, then the last played floor, then the area's first row.
	/// Any other type is coerced to Normal.
	/// </summary>
	private void UpdateCurrentShowAreaAndFloorIndex()
	{
		if (_currTowerType == eTowerType.Week ||
			_currTowerType == eTowerType.Elite ||
			_currTowerType == eTowerType.Element)
		{
			_aCurrentTowerAreaIndex[(int)_currTowerType] = 1;
			UpdateMinMaxFloorIndexInArea();

			if (_aCurrentTowerFloorTableIndex[(int)_currTowerType] > 0)
			{
				_iCurrentShowFloorTableIndex = _aCurrentTowerFloorTableIndex[(int)_currTowerType];
			}
			else if (P3GameMgr.Instance.aLastPlayedFloorTableIndex[(int)_currTowerType] > 0)
			{
				_iCurrentShowFloorTableIndex = P3GameMgr.Instance.aLastPlayedFloorTableIndex[(int)_currTowerType];
			}
			else
			{
				_iCurrentShowFloorTableIndex = _iMinFloorTableIndexInArea;
			}
		}
		else
		{
			_currTowerType = eTowerType.Normal;

			// Normal priority: quest search floor, material search floor, hero enchant stone
			// search floor (switching stories as needed), remembered floor, then the story's
			// default.
			if (P3GlobalDatas.currSearchQuestFloorIndex > 0)
			{
				_iCurrentShowFloorTableIndex = P3GlobalDatas.currSearchQuestFloorIndex;
			}
			else if (P3GlobalDatas.currSearchMaterialItemIndex > 0)
			{
				_iCurrentShowFloorTableIndex = P3GlobalDatas.currSearchMaterialFloorIndex;
			}
			else if (P3GlobalDatas.currSearchHeroEnchantStoneFloorIndex > 0)
			{
				_iCurrentShowFloorTableIndex = P3GlobalDatas.currSearchHeroEnchantStoneFloorIndex;
				int story = (int)eStoryLevel.Normal;
				if (_iCurrentShowFloorTableIndex <= P3GameMgr.Instance.iStory1MaxFloor)
				{
					story = (int)eStoryLevel.Normal;
				}
				else
				{
					story = (int)eStoryLevel.Hard;
				}

				if (story != _iCurrentStoryIndex)
				{
					_aCurrentStoryAreaIndex[_iCurrentStoryIndex] = _aCurrentTowerAreaIndex[(int)_currTowerType];
					_aCurrentStoryFloorTableIndex[_iCurrentStoryIndex] = _aCurrentTowerFloorTableIndex[(int)_currTowerType];

					_iCurrentStoryIndex = story;
					_aCurrentTowerAreaIndex[(int)_currTowerType] = _aCurrentStoryAreaIndex[story];
					_aCurrentTowerFloorTableIndex[(int)_currTowerType] = _aCurrentStoryFloorTableIndex[story];
				}
			}
			else if (_aCurrentTowerFloorTableIndex[(int)_currTowerType] > 0)
			{
				_iCurrentShowFloorTableIndex = _aCurrentTowerFloorTableIndex[(int)_currTowerType];
			}
			else
			{
				_iCurrentShowFloorTableIndex = _aCurrentStoryFloorTableIndex[_iCurrentStoryIndex];
				_aCurrentTowerFloorTableIndex[(int)_currTowerType] = _iCurrentShowFloorTableIndex;
			}

			// Clamps to the opened maximum; e.g. a remembered 70 with a maximum of 64 shows 64.
			if (_iCurrentShowFloorTableIndex > GetMaxFloorIndex())
			{
				_iCurrentShowFloorTableIndex = GetMaxFloorIndex();
			}

			if (_iCurrentShowFloorTableIndex > 0)
			{
				P3TIDungeon tiDungeon = (P3TIDungeon)P3TableMgr.Instance.GetData(eTableType.Dungeon, _iCurrentShowFloorTableIndex);
				// The area always comes from the chosen floor's table row, so area and floor stay
				// consistent.
				_aCurrentTowerAreaIndex[(int)_currTowerType] = tiDungeon.area_type;
			}
			else
			{
				// Without a floor, story 2's first area follows the last story 1 area.
				if (_iCurrentStoryIndex == (int)eStoryLevel.Hard)
				{
					_aCurrentTowerAreaIndex[(int)_currTowerType] = P3GameMgr.Instance.iStory1MaxArea + 1;
				}
				else
				{
					_aCurrentTowerAreaIndex[(int)_currTowerType] = 1;
				}
			}

			UpdateMinMaxFloorIndexInArea();
		}

		Debug.Log("iCurrentShowFloor : " + _iCurrentShowFloorTableIndex + " : " + P3GlobalDatas.currTowerDungeonTableIndex + " : " + _currTowerType);
	}

	/// <summary>
	/// Centres the grid on the current area card, then bumps its scale up from 0.8.
	/// </summary>
	private void UpdateAreaScroll()
	{
		GameObject areaObj = GetAreaObject(_aCurrentTowerAreaIndex[(int)_currTowerType]);

		scriptGridArea.gameObject.GetComponent<UICenterOnChild>().CenterOn(areaObj.transform);

		//포지션과 스케일을 한번에 처리 못해서 ..tween을 한번에 적용 함.
		TweenScale buttonTS = TweenScale.Begin(areaObj, 0.25f, Vector3.one);
		buttonTS.from = new Vector3(0.8f, 0.8f, 1f);
	}

	private void UpdateFloorScroll()
	{
		// Finds the row holding the wanted floor among the active rows. Rows 1 and 2 scroll to the
		// top, rows after _iFloorObjCount - 2 go to the bottom, and others use a ratio: row 5 of
		// 10 gives 0.5.
		if (_iCurrentShowFloorTableIndex >= _iMinFloorTableIndexInArea && _iCurrentShowFloorTableIndex <= _iMaxFloorTableIndexInArea)
		{
			int currentScrollIndex = 1;
			int maxScrollIndex = 1;
			for (int i = 1; i < _listFloorObj.Count; i++)
			{
				if (!_listFloorObj[i].activeSelf) break;    //범위 제한.

				if (_listFloorObj[i].GetComponent<UIMapFloorMgr>().iFloorTableIndex == _iCurrentShowFloorTableIndex)
					currentScrollIndex = i;

				maxScrollIndex = i;
			}

			//튜토리얼 시 스크롤 영역 에러 방지.
			if (P3TutorialMgr.TryOpenTutorial(eTutorialType.Scenario3_Clear) && currentScrollIndex == 3)
			{
				currentScrollIndex = 2;
			}

			if (currentScrollIndex > 2)
			{
				if (currentScrollIndex > _iFloorObjCount - 2)
				{
					scriptScrollViewPanelFloor.ResetPosition();
					scriptScrollViewPanelFloor.verticalScrollBar.value = 1;
					scriptScrollViewPanelFloor.UpdatePosition();
				}
				else
				{
					scriptScrollViewPanelFloor.verticalScrollBar.value = (float)currentScrollIndex / (float)maxScrollIndex;
				}
			}
			else
			{
				scriptScrollViewPanelFloor.ResetPosition();
				scriptScrollViewPanelFloor.verticalScrollBar.value = 0;
			}
		}
		else
		{
			scriptScrollViewPanelFloor.ResetPosition();
			scriptScrollViewPanelFloor.verticalScrollBar.value = 0;
		}
	}

	/// <summary>
	/// The move list is rebuilt on every slide because rows are re-pooled between slides.
	/// </summary>
	private void PanelMoveEnter(bool bFirst, bool bFromRight)
	{
		scriptEnterExitMgr.ClearMoveObjects();

		PanelAddMoveObjects();

		scriptEnterExitMgr.OnEnter(bFirst, bFromRight, base.gameObject, "PanelMoveEnterComplete");
	}

	private void PanelMoveEnterComplete()
	{
		_bWaitUntilPanelMoveEnterComplete = false;
	}

	/// <summary>
	/// Called from outside to slide the panel out; targetFunc on targetObject is called when the
	/// exit completes.
	/// </summary>
	public void PanelMoveExit(bool bToRight, GameObject targetObject, string targetFunc)
	{
		scriptEnterExitMgr.ClearMoveObjects();

		PanelAddMoveObjects();

		scriptEnterExitMgr.OnExit(bToRight, targetObject, targetFunc);
	}

	/// <summary>
	/// Adds the first active row that is visible in the floor panel, then the next active rows
	/// regardless of visibility, up to five in total.
	/// </summary>
	private void PanelAddMoveObjects()
	{
		int movedCount = 0;
		int maxMoveObjectCount = 5;

		foreach (GameObject obj in _listFloorObj)
		{
			if (obj == null) continue;
			if (!obj.activeSelf) continue;

			if (movedCount == 0)
			{
				if (scriptScrollViewPanelFloor.gameObject.GetComponent<UIPanel>().IsVisible(obj.transform.position) == true)
				{
					scriptEnterExitMgr.AddMoveObjects(obj);
					movedCount++;
				}
			}
			else if (movedCount < maxMoveObjectCount)
			{
				scriptEnterExitMgr.AddMoveObjects(obj);
				movedCount++;
			}
		}
	}

	/// <summary>
	/// Handles responses for this panel: parameter 1 carries the protobuf payload and parameter 2
	/// the protocol id.
	/// </summary>
	public void RecvEvent(OperationResponse response)
	{
		
		MemoryStream stream = new MemoryStream((byte[])response.Parameters[(byte)1]);
		
		switch ((int)response.Parameters[(byte)2])
		{
			case (int)PROTOCOL.FLOOR_MISSION_REWARD_ACK:
				ResFloorMissionReward resFloorMissionReward = P3ProtoBufSerializer.Deserialize<ResFloorMissionReward>(stream);

				Debug.Log("RES_FLOOR_MISSION_REWARD result =[" + resFloorMissionReward.result + "]");

				if (resFloorMissionReward.result == ResFloorMissionReward.ResultCode.SUCC)
				{
					// Uses the floor index stored by OnClicked_MissionReward, so the reply must
					// answer the request made from that selection.
					P3GameMgr.Instance.floorClearMissionMgr.RewardRecvComplete(_aCurrentTowerFloorTableIndex[(int)_currTowerType]);

					bool bSentToPost = false;

					if (resFloorMissionReward.gainGold > 0)
					{
						// Gold and cash are set to the server's totals rather than incremented,
						// and only when something was gained.
						P3GameMgr.Instance.iGold = resFloorMissionReward.currentGold;
						P3GlobalDatas.UpdateGold();
					}

					if (resFloorMissionReward.gainCash > 0)
					{
						P3GameMgr.Instance.iJewel = resFloorMissionReward.currentCash;
						P3GlobalDatas.UpdateJewel();
					}

					if (resFloorMissionReward.hero.Count > 0)
					{
						for (int iIndex = 0; iIndex < resFloorMissionReward.hero.Count; iIndex++)
						{
							if (resFloorMissionReward.hero[iIndex] == null) continue;
							P3GameMgr.Instance.NProc_Character(resFloorMissionReward.hero[iIndex], true);
						}

						if (resFloorMissionReward.post_hero_count > 0)
						{
							// Any of hero, item or summon stone overflow sets bSentToPost, which
							// shows one mail notice after all fields are applied.
							bSentToPost = true;
						}
						else
						{
							P3GlobalDatas.UpdateNewCharacterCount();
						}
					}
					if (resFloorMissionReward.reward_item.Count > 0)
					{
						for (int iIndex = 0; iIndex < resFloorMissionReward.reward_item.Count; iIndex++)
						{
							if (resFloorMissionReward.reward_item[iIndex] == null) continue;

							P3GameMgr.Instance.invenMgr.NProc_AddItem(resFloorMissionReward.reward_item[iIndex]);
						}

						if (resFloorMissionReward.post_item_count > 0)
						{
							bSentToPost = true;
						}
					}

					// Elements, like materials and enchant stones below, update every index with a
					// gain.
					for (int i = (int)eElement.Fir; i <= (int)eElement.Lig; ++i)
					{
						if (resFloorMissionReward.gainElement[i] > 0)
						{
							P3GameMgr.Instance.aElements[i] = resFloorMissionReward.currentElement[i];
						}
					}
					for (int i = (int)eMaterialType.Feather; i <= (int)eMaterialType.Bone; ++i)
					{
						if (resFloorMissionReward.gainMaterial[i] > 0)
						{
							P3GameMgr.Instance.aMaterials[i] = resFloorMissionReward.currentMaterial[i];
						}
					}
					if (resFloorMissionReward.post_summon_stone_count > 0)
					{
						bSentToPost = true;
					}
					for(int i = (int)eElement.Fir; i <= (int)eElement.Lig; ++i)
					{
						if (resFloorMissionReward.gain_enchant_stone[i] > 0)
						{
							P3GameMgr.Instance.aHeroEnchantStones[i] = resFloorMissionReward.current_enchant_stone[i];
						}
					}

					// One mail notice covers all overflow that went to the mailbox; the rows are
					// then refreshed and CoProcess released.
					if (bSentToPost)
					{
						SystemMsgMgr.Instance.ShowMessage(Util.NSL("알림"), Util.NSL("보상이 우편으로 발송되었습니다. 우편함을 확인해주세요."), SystemMsgMgr.Instance.gameObject, "CloseMessage");
					}


					MissionRewardComplete();
				}
				else
				{
					string comment = string.Empty;

					switch (resFloorMissionReward.result)
					{
						case ResFloorMissionReward.ResultCode.UNKNOWN_PROBLEM:
							comment = Util.NSL("알려지지 않은 문제가 발생했습니다.");
							break;
						case ResFloorMissionReward.ResultCode.INVALID_TABLE:
							comment = Util.NSL("데이터 테이블에서 문제가 발생했습니다.");
							break;
						case ResFloorMissionReward.ResultCode.NOT_COMPLETED_MISSION:
							comment = Util.NSL("완료되지 않은 미션입니다.");
							break;
					}

					// Unlisted result codes show the error title with an empty comment.
					P3GlobalEventMgr.Instance.ShowNetworkErrorMessage(Util.NSL("층미션 보상 요청 실패"), comment, false);
				}
				break;
			case (int)PROTOCOL.DUNGEON_FLOOR_LIST_ACK:
				ResDungeonFloorList resDungeonFloorList = P3ProtoBufSerializer.Deserialize<ResDungeonFloorList>(stream);

				Debug.Log("RES_DUNGEON_FLOOR_LIST result =[" + resDungeonFloorList.result + "]");

				if (resDungeonFloorList.result == ResDungeonFloorList.ResultCode.SUCC)
				{
					// Each non-Normal reply stores per-floor state and the week, then requests the
					// next list: Week leads to Elite, Elite to Element, and Element finishes with
					// ReceivedFloorInfo.
					if (resDungeonFloorList.tower_type == (dralelor.eTowerType)eTowerType.Element)
					{
						foreach (Floor floor in resDungeonFloorList.floor)
						{
							P3FloorClearMission floorClearMission = P3GameMgr.Instance.floorClearMissionMgr.GetFloorClearMission(floor.floor_code);

							if (floorClearMission == null) continue;

							floorClearMission.NProc_SetInfo(floor);

							P3GameMgr.Instance.aElementFloorClearFlags[floorClearMission.tiDungeon.floor] = floor.is_clear;
							P3GameMgr.Instance.SetFloorMonsterClearFlag(eTowerType.Element, floorClearMission.tiDungeon.floor, floor.is_all_clear_monster);
						}

						P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex = (int)resDungeonFloorList.week;
						P3GameMgr.Instance.floorClearMissionMgr.bReceivedElementFloorList = true;
						ReceivedFloorInfo();
					}
					else if (resDungeonFloorList.tower_type == (dralelor.eTowerType)eTowerType.Elite)
					{
						foreach (Floor floor in resDungeonFloorList.floor)
						{
							P3FloorClearMission floorClearMission = P3GameMgr.Instance.floorClearMissionMgr.GetFloorClearMission(floor.floor_code);

							if (floorClearMission == null) continue;

							floorClearMission.NProc_SetInfo(floor);

							P3GameMgr.Instance.aEliteFloorClearFlags[floorClearMission.tiDungeon.floor] = floor.is_clear;
							P3GameMgr.Instance.SetFloorMonsterClearFlag(eTowerType.Elite, floorClearMission.tiDungeon.floor, floor.is_all_clear_monster);
						}

						P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex = (int)resDungeonFloorList.week;
						P3GameMgr.Instance.floorClearMissionMgr.bReceivedEliteFloorList = true;
						_networkMgr.controller.ReqDungeonFloorList((int)eTowerType.Element, 0);
					}
					else if (resDungeonFloorList.tower_type == (dralelor.eTowerType)eTowerType.Week)
					{
						foreach (Floor floor in resDungeonFloorList.floor)
						{
							P3FloorClearMission floorClearMission = P3GameMgr.Instance.floorClearMissionMgr.GetFloorClearMission(floor.floor_code);

							if (floorClearMission == null) continue;

							floorClearMission.NProc_SetInfo(floor);

							P3GameMgr.Instance.aWeekFloorClearFlags[floorClearMission.tiDungeon.floor] = floor.is_clear;
							P3GameMgr.Instance.SetFloorMonsterClearFlag(eTowerType.Week, floorClearMission.tiDungeon.floor, floor.is_all_clear_monster);
						}

						P3GameMgr.Instance.floorClearMissionMgr.iCurrentWeekIndex = (int)resDungeonFloorList.week;
						P3GameMgr.Instance.floorClearMissionMgr.bReceivedWeekFloorList = true;
						_networkMgr.controller.ReqDungeonFloorList((int)eTowerType.Elite, 0);
					}
					else
					{
						// 노멀 층 리스트
						P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Normal] = resDungeonFloorList.max_floor;
						P3GameMgr.Instance.aClearedMaxFloor[(int)eTowerType.Elite] = resDungeonFloorList.elite_max_floor;
						P3GameMgr.Instance.aLastPlayedFloorTableIndex[(int)eTowerType.Normal] = resDungeonFloorList.lastest_floor;
						if (resDungeonFloorList.lastest_floor > P3GameMgr.Instance.iStory1MaxFloor)
						{
							//스토리 2 첫화면 진입.
							P3GameMgr.Instance.aLastPlayedFloorTableIndex[(int)eTowerType.Normal] = resDungeonFloorList.lastest_floor - P3GameMgr.Instance.iStory1MaxFloor + P3GameMgr.Instance.iStory2StartIndex -1;
						}

						int currentMaxFloor = -1;

						foreach (Floor floor in resDungeonFloorList.floor)
						{
							int floorIndex = floor.floor_code;
							if (floor.floor_code > P3GameMgr.Instance.iStory1MaxFloor)
							{
								// Floor codes are converted to table indexes for the mission
								// lookup, while clear flags stay keyed by the floor number.
								floorIndex = floor.floor_code - P3GameMgr.Instance.iStory1MaxFloor + P3GameMgr.Instance.iStory2StartIndex - 1;
							}

							P3FloorClearMission floorClearMission = P3GameMgr.Instance.floorClearMissionMgr.GetFloorClearMission(floorIndex);

							if (floorClearMission == null) continue;

							floorClearMission.NProc_SetInfo(floor);

							P3GameMgr.Instance.SetFloorMonsterClearFlag(eTowerType.Normal, floorClearMission.tiDungeon.floor, floor.is_all_clear_monster);

							if (currentMaxFloor < floor.floor_code) currentMaxFloor = floor.floor_code;
						}

						// Normal floors arrive one area at a time: once a reply reaches max_floor
						// the Week list is requested, otherwise the next area is.
						if (currentMaxFloor >= resDungeonFloorList.max_floor)
						{
							P3GameMgr.Instance.floorClearMissionMgr.bReceivedFloorList = true;
							_networkMgr.controller.ReqDungeonFloorList((int)eTowerType.Week, 0);            // 주 리스트 요청
						}
						else
						{
							_networkMgr.controller.ReqDungeonFloorList((int)eTowerType.Normal, resDungeonFloorList.tower_area_type + 1);
						}
					}
				}
				break;
			case (int)PROTOCOL.SIMULATION_ACK:
				ResSimulation resSimulation = P3ProtoBufSerializer.Deserialize<ResSimulation>(stream);

				Debug.Log("RES_SIMULATION result =[" + resSimulation.result + "]");
				if (resSimulation.result == ResSimulation.ResultCode.SUCC)
				{
					Debug.Log(string.Format("ResSimulation. {0},{1} {2}", resSimulation.type, resSimulation.floor, resSimulation.is_succ));
					// A successful simulation opens the result panel, which takes the whole reply.
					if (!scriptUIBattleSimulationMgr.gameObject.activeSelf) scriptUIBattleSimulationMgr.gameObject.SetActive(true);
					scriptUIBattleSimulationMgr.Init(resSimulation);
				}
				else
				{
					string comment = string.Empty;

					switch (resSimulation.result)
					{
						case ResSimulation.ResultCode.UNKNOWN_PROBLEM:
							comment = Util.NSL("알려지지 않은 문제가 발생했습니다.");
							break;
						case ResSimulation.ResultCode.INVALID_TABLE:
							comment = Util.NSL("데이터 테이블에서 문제가 발생했습니다.");
							break;
						case ResSimulation.ResultCode.LACK_OF_DP:
							comment = Util.NSL("DP가 부족합니다.");
							break;
						case ResSimulation.ResultCode.NOT_COMPLETED_BOSS_MONSTER:
							comment = Util.NSL("빠른 진행 기능을 사용할 수 없습니다.");
							break;
						case ResSimulation.ResultCode.NOT_COMPLETED_MISSION:
							comment = Util.NSL("빠른 진행 기능을 사용할 수 없습니다.");
							break;
						case ResSimulation.ResultCode.NON_CLEARED_FLOOR:
							comment = Util.NSL("아직 클리어하지 못한 층입니다.");
							break;
						case ResSimulation.ResultCode.INSUFFICIENT_SKIP_TICKET:
							comment = Util.NSL("빠른 진행 티켓이 부족합니다. 진행할 수 없습니다.");
							break;
						case ResSimulation.ResultCode.INSUFFICIENT_GRADE_SKIP_TICKET:
							comment = Util.NSL("빠른 진행 티켓이 부족합니다. 진행할 수 없습니다.");
							break;
					}

					P3GlobalEventMgr.Instance.ShowNetworkErrorMessage(Util.NSL("빠른 진행 요청 실패"), comment, false);
				}
				break;
			default:
				// Unknown protocol ids are only logged; the payload stream is not read.
				Debug.Log("Error : Unknown Protocol[" + (int)response.Parameters[(byte)2] + "]");
				break;
		}
	}
}
