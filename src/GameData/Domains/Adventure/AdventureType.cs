namespace GameData.Domains.Adventure
{
	/// <summary>
	/// The kind of an adventure (its config's Type), which picks its icon on the map.
	/// </summary>
	public enum AdventureType : sbyte
	{
		Common = 0,
		Regional = 1,
		MainStory = 2,
		SwordTomb = 3
	}
}
