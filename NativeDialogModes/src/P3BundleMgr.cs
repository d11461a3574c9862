using UnityEngine;

/// <summary>
/// The game's asset bundles: background music, sound effects and the data tables.
/// </summary>
public class P3BundleMgr : MonoBehaviour
{
	static P3BundleMgr instance;

	public AssetBundle m_BGMBundle;
	public AssetBundle m_SoundBundle;
	public AssetBundle m_TableBundle;

	public static P3BundleMgr Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_P3BundleMgr";
				instance = go.AddComponent(typeof(P3BundleMgr)) as P3BundleMgr;
				DontDestroyOnLoad(go);
			}

			return instance;
		}
	}

	void Awake()
	{
		m_BGMBundle = AssetBundle.CreateFromFile("BGM");
		m_SoundBundle = AssetBundle.CreateFromFile("Sound");
		m_TableBundle = AssetBundle.CreateFromFile("Tables");
	}
}
