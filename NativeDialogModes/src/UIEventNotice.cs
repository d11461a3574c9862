using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ExitGames.Client.Photon;
using dralelor;

/// <summary>
/// The daily event notice of the main scene: a banner for each of the user's events, with the
/// event's sub-button under it. Its panel is hidden until the day's notice shows it.
/// </summary>
[RequireComponent(typeof(UIPanel))]
public class UIEventNotice : MonoBehaviour
{
	P3NetworkMgr _networkMgr;
	List<UIEventUseBannerInfo> _listUseBanner = new List<UIEventUseBannerInfo>();

	void Awake()
	{
		_networkMgr = P3NetworkMgr.Instance;
		GetComponent<UIPanel>().alpha = 0f;
	}

	void OnEnable()
	{
		_networkMgr.SetNetworkObject(eNetworkObjectType.MainScene_EventNotice, RecvEvent);
	}

	void OnDisable()
	{
		if (_networkMgr != null)
			_networkMgr.SetNetworkObject(eNetworkObjectType.MainScene_EventNotice, null);
	}

	void Start()
	{
		foreach (EventInfo eventInfo in P3GameMgr.Instance.eventDungeonMgr.listEventInfo)
		{
			UIEventBannerInfo banner = Util.AddPrefabsObject("UI/prefEventBannerInfo", transform).GetComponent<UIEventBannerInfo>();
			banner.gameObject.name = "Banner" + eventInfo.sn;
			banner.Init(eventInfo);
			banner.StartLoadImage();

			UIEventUseBannerInfo useBanner = Util.AddPrefabsObject("UI/prefEventUseBannerInfo", banner.transform).GetComponent<UIEventUseBannerInfo>();
			useBanner.gameObject.name = "UseBanner" + eventInfo.sn;
			useBanner.Init(eventInfo);
			_listUseBanner.Add(useBanner);
		}
		UpdateBannerInfo();
	}

	// The sub-buttons show whether their events can be used now.
	public void UpdateBannerInfo()
	{
		foreach (UIEventUseBannerInfo useBanner in _listUseBanner)
			useBanner.UpdateBannerInfo();
	}

	/// <summary>
	/// The summoned giant boss opens, for the event points it took.
	/// </summary>
	public void RecvEvent(OperationResponse response)
	{
		MemoryStream stream = new MemoryStream((byte[])response.Parameters[(byte)1]);
		switch ((int)response.Parameters[(byte)2])
		{
		case (int)PROTOCOL.EVENT_DUNGEON_GIANT_BOSS_SUMMON_ACK:
			ResEventDungeonGiantBossSummon res = P3ProtoBufSerializer.Deserialize<ResEventDungeonGiantBossSummon>(stream);
			if (res.result == ResEventDungeonGiantBossSummon.ResultCode.OK)
			{
				P3EventGiantBoss boss = new P3EventGiantBoss { hp1 = res.hp1, hp2 = res.hp2, hp3 = res.hp3, dtExpireTime = Util.GetDateTimeNowByServer().AddSeconds(res.remain_time) };
				P3GameMgr.Instance.eventDungeonMgr.iEventPT = res.current_pt;
				P3GameMgr.Instance.eventDungeonMgr.dicEventGiantBoss[(int)res.event_sn] = boss;
				P3GameMgr.Instance.eventgiantBossMgr.eventGiantBoss = boss;
				UpdateBannerInfo();
			}
			else
				P3GlobalEventMgr.Instance.ShowNetworkErrorMessage(Util.NSL("거대 보스 소환 실패"),
					Util.NSL(res.result == ResEventDungeonGiantBossSummon.ResultCode.FAIL_NOT_ENOUGH_PT ? "이벤트 포인트가 부족합니다." : "이벤트를 찾을 수 없습니다."));
			break;
		default:
			Debug.Log("Error : Unknown Protocol[" + (int)response.Parameters[(byte)2] + "]");
			break;
		}
	}

	// Shows the notice from the next frame on.
	public void CoroutineNotice()
	{
		StartCoroutine(ShowNotice());
	}

	System.Collections.IEnumerator ShowNotice()
	{
		yield return null;
		GetComponent<UIPanel>().alpha = 1f;
		Debug.Log("UIEventNotice: the daily event notice");
	}
}
