using UnityEngine;

public static class SystemSettingMgr
{
	/*
	1 << 0 		= 1   					= 5성이상 소환 미니메시지
	1 << 1 		= 2    					= 6성이상 소환 미니메시지
	1 << 2		= 4    					= 게임 TIP 소환 미니메시지
	1 << 3		= 8    					= 전체 채팅 메시지
	1 << 4		= 16  					= 업그레이드 메시지
	*/
	private const int kDefault_iChatOption		= (1 << 28) - 1;
	
	/*
	1 << 0		= 1 						= 광역시스템 상태(chat,push 영향을 받음)
	1 << 1		= 2 						= DP
	1 << 2		= 4 						= BP
	1 << 3		= 8 						= SP
	1 << 4		= 16 						= 보석 소환
	1 << 5		= 32						= 원소 소환
	1 << 6		= 64						= 서버 push 
	1 << 7		= 128						= 슈퍼 보스, (기간트 보스)
	1 << 8 		= 256						= 이벤트 던전
	*/
	private const int kDefault_iAlarm			= (1 << 0) + (1 << 1) + (1 << 2) + (1 << 3) + (1 << 4) + (1 << 5) + (1 << 6) + (1 << 7) + (1 << 8);
	
	private const string KEYNAME_SCREEN_SAVE 	= "P3_SCREEN_SAVE";
	private const string KEYNAME_FPS_DOWN		= "P3_FPS_DOWN";
	private const string KEYNAME_SCREEN_EFFECT_OFF	= "P3_SCREEN_EFFECT_OFF";
	private const string KEYNAME_AUTO_PUZZLE 	= "P3_AUTO_PUZZLE";
	private const string KEYNAME_AUTO_PUZZLE_QA	= "P3_AUTO_PUZZLE_QA";

	private const string KEYNAME_AUTO_SKILL		= "P3_AUTO_SKILL";
	private const string KEYNAME_ALRAM			= "P3_ALRAM";
	private const string KEYNAME_LANGUAGE		= "P3_LANGUAGE";
	private const string KEYNAME_TURBO_MODE		= "P3_TURBO_MODE";
	private const string KEYNAME_CHAT_OPTION	= "P3_CHAT_OPTION";
	
	private const string KEYNAME_BATTLE_DECO_HIDE = "P3_BATTLE_DECO_HIDE";
	
    private enum eAlarm
    {
		eNone = 0,
		eGlobal	= 1,
		eDP		= 2,
		eBP 	= 4,
		eSP 	= 8,
		eJewelSummon = 16,
		eElementSummon = 32,
		ePush = 64,
		eGiantBoss = 128,
		eBattleEnd = 256,
    }
    
    private static bool				_bScreenSave;
    private static bool				_bFPSDown;
    private static bool				_bScreenEffectOff;
    private static bool 			_bAutoPuzzle;
    private static bool				_bAutoQAPuzzle;
    private static bool 			_bAutoSkill;
    private static bool 			_bTurboMode;
    private static bool			 	_bBattleDecoHide = true;
    private static eP3Language		_language;
    private static bool 	_bLoaded = false;
    
    private enum eChatOption
    {
    	eNone = 0,
    	eSummon5Grade = 1 << 0,
    	eSummon6Grade = 1 << 1,
    	eGameTip = 1 << 2,
    	eChatMessage = 1 << 3,
    	eEnchantItem = 1 << 4,
    	eChatOptionEnd = (1 << 28) - 1,
    }
    
    private static int _ChatOption = kDefault_iChatOption;
    
    private static int _iAlarm = kDefault_iAlarm;
    
    public static bool bScreenSave
    {
    	get
    	{
    		if( _bLoaded == false )
    			Load();
			return _bScreenSave;
    	}
    	set
    	{
			if( _bLoaded == false )
				Load();
			if( _bScreenSave != value )
			{
				_bScreenSave = value;
				
				Save();
			}
    	}
    }
    public static bool bFPSDown
    {
    	get
    	{
    		if( _bLoaded == false )
    			Load();
			return _bFPSDown;
    	}
    	set
    	{
			if( _bLoaded == false )
				Load();
			if( _bFPSDown != value )
			{
				_bFPSDown = value;
				
				Save();
			}
    	}
    }
    
