/*
 * Cycles this object's UISprite through spritenames, advancing one name per 0.1 seconds of
 * accumulated frame time and wrapping after the last.
 */
using UnityEngine;

public class SpriteSwapTexture : MonoBehaviour
{
    private UISprite sprite;

    public string[] spritenames;

    private float fSwapTime = 0.1f;

    private float fdelta;

    private int iCount = 0;

    private int iMaxCount = 0;

    private void Awake()
    {
        sprite = GetComponent<UISprite>();

		iMaxCount = spritenames.Length - 1;
	
		// With three names iMaxCount is 2, so the cycle starts at index 1, not 0.
		if(iMaxCount > 1)
		{
			iCount = iCount + 1;
		}
    }

    private void Update()
    {
        fdelta = fdelta + Time.deltaTime;

        if(fdelta >= fSwapTime)
		{
			Mathf.Clamp(iCount, 0, iMaxCount);
			
			sprite.spriteName = spritenames[iCount];

			if(iCount >= iMaxCount)
			{
				iCount = 0;
			}
			else
			{
				iCount = iCount + 1;
			}

			fdelta = 0.0f;
		}
    }
}
