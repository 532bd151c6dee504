namespace GameData.Domains.Combat
{
	/// <summary>
	/// The state of a combat (combat data 8/25): not begun, fighting, or over by one side's defeat or flight.
	/// </summary>
	public static class CombatStatusType
	{
		public const sbyte NotInCombat = -1;
		public const sbyte InCombat = 0;
		public const sbyte EnemyFail = 1;
		public const sbyte SelfFail = 2;
		public const sbyte SelfFlee = 3;
		public const sbyte EnemyFlee = 4;

		public static bool IsCombatOver(sbyte status) => status >= EnemyFail && status <= EnemyFlee;
	}
}
