using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Config.Common
{
	/// <summary>
	/// Rows of the tables whose data is not in this source, read when a file gives them (none ship):
	/// &lt;Directory&gt;/&lt;Table&gt;.json holds a JSON array, one entry a row in id order (null for an id without
	/// a row), each the array of its item constructor's arguments; a single-row table's file is a JSON object of
	/// its fields. Directory null means "Config" next to the executable.
	/// </summary>
	public static class ConfigRows
	{
		public static string Directory;

		private static string PathOf(string tableName) => Path.Combine(Directory ?? Path.Combine(AppContext.BaseDirectory, "Config"), tableName + ".json");

		public static List<TItem> Load<TItem>(string tableName) where TItem : class
		{
			List<TItem> rows = new List<TItem>();
			string path = PathOf(tableName);
			if (!File.Exists(path))
				return rows;
			foreach (JToken row in JArray.Parse(File.ReadAllText(path)))
				rows.Add(row.Type == JTokenType.Null ? null : CreateRow<TItem>((JArray)row));
			return rows;
		}

		public static void Populate(object table, string tableName)
		{
			string path = PathOf(tableName);
			if (File.Exists(path))
				JsonConvert.PopulateObject(File.ReadAllText(path), table);
		}

		private static TItem CreateRow<TItem>(JArray arguments)
		{
			foreach (ConstructorInfo constructor in typeof(TItem).GetConstructors())
			{
				ParameterInfo[] parameters = constructor.GetParameters();
				if (arguments.Count > parameters.Length || (arguments.Count < parameters.Length && !parameters[arguments.Count].IsOptional))
					continue;
				object[] values = new object[parameters.Length];
				for (int i = 0; i < parameters.Length; i++)
					values[i] = i < arguments.Count ? arguments[i].ToObject(parameters[i].ParameterType) : parameters[i].DefaultValue;
				return (TItem)constructor.Invoke(values);
			}
			throw new InvalidDataException($"{typeof(TItem).Name}: no constructor takes {arguments.Count} arguments");
		}
	}
}
