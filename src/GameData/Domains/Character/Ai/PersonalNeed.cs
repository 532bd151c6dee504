/*
 * Packs a need into a fixed 8-byte record with no padding: template id at byte 0, remaining months
 * at 1, item template id as a short at 2 and the character id as an int at 4; both directions move
 * exactly 8 bytes.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character.Ai;

[Serializable]
public struct PersonalNeed : ISerializableGameData
{
	public sbyte TemplateId;

	public byte RemainingMonths;

	public short ItemTemplateId;

	public int CharId;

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
		*(sbyte*)pData = TemplateId;
		*(byte*)(pData + 1) = RemainingMonths;
		*(short*)(pData + 2) = ItemTemplateId;
		*(int*)(pData + 4) = CharId;
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		TemplateId = *(sbyte*)pData;
		RemainingMonths = *(byte*)(pData + 1);
		ItemTemplateId = *(short*)(pData + 2);
		CharId = *(int*)(pData + 4);
		return 8;
	}
}
