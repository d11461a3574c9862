// Working replacement for LeanTween's value tweens: each runs over frames from `from` to `to`,
// after its delay, on game time or (setUseEstimatedTime) on real time, calling its callback.
using System;
using System.Collections.Generic;
using UnityEngine;

public class LTDescr
{
	public float delay;
	internal GameObject gameObject;
	internal Action<float> onUpdate;
	internal float from, to, time, start;
	internal bool useEstimatedTime;

	public LTDescr setUseEstimatedTime(bool useEstimatedTime)
	{
		this.useEstimatedTime = useEstimatedTime;
		start = LeanTween.Now(useEstimatedTime);
		return this;
	}
}

public class LeanTween : MonoBehaviour
{
	static LeanTween runner;
	readonly List<LTDescr> tweens = new List<LTDescr>();

	internal static float Now(bool useEstimatedTime)
	{
		return useEstimatedTime ? Time.realtimeSinceStartup : Time.time;
	}

	static LeanTween Runner
	{
		get
		{
			if (runner == null)
			{
				GameObject go = new GameObject("~LeanTween");
				runner = go.AddComponent<LeanTween>();
				DontDestroyOnLoad(go);
			}
			return runner;
		}
	}

	public static LTDescr value(GameObject gameObject, Action<float> callOnUpdate, float from, float to, float time)
	{
		LTDescr tween = new LTDescr { gameObject = gameObject, onUpdate = callOnUpdate, from = from, to = to, time = time, start = Now(false) };
		Runner.tweens.Add(tween);
		return tween;
	}

	public static void cancel(GameObject gameObject)
	{
		Runner.tweens.RemoveAll(t => t.gameObject == gameObject);
	}

	void Update()
	{
		foreach (LTDescr t in tweens.ToArray())
		{
			float passed = Now(t.useEstimatedTime) - t.start - t.delay;
			if (t.gameObject == null)
				tweens.Remove(t);
			if (t.gameObject == null || passed < 0f)
				continue;
			float factor = t.time > 0f ? Mathf.Clamp01(passed / t.time) : 1f;
			t.onUpdate(Mathf.Lerp(t.from, t.to, factor));
			if (factor >= 1f)
				tweens.Remove(t);
		}
	}
}