    public static bool bScreenEffectOff
    {
    	get
    	{
    		if( _bLoaded == false )
    			Load();
			return _bScreenEffectOff;
    	}
    	set
    	{
			if( _bLoaded == false )
				Load();
			if( _bScreenEffectOff != value )
			{
				_bScreenEffectOff = value;
				
				Save();
			}
    	}
    }
    
    public static bool bAutoPuzzle
    {
    	get
    	{
    		if( _bLoaded == false )
    			Load();
    			
			return _bAutoPuzzle;
    	}
    	set
    	{
			if( _bLoaded == false )
				Load();
			if( _bAutoPuzzle != value )
			{
				_bAutoPuzzle = value;
				
				Save();
			}
    	}
    }
    
    public static bool bAutoQAPuzzle
    {
    	get
    	{
			return false;
    	}
    	set
    	{
			if( _bLoaded == false )
				Load();
			if( _bAutoQAPuzzle != value )
			{
				_bAutoQAPuzzle = value;
				
				Save();
			}
    	}
    }
   
    public static bool bAutoSkill
    {
    	get
    	{
    		if( _bLoaded == false )
    			Load();
    			
			return _bAutoSkill;
    	}
    	set
    	{
			if( _bLoaded == false )
				Load();
			if( _bAutoSkill != value )
			{
				_bAutoSkill= value;
				
				Save();
			}
    	}
    }
    
    public static bool bTurboMode
    {
    	get
    	{
    		if( _bLoaded == false )
    			Load();
    			
			return _bTurboMode;
    	}
    	set
    	{
			if( _bLoaded == false )
				Load();
			if( _bTurboMode != value )
			{
				_bTurboMode= value;
				
				Save();
			}
    	}
    }
    
	public static bool bBattleDecoHide
	{
		get
		{
			if( _bLoaded == false )
				Load();
			
			return _bBattleDecoHide;
		}
		set
		{
			if( _bLoaded == false )
				Load();
			if( _bBattleDecoHide != value )
			{
				_bBattleDecoHide = value;
				Save();
			}
		}
	}
	
	public static int ChatOption
	{
		get
		{
			if( _bLoaded == false )
				Load();
			return _ChatOption;
		}
		set
		{
			if( _bLoaded == false )
				Load();
			if( _ChatOption != value )
			{
				_ChatOption = value;
				Save();
			}
		}
	}
	
	public static bool bChatOpt_Summon5Grade	
    { 
    
    	get {return (ChatOption & (int)eChatOption.eSummon5Grade) != (int)eChatOption.eNone;}
    	set
    	{
    		if( value == true )
    			ChatOption = ChatOption | (int)eChatOption.eSummon5Grade;
    		else
    			ChatOption = ChatOption & (kDefault_iChatOption - (int)eChatOption.eSummon5Grade);
    	}
    }
	public static bool bChatOpt_Summon6Grade	
	{
	
		get {return (ChatOption & (int)eChatOption.eSummon6Grade) != (int)eChatOption.eNone;}
		set
		{
			if( value == true )
				ChatOption = ChatOption | (int)eChatOption.eSummon6Grade;
			else
				ChatOption = ChatOption & (kDefault_iChatOption - (int)eChatOption.eSummon6Grade);
		}
	}
	public static bool bChatOpt_eGameTip		
	{
	
		get {return (ChatOption & (int)eChatOption.eGameTip) != (int)eChatOption.eNone;}
		set
		{
			if( value == true )
				ChatOption = ChatOption | (int)eChatOption.eGameTip;
			else
				ChatOption = ChatOption & (kDefault_iChatOption - (int)eChatOption.eGameTip);
		}
	}
	public static bool bChatOpt_eChatMessage	
	{
	
		get {return (ChatOption & (int)eChatOption.eChatMessage) != (int)eChatOption.eNone;}
		set
		{
			if( value == true )
				ChatOption = ChatOption | (int)eChatOption.eChatMessage;
			else
				ChatOption = ChatOption & (kDefault_iChatOption - (int)eChatOption.eChatMessage);
		}
	}
	public static bool bChatOpt_eEnchantItem	
	{
	
		get {return (ChatOption & (int)eChatOption.eEnchantItem) != (int)eChatOption.eNone;}
		set
		{
			if( value == true )
				ChatOption = ChatOption | (int)eChatOption.eEnchantItem;
			else
				ChatOption = ChatOption & (kDefault_iChatOption - (int)eChatOption.eEnchantItem);
		}
	}
    
