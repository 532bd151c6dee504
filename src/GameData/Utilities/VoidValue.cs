using System;
using GameData.Serializer;

namespace GameData.Utilities;

/// <summary>
/// No value: a method result or table value that carries nothing takes no bytes.
/// </summary>
[Serializable]
public struct VoidValue : ISerializableGameData
{
	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 0;
	}

	public unsafe int Serialize(byte* pData)
	{
		return 0;
	}

	public unsafe int Deserialize(byte* pData)
	{
		return 0;
	}
}
