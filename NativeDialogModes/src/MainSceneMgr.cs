using UnityEngine;

/// <summary>
/// The main scene: the menu buttons change its panel (eMainMode), remembering the previous one.
/// Each mode shows its own panel, where it has one, and the panel before leaves. The
/// daily notice's web view and the castle icon's timer start with the scene.
/// </summary>
public class MainSceneMgr : MonoBehaviour
{
	public UIEventNotice scriptUIEventNotice;
	public UIMainTopInfoMgr scriptUIMainTopInfoMgr;
	public PanelShopMgr scriptPanelShopMgr;
	public PanelFriendMgr scriptPanelFriendMgr;
	public PanelUserSkillMgr scriptPanelUserSkillMgr;
	public PanelAlarmOptionMgr scriptPanelAlarmOptionMgr;
	public PanelTower2Mgr scriptPanelTowerMgr;
	public PanelEventShopMgr scriptPanelEventShopMgr;
	public WebViewMgr scriptWebViewMgr;
	public UICastleIconMgr scriptUICastleIconMgr;
	public eMainMode mainSceneMode = eMainMode.Main;
	public eMainMode prevMainSceneMode = eMainMode.Main;

	void Awake()
	{
		P3GlobalDatas.scriptMainSceneMgr = this;
		HidePanels();
	}

	void Start()
	{
		scriptWebViewMgr.ActiveWebView();
		scriptUICastleIconMgr.CastleTimerStart();
	}

	// The mode's panel; null for the main screen and the modes without a panel.
	// The battle-ready step stands over the tower, which stays shown under it.
	GameObject Panel(eMainMode mode)
	{
		switch (mode)
		{
		case eMainMode.Shop: return scriptPanelShopMgr.gameObject;
		case eMainMode.Friend: return scriptPanelFriendMgr.gameObject;
		case eMainMode.Option: return scriptPanelAlarmOptionMgr.gameObject;
		case eMainMode.UserSkill: return scriptPanelUserSkillMgr.gameObject;
		case eMainMode.EventGiantBoss:
		case eMainMode.BattleReady: return scriptPanelTowerMgr.gameObject;
		case eMainMode.EventShop: return scriptPanelEventShopMgr.gameObject;
		default: return null;
		}
	}

	// Hides every panel but the mode's own.
	void HidePanels()
	{
		foreach (eMainMode mode in System.Enum.GetValues(typeof(eMainMode)))
			if (Panel(mode) != null && Panel(mode) != Panel(mainSceneMode))
				Panel(mode).SetActive(false);
	}

	void ChangeMainMode(eMainMode mode)
	{
		prevMainSceneMode = mainSceneMode;
		mainSceneMode = mode;
		Debug.Log("MainSceneMgr: " + prevMainSceneMode + " -> " + mainSceneMode);

		// The panel before slides out, where it can, and is hidden.
		switch (prevMainSceneMode)
		{
		case eMainMode.Friend: scriptPanelFriendMgr.PanelMoveExit(false, gameObject, "HidePanels"); break;
		case eMainMode.Option: scriptPanelAlarmOptionMgr.PanelMoveExit(false, gameObject, "HidePanels"); break;
		case eMainMode.EventGiantBoss:
			if (mode != eMainMode.BattleReady)
				scriptPanelTowerMgr.PanelMoveExit(false, gameObject, "HidePanels");
			break;
		default: HidePanels(); break;
		}

		if (Panel(mode) != null)
			Panel(mode).SetActive(true);
		switch (mode)
		{
		case eMainMode.Friend: scriptPanelFriendMgr.PanelMoveEnter(true); break;
		case eMainMode.Option: scriptPanelAlarmOptionMgr.Init(); break;
		case eMainMode.EventGiantBoss: scriptPanelTowerMgr.Init(); break;
		}
	}

	void OnClicked_MenuButton_Shop() { ChangeMainMode(eMainMode.Shop); }
	void OnClicked_MenuButton_Friend() { ChangeMainMode(eMainMode.Friend); }
	void OnClicked_LetterBox() { ChangeMainMode(eMainMode.LetterBox); }
	void OnClicked_MenuButton_Option() { ChangeMainMode(eMainMode.Option); }
	void OnClicked_MenuButton_UserSkill() { ChangeMainMode(eMainMode.UserSkill); }
	void OnClicked_MenuButton_HeroSummon() { ChangeMainMode(eMainMode.HeroSummon); }
	void OnClicked_MenuButton_EventGiantBoss() { ChangeMainMode(eMainMode.EventGiantBoss); }
	void OnClicked_MenuButton_EventShop() { ChangeMainMode(eMainMode.EventShop); }
	void OnClicked_MenuButton_EventNpcPresent() { ChangeMainMode(eMainMode.EventNpcPresent); }
	// The previous panel again; the shop; the battle-ready step of the tower floor chosen (another
	// floor chosen under it stays in the step, whose previous panel is still the tower).
	void OnClicked_PrevPanel() { ChangeMainMode(prevMainSceneMode); }
	void OnClicked_SubMenuButton_Shop() { ChangeMainMode(eMainMode.Shop); }
	void OnClicked_SubMenuButton_BattleReady() { if (mainSceneMode != eMainMode.BattleReady) ChangeMainMode(eMainMode.BattleReady); }

	// The screen of the event chosen on the notice (P3GlobalDatas._EventType); both giant boss
	// events are fought in the event tower.
	public void OnClicked_GoEvent()
	{
		switch (P3GlobalDatas._EventType)
		{
		case eEventType.Shop: OnClicked_MenuButton_EventShop(); break;
		case eEventType.NpcPresent: OnClicked_MenuButton_EventNpcPresent(); break;
		default:
			P3GlobalDatas.currTowerType = eTowerType.EventGiant;
			OnClicked_MenuButton_EventGiantBoss();
			break;
		}
	}
}
