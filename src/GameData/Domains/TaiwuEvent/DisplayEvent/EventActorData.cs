/*
 * Pairs an event actor's character id with a display name and writes both into a buffer.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent
{
	public class EventActorData : ISerializableGameData
	{
		public int CharacterId;
		public string Name;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 4;
			// The name is a 4-byte length followed by two bytes per UTF-16 char, so "abc" gives 4
			// + 4 + 6 = 14.
			size += 4 + (Name != null ? Name.Length * 2 : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = CharacterId;
			ptr += 4;
			// A null name is stored as length -1 with no chars; Deserialize maps any negative
			// length back to null, and length 0 to an empty string.
			if (Name != null)
			{
				*(int*)ptr = Name.Length;
				ptr += 4;
				fixed (char* pChars = Name)
				{
					Buffer.MemoryCopy(pChars, ptr, Name.Length * 2, Name.Length * 2);
				}
				ptr += Name.Length * 2;
			}
			else
			{
				*(int*)ptr = -1;
				ptr += 4;
			}
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			CharacterId = *(int*)ptr;
			ptr += 4;
			int len1 = *(int*)ptr;
			ptr += 4;
			if (len1 >= 0)
			{
				Name = new string((char*)ptr, 0, len1);
				ptr += len1 * 2;
			}
			else
				Name = null;
			return (int)(ptr - pData);
		}
	}
}
