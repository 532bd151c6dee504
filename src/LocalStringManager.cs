using System;
using System.Collections.Concurrent;
using System.IO;

/// <summary>
/// Texts by key. Each section (a config table's "&lt;Table&gt;_language", or "UI_language" for Get)
/// is the file &lt;LanguageDirectory&gt;/&lt;section&gt;.txt, UTF-8, one text per line, line n holding
/// key n; "\n" in a line stands for a line break and "\\" for a backslash. A missing file or line
/// gives "&lt;section:key&gt;" instead of throwing.
/// </summary>
public static class LocalStringManager
{
	public const string UiSection = "UI_language";

	/// <summary>The folder read; null means "Language/&lt;language key&gt;" next to the executable.</summary>
	public static string LanguageDirectory;

	public static string CurrentLanguage { get; private set; } = "CN";

	public static bool ConfigLanguageInitReady { get; private set; }

	private static readonly ConcurrentDictionary<string, string[]> Sections = new ConcurrentDictionary<string, string[]>();

	public static string CurrentDirectory => LanguageDirectory ?? Path.Combine(AppContext.BaseDirectory, "Language", CurrentLanguage);

	public static string GetLanguageFileKey(string language)
	{
		return string.IsNullOrWhiteSpace(language) ? "CN" : language.Trim();
	}

	public static void Init(string langKey)
	{
		ConfigLanguageInitReady = false;
		CurrentLanguage = GetLanguageFileKey(langKey);
		Sections.Clear();
		GetSection(UiSection);
		ConfigLanguageInitReady = true;
	}

	/// <summary>Drops every section but the UI texts; the config tables keep the strings they already built.</summary>
	public static void Release()
	{
		foreach (string section in Sections.Keys)
		{
			if (section != UiSection)
			{
				Sections.TryRemove(section, out _);
			}
		}
	}

	public static string GetConfig(string table, int key)
	{
		return key < 0 ? string.Empty : Lookup(table, key);
	}

	public static string Get(ushort id)
	{
		return Lookup(UiSection, id);
	}

	public static string Get(string key)
	{
		ushort id = LanguageKey.LanguageKeyToId(key);
		return id == ushort.MaxValue ? "<" + key + ">" : Get(id);
	}

	public static string Get(Enum key)
	{
		return Get(key.ToString());
	}

	public static string GetFormat(ushort id, params object[] args)
	{
		return Format(Get(id), args);
	}

	public static string GetFormat(string key, params object[] args)
	{
		return Format(Get(key), args);
	}

	public static string GetFormat(Enum key, params object[] args)
	{
		return Format(Get(key), args);
	}

	private static string Format(string text, object[] args)
	{
		try
		{
			return string.Format(text, args ?? Array.Empty<object>());
		}
		catch (FormatException)
		{
			return text;
		}
	}

	private static string Lookup(string section, int key)
	{
		string[] lines = GetSection(section);
		if (lines != null && key >= 0 && key < lines.Length)
		{
			return lines[key];
		}
		return "<" + section + ":" + key + ">";
	}

	private static string[] GetSection(string section)
	{
		return Sections.GetOrAdd(section, name =>
		{
			string path = Path.Combine(CurrentDirectory, name + ".txt");
			if (!File.Exists(path))
			{
				return null;
			}
			string[] lines = File.ReadAllLines(path);
			for (int i = 0; i < lines.Length; i++)
			{
				lines[i] = Unescape(lines[i]);
			}
			return lines;
		});
	}

	private static string Unescape(string line)
	{
		if (line.IndexOf('\\') < 0)
		{
			return line;
		}
		var builder = new System.Text.StringBuilder(line.Length);
		for (int i = 0; i < line.Length; i++)
		{
			char c = line[i];
			if (c == '\\' && i + 1 < line.Length)
			{
				char next = line[++i];
				builder.Append(next == 'n' ? '\n' : next == 't' ? '\t' : next);
			}
			else
			{
				builder.Append(c);
			}
		}
		return builder.ToString();
	}
}
