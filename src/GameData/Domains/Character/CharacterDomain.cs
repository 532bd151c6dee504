namespace GameData.Domains.Character
{
	/// <summary>
	/// Method ids of the character domain (4).
	/// </summary>
	public static class CharacterDomain
	{
		public const ushort GetBasicCharacterDisplayData = 38;
		public const ushort GetOneSkillAttainment = 87;
		public const ushort GetOneLifeSkillAttainment = 89;
		public const ushort GetAllLifeSkillAttainment = 90;
		public const ushort GetFilteredItems = 101;
	}
}
