/*
 * Holds fourteen ints in a fixed buffer and writes them back to back as 4-byte values, 14 * 4 = 56
 * bytes, reading them back in the same order.
 */
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public struct CombatSkillInts : ISerializableGameData
	{
		public unsafe fixed int Items[14];

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 56;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i1 = 0; i1 < 14; i1++)
			{
				*(int*)ptr = Items[i1];
				ptr += 4;
			}
			return 56;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i2 = 0; i2 < 14; i2++)
			{
				Items[i2] = *(int*)ptr;
				ptr += 4;
			}
			return 56;
		}
	}
}
