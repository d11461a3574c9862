/// <summary>
/// A super boss (wanted monster) that the user found.
/// </summary>
public class P3SuperBoss
{
	public int iIndex;
}
