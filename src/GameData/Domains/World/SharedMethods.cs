using System;

namespace GameData.Domains.World
{
	/// <summary>
	/// World rules that the game-data side and the screens both follow.
	/// </summary>
	public static class SharedMethods
	{
		/// <summary>
		/// The Xiangshu level of a world progress: the progress stage, 0 before the first.
		/// </summary>
		public static sbyte GetXiangshuLevel(sbyte xiangshuProgress)
		{
			return (sbyte)Math.Max(0, (int)xiangshuProgress);
		}
	}
}
