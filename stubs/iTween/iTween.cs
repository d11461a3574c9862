// Replacement for the iTween plug-in: ScaleTo scales an object to "scale" over "time" seconds
// (unscaled with "ignoretimescale") along "easetype", then sends "oncomplete" to
// "oncompletetarget" (or the object itself). A new ScaleTo replaces the running one.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	/// <summary>
	/// Only three ease types exist here. The iTween plug-in defines many more, such as
	/// easeInOutQuad and spring.
	/// </summary>
	public enum EaseType
	{
		linear,
		easeInBack,
		easeOutBack,
	}

	Hashtable args;
	Vector3 from, to;
	float startTime;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		iTween tween = target.GetComponent<iTween>() ?? target.AddComponent<iTween>();
		tween.args = args;
		tween.from = target.transform.localScale;
		tween.to = (Vector3)args["scale"];
		tween.startTime = tween.Now();
		tween.enabled = true;
	}

	float Now()
	{
		return args.ContainsKey("ignoretimescale") && (bool)args["ignoretimescale"] ? Time.realtimeSinceStartup : Time.time;
	}

	void Update()
	{
		float time = args.ContainsKey("time") ? (float)args["time"] : 1f;
		float t = time > 0f ? Mathf.Clamp01((Now() - startTime) / time) : 1f;
		transform.localScale = from + (to - from) * Ease(args.ContainsKey("easetype") ? (EaseType)args["easetype"] : EaseType.linear, t);
		if (t < 1f)
			return;
		enabled = false;
		if (args.ContainsKey("oncomplete"))
		{
			GameObject target = args.ContainsKey("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
			target.SendMessage((string)args["oncomplete"], args["oncompleteparams"], SendMessageOptions.DontRequireReceiver);
		}
	}

	static float Ease(EaseType type, float t)
	{
		const float s = 1.70158f;
		switch (type)
		{
			case EaseType.easeInBack: return t * t * ((s + 1f) * t - s);
			case EaseType.easeOutBack: t -= 1f; return t * t * ((s + 1f) * t + s) + 1f;
		}
		return t;
	}
}
