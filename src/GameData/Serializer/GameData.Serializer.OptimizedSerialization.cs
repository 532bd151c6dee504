using System.Collections.Generic;
using GameData.Domains.Building;
using GameData.Domains.Item.Display;
using GameData.Domains.Information;
using GameData.Utilities;

namespace GameData.Serializer
{
	/// <summary>
	/// Value tuples are written element after element with each element's own form, so a tuple
	/// takes exactly the bytes of its elements and its reader returns their sum.
	/// </summary>
	public static partial class Serializer
	{
		/// <summary>
		/// Returns the first element's offset, and the reader expects the second element directly
		/// after it. Nothing else may be written to the pool between these two calls.
		/// </summary>
		public static int Serialize((int, bool) item, RawDataPool dataPool)
		{
			int offset = Serialize(item.Item1, dataPool);
			Serialize(item.Item2, dataPool);
			return offset;
		}

		public static int Deserialize(RawDataPool dataPool, int offset, ref (int, bool) item)
		{
			// The second element is read at offset + size. The sum lets the caller step past the
			// whole tuple, for example 4 + 1 bytes if an int takes 4 and a bool takes 1.
			int size = Deserialize(dataPool, offset, ref item.Item1);
			return size + Deserialize(dataPool, offset + size, ref item.Item2);
		}

		public static int Serialize((int, int) item, RawDataPool dataPool)
		{
			int offset = Serialize(item.Item1, dataPool);
			Serialize(item.Item2, dataPool);
			return offset;
		}

		public static int Deserialize(RawDataPool dataPool, int offset, ref (int, int) item)
		{
			int size = Deserialize(dataPool, offset, ref item.Item1);
			return size + Deserialize(dataPool, offset + size, ref item.Item2);
		}

		public static int Serialize((int, int, int) item, RawDataPool dataPool)
		{
			int offset = Serialize(item.Item1, dataPool);
			Serialize(item.Item2, dataPool);
			Serialize(item.Item3, dataPool);
			return offset;
		}

		public static int Deserialize(RawDataPool dataPool, int offset, ref (int, int, int) item)
		{
			int size = Deserialize(dataPool, offset, ref item.Item1);
			// The running size moves the read position past each element in turn before the next
			// one is read.
			size += Deserialize(dataPool, offset + size, ref item.Item2);
			return size + Deserialize(dataPool, offset + size, ref item.Item3);
		}

		public static int Serialize((long, long) item, RawDataPool dataPool)
		{
			int offset = Serialize(item.Item1, dataPool);
			Serialize(item.Item2, dataPool);
			return offset;
		}

		public static int Deserialize(RawDataPool dataPool, int offset, ref (long, long) item)
		{
			int size = Deserialize(dataPool, offset, ref item.Item1);
			return size + Deserialize(dataPool, offset + size, ref item.Item2);
		}

		public static int Serialize((bool, ItemDisplayData) item, RawDataPool dataPool)
		{
			int offset = Serialize(item.Item1, dataPool);
			Serialize(item.Item2, dataPool);
			return offset;
		}

		public static int Deserialize(RawDataPool dataPool, int offset, ref (bool, ItemDisplayData) item)
		{
			int size = Deserialize(dataPool, offset, ref item.Item1);
			return size + Deserialize(dataPool, offset + size, ref item.Item2);
		}

		/// <summary>
		/// The block data is a fixed-size record read in place, so the reader needs an instance.
		/// </summary>
		public static int Serialize((short, BuildingBlockData) item, RawDataPool dataPool)
		{
			int offset = Serialize(item.Item1, dataPool);
			Serialize(item.Item2, dataPool);
			return offset;
		}

		public static int Deserialize(RawDataPool dataPool, int offset, ref (short, BuildingBlockData) item)
		{
			int size = Deserialize(dataPool, offset, ref item.Item1);
			if (item.Item2 == null)
				item.Item2 = new BuildingBlockData();
			return size + Deserialize(dataPool, offset + size, ref item.Item2);
		}

