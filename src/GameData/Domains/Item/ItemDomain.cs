namespace GameData.Domains.Item
{
	/// <summary>
	/// Method ids of the item domain (6).
	/// </summary>
	public static class ItemDomain
	{
		public const ushort GetSkillBookPageData = 13;
		public const ushort DeleteAutoLoseDurabilityItem = 14;
	}
}
