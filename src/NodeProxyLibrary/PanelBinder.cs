using System;
using System.Reflection;
using UnityEngine;

namespace NodeProxyLibrary
{
	/// <summary>
	/// Fills a panel's [PanelBind] fields with its parts of the same name (Refers.CGet). On a panel whose prefab is
	/// missing (a placeholder), its other unset public object fields get what the prefab would have set: a
	/// placeholder part named after the field, and for an array of objects, blank assets ("Field_0"...).
	/// </summary>
	public static class PanelBinder
	{
		/// <summary>
		/// How many blank assets a missing prefab's object array holds.
		/// </summary>
		public const int PlaceholderArrayLength = 16;

		private static readonly MethodInfo CGetMethod = typeof(Refers).GetMethod(nameof(Refers.CGet));

		public static void Bind(Refers panel)
		{
			if (panel == null)
				return;
			bool placeholder = panel.gameObject.isPlaceholder;
			for (Type type = panel.GetType(); type != null && type != typeof(Refers); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					bool bind = field.GetCustomAttribute<PanelBindAttribute>() != null;
					if (!bind && !(placeholder && field.IsPublic && !field.IsInitOnly))
						continue;
					if (field.FieldType.IsArray && placeholder)
						BindArray(panel, field);
					else if (IsObjectType(field.FieldType) && !(field.GetValue(panel) is UnityEngine.Object current && current != null))
					{
						object part = CGetMethod.MakeGenericMethod(field.FieldType).Invoke(panel, new object[] { field.Name });
						if (part != null)
							field.SetValue(panel, part);
					}
				}
			}
		}

		private static bool IsObjectType(Type type) => typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject);

		private static void BindArray(Refers panel, FieldInfo field)
		{
			Type element = field.FieldType.GetElementType();
			if (!IsObjectType(element) || field.GetValue(panel) != null)
				return;
			Array array = Array.CreateInstance(element, PlaceholderArrayLength);
			for (int i = 0; i < PlaceholderArrayLength; i++)
			{
				GameObject asset = Resources.Load<GameObject>($"{panel.GetType().Name}/{field.Name}_{i}");
				if (asset != null)
					array.SetValue(element == typeof(GameObject) ? asset : (object)asset.GetComponent(element), i);
			}
			field.SetValue(panel, array);
		}
	}
}
