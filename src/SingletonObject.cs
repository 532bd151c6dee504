using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One shared instance per type, made on first ask. Components get their own object that outlives
/// scenes; ISingletonInit types are initialized after creation and disposed by DestroyAll.
/// </summary>
public static class SingletonObject
{
	private static readonly Dictionary<Type, object> Instances = new Dictionary<Type, object>();

	public static bool IsDestroying { get; private set; }

	public static T getInstance<T>() where T : class
	{
		if (Instances.TryGetValue(typeof(T), out object found) && (!(found is UnityEngine.Object unityObject) || unityObject != null))
			return (T)found;
		if (IsDestroying)
			return null;
		T instance;
		if (typeof(Component).IsAssignableFrom(typeof(T)))
		{
			GameObject holder = new GameObject(typeof(T).Name);
			UnityEngine.Object.DontDestroyOnLoad(holder);
			instance = holder.AddComponent(typeof(T)) as T;
		}
		else
			instance = (T)Activator.CreateInstance(typeof(T), true);
		Instances[typeof(T)] = instance;
		(instance as ISingletonInit)?.Init();
		return instance;
	}

	public static void DestroyAll()
	{
		IsDestroying = true;
		try
		{
			foreach (object instance in new List<object>(Instances.Values))
			{
				if (instance is Component component)
				{
					if (component != null)
						UnityEngine.Object.Destroy(component.gameObject);
				}
				else
					(instance as IDisposable)?.Dispose();
			}
			Instances.Clear();
		}
		finally
		{
			IsDestroying = false;
		}
	}
}
