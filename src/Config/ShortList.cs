/*
 * Wraps a List<short> as game data laid out as a ushort count followed by that many shorts in
 * native byte order. GetSerializedSize, Serialize and Deserialize all use 2 + 2 × count bytes, so
 * {5, -1} takes 6 bytes.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace Config
{
	[Serializable]
	public struct ShortList : ISerializableGameData
	{
		public List<short> Items;

		public ShortList(params short[] items)
		{
			// A null params array yields an empty list. A default struct keeps Items null, which
			// the size and write paths count as zero items.
			Items = new List<short>(items ?? Array.Empty<short>());
		}

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			return 2 + 2 * (Items?.Count ?? 0);
		}

		public unsafe int Serialize(byte* pData)
		{
			int count = Items?.Count ?? 0;
			*(ushort*)pData = (ushort)count;
			short* p = (short*)(pData + 2);
			for (int i = 0; i < count; i++)
			{
				p[i] = Items[i];
			}
			return 2 + 2 * count;
		}

		/// <summary>
		/// Replaces Items with a fresh list instead of appending, and returns the bytes consumed so
		/// the caller can advance its pointer.
		/// </summary>
		public unsafe int Deserialize(byte* pData)
		{
			int count = *(ushort*)pData;
			short* p = (short*)(pData + 2);
			Items = new List<short>(count);
			for (int i = 0; i < count; i++)
			{
				Items.Add(p[i]);
			}
			return 2 + 2 * count;
		}
	}
}