    public static int iAlarm
    {
    	get
    	{
    		if( _bLoaded == false )
    			Load();
    			
			return _iAlarm;
    	}
    	set
    	{
			if( _bLoaded == false )
				Load();
			if( _iAlarm != value )
			{
				_iAlarm = value;
				
				Save();
			}
    	}
    }

	public static bool bAlarm_Global
	{
		get { return ((iAlarm & (int)eAlarm.eGlobal) != (int)eAlarm.eNone);}
		set 
		{
			if( value == true )
				iAlarm = iAlarm | (int)eAlarm.eGlobal;
			else
				iAlarm = iAlarm & ( kDefault_iAlarm - (int)eAlarm.eGlobal);
		}
	}
	
	public static bool bAlarm_Push
	{
		get { return ((iAlarm & (int)eAlarm.ePush) != (int)eAlarm.eNone);}
		set 
		{
			if( value == true )
				iAlarm = iAlarm | (int)eAlarm.ePush;
			else
				iAlarm = iAlarm & ( kDefault_iAlarm - (int)eAlarm.ePush);
		}
	}

    public static bool bAlarm_DP
    {
    	get { return ( (iAlarm & (int)eAlarm.eDP) != (int)eAlarm.eNone);}
    	set 
    	{
			if( value == true )
				iAlarm = iAlarm | (int)eAlarm.eDP;
			else
				iAlarm = iAlarm & ( kDefault_iAlarm - (int)eAlarm.eDP);
    	}
    }
    public static bool bAlarm_BP
    {
    	get { return ( (iAlarm & (int)eAlarm.eBP) != (int)eAlarm.eNone);}
    	set 
    	{
			if( value == true )
				iAlarm = iAlarm | (int)eAlarm.eBP;
			else
				iAlarm = iAlarm & ( kDefault_iAlarm - (int)eAlarm.eBP);
    	}
    }
    public static bool bAlarm_SP
    {
    	get { return ( (iAlarm & (int)eAlarm.eSP) != (int)eAlarm.eNone);}
    	set 
    	{
			if( value == true )
				iAlarm = iAlarm | (int)eAlarm.eSP;
			else
				iAlarm = iAlarm & ( kDefault_iAlarm - (int)eAlarm.eSP);
    	}
    }
    
    public static bool bAlarm_Jewel_Summon
    {
    	get { return ( (iAlarm & (int)eAlarm.eJewelSummon) != (int)eAlarm.eNone);}
    	set 
    	{
			if( value == true )
				iAlarm = iAlarm | (int)eAlarm.eJewelSummon;
			else
				iAlarm = iAlarm & ( kDefault_iAlarm - (int)eAlarm.eJewelSummon);
    	}
    }

    public static bool bAlarm_Element_Summon
    {
    	get { return ( (iAlarm & (int)eAlarm.eElementSummon) != (int)eAlarm.eNone);}
    	set 
    	{
			if( value == true )
				iAlarm = iAlarm | (int)eAlarm.eElementSummon;
			else
				iAlarm = iAlarm & ( kDefault_iAlarm - (int)eAlarm.eElementSummon);
    	}
    }
    
    public static bool bAlarm_Giant_Boss
    {
    	get { return ( (iAlarm & (int)eAlarm.eGiantBoss) != (int)eAlarm.eNone);}
    	set 
    	{
			if( value == true )
				iAlarm = iAlarm | (int)eAlarm.eGiantBoss;
			else
				iAlarm = iAlarm & ( kDefault_iAlarm - (int)eAlarm.eGiantBoss);
    	}
    }
    
