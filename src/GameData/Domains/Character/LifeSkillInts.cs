/*
 * Holds sixteen 32-bit integers in a 64-byte inline buffer and serializes them with a single
 * 64-byte block copy in each direction. There is no Initialize, so a default instance holds zeros.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GameData.Serializer;

namespace GameData.Domains.Character;

public struct LifeSkillInts : ISerializableGameData
{
    public LifeSkillInts.ItemsBuffer Items;

    public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 64;
	}

	public unsafe int Serialize(byte* pData)
	{
		fixed (int* ptr = &Items.FixedElementField)
		{
			// The destination capacity passed is 64, the same as the copy length, so the copy is
			// exactly the whole buffer.
			System.Buffer.MemoryCopy(ptr, pData, 64, 64);
		}
		return 64;
	}

	public unsafe int Deserialize(byte* pData)
	{
		fixed (int* ptr = &Items.FixedElementField)
		{
			System.Buffer.MemoryCopy(pData, ptr, 64, 64);
		}
		return 64;
	}

	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[UnsafeValueType]
	public struct ItemsBuffer
	{
		public int FixedElementField;
	}
}
