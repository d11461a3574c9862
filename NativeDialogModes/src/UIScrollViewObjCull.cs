using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// ScrollView 오브젝트 렌더링 최적화 스크립트
/// 스크롤이동에 따른 UI오브젝트 렌더링(연산) 부하가 상당하여,
/// 보여질때만 렌더링, 그 외에는 숨겨 렌더링 시간을 줄이는 처리
/// </summary>
public class UIScrollViewObjCull : MonoBehaviour
{
	public UIWidget widgetScrollViewRectBound;

	public UIScrollView scrollView;
	public UIProgressBar scrollBar;

	/// <summary>
	/// -1 means "never measured", so the next UpdateScrollViewObjCull runs even if the bar value is
	/// unchanged.
	/// </summary>
	private float _fUpdateScrollValue = -1;
	private List<Transform> _listObjTransform = new List<Transform>();

	public static int SortByName(Transform a, Transform b)
	{
		return string.Compare(a.name, b.name);
	}

	public void Clear()
	{
		_fUpdateScrollValue = -1;

		scrollView = null;
		scrollBar = null;
		_listObjTransform.Clear();

		// Collapses the bound widget to zero size at the origin.
		SetScrollViewRectBound(0, 0, 0);
	}

	public void Init(UIScrollView scrollView, UIGrid grid, Dictionary<long, GameObject> dic)
	{
		this.scrollView = scrollView;

		// A null scroll view leaves the component cleared, and LateUpdate then disables it.
		if(scrollView == null)
		{
			Clear();
			return;
		}

		if(scrollView.verticalScrollBar != null)
			scrollBar = scrollView.verticalScrollBar;
		else
		if(scrollView.horizontalScrollBar != null)
			scrollBar = scrollView.horizontalScrollBar;
		else
			scrollBar = null;

		// A new list is culled at once, whatever the bar value last measured, and culling runs again
		// after a LateUpdate that disabled the component.
		_fUpdateScrollValue = -1;
		enabled = true;

		_listObjTransform.Clear();

		foreach( KeyValuePair<long, GameObject> pair in dic )
		{
			_listObjTransform.Add(pair.Value.transform);
		}

		//오름차순 정렬 보장!
		_listObjTransform.Sort(SortByName);

		// The bound widget spans one cell wide and cellHeight times the count tall. For example,
		// 10 cells of 100 give a height of 1000, and the widget is raised by half a cell (50).
		SetScrollViewRectBound((int)(grid.cellWidth), (int)(grid.cellHeight), _listObjTransform.Count);

		// Without a scroll bar no scrolling is measured, so the objects are left as they are.
		if(scrollBar != null)
			UpdateScrollViewObjCull();
	}

	public void SetScrollViewRectBound(int iWidth, int iHeight, int iObjCount)
	{
		//오브젝트 위치를 중앙에 두면, Visible여부 체크가 필요없음.
		widgetScrollViewRectBound.transform.localPosition = new Vector3(0, iHeight / 2, 0);

		widgetScrollViewRectBound.width = iWidth;
		widgetScrollViewRectBound.height = iHeight * iObjCount;
	}

	private void UpdateScrollViewObjCull()
	{
		// Skips the whole pass while the scroll bar value is unchanged. Visibility is only
		// rechecked after scrolling or a new Init.
		if(_fUpdateScrollValue.Equals(scrollBar.value))
			return;
		
		_fUpdateScrollValue = scrollBar.value;
		
		Transform objPrev = null;
		Transform obj = null;

		bool bFirst = true;
		bool bVisibleCulling = true;

		for(int i=0; i<_listObjTransform.Count; ++i)
		{
			obj = _listObjTransform[i];

			if(obj == null)
				continue;
			
			// The pass has three phases. Objects before the first visible one are hidden. Visible
			// ones, plus the one just before the first, are shown. After the visible run exactly
			// one more is shown and the rest are hidden.
			if(scrollView.panel.IsVisible(obj.position))
			{
				//화면내에 진입시 렌더링
				if( !obj.gameObject.activeSelf )
					obj.gameObject.SetActive(true);

				//첫 오브젝트 가시 처리
				if(bFirst)
				{
					// Only the first visible object in order takes this branch.
					bFirst = false;

					//첫 오브젝트 직전 오브젝트도 반드시 가시처리!
					if(objPrev && !objPrev.gameObject.activeSelf)
						objPrev.gameObject.SetActive(true);
				}
			}
			else
			{
				//검사순서 가정! 렌더링이 필요한 위치가 앞쪽에서 뒤로 이동함을 가정으로 최적화 처리
				if(bFirst)
				{
					//연속되는 보여지는 오브젝트 이후, 연속되는 보여지지 않는 오브젝트만 숨김처리, - 화면내 보여지는 오브젝트 1개만 보장, 그이후 빈오브젝트 보장, 그이후 보여지지않는 오브젝트 보장
					if( obj.gameObject.activeSelf )
						obj.gameObject.SetActive(false);
				}
				else
				{
					//보여지는 오브젝트 하나 이후, 렌더링된 오브젝트가 모두 숨겨진 상태 임을 가정으로 최적화 처리
					if(bVisibleCulling)
					{
						// Only the first hidden object after the visible run stays shown. This
						// keeps a buffer item on each side of the viewport.
						bVisibleCulling = false;

						//마지막 보여지는 오브젝트 다음 1개만 보여지도록 렌더링 표기!
						if( !obj.gameObject.activeSelf )
							obj.gameObject.SetActive(true);
					}
					else
					{
						if( obj.gameObject.activeSelf )
							obj.gameObject.SetActive(false);
					}
				}
			}
			
			// Null entries are skipped without updating objPrev, so the buffer before the first
			// visible item is the last non-null one.
			objPrev = obj;
		}
	}

	void LateUpdate()
	{
		//LateUpdate로 처리가 필요한 이유는, scrollbar 처리후 처리되어야 수치가 반영되어있기 때문..
		if(scrollView && scrollBar)
			UpdateScrollViewObjCull();
		else
			enabled = false;
	}
}
