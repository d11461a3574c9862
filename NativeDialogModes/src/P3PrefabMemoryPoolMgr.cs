using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// The pool of the prefabs that lists make and drop often. GetPrefab takes one of the type out of
/// the pool, or loads a new one (an object carrying the script its name implies, UI<type>Mgr);
/// SetPrefab puts it back, hidden under the pool's root, which outlives scene loads.
/// </summary>
public static class P3PrefabMemoryPoolMgr
{
	public enum ePrefabType
	{
		FriendAddObj,
		FriendListObj,
		UserSkillFloor,
		HeroIcon,
		ItemIcon,
	}

	static GameObject _goPoolRoot;
	static Dictionary<ePrefabType, Stack<GameObject>> _dicPool = new Dictionary<ePrefabType, Stack<GameObject>>();

	public static GameObject GetPrefab(ePrefabType prefabType, Transform parent)
	{
		Stack<GameObject> pool;
		if (_dicPool.TryGetValue(prefabType, out pool))
			while (pool.Count > 0)
			{
				GameObject go = pool.Pop();
				if (go == null)
					continue;
				go.transform.parent = parent;
				go.SetActive(true);
				return go;
			}

		return UnityHost.LoadPrefab(Type.GetType("UI" + prefabType + "Mgr"), parent).gameObject;
	}

	public static void SetPrefab(ePrefabType prefabType, GameObject go)
	{
		if (_goPoolRoot == null)
		{
			_goPoolRoot = new GameObject("_P3PrefabMemoryPoolMgr");
			UnityEngine.Object.DontDestroyOnLoad(_goPoolRoot);
		}

		go.SetActive(false);
		go.transform.parent = _goPoolRoot.transform;

		if (!_dicPool.ContainsKey(prefabType))
			_dicPool[prefabType] = new Stack<GameObject>();
		_dicPool[prefabType].Push(go);
	}
}
