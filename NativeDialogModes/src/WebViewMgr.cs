/*
 * Shows a full-screen web view of P3Settings.strNewsPageUrl and reacts when the page sends
 * CloseWebView. ActiveWebView turns on a collider and starts InitWebView by name. The page is only
 * loaded and shown on iOS, Android and macOS. Closing the view hides both the view and the
 * collider.
 */
using UnityEngine;
using System.Collections;

public class WebViewMgr : MonoBehaviour {

	public WebViewObject webViewObject;
    public GameObject goCollider;

	private bool IsClickButton;

	private string Url = P3Settings.strNewsPageUrl;
	
    IEnumerator InitWebView()
    {
        webViewObject.Init((msg) =>
        {
            Debug.Log(string.Format("CallFromJS[{0}]", msg));
			if(msg == "CloseWebView")
			{
				HideWebView();

				// IsClickButton is set by OnClick_HelpWeb and cleared here. The attendance and
				// daily-notice steps run only when the view was not opened from the help button.
				if(IsClickButton == false)
				{
					P3GameMgr.Instance.bFirstAttendance = false;
					
					if((P3GlobalDatas._bTodayShowedNotice == false) && ((bool)P3GameMgr.Instance.bEventNoticeOneDay == false))
					{
						P3GlobalDatas._bTodayShowedNotice = true;
						P3GlobalDatas.scriptMainSceneMgr.scriptUIEventNotice.CoroutineNotice();
					}
				}
				else
				{
					IsClickButton = false;
				}
			}
        }, true);
		
		webViewObject.SetMargins(0, 0, 0, 0);

		switch(Application.platform)
		{
		case RuntimePlatform.IPhonePlayer:
		case RuntimePlatform.Android:
		case RuntimePlatform.OSXEditor:
		case RuntimePlatform.OSXPlayer:
			webViewObject.LoadURL(Url);
			// The view is made visible only after a separate WWW download of the same URL
			// finishes.
			WWW www = new WWW(Url);
			yield return www;
			webViewObject.SetVisibility(true);
			if(Application.platform != RuntimePlatform.Android)
			{
				// Off Android, the page gets a window.Unity.call bridge that sends a message by
				// loading an iframe with a unity: address.
				webViewObject.EvaluateJS("window.addEventListener('load', function() {" +
								"\twindow.Unity = {" +
								"\t\tcall:function(msg) {" +
								"\t\t\tvar iframe = document.createElement('IFRAME');" +
                				"\t\t\tiframe.setAttribute('src', 'unity:' + msg);" +
                				"\t\t\tdocument.documentElement.appendChild(iframe);" +
                				"\t\t\tiframe.parentNode.removeChild(iframe);" +
								"\t\t\tiframe = null;" +
								"\t\t}" +
								"\t}}, false);");
			}
			break;
		}
    }

	public void OnClick_HelpWeb()
	{	
		IsClickButton = true;	     

		Debug.Log("OnClick_HelpWeb");
		ActiveWebView();
	}

	private void HideWebView()
	{
		webViewObject.SetVisibility(false);
        goCollider.SetActive(false);
	}
	
	public void ActiveWebView()
	{	
		goCollider.SetActive(true);
	    StartCoroutine("InitWebView");	    
	}
}
