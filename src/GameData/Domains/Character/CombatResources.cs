/*
 * Holds two signed bytes in a fixed buffer and copies them in order to and from a 2-byte record;
 * Serialize and Deserialize each report 2 bytes.
 */
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public struct CombatResources : ISerializableGameData
	{
		public unsafe fixed sbyte Items[2];

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 2;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i1 = 0; i1 < 2; i1++)
			{
				*(sbyte*)ptr = Items[i1];
				ptr += 1;
			}
			return 2;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i2 = 0; i2 < 2; i2++)
			{
				Items[i2] = *(sbyte*)ptr;
				ptr += 1;
			}
			return 2;
		}
	}
}
