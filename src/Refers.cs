using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Named references to parts of a prefab. CGet looks a name up in Names/Objects, then among the
/// descendants; a placeholder prefab makes the part blank on first ask. Hands back the object itself or
/// the asked component on it.
/// </summary>
public class Refers : MonoBehaviour
{
	public List<string> Names = new List<string>();
	public List<Object> Objects = new List<Object>();
	public object UserObject;
	public int UserInt;
	public string UserString;
	public float UserFloat;

	public T CGet<T>(string name)
	{
		int index = Names.IndexOf(name);
		Object found = index >= 0 && index < Objects.Count ? Objects[index] : null;
		if (found == null)
		{
			Transform child = FindPart(transform, name) ?? transform.Find(name);
			if (child == null)
				return default;
			found = child.gameObject;
			// Like a prefab's reference, the part is kept as the component first asked for (a text, a button...).
			if (typeof(Component).IsAssignableFrom(typeof(T)) && As<T>(found) is Object part && part != null)
				found = part;
			if (index >= 0 && index < Objects.Count)
				Objects[index] = found;
			else
			{
				Names.Add(name);
				Objects.Add(found);
			}
		}
		return As<T>(found);
	}

	public List<T> CGetList<T>(string name)
	{
		List<T> list = new List<T>();
		for (int i = 0; i < Names.Count && i < Objects.Count; i++)
			if (Objects[i] != null && IsListName(Names[i], name))
				list.Add(As<T>(Objects[i]));
		if (list.Count == 0)
			foreach (Transform child in transform)
				if (IsListName(child.name, name))
					list.Add(As<T>(child.gameObject));
		if (list.Count == 0 && CGet<T>(name) is T part && part != null)
			list.Add(part);
		return list;
	}

	private static bool IsListName(string candidate, string name)
	{
		if (candidate == null || !candidate.StartsWith(name))
			return false;
		string rest = candidate.Substring(name.Length).TrimStart('_', ' ', '(').TrimEnd(')');
		return rest.Length == 0 || int.TryParse(rest, out _);
	}

	private static T As<T>(Object found)
	{
		if (found is T direct)
			return direct;
		GameObject go = found as GameObject ?? (found as Component)?.gameObject;
		if (go == null)
			return default;
		if (typeof(T) == typeof(GameObject))
			return (T)(object)go;
		return go.GetComponent<T>();
	}

	private static Transform FindPart(Transform root, string name)
	{
		foreach (Transform child in root)
			if (child.name == name)
				return child;
		foreach (Transform child in root)
		{
			Transform deep = FindPart(child, name);
			if (deep != null)
				return deep;
		}
		return null;
	}
}
