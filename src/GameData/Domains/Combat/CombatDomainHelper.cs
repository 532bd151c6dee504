namespace GameData.Domains.Combat
{
	/// <summary>
	/// Ids of the combat domain (8).
	/// </summary>
	public static class CombatDomainHelper
	{
		public static class MethodIds
		{
			public const ushort EndCombat = 45;
		}
	}
}
