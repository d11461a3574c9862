/*
 * Two MonoBehaviour listeners receive Fenvirio SDK callbacks as single strings:
 * P3FenvirioSDKiOSListener implements FenvirioSDKiOSInterface, and FenvirioAndroidAuthListener
 * handles the Android auth events. Each callback logs, may update shared static state on
 * Fenvirio.FenvirioSDK.Auth (IsLogin, LoginType, isGuest, isFenvirio), and forwards to whichever
 * manager is stored in P3GlobalDatas. Whether scriptLoginSceneMgr is null decides the path in
 * several callbacks: non-null means the login scene flow, null means an account change through
 * P3GlobalEventMgr or a dropped event. On iOS the order matters: onLoginSuccess or onReboot set
 * IsLogin, and the later onAuthInitSuccess branches on it.
 */
using UnityEngine;

/// <summary>
/// Callbacks whose target manager reference in P3GlobalDatas is null do nothing beyond logging, so
/// events arriving outside the expected scene are dropped.
/// </summary>
public class P3FenvirioSDKiOSListener:MonoBehaviour,FenvirioSDKiOSInterface {

	public P3FenvirioSDKiOSListener(){
	}

	public void onUnityPause(string result)
	{
		Debug.Log("P3FenvirioSDKiOSListener : onUnityPause()");
		Debug.Log("result : " + result.ToString());
	}

	public void onLoginSuccess(string result) 
	{
		Debug.Log("P3FenvirioSDKiOSListener : onLoginSuccess");

		// IsLogin is set before the type mapping, so a later onAuthInitSuccess takes its logged-in
		// branch.
		Fenvirio.FenvirioSDK.Auth.IsLogin = true;

		Debug.Log("Login Type : " + Fenvirio.FenvirioSDK.Auth.requestLoginInfo().ToString());
		// requestLoginInfo is called again for each comparison; only "1" to "4" map to LoginType,
		// and any other value leaves LoginType as it was. For example, "3" fails the first two
		// tests and sets LoginType to 3.
		if(Fenvirio.FenvirioSDK.Auth.requestLoginInfo().ToString().Equals("1"))
		{
			Fenvirio.FenvirioSDK.Auth.LoginType = 1;
		}
		else if(Fenvirio.FenvirioSDK.Auth.requestLoginInfo().ToString().Equals("2"))
		{
			Fenvirio.FenvirioSDK.Auth.LoginType = 2;
		}
		else if(Fenvirio.FenvirioSDK.Auth.requestLoginInfo().ToString().Equals("3"))
		{
			Fenvirio.FenvirioSDK.Auth.LoginType = 3;
		}
		else if(Fenvirio.FenvirioSDK.Auth.requestLoginInfo().ToString().Equals("4"))
		{
			Fenvirio.FenvirioSDK.Auth.LoginType = 4;
		}
		
		if(P3GlobalDatas.scriptLoginSceneMgr != null)
		{
			// The raw result string is forwarded unparsed.
			P3GlobalDatas.scriptLoginSceneMgr.onFenvirioLoginSuccess( result );
		}
	}

		/** @brief 로그인 이후 App 재시작에 대한 콜백.  @brief 다시 로그인을 시도
	 */
	public void onReboot(string data) 
	{
		Debug.Log("P3FenvirioSDKiOSListener : onReboot");
		Debug.Log("data : " + data.ToString());

		// Same state update and LoginType mapping as onLoginSuccess.
		Fenvirio.FenvirioSDK.Auth.IsLogin = true;
		
		Debug.Log("Login Type : " + Fenvirio.FenvirioSDK.Auth.requestLoginInfo().ToString());
		if(Fenvirio.FenvirioSDK.Auth.requestLoginInfo().ToString().Equals("1"))
		{
			Fenvirio.FenvirioSDK.Auth.LoginType = 1;
		}
		else if(Fenvirio.FenvirioSDK.Auth.requestLoginInfo().ToString().Equals("2"))
		{
			Fenvirio.FenvirioSDK.Auth.LoginType = 2;
		}
		else if(Fenvirio.FenvirioSDK.Auth.requestLoginInfo().ToString().Equals("3"))
		{
			Fenvirio.FenvirioSDK.Auth.LoginType = 3;
		}
		else if(Fenvirio.FenvirioSDK.Auth.requestLoginInfo().ToString().Equals("4"))
		{
			Fenvirio.FenvirioSDK.Auth.LoginType = 4;
		}
		
		// initAuth's success arrives at onAuthInitSuccess, which, with IsLogin now true, calls
		// checkCertification or sends an account change.
		Fenvirio.FenvirioSDK.Auth.initAuth();
	}

