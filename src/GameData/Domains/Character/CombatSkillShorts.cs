/*
 * Holds fourteen shorts in a fixed buffer and writes them back to back as 2-byte values, 14 * 2 =
 * 28 bytes, reading them back in the same order.
 */
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public struct CombatSkillShorts : ISerializableGameData
	{
		public unsafe fixed short Items[14];

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 28;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i1 = 0; i1 < 14; i1++)
			{
				*(short*)ptr = Items[i1];
				ptr += 2;
			}
			return 28;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i2 = 0; i2 < 14; i2++)
			{
				Items[i2] = *(short*)ptr;
				ptr += 2;
			}
			return 28;
		}
	}
}
