// Stand-in for the Unity engine: the references a missing prefab would have given a script's component.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A script's component made on a placeholder gets, before its Awake, what the prefab's serialized
	/// references would have given it: each unset public or [SerializeField] field of an object type refers to
	/// the placeholder's part named after the field (one already made deeper, else a child), and each unset list of objects to ListLength parts
	/// ("Field_0"...). Arrays and the engine's own components are left as they are.
	/// </summary>
	internal static class PlaceholderFields
	{
		internal const int ListLength = 5;

		static readonly HashSet<Type> filling = new HashSet<Type>();

		internal static void Fill(Component component)
		{
			Type type = component.GetType();
			// A script that refers to its own kind would make parts without end.
			if (!filling.Add(type))
				return;
			try
			{
				for (Type t = type; t != null && t.Assembly != typeof(GameObject).Assembly; t = t.BaseType)
					foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (!field.IsNotSerialized && !field.IsInitOnly && (field.IsPublic || field.IsDefined(typeof(SerializeField), false)))
							FillField(component, field);
			}
			finally
			{
				filling.Remove(type);
			}
		}

		static void FillField(Component component, FieldInfo field)
		{
			Type fieldType = field.FieldType;
			object current = field.GetValue(component);
			if (IsObjectType(fieldType))
			{
				if (!(current is Object o && o != null))
					field.SetValue(component, Part(component, field.Name, fieldType));
				return;
			}
			if (current != null || !fieldType.IsGenericType || fieldType.GetGenericTypeDefinition() != typeof(List<>) || !IsObjectType(fieldType.GetGenericArguments()[0]))
				return;
			IList list = (IList)Activator.CreateInstance(fieldType);
			for (int i = 0; i < ListLength; i++)
				list.Add(Part(component, $"{field.Name}_{i}", fieldType.GetGenericArguments()[0]));
			field.SetValue(component, list);
		}

		/// <summary>
		/// A part of that name already made anywhere under the object (a layout may have placed it deeper).
		/// </summary>
		static Transform Deep(Transform root, string name)
		{
			foreach (Transform child in root)
			{
				if (child.name == name)
					return child;
				Transform found = Deep(child, name);
				if (found != null)
					return found;
			}
			return null;
		}

		static bool IsObjectType(Type type) => typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject);

		static object Part(Component component, string name, Type type)
		{
			GameObject part = (Deep(component.transform, name) ?? component.transform.Find(name)).gameObject;
			return type == typeof(GameObject) ? part : (object)part.GetComponent(type);
		}
	}
}
