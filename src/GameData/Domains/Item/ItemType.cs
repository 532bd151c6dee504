namespace GameData.Domains.Item
{
	/// <summary>
	/// Item kinds, as ItemKey.ItemType holds them; 0 to 12 each have their own config table.
	/// </summary>
	public static class ItemType
	{
		public const sbyte Invalid = -1;
		public const sbyte Weapon = 0;
		public const sbyte Armor = 1;
		public const sbyte Accessory = 2;
		public const sbyte Clothing = 3;
		public const sbyte Carrier = 4;
		public const sbyte Material = 5;
		public const sbyte CraftTool = 6;
		public const sbyte Food = 7;
		public const sbyte Medicine = 8;
		public const sbyte TeaWine = 9;
		public const sbyte SkillBook = 10;
		public const sbyte Cricket = 11;
		public const sbyte Misc = 12;
		public const sbyte Special = 13;
		public const sbyte Game = 14;
		public const sbyte Furniture = 15;
		public const sbyte CricketJar = 16;

		/// <summary>
		/// Weapons, armour, accessories, clothing and carriers go into equipment slots.
		/// </summary>
		public static bool IsEquipmentItemType(sbyte itemType)
		{
			return itemType >= Weapon && itemType <= Carrier;
		}
	}
}
