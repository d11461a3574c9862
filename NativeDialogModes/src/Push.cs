/*
 * Push test screen. Start logs an error if the SDK manager is absent. OnGUI draws buttons that
 * register for APNs and that call registerActozPush with the token the listener saved.
 */
using UnityEngine;
using Actoz.ActozSDK;


public class Push : MonoBehaviour
{
	
	// Use this for initialization
	void Start()
	{
		if (ActozSDKiOSManager.instance == null)
		{
			Debug.LogError("ActozCoreiOSManager Prefab is not found in the scene. Place the  ActozCoreiOSManager prefab in the scene first");
		}
	}
	
	// Update is called once per frame
	void Update()
	{
	}


	
	void OnGUI()
	{
		int buttonWidth = 140;
		int buttonHeight = 40;
		int left = 10;
		
		
		int top = 20;
		int vertcalGap = 50;

        // top is increased before the first button is drawn, so Quit sits at y = 70 rather than
        // 20.
        top += vertcalGap;
		if (GUI.Button(new Rect(left , top, buttonWidth , buttonHeight), "Quit"))
		{
            Application.LoadLevel("HomeSample");
        }
        top += vertcalGap;
		if (GUI.Button(new Rect(left , top, buttonWidth , buttonHeight), "Register Push"))
		{
            Actoz.ActozSDK.Push.registerApns();
        }
        top += vertcalGap;

        if (GUI.Button(new Rect(left, top, buttonWidth, buttonHeight), "Delete Push"))
		{
            Actoz.ActozSDK.Push.registerActozPush(Actoz.ActozSDK.Push.pushToken, "0");
		}
	}
}
