// Stand-in for the Unity engine: asset types (textures, sprites, materials, clips...), blank and drawing nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public class Texture2D : Texture
	{
		Color[] pixels;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		Color[] Pixels => pixels != null && pixels.Length == width * height ? pixels : pixels = new Color[Math.Max(0, width * height)];

		public Color[] GetPixels() => (Color[])Pixels.Clone();
		public void SetPixels(Color[] colors) => Array.Copy(colors, Pixels, Math.Min(colors.Length, Pixels.Length));
		public void Apply() { }
	}

	public class RenderTexture : Texture
	{
		public int depth { get; set; }

		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
		}

		public void Release() { }
	}

	public sealed class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }
		public Vector2 pivot { get; private set; }
		public float pixelsPerUnit { get; private set; } = 100f;
		public Vector2[] uv
		{
			get
			{
				float w = texture != null && texture.width > 0 ? texture.width : 1f, h = texture != null && texture.height > 0 ? texture.height : 1f;
				float x0 = rect.xMin / w, x1 = rect.xMax / w, y0 = rect.yMin / h, y1 = rect.yMax / h;
				return new[] { new Vector2(x0, y1), new Vector2(x1, y1), new Vector2(x0, y0), new Vector2(x1, y0) };
			}
		}
		public Bounds bounds
		{
			get
			{
				Vector2 size = rect.size / pixelsPerUnit;
				Vector2 center = (rect.size * 0.5f - pivot) / pixelsPerUnit;
				return new Bounds(center, size);
			}
		}

		internal Sprite() { }

		internal static Sprite Blank(string name) => Create(new Texture2D(100, 100) { name = name }, new Rect(0f, 0f, 100f, 100f), new Vector2(0.5f, 0.5f), 100f, name);

		static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, string name) =>
			new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), pixelsPerUnit = pixelsPerUnit, name = name };

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => Create(texture, rect, pivot, 100f, texture?.name);
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) => Create(texture, rect, pivot, pixelsPerUnit, texture?.name);
	}

	public class Shader : Object
	{
		static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

		/// <summary>
		/// IDs are handed out as 1, 2, 3 and so on, in order of first request, so they match
		/// Unity's IDs only by chance; NameOf maps them back to names for Material.
		/// </summary>
		public static int PropertyToID(string name)
		{
			if (!ids.TryGetValue(name, out int id))
				ids[name] = id = ids.Count + 1;
			return id;
		}

		internal static string NameOf(int id)
		{
			foreach (KeyValuePair<string, int> pair in ids)
				if (pair.Value == id)
					return pair.Key;
			return "#" + id;
		}

		/// <summary>
		/// Gives a new Shader for any name; Unity returns null when no shader has that name.
		/// </summary>
		public static Shader Find(string name) => new Shader { name = name };
	}

	public class Material : Object
	{
		Dictionary<string, object> properties = new Dictionary<string, object>();

		public Material(Shader shader) => this.shader = shader;

		public Material(Material source)
		{
			shader = source.shader;
			properties = new Dictionary<string, object>(source.properties);
			name = source.name;
		}

		public Shader shader { get; set; }
		public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
		public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }

		T Get<T>(string name, T fallback) => properties.TryGetValue(name, out object v) && v is T t ? t : fallback;

		public void SetFloat(string name, float value) => properties[name] = value;
		public void SetFloat(int nameID, float value) => SetFloat(Shader.NameOf(nameID), value);
		public float GetFloat(string name) => Get(name, 0f);
		public float GetFloat(int nameID) => GetFloat(Shader.NameOf(nameID));
		public void SetInt(string name, int value) => properties[name] = (float)value;
		public void SetInt(int nameID, int value) => SetInt(Shader.NameOf(nameID), value);
		public void SetColor(string name, Color value) => properties[name] = value;
		public void SetColor(int nameID, Color value) => SetColor(Shader.NameOf(nameID), value);
		public Color GetColor(string name) => Get(name, Color.white);
		public void SetTexture(string name, Texture value) => properties[name] = value;
		public void SetTexture(int nameID, Texture value) => SetTexture(Shader.NameOf(nameID), value);
		public Texture GetTexture(string name) => Get<Texture>(name, null);
	}

	public class TextAsset : Object
	{
		readonly byte[] data;
		public TextAsset() : this("") { }
		public TextAsset(string text) => data = System.Text.Encoding.UTF8.GetBytes(text ?? "");
		public string text => System.Text.Encoding.UTF8.GetString(data);
		public byte[] bytes => data;
		public override string ToString() => text;
	}

	public sealed class Font : Object
	{
		public Font() { }
		public Font(string name) => this.name = name;
	}

	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

	public sealed class AudioClip : Object
	{
		public float length { get; internal set; }
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

		public static ScriptableObject CreateInstance(Type type)
		{
			ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
			Messages.Send(so, "Awake");
			Messages.Send(so, "OnEnable");
			return so;
		}
	}
}
