/*
 * Eight equipment slots from Weapon at 0 to Carrier at 7; a loop from 0 up to, but not including,
 * Count (8) visits every slot, and None (-1) lies outside that range.
 */
namespace GameData.Domains.Character
{
	public static class EquipmentType
	{
		public const sbyte None = -1;
		public const sbyte Weapon = 0;
		public const sbyte Helm = 1;
		public const sbyte Clothing = 2;
		public const sbyte Torso = 3;
		public const sbyte Bracers = 4;
		public const sbyte Boots = 5;
		public const sbyte Accessory = 6;
		public const sbyte Carrier = 7;
		public const int Count = 8;
	}
}
