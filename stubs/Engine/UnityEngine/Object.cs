// Stand-in for the Unity engine: the base of engine objects (name, Instantiate, Destroy, null checks).
using System;

namespace UnityEngine
{
	public class Object
	{
		static int nextId;
		[NonSerialized] readonly int instanceId = ++nextId;
		[NonSerialized] internal bool destroyed;
		[NonSerialized] string objectName;

		public virtual string name
		{
			get => objectName;
			set => objectName = value;
		}

		public int GetInstanceID() => instanceId;
		public override int GetHashCode() => instanceId;
		public override bool Equals(object other) => other is Object o ? this == o : other == null && !IsAlive(this);
		public override string ToString() => IsAlive(this) ? $"{name} ({GetType().Name})" : "null";

		internal static bool IsAlive(Object o) => (object)o != null && !o.destroyed;

		public static implicit operator bool(Object exists) => IsAlive(exists);

		public static bool operator ==(Object x, Object y)
		{
			bool xAlive = IsAlive(x), yAlive = IsAlive(y);
			if (!xAlive || !yAlive)
				return xAlive == yAlive;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) => !(x == y);

		public static void Destroy(Object obj) => Destroy(obj, 0f);

		public static void Destroy(Object obj, float t)
		{
			if (!IsAlive(obj))
				return;
			EngineLoop.MarkForDestroy(obj, t);
		}

		public static void DestroyImmediate(Object obj) => DestroyImmediate(obj, false);

		/// <summary>
		/// allowDestroyingAssets is ignored, so assets are destroyed either way, while Unity
		/// refuses to destroy an asset without this flag and logs an error.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			if (!IsAlive(obj))
				return;
			obj.DestroyNow();
		}

		internal virtual void DestroyNow() => destroyed = true;

		/// <summary>
		/// Does nothing in this stub; in Unity it keeps the object alive when a new scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) { }

		public static T Instantiate<T>(T original) where T : Object => (T)Instantiate((Object)original);
		public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Instantiate((Object)original, parent, false);
		public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object => (T)Instantiate((Object)original, parent, worldPositionStays);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Instantiate((Object)original, position, rotation);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object => (T)Instantiate((Object)original, position, rotation, parent);

		public static Object Instantiate(Object original) => Instantiate(original, null, false);

		public static Object Instantiate(Object original, Transform parent) => Instantiate(original, parent, false);

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Instantiate(original, position, rotation, null);

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
		{
			Object copy = Instantiate(original, parent, false);
			Transform t = copy is GameObject g ? g.transform : (copy as Component)?.transform;
			if (t != null)
			{
				t.position = position;
				t.rotation = rotation;
			}
			return copy;
		}

		public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
		{
			if (!IsAlive(original))
				throw new ArgumentException("The Object you want to instantiate is null.");
			if (original is GameObject go)
				return ObjectCloner.CloneGameObject(go, parent, instantiateInWorldSpace);
			if (original is Component c)
			{
				GameObject clone = ObjectCloner.CloneGameObject(c.gameObject, parent, instantiateInWorldSpace);
				int index = c.gameObject.components.IndexOf(c);
				return clone.components[index];
			}
			Object asset = ObjectCloner.CloneAsset(original);
			asset.name = original.name + "(Clone)";
			return asset;
		}
	}
}
