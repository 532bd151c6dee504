/*
 * Five villager living states as bytes 0 to 4, from Homeless to XiangshuInfected.
 */
namespace GameData.Domains.Taiwu
{
	public static class VillagerLivingStatus
	{
		public const byte Homeless = 0;
		public const byte InTaiwuGroup = 1;
		public const byte LivingInNormalResidence = 2;
		public const byte LivingInComfortableHouse = 3;
		public const byte XiangshuInfected = 4;
	}
}
