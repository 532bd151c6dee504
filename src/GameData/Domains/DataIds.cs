namespace GameData.Domains
{
	/// <summary>
	/// Data ids of the Taiwu domain (5).
	/// </summary>
	public enum DataIds : ushort
	{
		ReadingBook = 64,
		ReferenceBooks = 65
	}
}
