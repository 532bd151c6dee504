/*
 * Holds one chicken's id, template, happiness and favorability as a fixed 12-byte record at
 * offsets 0, 4, 6 and 8. There is no padding, since the fields already fill all 12 bytes.
 */
using GameData.Serializer;

namespace GameData.Domains.Building
{
	public struct Chicken : ISerializableGameData
	{
		public int Id;
		public short TemplateId;
		public short Happiness;
		public int Favorability;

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
			*(int*)ptr = Id;
			ptr += 4;
			*(short*)ptr = TemplateId;
			ptr += 2;
			*(short*)ptr = Happiness;
			ptr += 2;
			*(int*)ptr = Favorability;
			ptr += 4;
			return 12;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			Id = *(int*)ptr;
			ptr += 4;
			TemplateId = *(short*)ptr;
			ptr += 2;
			Happiness = *(short*)ptr;
			ptr += 2;
			Favorability = *(int*)ptr;
			ptr += 4;
			return 12;
		}
	}
}
