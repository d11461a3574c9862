using UnityEngine;

/// <summary>
/// The wanted (super boss) title: on the boss's entrance it fades in over its animation time.
/// </summary>
public class WantedTitleMgr : MonoBehaviour
{
	public UIWidget widgetTitle;
	public float fAniTime = 2f;

	void Awake()
	{
		if (widgetTitle == null)
		{
			GameObject go = new GameObject("Title");
			go.transform.parent = transform;
			widgetTitle = go.AddComponent<UIWidget>();
		}
		widgetTitle.gameObject.SetActive(false);
	}

	public float GetAniTime()
	{
		return fAniTime;
	}

	public void PlaySuperBossEnter(bool is_show)
	{
		widgetTitle.gameObject.SetActive(is_show);
		if (is_show)
		{
			widgetTitle.alpha = 0f;
			TweenAlpha.Begin(widgetTitle.gameObject, fAniTime, 1f);
		}
	}
}
