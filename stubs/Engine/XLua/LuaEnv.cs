// Stand-in for XLua: LuaEnv (globals, NewTable, DoString of `return <table/value>` chunks: numbers, strings, booleans, nil, nested tables).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace XLua
{
	public class LuaEnv : IDisposable
	{
		public LuaEnv() { }

		/// <summary>
		/// No chunk run by DoString reads or sets this table, and DoString ignores its env
		/// argument; in XLua, Global is the running state's global table and a chunk's assignments
		/// land in it.
		/// </summary>
		public LuaTable Global { get; } = new LuaTable();

		public LuaTable NewTable() => new LuaTable();

		/// <summary>Runs a chunk made of `return` and comma-separated values (the data files the program writes); other code is not run.</summary>
		public object[] DoString(string chunk, string chunkName = "chunk", LuaTable env = null) => new LuaDataReader(chunk, chunkName).ReadChunk();

		/// <summary>
		/// Does nothing here; XLua's Dispose closes the Lua state it holds.
		/// </summary>
		public void Dispose() { }
	}

	/// <summary>Reads Lua literal data: tables with name / [expr] / positional fields, numbers, strings, true/false/nil.</summary>
	internal sealed class LuaDataReader
	{
		readonly string text;
		readonly string chunkName;
		int pos;

		internal LuaDataReader(string text, string chunkName)
		{
			this.text = text ?? string.Empty;
			this.chunkName = chunkName;
		}

		LuaException Error(string message)
		{
			int line = 1;
			for (int i = 0; i < pos && i < text.Length; i++)
				if (text[i] == '\n')
					line++;
			return new LuaException($"[string \"{chunkName}\"]:{line}: {message}");
		}

		internal object[] ReadChunk()
		{
			SkipSpace();
			if (pos >= text.Length)
				return new object[0];
			if (!TryWord("return"))
				throw Error("only a `return <values>` chunk can be run by the stand-in");
			List<object> results = new List<object>();
			SkipSpace();
			if (pos < text.Length && text[pos] != ';')
			{
				results.Add(ReadValue());
				SkipSpace();
				while (pos < text.Length && text[pos] == ',')
				{
					pos++;
					results.Add(ReadValue());
					SkipSpace();
				}
			}
			if (pos < text.Length && text[pos] == ';')
				pos++;
			SkipSpace();
			if (pos < text.Length)
				throw Error("'<eof>' expected near '" + text[pos] + "'");
			return results.ToArray();
		}

		void SkipSpace()
		{
			while (pos < text.Length)
			{
				char c = text[pos];
				if (char.IsWhiteSpace(c))
					pos++;
				else if (c == '-' && pos + 1 < text.Length && text[pos + 1] == '-')
				{
					pos += 2;
					int level = LongBracketLevel();
					if (level >= 0)
						ReadLongString(level);
					else
						while (pos < text.Length && text[pos] != '\n')
							pos++;
				}
				else
					break;
			}
		}

		bool TryWord(string word)
		{
			if (string.CompareOrdinal(text, pos, word, 0, word.Length) != 0)
				return false;
			int end = pos + word.Length;
			if (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
				return false;
			pos = end;
			return true;
		}

		object ReadValue()
		{
			SkipSpace();
			if (pos >= text.Length)
				throw Error("unexpected symbol near <eof>");
			char c = text[pos];
			if (c == '{')
				return ReadTable();
			if (c == '"' || c == '\'')
				return ReadQuoted();
			if (c == '[' && LongBracketLevel() >= 0)
				return ReadLongString(LongBracketLevel());
			if (TryWord("true"))
				return true;
			if (TryWord("false"))
				return false;
			if (TryWord("nil"))
				return null;
			if (c == '-' || c == '.' || char.IsDigit(c))
				return ReadNumber();
			throw Error("unexpected symbol near '" + c + "'");
		}

		LuaTable ReadTable()
		{
			LuaTable table = new LuaTable();
			pos++;
			long index = 1;
			while (true)
			{
				SkipSpace();
				if (pos >= text.Length)
					throw Error("'}' expected near <eof>");
				if (text[pos] == '}')
				{
					pos++;
					return table;
				}
				if (text[pos] == '[' && LongBracketLevel() < 0)
				{
					pos++;
					object key = ReadValue();
					SkipSpace();
					Expect(']');
					SkipSpace();
					Expect('=');
					object value = ReadValue();
					if (key == null)
						throw Error("table index is nil");
					table.RawSet(key, value);
				}
				else if (IsNameStart(text[pos]) && IsAssignment(out string name))
				{
					object value = ReadValue();
					table.RawSet(name, value);
				}
				else
				{
					object value = ReadValue();
					if (value != null)
						table.RawSet(index, value);
					index++;
				}
				SkipSpace();
				if (pos < text.Length && (text[pos] == ',' || text[pos] == ';'))
					pos++;
				else
				{
					SkipSpace();
					if (pos >= text.Length || text[pos] != '}')
						throw Error("'}' expected near '" + (pos < text.Length ? text[pos].ToString() : "<eof>") + "'");
				}
			}
		}

		static bool IsNameStart(char c) => char.IsLetter(c) || c == '_';

		bool IsAssignment(out string name)
		{
			int start = pos;
			int end = pos;
			while (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
				end++;
			name = text.Substring(start, end - start);
			int after = end;
			while (after < text.Length && char.IsWhiteSpace(text[after]))
				after++;
			if (after < text.Length && text[after] == '=' && (after + 1 >= text.Length || text[after + 1] != '='))
			{
				pos = after + 1;
				return true;
			}
			return false;
		}

		void Expect(char c)
		{
			if (pos >= text.Length || text[pos] != c)
				throw Error("'" + c + "' expected");
			pos++;
		}

		object ReadNumber()
		{
			bool negative = false;
			while (pos < text.Length && text[pos] == '-')
			{
				negative = !negative;
				pos++;
				SkipSpace();
			}
			int start = pos;
			if (pos + 1 < text.Length && text[pos] == '0' && (text[pos + 1] == 'x' || text[pos + 1] == 'X'))
			{
				pos += 2;
				int hexStart = pos;
				while (pos < text.Length && Uri.IsHexDigit(text[pos]))
					pos++;
				// Hex floats such as 0x1p4 are not read, unlike Lua 5.3. More than 16 hex digits
				// throw OverflowException, and no digits after 0x throw FormatException; Lua wraps
				// the first and reports the second as a malformed number.
				long hex = long.Parse(text.Substring(hexStart, pos - hexStart), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
				return negative ? -hex : hex;
			}
			while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.' || text[pos] == 'e' || text[pos] == 'E' || ((text[pos] == '+' || text[pos] == '-') && (text[pos - 1] == 'e' || text[pos - 1] == 'E'))))
				pos++;
			string s = text.Substring(start, pos - start);
			if (s.Length == 0)
				throw Error("unexpected symbol near '-'");
			if (s.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l))
				return negative ? -l : l;
			if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
				throw Error("malformed number near '" + s + "'");
			return negative ? -d : d;
		}

		string ReadQuoted()
		{
			char quote = text[pos++];
			StringBuilder sb = new StringBuilder();
			while (true)
			{
				if (pos >= text.Length || text[pos] == '\n')
					throw Error("unfinished string");
				char c = text[pos++];
				if (c == quote)
					return sb.ToString();
				if (c != '\\')
				{
					sb.Append(c);
					continue;
				}
				if (pos >= text.Length)
					throw Error("unfinished string");
				char e = text[pos++];
				switch (e)
				{
					case 'n': sb.Append('\n'); break;
					case 't': sb.Append('\t'); break;
					case 'r': sb.Append('\r'); break;
					case 'a': sb.Append('\a'); break;
					case 'b': sb.Append('\b'); break;
					case 'f': sb.Append('\f'); break;
					case 'v': sb.Append('\v'); break;
					case '\n': sb.Append('\n'); break;
					case 'x':
						sb.Append((char)Convert.ToInt32(text.Substring(pos, 2), 16));
						pos += 2;
						break;
					case 'z':
						while (pos < text.Length && char.IsWhiteSpace(text[pos]))
							pos++;
						break;
					default:
						if (char.IsDigit(e))
						{
							int start = pos - 1;
							while (pos < text.Length && pos - start < 3 && char.IsDigit(text[pos]))
								pos++;
							sb.Append((char)int.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture));
						}
						else
							sb.Append(e);
						break;
				}
			}
		}

		int LongBracketLevel()
		{
			if (pos >= text.Length || text[pos] != '[')
				return -1;
			int p = pos + 1;
			int level = 0;
			while (p < text.Length && text[p] == '=')
			{
				level++;
				p++;
			}
			return p < text.Length && text[p] == '[' ? level : -1;
		}

		string ReadLongString(int level)
		{
			pos += level + 2;
			if (pos < text.Length && text[pos] == '\r')
				pos++;
			if (pos < text.Length && text[pos] == '\n')
				pos++;
			string close = "]" + new string('=', level) + "]";
			int end = text.IndexOf(close, pos, StringComparison.Ordinal);
			if (end < 0)
				throw Error("unfinished long string");
			string s = text.Substring(pos, end - pos);
			pos = end + close.Length;
			return s;
		}
	}
}
