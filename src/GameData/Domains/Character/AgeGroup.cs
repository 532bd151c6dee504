namespace GameData.Domains.Character
{
	/// <summary>
	/// Age groups: a baby (0, under 3), a child (1, under 16) and an adult (2).
	/// </summary>
	public static class AgeGroup
	{
		public const sbyte Baby = 0;
		public const sbyte Child = 1;
		public const sbyte Adult = 2;

		public const short ChildAge = 3;
		public const short AdultAge = 16;

		public static sbyte GetAgeGroup(short age)
		{
			return age < ChildAge ? Baby : age < AdultAge ? Child : Adult;
		}
	}
}
