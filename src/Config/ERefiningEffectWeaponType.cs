/*
 * Eight sbyte values; the odd slots are hit-rate entries, and most even slots share the armor
 * enum's names.
 */
namespace Config
{
	public enum ERefiningEffectWeaponType : sbyte
	{
		EquipmentDefense,
		HitRateSpeed,
		EquipmentAttack,
		HitRateStrength,
		Penetration,
		HitRateMind,
		Weight,
		HitRateTechnique
	}
}
