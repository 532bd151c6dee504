namespace GameData.Domains.Character
{
	/// <summary>
	/// Per-character field ids (sub id 1 of the character data).
	/// </summary>
	public enum CharacterDefKey : uint
	{
		LifeSkillItems = 29,
		LifeSkillQualifications = 97,
		LifeSkillAttainments = 98
	}
}
