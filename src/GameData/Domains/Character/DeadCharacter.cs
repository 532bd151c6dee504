/*
 * Holds a character's template id, name, gender, birth and death dates, attraction, clothing,
 * happiness, fame type and PreexistenceCharIds, and writes them field by field in that order.
 * Serialize and Deserialize walk the same sequence and return the bytes they actually moved, with
 * each nested part advancing the pointer by the length it reports.
 */
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public class DeadCharacter : ISerializableGameData
	{
		public short TemplateId;
		public FullName FullName;
		public sbyte Gender;
		public int BirthDate;
		public int DeathDate;
		public short Attraction;
		public short ClothingDisplayId;
		public sbyte Happiness;
		public sbyte FameType;
		public PreexistenceCharIds PreexistenceCharIds;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// The plain fields add up to 2 + 1 + 4 + 4 + 2 + 2 + 1 + 1 = 17 bytes, so the constant
			// 79 leaves 62 for FullName and PreexistenceCharIds together.
			int size = 79;
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(short*)ptr = TemplateId;
			ptr += 2;
			ptr += FullName.Serialize(ptr);
			*(sbyte*)ptr = Gender;
			ptr += 1;
			*(int*)ptr = BirthDate;
			ptr += 4;
			*(int*)ptr = DeathDate;
			ptr += 4;
			*(short*)ptr = Attraction;
			ptr += 2;
			*(short*)ptr = ClothingDisplayId;
			ptr += 2;
			*(sbyte*)ptr = Happiness;
			ptr += 1;
			*(sbyte*)ptr = FameType;
			ptr += 1;
			ptr += PreexistenceCharIds.Serialize(ptr);
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			TemplateId = *(short*)ptr;
			ptr += 2;
			ptr += FullName.Deserialize(ptr);
			Gender = *(sbyte*)ptr;
			ptr += 1;
			BirthDate = *(int*)ptr;
			ptr += 4;
			DeathDate = *(int*)ptr;
			ptr += 4;
			Attraction = *(short*)ptr;
			ptr += 2;
			ClothingDisplayId = *(short*)ptr;
			ptr += 2;
			Happiness = *(sbyte*)ptr;
			ptr += 1;
			FameType = *(sbyte*)ptr;
			ptr += 1;
			ptr += PreexistenceCharIds.Deserialize(ptr);
			return (int)(ptr - pData);
		}
	}
}
