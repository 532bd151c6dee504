/*
 * Holds sixteen 16-bit values in a 32-byte inline buffer. Get reads them one at a time, while
 * every other path copies them as four 64-bit words. The binary serializer and the .NET
 * ISerializable pair both use that four-word split, and the latter stores the words under keys "0"
 * through "3".
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct LifeSkillShorts : ISerializableGameData, ISerializable
{
    public LifeSkillShorts.ItemsBuffer Items;

	public unsafe short Get(int lifeSkillType)
	{
		// There is no bounds check here, so lifeSkillType must lie in 0..15; any other index reads
		// memory outside the buffer.
		fixed (short* ptr = &Items.FixedElementField)
			return ptr[lifeSkillType];
	}

	public unsafe void Initialize()
	{
		// Each step of 4 shorts is 8 bytes, so the offsets 0, 4, 8 and 12 cover bytes 0 through
		// 31.
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = 0L;
			*(long*)(ptr + 4) = 0L;
			*(long*)(ptr + 8) = 0L;
			*(long*)(ptr + 12) = 0L;
		}
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 32;
	}

	public unsafe int Serialize(byte* pData)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)pData = *(long*)ptr;
			*(long*)(pData + 8) = *(long*)(ptr + 4);
			*(long*)(pData + 16) = *(long*)(ptr + 8);
			*(long*)(pData + 24) = *(long*)(ptr + 12);
		}
		return 32;
	}

	public unsafe int Deserialize(byte* pData)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = *(long*)pData;
			*(long*)(ptr + 4) = *(long*)(pData + 8);
			*(long*)(ptr + 8) = *(long*)(pData + 16);
			*(long*)(ptr + 12) = *(long*)(pData + 24);
		}
		return 32;
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[UnsafeValueType]
	public struct ItemsBuffer
	{
		public short FixedElementField;
	}
	
	/// <summary>
	/// Reads the same four keys that GetObjectData writes, each one restoring four shorts;
	/// SerializationInfo throws if a key is missing.
	/// </summary>
	public unsafe LifeSkillShorts(SerializationInfo info, StreamingContext context)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = (long)info.GetUInt64("0");
			*(long*)(ptr + 4) = (long)info.GetUInt64("1");
			*(long*)(ptr + 8) = (long)info.GetUInt64("2");
			*(long*)(ptr + 12) = (long)info.GetUInt64("3");
		}
	}
	
	public unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			info.AddValue("0", (ulong)(*(long*)ptr));
			info.AddValue("1", (ulong)(*(long*)(ptr + 4)));
			info.AddValue("2", (ulong)(*(long*)(ptr + 8)));
			info.AddValue("3", (ulong)(*(long*)(ptr + 12)));
		}
	}
}
