using System.Collections.Generic;

/// <summary>
/// The user's friends, the requests to the user, the recommended users and the search results,
/// each keyed by the user SN.
/// </summary>
public class P3FriendListMgr
{
	public Dictionary<string, P3Friend> dicFriends = new Dictionary<string, P3Friend>();
	public Dictionary<string, P3Friend> dicFriendAddReqs = new Dictionary<string, P3Friend>();
	public Dictionary<string, P3Friend> dicRecommendFriends = new Dictionary<string, P3Friend>();
	public Dictionary<string, P3Friend> dicSearchedFriends = new Dictionary<string, P3Friend>();
}
