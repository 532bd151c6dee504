/*
 * Stores a template id, a value and an end date as a fixed 8-byte record: two shorts, then one
 * int. Serialize and Deserialize must keep this same field order.
 */
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public struct FameActionRecord : ISerializableGameData
	{
		public short TemplateId;
		public short Value;
		public int EndDate;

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
			*(short*)ptr = TemplateId;
			ptr += 2;
			*(short*)ptr = Value;
			ptr += 2;
			*(int*)ptr = EndDate;
			ptr += 4;
			return 8;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			TemplateId = *(short*)ptr;
			ptr += 2;
			Value = *(short*)ptr;
			ptr += 2;
			EndDate = *(int*)ptr;
			ptr += 4;
			return 8;
		}
	}
}
