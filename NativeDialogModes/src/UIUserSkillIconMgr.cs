using UnityEngine;

/// <summary>
/// A skill's icon on its floor, with the skill's level; a tap (OnClick) sends the skill to the
/// target's function.
/// </summary>
public class UIUserSkillIconMgr : MonoBehaviour
{
	public UISprite spriteIcon;
	public UILabel labelLevel;

	private P3TIUserSkill _tiUserSkill;
	private GameObject _goTarget;
	private string _strTargetFunc;

	public void Init(P3TIUserSkill tiUserSkill, GameObject goTarget, string strTargetFunc)
	{
		_tiUserSkill = tiUserSkill;
		_goTarget = goTarget;
		_strTargetFunc = strTargetFunc;

		spriteIcon.spriteName = tiUserSkill.icon;
		labelLevel.text = string.Format("{0}/{1}", P3GameMgr.Instance.userSkillMgr.GetUserSkillLevel(tiUserSkill.index), tiUserSkill.max_lv);
	}

	public void SetGrayColor()
	{
		spriteIcon.color = Color.gray;
	}

	public void SetWhiteColor()
	{
		spriteIcon.color = Color.white;
	}

	void OnClick()
	{
		_goTarget.SendMessage(_strTargetFunc, _tiUserSkill, SendMessageOptions.DontRequireReceiver);
	}
}
