/*
 * Parameter set passed with stage view actions; StageController sets only time, to 0.1.
 */
using UnityEngine;

public class StageParametas 
{
	public float time;
	public float start_per;
	public float end_per;
	
	public bool oncomplete = false;
	
	public int value; // CurrentProgress
}
