/// <summary>
/// The addresses the game reaches, pointed at this machine: the game server that Photon connects
/// to, and the news page that WebViewMgr shows (shipped in Resources/WebView).
/// </summary>
public static class P3Settings
{
	public static string strGameServerAddress = "localhost:5055";
	public static string strNewsPageUrl = new System.Uri(System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources", "WebView", "news.html")).AbsoluteUri;
	// Where the event banners' images are (shipped in Resources/Event).
	public static string strEventImageUrl = new System.Uri(System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources", "Event") + "/").AbsoluteUri;
}
