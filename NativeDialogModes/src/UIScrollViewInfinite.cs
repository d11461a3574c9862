using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A vertical scroll list of any length that holds a row only for each item in view. Rows come
/// from P3PrefabMemoryPoolMgr, are named by their item's index and filled by the callback, and go
/// back to the pool when they leave the view or the list is emptied. The bound widget spans all
/// items, so the scroll view's extent holds while rows come and go.
/// </summary>
[RequireComponent(typeof(UIScrollView))]
public class UIScrollViewInfinite : MonoBehaviour
{
	public delegate void OnInitItem(UIListItem listItem, int iIndex);

	public UIWidget widgetBound;
	public int iItemHeight = 100;

	int _iCount = 0;
	P3PrefabMemoryPoolMgr.ePrefabType _prefabType;
	OnInitItem _callback;
	List<UIListItem> _listItem = new List<UIListItem>();

	public void Init(int iCount, P3PrefabMemoryPoolMgr.ePrefabType prefabType, OnInitItem callback)
	{
		RemoveAll();

		_iCount = iCount;
		_prefabType = prefabType;
		_callback = callback;

		widgetBound.pivot = UIWidget.Pivot.Top;
		widgetBound.transform.localPosition = new Vector3(0, iItemHeight / 2, 0);
		widgetBound.height = iItemHeight * iCount;

		UpdateItems();
	}

	public void ResetPosition()
	{
		GetComponent<UIScrollView>().ResetPosition();
		UpdateItems();
	}

	public void RemoveAll()
	{
		foreach (UIListItem item in _listItem)
			P3PrefabMemoryPoolMgr.SetPrefab(_prefabType, item.goTarget);
		_listItem.Clear();
		_iCount = 0;
	}

	public List<UIListItem> GetObjList()
	{
		return _listItem;
	}

	void LateUpdate()
	{
		UpdateItems();
	}

	/// <summary>
	/// Row i lies from -i * iItemHeight - iItemHeight / 2 to -i * iItemHeight + iItemHeight / 2; a row
	/// is in view when it overlaps the panel's clip region (all rows are, without clipping).
	/// </summary>
	void UpdateItems()
	{
		int iFirst = 0;
		int iLast = _iCount - 1;

		UIPanel panel = GetComponent<UIScrollView>().panel;
		if (panel.baseClipRegion.w > 0f)
		{
			float fTop = panel.baseClipRegion.y + panel.clipOffset.y + panel.baseClipRegion.w / 2f;
			float fBottom = fTop - panel.baseClipRegion.w;
			iFirst = Mathf.Max(iFirst, Mathf.FloorToInt(-fTop / iItemHeight - 0.5f) + 1);
			iLast = Mathf.Min(iLast, Mathf.CeilToInt(0.5f - fBottom / iItemHeight) - 1);
		}

		for (int i = _listItem.Count - 1; i >= 0; --i)
		{
			if (_listItem[i].iIndex < iFirst || _listItem[i].iIndex > iLast)
			{
				P3PrefabMemoryPoolMgr.SetPrefab(_prefabType, _listItem[i].goTarget);
				_listItem.RemoveAt(i);
			}
		}

		for (int i = iFirst; i <= iLast; ++i)
		{
			if (_listItem.Exists(item => item.iIndex == i))
				continue;

			UIListItem listItem = new UIListItem();
			listItem.iIndex = i;
			listItem.goTarget = P3PrefabMemoryPoolMgr.GetPrefab(_prefabType, transform);
			listItem.goTarget.name = i.ToString();
			listItem.goTarget.transform.localPosition = new Vector3(0, -i * iItemHeight, 0);
			_listItem.Add(listItem);
			_listItem.Sort((a, b) => a.iIndex.CompareTo(b.iIndex));

			_callback(listItem, i);
		}
	}
}
