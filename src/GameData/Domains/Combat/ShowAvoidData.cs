/*
 * Packs a hit type, an avoid type and a short value into a fixed 4-byte record: one byte for each
 * type, then the value at offset 2.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Combat;

[Serializable]
public struct ShowAvoidData : ISerializableGameData
{
	public sbyte HitType;

	public sbyte AvoidType;

	public short Value;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 4;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(sbyte*)pData = HitType;
		*(sbyte*)(pData + 1) = AvoidType;
		*(short*)(pData + 2) = Value;
		return 4;
	}

	public unsafe int Deserialize(byte* pData)
	{
		HitType = *(sbyte*)pData;
		AvoidType = *(sbyte*)(pData + 1);
		Value = *(short*)(pData + 2);
		return 4;
	}
}
