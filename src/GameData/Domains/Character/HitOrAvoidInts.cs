/*
 * Holds four 32-bit integers in a 16-byte inline buffer and moves them as raw memory. It serves
 * both the game's byte-pointer serializer and .NET ISerializable. Every path treats the buffer as
 * two 64-bit words, so the binary form is the in-memory layout with no per-element conversion.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct HitOrAvoidInts : ISerializableGameData, ISerializable
{
    public HitOrAvoidInts.ItemsBuffer Items;

	public unsafe void Initialize()
	{
		// ptr + 2 steps two ints, which is 8 bytes, so the two long writes cover all 16 bytes of
		// the buffer.
		fixed (int* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = 0L;
			*(long*)(ptr + 2) = 0L;
		}
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 16;
	}

	public unsafe int Serialize(byte* pData)
	{
		fixed (int* ptr = &Items.FixedElementField)
		{
			*(long*)pData = *(long*)ptr;
			*(long*)(pData + 8) = *(long*)(ptr + 2);
		}
		return 16;
	}

	public unsafe int Deserialize(byte* pData)
	{
		fixed (int* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = *(long*)pData;
			*(long*)(ptr + 2) = *(long*)(pData + 8);
		}
		return 16;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[UnsafeValueType]
	public struct ItemsBuffer
	{
		public int FixedElementField;
	}
	
	/// <summary>
	/// The two 64-bit words are stored as ulong under keys "0" and "1", and this constructor reads
	/// them back with the same keys that GetObjectData writes.
	/// </summary>
	public unsafe HitOrAvoidInts(SerializationInfo info, StreamingContext context)
	{
		fixed (int* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = (long)info.GetUInt64("0");
			*(long*)(ptr + 2) = (long)info.GetUInt64("1");
		}
	}
	
	public unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		fixed (int* ptr = &Items.FixedElementField)
		{
			info.AddValue("0", (ulong)(*(long*)ptr));
			info.AddValue("1", (ulong)(*(long*)(ptr + 2)));
		}
	}
}
