/*
 * Describes one stage view action: its state, count, acting object, row, parameters, and the
 * target object and method name.
 */
using UnityEngine;

public class StageViewItem 
{
	public StageViewItemState State;
	
	public int Count;
	
	public GameObject ActionObject;
	
	public int Row;
	
	public StageParametas Param;
	
	public GameObject _targetObject;
	
	public string _targetFunc;
}