	/** @brief 로그아웃에 대한 콜백.
	 */
	public void onlogoutSuccess() 
	{
		Debug.Log("FenvirioSDKiOSSampleListener : onlogoutSuccess");
	
		// Clearing IsLogin makes a later onAuthInitSuccess take its not-logged-in branch.
		Fenvirio.FenvirioSDK.Auth.IsLogin = false;

		if(P3GlobalDatas.scriptLoginSceneMgr != null)
		{
			P3GlobalDatas.scriptLoginSceneMgr.bFenvirioLoginRunning = false;
		}
	}

	/** @brief 실패에 대한 콜백.
	 */
	public void onFailure(string result) 
	{
		Debug.Log("FenvirioSDKiOSSampleListener : onFailure");
		Debug.Log("result : " + result);

		if(P3GlobalDatas.scriptLoginSceneMgr != null)
		{
			P3GlobalDatas.scriptLoginSceneMgr.bFenvirioLoginRunning = false;
		}

		// Only codes 0 and 1 reach onFenvirioFailure. Codes 2 to 4, any other integer, and
		// non-numeric text such as "abc" leave only the cleared flag above.
		int iResultCode = 0;

		if (int.TryParse (result, out iResultCode))
		{
			switch( iResultCode )
			{
			case 0:
			case 1:
				if(P3GlobalDatas.scriptLoginSceneMgr != null)
				{
					P3GlobalDatas.scriptLoginSceneMgr.onFenvirioFailure(iResultCode);
				}
				break;
			case 2:
			case 3:
			case 4:
				break;
			}
		}
	}


	/** @brief 약관동의 후 종료되는 약관동의창에 대한 콜백.
	 */
	public void onAgreementClosed(string orientation) 
	{
		Debug.Log("P3FenvirioSDKiOSListener : onAgreementClosed");
		// The orientation is logged but not passed to the scene manager.
		Debug.Log("orientation : " + orientation);

		if(P3GlobalDatas.scriptLoginSceneMgr != null)
		{
			P3GlobalDatas.scriptLoginSceneMgr.onClosedAgreement();
		}
	}

	/**
     * @brief WebView의 닫기버튼 클릭 후 다시 Unity로 돌아올 때 불리는 메서드
     * 
     */
	public void onWebViewClosed(string orientation) 
	{
		Debug.Log("P3FenvirioSDKiOSListener : onWebViewClosed");
		Debug.Log("orientation : " + orientation);
	}

	/*
  * @brief 배너 클릭 후 인게임 이동 대한 콜백.
   * 파라미터 Int(PromotionCode) :
   * 1 : Product 컨테이너 이동
   * 2 : 게임머니 충전 화면
   * 3 : 친구관리 화면
   * 4 : 우편함 화면
   * 5 : 옵션 화면
   * 6 : 추가스킬 화면
   */

