/*
 * Gives each listed sprite a randomly picked name from spritenames, resizes it pixel-perfect, and
 * can enlarge it by a random factor.
 */
using UnityEngine;

public class SwapTextures : MonoBehaviour
{
    public UISprite[] sprites;
	
	public string[] spritenames;
	
	public bool bRandScaleUp;
	
	private Vector3 localScale;
	
	private int iMaxCount = 0;
	
	private void Awake()
    {
		iMaxCount = spritenames.Length - 1;
    }

    private void SwapTexture()
    {
		foreach(UISprite sprite in sprites)
		{
			int iNum = Util.GetRandom(0, iMaxCount);
			
			sprite.spriteName = spritenames[iNum];
			
			sprite.MakePixelPerfect();
			
			if(bRandScaleUp)
			{
				// One factor per sprite, between 1.3 and 1.6, is applied to both x and y to keep
				// the aspect ratio, while z is set to 1.
				float fScale = UnityEngine.Random.Range(1.3f, 1.6f);
				
				localScale = sprite.transform.localScale;
				
				sprite.transform.localScale = new Vector3(localScale.x * fScale, localScale.y * fScale, 1);
			}
		}
    }
}
