/*
 * Wraps a List<int> and writes it as a 2-byte count, with 0xFFFF for null, then 4 bytes per item.
 * Its size depends on the count, so it is not fixed.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Utilities
{
	public struct IntList : ISerializableGameData
	{
		public List<int> Items;

		public IntList(List<int> items)
		{
			Items = items;
		}

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			// Example: three items take 2 + 3 * 4 = 14 bytes, and null takes 2.
			size += 2 + (Items != null ? 4 * Items.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (Items != null)
			{
				*(ushort*)ptr = (ushort)Items.Count;
				ptr += 2;
				for (int i1 = 0; i1 < Items.Count; i1++)
				{
					*(int*)ptr = Items[i1];
					ptr += 4;
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			// The count is widened to int, so the comparison below with ushort.MaxValue picks out
			// the null marker.
			int count2 = *(ushort*)ptr;
			ptr += 2;
			if (count2 == ushort.MaxValue)
				Items = null;
			else
			{
				// An existing list is cleared and refilled rather than replaced.
				if (Items == null)
					Items = new List<int>(count2);
				else
					Items.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					int element4 = default;
					element4 = *(int*)ptr;
					ptr += 4;
					Items.Add(element4);
				}
			}
			return (int)(ptr - pData);
		}
	}
}
