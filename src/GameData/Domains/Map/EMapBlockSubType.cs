namespace GameData.Domains.Map
{
	/// <summary>
	/// The kind of a map block, as the block data carries it.
	/// </summary>
	public enum EMapBlockSubType : sbyte
	{
		None = 0,
		City = 1,
		Town = 2,
		SwordTomb = 3
	}
}
