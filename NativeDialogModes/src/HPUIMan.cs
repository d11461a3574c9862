/*
 * Draws a party member's experience gauge. GetExp finds the hero behind this bar through the stage
 * logic; DrawExp shows the level percentage before the battle's gain; ExpAni starts Update's timed
 * fill up to the current value.
 */
using UnityEngine;

/// <summary>
/// A party member's gauge bar. Its experience gauge shows the hero's experience in the stage logic
/// above it, as a percentage of the level, and animates the battle's gain.
/// </summary>
public class HPUIMan : MonoBehaviour
{
	public UIProgressBar expBar;
	public UILabel labelExp;
	public float fExpAniTime = 1f;

	member_exp _exp;
	float _fAniStart = -1f;

	void Awake()
	{
		if (expBar == null)
			expBar = NewChild<UIProgressBar>("ExpBar");
		if (labelExp == null)
			labelExp = NewChild<UILabel>("LabelExp");
		ShowGage(false);
	}

	T NewChild<T>(string strName) where T : Component
	{
		GameObject go = new GameObject(strName);
		go.transform.parent = transform;
		return go.AddComponent<T>();
	}

	member_exp GetExp()
	{
		StageLogic logic = transform.root.GetComponentInChildren<StageLogic>();
		// The bar's place in GageBarObjs, plus one, is its party slot, since slots count from 1.
		P3Character character = P3GameMgr.Instance.GetMemberCharacter(System.Array.IndexOf(logic.GageBarObjs, gameObject) + 1);
		return logic.GetHeroExp(character.iSN);
	}

	void SetPer(float fPer)
	{
		// Wraps any percentage into 0..100 and then scales it: 130 gives 0.3 and -20 gives 0.8,
		// while exactly 100 shows as empty.
		expBar.value = (fPer % 100f + 100f) % 100f / 100f;
	}

	public void DrawExp()
	{
		_exp = GetExp();
		ShowGage(true);
		SetPer(_exp.current_exp - _exp.gain_exp);
		labelExp.text = "EXP +" + _exp.gain_exp;
	}

	public void ExpAni()
	{
		_exp = GetExp();
		Debug.Log("HPUIMan.ExpAni " + _exp.sn + " +" + _exp.gain_exp + (_exp.is_level_up ? " level up" : ""));
		_fAniStart = Time.time;
	}

	void Update()
	{
		if (_fAniStart < 0f)
			return;
		float fProgress = Mathf.Clamp01((Time.time - _fAniStart) / fExpAniTime);
		// With current_exp 150 and gain_exp 60, at halfway this sets 120, which shows as 0.2.
		SetPer(_exp.current_exp - _exp.gain_exp * (1f - fProgress));
		if (fProgress < 1f)
			return;
		// Setting -1 stops the fill until the next ExpAni.
		_fAniStart = -1f;
		if (_exp.is_level_up)
			labelExp.text = "LEVEL UP";
	}

	public void ShowGage(bool bShow)
	{
		expBar.gameObject.SetActive(bShow);
		labelExp.gameObject.SetActive(bShow);
	}
}