	public void onBannerClick(string json) 
	{
		Debug.Log("P3FenvirioSDKiOSListener : onBannerClick");
		Debug.Log("json : " + json);

		int iPromotionCode = 0;

		// The argument is parsed as a plain integer despite its name; text such as a JSON object
		// fails TryParse and is logged at the else branch. For example, "2" sends
		// OnClicked_ShopJewel to scriptUIMainTopInfoMgr, the only case that targets a manager
		// other than scriptMainSceneMgr.
		if (int.TryParse (json, out iPromotionCode))
		{
			switch( iPromotionCode )
			{
				case 1:
					if(P3GlobalDatas.scriptMainSceneMgr != null)
					{
						// DontRequireReceiver makes SendMessage raise no error when nothing on the
						// target's GameObject has a method with this name.
						P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_MenuButton_Shop", SendMessageOptions.DontRequireReceiver);
					}
					break;
				case 2:
					if(P3GlobalDatas.scriptUIMainTopInfoMgr != null)
					{
						P3GlobalDatas.scriptUIMainTopInfoMgr.SendMessage("OnClicked_ShopJewel", SendMessageOptions.DontRequireReceiver);
					}
					break;
				case 3:
					if(P3GlobalDatas.scriptMainSceneMgr != null)
					{
						P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_MenuButton_Friend", SendMessageOptions.DontRequireReceiver);
					}
					break;
				case 4:
					if(P3GlobalDatas.scriptMainSceneMgr != null)
					{
						P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_LetterBox", SendMessageOptions.DontRequireReceiver);
					}
					break;
				case 5:
					if(P3GlobalDatas.scriptMainSceneMgr != null)
					{
						P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_MenuButton_Option", SendMessageOptions.DontRequireReceiver);
					}
					break;
				case 6:
					if(P3GlobalDatas.scriptMainSceneMgr != null)
					{
						P3GlobalDatas.scriptMainSceneMgr.SendMessage("OnClicked_MenuButton_UserSkill", SendMessageOptions.DontRequireReceiver);
					}
					break;
				default:
					// Integers outside 1 to 6, such as 0 or 7, are logged as errors and otherwise
					// ignored.
					Debug.LogError("@@@ onMoveInGame. iPromotionCode : " + iPromotionCode );
				break;
			}
		}
		else
		{
			Debug.LogError("@@@ onMoveInGame. iPromotionCode : " + json );
		}
	}

	/** @brief Native 플로팅 메뉴의 출력에 대한 콜백.
	 */
	public void onFloatingSuccess() 
	{
		Debug.Log("P3FenvirioSDKiOSListener : onFloatingSuccess");

		// The menu is shown only while the main scene manager exists; otherwise the success is
		// only logged.
		if( P3GlobalDatas.scriptMainSceneMgr != null)
		{
			Fenvirio.FenvirioSDK.InGame.showFloatingMenu();
		}
	}
	
	public void onFloatingFailure()
	{
		Debug.Log("P3FenvirioSDKiOSListener : onFloatingFailure");
	}

	/// <summary>
	/// Not declared in FenvirioSDKiOSInterface; it only logs.
	/// </summary>
	public void closeBannerModalViewController(string orientation) 
	{
		Debug.Log("FenvirioSDKiOSSampleListener : closeModalViewController");
		Debug.Log("orientation : " + orientation);
	}


	public void onPaySuccess(string payInfo) 
	{
		Debug.Log("P3FenvirioSDKiOSListener : onPaySuccess");
		Debug.Log("payInfo : " + payInfo);
		// Payment results are passed unparsed to the billing singleton.
		P3InAppBillingMgr.Instance.onPaySuccess(payInfo);
	}
	
	public void onPayFailed(string error) 
	{
		Debug.Log("P3FenvirioSDKiOSListener : onPayFailed");
		Debug.Log("error : " + error);
		P3InAppBillingMgr.Instance.onPayFailed(error);
	}

	public void onPushApnsSuccess(string pushToken) 
	{
		Debug.Log("P3FenvirioSDKiOSListener : onPushApnsSuccess");
        Debug.Log("pushToken : " + pushToken);
		// The token is stored in the shared Push field; no other action follows.
		Fenvirio.FenvirioSDK.Push.pushToken = pushToken;
	  
	}

	
	public void onPushReceive(string data) 
	{
		Debug.Log("P3FenvirioSDKiOSListener : onPushReceive");
        Debug.Log("data : " + data);
	}

	public void onChangeLanguageSuccess() {
		
		Debug.Log("P3FenvirioSDKiOSListener : onChangeLanguageSuccess");
		// After a language change the floating menu is hidden, initialized again with (0, 400),
		// and its info requested again, in that order.
		Fenvirio.FenvirioSDK.InGame.hideFloatingMenu();
		Fenvirio.FenvirioSDK.InGame.initializeFloatingMenu(0, 400);
		Fenvirio.FenvirioSDK.InGame.requestFloatingMenuInfo();
	}

