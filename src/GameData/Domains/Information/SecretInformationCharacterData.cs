/*
 * Links a character to a secret information with the date it was received, in twelve fixed bytes:
 * CharacterId at offset 0, SecretInformationId at 4 and ReceivedDate at 8.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Information;

[Serializable]
public class SecretInformationCharacterData : ISerializableGameData
{
	public int CharacterId;

	public int SecretInformationId;

	public int ReceivedDate;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 12;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(int*)pData = CharacterId;
		*(int*)(pData + 4) = SecretInformationId;
		*(int*)(pData + 8) = ReceivedDate;
		return 12;
	}

	public unsafe int Deserialize(byte* pData)
	{
		CharacterId = *(int*)pData;
		SecretInformationId = *(int*)(pData + 4);
		ReceivedDate = *(int*)(pData + 8);
		return 12;
	}
}
