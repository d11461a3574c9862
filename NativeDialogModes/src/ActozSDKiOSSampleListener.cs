/*
 * Receives callbacks from the iOS side of the SDK and turns some of them into shared state on the
 * SDK's static classes. Auth init results set Auth.isGuest and Auth.isActoz, login and reboot set
 * Auth.IsLogin and Auth.LoginType, and logout clears IsLogin. A received push token is kept in
 * Push.pushToken for later push registration calls. The remaining callbacks only write their
 * payloads to the Unity log.
 */
using UnityEngine;
using System;

public class ActozSDKiOSSampleListener : MonoBehaviour, ActozSDKiOSInterface
{
	public ActozSDKiOSSampleListener()
	{
	}
	
	public void onUnityPause(string result)
	{
		Debug.Log ("ActozSDKiOSSampleListener : onUnityPause()");
		Debug.Log ("result : " + result.ToString());
		if ( result.Equals("YES") )
		{
		}
	}
	
	// 언어 설정 후 [UnityPause] -> [onPause] -> [게임화면으로]
	public void onChangeLanguageSuccess()
	{
		Debug.Log ("ActozSDKiOSSampleListener : onChangeLanguageSuccess");
	}

	/// <summary>
	/// Expects result to hold at least two comma-separated fields: the first gives guest status and
	/// the second gives Actoz-account status, each compared against exactly "YES".
	/// </summary>
	public void onAuthInitSuccess(string result)
	{
		Debug.Log ("ActozSDKiOSSampleListener : onAuthInitSuccess");
		Debug.Log ("result : " + result.ToString());
		
		char[] delimiter = {','};
		string[] tokens;
		tokens = result.Split(delimiter);
		
		if ( tokens[0].ToString() == "YES" )
		{
			Actoz.ActozSDK.Auth.isGuest = true;
		}
		else
		{
			Actoz.ActozSDK.Auth.isGuest = false;
		}
		if ( tokens[1].ToString() == "YES" ){
			Actoz.ActozSDK.Auth.isActoz = true;
		}
		else
		{
			Actoz.ActozSDK.Auth.isActoz = false;
		}
		// Certification is requested for a guest or for a non-Actoz account, so "YES,YES" and
		// "NO,NO" both call checkCertification, while "NO,YES" does not.
		if ( Actoz.ActozSDK.Auth.isGuest == true ||  Actoz.ActozSDK.Auth.isActoz == false )
		{
			Actoz.ActozSDK.Auth.checkCertification();
		}
		
	}

	public void onAuthInitFailed()
	{
		Debug.Log ("ActozSDKiOSSampleListener : onAuthInitFailed");
	}
	
	/// <summary>
	/// The result string is not read here; the login type is taken from Auth.requestLoginInfo
	/// instead.
	/// </summary>
	public void onLoginSuccess(string result)
	{
		Debug.Log ("ActozSDKiOSSampleListener : onLoginSuccess");
		Actoz.ActozSDK.Auth.IsLogin = true;
		
		Debug.Log ("Login Type : " + Actoz.ActozSDK.Auth.requestLoginInfo().ToString());
		
		// Each branch calls requestLoginInfo again. A value of "1" through "4" sets LoginType to
		// the same number, and any other value leaves LoginType as it was.
		if(Actoz.ActozSDK.Auth.requestLoginInfo().ToString().Equals("1")){
			// 엑토즈 로그인
			Actoz.ActozSDK.Auth.LoginType = 1;
		}else if(Actoz.ActozSDK.Auth.requestLoginInfo().ToString().Equals("2")){
			// 페이스북 로그인
			Actoz.ActozSDK.Auth.LoginType = 2;
		}
		else if(Actoz.ActozSDK.Auth.requestLoginInfo().ToString().Equals("3")){
			// 게스트 로그인
			Actoz.ActozSDK.Auth.LoginType = 3;
		}
		else if(Actoz.ActozSDK.Auth.requestLoginInfo().ToString().Equals("4")){
			Actoz.ActozSDK.Auth.LoginType = 4;
		}
		
	}
	