	/** @brief FenvirioSDK.Auth.initAuth()에 대한 콜백.
	 *  @brief 이 함수에서 인증 여부를 체크한다.
	 */
	public void onAuthInitSuccess(string result) 
	{
		Debug.Log ("P3FenvirioSDKiOSListener : onAuthInitSuccess");
        Debug.Log("result : " + result.ToString());

		// Expects at least two comma-separated fields, e.g. "YES,NO" gives isGuest true and
		// isFenvirio false. With no comma, indexing [1] throws. The match is exact and
		// case-sensitive, so "yes" counts as false.
		string[] tokens = result.Split(',');

		if(tokens[0].ToString() == "YES")
		{
			Fenvirio.FenvirioSDK.Auth.isGuest = true;
		}
		else
		{
			Fenvirio.FenvirioSDK.Auth.isGuest = false;
		}

		if(tokens[1].ToString() == "YES")
		{
			Fenvirio.FenvirioSDK.Auth.isFenvirio = true;
		}
		else
		{
			Fenvirio.FenvirioSDK.Auth.isFenvirio = false;
		}

		//	인증이 되었다면 로그인 자동 진행.
		if(Fenvirio.FenvirioSDK.Auth.IsLogin)
		{
			Debug.Log("P3FenvirioSDKiOSListener.FenvirioSDK.Auth.IsLogin. UserType : " + Fenvirio.FenvirioSDK.Auth.requestLoginInfo());

			// In the logged-in branch, a present login scene manager means certification is
			// checked; otherwise the raw result string goes out as an account change request.
			if( P3GlobalDatas.scriptLoginSceneMgr != null)
			{
				Fenvirio.FenvirioSDK.Auth.checkCertification();
			}
			else	// 계정 변경의 경우.
			{
				P3GlobalEventMgr.Instance.NSend_ReqAccountChange( result );
			}
		}	
		else
		{
			if( P3GlobalDatas.scriptLoginSceneMgr != null)
			{
				// Not logged in: the parsed flags, read back from the Auth statics, go to the
				// login scene.
				P3GlobalDatas.scriptLoginSceneMgr.onFenvirioInitAuthSuccess( Fenvirio.FenvirioSDK.Auth.isGuest, Fenvirio.FenvirioSDK.Auth.isFenvirio );
			}
		}
	}

	public void onAuthInitFailed() 
	{
		Debug.Log ("P3FenvirioSDKiOSListener : onAuthInitFailed");
		
		//인증 실패
		if( P3GlobalDatas.scriptLoginSceneMgr != null)
		{
			// A fixed message is passed, since this callback receives no text.
			P3GlobalDatas.scriptLoginSceneMgr.onFenvirioInitAuthFailed( "AuthInitFail" );
		}
	}
}

/// <summary>
/// Not tied to FenvirioSDKiOSInterface, and its callback names differ from the iOS ones
/// (onLogoutSuccess, onInitAuthSuccess, onInitAuthFailed). It neither reads nor writes Auth.IsLogin
/// or LoginType.
/// </summary>
public class FenvirioAndroidAuthListener : MonoBehaviour {

	public FenvirioAndroidAuthListener() 
	{
	}

    void Awake() 
	{
		// Keeps the listener alive across scene loads, so callbacks still find their receiver
		// after a scene change.
		DontDestroyOnLoad(gameObject);
	}


	/*
     *  @brief 로그인에 대한 콜백.
     */
	public void onLoginSuccess(string tokenJson) 
	{
		Debug.Log("FenvirioAndroidAuthListener.onLoginSuccess : " + tokenJson );

		if(P3GlobalDatas.scriptLoginSceneMgr != null)
		{
			P3GlobalDatas.scriptLoginSceneMgr.onFenvirioLoginSuccess( tokenJson );
		}

		string strUserNo = AndroidAuthManager.getInstance().getUserNo();
		// After forwarding, the in-game manager is logged in with the user number passed as both
		// arguments.
		FenvirioAndroidInGameSPManager.getInstance().login(strUserNo, strUserNo);
	}

	
	
