// Stand-in for the Unity engine: copying objects for Instantiate (serialized fields, references into the copy remapped).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class ObjectCloner
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly object Skip = new object();

		internal static GameObject CloneGameObject(GameObject original, Transform parent, bool worldPositionStays)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject root = CreateTree(original, map);
			root.name = original.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component c)
					CopyFields(c, pair.Value, map, 0);
			foreach (Object o in map.Values)
				if (o is MonoBehaviour mb)
					EngineLoop.Register(mb);
				else if (o is GameObject go)
					EngineLoop.Register(go);
			if (parent != null)
				root.transform.SetParent(parent, worldPositionStays);
			root.isAsset = false;
			if (root.activeInHierarchy)
				root.HierarchyActiveChanged(true);
			return root;
		}

		static GameObject CreateTree(GameObject original, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(original.name, true, original.transform is RectTransform)
			{
				isPlaceholder = original.isPlaceholder,
				layer = original.layer,
				tag = original.tag,
			};
			copy.SetActiveSilently(original.activeSelf);
			map[original] = copy;
			map[original.transform] = copy.transform;
			foreach (Component c in original.components)
			{
				if (c is Transform || !Object.IsAlive(c))
					continue;
				Component cc = (Component)New(c.GetType());
				cc.owner = copy;
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in original.transform.children)
			{
				GameObject cg = CreateTree(child.gameObject, map);
				cg.isAsset = false;
				cg.transform.parentTransform = copy.transform;
				copy.transform.children.Add(cg.transform);
			}
			return copy;
		}

		internal static Object CloneAsset(Object original)
		{
			if (original is Material material)
				return new Material(material);
			Object copy = (Object)New(original.GetType());
			CopyFields(original, copy, new Dictionary<Object, Object> { { original, copy } }, 0);
			return copy;
		}

		static object New(Type type)
		{
			try
			{
				return Activator.CreateInstance(type, true);
			}
			catch (MissingMethodException)
			{
				return RuntimeHelpers.GetUninitializedObject(type);
			}
		}

		static bool IsEngine(Type t) => t.Assembly == typeof(Object).Assembly;

		static void CopyFields(object from, object to, Dictionary<Object, Object> map, int depth)
		{
			for (Type t = from.GetType(); t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(Flags))
				{
					if ((f.Attributes & FieldAttributes.NotSerialized) != 0 || typeof(Delegate).IsAssignableFrom(f.FieldType) || f.IsLiteral)
						continue;
					bool engine = IsEngine(t);
					if (!engine && !f.IsPublic && !f.IsDefined(typeof(SerializeField), true))
						continue;
					object value = CopyValue(f.GetValue(from), map, engine, depth);
					if (value == Skip)
						continue;
					// Unity never serializes readonly fields, so its clone keeps the constructor's
					// values; here a readonly list is refilled with the copied items.
					if (f.IsInitOnly)
					{
						if (f.GetValue(to) is IList target && !(target is Array) && value is IList source)
						{
							target.Clear();
							foreach (object item in source)
								target.Add(item);
						}
						continue;
					}
					f.SetValue(to, value);
				}
		}

		static object CopyValue(object value, Dictionary<Object, Object> map, bool engine, int depth)
		{
			// A null value stays null in the copy; Unity's serializer instead gives the clone an
			// empty string, array or list, or a new instance of a [Serializable] class.
			if (value == null)
				return null;
			if (value is Object o)
				return map.TryGetValue(o, out Object mapped) ? mapped : o;
			Type type = value.GetType();
			if (type.IsValueType || value is string)
				return value;
			// The copy comes back with no listeners, so persistent calls set on the original are
			// lost; Unity's Instantiate copies them.
			if (value is Events.UnityEventBase)
				return Activator.CreateInstance(type, true);
			if (depth > 8)
				return Skip;
			if (value is Array array)
			{
				Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++)
				{
					object item = CopyValue(array.GetValue(i), map, engine, depth + 1);
					if (item == Skip)
						return engine ? value : Skip;
					copy.SetValue(item, i);
				}
				return copy;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList copy = (IList)Activator.CreateInstance(type);
				foreach (object item in (IList)value)
				{
					object c = CopyValue(item, map, engine, depth + 1);
					if (c == Skip)
						return engine ? value : Skip;
					copy.Add(c);
				}
				return copy;
			}
			if ((type.Attributes & TypeAttributes.Serializable) != 0 && !typeof(Delegate).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null && (type.Namespace == null || !type.Namespace.StartsWith("System")))
			{
				object copy = Activator.CreateInstance(type);
				CopyFields(value, copy, map, depth + 1);
				return copy;
			}
			return engine ? value : Skip;
		}
	}
}
