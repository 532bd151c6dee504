/*
 * Holds one Lua environment, made on the first Instance access, that runs chunks, and turns a
 * LuaTable into Lua source text. TableToString walks the table's keys. It writes identifier-like
 * string keys bare and all other keys in brackets. It hands each key and value to ValueToString,
 * which goes into nested tables one depth deeper. Strings go through Quote, numbers are written
 * with the invariant culture, and any other value becomes nil.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using XLua;

/// <summary>
/// The program's one Lua environment and its helpers for Lua data files.
/// </summary>
public class LuaGame
{
	private static LuaGame _instance;

	public static LuaGame Instance => _instance ??= new LuaGame();

	/// <summary>
	/// (table, pretty) -> the text of a chunk that returns the table; pretty puts one field a line.
	/// </summary>
	public static readonly LuaFunction TableToFileString = new LuaFunction(new Func<LuaTable, bool, string>((table, pretty) => "return " + TableToString(table, pretty, 0)));

	private readonly LuaEnv _mainEnv = new LuaEnv();

	public LuaEnv GetMainEnv() => _mainEnv;

	public object[] DoString(string chunk, string chunkName = "chunk") => _mainEnv.DoString(chunk, chunkName);

	private static string TableToString(LuaTable table, bool pretty, int depth)
	{
		StringBuilder text = new StringBuilder("{");
		// Pretty output puts each field on its own line, indented one tab past the table's depth;
		// otherwise fields are separated by one space.
		string indent = pretty ? "\n" + new string('\t', depth + 1) : " ";
		List<object> keys = new List<object>(table.GetKeys());
		foreach (object key in keys)
		{
			text.Append(indent);
			if (key is string name && IsName(name))
				text.Append(name);
			else
				text.Append('[').Append(ValueToString(key, pretty, depth + 1)).Append(']');
			text.Append(" = ").Append(ValueToString(table.Get<object, object>(key), pretty, depth + 1)).Append(',');
		}
		// An empty table stays "{}"; pretty at depth 0, {a = 1} gives "{\n\ta = 1,\n}".
		if (keys.Count > 0)
			text.Append(pretty ? "\n" + new string('\t', depth) : " ");
		return text.Append('}').ToString();
	}

	private static string ValueToString(object value, bool pretty, int depth)
	{
		switch (value)
		{
			case LuaTable table:
				return TableToString(table, pretty, depth);
			case string s:
				return Quote(s);
			case bool b:
				return b ? "true" : "false";
			case double d:
				// "R" keeps enough digits for the number to read back unchanged, and the invariant
				// culture keeps '.' as the decimal mark.
				return d.ToString("R", CultureInfo.InvariantCulture);
			case float f:
				return f.ToString("R", CultureInfo.InvariantCulture);
			case IFormattable number:
				return number.ToString(null, CultureInfo.InvariantCulture);
			default:
				return "nil";
		}
	}

	private static bool IsName(string s)
	{
		if (s.Length == 0 || !(char.IsLetter(s[0]) || s[0] == '_') || s == "nil" || s == "true" || s == "false" || s == "return")
			return false;
		// Letters beyond ASCII pass char.IsLetterOrDigit but are refused by the c > 127 test.
		foreach (char c in s)
			if (!(char.IsLetterOrDigit(c) || c == '_') || c > 127)
				return false;
		return true;
	}

	private static string Quote(string s)
	{
		StringBuilder text = new StringBuilder("\"");
		foreach (char c in s)
		{
			switch (c)
			{
				case '"': text.Append("\\\""); break;
				case '\\': text.Append("\\\\"); break;
				case '\n': text.Append("\\n"); break;
				case '\r': text.Append("\\r"); break;
				case '\t': text.Append("\\t"); break;
				default: text.Append(c); break;
			}
		}
		return text.Append('"').ToString();
	}
}
