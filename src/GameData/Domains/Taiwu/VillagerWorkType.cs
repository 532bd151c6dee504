namespace GameData.Domains.Taiwu
{
	/// <summary>
	/// Kinds of villager work (VillagerWorkData.WorkType): in a building of the village, or out on a map block.
	/// </summary>
	public static class VillagerWorkType
	{
		public const sbyte None = -1;
		public const sbyte Building = 0;

		public static bool IsWorkOnMap(sbyte workType) => workType > Building;
	}
}
