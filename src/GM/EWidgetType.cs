/*
 * Widget kinds for GM input fields, with Auto at 0; the others name typed inputs, from plain int,
 * float, string and bool fields to id pickers for characters, items, skills and scenes.
 */
namespace GM
{
	public enum EWidgetType
	{
		Auto,
		IntField,
		FloatField,
		StringField,
		BoolField,
		CharIdField,
		ItemTypeIdField,
		ItemIdField,
		ItemSelectorExField,
		XiangshuAvatarIdField,
		BossCharIdField,
		AnimalCharIdField,
		CombatResultTypeField,
		LegacyTemplateIdField,
		LegacyPointTemplateIdField,
		LifeSkillCombatResultTypeField,
		StateIdField,
		StoryProgressField,
		AdventureIdField,
		BattleSceneIdField,
		LifeSkillIdField,
		CombatSkillIdField,
		CombatTypeField,
		CharacterRelationshipTypeField
	}
}
