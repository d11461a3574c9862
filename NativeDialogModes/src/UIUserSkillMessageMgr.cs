/*
 * Shows a modal dialog for raising a user skill's level. ShowForLevelUp fills the title and
 * message and chooses between an Ok/Cancel pair and a single Ok button. It binds the caller's
 * delegates to those buttons and scales the window open. Close scales it shut and deactivates the
 * object when the animation ends.
 */
using UnityEngine;


public class UIUserSkillMessageMgr : MonoBehaviour 
{
	public GameObject goBlackBG;
	public GameObject goWindowRoot;
	public UILabel labelTitle;
	public UILabel labelUserSkillInfo;
	public UILabel labelMessage;
	public GameObject goButtonRoot;
	public UIButton btnModeBuy_Ok;
	public UIButton btnModeBuy_Cancel;
	public UIButton btnModeConfirm_Ok;
	
	#region PRIVATE_VARIABLES
	private P3TIUserSkill _tiUserSkill = null;
	private int _iUserSkillLevel = 0;
	#endregion// PRIVATE_VARIABLES
	
	
	
	public void Close()
	{
		ShowCloseAni();
	}
	
	private void CloseComplete()
	{
		gameObject.SetActive(false);
	}
	
	#region ANIMATIONS
	private void ShowOpenAni()
	{
		// Scales from the current scale, which is zero after a close, and ignores the time scale
		// so the dialog animates even when the game is paused.
		iTween.ScaleTo(goWindowRoot, iTween.Hash(
				"scale", Vector3.one,
				"time", 0.25f,
				"ignoretimescale", true,
				"easetype", iTween.EaseType.easeOutBack
			));
	}
	
	/// <summary>
	/// With a method name, that method on this object runs when the shrink ends instead of
	/// CloseComplete, so the object stays active unless that method deactivates it.
	/// </summary>
	private void ShowCloseAni(string targetFunc = null)
	{
		if (targetFunc == null)			
		{
			iTween.ScaleTo(goWindowRoot, iTween.Hash(
				"scale", Vector3.zero,
				"time", 0.25f,
				"ignoretimescale", true,
				"easetype", iTween.EaseType.easeInBack,
				"oncomplete", "CloseComplete",
				"oncompletetarget", gameObject
				));
		}
		else
		{
			iTween.ScaleTo(goWindowRoot, iTween.Hash(
				"scale", Vector3.zero,
				"time", 0.25f,
				"ignoretimescale", true,
				"easetype", iTween.EaseType.easeInBack,
				"oncomplete", targetFunc,
				"oncompletetarget", gameObject
				));
		}
	}
	#endregion// ANIMATIONS
	
	
	
	public void ShowForLevelUp(P3TIUserSkill tiUserSkill, int iUserSkillLevel, EventDelegate edOk, EventDelegate edCancel, EventDelegate edConfirm)
	{
		_tiUserSkill = tiUserSkill;
		_iUserSkillLevel = iUserSkillLevel;
		
		gameObject.SetActive(true);
		
		
		labelTitle.text = string.Format("{0} : {1}/{2}", Util.NSL("유저 스킬 강화", string.Empty), iUserSkillLevel, tiUserSkill.max_lv);
		
		bool cannotLevelUp = false;
		bool isConfirmMode = false;
		// Checks run in order and the first hit wins: max level, then locked floor, then no points
		// left, then the level-up prompt. For example, level 5 of max 5 stops at the first branch
		// whatever the points.
		if (iUserSkillLevel >= tiUserSkill.max_lv)
		{
			labelMessage.text = string.Format("[c][ff0000]{0}[-][/c]", Util.NSL("유저 스킬이 최대 레벨입니다.", string.Empty));
			
			cannotLevelUp = true;
			isConfirmMode = false;
		}
		else if (P3GameMgr.Instance.userSkillMgr.IsOpenFloor((eUserSkillGroupType)tiUserSkill.tab, tiUserSkill.floor) == false)
		{
			labelMessage.text = string.Format("[c][ff0000]{0}[-][/c]", Util.NSL("상위 단계의 유저 스킬 포인트가 부족합니다.", string.Empty));
			
			// A locked floor or a lack of points also shows only the Ok button.
			cannotLevelUp = true;
			isConfirmMode = true;
		}
		else if (P3GameMgr.Instance.userSkillMgr.iLeftUserSkillPoint <= 0)
		{
			labelMessage.text = string.Format("[c][ff0000]{0}[-][/c]", Util.NSL("유저 스킬 포인트가 부족합니다.", string.Empty));
			
			cannotLevelUp = true;
			isConfirmMode = true;
		}
		else
		{
			labelMessage.text = Util.NSL("강화하시겠습니까?", string.Empty);
			
			cannotLevelUp = false;
			isConfirmMode = true;
		}
		
		// isConfirmMode is false only at max level, which changes the info text the skill builds.
		labelUserSkillInfo.text = _tiUserSkill.GetUserSkillInfo(iUserSkillLevel, isConfirmMode, true);
		
		
		
		
		if (cannotLevelUp == true)
		{
			if (btnModeBuy_Ok.gameObject.activeSelf == true)
				btnModeBuy_Ok.gameObject.SetActive(false);
			
			if (btnModeBuy_Cancel.gameObject.activeSelf == true)
				btnModeBuy_Cancel.gameObject.SetActive(false);
			
			if (btnModeConfirm_Ok.gameObject.activeSelf == false)
				btnModeConfirm_Ok.gameObject.SetActive(true);
			
			// oneShot removes the delegate after one call, and Clear drops delegates bound by an
			// earlier opening, so each button fires only this call's delegate, once.
			edConfirm.oneShot = true;
			btnModeConfirm_Ok.onClick.Clear();
			btnModeConfirm_Ok.onClick.Add(edConfirm);
		}
		else
		{
			if (btnModeBuy_Ok.gameObject.activeSelf == false)
				btnModeBuy_Ok.gameObject.SetActive(true);
			
			if (btnModeBuy_Cancel.gameObject.activeSelf == false)
				btnModeBuy_Cancel.gameObject.SetActive(true);
			
			if (btnModeConfirm_Ok.gameObject.activeSelf == true)
				btnModeConfirm_Ok.gameObject.SetActive(false);
			
			
			edOk.oneShot = true;
			edCancel.oneShot = true;
			
			btnModeBuy_Ok.onClick.Clear();
			btnModeBuy_Ok.onClick.Add(edOk);
			
			btnModeBuy_Cancel.onClick.Clear();
			btnModeBuy_Cancel.onClick.Add(edCancel);
		}
		
		ShowOpenAni();
	}
}
