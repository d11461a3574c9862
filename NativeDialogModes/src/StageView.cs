using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The stage's view: it runs its queued actions in turn, each after its parameter's time. An action
/// calls its function on its target object, or with no function, its state's step on its action object.
/// </summary>
public class StageView : MonoBehaviour
{
	Queue<StageViewItem> _items = new Queue<StageViewItem>();
	StageViewItem _currentItem;
	float _fRunTime;

	public void AddAction(StageViewItemState state, GameObject actionObj, string func, GameObject target)
	{
		AddAction(state, actionObj, func, target, new StageParametas());
	}

	public void AddAction(StageViewItemState state, GameObject actionObj, string func, GameObject target, StageParametas param)
	{
		StageViewItem item = new StageViewItem();
		item.State = state;
		item.ActionObject = actionObj;
		item._targetFunc = func;
		item._targetObject = target;
		item.Param = param;
		_items.Enqueue(item);
	}

	void Update()
	{
		if (_currentItem == null)
		{
			if (_items.Count == 0)
				return;
			_currentItem = _items.Dequeue();
			_fRunTime = Time.time + _currentItem.Param.time;
		}
		if (Time.time < _fRunTime)
			return;

		StageViewItem item = _currentItem;
		_currentItem = null;
		if (string.IsNullOrEmpty(item._targetFunc))
			item.ActionObject.SendMessage(item.State.ToString());
		else
			item._targetObject.SendMessage(item._targetFunc);
	}
}
