/*
 * A piece of information given by template id and level, packed in three bytes with no padding:
 * the short TemplateId at offset 0 and the sbyte Level at offset 2.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Information;

[Serializable]
public struct NormalInformation : ISerializableGameData
{
	public short TemplateId;

	public sbyte Level;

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
		*(short*)pData = TemplateId;
		*(sbyte*)(pData + 2) = Level;
		return 3;
	}

	public unsafe int Deserialize(byte* pData)
	{
		TemplateId = *(short*)pData;
		Level = *(sbyte*)(pData + 2);
		return 3;
	}
}
