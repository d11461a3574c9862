// Stand-in for Unity's Transform: parent and children, local and world position (rotation is
// kept but not applied to children).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Setting parent or calling SetParent keeps localPosition here, so the world position moves
	/// with the new parent. Unity keeps the world position instead.
	/// </summary>
	public class Transform : Component, IEnumerable
	{
		readonly List<Transform> children = new List<Transform>();
		Transform _parent;

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;
		public Quaternion localRotation { get; set; } = Quaternion.identity;

		public Transform parent
		{
			get { return _parent; }
			set { SetParent(value); }
		}

		public void SetParent(Transform value)
		{
			if (_parent == value)
				return;
			bool was = gameObject.activeInHierarchy;
			if (_parent != null)
				_parent.children.Remove(this);
			else
				UnityHost.RemoveRoot(gameObject);
			_parent = value;
			if (_parent != null)
				_parent.children.Add(this);
			else
				UnityHost.AddRoot(gameObject);
			if (was != gameObject.activeInHierarchy)
				UnityHost.ActiveChanged(gameObject, !was);
		}

		public Vector3 lossyScale
		{
			get { return _parent == null ? localScale : Vector3.Scale(_parent.lossyScale, localScale); }
		}

		public Vector3 position
		{
			get { return _parent == null ? localPosition : _parent.position + Vector3.Scale(_parent.lossyScale, localPosition); }
			set
			{
				if (_parent == null)
					localPosition = value;
				else
				{
					Vector3 s = _parent.lossyScale, d = value - _parent.position;
					localPosition = new Vector3(s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
				}
			}
		}

		public Quaternion rotation
		{
			get { return localRotation; }
			set { localRotation = value; }
		}

		public Transform root
		{
			get { return _parent == null ? this : _parent.root; }
		}

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		/// <summary>
		/// Only a direct child's name matches here. Unity's Find also takes a path such as "a/b"
		/// down through children.
		/// </summary>
		public Transform Find(string name)
		{
			foreach (Transform child in children)
				if (child.name == name)
					return child;
			return null;
		}

		public IEnumerator GetEnumerator()
		{
			return children.ToArray().GetEnumerator();
		}
	}
}
