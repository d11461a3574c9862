// Plain stand-in for the unity-webview plug-in's WebViewObject: it logs each call and keeps the
// page it loaded (file:// and loopback http:// only, as WWW) and its visibility, which `tree`
// prints. `send OBJECT Call MESSAGE` is the page calling Unity: a message that the page sends
// (Unity.call('MESSAGE') in its text) reaches the callback given to Init.
using System;
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
	public delegate void Callback(string message);

	Callback callback;
	string url, page;
	bool visible;

	public void Init(Callback cb, bool transparent)
	{
		Debug.Log("WebViewObject.Init(transparent " + transparent + ")");
		callback = cb;
	}

	public void SetMargins(int left, int top, int right, int bottom)
	{
		Debug.Log("WebViewObject.SetMargins(" + left + ", " + top + ", " + right + ", " + bottom + ")");
	}

	public void LoadURL(string url)
	{
		WWW www = new WWW(url);
		this.url = url;
		page = www.error == null ? www.text : null;
		Debug.Log("WebViewObject.LoadURL(" + url + ")" + (www.error == null ? "" : ": " + www.error));
	}

	public void SetVisibility(bool v)
	{
		Debug.Log("WebViewObject.SetVisibility(" + v + ")");
		visible = v;
	}

	public void EvaluateJS(string js)
	{
		Debug.Log("WebViewObject.EvaluateJS(" + js.Length + " characters)");
	}

	void Call(string message)
	{
		if (visible && page != null && page.Contains("Unity.call('" + message + "')"))
			callback(message);
		else
			Debug.Log("WebViewObject: the page shown sends no " + message);
	}

	internal override string State()
	{
		return url == null ? null : "url=" + url + (visible ? " visible" : " hidden");
	}
}
