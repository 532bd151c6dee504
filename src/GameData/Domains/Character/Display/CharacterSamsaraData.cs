/*
 * Holds a character id, the nested PreexistenceCharIds block and a list of samsara platform
 * character ids. The list is written as a ushort count plus 4-byte ids, or ushort.MaxValue alone
 * for null, and Deserialize restores null or clears and refills an existing list.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Character.Display
{
	public class CharacterSamsaraData : ISerializableGameData
	{
		public int CharacterId;
		public PreexistenceCharIds PreexistenceCharIds;
		public List<int> SamsaraPlatformCharIds = new List<int>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// 56 covers the character id and the PreexistenceCharIds block; example: two platform
			// ids give 56 + 2 + 2 * 4 = 66 bytes.
			int size = 56;
			size += 2 + (SamsaraPlatformCharIds != null ? 4 * SamsaraPlatformCharIds.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = CharacterId;
			ptr += 4;
			ptr += PreexistenceCharIds.Serialize(ptr);
			if (SamsaraPlatformCharIds != null)
			{
				*(ushort*)ptr = (ushort)SamsaraPlatformCharIds.Count;
				ptr += 2;
				for (int i1 = 0; i1 < SamsaraPlatformCharIds.Count; i1++)
				{
					*(int*)ptr = SamsaraPlatformCharIds[i1];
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
			CharacterId = *(int*)ptr;
			ptr += 4;
			ptr += PreexistenceCharIds.Deserialize(ptr);
			int count2 = *(ushort*)ptr;
			ptr += 2;
			if (count2 == ushort.MaxValue)
				SamsaraPlatformCharIds = null;
			else
			{
				if (SamsaraPlatformCharIds == null)
					SamsaraPlatformCharIds = new List<int>(count2);
				else
					SamsaraPlatformCharIds.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					int element4 = default;
					element4 = *(int*)ptr;
					ptr += 4;
					SamsaraPlatformCharIds.Add(element4);
				}
			}
			return (int)(ptr - pData);
		}
	}
}
