using System;
using System.Collections;
using System.Reflection;

namespace FrameWork.ModSystem
{
	/// <summary>
	/// Changes the loaded config tables at run time, as editors and mods do: sets a field of a config item
	/// (read-only ones too), replaces a table's row or appends one.
	/// </summary>
	public static class ConfigDataModificationUtils
	{
		private const BindingFlags InstanceFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// Sets the named field of a config item to the value (converted to the field's type).
		/// </summary>
		public static void ModifyField(this object item, string fieldName, object value)
		{
			FieldInfo field = FindField(item.GetType(), fieldName)
				?? throw new MissingFieldException(item.GetType().Name, fieldName);
			if (value != null && !field.FieldType.IsInstanceOfType(value) && value is IConvertible)
				value = Convert.ChangeType(value, field.FieldType);
			field.SetValue(item, value);
		}

		/// <summary>
		/// Puts the item in the table's row at that index.
		/// </summary>
		public static void ReplaceConfig<TItem>(object table, int index, TItem item)
		{
			Rows(table)[index] = item;
		}

		/// <summary>
		/// Adds the item as the table's last row.
		/// </summary>
		public static void AppendConfig<TItem>(object table, TItem item)
		{
			Rows(table).Add(item);
		}

		private static IList Rows(object table)
		{
			return (IList)FindField(table.GetType(), "_dataArray").GetValue(table);
		}

		private static FieldInfo FindField(Type type, string fieldName)
		{
			for (; type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(fieldName, InstanceFields | BindingFlags.DeclaredOnly);
				if (field != null)
					return field;
			}
			return null;
		}
	}
}
