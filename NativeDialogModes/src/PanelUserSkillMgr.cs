using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The user-skill screen: a floor for each floor of the tab's skill tree, the points left, and
/// the level-up message for a tapped skill, whose Buy spends a point on it.
/// </summary>
public class PanelUserSkillMgr : MonoBehaviour
{
	public UIGrid gridFloor;
	public UILabel labelLeftPoint;
	public UIUserSkillMessageMgr scriptUserSkillMessageMgr;

	private eUserSkillGroupType _userSkillGroupType = eUserSkillGroupType.Attack;
	private List<UIUserSkillFloorMgr> _listFloor = new List<UIUserSkillFloorMgr>();
	private P3TIUserSkill _tiSelectedUserSkill = null;

	void Start()
	{
		scriptUserSkillMessageMgr.gameObject.SetActive(false);
		OnClicked_Tab(_userSkillGroupType);
	}

	public void OnClicked_Tab(eUserSkillGroupType userSkillGroupType)
	{
		_userSkillGroupType = userSkillGroupType;
		UpdateFloors();
	}

	/// <summary>
	/// Starts a floor for each floor of the tab, its skills in slots from 1.
	/// </summary>
	private void UpdateFloors()
	{
		P3UserSkillMgr userSkillMgr = P3GameMgr.Instance.userSkillMgr;

		int iMaxFloor = userSkillMgr.GetMaxFloor(_userSkillGroupType);
		while (_listFloor.Count < iMaxFloor)
			_listFloor.Add(P3PrefabMemoryPoolMgr.GetPrefab(P3PrefabMemoryPoolMgr.ePrefabType.UserSkillFloor, gridFloor.transform).GetComponent<UIUserSkillFloorMgr>());
		while (_listFloor.Count > iMaxFloor)
		{
			P3PrefabMemoryPoolMgr.SetPrefab(P3PrefabMemoryPoolMgr.ePrefabType.UserSkillFloor, _listFloor[iMaxFloor].gameObject);
			_listFloor.RemoveAt(iMaxFloor);
		}

		for (int iFloor = 1; iFloor <= iMaxFloor; ++iFloor)
		{
			List<P3TIUserSkill> listTIUserSkill = userSkillMgr.GetUserSkillsOnFloor(_userSkillGroupType, iFloor);
			listTIUserSkill.Insert(0, null);
			_listFloor[iFloor - 1].name = "Floor" + iFloor;
			_listFloor[iFloor - 1].Init(this, _userSkillGroupType, iFloor, listTIUserSkill, userSkillMgr.IsOpenFloor(_userSkillGroupType, iFloor), iFloor == iMaxFloor);
		}
		gridFloor.Reposition();

		labelLeftPoint.text = userSkillMgr.iLeftUserSkillPoint.ToString();
	}

	void OnClicked_UserSkillIcon(P3TIUserSkill tiUserSkill)
	{
		_tiSelectedUserSkill = tiUserSkill;
		scriptUserSkillMessageMgr.ShowForLevelUp(tiUserSkill, P3GameMgr.Instance.userSkillMgr.GetUserSkillLevel(tiUserSkill.index)
			, new EventDelegate(this, "OnClicked_LevelUpBuy"), new EventDelegate(this, "OnClicked_LevelUpClose"), new EventDelegate(this, "OnClicked_LevelUpClose"));
	}

	void OnClicked_LevelUpBuy()
	{
		P3GameMgr.Instance.userSkillMgr.LevelUp(_tiSelectedUserSkill);
		scriptUserSkillMessageMgr.Close();
		UpdateFloors();
	}

	void OnClicked_LevelUpClose()
	{
		scriptUserSkillMessageMgr.Close();
	}
}
