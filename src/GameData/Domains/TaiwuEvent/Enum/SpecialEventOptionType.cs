/*
 * Sbyte option codes for special event choices, grouped by name prefix into runs of consecutive
 * values; value 27 has no constant, so code that walks the whole range must allow for that gap.
 */
namespace GameData.Domains.TaiwuEvent.Enum
{
	public static class SpecialEventOptionType
	{
		/// <summary>
		/// Identity interactions fill 0 to 8, nine codes in a row.
		/// </summary>
		public const sbyte IdentityExtendFavor = 0;
		public const sbyte IdentityCultivateWill = 1;
		public const sbyte IdentityMerchantPraise = 2;
		public const sbyte IdentityWineTeaAndFriend = 3;
		public const sbyte IdentityBrowseGoods = 4;
		public const sbyte IdentityDoctorHeal = 5;
		public const sbyte IdentityRepairMan = 6;
		public const sbyte IdentityHairCutter = 7;
		public const sbyte IdentityMoneyCharity = 8;
		/// <summary>
		/// Fifteen sect spiritual debt interactions run from Shaolin at 9 to Xuehou at 23, so a
		/// sect's code is 9 plus its position in this run.
		/// </summary>
		public const sbyte SpiritualDebtInteractionShaolin = 9;
		public const sbyte SpiritualDebtInteractionEmei = 10;
		public const sbyte SpiritualDebtInteractionBaihua = 11;
		public const sbyte SpiritualDebtInteractionWudang = 12;
		public const sbyte SpiritualDebtInteractionYuanshan = 13;
		public const sbyte SpiritualDebtInteractionShixiang = 14;
		public const sbyte SpiritualDebtInteractionRanshan = 15;
		public const sbyte SpiritualDebtInteractionXuannv = 16;
		public const sbyte SpiritualDebtInteractionZhujian = 17;
		public const sbyte SpiritualDebtInteractionKongsang = 18;
		public const sbyte SpiritualDebtInteractionJingang = 19;
		public const sbyte SpiritualDebtInteractionWuxian = 20;
		public const sbyte SpiritualDebtInteractionJieqing = 21;
		public const sbyte SpiritualDebtInteractionFulong = 22;
		public const sbyte SpiritualDebtInteractionXuehou = 23;
		/// <summary>
		/// Requesting to learn takes 24, and the two intimate pupil options take 25 and 26.
		/// </summary>
		public const sbyte InteractionRequestLearning = 24;
		public const sbyte IntimateInteractionRecommendPupil = 25;
		public const sbyte IntimateInteractionDemandPupil = 26;
		/// <summary>
		/// Sixteen life skill learning options run from Music at 28 to Eclectic at 43, so 28 plus
		/// an offset from 0 to 15 picks one of them.
		/// </summary>
		public const sbyte LifeSkillLearningMusic = 28;
		public const sbyte LifeSkillLearningChess = 29;
		public const sbyte LifeSkillLearningPoem = 30;
		public const sbyte LifeSkillLearningPainting = 31;
		public const sbyte LifeSkillLearningMath = 32;
		public const sbyte LifeSkillLearningAppraisal = 33;
		public const sbyte LifeSkillLearningForging = 34;
		public const sbyte LifeSkillLearningWoodworking = 35;
		public const sbyte LifeSkillLearningMedicine = 36;
		public const sbyte LifeSkillLearningToxicology = 37;
		public const sbyte LifeSkillLearningWeaving = 38;
		public const sbyte LifeSkillLearningJade = 39;
		public const sbyte LifeSkillLearningTaoism = 40;
		public const sbyte LifeSkillLearningBuddhism = 41;
		public const sbyte LifeSkillLearningCooking = 42;
		public const sbyte LifeSkillLearningEclectic = 43;
	}
}
