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

	/// <summary>
	/// Sixteen ints in 64 bytes. GetSerializedSize must stay equal to this size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[UnsafeValueType]
	public struct ItemsBuffer
	{
		public int FixedElementField;
	}
}
