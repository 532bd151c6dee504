/*
 * Settlement kinds: Sect is 0 and CivilianSettlements is 1.
 */
namespace GameData.Domains.Organization
{
	public static class SettlementType
	{
		public const sbyte Sect = 0;
		public const sbyte CivilianSettlements = 1;
	}
}
