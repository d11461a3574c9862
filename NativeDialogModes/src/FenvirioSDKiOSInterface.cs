/// <summary>
/// Implemented by P3FenvirioSDKiOSListener. Every callback carrying data receives it as one string
/// that the implementer parses.
/// </summary>
public interface FenvirioSDKiOSInterface
{
	void onUnityPause(string val);
	void onChangeLanguageSuccess();
    void onAuthInitSuccess(string result);
    void onAuthInitFailed();
    void onLoginSuccess(string result);
    void onReboot(string result);
	void onlogoutSuccess();
	void onFailure(string result);

    void onAgreementClosed(string orientation);
	void onWebViewClosed(string orientation);
	void onBannerClick(string json);
	void onFloatingSuccess();
	void onFloatingFailure();

	void onPaySuccess(string payInfo);
	void onPayFailed(string error);

	void onPushApnsSuccess(string pushToken);
	void onPushReceive(string data);
}
