// Stand-in for the Unity engine: components (Component, Behaviour).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		[NonSerialized] internal GameObject owner;
		[NonSerialized] internal bool awoken;

		public GameObject gameObject => owner;
		public Transform transform => owner?.transform;
		public string tag { get => owner.tag; set => owner.tag = value; }

		public override string name
		{
			get => owner != null ? owner.name : base.name;
			set { if (owner != null) owner.name = value; else base.name = value; }
		}

		public bool CompareTag(string tag) => owner.CompareTag(tag);

		public T GetComponent<T>() => owner.GetComponent<T>();
		public Component GetComponent(Type type) => owner.GetComponent(type);
		public T GetComponentInChildren<T>() => owner.GetComponentInChildren<T>();
		public T GetComponentInChildren<T>(bool includeInactive) => owner.GetComponentInChildren<T>(includeInactive);
		public Component GetComponentInChildren(Type type) => owner.GetComponentInChildren(type);
		public Component GetComponentInChildren(Type type, bool includeInactive) => owner.GetComponentInChildren(type, includeInactive);
		public T GetComponentInParent<T>() => owner.GetComponentInParent<T>();
		public T GetComponentInParent<T>(bool includeInactive) => owner.GetComponentInParent<T>(includeInactive);
		public Component GetComponentInParent(Type type) => owner.GetComponentInParent(type);
		public T[] GetComponents<T>() => owner.GetComponents<T>();
		public void GetComponents<T>(List<T> results) => owner.GetComponents(results);
		public Component[] GetComponents(Type type) => owner.GetComponents(type);
		public T[] GetComponentsInChildren<T>() => owner.GetComponentsInChildren<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive) => owner.GetComponentsInChildren<T>(includeInactive);
		public void GetComponentsInChildren<T>(List<T> results) => owner.GetComponentsInChildren(results);
		public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) => owner.GetComponentsInChildren(includeInactive, results);
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) => owner.GetComponentsInChildren(type, includeInactive);
		public T[] GetComponentsInParent<T>() => owner.GetComponentsInParent<T>();
		public T[] GetComponentsInParent<T>(bool includeInactive) => owner.GetComponentsInParent<T>(includeInactive);

		internal override void DestroyNow()
		{
			if (destroyed)
				return;
			// Destroying a Transform whose GameObject is still alive is silently ignored here;
			// Unity also keeps the Transform but logs an error saying to destroy the GameObject
			// instead.
			if (this is Transform && owner != null && !owner.destroyed)
				return;
			if (owner != null && owner.activeInHierarchy && this is Behaviour b && b.enabled && awoken)
				Messages.Send(this, "OnDisable");
			if (awoken)
				Messages.Send(this, "OnDestroy");
			if (this is MonoBehaviour mb)
				mb.StopAllCoroutines();
			owner?.components.Remove(this);
			base.DestroyNow();
		}
	}

	public class Behaviour : Component
	{
		[SerializeField] bool m_Enabled = true;

		public bool enabled
		{
			get => m_Enabled;
			set
			{
				if (m_Enabled == value)
					return;
				m_Enabled = value;
				if (owner == null || !owner.activeInHierarchy || destroyed)
					return;
				if (!awoken)
				{
					awoken = true;
					Messages.Send(this, "Awake");
				}
				Messages.Send(this, value ? "OnEnable" : "OnDisable");
			}
		}

		public bool isActiveAndEnabled => m_Enabled && owner != null && owner.activeInHierarchy;
	}
}
