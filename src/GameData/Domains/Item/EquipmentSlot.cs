namespace GameData.Domains.Item
{
	/// <summary>
	/// The equipment slots of a character and which slots each equipment type goes in: weapons 0 to 2, then one
	/// slot each for helm (3), clothing (4), torso (5), bracers (6), boots (7), accessories 8 to 10 and the
	/// carrier (11).
	/// </summary>
	public static class EquipmentSlot
	{
		public const sbyte Count = 12;

		/// <summary>
		/// By equipment type: the slots it can be equipped in.
		/// </summary>
		public static readonly sbyte[][] EquipmentType2Slots =
		{
			new sbyte[] { 0, 1, 2 },
			new sbyte[] { 3 },
			new sbyte[] { 4 },
			new sbyte[] { 5 },
			new sbyte[] { 6 },
			new sbyte[] { 7 },
			new sbyte[] { 8, 9, 10 },
			new sbyte[] { 11 }
		};
	}
}
