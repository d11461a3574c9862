using UnityEngine;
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
}
