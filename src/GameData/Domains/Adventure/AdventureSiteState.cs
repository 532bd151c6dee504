namespace GameData.Domains.Adventure
{
	/// <summary>
	/// The state of an adventure site on the map: only an active site can be entered, a site with a
	/// tribute shows its mark, and sites below Active are not shown.
	/// </summary>
	public enum AdventureSiteState : sbyte
	{
		Invalid = 0,
		Active = 1,
		Entered = 2,
		HasTribute = 3
	}
}
