/*
 * Holds six 16-bit values in a 12-byte inline buffer and moves them as an 8-byte word for entries
 * 0–3 and a 4-byte word for entries 4–5. Initialize, the binary serializer and the ISerializable
 * pair all follow that split; the pair stores key "0" as a ulong and key "1" as a uint. The array
 * constructor instead copies the elements one at a time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct MainAttributes : ISerializableGameData, ISerializable
{
    public MainAttributes.ItemsBuffer Items;

	public unsafe void Initialize()
	{
		// ptr + 4 is 8 bytes in, so the int write covers entries 4 and 5.
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = 0L;
			*(int*)(ptr + 4) = 0;
		}
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 12;
	}

	public unsafe int Serialize(byte* pData)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)pData = *(long*)ptr;
			*(int*)(pData + 8) = *(int*)(ptr + 4);
		}
		return 12;
	}

	public unsafe int Deserialize(byte* pData)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = *(long*)pData;
			*(int*)(ptr + 4) = *(int*)(pData + 8);
		}
		return 12;
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[UnsafeValueType]
	public struct ItemsBuffer
	{
		public short FixedElementField;
	}
	
	public unsafe MainAttributes(short[] items)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			// Reads only the first six entries of items, so a shorter array throws and any extra
			// entries are ignored.
			for (int i = 0; i < 6; i++)
			{
				ptr[i] = items[i];
			}
		}
	}

	public unsafe MainAttributes(SerializationInfo info, StreamingContext context)
	{
		// Key "1" is read with GetUInt32 to match the uint that GetObjectData stores for the last
		// two entries.
		fixed (short* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = (long)info.GetUInt64("0");
			*(int*)(ptr + 4) = (int)info.GetUInt32("1");
		}
	}
	
	public unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		fixed (short* ptr = &Items.FixedElementField)
		{
			info.AddValue("0", (ulong)(*(long*)ptr));
			info.AddValue("1", (uint)(*(int*)(ptr + 4)));
		}
	}
}
