namespace MessageTalk
{
	/// <summary>
	/// The friend screen's lists: the user's friends, the requests to the user, the recommended
	/// users and the search results.
	/// </summary>
	public enum eFriendListType
	{
		FriendList,
		FriendAddReq,
		RecommendFriend,
		SearchedFriend,
	}
}
