/*
 * Records which blocks of one area are broken, written as the area id, then a ushort count and 2
 * bytes per block id. A count of ushort.MaxValue stands for a null list rather than a length, so
 * real lists must stay below 65535 entries.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Adventure
{
	public class BrokenAreaData : ISerializableGameData
	{
		public short AreaId;
		public List<short> BrokenBlockIds = new List<short>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 2;
			// Example: an area with four broken blocks takes 2 + 2 + 4 × 2 = 12 bytes.
			size += 2 + (BrokenBlockIds != null ? 2 * BrokenBlockIds.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(short*)ptr = AreaId;
			ptr += 2;
			if (BrokenBlockIds != null)
			{
				*(ushort*)ptr = (ushort)BrokenBlockIds.Count;
				ptr += 2;
				for (int i1 = 0; i1 < BrokenBlockIds.Count; i1++)
				{
					*(short*)ptr = BrokenBlockIds[i1];
					ptr += 2;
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
			AreaId = *(short*)ptr;
			ptr += 2;
			int count2 = *(ushort*)ptr;
			ptr += 2;
			if (count2 == ushort.MaxValue)
				BrokenBlockIds = null;
			else
			{
				// Clearing and refilling an existing list means any other holder of that same list
				// sees its contents replaced.
				if (BrokenBlockIds == null)
					BrokenBlockIds = new List<short>(count2);
				else
					BrokenBlockIds.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					short element4 = default;
					element4 = *(short*)ptr;
					ptr += 2;
					BrokenBlockIds.Add(element4);
				}
			}
			return (int)(ptr - pData);
		}
	}
}
