/*
 * Seven instant medicine effects numbered 0 to 6, with Invalid at -1 and Count 7, so a loop from 0
 * up to, but not including, Count covers each effect once.
 */
namespace GameData.Domains.Item
{
	public static class MedicineInstantEffectType
	{
		public const sbyte Invalid = -1;
		public const sbyte RecoverOuterInjury = 0;
		public const sbyte RecoverInnerInjury = 1;
		public const sbyte RecoverHealth = 2;
		public const sbyte ChangeDisorderOfQi = 3;
		public const sbyte DetoxPoison = 4;
		public const sbyte DetoxWug = 5;
		public const sbyte ApplyPoison = 6;
		public const int Count = 7;
	}
}
