/*
 * Records one organization's martial art tournament preparation (settlement, host, participant
 * count, progress and start date) as a fixed 20-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Organization;

[Serializable]
public struct MartialArtTournamentPreparationInfo : ISerializableGameData
{
	public sbyte OrgTemplateId;

	public short SettlementId;

	public int HostCharId;

	public int ParticipantCount;

	public int PreparationProgress;

	public int StartDate;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 20;
	}

	/// <summary>
	/// The sbyte at 0 and the short at 1 are followed by four ints at 3, 7, 11 and 15, using 19
	/// bytes; byte 19 is zero padding that Deserialize skips.
	/// </summary>
	public unsafe int Serialize(byte* pData)
	{
		*(sbyte*)pData = OrgTemplateId;
		*(short*)(pData + 1) = SettlementId;
		*(int*)(pData + 3) = HostCharId;
		*(int*)(pData + 7) = ParticipantCount;
		*(int*)(pData + 11) = PreparationProgress;
		*(int*)(pData + 15) = StartDate;
		pData[19] = 0;
		return 20;
	}

	public unsafe int Deserialize(byte* pData)
	{
		OrgTemplateId = *(sbyte*)pData;
		SettlementId = *(short*)(pData + 1);
		HostCharId = *(int*)(pData + 3);
		ParticipantCount = *(int*)(pData + 7);
		PreparationProgress = *(int*)(pData + 11);
		StartDate = *(int*)(pData + 15);
		return 20;
	}
}
