/*
 * Eight sbyte values, 0 to 7, alternating hit-rate and avoid-rate entries.
 */
namespace Config
{
	public enum ERefiningEffectAccessoryType : sbyte
	{
		HitRateSpeed,
		AvoidRateSpeed,
		HitRateStrength,
		AvoidRateStrength,
		HitRateMind,
		AvoidRateMind,
		HitRateTechnique,
		AvoidRateTechnique
	}
}
