namespace Config
{
	/// <summary>
	/// The features that mark a character's infection.
	/// </summary>
	public enum EInfectedCharacterFeature : short
	{
		CompletelyInfected = 218
	}
}
