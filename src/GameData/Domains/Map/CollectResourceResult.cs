/*
 * Holds the result of collecting from a block, an item key plus a resource type and amount, stored
 * in a fixed 12-byte record.
 */
using System;
using GameData.Domains.Item;
using GameData.Serializer;

namespace GameData.Domains.Map
{
	public struct CollectResourceResult : ISerializableGameData
	{
		public ItemKey ItemKey;
		public sbyte ResourceType;
		public short ResourceCount;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 12;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			ptr += ItemKey.Serialize(ptr);
			*(sbyte*)ptr = ResourceType;
			ptr += 1;
			*(short*)ptr = ResourceCount;
			ptr += 2;
			// The fixed size of 12 assumes ItemKey takes 8 bytes: 8 + 1 + 2, plus 1 padding byte
			// cleared here so no stale buffer content is written.
			new Span<byte>(ptr, 1).Clear();
			return 12;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			ptr += ItemKey.Deserialize(ptr);
			ResourceType = *(sbyte*)ptr;
			ptr += 1;
			ResourceCount = *(short*)ptr;
			ptr += 2;
			return 12;
		}
	}
}
