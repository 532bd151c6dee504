/*
 * Eleven sub-effect kinds as sbyte values 0 to 10, numbered by declaration order, so inserting a
 * member shifts every value after it.
 */
namespace Config
{
	public enum ELifeSkillCombatEffectSubEffect : sbyte
	{
		SelfExtraQuestionAroundHouseThesisLow,
		SelfExtraQuestionAroundHouseThesisBreakWhenAdversaryThesisHigh,
		SelfGridClearBookStatesWhenAnswerd,
		SelfGridCoverBookStatesWhenAllQuestion,
		SelfThesisChangeAroundHouseActivePointWithParam,
		SelfThesisCancelAroundHouseThesisEffect4,
		SelfThesisWhenFixedDoPickWithAroundHouseThesisCount,
		SelfThesisWhenFixedDoCancelAroundHouseAllQuestionLowAndThesisLow,
		SelfExtraQuestionOnHouseThesisLowAndRecycleCard,
		SelfNotCostBookStates,
		SelfExtraQuestionOnHouseThesisLowAndTransition
	}
}
