/// <summary>
/// The map of the whole world, travelled from area to area.
/// </summary>
public class UI_PartWorldMap : UIBase
{
	/// <summary>
	/// A trip that the player can't pay for is free but takes this many times the days.
	/// </summary>
	public const float FreeTravelCostTimeRate = 2f;
}
