using System;
using GameData.Serializer;

namespace GameData.Domains.Item.Display;

/// <summary>
/// State per page: 0 complete, 1 damaged and fixable, 2 lost.
/// </summary>
[Serializable]
public class SkillBookPageDisplayData : ISerializableGameData
{
	public sbyte[] State;

	public int FixProgressNeeded;

	/// <summary>
	/// The lowest damaged page and the progress that fixing it takes; the page is -1 when none is
	/// damaged.
	/// </summary>
	public (int, int) GetFixProgress()
	{
		int page = -1;
		if (State != null)
		{
			for (int i = State.Length - 1; i >= 0; i--)
			{
				if (State[i] == 1)
					page = i;
			}
		}
		return (page, FixProgressNeeded);
	}

	public bool CanFix()
	{
		return GetFixProgress().Item1 >= 0;
	}

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return 4 + SerializationHelper.GetSerializedSize(State);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, State);
		*(int*)pCur = FixProgressNeeded;
		pCur += 4;
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Deserialize(pCur, ref State);
		FixProgressNeeded = *(int*)pCur;
		pCur += 4;
		return (int)(pCur - pData);
	}
}
