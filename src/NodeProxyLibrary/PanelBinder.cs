using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace NodeProxyLibrary
{
	/// <summary>
	/// Fills a panel's [PanelBind] fields with its parts of the same name (Refers.CGet). On a panel whose prefab is
	/// missing (a placeholder), its other unset public object fields get what the prefab would have set: a
	/// placeholder part named after the field, and for an array, parts for components and blank assets for the rest ("Field_0"...).
	/// Fields the prefab sets are the public ones and the [SerializeField] ones.
	/// </summary>
	public static class PanelBinder
	{
		/// <summary>
		/// By panel type: what its missing prefab would hold that its code counts on before asking for it (the
		/// toggles of its groups), made on a placeholder panel before anything else.
		/// </summary>
		public static readonly Dictionary<Type, Action<Refers>> PlaceholderLayouts = new Dictionary<Type, Action<Refers>>();

		/// <summary>
		/// Makes the toggle group at the path under the panel hold count toggles, keyed from firstKey on.
		/// </summary>
		public static void PlaceholderToggles(Refers panel, string groupPath, int count, int firstKey = 0)
		{
			Transform group = panel.transform.Find(groupPath);
			if (group == null)
				return;
			CToggleGroup toggleGroup = group.GetComponent<CToggleGroup>() ?? group.gameObject.AddComponent<CToggleGroup>();
			for (int i = 0; i < count; i++)
			{
				int key = firstKey + i;
				CToggle toggle = group.Find(key.ToString()).GetComponent<CToggle>();
				toggle.Key = key;
				toggleGroup.Add(toggle);
			}
		}

		/// <summary>
		/// Makes a button at each path under the panel: the buttons whose clicks the panel's OnClick tells apart by name.
		/// </summary>
		public static void PlaceholderButtons(Refers panel, params string[] paths)
		{
			foreach (string path in paths)
			{
				GameObject button = panel.transform.Find(path).gameObject;
				if (button.GetComponents<CButton>().Length == 0)
					button.AddComponent<CButton>();
			}
		}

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
			if (placeholder && PlaceholderLayouts.TryGetValue(panel.GetType(), out Action<Refers> layout))
				layout(panel);
			for (Type type = panel.GetType(); type != null && type != typeof(Refers); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					bool bind = field.GetCustomAttribute<PanelBindAttribute>() != null;
					if (!bind && !(placeholder && (field.IsPublic || field.IsDefined(typeof(SerializeField))) && !field.IsInitOnly))
						continue;
					if (field.FieldType.IsArray && placeholder)
						BindArray(panel, field);
					else if (IsObjectType(field.FieldType) && !(field.GetValue(panel) is UnityEngine.Object current && current != null))
					{
						object part = CGetMethod.MakeGenericMethod(field.FieldType).Invoke(panel, new object[] { field.Name });
						if (part != null)
							field.SetValue(panel, part);
					}
					else if (placeholder && IsAssetType(field.FieldType) && field.GetValue(panel) == null)
						field.SetValue(panel, Resources.Load($"{panel.GetType().Name}/{field.Name}", field.FieldType));
				}
			}
		}

		private static bool IsObjectType(Type type) => typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject);

		/// <summary>
		/// An asset the prefab refers to (a sprite, a material...): a blank asset named after the field.
		/// </summary>
		private static bool IsAssetType(Type type) => typeof(UnityEngine.Object).IsAssignableFrom(type) && !IsObjectType(type);

		private static void BindArray(Refers panel, FieldInfo field)
		{
			Type element = field.FieldType.GetElementType();
			if (!(IsObjectType(element) || IsAssetType(element)) || field.GetValue(panel) != null)
				return;
			Array array = Array.CreateInstance(element, PlaceholderArrayLength);
			for (int i = 0; i < PlaceholderArrayLength; i++)
			{
				string path = $"{panel.GetType().Name}/{field.Name}_{i}";
				if (IsAssetType(element))
				{
					array.SetValue(Resources.Load(path, element), i);
					continue;
				}
				if (element != typeof(GameObject))
				{
					array.SetValue(panel.transform.Find($"{field.Name}_{i}").GetComponent(element), i);
					continue;
				}
				GameObject asset = Resources.Load<GameObject>(path);
				if (asset != null)
					array.SetValue(asset, i);
			}
			field.SetValue(panel, array);
		}
	}
}
