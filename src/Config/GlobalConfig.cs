using System;
using Config.Common;

namespace Config
{
	/// <summary>
	/// Single-row table of game constants. Its values are not in this source: every field keeps
	/// its default (0, or an empty array) unless a file gives it (ConfigRows).
	/// </summary>
	[Serializable]
	public class GlobalConfig : IConfigData
	{
		public static GlobalConfig Instance = new GlobalConfig();

		[Newtonsoft.Json.JsonProperty]
		public static short[] UnitsOfResourceTransfer = Array.Empty<short>();

		[Newtonsoft.Json.JsonProperty]
		public static sbyte[] ResourcesWorth = Array.Empty<sbyte>();

		public int MaxAgeOfCreatingChar;

		public int[] LegacyImageThreshold = Array.Empty<int>();

		public int SecretInformationInBroadcastMaxUseCount;

		public int SecretInformationInPrivateMaxUseCount;

		public int NormalInformationCostableMaxUseCount;

		public int BreakoutMaxPartInjury;

		public int BreakoutMaxDefeatMarkCount;

		public int BreakoutMaxDisorderOfQi;

		public int MapAreaOpenPrestige;

		public int ComfortableHouseCapacity;

		public int ShrineAuthorityPerTime;

		public int EquipCombatSkillRequirePracticeLevel;

		public void Init()
		{
			ConfigRows.Populate(this, nameof(GlobalConfig));
		}
	}
}
