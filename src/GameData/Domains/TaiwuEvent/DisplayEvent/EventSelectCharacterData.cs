/*
 * Holds the filters for an event's character choice and copies the list to and from a raw buffer
 * as a ushort count followed by each CharacterSelectFilter's own serialized bytes.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent
{
	public class EventSelectCharacterData : ISerializableGameData
	{
		public List<CharacterSelectFilter> FilterList = new List<CharacterSelectFilter>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			// The 2-byte count is included even for a null list, which Serialize writes as
			// ushort.MaxValue.
			size += 2;
			if (FilterList != null)
			{
				for (int i1 = 0; i1 < FilterList.Count; i1++)
				{
					size += FilterList[i1].GetSerializedSize();
				}
			}
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (FilterList != null)
			{
				*(ushort*)ptr = (ushort)FilterList.Count;
				ptr += 2;
				for (int i2 = 0; i2 < FilterList.Count; i2++)
				{
					ptr += FilterList[i2].Serialize(ptr);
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
			int count3 = *(ushort*)ptr;
			ptr += 2;
			if (count3 == ushort.MaxValue)
				FilterList = null;
			else
			{
				// An existing list is cleared and refilled rather than replaced.
				if (FilterList == null)
					FilterList = new List<CharacterSelectFilter>(count3);
				else
					FilterList.Clear();
				for (int i4 = 0; i4 < count3; i4++)
				{
					// Each filter starts from default and reads itself, and the pointer advances
					// by the size it reports.
					CharacterSelectFilter element5 = default;
					ptr += element5.Deserialize(ptr);
					FilterList.Add(element5);
				}
			}
			return (int)(ptr - pData);
		}
	}
}
