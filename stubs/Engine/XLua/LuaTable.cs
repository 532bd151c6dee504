// Stand-in for XLua: LuaTable (keys and values kept in C#), LuaFunction and LuaException.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace XLua
{
	public class LuaException : Exception
	{
		public LuaException(string message) : base(message) { }
	}

	public abstract class LuaBase : IDisposable
	{
		protected bool disposed;
		/// <summary>
		/// Only sets the flag; XLua's Dispose frees the object's reference in its Lua state.
		/// </summary>
		public virtual void Dispose() => disposed = true;
	}

	/// <summary>A Lua table: string and number keys in insertion order; integers are kept as long, other numbers as double.</summary>
	public class LuaTable : LuaBase
	{
		readonly Dictionary<object, object> values = new Dictionary<object, object>();
		/// <summary>
		/// Keys come back in first-insertion order, whereas Lua's next sets no order.
		/// </summary>
		readonly List<object> order = new List<object>();

		internal static object Normalize(object value)
		{
			switch (value)
			{
				case sbyte v: return (long)v;
				case byte v: return (long)v;
				case short v: return (long)v;
				case ushort v: return (long)v;
				case int v: return (long)v;
				case uint v: return (long)v;
				case ulong v: return (long)v;
				case char v: return (long)v;
				case float v: return (double)v;
				case double v when v == Math.Floor(v) && Math.Abs(v) < 9.2e18: return (long)v;
				case Enum e: return Convert.ToInt64(e, CultureInfo.InvariantCulture);
				default: return value;
			}
		}

		static object Value(object value)
		{
			switch (value)
			{
				case sbyte _: case byte _: case short _: case ushort _: case int _: case uint _: case ulong _: case char _: case Enum _:
					return Normalize(value);
				case float v: return (double)v;
				default: return value;
			}
		}

		public void Set<TKey, TValue>(TKey key, TValue value) => RawSet(key, value);

		internal void RawSet(object key, object value)
		{
			if (key == null)
				throw new LuaException("table index is nil");
			key = Normalize(key);
			if (value == null)
			{
				if (values.Remove(key))
					order.Remove(key);
				return;
			}
			if (!values.ContainsKey(key))
				order.Add(key);
			values[key] = Value(value);
		}

		internal object RawGet(object key) => key != null && values.TryGetValue(Normalize(key), out object v) ? v : null;

		public bool ContainsKey<TKey>(TKey key) => RawGet(key) != null;

		public TValue Get<TValue>(string key) => Cast<TValue>(RawGet(key));
		public TValue Get<TKey, TValue>(TKey key) => Cast<TValue>(RawGet(key));

		/// <summary>Converts a stored value as XLua does when C# reads it: numbers to the asked number type, nil to default.</summary>
		internal static T Cast<T>(object value)
		{
			if (value == null)
				return default;
			if (value is T t)
				return t;
			Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			if (type == typeof(LuaFunction) && value is Delegate d)
				return (T)(object)new LuaFunction(d);
			if (type.IsEnum)
				return (T)Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
			if (type == typeof(string) && (value is long || value is double))
				return (T)(object)Convert.ToString(value, CultureInfo.InvariantCulture);
			if (value is string s && IsNumber(type))
			{
				if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double parsed))
					value = parsed;
				else
					throw new InvalidCastException("can not convert \"" + s + "\" to " + type.Name);
			}
			if (IsNumber(type) && (value is long || value is double))
			{
				if (type != typeof(float) && type != typeof(double) && type != typeof(decimal) && value is double dv)
					value = Math.Truncate(dv);
				return (T)Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}
			if (type == typeof(bool) && value is bool)
				return (T)value;
			throw new InvalidCastException("can not convert " + value.GetType().Name + " to " + type.Name);
		}

		static bool IsNumber(Type t) => t == typeof(sbyte) || t == typeof(byte) || t == typeof(short) || t == typeof(ushort) || t == typeof(int) || t == typeof(uint) || t == typeof(long) || t == typeof(ulong) || t == typeof(float) || t == typeof(double) || t == typeof(decimal);

		/// <summary>The border of the array part (keys 1..n).</summary>
		public int Length
		{
			get
			{
				int n = 0;
				// Counts to the first missing key: {1, nil, 3} gives 1 here, where Lua's # may
				// give 3.
				while (values.ContainsKey((long)(n + 1)))
					n++;
				return n;
			}
		}

		public IEnumerable<object> GetKeys() => order.ToArray();

		public IEnumerable<T> GetKeys<T>()
		{
			foreach (object k in order.ToArray())
				if (k is T t)
					yield return t;
		}

		public void ForEach<TKey, TValue>(Action<TKey, TValue> action)
		{
			foreach (object k in order.ToArray())
			{
				// Keys and values are matched by their stored type with no number conversion, so
				// ForEach<int, int> skips long entries, which XLua would convert.
				if (!(k is TKey key) && !(typeof(TKey) == typeof(object)))
					continue;
				object v = values[k];
				if (v is TValue || typeof(TValue) == typeof(object))
					action((TKey)k, (TValue)v);
			}
		}

		public override string ToString() => "table :" + GetHashCode();
	}

	/// <summary>A function callable from C#; here a C# delegate stored in a table stands for the Lua function.</summary>
	public class LuaFunction : LuaBase
	{
		readonly Delegate body;

		public LuaFunction(Delegate body) => this.body = body;

		public object[] Call(params object[] args)
		{
			if (body == null)
				throw new LuaException("attempt to call a nil value");
			try
			{
				// Arguments must match the delegate's count and types or DynamicInvoke throws,
				// where Lua pads or drops them.
				object result = body.DynamicInvoke(args);
				if (result is object[] many)
					return many;
				return body.Method.ReturnType == typeof(void) ? new object[0] : new[] { result };
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				throw new LuaException((e.InnerException ?? e).Message);
			}
		}

	}
}
