/*
 * Holds sixteen signed bytes in a 16-byte inline buffer. Zeroing, serializing and deserializing
 * each copy it as two 64-bit words, so the binary form is the bytes in index order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GameData.Serializer;

namespace GameData.Domains.Character;

public struct LifeSkillSbytes : ISerializableGameData
{
    public LifeSkillSbytes.ItemsBuffer Items;

    public unsafe void Initialize()
	{
		// Because ptr is an sbyte pointer, ptr + 8 is a byte offset of 8, which is where the
		// second long begins.
		fixed (sbyte* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = 0L;
			*(long*)(ptr + 8) = 0L;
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
		fixed (sbyte* ptr = &Items.FixedElementField)
		{
			*(long*)pData = *(long*)ptr;
			*(long*)(pData + 8) = *(long*)(ptr + 8);
		}
		return 16;
	}

	public unsafe int Deserialize(byte* pData)
	{
		fixed (sbyte* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = *(long*)pData;
			*(long*)(ptr + 8) = *(long*)(pData + 8);
		}
		return 16;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[UnsafeValueType]
	public struct ItemsBuffer
	{
		public sbyte FixedElementField;
	}
}
