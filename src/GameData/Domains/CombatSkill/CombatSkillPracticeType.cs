/*
 * Nine combat skill practice kinds numbered 0 to 8 in a row, with Invalid at -1 just below the
 * valid range.
 */
namespace GameData.Domains.CombatSkill
{
	public static class CombatSkillPracticeType
	{
		public const sbyte Invalid = -1;
		public const sbyte ShiErZhengJing = 0;
		public const sbyte QiJingBaMai = 1;
		public const sbyte RouShenJinGu = 2;
		public const sbyte XinYiShenShi = 3;
		public const sbyte XianTianTiZhi = 4;
		public const sbyte QiXueDuZhi = 5;
		public const sbyte SanMaiQiLun = 6;
		public const sbyte XingZhiFangWei = 7;
		public const sbyte JiQiaoFaMen = 8;
	}
}
