// Stand-in for the Unity engine: Transform (hierarchy, local and world placement).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		[NonSerialized] internal Transform parentTransform;
		[NonSerialized] internal List<Transform> children = new List<Transform>();
		[SerializeField] internal Vector3 m_LocalPosition;
		[SerializeField] internal Quaternion m_LocalRotation = Quaternion.identity;
		[SerializeField] internal Vector3 m_LocalScale = Vector3.one;

		protected internal Transform() { }

		public Transform parent
		{
			get => parentTransform;
			set => SetParent(value);
		}

		public Transform root
		{
			get
			{
				Transform t = this;
				while (t.parentTransform != null)
					t = t.parentTransform;
				return t;
			}
		}

		public int childCount => children.Count;

		internal bool InAsset => gameObject.isAsset || (parentTransform != null && parentTransform.InAsset);

		public void SetParent(Transform p) => SetParent(p, true);

		public void DetachChildren()
		{
			foreach (Transform child in children.ToArray())
				child.SetParent(null);
		}

		public void SetParent(Transform p, bool worldPositionStays)
		{
			if (p == parentTransform)
				return;
			for (Transform t = p; t != null; t = t.parentTransform)
				if (t == this)
					return;
			bool wasActive = gameObject.activeInHierarchy;
			Vector3 pos = position, scale = lossyScale;
			Quaternion rot = rotation;
			DetachFromParent();
			parentTransform = p;
			if (p != null)
				p.children.Add(this);
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				Vector3 ps = p != null ? p.lossyScale : Vector3.one;
				localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
			}
			if (wasActive != gameObject.activeInHierarchy)
				gameObject.HierarchyActiveChanged(!wasActive);
		}

		static float Div(float a, float b) => b == 0f ? a : a / b;

		internal void DetachFromParent()
		{
			parentTransform?.children.Remove(this);
			parentTransform = null;
		}

		internal void ReplaceWith(Transform t)
		{
			t.owner = owner;
			t.parentTransform = parentTransform;
			t.children = children;
			t.m_LocalPosition = m_LocalPosition;
			t.m_LocalRotation = m_LocalRotation;
			t.m_LocalScale = m_LocalScale;
			t.awoken = awoken;
			if (parentTransform != null)
				parentTransform.children[parentTransform.children.IndexOf(this)] = t;
			foreach (Transform c in children)
				c.parentTransform = t;
			owner.components[0] = t;
			t.localPosition = m_LocalPosition;
			destroyed = true;
		}

		/// <summary>
		/// On a placeholder object, children missing up to index are first made as blank
		/// placeholders, so the call succeeds where Unity would throw out of bounds.
		/// </summary>
		public Transform GetChild(int index)
		{
			while (gameObject.isPlaceholder && index >= children.Count)
				GameObject.CreatePlaceholder("Child" + children.Count, InAsset).transform.SetParent(this, false);
			if (index < 0 || index >= children.Count)
				throw new UnityException("Transform child out of bounds");
			return children[index];
		}

		/// <summary>
		/// For a path not found under a placeholder object, each missing step is made as a blank
		/// child and the last one is returned, where Unity returns null.
		/// </summary>
		public Transform Find(string n)
		{
			Transform found = FindNoCreate(n);
			if (found == null && gameObject.isPlaceholder && !string.IsNullOrEmpty(n))
			{
				Transform t = this;
				foreach (string part in n.Split('/'))
				{
					Transform next = t.FindNoCreate(part);
					if (next == null)
					{
						GameObject child = GameObject.CreatePlaceholder(part, t.InAsset);
						child.transform.SetParent(t, false);
						next = child.transform;
					}
					t = next;
				}
				found = t;
			}
			return found;
		}

		internal Transform FindNoCreate(string n)
		{
			if (n == null)
				return null;
			Transform t = this;
			foreach (string part in n.Split('/'))
			{
				if (part.Length == 0)
					continue;
				if (part == "..")
				{
					t = t.parentTransform;
					if (t == null)
						return null;
					continue;
				}
				Transform next = null;
				foreach (Transform c in t.children)
					if (c.name == part)
					{
						next = c;
						break;
					}
				if (next == null)
					return null;
				t = next;
			}
			return t;
		}

		public int GetSiblingIndex() => parentTransform != null ? parentTransform.children.IndexOf(this) : 0;

		public void SetSiblingIndex(int index)
		{
			if (parentTransform == null)
				return;
			List<Transform> list = parentTransform.children;
			list.Remove(this);
			list.Insert(Math.Max(0, Math.Min(index, list.Count)), this);
		}

		public void SetAsFirstSibling() => SetSiblingIndex(0);
		public void SetAsLastSibling() => SetSiblingIndex(int.MaxValue);

		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

		public virtual Vector3 localPosition
		{
			get => m_LocalPosition;
			set => m_LocalPosition = value;
		}

		public Quaternion localRotation
		{
			get => m_LocalRotation;
			set => m_LocalRotation = value;
		}

		public Vector3 localScale
		{
			get => m_LocalScale;
			set => m_LocalScale = value;
		}

		public Vector3 localEulerAngles
		{
			get => m_LocalRotation.eulerAngles;
			set => localRotation = Quaternion.Euler(value);
		}

		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition);
			set => localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
		}

		public Quaternion rotation
		{
			get => parentTransform == null ? m_LocalRotation : parentTransform.rotation * m_LocalRotation;
			set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
		}

		public Vector3 eulerAngles
		{
			get => rotation.eulerAngles;
			set => rotation = Quaternion.Euler(value);
		}

		public Vector3 lossyScale => parentTransform == null ? m_LocalScale : Vector3.Scale(parentTransform.lossyScale, m_LocalScale);
		public Vector3 right { get => rotation * Vector3.right; set => rotation = Quaternion.FromToRotation(Vector3.right, value); }
		public Vector3 up { get => rotation * Vector3.up; set => rotation = Quaternion.FromToRotation(Vector3.up, value); }
		public Vector3 forward { get => rotation * Vector3.forward; set => rotation = Quaternion.LookRotation(value); }

		public Matrix4x4 localToWorldMatrix
		{
			get
			{
				Matrix4x4 local = Matrix4x4.TRS(localPosition, m_LocalRotation, m_LocalScale);
				return parentTransform == null ? local : parentTransform.localToWorldMatrix * local;
			}
		}

		public Matrix4x4 worldToLocalMatrix => localToWorldMatrix.inverse;

		public Vector3 TransformPoint(Vector3 p) => localToWorldMatrix.MultiplyPoint3x4(p);
		public Vector3 InverseTransformPoint(Vector3 p) => worldToLocalMatrix.MultiplyPoint3x4(p);

		public void Rotate(Vector3 axis, float angle) => localRotation = m_LocalRotation * Quaternion.AngleAxis(angle, axis);
	}
}