	/*
     * @brief 로그아웃에 대한 콜백
     */
	public void onLogoutSuccess(string message) 
	{
		Debug.Log("FenvirioAndroidAuthListener.onLogoutSuccess : " + message );
		
		if(P3GlobalDatas.scriptLoginSceneMgr != null)
		{
			P3GlobalDatas.scriptLoginSceneMgr.bFenvirioLoginRunning = false;
		}

		// The in-game manager logout runs whether or not the login scene manager exists.
		FenvirioAndroidInGameSPManager.getInstance().logout();
	}

	/*
     * @brief 실패에 대한 콜백
     */
	public void onFailure(string resultCode) 
	{
		Debug.Log("FenvirioAndroidAuthListener.onFailure : " + resultCode );

		if(P3GlobalDatas.scriptLoginSceneMgr != null)
		{
			P3GlobalDatas.scriptLoginSceneMgr.bFenvirioLoginRunning = false;
		}

		int iResultCode = 0;

		// Only code 1 reaches onFenvirioFailure here; unlike the iOS listener, 0 is ignored with
		// codes 2 to 4.
		if (int.TryParse (resultCode, out iResultCode))
		{
			switch( iResultCode )
			{
			case 1:
				if(P3GlobalDatas.scriptLoginSceneMgr != null)
				{
					P3GlobalDatas.scriptLoginSceneMgr.onFenvirioFailure(iResultCode);
				}
				break;
			case 2:
			case 3:
			case 4:
				break;
			}
		}
	}



	/*
     * @brief 로그인 이후 App 재시작에 대한 콜백.
     * @brief 다시 로그인을 시도
     */
	public void onReboot(string tokenJson) 
	{
		Debug.Log("FenvirioAndroidAuthListener.onReboot :" + tokenJson);
		Debug.Log("FenvirioAndroidAuthListener.onReboot. UserType : " + AndroidAuthManager.getInstance().getUserType());

		// Unlike the iOS onReboot, this forwards directly as a login success or account change and
		// does not call initAuth.
		if( P3GlobalDatas.scriptLoginSceneMgr != null)
		{
			P3GlobalDatas.scriptLoginSceneMgr.onFenvirioLoginSuccess(tokenJson);
		}
		else // 로그 아웃 후 재 로그인의 경우.
		{
			P3GlobalEventMgr.Instance.NSend_ReqAccountChange( tokenJson );
		}
	}




	/*
	 *  @brief Auth 초기화 정상.
	 * */
	public void onInitAuthSuccess(string splitBoolean) 
	{
		Debug.Log("FenvirioAndroidAuthListener.onInitAuthSuccess :" + splitBoolean);

		bool isGuest = false;
		bool isFenvirio = false;

		// Needs at least two comma-separated fields, and indexing [1] throws without a comma. The
		// match is exact lower-case "true": "true,false" gives isGuest true and isFenvirio false,
		// while "True" counts as false. The results are kept in locals and not stored in the Auth
		// statics.
		string[] tokens = splitBoolean.Split(',');
		if(tokens[0].Equals("true"))
		{
			isGuest = true;
		}
		else
		{
			isGuest = false;
		}
		
		if(tokens[1].Equals("true"))
		{
			isFenvirio = true;
		}
		else
		{
			isFenvirio = false;
		}

		if( P3GlobalDatas.scriptLoginSceneMgr != null)
		{
			P3GlobalDatas.scriptLoginSceneMgr.onFenvirioInitAuthSuccess(isGuest, isFenvirio);
		}
	}



	/*
	 *  @brief Auth 초기화 에러.
	 * */
	public void onInitAuthFailed(string message) 
	{
		Debug.Log("FenvirioAndroidAuthListener.onInitAuthFailed :" + message);
		if( P3GlobalDatas.scriptLoginSceneMgr != null)
		{
			// The native message is forwarded as received.
			P3GlobalDatas.scriptLoginSceneMgr.onFenvirioInitAuthFailed(message);
		}
	}
}