    public static bool bAlarm_Battle_End
    {
    	get { return ( (iAlarm & (int)eAlarm.eBattleEnd) != (int)eAlarm.eNone);}
    	set
    	{
			if( value == true )
				iAlarm = iAlarm | (int)eAlarm.eBattleEnd;
			else
				iAlarm = iAlarm & ( kDefault_iAlarm - (int)eAlarm.eBattleEnd);
    	}
    }
    
    public static eP3Language language
    {
    	get 
    	{
    		if( _bLoaded == false )
    			Load();
			return _language;
    	}
    	set 
    	{
			if( _bLoaded == false )
				Load();
			if( _language != value )
			{
				_language = value;
				
				Save();

				SetLocalizationLanguage();
			}
    	}
    }
    public static string languageISO639_1
    {
    	get 
    	{
    		if( _bLoaded == false )
    			Load();
				
			return _language.ToString().Replace("eP3Language.", string.Empty);
    	}
    }
    
    public static void SetLocalizationLanguage()
    {
		switch(_language)
		{
			case eP3Language.ko: 	Localization.language = "Korean"; break;
			case eP3Language.en: 	Localization.language = "English"; break;
			case eP3Language.zh:	Localization.language = "English"; break;
			case eP3Language.ja:	Localization.language = "ja"; break;
			case eP3Language.ar: 	Localization.language = "English"; break;
			case eP3Language.fr:	Localization.language = "fr"; break;
			case eP3Language.de:	Localization.language = "de"; break;
			case eP3Language.it:	Localization.language = "it"; break;
			case eP3Language.pt: 	Localization.language = "pt"; break;
			case eP3Language.es:	Localization.language = "es"; break;
			default:					Localization.language = "English"; break;	
		}
    }
    
