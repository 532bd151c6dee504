/*
 * Serializes the list of mark time pairs as a 4-byte count, or -1 for null, followed by two ints
 * per pair; three marks take 4 + 3 × 8 = 28 bytes.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Combat;

/// <summary>
/// One entry per mind mark: (total time, time left).
/// </summary>
[Serializable]
public class MindMarkList : ISerializableGameData
{
	public List<(int, int)> MarkList;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return 4 + (MarkList == null ? 0 : MarkList.Count * 8);
	}

	public unsafe int Serialize(byte* pData)
	{
		if (MarkList == null)
		{
			*(int*)pData = -1;
			return 4;
		}
		*(int*)pData = MarkList.Count;
		int* pCur = (int*)(pData + 4);
		for (int i = 0; i < MarkList.Count; i++)
		{
			pCur[2 * i] = MarkList[i].Item1;
			pCur[2 * i + 1] = MarkList[i].Item2;
		}
		return 4 + MarkList.Count * 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		int count = *(int*)pData;
		// Any negative count, not only -1, reads back as a null list.
		if (count < 0)
		{
			MarkList = null;
			return 4;
		}
		// An existing list is cleared and reused rather than replaced.
		if (MarkList == null)
			MarkList = new List<(int, int)>(count);
		else
			MarkList.Clear();
		int* pCur = (int*)(pData + 4);
		for (int i = 0; i < count; i++)
		{
			MarkList.Add((pCur[2 * i], pCur[2 * i + 1]));
		}
		return 4 + count * 8;
	}
}
