/*
 * One condition of an option's availability, holding its id, whether it is met and a text, written
 * as a 2-byte id, a bool byte and then the string through SerializationHelper.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent;

[Serializable]
public struct OptionAvailableInfoMinimumElement : ISerializableGameData
{
	public short ConditionId;

	public bool Met;

	public string Text;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 3 covers ConditionId (2) and Met (1), which come before the text.
		return 3 + SerializationHelper.GetSerializedSize(Text);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(short*)pCur = ConditionId;
		pCur += 2;
		*(bool*)pCur = Met;
		pCur += 1;
		pCur += SerializationHelper.Serialize(pCur, Text);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		ConditionId = *(short*)pCur;
		pCur += 2;
		Met = *(bool*)pCur;
		pCur += 1;
		pCur += SerializationHelper.Deserialize(pCur, out Text);
		return (int)(pCur - pData);
	}
}
