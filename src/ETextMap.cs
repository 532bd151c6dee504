/// <summary>
/// Language keys looked up by name through LocalStringManager.Get(Enum).
/// </summary>
public enum ETextMap
{
	UI_LifeSkillBattle_Dialog_Ask,
	UI_LifeSkillBattle_Dialog_Click,
	UI_LifeSkillBattle_Dialog_Giveup,
	UI_LifeSkillBattle_Dialog_RhetoricalAsk,
	UI_LifeSkillBattle_Dialog_Success,
	UI_LifeSkillBattle_FightScore,
	UI_LifeSkillBattle_Grab,
	UI_LifeSkillBattle_Operation_Invalid,
	UI_LifeSkillBattle_Operation_SelectedBookIsCd,
	UI_LifeSkillBattle_Status_AdversaryTurn,
	UI_LifeSkillBattle_Status_AdversaryWin,
	UI_LifeSkillBattle_Status_Close,
	UI_LifeSkillBattle_Status_SelfTurn,
	UI_LifeSkillBattle_Status_SelfWin,
}
