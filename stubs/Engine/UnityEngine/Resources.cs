// Stand-in for the Unity engine: Resources and AssetBundle (every asset is a blank placeholder named after its path).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	internal static class Placeholders
	{
		internal static string NameOf(string path)
		{
			string n = Path.GetFileName((path ?? "").TrimEnd('/', '\\'));
			int dot = n.LastIndexOf('.');
			return dot > 0 ? n.Substring(0, dot) : n;
		}

		internal static Object Create(Type type, string path)
		{
			string name = NameOf(path);
			if (type == null || type == typeof(Object) || type == typeof(GameObject))
				return GameObject.CreatePlaceholder(name, true);
			if (type.IsAbstract || type.IsInterface || !typeof(Object).IsAssignableFrom(type))
				return null;
			if (typeof(Component).IsAssignableFrom(type))
				return GameObject.CreatePlaceholder(name, true).GetComponent(type);
			if (type == typeof(Sprite))
				return Sprite.Blank(name);
			if (type == typeof(Texture) || type == typeof(Texture2D))
				return new Texture2D(100, 100) { name = name };
			if (type == typeof(RenderTexture))
				return new RenderTexture(100, 100, 0) { name = name };
			if (type == typeof(Material))
				return new Material(Shader.Find("Default")) { name = name };
			if (type == typeof(TextAsset))
				return new TextAsset("") { name = name };
			if (type == typeof(AssetBundle))
				return new AssetBundle { name = name };
			if (typeof(ScriptableObject).IsAssignableFrom(type))
			{
				ScriptableObject so = ScriptableObject.CreateInstance(type);
				so.name = name;
				// A blank asset's parts (other assets it refers to) are blank too.
				foreach (System.Reflection.FieldInfo field in type.GetFields())
					if (field.GetValue(so) == null && field.FieldType.IsArray && typeof(Object).IsAssignableFrom(field.FieldType.GetElementType()))
						field.SetValue(so, Array.CreateInstance(field.FieldType.GetElementType(), 0));
					else if (field.GetValue(so) == null && typeof(Object).IsAssignableFrom(field.FieldType) && !field.FieldType.IsAssignableFrom(type))
						field.SetValue(so, Create(field.FieldType, path + "/" + field.Name));
				return so;
			}
			Object o;
			try
			{
				o = (Object)Activator.CreateInstance(type, true);
			}
			catch (MissingMethodException)
			{
				o = (Object)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
			}
			o.name = name;
			return o;
		}
	}

	public class ResourceRequest : AsyncOperation
	{
		public Object asset { get; internal set; }
	}

	public static class Resources
	{
		static readonly Dictionary<(string, Type), Object> loaded = new Dictionary<(string, Type), Object>();

		internal static void Clear() => loaded.Clear();

		public static Object Load(string path) => Load(path, typeof(Object));
		public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));

		/// <summary>
		/// A path with no asset gives a blank placeholder here, where Unity returns null; only an
		/// abstract, interface or non-Object type gives null.
		/// </summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			if (loaded.TryGetValue((path, systemTypeInstance), out Object o) && o)
				return o;
			o = Placeholders.Create(systemTypeInstance, path);
			loaded[(path, systemTypeInstance)] = o;
			return o;
		}

		public static ResourceRequest LoadAsync(string path) => LoadAsync(path, typeof(Object));
		public static ResourceRequest LoadAsync<T>(string path) where T : Object => LoadAsync(path, typeof(T));
		public static ResourceRequest LoadAsync(string path, Type type) => new ResourceRequest { asset = Load(path, type) };
		/// <summary>
		/// Unloads nothing, unlike Unity.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
	}

	public class AssetBundleRequest : ResourceRequest
	{
		public Object[] allAssets { get; internal set; } = new Object[0];
	}

	public class AssetBundleCreateRequest : AsyncOperation
	{
		public AssetBundle assetBundle { get; internal set; }
	}

	public class AssetBundle : Object
	{
		static readonly List<AssetBundle> bundles = new List<AssetBundle>();
		readonly Dictionary<(string, Type), Object> assets = new Dictionary<(string, Type), Object>();

		internal AssetBundle() { }

		static AssetBundle Open(string path)
		{
			AssetBundle b = new AssetBundle { name = Path.GetFileName(path ?? "") };
			bundles.Add(b);
			return b;
		}

		/// <summary>
		/// Opens a bundle for any path, even one with no file, where Unity returns null.
		/// </summary>
		public static AssetBundle LoadFromFile(string path) => Open(path);
		public static AssetBundleCreateRequest LoadFromFileAsync(string path) => new AssetBundleCreateRequest { assetBundle = Open(path) };

		/// <summary>
		/// Not the engine's: by bundle file name, the names of what a missing bundle holds that the program counts on
		/// (the program fills it), each loaded as a blank asset.
		/// </summary>
		public static readonly Dictionary<string, string[]> PlaceholderAssetNames = new Dictionary<string, string[]>();

		public string[] GetAllAssetNames() => PlaceholderAssetNames.TryGetValue(name, out string[] names) ? names : new string[0];
		public Object LoadAsset(string name) => LoadAsset(name, typeof(Object));
		public T LoadAsset<T>(string name) where T : Object => (T)LoadAsset(name, typeof(T));

		/// <summary>
		/// A name the bundle lacks gives a blank placeholder, where Unity returns null.
		/// </summary>
		public Object LoadAsset(string name, Type type)
		{
			if (assets.TryGetValue((name, type), out Object o) && o)
				return o;
			o = Placeholders.Create(type, name);
			assets[(name, type)] = o;
			return o;
		}

		public AssetBundleRequest LoadAssetAsync(string name) => LoadAssetAsync(name, typeof(Object));
		public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object => LoadAssetAsync(name, typeof(T));

		public AssetBundleRequest LoadAssetAsync(string name, Type type)
		{
			Object o = LoadAsset(name, type);
			return new AssetBundleRequest { asset = o, allAssets = new[] { o } };
		}

		/// <summary>
		/// Always empty, unlike Unity, which returns every asset in the bundle.
		/// </summary>
		public Object[] LoadAllAssets() => new Object[0];
		public T[] LoadAllAssets<T>() where T : Object => new T[0];

		public void Unload(bool unloadAllLoadedObjects)
		{
			bundles.Remove(this);
			if (unloadAllLoadedObjects)
				foreach (Object o in assets.Values)
					if (o)
						o.DestroyNow();
			assets.Clear();
			DestroyNow();
		}

		public AsyncOperation UnloadAsync(bool unloadAllLoadedObjects)
		{
			Unload(unloadAllLoadedObjects);
			return new AsyncOperation();
		}
	}
}
