/*
 * Stores an organization's member ids in nine per-grade lists and writes them one after another
 * through SerializationHelper. GetAllMembers flattens them, and sizing, writing and reading each
 * loop over the same nine slots in order.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Organization;

/// <summary>
/// Member ids of an organization, one list per grade.
/// </summary>
[Serializable]
public class OrgMemberCollection : ISerializableGameData
{
	/// <summary>
	/// A slot may be null; GetAllMembers skips it.
	/// </summary>
	private readonly List<int>[] _members = new List<int>[9];

	public void GetAllMembers(List<int> members)
	{
		// The output is cleared first and then filled from grade 0 to 8, so grade-0 ids come
		// first.
		members.Clear();
		for (int i = 0; i < _members.Length; i++)
		{
			if (_members[i] != null)
				members.AddRange(_members[i]);
		}
	}

	private int GetMembersSize()
	{
		int size = 0;
		for (int i = 0; i < _members.Length; i++)
		{
			size += SerializationHelper.GetSerializedSize(_members[i]);
		}
		return size;
	}

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return GetMembersSize();
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		for (int i = 0; i < _members.Length; i++)
		{
			pCur += SerializationHelper.Serialize(pCur, _members[i]);
		}
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		for (int i = 0; i < _members.Length; i++)
		{
			// By ref so the helper can store a new list into the array slot; the array itself is
			// never replaced.
			pCur += SerializationHelper.Deserialize(pCur, ref _members[i]);
		}
		return (int)(pCur - pData);
	}
}
