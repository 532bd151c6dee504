/*
 * Holds 64 bytes of genome data and copies them byte for byte to and from the serialized form, so
 * its size is always 64.
 */
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public struct Genome : ISerializableGameData
	{
		public unsafe fixed byte Items[64];

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 64;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i1 = 0; i1 < 64; i1++)
			{
				*(byte*)ptr = Items[i1];
				ptr += 1;
			}
			return 64;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i2 = 0; i2 < 64; i2++)
			{
				Items[i2] = *(byte*)ptr;
				ptr += 1;
			}
			return 64;
		}
	}
}
