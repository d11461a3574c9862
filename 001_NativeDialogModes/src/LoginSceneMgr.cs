using UnityEngine;

/// <summary>
/// The login scene: it follows the SDK's sign-in, which the SDK listeners report to it.
/// </summary>
public class LoginSceneMgr : MonoBehaviour
{
	public bool bFenvirioLoginRunning;
	public string strLoginToken;

	void Awake()
	{
		P3GlobalDatas.scriptLoginSceneMgr = this;
	}

	public void onFenvirioInitAuthSuccess(bool isGuest, bool isFenvirio)
	{
		Debug.Log("LoginSceneMgr.onFenvirioInitAuthSuccess guest " + isGuest + ", Fenvirio " + isFenvirio);
	}

	public void onFenvirioInitAuthFailed(string message)
	{
		Debug.Log("LoginSceneMgr.onFenvirioInitAuthFailed " + message);
	}

	public void onFenvirioLoginSuccess(string token)
	{
		Debug.Log("LoginSceneMgr.onFenvirioLoginSuccess " + token);
		bFenvirioLoginRunning = false;
		strLoginToken = token;
	}

	public void onFenvirioFailure(int code)
	{
		Debug.Log("LoginSceneMgr.onFenvirioFailure " + code);
	}

	public void onClosedAgreement()
	{
		Debug.Log("LoginSceneMgr.onClosedAgreement");
	}
}
