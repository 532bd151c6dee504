using System;
using UnityEngine;

/// <summary>
/// Loads an asset (an AssetBundle by its file name, anything else from Resources) and hands it to the
/// callback, or the path to onFailed when there is none.
/// </summary>
public static class ResLoader
{
	public static void Load<T>(string path, Action<T> onLoaded, Action<string> onFailed = null) where T : UnityEngine.Object
	{
		T asset = typeof(T) == typeof(AssetBundle) ? AssetBundle.LoadFromFile(path) as T : Resources.Load<T>(path);
		if (asset == null)
		{
			if (onFailed != null)
				onFailed(path);
			else
				Debug.LogError($"ResLoader: cannot load {typeof(T).Name} {path}");
			return;
		}
		onLoaded?.Invoke(asset);
	}
}