	public static void Load()
	{
		bool bSave = false;
		
		if( PlayerPrefs.HasKey( KEYNAME_SCREEN_SAVE ) )
			_bScreenSave = PlayerPrefs.GetInt(KEYNAME_SCREEN_SAVE) == 1 ? true : false;
		else
		{
			_bScreenSave = true;
			bSave = true;
		}
		
		if( PlayerPrefs.HasKey( KEYNAME_FPS_DOWN ) )
			_bFPSDown = PlayerPrefs.GetInt(KEYNAME_FPS_DOWN) == 1 ? true : false;
		else
		{
			_bFPSDown = false;
			bSave = true;
		}
		
		if( PlayerPrefs.HasKey( KEYNAME_SCREEN_EFFECT_OFF ) )
			_bScreenEffectOff = PlayerPrefs.GetInt(KEYNAME_SCREEN_EFFECT_OFF) == 1 ? true : false;
		else
		{
			_bScreenEffectOff = false;
			bSave = true;
		}
		
		if( PlayerPrefs.HasKey( KEYNAME_AUTO_PUZZLE ) )
			_bAutoPuzzle = PlayerPrefs.GetInt(KEYNAME_AUTO_PUZZLE) == 1 ? true : false;
		else
		{
			_bAutoPuzzle = false;
			bSave = true;
		}

		if( PlayerPrefs.HasKey( KEYNAME_AUTO_PUZZLE_QA ) )
			_bAutoQAPuzzle = PlayerPrefs.GetInt(KEYNAME_AUTO_PUZZLE_QA) == 1 ? true : false;
		else
		{
			_bAutoQAPuzzle = false;
			bSave = true;
		}
		
		if( PlayerPrefs.HasKey( KEYNAME_AUTO_SKILL ) )
			_bAutoSkill = PlayerPrefs.GetInt(KEYNAME_AUTO_SKILL) == 1 ? true : false;
		else
		{
			_bAutoSkill = false;
			bSave = true;
		}
		
		if( PlayerPrefs.HasKey( KEYNAME_TURBO_MODE ) )
			_bTurboMode = PlayerPrefs.GetInt(KEYNAME_TURBO_MODE) == 1 ? true : false;
		else
		{
			_bTurboMode = false;
			bSave = true;
		}
		
		if( PlayerPrefs.HasKey( KEYNAME_ALRAM ) )
			_iAlarm = PlayerPrefs.GetInt(KEYNAME_ALRAM);
		else
		{
			_iAlarm = kDefault_iAlarm;
			bSave = true;
		}
		
		if( PlayerPrefs.HasKey( KEYNAME_BATTLE_DECO_HIDE ) )
			_bBattleDecoHide = PlayerPrefs.GetInt(KEYNAME_BATTLE_DECO_HIDE) == 1 ? true : false;
		else
		{
			_bBattleDecoHide = false;
			bSave = true;
		}
		
		if( PlayerPrefs.HasKey( KEYNAME_LANGUAGE ) )
			_language = (eP3Language)PlayerPrefs.GetInt(KEYNAME_LANGUAGE);
		else
		{
			switch( Application.systemLanguage )
			{
				case SystemLanguage.Korean: 		_language = eP3Language.ko; break;
				case SystemLanguage.English: 		_language = eP3Language.en; break;
				case SystemLanguage.Chinese: 		_language = eP3Language.zh; break;
				case SystemLanguage.ChineseTraditional:	_language = eP3Language.en; break;
				case SystemLanguage.Arabic: 		_language = eP3Language.ar; break;
				case SystemLanguage.French: 		_language = eP3Language.fr; break;
				case SystemLanguage.German: 		_language = eP3Language.de; break;
				case SystemLanguage.Italian: 		_language = eP3Language.it; break;
				case SystemLanguage.Portuguese: 	_language = eP3Language.pt; break;
				case SystemLanguage.Spanish: 		_language = eP3Language.es; break;
				default:									_language = eP3Language.en; break;
			}
			bSave = true;
		}
		
		if( PlayerPrefs.HasKey( KEYNAME_CHAT_OPTION ) )
			_ChatOption = PlayerPrefs.GetInt(KEYNAME_CHAT_OPTION);
		else
		{
			_ChatOption = kDefault_iChatOption;
			bSave = true;
		}
		
		_bLoaded = true;
		
		if( bSave )
			Save();
	}
	
	public static void Save()
	{
		if( _bLoaded == false )
			return;
		
		PlayerPrefs.SetInt(KEYNAME_SCREEN_SAVE, _bScreenSave == true ? 1 : 0);	
		PlayerPrefs.SetInt(KEYNAME_FPS_DOWN, _bFPSDown == true ? 1 : 0);	
		PlayerPrefs.SetInt(KEYNAME_SCREEN_EFFECT_OFF, _bScreenEffectOff == true ? 1 : 0);	
		PlayerPrefs.SetInt(KEYNAME_AUTO_PUZZLE, _bAutoPuzzle == true ? 1 : 0);	
		PlayerPrefs.SetInt(KEYNAME_AUTO_PUZZLE_QA, _bAutoQAPuzzle == true ? 1 : 0);	
		PlayerPrefs.SetInt(KEYNAME_AUTO_SKILL, _bAutoSkill == true ? 1 : 0);
		PlayerPrefs.SetInt(KEYNAME_TURBO_MODE, _bTurboMode == true ? 1 : 0);
		PlayerPrefs.SetInt(KEYNAME_ALRAM, iAlarm);
		
		PlayerPrefs.SetInt(KEYNAME_LANGUAGE, (int)language);
		
		PlayerPrefs.SetInt(KEYNAME_CHAT_OPTION, _ChatOption);
		
		PlayerPrefs.SetInt(KEYNAME_BATTLE_DECO_HIDE, _bBattleDecoHide == true ? 1 : 0);

		PlayerPrefs.Save();
	}
	
	public static void UpdateSystemSetting()
	{
		UpdateScreenSleep();
		UpdateFPS();
		UpdateScreenResolution();
	}
	
	public static void UpdateScreenSleep()
	{
		Screen.sleepTimeout = bScreenSave ? SleepTimeout.NeverSleep : SleepTimeout.SystemSetting;
	}
	
