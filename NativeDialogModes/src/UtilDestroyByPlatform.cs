/*
 * Destroys its GameObject in Awake on any platform other than the one chosen in the inspector.
 */
using UnityEngine;

public class UtilDestroyByPlatform : MonoBehaviour 
{
	public RuntimePlatform myRuntimePlatform = RuntimePlatform.Android;
	
	// Use this for initialization
	void Awake () 
	{
		if( myRuntimePlatform != Application.platform )
		{
			Debug.Log("UtilDestroyByPlatform. Destroy " + gameObject.name);
			Destroy(gameObject);
		}
	}
}
