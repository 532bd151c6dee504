/*
 * Holds five signed bytes in a fixed buffer and copies them one to one to and from a 5-byte
 * record; Serialize and Deserialize each move exactly 5 bytes and report that length.
 */
using GameData.Serializer;

namespace GameData.Domains.Character.Ai
{
	public struct ActionEnergySbytes : ISerializableGameData
	{
		public unsafe fixed sbyte Items[5];

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 5;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i1 = 0; i1 < 5; i1++)
			{
				*(sbyte*)ptr = Items[i1];
				ptr += 1;
			}
			return 5;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i2 = 0; i2 < 5; i2++)
			{
				Items[i2] = *(sbyte*)ptr;
				ptr += 1;
			}
			return 5;
		}
	}
}
