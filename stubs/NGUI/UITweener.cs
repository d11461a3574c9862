// Replacement for NGUI's tweens: they run over frames and at the end call eventReceiver's
// callWhenFinished, then onFinished.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method
	{
		Linear,
		EaseIn,
		EaseOut,
		EaseInOut,
		BounceIn,
		BounceOut,
	}

	public Method method = Method.Linear;
	public float delay;
	public float duration = 1f;
	public GameObject eventReceiver;
	public string callWhenFinished;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	bool mStarted;
	float startTime;

	public static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>() ?? go.AddComponent<T>();
		comp.mStarted = false;
		comp.duration = duration;
		comp.eventReceiver = null;
		comp.callWhenFinished = null;
		comp.onFinished.Clear();
		comp.enabled = true;
		return comp;
	}

	/// <summary>
	/// Each tween runs once on game time, so timeScale slows it; NGUI's tweens can also loop or
	/// ping-pong, and by default they ignore timeScale.
	/// </summary>
	void Update()
	{
		if (!mStarted)
		{
			mStarted = true;
			startTime = Time.time + delay;
		}
		if (Time.time < startTime)
			return;
		float factor = duration > 0f ? Mathf.Clamp01((Time.time - startTime) / duration) : 1f;
		OnUpdate(Ease(factor));
		if (factor < 1f)
			return;
		enabled = false;
		// The callWhenFinished message goes out before onFinished runs here; NGUI runs onFinished
		// first.
		if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
			eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
		EventDelegate.Execute(onFinished);
	}

	float Ease(float f)
	{
		switch (method)
		{
			case Method.EaseIn: return 1f - Mathf.Cos(f * Mathf.PI * 0.5f);
			case Method.EaseOut: return Mathf.Sin(f * Mathf.PI * 0.5f);
			case Method.EaseInOut: return f - Mathf.Sin(f * Mathf.PI * 2f) / (Mathf.PI * 2f);
			case Method.BounceIn: return 1f - Bounce(1f - f);
			case Method.BounceOut: return Bounce(f);
		}
		return f;
	}

	static float Bounce(float f)
	{
		if (f < 0.363636f) return 7.5685f * f * f;
		if (f < 0.727272f) { f -= 0.545454f; return 7.5625f * f * f + 0.75f; }
		if (f < 0.909090f) { f -= 0.818181f; return 7.5625f * f * f + 0.9375f; }
		f -= 0.9545454f;
		return 7.5625f * f * f + 0.984375f;
	}

	protected abstract void OnUpdate(float factor);
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	public float value
	{
		get { UIRect rect = GetComponent<UIRect>(); return rect != null ? rect.alpha : 1f; }
		set { UIRect rect = GetComponent<UIRect>(); if (rect != null) rect.alpha = value; }
	}

	protected override void OnUpdate(float factor)
	{
		value = Mathf.Lerp(from, to, factor);
	}

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha comp = Begin<TweenAlpha>(go, duration);
		comp.from = comp.value;
		comp.to = alpha;
		return comp;
	}
}
