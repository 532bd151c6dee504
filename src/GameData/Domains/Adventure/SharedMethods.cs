using System;

namespace GameData.Domains.Adventure
{
	/// <summary>
	/// Adventure rules that the game-data side and the screens both follow.
	/// </summary>
	public static class SharedMethods
	{
		/// <summary>
		/// The adventure's life-skill difficulty multiplier (at least 1), raised by the Xiangshu level when the
		/// adventure says so.
		/// </summary>
		public static sbyte GetAdventureLifeSkillDifficulty(short templateId, sbyte xiangshuLevel)
		{
			Config.AdventureItem config = Config.Adventure.Instance.GetItem(templateId);
			return GetDifficulty(config?.LifeSkillDifficulty ?? 1, config != null && config.DifficultyAddXiangshuLevel, xiangshuLevel);
		}

		/// <summary>
		/// The adventure's combat difficulty multiplier (at least 1), raised by the Xiangshu level when the
		/// adventure says so.
		/// </summary>
		public static sbyte GetAdventureCombatDifficulty(short templateId, sbyte xiangshuLevel)
		{
			Config.AdventureItem config = Config.Adventure.Instance.GetItem(templateId);
			return GetDifficulty(config?.CombatDifficulty ?? 1, config != null && config.DifficultyAddXiangshuLevel, xiangshuLevel);
		}

		private static sbyte GetDifficulty(sbyte baseDifficulty, bool addXiangshuLevel, sbyte xiangshuLevel)
		{
			int difficulty = baseDifficulty + (addXiangshuLevel ? Math.Max(0, (int)xiangshuLevel) : 0);
			return (sbyte)Math.Clamp(difficulty, 1, sbyte.MaxValue);
		}
	}
}
