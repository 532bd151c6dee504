using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Object pools keyed by name: SetSrcObject names the template (kept hidden), GetObject hands out a pooled copy (active,
/// where the template lives) or a new one, Destroy puts a copy back inactive, RemoveData drops the pool.
/// </summary>
public static class PoolManager
{
	private class Pool
	{
		public GameObject Source;
		public readonly Stack<GameObject> Free = new Stack<GameObject>();
	}

	private static readonly Dictionary<string, Pool> Pools = new Dictionary<string, Pool>();

	public static void SetSrcObject(string key, GameObject source)
	{
		if (!Pools.TryGetValue(key, out Pool pool))
			Pools[key] = pool = new Pool();
		pool.Source = source;
		if (source != null)
			source.SetActive(false);
	}

	public static GameObject GetObject(string key)
	{
		if (!Pools.TryGetValue(key, out Pool pool))
		{
			Debug.LogError($"PoolManager: no source object for {key}");
			return null;
		}
		while (pool.Free.Count > 0)
		{
			GameObject pooled = pool.Free.Pop();
			if (pooled == null)
				continue;
			pooled.SetActive(true);
			return pooled;
		}
		if (pool.Source == null)
			return null;
		GameObject copy = Object.Instantiate(pool.Source, pool.Source.transform.parent);
		copy.name = pool.Source.name;
		copy.SetActive(true);
		return copy;
	}

	/// <summary>
	/// A pooled copy's component of type T (the copy itself for GameObject).
	/// </summary>
	public static T GetObject<T>(string key) where T : Object
	{
		GameObject go = GetObject(key);
		if (go == null)
			return null;
		return typeof(T) == typeof(GameObject) ? go as T : go.GetComponent<T>();
	}

	public static void Destroy(string key, GameObject obj)
	{
		if (obj == null)
			return;
		if (!Pools.TryGetValue(key, out Pool pool))
		{
			Object.Destroy(obj);
			return;
		}
		obj.SetActive(false);
		if (!pool.Free.Contains(obj))
			pool.Free.Push(obj);
	}

	public static void RemoveData(string key)
	{
		if (!Pools.TryGetValue(key, out Pool pool))
			return;
		foreach (GameObject obj in pool.Free)
			if (obj != null)
				Object.Destroy(obj);
		Pools.Remove(key);
	}
}
