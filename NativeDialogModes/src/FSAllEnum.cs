namespace FSAllEnum
{
	/// <summary>
	/// The PVP leagues, lowest first.
	/// </summary>
	public enum ePVPLeague
	{
		None,
		Bronze,
		Silver,
		Gold,
		Platinum,
		Diamond,
		Master,
	}
}
