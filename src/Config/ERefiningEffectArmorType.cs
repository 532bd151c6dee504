/*
 * Eight sbyte values; the odd slots are avoid-rate entries and the even slots are other stats.
 */
namespace Config
{
	public enum ERefiningEffectArmorType : sbyte
	{
		EquipmentDefense,
		AvoidRateSpeed,
		EquipmentAttack,
		AvoidRateStrength,
		PenetrationResist,
		AvoidRateMind,
		Weight,
		AvoidRateTechnique
	}
}
