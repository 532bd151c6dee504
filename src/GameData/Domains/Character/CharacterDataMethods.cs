namespace GameData.Domains.Character
{
	/// <summary>
	/// Method ids of the character domain (4).
	/// </summary>
	public enum CharacterDataMethods : ushort
	{
		GetPreparedLifeSkillBattleArgs = 104
	}
}
