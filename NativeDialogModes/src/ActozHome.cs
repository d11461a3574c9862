using UnityEngine;
using Actoz.ActozSDK;


public class ActozHome : MonoBehaviour
{
	
	// Use this for initialization
	void Start()
	{
        // Android core init runs before the sample scene loads.
        AndroidCoreManager.getInstance().init();
        
		Application.LoadLevel("InGameSPSample"); 
	}
	
	// Update is called once per frame
	void Update()
	{
	}
}
