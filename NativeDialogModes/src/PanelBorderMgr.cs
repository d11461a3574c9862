using UnityEngine;

/// <summary>
/// The border panel around every scene: it keeps the scene's design size and changes scenes.
/// </summary>
public class PanelBorderMgr : MonoBehaviour
{
	static PanelBorderMgr instance;

	public int iSceneWidth;
	public int iSceneHeight;

	public static PanelBorderMgr Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_PanelBorderMgr";
				instance = go.AddComponent(typeof(PanelBorderMgr)) as PanelBorderMgr;
				DontDestroyOnLoad(go);
			}

			return instance;
		}
	}

	private GameObject _goInputBlocker;

	// While blocked, a screen-wide blocker lies over the scene's buttons.
	public void BlockInput(bool bBlock)
	{
		if (_goInputBlocker == null)
		{
			_goInputBlocker = new GameObject("InputBlocker");
			_goInputBlocker.transform.parent = transform;
		}
		_goInputBlocker.SetActive(bBlock);
	}

	public void SetSceneSize(int iWidth, int iHeight)
	{
		iSceneWidth = iWidth;
		iSceneHeight = iHeight;
	}

	/// <summary>
	/// Loads the scene. bFade asks for the border's fade, whose art is not part of the scripts.
	/// </summary>
	public void ChangeScene(string strSceneName, bool bFade)
	{
		Debug.Log("PanelBorderMgr.ChangeScene " + strSceneName);
		Application.LoadLevel(strSceneName);
	}
}
