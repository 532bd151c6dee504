/*
 * Display data for one secret information: its metadata and template ids, its raw parameter block
 * and three counts. The layout is a 4-byte id, a 2-byte template id, the variable RawData block,
 * then three ints, and Serialize and Deserialize step a cursor through that same order.
 */
using System;
using GameData.Serializer;
using GameData.Utilities;

namespace GameData.Domains.Information;

[Serializable]
public class SecretInformationDisplayData : ISerializableGameData
{
	public int SecretInformationMetaDataId;

	public short SecretInformationTemplateId;

	public RawDataBlock RawData;

	public int UsedCount;

	public int HolderCount;

	public int AuthorityCostWhenDisseminating;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 18 is 4 + 2 + 3 × 4 for the fixed fields around RawData.
		return 18 + SerializationHelper.GetObjectSize(RawData);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(int*)pCur = SecretInformationMetaDataId;
		pCur += 4;
		*(short*)pCur = SecretInformationTemplateId;
		pCur += 2;
		pCur += SerializationHelper.SerializeObject(pCur, RawData);
		*(int*)pCur = UsedCount;
		pCur += 4;
		*(int*)pCur = HolderCount;
		pCur += 4;
		*(int*)pCur = AuthorityCostWhenDisseminating;
		pCur += 4;
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		SecretInformationMetaDataId = *(int*)pCur;
		pCur += 4;
		SecretInformationTemplateId = *(short*)pCur;
		pCur += 2;
		// RawData's length varies, so the offsets of the three counts after it are known only once
		// it has been read.
		pCur += SerializationHelper.DeserializeObject(pCur, ref RawData);
		UsedCount = *(int*)pCur;
		pCur += 4;
		HolderCount = *(int*)pCur;
		pCur += 4;
		AuthorityCostWhenDisseminating = *(int*)pCur;
		pCur += 4;
		return (int)(pCur - pData);
	}
}
