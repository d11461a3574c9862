using UnityEngine;

/// <summary>
/// The main scene's top bar: the user's jewels and gold, and the jewel button that opens the shop.
/// </summary>
public class UIMainTopInfoMgr : MonoBehaviour
{
	public UILabel labelJewel;
	public UILabel labelGold;

	void Awake()
	{
		P3GlobalDatas.scriptUIMainTopInfoMgr = this;
	}

	void Start()
	{
		UpdateJewel();
		UpdateGold();
	}

	public void UpdateJewel()
	{
		labelJewel.text = P3GameMgr.Instance.iJewel.ToString();
	}

	public void UpdateGold()
	{
		labelGold.text = P3GameMgr.Instance.iGold.ToString();
	}

	void OnClicked_ShopJewel()
	{
		P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_MenuButton_Shop");
	}
}
