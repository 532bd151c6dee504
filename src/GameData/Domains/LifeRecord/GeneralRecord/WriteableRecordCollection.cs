/*
 * Grows the raw record buffer of a record collection so more records can be written into it.
 */
using System;

namespace GameData.Domains.LifeRecord.GeneralRecord
{
	[Serializable]
	public class WriteableRecordCollection : ReadonlyRecordCollection
	{
		public WriteableRecordCollection()
		{
		}

		public WriteableRecordCollection(int initialCapacity)
		{
			RawData = new byte[initialCapacity];
		}

		public void EnsureCapacity(int size)
		{
			// Growth at least doubles the buffer. A length of 100 asked for 150 becomes 200; asked
			// for 300, it becomes 300.
			if (RawData.Length < size)
				Array.Resize(ref RawData, Math.Max(size, RawData.Length * 2));
		}
	}
}
