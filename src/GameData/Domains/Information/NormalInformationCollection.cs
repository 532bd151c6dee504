/*
 * A serializable list of NormalInformation whose count and elements are written and read through
 * SerializationHelper.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Information;

[Serializable]
public class NormalInformationCollection : ISerializableGameData
{
	private List<NormalInformation> _list;

	public List<NormalInformation> GetList()
	{
		// When the list is null this returns a fresh empty list that is not stored, so anything
		// added to it is lost; only an existing list is returned live.
		return _list ?? new List<NormalInformation>();
	}

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return SerializationHelper.GetObjectsSize(_list);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.SerializeObjects(pCur, _list);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.DeserializeObjects(pCur, ref _list);
		return (int)(pCur - pData);
	}
}
