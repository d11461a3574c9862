using UnityEngine;

/// <summary>
/// The game's sound effects, played from the sound bundle on one AudioSource.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class P3SoundPlayer : MonoBehaviour
{
	static P3SoundPlayer instance;

	static P3SoundPlayer Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_P3SoundPlayer";
				instance = go.AddComponent(typeof(P3SoundPlayer)) as P3SoundPlayer;
				DontDestroyOnLoad(go);
			}

			return instance;
		}
	}

	static void Play(string name)
	{
		AudioSource source = Instance.audio;
		source.clip = P3BundleMgr.Instance.m_SoundBundle.Load(name, typeof(AudioClip)) as AudioClip;
		source.Play();
	}

	public static void Touch01()
	{
		Play("touch_01");
	}
}
