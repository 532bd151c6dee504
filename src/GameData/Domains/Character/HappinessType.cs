namespace GameData.Domains.Character
{
	/// <summary>
	/// Happiness (-100 to 100) in seven steps, from saddest (0) through normal (3) to happiest (6).
	/// </summary>
	public static class HappinessType
	{
		private static readonly sbyte[] Thresholds = { -60, -30, -10, 10, 30, 60 };

		public static sbyte GetHappinessType(sbyte happiness)
		{
			sbyte type = 0;
			while (type < Thresholds.Length && happiness > Thresholds[type])
				type++;
			return type;
		}
	}
}
