/*
 * Holds ten signed bytes in a 10-byte inline buffer. Ten bytes do not divide into whole longs, so
 * every path copies them as one 64-bit word for bytes 0–7 plus one 16-bit word for bytes 8–9.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GameData.Serializer;

namespace GameData.Domains.Character;

public struct LovingAndHatingSects : ISerializableGameData
{
    public LovingAndHatingSects.ItemsBuffer Items;

	public unsafe void Initialize()
	{
		// Writing -1 as a long and as a short sets every byte to 0xFF, so Initialize leaves all
		// ten entries at -1 rather than at 0.
		fixed (sbyte* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = -1L;
			*(short*)(ptr + 8) = -1;
		}
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 10;
	}

	public unsafe int Serialize(byte* pData)
	{
		fixed (sbyte* ptr = &Items.FixedElementField)
		{
			*(long*)pData = *(long*)ptr;
			*(short*)(pData + 8) = *(short*)(ptr + 8);
		}
		return 10;
	}

	public unsafe int Deserialize(byte* pData)
	{
		fixed (sbyte* ptr = &Items.FixedElementField)
		{
			*(long*)ptr = *(long*)pData;
			*(short*)(ptr + 8) = *(short*)(pData + 8);
		}
		return 10;
	}

	[StructLayout(LayoutKind.Sequential, Size = 10)]
	[UnsafeValueType]
	public struct ItemsBuffer
	{
		public sbyte FixedElementField;
	}
}
