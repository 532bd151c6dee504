/// <summary>
/// Debug switches of the GM tools; all off in a normal run.
/// </summary>
public static class GMFunc
{
	public static bool TeleportMove;

	public static bool DisableAutoSaving;

	public static bool EnableRandomGenealogyConnection;

	public static bool OvercomeCombat;

	public static bool OvercomeLifeSkillCombat;

	/// <summary>
	/// True when the GM switch wins the combat without showing it.
	/// </summary>
	public static bool IsOvercomeCombat(short combatConfigId) => OvercomeCombat;

	public static bool IsOvercomeLifeSkillCombat() => OvercomeLifeSkillCombat;
}
