/*
 * Outcome of a state task: unfinished is 0, good end 1 and bad end 2.
 */
namespace GameData.Domains.World
{
	public static class StateTaskStatus
	{
		public const sbyte Unfinished = 0;
		public const sbyte GoodEnd = 1;
		public const sbyte BadEnd = 2;
	}
}
