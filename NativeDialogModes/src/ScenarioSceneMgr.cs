using UnityEngine;

public class ScenarioSceneMgr : MonoBehaviour 
{
	// Use this for initialization
	void Start () {
        // Loads the data tables from the asset bundle when this scene starts.
        P3TableMgr.Instance.InitTablesFromBundle();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
