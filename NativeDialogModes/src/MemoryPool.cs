using UnityEngine;

/// <summary>
/// The pool of the effects that screens show: AddObject puts the effect of a resource path under
/// a parent (the effect's art is not part of the scripts).
/// </summary>
public class MemoryPool
{
	public static readonly MemoryPool instance = new MemoryPool();

	public GameObject AddObject(string strResPath, Transform parent)
	{
		GameObject go = new GameObject(System.IO.Path.GetFileName(strResPath));
		go.transform.parent = parent;
		return go;
	}
}