	/// <summary>
	/// Repeats the login-type mapping of onLoginSuccess and then calls Auth.initAuth, so after a
	/// reboot the login flag and type are already set when auth is initialized again.
	/// </summary>
	public void onReboot(string data)
	{
		Debug.Log ("ActoziOSListener : onReboot");
		Debug.Log ("data : " + data.ToString());
		Actoz.ActozSDK.Auth.IsLogin = true;
		
		Debug.Log ("Login Type : " + Actoz.ActozSDK.Auth.requestLoginInfo().ToString());
		
		if(Actoz.ActozSDK.Auth.requestLoginInfo().ToString().Equals("1")){
			// 엑토즈 로그인
			Actoz.ActozSDK.Auth.LoginType = 1;
		}else if(Actoz.ActozSDK.Auth.requestLoginInfo().ToString().Equals("2")){
			// 페이스북 로그인
			Actoz.ActozSDK.Auth.LoginType = 2;
		}
		else if(Actoz.ActozSDK.Auth.requestLoginInfo().ToString().Equals("3")){
			// 게스트 로그인
			Actoz.ActozSDK.Auth.LoginType = 3;
		}
		else if(Actoz.ActozSDK.Auth.requestLoginInfo().ToString().Equals("4")){
			Actoz.ActozSDK.Auth.LoginType = 4;
		}
			
			Actoz.ActozSDK.Auth.initAuth();
	}
	
	public void onlogoutSuccess()
	{
		Debug.Log ("ActozSDKiOSSampleListener : onlogoutSuccess");
		Actoz.ActozSDK.Auth.IsLogin = false;
	}

	public void onFailure(string result)
	{
		Debug.Log ("ActozSDKiOSSampleListener : onFailure");
		Debug.Log ("result : " + result);
	}

	public void onAgreementClosed(string orientation)
	{
		Debug.Log ("ActozSDKiOSSampleListener : onAgreementClosed");
		Debug.Log ("orientation : " + orientation);
	}
	
	public void onWebViewClosed(string orientation)
	{
		Debug.Log ("ActozSDKiOSSampleListener : onWebViewClosed");
		Debug.Log ("orientation : " + orientation);
		
	}
	
	public void onBannerClick(string json)
	{
		Debug.Log ("ActozSDKiOSSampleListener : onBannerClick");
		Debug.Log ("json : " + json);
	}

	public void onFloatingSuccess()
	{
		Debug.Log ("ActozSDKiOSSampleListener : onFloatingSuccess");
	}
	
	public void onFloatingFailure()
	{
		Debug.Log ("ActozSDKiOSSampleListener : onFloatingFailure");
	}

	public void closeBannerModalViewController(string orientation)
	{

		Debug.Log ("ActozSDKiOSSampleListener : closeModalViewController");
		Debug.Log ("orientation : " + orientation);

	}
	
	public void onPaySuccess(string payInfo)
	{
		Debug.Log ("ActozSDKiOSSampleListener : onPaySuccess");
		Debug.Log ("payInfo : " + payInfo);
	}
	
	public void onPayFailed(string error)
	{
		Debug.Log ("ActozSDKiOSSampleListener : onPayFailed");
		Debug.Log ("error : " + error);
	}

	/// <summary>
	/// The token stored here is the value the Delete Push button in the push sample later passes to
	/// registerActozPush.
	/// </summary>
	public void onPushApnsSuccess(string pushToken)
	{
		Debug.Log ("ActozSDKiOSSampleListener : onPushApnsSuccess");
		Debug.Log ("pushToken : " + pushToken);
		
		Actoz.ActozSDK.Push.pushToken = pushToken;
		
	}

	public void onPushReceive(string data)
	{
		Debug.Log ("ActozSDKiOSSampleListener : onPushReceive");
		Debug.Log ("data : " + data);
	}

}
