/*
 * Sample menu scene. On start it attaches a sample listener to the SDK manager's event listener
 * component, and on each GUI pass it draws buttons that either call SDK entry points or load the
 * other sample scenes.
 */
using UnityEngine;
using Actoz.ActozSDK;


public class Home : MonoBehaviour
{
	
	// Use this for initialization
	void Start()
	{
        Debug.Log("Setting - Start()");
        

        // Requires ActozSDKiOSManager.instance to exist in the scene and to carry an
        // ActozSDKiOSEventListener component.
        ActozSDKiOSEventListener listener = ActozSDKiOSManager.instance.gameObject.GetComponent<ActozSDKiOSEventListener>();
       
        listener.setListener(new ActozSDKiOSSampleListener());
    }
	
	// Update is called once per frame
	void Update()
	{
	}

	void OnGUI()
	{
		int buttonWidth = 140;
		int buttonHeight = 40;
		
		
		int interVal = buttonWidth + 30;
		int vertcalGap = 50;

		
		int left = 10;
		int top = 10;
		
		if (GUI.Button(new Rect(left, top, 300, buttonHeight), "Setting"))
		{
            Actoz.ActozSDK.Setting.showSetting("1","데모(세로)","YOUR_APP_ID","YOUR_FACEBOOK_APP_ID","YOUR_GOOGLE_CLIENT_ID.apps.googleusercontent.com");
		}
        top += vertcalGap;
		if (GUI.Button(new Rect(left, top, buttonWidth, buttonHeight), "initCore"))
		{
            Actoz.ActozSDK.Core.initCore();
		}
		top += vertcalGap;

        if (GUI.Button(new Rect(left, top, buttonWidth, buttonHeight), "Auth"))
		{
            Application.LoadLevel("AuthSample");
		}
		top += vertcalGap;

		if (GUI.Button(new Rect(left, top, buttonWidth, buttonHeight), "In Game Service"))
		{
            Application.LoadLevel("InGameSample");
		}
		top += vertcalGap;

		
		if (GUI.Button(new Rect(left, top, buttonWidth, buttonHeight), "Pay"))
		{
            Application.LoadLevel("PaySample");
        }
		
		// Resetting top and then adding one gap starts a second column at x = 170 (140 + 30),
		// aligned with the initCore row at y = 60.
		top = 10;
        top += vertcalGap;

		if (GUI.Button(new Rect(interVal, top, buttonWidth, buttonHeight), "Push"))
		{
            Application.LoadLevel("PushSample");
		}
		
		
	}
}
