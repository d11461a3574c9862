// Replacement for NGUI's EventDelegate: it calls its target's method by name, or a callback.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
	public delegate void Callback();

	public MonoBehaviour target;
	public string methodName;
	public bool oneShot;
	readonly Callback callback;

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		this.target = target;
		this.methodName = methodName;
	}

	public EventDelegate(Callback call)
	{
		callback = call;
	}

	/// <summary>
	/// Returns nothing in this stub, unlike NGUI, whose Execute returns whether a call was made.
	/// </summary>
	public void Execute()
	{
		if (callback != null)
			callback();
		else if (target != null)
			UnityHost.Call(target, methodName, null);
	}

	public static void Execute(List<EventDelegate> list)
	{
		if (list == null)
			return;
		foreach (EventDelegate del in list.ToArray())
		{
			del.Execute();
			if (del.oneShot)
				list.Remove(del);
		}
	}
}
