/*
 * Three-byte record: BonusType fills bytes 0 and 1 in machine byte order and GridCount fills byte
 * 2; Serialize and Deserialize share this layout and both return 3.
 */
using System;
using GameData.Serializer;

namespace Config
{
	[Serializable]
	public struct BreakGrid : ISerializableGameData
	{
		public short BonusType;

		public sbyte GridCount;

		public BreakGrid(short bonusType, sbyte gridCount)
		{
			BonusType = bonusType;
			GridCount = gridCount;
		}

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 3;
		}

		public unsafe int Serialize(byte* pData)
		{
			*(short*)pData = BonusType;
			pData[2] = (byte)GridCount;
			return 3;
		}

		public unsafe int Deserialize(byte* pData)
		{
			BonusType = *(short*)pData;
			// The sign survives the round trip: GridCount -1 is written as byte 255 and read back
			// as -1.
			GridCount = (sbyte)pData[2];
			return 3;
		}
	}
}
