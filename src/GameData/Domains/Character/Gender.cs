namespace GameData.Domains.Character
{
	/// <summary>
	/// A character's gender as the data carries it (sbyte).
	/// </summary>
	public enum Gender : sbyte
	{
		Female = 0,
		Male = 1
	}
}
