/*
 * Plays background music through one persistent AudioSource, loading clips by name from a BGM
 * asset bundle and caching them in a slot array indexed by eP3MusicType. Instance creates the
 * player on first use and restores the saved on/off setting. PlayMusic switches tracks at once,
 * while NextMusic queues a clip that Update starts once the current one stops. The PreResource
 * methods fill cache slots ahead of a dungeon, Clear drops them, and FadeIn/FadeOut tween the
 * volume with LeanTween.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class P3MusicPlayer : MonoBehaviour {

	AudioClip _nextAudioClip;
	/// <summary>
	/// A name's position here must equal its eP3MusicType value, because every lookup uses
	/// (int)musicType as the index.
	/// </summary>
	string[] musicFileNames = { "logo_bgm_01","logo_bgm_01","main_bgm_01", "shop_bgm_01", "summon_bgm_01", "battle_bgm_01",  "battle_bgm_02_intro",  "battle_bgm_02_loop"  , "battle_bgm_04", "battle_bgm_05"
                                , "battle_bgm_06", "battle_bgm_03", "battle_bgm_07", "battle_bgm_07" , "title","B0003_mix4_44100","B0004_mix3_44100"};
	string _strMusicOnOffKeyValue = "MusicOnOff";
	bool _isOn = true;
	bool _bLoop = true;

    /// <summary>
    /// One cache slot per track, the same length as musicFileNames; null means the clip is not
    /// loaded yet.
    /// </summary>
    public AudioClip[] m_SharedAudioClip = new AudioClip[17];

    private static P3MusicPlayer instance = null;
    public static P3MusicPlayer Instance
    {
        get
        {
            // Lazy creation: the first access builds a GameObject with an AudioSource that loops
            // at volume 0.8, then applies the saved on/off state. AddComponent runs Awake, which
            // registers the player and keeps it across scene loads.
            if (instance == null)
            {
                GameObject obj = new GameObject();
                obj.name = "_P3MusicPlayer";

                instance = obj.AddComponent<P3MusicPlayer>();

                if (obj.GetComponent<AudioSource>() == null)
                    obj.AddComponent<AudioSource>();

                obj.GetComponent<AudioSource>().loop = true;
                obj.GetComponent<AudioSource>().volume = 0.8f;

                instance.Load();
            }
            return instance;
        }
    }

    void Awake()
    {
        // A second player object leaves the existing singleton in place and is not registered.
        if (instance != null)
        {
            Debug.Log("inside the instance != null if statement doing nothing");
            return;
        }

        instance = this;

        DontDestroyOnLoad(gameObject);
    }

    void Update()
    {
        // A queued clip starts only once the source has stopped playing, so behind a looping track
        // it does not start on its own. For example, PlayMusic(Boss1_Intro, false) followed by
        // NextMusic(Boss1_Loop) starts the loop when the intro ends.
        if (_nextAudioClip != null && !audio.isPlaying)
        {
            audio.clip = _nextAudioClip;
            // Queued clips always loop, whatever loop setting the previous clip had.
            audio.loop = true;
            audio.Play();

            _nextAudioClip = null;
        }
    }
    #region Load
    void Load()
    {
        // A missing key defaults to 1, which means music on.
        bool bOn = PlayerPrefs.GetInt(_strMusicOnOffKeyValue, 1) == 1 ? true : false;
        if (bOn)
        {
            // _isOn already starts true, so On returns early here and nothing is saved; only the
            // off path mutes and writes the preference.
            On();
        }
        else
        {
            Off();
        }
    }

    void Save()
    {
        // Stored as 1 or 0 and written to disk immediately.
        PlayerPrefs.SetInt(_strMusicOnOffKeyValue, _isOn == true ? 1 : 0);
        PlayerPrefs.Save();
    }
    #endregion

    #region Getter
    public bool IsOn() { return _isOn; }
    #endregion

    #region Clear Audio Clip
    // 공용 AudioClip 메모리 해제
    public void Clear()
    {
        // Only drops the references, so later play or preload calls fetch clips from the bundle
        // again.
        for (int i = 0; i < m_SharedAudioClip.Length; i++)
        {
            if (m_SharedAudioClip[i] != null)
                m_SharedAudioClip[i] = null;
        }
    }
    #endregion

    #region Preelaod Background Music

    // 일반던젼
    public void PreResourceLoadNormalDungeon()
    {
        // 전투bgm
        if (m_SharedAudioClip[(int)eP3MusicType.Battle] == null)
            m_SharedAudioClip[(int)eP3MusicType.Battle] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Battle], typeof(AudioClip)) as AudioClip;

        // 보스bgm
        if (m_SharedAudioClip[(int)eP3MusicType.Boss1_Intro] == null)
            m_SharedAudioClip[(int)eP3MusicType.Boss1_Intro] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Boss1_Intro], typeof(AudioClip)) as AudioClip;

        // The boss intro and loop slots are shared by several dungeon preloads; whichever runs
        // first loads them, and the others reuse them.
        if (m_SharedAudioClip[(int)eP3MusicType.Boss1_Loop] == null)
            m_SharedAudioClip[(int)eP3MusicType.Boss1_Loop] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Boss1_Loop], typeof(AudioClip)) as AudioClip;
    }

    // pvp
    public void PreResourceLoadPVP()
    {
        // pvp
        if (m_SharedAudioClip[(int)eP3MusicType.Pvp] == null)
            m_SharedAudioClip[(int)eP3MusicType.Pvp] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Pvp], typeof(AudioClip)) as AudioClip;
    }

    // 주간 던젼
    public void PreResourceLoadWeekDungeon()
    {
        // Expedition_Boss
        if (m_SharedAudioClip[(int)eP3MusicType.Expedition_Boss] == null)
            m_SharedAudioClip[(int)eP3MusicType.Expedition_Boss] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Expedition_Boss], typeof(AudioClip)) as AudioClip;

        // 보스bgm
        if (m_SharedAudioClip[(int)eP3MusicType.Boss1_Intro] == null)
            m_SharedAudioClip[(int)eP3MusicType.Boss1_Intro] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Boss1_Intro], typeof(AudioClip)) as AudioClip;

        if (m_SharedAudioClip[(int)eP3MusicType.Boss1_Loop] == null)
            m_SharedAudioClip[(int)eP3MusicType.Boss1_Loop] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Boss1_Loop], typeof(AudioClip)) as AudioClip;
    }

    // 어려운 단계 던젼
    public void PreResourceHardDungeon()
    {
        // hard
        if (m_SharedAudioClip[(int)eP3MusicType.Hard] == null)
            m_SharedAudioClip[(int)eP3MusicType.Hard] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Hard], typeof(AudioClip)) as AudioClip;

        // 보스bgm
        if (m_SharedAudioClip[(int)eP3MusicType.Boss1_Intro] == null)
            m_SharedAudioClip[(int)eP3MusicType.Boss1_Intro] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Boss1_Intro], typeof(AudioClip)) as AudioClip;

        if (m_SharedAudioClip[(int)eP3MusicType.Boss1_Loop] == null)
            m_SharedAudioClip[(int)eP3MusicType.Boss1_Loop] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Boss1_Loop], typeof(AudioClip)) as AudioClip;
    }

    // Wave 단계 던젼
    public void PreResourceWaveDungeon()
    {
        // wave
        if (m_SharedAudioClip[(int)eP3MusicType.Wave] == null)
            m_SharedAudioClip[(int)eP3MusicType.Wave] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Wave], typeof(AudioClip)) as AudioClip;
    }

    // 거대보스
    public void PreResourceGiantBossDungeon()
    {
        // giant_boss
        if (m_SharedAudioClip[(int)eP3MusicType.GiantBoss] == null)
            m_SharedAudioClip[(int)eP3MusicType.GiantBoss] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.GiantBoss], typeof(AudioClip)) as AudioClip;
    }

    // 슈퍼보스
    public void PreResourceSuperBossDungeon()
    {
        // super_boss
        if (m_SharedAudioClip[(int)eP3MusicType.SuperBoss] == null)
            m_SharedAudioClip[(int)eP3MusicType.SuperBoss] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.SuperBoss], typeof(AudioClip)) as AudioClip;

        // 보스bgm
        if (m_SharedAudioClip[(int)eP3MusicType.Boss1_Intro] == null)
            m_SharedAudioClip[(int)eP3MusicType.Boss1_Intro] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Boss1_Intro], typeof(AudioClip)) as AudioClip;

        if (m_SharedAudioClip[(int)eP3MusicType.Boss1_Loop] == null)
            m_SharedAudioClip[(int)eP3MusicType.Boss1_Loop] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)eP3MusicType.Boss1_Loop], typeof(AudioClip)) as AudioClip;
    }
    #endregion


    // 음악 플레이
	public void PlayMusic(eP3MusicType musicType, bool bLoop = true)
	{
        // A request for the clip already assigned returns early, so the track keeps playing
        // instead of restarting. The check compares the clip's name with the file name.
        if (audio.clip != null && audio.clip.name == musicFileNames[(int)musicType])
            return;

        // Stop also clears the queued clip, so a pending NextMusic track is dropped when
        // switching.
        if (audio.isPlaying)
            Stop();

        // Loads the clip on demand if no preload filled the slot.
        if (m_SharedAudioClip[(int)musicType] == null)
            m_SharedAudioClip[(int)musicType] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)musicType], typeof(AudioClip)) as AudioClip;

        audio.clip = m_SharedAudioClip[(int)musicType];
        audio.loop = bLoop;
        audio.Play();
    }

    public void NextMusic(eP3MusicType musicType)
    {
        if (m_SharedAudioClip[(int)musicType] == null)
        {
            m_SharedAudioClip[(int)musicType] = P3BundleMgr.Instance.m_BGMBundle.Load(musicFileNames[(int)musicType], typeof(AudioClip)) as AudioClip;
            
            // Both branches queue the cached clip; this one only loads it first.
            _nextAudioClip = m_SharedAudioClip[(int)musicType];
        }
        else
        {
            _nextAudioClip = m_SharedAudioClip[(int)musicType];
        }
    }

    public void Stop()
    {
        audio.Stop();
        audio.clip = null;
        _nextAudioClip = null;
    }

	public void On()
	{
		// Already on: returns without saving.
		if(_isOn == true) return;
		audio.mute = false;
		_isOn = true;
		Save();
    }

	public void Off()
	{
		if(_isOn == false) return;
		audio.mute = true;
		_isOn = false;
		Save();
    }

	public void Mute(bool bMute)
	{
		// Has no effect while music is switched off, so a temporary unmute cannot override the
		// player's setting.
		if(_isOn == false) return;
		if(bMute == true)
			audio.mute = true;
		else
			audio.mute = false;			
	}
	

	public void FadeIn(float delay = 0.0f)
	{
		// Only a zero delay cancels tweens already running on this object; a delayed fade can
		// overlap one that is in progress.
		if(delay == 0.0f)
			LeanTween.cancel(gameObject);
		
		// Volume goes from 0.2 to 0.8 over 0.2 seconds, timed with estimated real time so a
		// changed time scale does not stretch it.
		LeanTween.value(gameObject, VolumeUp, 0.2f, 0.8f, 0.2f).setUseEstimatedTime(true).delay = delay;

		Debug.Log("Fade In dealy = " + delay );
	}

	public void VolumeUp(float volume)
	{
		// Tween callback; VolumeDown sets the volume in the same way.
		audio.volume = volume;
	}

	public void VolumeDown(float volume)
	{
		audio.volume = volume;
	}

	public void FadeOut(float delay = 0.0f)
	{
		if(delay == 0.0f)
			LeanTween.cancel(gameObject);
		
		// Mirror of FadeIn, from 0.8 down to 0.2 over 0.2 seconds, so the fade never reaches
		// silence.
		LeanTween.value(gameObject, VolumeDown, 0.8f, 0.2f, 0.2f).setUseEstimatedTime(true).delay = delay;

		Debug.Log("Fade Out dealy = " + delay );
	}
}
