using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Small helpers used across the screens: vector components, rect sizes and anchors, colours in
/// rich text, array loops and shuffles.
/// </summary>
public static class Extentions
{
	private static readonly Regex ColorTagRegex = new Regex("<color=#([A-Za-z_][A-Za-z0-9_]*)>");

	private static readonly System.Random Random = new System.Random();

	public static Vector2 SetX(this Vector2 v, float x)
	{
		v.x = x;
		return v;
	}

	public static Vector2 SetY(this Vector2 v, float y)
	{
		v.y = y;
		return v;
	}

	public static Vector3 SetX(this Vector3 v, float x)
	{
		v.x = x;
		return v;
	}

	public static Vector3 SetY(this Vector3 v, float y)
	{
		v.y = y;
		return v;
	}

	public static Vector3 SetZ(this Vector3 v, float z)
	{
		v.z = z;
		return v;
	}

	public static Color SetAlpha(this Color color, float alpha)
	{
		color.a = alpha;
		return color;
	}

	public static void SetAlpha(this Graphic graphic, float alpha)
	{
		graphic.color = graphic.color.SetAlpha(alpha);
	}

	/// <summary>
	/// Sets the size whatever the anchors are.
	/// </summary>
	/// <summary>
	/// Sets the local scale so that the world (lossy) scale becomes the given one.
	/// </summary>
	public static void SetGlobalScale(this Transform transform, Vector3 globalScale)
	{
		Vector3 parent = transform.parent != null ? transform.parent.lossyScale : Vector3.one;
		transform.localScale = new Vector3(parent.x != 0f ? globalScale.x / parent.x : globalScale.x, parent.y != 0f ? globalScale.y / parent.y : globalScale.y, parent.z != 0f ? globalScale.z / parent.z : globalScale.z);
	}

	public static void SetSize(this RectTransform rectTransform, Vector2 size)
	{
		rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, size.x);
		rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, size.y);
	}

	/// <summary>
	/// Moves the pivot without moving the rect on screen.
	/// </summary>
	public static void SetPivot(this RectTransform rectTransform, Vector2 pivot)
	{
		Vector2 size = rectTransform.rect.size;
		Vector2 delta = pivot - rectTransform.pivot;
		rectTransform.pivot = pivot;
		rectTransform.anchoredPosition += new Vector2(delta.x * size.x, delta.y * size.y);
	}

	public static void SetAnchor(this RectTransform rectTransform, Vector2 anchorMin, Vector2 anchorMax)
	{
		rectTransform.anchorMin = anchorMin;
		rectTransform.anchorMax = anchorMax;
	}

	public static bool IsNullOrEmpty(this string text) => string.IsNullOrEmpty(text);

	public static bool CheckIndex<T>(this IList<T> list, int index) => list != null && index >= 0 && index < list.Count;

	public static TResult[] ChangeArrType<T, TResult>(this T[] array, Func<T, TResult> convert) => Array.ConvertAll(array, new Converter<T, TResult>(convert));

	/// <summary>
	/// Components of T on the direct children only, in sibling order.
	/// </summary>
	public static T[] GetComponentsInTopChildren<T>(this Component component, bool includeInactive = false) where T : Component
	{
		List<T> list = new List<T>();
		Transform transform = component.transform;
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform child = transform.GetChild(i);
			if (!includeInactive && !child.gameObject.activeSelf)
				continue;
			T[] found = child.GetComponents<T>();
			if (found.Length > 0)
				list.Add(found[0]);
		}
		return list.ToArray();
	}

	/// <summary>
	/// Calls action with each index and item; stops when it returns true.
	/// </summary>
	public static void ForEach<T>(this T[] array, Func<int, T, bool> action)
	{
		if (array == null)
			return;
		for (int i = 0; i < array.Length; i++)
		{
			if (action(i, array[i]))
				break;
		}
	}

	public static List<T> FindAll<T>(this T[] array, Predicate<T> match) => new List<T>(Array.FindAll(array, match));

	public static bool Exist<T>(this IEnumerable<T> source, Func<T, bool> predicate)
	{
		foreach (T item in source)
		{
			if (predicate(item))
				return true;
		}
		return false;
	}

	public static bool Exist<T>(this IEnumerable<T> source, T value)
	{
		foreach (T item in source)
		{
			if (EqualityComparer<T>.Default.Equals(item, value))
				return true;
		}
		return false;
	}

	public static void Shuffle<T>(this IList<T> list, int times = 1)
	{
		for (int t = 0; t < times; t++)
		{
			for (int i = list.Count - 1; i > 0; i--)
			{
				int j = Random.Next(i + 1);
				(list[i], list[j]) = (list[j], list[i]);
			}
		}
	}

	public static T GetRandom<T>(this IList<T> list)
	{
		return list[Random.Next(list.Count)];
	}

	/// <summary>
	/// Forward slashes only, without a trailing one.
	/// </summary>
	public static string PathFix(this string path)
	{
		if (string.IsNullOrEmpty(path))
			return path;
		return path.Replace('\\', '/').TrimEnd('/');
	}

	/// <summary>
	/// "RRGGBB" (or "RRGGBBAA" when not opaque), after the prefix.
	/// </summary>
	public static string ColorToHexString(Color color, string prefix = "")
	{
		Color32 c = color;
		string hex = c.a == byte.MaxValue ? $"{c.r:X2}{c.g:X2}{c.b:X2}" : $"{c.r:X2}{c.g:X2}{c.b:X2}{c.a:X2}";
		return prefix + hex;
	}

	/// <summary>
	/// Wraps the text in a colour tag: a colour name of Colors, or a hex value without '#'.
	/// </summary>
	public static string SetColor(this string text, string color)
	{
		string hex = Colors.Instance.TryGetColor(color, out Color named) ? ColorToHexString(named) : color.TrimStart('#');
		return $"<color=#{hex}>{text}</color>";
	}

	public static string SetColor(this string text, Color color)
	{
		return $"<color=#{ColorToHexString(color)}>{text}</color>";
	}

	/// <summary>
	/// A skill value (qualification, attainment) as text in the grade colour it reaches: one grade each 20 from
	/// 20, the best from 180.
	/// </summary>
	public static string SetValueColor(this short value)
	{
		int grade = Mathf.Clamp(value / 20 - 1, 0, Colors.Instance.GradeColors.Length - 1);
		return value.ToString().SetColor(Colors.Instance.GradeColors[grade]);
	}

	/// <summary>
	/// Turns colour names in colour tags ("&lt;color=#lightblue&gt;") into their hex values.
	/// </summary>
	public static string ColorReplace(this string text)
	{
		if (string.IsNullOrEmpty(text))
			return text;
		return ColorTagRegex.Replace(text, match => Colors.Instance.TryGetColor(match.Groups[1].Value, out Color color) ? $"<color=#{ColorToHexString(color)}>" : match.Value);
	}

	/// <summary>
	/// Where this rect sits in the target's space (its pivot position there) and its size measured in the
	/// target's scale.
	/// </summary>
	public static (Vector3, Vector2) TransformRectInfo(this RectTransform rectTrans, RectTransform target)
	{
		Vector3 position = target.InverseTransformPoint(rectTrans.position);
		Vector3 scale = rectTrans.lossyScale;
		Vector3 targetScale = target.lossyScale;
		Vector2 size = rectTrans.rect.size;
		size.x *= targetScale.x != 0 ? scale.x / targetScale.x : 1f;
		size.y *= targetScale.y != 0 ? scale.y / targetScale.y : 1f;
		return (position, size);
	}
}
