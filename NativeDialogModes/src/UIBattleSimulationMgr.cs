using UnityEngine;
using dralelor;

/// <summary>
/// The battle simulation's result: the floor and the gold it gave. The user's gold and tickets
/// become the server's, and a tap on it (OnClick) hides it.
/// </summary>
public class UIBattleSimulationMgr : MonoBehaviour
{
	public UILabel labelTitle;
	public UILabel labelReward;

	public void Init(ResSimulation res)
	{
		P3GameMgr.Instance.iGold = res.currentGold;
		P3GameMgr.Instance.iBattleSimulationTicket = res.current_simulation_ticket;
		P3GameMgr.Instance.iBattleSimulationTicket2 = res.current_premium_simulation_ticket;
		P3GlobalDatas.UpdateGold();

		labelTitle.text = string.Format(Util.NSL(res.is_succ ? "{0}층 빠른 진행 성공" : "{0}층 빠른 진행 실패"), res.floor);
		labelReward.text = string.Format(Util.NSL("골드 +{0}"), res.gainGold);

		if (P3GlobalDatas.scriptPanelTowerMgr != null)
			P3GlobalDatas.scriptPanelTowerMgr.UpdateBattleSimulationInfo();
	}

	void OnClick()
	{
		gameObject.SetActive(false);
	}
}
