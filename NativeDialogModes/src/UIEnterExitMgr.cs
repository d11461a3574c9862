using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Slides a panel in from one side and out to one side, then calls the target's function.
/// </summary>
public class UIEnterExitMgr : MonoBehaviour
{
	public float fMoveWidth = 1024f;
	public float fMoveTime = 0.25f;

	public float fMoveDelay = 0.05f;

	// Objects that slide besides the panel, each off its own place. Those added with bDelay
	// follow one another, each fMoveDelay after the one before; the others go with the first.
	private List<GameObject> _listMoveObjects = new List<GameObject>();
	private List<float> _listMoveDelays = new List<float>();
	private int _iDelayedCount = 0;

	public void AddMoveObjects(GameObject obj, bool bDelay = true)
	{
		_listMoveObjects.Add(obj);
		_listMoveDelays.Add(bDelay ? fMoveDelay * _iDelayedCount++ : 0f);
	}

	public void ClearMoveObjects()
	{
		_listMoveObjects.Clear();
		_listMoveDelays.Clear();
		_iDelayedCount = 0;
	}

	// Waits off the side it will slide in from.
	public void OnEnterReady(bool bFirst, bool bFromRight)
	{
		transform.localPosition = new Vector3(bFromRight ? fMoveWidth : -fMoveWidth, transform.localPosition.y, transform.localPosition.z);
	}

	public void OnEnter(bool bFirst, bool bFromRight, GameObject targetObject, string targetFunc)
	{
		gameObject.SetActive(true);
		StopAllCoroutines();
		StartCoroutine(Move(bFromRight ? fMoveWidth : -fMoveWidth, 0f, true, targetObject, targetFunc));
	}

	public void OnExit(bool bToRight, GameObject targetObject, string targetFunc)
	{
		StopAllCoroutines();
		StartCoroutine(Move(0f, bToRight ? fMoveWidth : -fMoveWidth, false, targetObject, targetFunc));
	}

	IEnumerator Move(float fromX, float toX, bool bActive, GameObject targetObject, string targetFunc)
	{
		float fEndTime = fMoveTime + fMoveDelay * Mathf.Max(0, _iDelayedCount - 1);
		float[] aOffset = new float[_listMoveObjects.Count];
		for (float t = 0f; t < fEndTime; t += Time.deltaTime)
		{
			MoveObjects(aOffset, fromX, toX, t);
			transform.localPosition = new Vector3(Mathf.Lerp(fromX, toX, t / fMoveTime), transform.localPosition.y, transform.localPosition.z);
			yield return null;
		}
		MoveObjects(aOffset, fromX, toX, fEndTime);
		transform.localPosition = new Vector3(toX, transform.localPosition.y, transform.localPosition.z);
		gameObject.SetActive(bActive);
		if (targetObject != null && targetFunc != null)
			targetObject.SendMessage(targetFunc, SendMessageOptions.DontRequireReceiver);
	}

	private void MoveObjects(float[] aOffset, float fromX, float toX, float t)
	{
		for (int i = 0; i < aOffset.Length && i < _listMoveObjects.Count; ++i)
		{
			float fOffset = Mathf.Lerp(fromX, toX, (t - _listMoveDelays[i]) / fMoveTime);
			if (_listMoveObjects[i] != null)
				_listMoveObjects[i].transform.localPosition += new Vector3(fOffset - aOffset[i], 0f, 0f);
			aOffset[i] = fOffset;
		}
	}
}
