/*
 * Pairs an outer and an inner short, which the constructor can set, stored as outer then inner at
 * offsets 0 and 2 of a fixed 4-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct OuterAndInnerShorts : ISerializableGameData
{
	public short Outer;

	public short Inner;

	public OuterAndInnerShorts(short outer, short inner)
	{
		Outer = outer;
		Inner = inner;
	}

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
		*(short*)pData = Outer;
		*(short*)(pData + 2) = Inner;
		return 4;
	}

	public unsafe int Deserialize(byte* pData)
	{
		Outer = *(short*)pData;
		Inner = *(short*)(pData + 2);
		return 4;
	}
}
