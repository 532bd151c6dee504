using System.Collections.Generic;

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
			while (dataArray.Count < nextId)
			{
				dataArray.Add(null);
			}
		}
	}
}
