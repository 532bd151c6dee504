/*
 * Pairs a character id with its name data in a fixed 24-byte record: the int id first, then
 * NameData from offset 4, which leaves it 20 bytes.
 */
using System;
using GameData.Serializer;
using GameData.Domains.Character.Display;

namespace GameData.Domains.TaiwuEvent.DisplayEvent;

[Serializable]
public struct TaiwuEventCharacterNameDecodeData : ISerializableGameData
{
	public int CharacterId;

	public NameRelatedData NameData;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 24;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(int*)pData = CharacterId;
		NameData.Serialize(pData + 4);
		return 24;
	}

	public unsafe int Deserialize(byte* pData)
	{
		CharacterId = *(int*)pData;
		NameData.Deserialize(pData + 4);
		return 24;
	}
}
