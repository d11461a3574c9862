using UnityEngine;
using System.Collections.Generic;
using Newtonsoft.Json;

/// <summary>
/// The game's manager of the user's data and of the managers that hold parts of it. Offline, the
/// data comes from the user-data file shipped in Resources; the server's replies update it.
/// </summary>
public class P3GameMgr : MonoBehaviour
{
	static P3GameMgr instance;

	public static P3GameMgr Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_P3GameMgr";
				instance = go.AddComponent(typeof(P3GameMgr)) as P3GameMgr;
				DontDestroyOnLoad(go);
			}

			return instance;
		}
	}

	void Awake()
	{
		LoadUserData();
	}

	/// <summary>
	/// Fills the user's data, and the managers' parts of it, from the user-data file: each entry
	/// sets the member of the same name.
	/// </summary>
	public void LoadUserData()
	{
		TextAsset userData = Resources.Load("UserData") as TextAsset;
		if (userData != null)
			JsonConvert.PopulateObject(userData.text, this);
	}

	public Dictionary<long, P3Character> dicCharacters = new Dictionary<long, P3Character>();
	public long[] aPartySN = new long[0];

	/// <summary>
	/// The hero in party slot iSlot (from 1), or null for an empty slot.
	/// </summary>
	public P3Character GetMemberCharacter(int iSlot)
	{
		if (iSlot < 1 || iSlot > aPartySN.Length)
			return null;
		P3Character character;
		return dicCharacters.TryGetValue(aPartySN[iSlot - 1], out character) ? character : null;
	}
}
