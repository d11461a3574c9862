/*
 * Test screen for in-game SDK features. Each OnGUI pass lays out rows of buttons for full banners,
 * web views, agreements and the floating menu, and each button calls one InGame method directly.
 * Rows are grouped under text labels. A running top offset moves down row by row, and each label
 * is placed a few pixels above the row it heads.
 */
using UnityEngine;
using Actoz.ActozSDK;


public class InGameSample : MonoBehaviour 
{
	void Start()
	{

	}
	
	void Update()
	{
	}
	
	
	public static bool UnityPause = false;
	
	
	void OnGUI()
	{

		// Every size and offset below is multiplied by division, so changing it scales the whole
		// layout; at 1 the values are used as written.
		int division = 1;
		
		
		int buttonWidth = 80 * division;
		int buttonHeight = 30 * division;
		
		int interVal = 90 * division;
		int vertcalGap = 50 * division;
		
		int left = 10 * division;
		int top = 10 * division;
		
		
		if (GUI.Button(new Rect(left, top, buttonWidth, buttonHeight), "Quit"))
		{
			Application.LoadLevel("HomeSample");
			
		}
		
		top += vertcalGap;

		// Drawn at y = 40, just above the banner row, which starts at top = 60 after the Quit row.
		GUI.Label (new Rect(10, vertcalGap - 10, 250, 20), "------------------ Full Banner ----------------");
		
		if (GUI.Button(new Rect(left, top, buttonWidth, buttonHeight), "Banner(F)"))
        {
            Actoz.ActozSDK.InGame.showFullBanner("F");
			
		}
		
		if (GUI.Button(new Rect(left + 90*division, top, buttonWidth, buttonHeight), "Banner(F2)"))
        {
            Actoz.ActozSDK.InGame.showFullBanner("F2");
        }
		
		if (GUI.Button(new Rect(left + 180*division, top, buttonWidth, buttonHeight), "Banner(F3)"))
        {
            Actoz.ActozSDK.InGame.showFullBanner("F3");
		}
		
		top += vertcalGap;

		// With top now 110, this label sits at y = 93. The five buttons below get widths 50, 50,
		// 70, 60 and 40 at x = 10, 70, 130, 210 and 280, so each one ends before the next begins.
		GUI.Label (new Rect(10, top - 17, 250, 20), "------------------ WebView ----------------");
		
		if (GUI.Button(new Rect(left, top, buttonWidth - 30*division, buttonHeight), "Event"))
        {
            Actoz.ActozSDK.InGame.showEventWebView("http://naver.com");
        }
		
		if (GUI.Button(new Rect(left + 60*division, top, buttonWidth - 30*division, buttonHeight), "Notice"))
		{
            Actoz.ActozSDK.InGame.showNoticeWebView();
		}
		
		if (GUI.Button(new Rect(left + 120*division, top, buttonWidth - 10*division, buttonHeight), "Customer"))
		{
            Actoz.ActozSDK.InGame.showCustomerWebView("http://google.com", "Customer Title");
		}
		
		if (GUI.Button(new Rect(left + 200*division, top, buttonWidth - 20*division, buttonHeight), "Coupon"))
		{
            Actoz.ActozSDK.InGame.showCouponWebView();
		}
		
		if (GUI.Button(new Rect(left + 270*division, top, buttonWidth - 40*division, buttonHeight), "VIP"))
		{
            Actoz.ActozSDK.InGame.showVipWebView();
		}
		
		top += vertcalGap;
		
		// The agreement row is raised 13 pixels to y = 147, and the next step adds only 37, which
		// places the floating row at y = 197.
		if (GUI.Button(new Rect(left, top - 13, buttonWidth, buttonHeight), "Agreement"))
		{
            Actoz.ActozSDK.InGame.showAgreement();
		}
		
		if (GUI.Button(new Rect(left + 100*division, top - 13, buttonWidth + 50*division, buttonHeight), "Remove Agreement"))
		{
            Actoz.ActozSDK.InGame.removeAgreementInfo();
		}

		top += vertcalGap - 13;
		
		GUI.Label (new Rect(10, top - 17, 250, 20), "------------------ Floating ----------------");
		
		
		
		if (GUI.Button(new Rect(left, top, buttonWidth - 10*division, buttonHeight), "Left Init"))
		{
            // The first argument is 0 for the Left Init button and 1 for Right Init; the second
            // argument is 100 for both.
            Actoz.ActozSDK.InGame.initializeFloatingMenu(0,100);
		}
		
		if (GUI.Button(new Rect(left + 80*division, top, buttonWidth - 10*division, buttonHeight), "Right Init"))
		{
            Actoz.ActozSDK.InGame.initializeFloatingMenu(1, 100);
		}
		
		
		if (GUI.Button(new Rect(left + 160*division, top, buttonWidth - 10*division, buttonHeight), "Show"))
		{
            Actoz.ActozSDK.InGame.showFloatingMenu();
		}
		
		if (GUI.Button(new Rect(left + 240*division, top, buttonWidth - 10*division, buttonHeight), "Hide"))
		{
            Actoz.ActozSDK.InGame.hideFloatingMenu();
		}
		
		
		top += vertcalGap - 13;
		
		if (GUI.Button(new Rect(left, top, buttonWidth - 10*division, buttonHeight), "reFresh"))
		{
            Actoz.ActozSDK.InGame.requestFloatingMenuInfo();
		}
		
	}	
	
}
