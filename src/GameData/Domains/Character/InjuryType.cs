/*
 * Two injury kinds, Outer at 0 and Inner at 1, with Count 2.
 */
namespace GameData.Domains.Character
{
	public static class InjuryType
	{
		public const sbyte Outer = 0;
		public const sbyte Inner = 1;
		public const int Count = 2;
	}
}
