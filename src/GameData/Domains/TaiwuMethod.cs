namespace GameData.Domains
{
	/// <summary>
	/// Method ids of the Taiwu domain (5).
	/// </summary>
	public enum TaiwuMethod : ushort
	{
		SetReadingBook = 52,
		SetReferenceBook = 53
	}
}
