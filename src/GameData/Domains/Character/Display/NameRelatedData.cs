/*
 * Packs a character's naming details into a fixed 20-byte record at absolute offsets: FullName at
 * 0, MonasticTitle at 10, template id at 14, gender, organization template and grade at 16 to 18,
 * and a zeroed byte 19.
 */
using System;
using GameData.Serializer;
using GameData.Domains.Character;

namespace GameData.Domains.Character.Display;

[Serializable]
public struct NameRelatedData : ISerializableGameData
{
	public FullName FullName;

	public MonasticTitle MonasticTitle;

	public short CharTemplateId;

	public sbyte Gender;

	public sbyte OrgTemplateId;

	public sbyte OrgGrade;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 20;
	}

	public unsafe int Serialize(byte* pData)
	{
		FullName.Serialize(pData);
		// The nested blocks' own lengths are not used, so FullName has to fit in the 10 bytes
		// before offset 10 and MonasticTitle in the 4 before offset 14.
		MonasticTitle.Serialize(pData + 10);
		*(short*)(pData + 14) = CharTemplateId;
		*(sbyte*)(pData + 16) = Gender;
		*(sbyte*)(pData + 17) = OrgTemplateId;
		*(sbyte*)(pData + 18) = OrgGrade;
		pData[19] = 0;
		return 20;
	}

	public unsafe int Deserialize(byte* pData)
	{
		FullName.Deserialize(pData);
		MonasticTitle.Deserialize(pData + 10);
		CharTemplateId = *(short*)(pData + 14);
		Gender = *(sbyte*)(pData + 16);
		OrgTemplateId = *(sbyte*)(pData + 17);
		OrgGrade = *(sbyte*)(pData + 18);
		return 20;
	}
}
