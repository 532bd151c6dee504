using System.Collections.Generic;
using Config.Common;

namespace Config
{
	/// <summary>
	/// For batches whose rows are not in this source: the ids they held stay as empty (null)
	/// slots, so every present row keeps its id as its list position. Iterate, GetAllKeys and
	/// GetItem-callers see no row there.
	/// </summary>
	internal static class MissingRows
	{
		public static void Fill<T>(List<T> dataArray, int nextId) where T : class
		{
			// Rows that a file gives (ConfigRows, by the table's name) fill their ids; the rest stay empty.
			List<T> given = ConfigRows.Load<T>(typeof(T).Name.EndsWith("Item") ? typeof(T).Name.Substring(0, typeof(T).Name.Length - 4) : typeof(T).Name);
			while (dataArray.Count < nextId)
			{
				dataArray.Add(dataArray.Count < given.Count ? given[dataArray.Count] : null);
			}
		}
	}
}
