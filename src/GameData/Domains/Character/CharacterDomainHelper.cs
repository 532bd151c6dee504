namespace GameData.Domains.Character
{
	/// <summary>
	/// Ids of the character domain (4): its data, the property sub ids of a character, and its methods.
	/// </summary>
	public static class CharacterDomainHelper
	{
		public enum CharacterDataId : ushort
		{
			CharacterPropertyValues = 0
		}

		public enum CharacterPropertyCombined : uint
		{
			ConsummateLevel = 28,
			CurrInventoryResources = 34,
			LearnedSkills = 60,
			AddToWeight = 104,
			CurrAddToWeight = 105
		}

		public enum ClientMethods : ushort
		{
			GetOtherCharacterItemList = 102
		}

		public enum DisplayMethods : ushort
		{
			GetCharacterDisplayData = 38,
			GetApprovingHighestGrave = 103
		}
	}
}
