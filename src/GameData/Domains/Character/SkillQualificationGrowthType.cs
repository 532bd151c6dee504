/*
 * Three skill qualification growth curves, coded 0 to 2.
 */
namespace GameData.Domains.Character
{
	public static class SkillQualificationGrowthType
	{
		public const sbyte Average = 0;
		public const sbyte Precocious = 1;
		public const sbyte LateBlooming = 2;
	}
}
