/*
 * Grid cell states for skill breaking: -1 for invisible, then shown, selectable, selected and
 * failed as 0 to 3.
 */
namespace GameData.Domains.Taiwu
{
	public static class SkillBreakPlateGridState
	{
		public const sbyte Invisible = -1;
		public const sbyte Showed = 0;
		public const sbyte CanSelect = 1;
		public const sbyte Selected = 2;
		public const sbyte Failed = 3;
	}
}
