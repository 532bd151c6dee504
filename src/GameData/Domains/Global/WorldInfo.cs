/*
 * A world's summary (the Taiwu's name, map place, save time, date, generation count and story
 * progress) is written to and read from a raw byte buffer. Serialize and Deserialize walk the same
 * field order and advance a cursor by each piece's size, so the two must change together. The four
 * strings come first, then 19 bytes of fixed fields, then the task status array and the avatar
 * data through SerializationHelper. Each returns the number of bytes it consumed.
 */
using System;
using GameData.Serializer;
using GameData.Domains.Character.Display;
using GameData.Domains.World;

namespace GameData.Domains.Global;

[Serializable]
public class WorldInfo : ISerializableGameData
{
	public string TaiwuSurname;

	public string TaiwuGivenName;

	public string MapStateName;

	public string MapAreaName;

	public long SavingTimestamp;

	public int CurrDate;

	public int TaiwuGenerationsCount;

	public short MainStoryLineProgress;

	public bool BeatRanChenZi;

	public XiangshuAvatarTaskStatus[] XiangshuAvatarTaskStatuses;

	public AvatarRelatedData AvatarRelatedData;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// The 19 covers the fixed fields: 8 for SavingTimestamp, 4 each for CurrDate and
		// TaiwuGenerationsCount, 2 for MainStoryLineProgress and 1 for BeatRanChenZi; the strings,
		// the array and the object add the sizes the helper reports for them.
		return 19 + SerializationHelper.GetSerializedSize(TaiwuSurname) + SerializationHelper.GetSerializedSize(TaiwuGivenName) + SerializationHelper.GetSerializedSize(MapStateName) + SerializationHelper.GetSerializedSize(MapAreaName) + SerializationHelper.GetObjectsSize(XiangshuAvatarTaskStatuses) + SerializationHelper.GetObjectSize(AvatarRelatedData);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, TaiwuSurname);
		pCur += SerializationHelper.Serialize(pCur, TaiwuGivenName);
		pCur += SerializationHelper.Serialize(pCur, MapStateName);
		pCur += SerializationHelper.Serialize(pCur, MapAreaName);
		*(long*)pCur = SavingTimestamp;
		pCur += 8;
		*(int*)pCur = CurrDate;
		pCur += 4;
		*(int*)pCur = TaiwuGenerationsCount;
		pCur += 4;
		*(short*)pCur = MainStoryLineProgress;
		pCur += 2;
		*(bool*)pCur = BeatRanChenZi;
		pCur += 1;
		pCur += SerializationHelper.SerializeObjects(pCur, XiangshuAvatarTaskStatuses);
		pCur += SerializationHelper.SerializeObject(pCur, AvatarRelatedData);
		// The cursor distance is the byte count written, which equals the sum that
		// GetSerializedSize computes for the same fields.
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Deserialize(pCur, out TaiwuSurname);
		pCur += SerializationHelper.Deserialize(pCur, out TaiwuGivenName);
		pCur += SerializationHelper.Deserialize(pCur, out MapStateName);
		pCur += SerializationHelper.Deserialize(pCur, out MapAreaName);
		SavingTimestamp = *(long*)pCur;
		pCur += 8;
		CurrDate = *(int*)pCur;
		pCur += 4;
		TaiwuGenerationsCount = *(int*)pCur;
		pCur += 4;
		MainStoryLineProgress = *(short*)pCur;
		pCur += 2;
		BeatRanChenZi = *(bool*)pCur;
		pCur += 1;
		pCur += SerializationHelper.DeserializeObjects(pCur, ref XiangshuAvatarTaskStatuses);
		pCur += SerializationHelper.DeserializeObject(pCur, ref AvatarRelatedData);
		return (int)(pCur - pData);
	}
}
