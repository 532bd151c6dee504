/*
 * Stores four 16-bit values in an 8-byte inline buffer. Initialize, the binary
 * Serialize/Deserialize pair and the ISerializable key "0" each copy it as one 64-bit word. The
 * array constructor is the only path that writes the elements one at a time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct HitOrAvoidShorts : ISerializableGameData, ISerializable
{
    public HitOrAvoidShorts.ItemsBuffer Items;

	public unsafe void Initialize()
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = 0L;
		}
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 8;
	}

	public unsafe int Serialize(byte* pData)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)pData = *(long*)ptr;
		}
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = *(long*)pData;
		}
		return 8;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[UnsafeValueType]
	public struct ItemsBuffer
	{
		public short FixedElementField;
	}

	/// <summary>
	/// Copies the first four entries of items, so the array must hold at least four or the indexing
	/// throws, and later entries are ignored. For example, {1,2,3,4,5} stores 1, 2, 3 and 4.
	/// </summary>
	public unsafe HitOrAvoidShorts(short[] items)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			for (int i = 0; i < 4; i++)
			{
				ptr[i] = items[i];
			}
		}
	}

	/// <summary>
	/// Reads back the single ulong under key "0" that GetObjectData writes, which restores all four
	/// shorts at once.
	/// </summary>
	public unsafe HitOrAvoidShorts(SerializationInfo info, StreamingContext context)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = (long)info.GetUInt64("0");
		}
	}
	
	public unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			info.AddValue("0", (ulong)(*(long*)ptr));
		}
	}

}
