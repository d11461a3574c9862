/*
 * Fills one floor row of the user skill panel. Init stores the group and floor and hides every
 * icon slot. It then shows one icon per skill entry that has an effect and tints icons and
 * background by whether the floor is enabled. It picks the background by group and shows either
 * nothing or a down arrow with the level progress toward the next floor.
 */
using UnityEngine;
using System.Collections.Generic;


public class UIUserSkillFloorMgr : MonoBehaviour 
{
	public UISprite spriteBG;
	public UIGrid gridUserSkill;
	public UILabel labelFloor;
	public GameObject goArrowRoot;
	public UISprite spriteArrow;
	public UILabel labelFloorLevel;
	public UIUserSkillIconMgr[] aUserSkillIconMgr = new UIUserSkillIconMgr[6];
	
	#region PRIVATE_VARIABLES
	private eUserSkillGroupType _userSkillGroupType = eUserSkillGroupType.Attack;
	private int _iUserSkillGroupFloor = 0;
	#endregion// PRIVATE_VARIABLES
	
	
	#region MONOBEHAVIOUR_METHODS
	void Awake()
	{
		// Slot 0 is skipped here, in Reset and in Init; the drag-scroll component lets a drag that
		// starts on an icon scroll the enclosing NGUI scroll view.
		for (int i = 1; i < aUserSkillIconMgr.Length; ++i)
			if (aUserSkillIconMgr[i].gameObject.GetComponent<UIDragScrollView>() == null)
				aUserSkillIconMgr[i].gameObject.AddComponent<UIDragScrollView>();
	}
	
	void Reset()
	{
		for (int i = 1; i < aUserSkillIconMgr.Length; ++i)
			if (aUserSkillIconMgr[i].gameObject.activeSelf)
				aUserSkillIconMgr[i].gameObject.SetActive(false);
	}
	#endregion// MONOBEHAVIOUR_METHODS
	
	
	public void Init(PanelUserSkillMgr panelUserSkillMgr, eUserSkillGroupType userSkillGroupType, int iUserSkillGroupFloor, List<P3TIUserSkill> listTIUserSkill, bool isEnableFloor, bool isMaxFloor)
	{
		_userSkillGroupType = userSkillGroupType;
		_iUserSkillGroupFloor = iUserSkillGroupFloor;
		
		
		Reset();
		
		P3TIUserSkill tiUserSkill = null;
		// Entry i goes to slot i, starting at 1, so the list may hold at most as many entries as
		// aUserSkillIconMgr, six by default; entries with no effect type leave their slot hidden
		// by Reset.
		for (int i = 1; i < listTIUserSkill.Count; ++i)
		{
			tiUserSkill = listTIUserSkill[i];
			
			if (tiUserSkill.type1 == (int)eP3EffectType.none)
				continue;
				
			if (aUserSkillIconMgr[i].gameObject.activeSelf == false)
				aUserSkillIconMgr[i].gameObject.SetActive(true);
				
			aUserSkillIconMgr[i].Init(tiUserSkill, panelUserSkillMgr.gameObject, "OnClicked_UserSkillIcon");
			
			if (isEnableFloor == false)
				aUserSkillIconMgr[i].SetGrayColor();
			else
				aUserSkillIconMgr[i].SetWhiteColor();
		}
		
		switch (_userSkillGroupType)
		{
			case eUserSkillGroupType.Attack:
				spriteBG.spriteName = "BG_S_12R";
				break;
			
			case eUserSkillGroupType.Defence:
				spriteBG.spriteName = "BG_S_12B";
				break;
			
			case eUserSkillGroupType.Util:
				spriteBG.spriteName = "BG_S_12";
				break;
		}
		
		if (isEnableFloor == true)
			spriteBG.alpha = 1.0f;
		else
			spriteBG.alpha = 0.4f;
		
		
		labelFloor.text = string.Format(Util.NSL("{0}단계", string.Empty), _iUserSkillGroupFloor);
		
		
		
		if (isMaxFloor == true)
		{
			if (goArrowRoot.activeSelf == true)
				goArrowRoot.SetActive(false);
		}
		else
		{
			if (goArrowRoot.activeSelf == false)
				goArrowRoot.SetActive(true);
			
			// Shown only below the top floor: the arrow sprite tells whether floor+1 is open, and
			// the label reads total levels on this floor over the level required for the next, for
			// example 7/10.
			spriteArrow.spriteName = P3GameMgr.Instance.userSkillMgr.IsOpenFloor(_userSkillGroupType, _iUserSkillGroupFloor+1) ? "UI_DownArrow01" : "UI_DownArrow02";
			labelFloorLevel.text = string.Format("{0}/{1}", P3GameMgr.Instance.userSkillMgr.GetTotalUserSkillLevelOnFloor(_userSkillGroupType, _iUserSkillGroupFloor), P3GameMgr.Instance.userSkillMgr.GetReqLevelForNextFloor(_userSkillGroupType, _iUserSkillGroupFloor+1));
		}
	}
}
