/*
 * Identifies one building block by area, block and index within it, written as three shorts plus
 * two zero bytes to make a fixed 8-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Building
{
	public struct BuildingBlockKey : ISerializableGameData
	{
		public short AreaId;
		public short BlockId;
		public short BuildingBlockIndex;

		/// <summary>
		/// Every part is -1, which IsInvalid reports as invalid.
		/// </summary>
		public static readonly BuildingBlockKey Invalid = new BuildingBlockKey(-1, -1, -1);

		public BuildingBlockKey(short areaId, short blockId, short buildingBlockIndex)
		{
			AreaId = areaId;
			BlockId = blockId;
			BuildingBlockIndex = buildingBlockIndex;
		}

		/// <summary>
		/// A key is invalid if any single part is negative, so (3, -1, 0) is invalid as well as
		/// Invalid itself.
		/// </summary>
		public bool IsInvalid => AreaId < 0 || BlockId < 0 || BuildingBlockIndex < 0;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 8;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(short*)ptr = AreaId;
			ptr += 2;
			*(short*)ptr = BlockId;
			ptr += 2;
			*(short*)ptr = BuildingBlockIndex;
			ptr += 2;
			// The two zero bytes pad to 8, and Deserialize skips them.
			new Span<byte>(ptr, 2).Clear();
			return 8;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			AreaId = *(short*)ptr;
			ptr += 2;
			BlockId = *(short*)ptr;
			ptr += 2;
			BuildingBlockIndex = *(short*)ptr;
			ptr += 2;
			return 8;
		}
	}
}
