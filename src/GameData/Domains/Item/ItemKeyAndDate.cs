/*
 * An item key followed by an int date, in twelve fixed bytes: the key's eight bytes through
 * ItemKey.Serialize, then Date at offset 8.
 */
using GameData.Serializer;

namespace GameData.Domains.Item
{
	public struct ItemKeyAndDate : ISerializableGameData
	{
		public ItemKey ItemKey;
		public int Date;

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
			*(int*)ptr = Date;
			ptr += 4;
			return 12;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			ptr += ItemKey.Deserialize(ptr);
			Date = *(int*)ptr;
			ptr += 4;
			return 12;
		}
	}
}
