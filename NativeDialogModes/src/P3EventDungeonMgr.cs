using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

/// <summary>
/// The user's events (from the user's data, then the server's replies): the events running, the
/// event points, the point image and each event's giant boss.
/// </summary>
public class P3EventDungeonMgr
{
	public List<EventInfo> listEventInfo = new List<EventInfo>();
	public int iEventPT;
	public string strPtImage = string.Empty;
	// The giant boss of each event, by the event's sn.
	public Dictionary<int, P3EventGiantBoss> dicEventGiantBoss = new Dictionary<int, P3EventGiantBoss>();

	public P3EventGiantBoss GetEventGiantBoss(int iEventSN)
	{
		P3EventGiantBoss boss;
		return dicEventGiantBoss.TryGetValue(iEventSN, out boss) ? boss : null;
	}

	public int GetEventPT()
	{
		return iEventPT;
	}

	public string GetPtImage()
	{
		return strPtImage;
	}

	// The user's data names the images by file, at the event image address (P3Settings).
	[OnDeserialized]
	void OnDeserialized(StreamingContext context)
	{
		strPtImage = ImageUrl(strPtImage);
		foreach (EventInfo eventInfo in listEventInfo)
		{
			eventInfo.banner_image = ImageUrl(eventInfo.banner_image);
			eventInfo.sub_button_before_image = ImageUrl(eventInfo.sub_button_before_image);
			eventInfo.sub_button_after_image = ImageUrl(eventInfo.sub_button_after_image);
		}
	}

	static string ImageUrl(string strName)
	{
		return new Uri(new Uri(P3Settings.strEventImageUrl), strName).AbsoluteUri;
	}
}

/// <summary>
/// A giant boss: the HP of its three parts, and when it leaves.
/// </summary>
public class P3EventGiantBoss
{
	public int hp1, hp2, hp3;
	public DateTime dtExpireTime;
}

/// <summary>
/// The giant boss the user summoned: it stays open, to be entered any number of times, while it
/// lives and has not left.
/// </summary>
public class P3EventGiantBossMgr
{
	public P3EventGiantBoss eventGiantBoss;

	public bool IsEventGiantBossOpen()
	{
		return eventGiantBoss != null && (eventGiantBoss.hp1 > 0 || eventGiantBoss.hp2 > 0 || eventGiantBoss.hp3 > 0)
			&& Util.GetDateTimeNowByServer() < eventGiantBoss.dtExpireTime;
	}
}

/// <summary>
/// The event whose rewards the event screens show.
/// </summary>
public class P3EventDungeonRewardMgr
{
	public EventInfo eventInfo;

	public void Init(EventInfo info)
	{
		eventInfo = info;
	}
}
