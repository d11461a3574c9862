namespace nordevex
{
	/// <summary>
	/// Where an in-app purchase stands: none, or begun with the server's key.
	/// </summary>
	public enum eInappState
	{
		None,
		BeginBuy,
	}
}
