/*
 * Six link directions numbered 0 to 5, with Error as -1 and Count as 6.
 */
namespace GameData.Domains.Adventure
{
	public enum ELinkDir : sbyte
	{
		Error = -1,
		Right,
		UpRight,
		DownRight,
		UpLeft,
		DownLeft,
		Left,
		Count
	}
}
