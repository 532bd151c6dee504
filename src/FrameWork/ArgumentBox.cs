using System;
using System.Collections.Generic;

namespace FrameWork
{
	/// <summary>
	/// Named arguments handed to a screen, a state or an event. Set/SetObject chain; Get converts between
	/// number types and enums when the stored value is of another type.
	/// </summary>
	public class ArgumentBox
	{
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

		public ArgumentBox Set<T>(string key, T value)
		{
			_values[key] = value;
			return this;
		}

		public ArgumentBox SetObject(string key, object value)
		{
			_values[key] = value;
			return this;
		}

		public bool Get<T>(string key, out T value)
		{
			value = default;
			if (key == null || !_values.TryGetValue(key, out object stored))
				return false;
			if (stored is T typed)
			{
				value = typed;
				return true;
			}
			if (stored == null)
				return !typeof(T).IsValueType || Nullable.GetUnderlyingType(typeof(T)) != null;
			try
			{
				Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
				if (target.IsEnum)
					value = (T)Enum.ToObject(target, stored is Enum ? Convert.ToInt64(stored) : stored);
				else if (stored is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
					value = (T)Convert.ChangeType(stored is Enum ? Convert.ToInt64(stored) : stored, target);
				else
					return false;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public void Clear() => _values.Clear();
	}
}
