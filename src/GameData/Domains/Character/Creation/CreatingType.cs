namespace GameData.Domains.Character.Creation
{
	/// <summary>
	/// How a character template is made: generated at random, or a fixed preset (its looks are given).
	/// </summary>
	public static class CreatingType
	{
		public const sbyte Random = 0;
		public const sbyte FixedPreset = 1;

		public static bool IsFixedPresetType(sbyte creatingType) => creatingType == FixedPreset;
	}
}
