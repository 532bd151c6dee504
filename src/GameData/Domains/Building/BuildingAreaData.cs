/*
 * Stores a building area's width and land form type as two signed bytes, so each value must lie in
 * -128..127, and the record is always exactly 2 bytes.
 */
using GameData.Serializer;

namespace GameData.Domains.Building
{
	public struct BuildingAreaData : ISerializableGameData
	{
		public sbyte Width;
		public sbyte LandFormType;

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
			*(sbyte*)ptr = Width;
			ptr += 1;
			*(sbyte*)ptr = LandFormType;
			ptr += 1;
			return 2;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			Width = *(sbyte*)ptr;
			ptr += 1;
			LandFormType = *(sbyte*)ptr;
			ptr += 1;
			return 2;
		}
	}
}