	public static void UpdateFPS()
	{
		if( SystemSettingMgr.bFPSDown )
			Application.targetFrameRate = 30;
		else
			Application.targetFrameRate = 60;
	}
	
	public static void UpdateScreenResolution()
	{
		SA_Singleton<ImmersiveMode>.instance.EnableImmersiveMode();
	}
	
#if UNITY_ANDROID && !UNITY_EDITOR
	public static string GetBuildInfoStringForJapan()
	{
		string DateStrNow = System.DateTime.Now.ToString("yyyyMMddHmmss");
		
		string DateServer = System.DateTime.Now.ToString("yyyy/MM/dd");
		string strRealName = PlayerPrefs.GetString("UserNickNameForJapan");
		byte[] b = System.Convert.FromBase64String(strRealName);
		strRealName = System.Text.Encoding.UTF8.GetString(b);
		
		string strResult =
			"お問い合わせ内容" + "\n\r\n\r" + "\n\r\n\r" + "\n\r\n\r" +
			"お問い合わせナンバー" + "\n\r" + DateStrNow + "\n\r\n\r" +
			"プレイヤー名" + "\n\r" + strRealName + "\n\r\n\r" +
			"プレイヤーID" + "\n\r" + PlayerPrefs.GetString("UserNoForJapan") + "\n\r\n\r" +
			"使用機種" + "\n\r" + SystemInfo.deviceModel + "\n\r\n\r" +
			"使用OS" + "\n\r" + SystemInfo.operatingSystem + "\n\r\n\r" +
			"アプリバージョン" + "\n\r" + GetVersionCodeString() + "\n\r\n\r" +
			"お問い合わせ日時" + "\n\r" + DateServer;

		return strResult;
	}
#endif
	
	public static string GetBuildInfoString()
	{
		return string.Empty;
	}
	
	
	
	private static string GetPlatformNameString()
	{
		switch(Application.platform)
		{
		case RuntimePlatform.Android: 		 
			return "Android";  
		case RuntimePlatform.IPhonePlayer: 
			return "iOS"; 
		case RuntimePlatform.WindowsEditor: 		 
			return "WindowsEditor";  
		case RuntimePlatform.OSXEditor: 		 
			return "OSXEditor";  
		case RuntimePlatform.WindowsPlayer: 		 
			return "WindowsPlayer";  
		case RuntimePlatform.OSXPlayer: 		
			return "OSXPlayer"; 
		}
		
		return "?";
	}
	
	private static string GetFenvirioPlatformNameString()
	{
#if UNITY_ANDROID && !UNITY_EDITOR
		return FenvirioSDKAndroidManager.instance.fenvirioPlatformId.ToString();
#else
		return "";
#endif
	}
	
	private static string GetMarketNameString()
	{
		if(Application.platform == RuntimePlatform.Android)
		{
#if UNITY_ANDROID && !UNITY_EDITOR
			dralelor.eProviderType eType = FenvirioSDKAndroidManager.instance.MarketId;
			switch(eType)
			{
			case dralelor.eProviderType.eTStore: return "TStore";
			case dralelor.eProviderType.eMarket: return "GoogleStore";
			case dralelor.eProviderType.eNStore: return "NStore";
			default:break;
			}
#else
			return "";
#endif
		}
		else if(Application.platform == RuntimePlatform.IPhonePlayer)
		{

		}
			
		return "NoStore";
	}
	
	public static string GetVersionNameString()
	{
		if( Application.platform == RuntimePlatform.Android )
			return AndroidManager.GetVersionName();

		return "?";
	}
	
	private static string GetVersionCodeString()
	{
		switch(Application.platform)
		{
		case RuntimePlatform.Android: 		 
			return AndroidManager.GetVersionCode().ToString();  
		case RuntimePlatform.IPhonePlayer: 	
			return "?"; 
		case RuntimePlatform.WindowsPlayer: 		 
			return "?";  
		case RuntimePlatform.OSXPlayer: 		
			return "?"; 
		}
		
		return "?";
	}
}
