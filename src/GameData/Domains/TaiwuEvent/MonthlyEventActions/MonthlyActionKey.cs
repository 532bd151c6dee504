/*
 * Names one monthly action by template id and index in a fixed 3-byte record, with the short id at
 * bytes 0 and 1 and Index at byte 2 and no padding.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.MonthlyEventActions;

[Serializable]
public struct MonthlyActionKey : ISerializableGameData
{
	public short ActionTemplateId;

	public byte Index;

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
		*(short*)pData = ActionTemplateId;
		*(byte*)(pData + 2) = Index;
		return 3;
	}

	public unsafe int Deserialize(byte* pData)
	{
		ActionTemplateId = *(short*)pData;
		Index = *(byte*)(pData + 2);
		return 3;
	}
}
