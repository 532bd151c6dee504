namespace GameData.Domains.Character
{
	/// <summary>
	/// The resource kinds, the indices of ResourceInts.
	/// </summary>
	public static class ResourceType
	{
		public const sbyte Food = 0;
		public const sbyte Wood = 1;
		public const sbyte Metal = 2;
		public const sbyte Jade = 3;
		public const sbyte Fabric = 4;
		public const sbyte Herb = 5;
		public const sbyte Money = 6;
		public const sbyte Authority = 7;
		public const sbyte Count = 8;
	}
}
