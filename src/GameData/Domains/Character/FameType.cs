namespace GameData.Domains.Character
{
	/// <summary>
	/// Fame (-100 to 100) in seven steps, from worst (0) through normal (3) to best (6).
	/// </summary>
	public static class FameType
	{
		private static readonly sbyte[] Thresholds = { -60, -30, -10, 10, 30, 60 };

		public static sbyte GetFameType(sbyte fame)
		{
			sbyte type = 0;
			while (type < Thresholds.Length && fame > Thresholds[type])
				type++;
			return type;
		}
	}
}
