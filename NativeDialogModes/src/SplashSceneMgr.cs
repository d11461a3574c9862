/*
 * Plays a sequence of splash images and then loads the login scene. Awake hides every image. Each
 * image fades in over one second, holds for two, and fades out over one second, and the finished
 * fade-out advances to the next image. A screen tap advances at once.
 */
using UnityEngine;


public class SplashSceneMgr : MonoBehaviour
{
    public UITexture[] aTextureSplash;

    private UITexture _currentTexture = null;
    private int _iIndex = -1;



    void Awake()
    {
        PanelBorderMgr.Instance.SetSceneSize(1024, 1280);

        for (int i = 0; i < aTextureSplash.Length; ++i)
        {
            if (aTextureSplash[i] != null)
                aTextureSplash[i].alpha = 0.0f;
        }
    }

    // Use this for initialization
    void Start()
    {
        ChangeNextSplash();
    }


    private void ChangeNextSplash()
    {
        if (_currentTexture != null)
            _currentTexture.gameObject.SetActive(false);


        // The index starts at -1 so the first call shows image 0; with an empty array the first
        // call goes straight to the login scene.
        ++_iIndex;
        if (_iIndex >= aTextureSplash.Length)
        {
            PanelBorderMgr.Instance.ChangeScene("LoginScene", true);

            return;
        }

        _currentTexture = aTextureSplash[_iIndex];

        OnFadeInStart();
    }


    private void OnFadeInStart()
    {
        _currentTexture.alpha = 0.0f;

        TweenAlpha tweenAlpha = TweenAlpha.Begin(_currentTexture.gameObject, 1.0f, 1.0f);
        tweenAlpha.eventReceiver = gameObject;
        tweenAlpha.callWhenFinished = "OnFadeInComplete";
    }

    private void OnFadeInComplete()
    {
		TweenAlpha tweenAlpha = TweenAlpha.Begin(_currentTexture.gameObject, 1.0f, 0.0f);
        tweenAlpha.delay = 2.0f;
		tweenAlpha.eventReceiver = gameObject;
		tweenAlpha.callWhenFinished = "OnFadeOutComplete";
    }

    private void OnFadeOutComplete()
    {
        ChangeNextSplash();
    }


    public void OnClicked_Screen()
    {
        ChangeNextSplash();
    }
}
