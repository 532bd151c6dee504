/*
 * Pairs an outer and an inner int, stored as outer at offset 0 and inner at offset 4 of a fixed
 * 8-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct OuterAndInnerInts : ISerializableGameData
{
	public int Outer;

	public int Inner;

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
		*(int*)pData = Outer;
		*(int*)(pData + 4) = Inner;
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		Outer = *(int*)pData;
		Inner = *(int*)(pData + 4);
		return 8;
	}
}
