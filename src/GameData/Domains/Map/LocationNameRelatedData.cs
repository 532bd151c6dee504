/*
 * Bundles a location with the area and block template ids needed to name it, stored as a fixed
 * 8-byte record.
 */
using GameData.Serializer;

namespace GameData.Domains.Map
{
	public struct LocationNameRelatedData : ISerializableGameData
	{
		public Location Location;
		public short AreaTemplateId;
		public short BlockTemplateId;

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
			ptr += Location.Serialize(ptr);
			*(short*)ptr = AreaTemplateId;
			ptr += 2;
			*(short*)ptr = BlockTemplateId;
			ptr += 2;
			// The 8 bytes are 4 for Location followed by the two 2-byte template ids.
			return 8;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			ptr += Location.Deserialize(ptr);
			AreaTemplateId = *(short*)ptr;
			ptr += 2;
			BlockTemplateId = *(short*)ptr;
			ptr += 2;
			return 8;
		}
	}
}
