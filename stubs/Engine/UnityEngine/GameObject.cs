// Stand-in for the Unity engine: GameObject (components, active state, placeholders).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		[NonSerialized] internal readonly List<Component> components = new List<Component>();
		[NonSerialized] internal bool isAsset;
		bool m_IsActive = true;
		string m_Name;

		/// <summary>
		/// Any value is stored here; Unity accepts only layers 0 to 31 and logs an error otherwise.
		/// </summary>
		public int layer { get; set; }
		/// <summary>
		/// Any string is stored here; Unity throws when the tag is not defined in the Tag Manager.
		/// </summary>
		public string tag { get; set; } = "Untagged";
		bool m_IsPlaceholder;

		public bool isPlaceholder
		{
			get => m_IsPlaceholder;
			set
			{
				m_IsPlaceholder = value;
				if (value && !(transform is RectTransform))
					transform.ReplaceWith(new RectTransform());
			}
		}

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, false, false) { }

		internal GameObject(string name, bool asset, bool rect)
		{
			m_Name = name;
			isAsset = asset;
			Transform t = rect ? new RectTransform() : new Transform();
			t.owner = this;
			components.Add(t);
			if (!asset)
				EngineLoop.Register(this);
		}

		internal static GameObject CreatePlaceholder(string name, bool asset) => new GameObject(name, asset, true) { isPlaceholder = true };

		public override string name { get => m_Name; set => m_Name = value; }
		public GameObject gameObject => this;
		public Transform transform => (Transform)components[0];
		public bool activeSelf => m_IsActive;
		public bool activeInHierarchy => m_IsActive && !isAsset && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		internal bool ActiveInTree => m_IsActive && !destroyed && (transform.parent == null || transform.parent.gameObject.ActiveInTree);

		/// <summary>
		/// A plain string comparison; Unity also logs an error when the tag is not defined.
		/// </summary>
		public bool CompareTag(string tag) => this.tag == tag;

		internal void SetActiveSilently(bool value) => m_IsActive = value;

		public void SetActive(bool value)
		{
			if (m_IsActive == value)
				return;
			bool was = activeInHierarchy;
			m_IsActive = value;
			if (was != activeInHierarchy)
				HierarchyActiveChanged(!was);
		}

		internal void HierarchyActiveChanged(bool nowActive)
		{
			foreach (Component c in components.ToArray())
			{
				if (!IsAlive(c))
					continue;
				if (nowActive)
				{
					if (!c.awoken)
					{
						c.awoken = true;
						Messages.Send(c, "Awake");
					}
					if (c is Behaviour b && b.enabled && activeInHierarchy && IsAlive(c))
						Messages.Send(c, "OnEnable");
				}
				else
				{
					if (c is Behaviour b && b.enabled && c.awoken)
						Messages.Send(c, "OnDisable");
					if (c is MonoBehaviour mb)
						mb.StopAllCoroutines();
				}
			}
			foreach (Transform child in transform.children.ToArray())
				if (child.gameObject.m_IsActive && activeInHierarchy == nowActive)
					child.gameObject.HierarchyActiveChanged(nowActive);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type componentType) => AddComponent(componentType, false);

		Component AddComponent(Type componentType, bool placeholderPart)
		{
			if (componentType.IsAbstract || componentType.IsInterface || !typeof(Component).IsAssignableFrom(componentType))
				return null;
			if (typeof(Transform).IsAssignableFrom(componentType))
			{
				if (componentType == typeof(RectTransform) && !(transform is RectTransform))
					transform.ReplaceWith(new RectTransform());
				return transform;
			}
			foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
					if (t != null && GetComponentNoCreate(t) == null)
						AddComponent(t);
			// There is no DisallowMultipleComponent check, so a second component of such a type is
			// always added; Unity refuses it and returns null.
			Component c = (Component)Activator.CreateInstance(componentType, true);
			c.owner = this;
			components.Add(c);
			if (placeholderPart)
				PlaceholderFields.Fill(c);
			if (c is MonoBehaviour mb)
				EngineLoop.Register(mb);
			if (activeInHierarchy)
			{
				c.awoken = true;
				Messages.Send(c, "Awake");
				if (c is Behaviour b && b.enabled && IsAlive(c) && activeInHierarchy)
					Messages.Send(c, "OnEnable");
			}
			return c;
		}

		internal Component GetComponentNoCreate(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c) && IsAlive(c))
					return c;
			return null;
		}

		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

		public Component GetComponent(Type type)
		{
			Component found = GetComponentNoCreate(type);
			if (found == null && isPlaceholder)
			{
				Type kind = type.IsClass && type.IsAbstract ? PlaceholderKind(type) : type;
				if (kind != null)
					found = AddComponent(kind, true);
			}
			return found;
		}

		/// <summary>
		/// The kind of part a placeholder makes for an abstract type: its UI kind (name ending in UGUI), else its
		/// only concrete kind (null when there is none or several).
		/// </summary>
		static Type PlaceholderKind(Type type)
		{
			List<Type> kinds = new List<Type>();
			foreach (Type t in type.Assembly.GetTypes())
				if (!t.IsAbstract && type.IsAssignableFrom(t))
					kinds.Add(t);
			return kinds.Find(t => t.Name.EndsWith("UGUI")) ?? (kinds.Count == 1 ? kinds[0] : null);
		}

		public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
		public T GetComponentInChildren<T>(bool includeInactive) => (T)(object)GetComponentInChildren(typeof(T), includeInactive);
		public Component GetComponentInChildren(Type type) => GetComponentInChildren(type, false);

		public Component GetComponentInChildren(Type type, bool includeInactive)
		{
			Component found = FindInChildren(type, includeInactive);
			if (found == null && isPlaceholder)
				found = GetComponent(type);
			return found;
		}

		Component FindInChildren(Type type, bool includeInactive)
		{
			if (includeInactive || ActiveInTree)
			{
				Component c = GetComponentNoCreate(type);
				if (c != null)
					return c;
			}
			foreach (Transform child in transform.children)
			{
				Component c = child.gameObject.FindInChildren(type, includeInactive);
				if (c != null)
					return c;
			}
			return null;
		}

		public T GetComponentInParent<T>() => GetComponentInParent<T>(false);
		public T GetComponentInParent<T>(bool includeInactive) => (T)(object)GetComponentInParent(type: typeof(T), includeInactive);
		public Component GetComponentInParent(Type type) => GetComponentInParent(type, false);

		public Component GetComponentInParent(Type type, bool includeInactive)
		{
			for (Transform t = transform; t != null; t = t.parent)
				if (includeInactive || t.gameObject.ActiveInTree)
				{
					Component c = t.gameObject.GetComponentNoCreate(type);
					if (c != null)
						return c;
				}
			return null;
		}

		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			GetComponents(list);
			return list.ToArray();
		}

		public void GetComponents<T>(List<T> results)
		{
			results.Clear();
			foreach (Component c in components)
				if (c is T t && IsAlive(c))
					results.Add(t);
		}

		public Component[] GetComponents(Type type) => components.FindAll(c => type.IsInstanceOfType(c) && IsAlive(c)).ToArray();

		public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			GetComponentsInChildren(includeInactive, list);
			return list.ToArray();
		}

		public void GetComponentsInChildren<T>(List<T> results) => GetComponentsInChildren(false, results);

		public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
		{
			results.Clear();
			CollectInChildren(includeInactive, results);
		}

		void CollectInChildren<T>(bool includeInactive, List<T> results)
		{
			if (!includeInactive && !ActiveInTree)
				return;
			foreach (Component c in components)
				if (c is T t && IsAlive(c))
					results.Add(t);
			foreach (Transform child in transform.children)
				child.gameObject.CollectInChildren(includeInactive, results);
		}

		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
		{
			List<Component> list = new List<Component>();
			CollectInChildren(includeInactive, list);
			return list.FindAll(type.IsInstanceOfType).ToArray();
		}

		public T[] GetComponentsInParent<T>() => GetComponentsInParent<T>(false);

		public T[] GetComponentsInParent<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			GetComponentsInParent(includeInactive, list);
			return list.ToArray();
		}

		public void GetComponentsInParent<T>(bool includeInactive, List<T> results)
		{
			results.Clear();
			for (Transform t = transform; t != null; t = t.parent)
				if (includeInactive || t.gameObject.ActiveInTree)
					foreach (Component c in t.gameObject.components)
						if (c is T x && IsAlive(c))
							results.Add(x);
		}

		public static GameObject Find(string name)
		{
			if (string.IsNullOrEmpty(name))
				return null;
			if (name.Contains("/"))
			{
				string path = name.TrimStart('/');
				int slash = path.IndexOf('/');
				string rootName = slash < 0 ? path : path.Substring(0, slash);
				foreach (GameObject root in EngineLoop.Roots)
					if (root.name == rootName && root.activeInHierarchy)
					{
						Transform t = slash < 0 ? root.transform : root.transform.FindNoCreate(path.Substring(slash + 1));
						if (t != null && t.gameObject.activeInHierarchy)
							return t.gameObject;
					}
				return null;
			}
			foreach (GameObject go in EngineLoop.AllObjects())
				if (go.name == name && go.activeInHierarchy)
					return go;
			return null;
		}

		internal override void DestroyNow()
		{
			if (destroyed)
				return;
			if (activeInHierarchy)
				foreach (Component c in components.ToArray())
					if (c is Behaviour b && b.enabled && c.awoken)
						Messages.Send(c, "OnDisable");
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.DestroyNow();
			foreach (Component c in components.ToArray())
			{
				if (c.awoken)
					Messages.Send(c, "OnDestroy");
				if (c is MonoBehaviour mb)
					mb.StopAllCoroutines();
				c.destroyed = true;
			}
			destroyed = true;
			transform.DetachFromParent();
			EngineLoop.Unregister(this);
		}
	}
}
