using UnityEngine;

/// <summary>
/// The tutorial panel. It is hidden until a scene shows it.
/// </summary>
public class PanelTutorialMgr : MonoBehaviour
{
	static PanelTutorialMgr instance;

	public static PanelTutorialMgr Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_PanelTutorialMgr";
				instance = go.AddComponent(typeof(PanelTutorialMgr)) as PanelTutorialMgr;
				DontDestroyOnLoad(go);
				go.SetActive(false);
			}

			return instance;
		}
	}
}
