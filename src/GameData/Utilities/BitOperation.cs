namespace GameData.Utilities
{
	/// <summary>
	/// Bits of a mask by index (0 is the lowest).
	/// </summary>
	public static class BitOperation
	{
		public static bool GetBit(byte value, int index) => (value & (1 << index)) != 0;

		public static byte SetBit(byte value, int index, bool set) => set ? (byte)(value | (1 << index)) : (byte)(value & ~(1 << index));
	}
}
