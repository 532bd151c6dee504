/*
 * Names the numeric ids of building operations as ushort constants, so code can refer to an
 * operation rather than a bare number. The operations range from starting and pausing work through
 * residents, shops, collecting earnings and recruiting to book fixing.
 */
namespace GameData.Domains.Building
{
	/// <summary>
	/// Method ids of the building domain (9).
	/// </summary>
	public static class BuildingDomain
	{
		/// <summary>
		/// The values skip numbers, for example 40 and 43 to 45, so a constant's id cannot be
		/// inferred from its position in this list.
		/// </summary>
		public const ushort StartOrContinueBuildingOperation = 36;
		public const ushort StartRemoveBuildingOperation = 37;
		public const ushort PauseOperation = 38;
		public const ushort SetOperator = 39;
		public const ushort OpenRepairingSubPage = 41;
		public const ushort AddCharacterInResidence = 42;
		public const ushort AddCharacterInRemieHousing = 46;
		public const ushort GetResidentsAtResidence = 49;
		public const ushort GetAllCharacters = 50;
		public const ushort GetResidentsAtComfortableHouse = 51;
		public const ushort SetShopManager = 57;
		public const ushort ChangeCollectBuildingResourceType = 58;
		public const ushort CollectItem = 60;
		public const ushort AddExchangeableItem = 65;
		public const ushort SetCustomBuildingName = 73;
		public const ushort RecruitPeople = 85;
		public const ushort CollectExchangeableItemEarning = 86;
		public const ushort ChangeFixingBuildingBook = 87;
		public const ushort StartFixingBook = 88;
		public const ushort CollectAllItems = 89;
		public const ushort CollectAllExchangeableItemEarning = 90;
		public const ushort RecruitAllPeople = 91;
		public const ushort ReplaceCharacterInRemieHousing = 92;
		public const ushort ReplaceCharacterInResidence = 93;
		public const ushort GetEventBooksData = 94;
		public const ushort GetUncollectResourceAmount = 95;
	}
}
