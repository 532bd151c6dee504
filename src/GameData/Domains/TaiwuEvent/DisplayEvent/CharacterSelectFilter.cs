/*
 * Describes a character selection filter for an event: a filter type and an optional list of
 * character ids, packed by hand. The list is a 2-byte count followed by 4 bytes per id, with
 * ushort.MaxValue standing for a null list. Deserialize reads the same order back.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent
{
	public struct CharacterSelectFilter : ISerializableGameData
	{
		public sbyte FilterType;
		public List<int> CharacterIdList;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 1;
			// Example: three ids give 1 + 2 + 12 = 15 bytes; a null list still costs its 2-byte
			// marker.
			size += 2 + (CharacterIdList != null ? 4 * CharacterIdList.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(sbyte*)ptr = FilterType;
			ptr += 1;
			if (CharacterIdList != null)
			{
				*(ushort*)ptr = (ushort)CharacterIdList.Count;
				ptr += 2;
				for (int i1 = 0; i1 < CharacterIdList.Count; i1++)
				{
					*(int*)ptr = CharacterIdList[i1];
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
			FilterType = *(sbyte*)ptr;
			ptr += 1;
			int count2 = *(ushort*)ptr;
			ptr += 2;
			if (count2 == ushort.MaxValue)
				CharacterIdList = null;
			else
			{
				// An existing list is cleared and reused rather than reallocated.
				if (CharacterIdList == null)
					CharacterIdList = new List<int>(count2);
				else
					CharacterIdList.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					int element4 = default;
					element4 = *(int*)ptr;
					ptr += 4;
					CharacterIdList.Add(element4);
				}
			}
			return (int)(ptr - pData);
		}
	}
}
