using UnityEngine;

/// <summary>
/// The main scene: the menu buttons change its panel (eMainMode), remembering the previous one.
/// </summary>
public class MainSceneMgr : MonoBehaviour
{
	public UIEventNotice scriptUIEventNotice;
	public eMainMode mainSceneMode = eMainMode.Main;
	public eMainMode prevMainSceneMode = eMainMode.Main;

	void Awake()
	{
		P3GlobalDatas.scriptMainSceneMgr = this;
	}

	void ChangeMainMode(eMainMode mode)
	{
		prevMainSceneMode = mainSceneMode;
		mainSceneMode = mode;
		Debug.Log("MainSceneMgr: " + prevMainSceneMode + " -> " + mainSceneMode);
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
	// The previous panel again; the shop; the battle-ready step of the tower floor chosen.
	void OnClicked_PrevPanel() { ChangeMainMode(prevMainSceneMode); }
	void OnClicked_SubMenuButton_Shop() { ChangeMainMode(eMainMode.Shop); }
	void OnClicked_SubMenuButton_BattleReady() { ChangeMainMode(eMainMode.BattleReady); }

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
