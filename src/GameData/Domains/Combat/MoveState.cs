/*
 * Byte movement states: stay is 0, forward 1 and backward 2.
 */
namespace GameData.Domains.Combat
{
	public static class MoveState
	{
		public const byte Stay = 0;
		public const byte Forward = 1;
		public const byte Backward = 2;
	}
}