		/// <summary>
		/// A count header, then 6 bytes per element: the int, then the short.
		/// </summary>
		public static unsafe int Serialize(List<(int, short)> item, RawDataPool dataPool)
		{
			// Null and empty both write header 0, so either one reads back as an empty list, never
			// as null.
			if (item == null || item.Count == 0)
				return dataPool.AddWithHeader(null, 0, 0);
			int count = item.Count;
			byte* pData;
			// The header holds the element count, not the byte size. For 3 elements the payload is
			// 18 bytes.
			int offset = dataPool.AllocateWithHeader(6 * count, &pData, (uint)count);
			for (int i = 0; i < count; i++)
			{
				*(int*)pData = item[i].Item1;
				*(short*)(pData + 4) = item[i].Item2;
				pData += 6;
			}
			return offset;
		}

		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<(int, short)> item)
		{
			int count;
			byte* pData = dataPool.GetPointerWithHeader(offset, out count);
			if (count <= 0)
			{
				// On header 0 an existing list is cleared and a null list stays null. The 4 bytes
				// are the header alone.
				item?.Clear();
				return 4;
			}
			if (item == null)
				item = new List<(int, short)>(count);
			else
				item.Clear();
			for (int i = 0; i < count; i++)
			{
				item.Add((*(int*)pData, *(short*)(pData + 4)));
				pData += 6;
			}
			// For 3 elements this returns 4 + 18 = 22.
			return 4 + 6 * count;
		}

		/// <summary>
		/// A count header, then per entry the 8-byte key, the inner count and 5 bytes per inner
		/// pair (sbyte key, int value).
		/// </summary>
		public static unsafe int Serialize(Dictionary<BuildingBlockKey, Dictionary<sbyte, int>> item, RawDataPool dataPool)
		{
			if (item == null || item.Count == 0)
				return dataPool.AddWithHeader(null, 0, 0);
			int size = 0;
			foreach (KeyValuePair<BuildingBlockKey, Dictionary<sbyte, int>> pair in item)
				size += 12 + 5 * (pair.Value?.Count ?? 0);
			byte* pData;
			int offset = dataPool.AllocateWithHeader(size, &pData, (uint)item.Count);
			foreach (KeyValuePair<BuildingBlockKey, Dictionary<sbyte, int>> pair in item)
			{
				pData += pair.Key.Serialize(pData);
				*(int*)pData = pair.Value?.Count ?? 0;
				pData += 4;
				if (pair.Value == null)
					continue;
				foreach (KeyValuePair<sbyte, int> inner in pair.Value)
				{
					*(sbyte*)pData = inner.Key;
					*(int*)(pData + 1) = inner.Value;
					pData += 5;
				}
			}
			return offset;
		}

		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Dictionary<BuildingBlockKey, Dictionary<sbyte, int>> item)
		{
			int count;
			// There is no early return on header 0. A null or empty source leaves an empty
			// dictionary here, either cleared or newly created.
			byte* pData = dataPool.GetPointerWithHeader(offset, out count);
			byte* pStart = pData;
			if (item == null)
				item = new Dictionary<BuildingBlockKey, Dictionary<sbyte, int>>(count);
			else
				item.Clear();
			for (int i = 0; i < count; i++)
			{
				BuildingBlockKey key = default;
				pData += key.Deserialize(pData);
				int innerCount = *(int*)pData;
				pData += 4;
				// A new inner dictionary is built for every entry, so inner dictionaries from an
				// earlier read are never reused.
				Dictionary<sbyte, int> value = new Dictionary<sbyte, int>(innerCount);
				for (int j = 0; j < innerCount; j++)
				{
					// The indexer is used, so a repeated inner key keeps the last value rather
					// than throwing.
					value[*(sbyte*)pData] = *(int*)(pData + 1);
					pData += 5;
				}
				item[key] = value;
			}
			// The result is the 4-byte header plus every key, count and pair walked.
			return 4 + (int)(pData - pStart);
		}

		public static unsafe int Serialize(SecretInformationDisplayPackage item, RawDataPool dataPool)
		{
			if (item == null)
				return dataPool.AddWithHeader(null, 0, 0);
			int size = item.GetSerializedSize();
			byte* pData;
			// Here the header holds the byte size rather than a count, so the reader can step past
			// the package without parsing it.
			int offset = dataPool.AllocateWithHeader(size, &pData, (uint)size);
			item.Serialize(pData);
			return offset;
		}

		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SecretInformationDisplayPackage item)
		{
			int size;
			byte* pData = dataPool.GetPointerWithHeader(offset, out size);
			// A null package reads back as null. So does a package whose GetSerializedSize was 0.
			if (size <= 0)
			{
				item = null;
				return 4;
			}
			if (item == null)
				item = new SecretInformationDisplayPackage();
			// The return of item.Deserialize is not used. The bytes consumed come from the header,
			// so GetSerializedSize must match what Serialize writes.
			item.Deserialize(pData);
			return 4 + size;
		}
	}
}
