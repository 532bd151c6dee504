using System;

namespace GameData.Utilities
{
	/// <summary>
	/// Chance checks on a shared random source.
	/// </summary>
	public static class Utils_Random
	{
		private static readonly Random Random = new Random();

		/// <summary>
		/// True with a chance of percent out of 100 (0 or less: never; 100 or more: always).
		/// </summary>
		public static bool RandomCheck(int percent)
		{
			return RandomCheck(percent, 100);
		}

		/// <summary>
		/// True with a chance of odds out of total.
		/// </summary>
		public static bool RandomCheck(int odds, int total)
		{
			if (odds <= 0)
				return false;
			if (odds >= total)
				return true;
			return Random.Next(total) < odds;
		}
	}
}
