using System.IO;
using UnityEngine;
using dralelor;
using ExitGames.Client.Photon;

/// <summary>
/// The login scene: it asks the SDK to start its auth and follows the sign-in that the SDK
/// listeners report to it, then logs in to the game server with the SDK's token and loads the main
/// scene.
/// </summary>
public class LoginSceneMgr : MonoBehaviour
{
	public bool bFenvirioLoginRunning;
	public string strLoginToken;

	void Awake()
	{
		P3GlobalDatas.scriptLoginSceneMgr = this;
	}

	void OnEnable()
	{
		P3NetworkMgr.Instance.SetNetworkObject(eNetworkObjectType.LoginScene, RecvEvent);
	}

	void OnDisable()
	{
		P3NetworkMgr.Instance.SetNetworkObject(eNetworkObjectType.LoginScene, null);
	}

	void Start()
	{
		Fenvirio.FenvirioSDK.Auth.initAuth();
	}

	// The SDK's sign-in screen.
	void SignIn()
	{
		bFenvirioLoginRunning = true;
		Fenvirio.FenvirioSDK.Auth.checkCertification();
	}

	void ShowLoginFailed(string msg)
	{
		P3GlobalEventMgr.Instance.ShowNetworkErrorMessage(Util.NSL("로그인 실패"), msg);
	}

	public void onFenvirioInitAuthSuccess(bool isGuest, bool isFenvirio)
	{
		Debug.Log("LoginSceneMgr.onFenvirioInitAuthSuccess guest " + isGuest + ", Fenvirio " + isFenvirio);
		SignIn();
	}

	public void onFenvirioInitAuthFailed(string message)
	{
		Debug.Log("LoginSceneMgr.onFenvirioInitAuthFailed " + message);
		ShowLoginFailed(message);
	}

	public void onFenvirioLoginSuccess(string token)
	{
		Debug.Log("LoginSceneMgr.onFenvirioLoginSuccess " + token);
		bFenvirioLoginRunning = false;
		strLoginToken = token;
		P3NetworkMgr.Instance.controller.ReqPlugLogin(token);
	}

	public void onFenvirioFailure(int code)
	{
		Debug.Log("LoginSceneMgr.onFenvirioFailure " + code);
		ShowLoginFailed(Util.NSL("알려지지 않은 문제가 발생했습니다.") + " (" + code + ")");
	}

	public void onClosedAgreement()
	{
		Debug.Log("LoginSceneMgr.onClosedAgreement");
		SignIn();
	}

	// The game server's answer to the login: the main scene, or the refusal and the login scene.
	public void RecvEvent(OperationResponse response)
	{
		ResUserInfo res = P3ProtoBufSerializer.Deserialize<ResUserInfo>(new MemoryStream((byte[])response.Parameters[(byte)1]));
		if (res.result == ResUserInfo.ResultCode.SUCCESS)
			PanelBorderMgr.Instance.ChangeScene("MainScene", true);
		else
			ShowLoginFailed(Util.NSL("게임서버에 로그인할 수 없습니다."));
	}
}
