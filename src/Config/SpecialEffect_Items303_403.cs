/*
 * Fills the SpecialEffect configuration with 101 more SpecialEffectItem entries, numbered 303
 * through 403, by appending them to the shared _dataArray. CreateItems3 takes no input and returns
 * nothing; its only effect is these appends. They are made in ascending order of each entry's
 * first argument, with no gaps, so each entry lands one slot after the previous one. The entries
 * are grouped into five regions. Numbers that recur in the first array argument tie several
 * entries to the same values.
 */
using System.Collections;
using System.Collections.Generic;
using GameData.Common;
using UnityEngine;
using Config.Common;

namespace Config
{
	public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Appends every entry without checking for an existing entry of the same number, so a
		/// second call would put each of the 101 entries into _dataArray twice. Each row passes, in
		/// order: the entry number, a 0 or 1 value, a value that is 1 in every row here, a value
		/// that is -1 or a small positive number, a single number, two int arrays, an always-empty
		/// int array, and a four-segment dotted string. The two int arrays match in length in every
		/// row but one.
		/// </summary>
		private void CreateItems3()
		{

			#region OuterTaiwuSpecial
			// Across this region's 20 entries the second and fourth arguments stay at 0 and -1,
			// and each string's third segment is Agile. The fifth argument and the second array's
			// values take fresh numbers that rise by one from row to row. Here 745 is the fifth
			// argument and 746 follows directly, while 584 lies below this running sequence.
			_dataArray.Add(new SpecialEffectItem(303, 0, 1, -1, 745, new []{584}, new []{746}, new int[]{}, "CombatSkill.Jieqingmen.Agile.WuZongLiuBu"));
			_dataArray.Add(new SpecialEffectItem(304, 0, 1, -1, 747, new []{326}, new []{748}, new int[]{}, "CombatSkill.Jieqingmen.Agile.WuYouBu"));
			_dataArray.Add(new SpecialEffectItem(305, 0, 1, -1, 749, new []{494}, new []{750}, new int[]{}, "CombatSkill.Jieqingmen.Agile.TianHeYouBu"));
			_dataArray.Add(new SpecialEffectItem(306, 0, 1, -1, 751, new []{326}, new []{752}, new int[]{}, "CombatSkill.Jieqingmen.Agile.ChengWuChe"));
			_dataArray.Add(new SpecialEffectItem(307, 0, 1, -1, 753, new []{652}, new []{754}, new int[]{}, "CombatSkill.Jieqingmen.Agile.ShenXianSuo"));
			// The first array is empty here, the only such row in this method, so the two arrays
			// differ in length. It is written as new int[]{} because an implicitly typed new []{}
			// has no element to infer a type from and does not compile.
			_dataArray.Add(new SpecialEffectItem(308, 0, 1, -1, 755, new int[]{}, new []{756}, new int[]{}, "CombatSkill.Jieqingmen.Agile.QiXingFeiXuan"));
			// 758 appears here as a fresh number right after 757, and entry 326 uses it again, so
			// changing it in one row leaves the other still holding 758.
			_dataArray.Add(new SpecialEffectItem(309, 0, 1, -1, 757, new []{758}, new []{759}, new int[]{}, "CombatSkill.Jieqingmen.Agile.TianYuanZong"));
			_dataArray.Add(new SpecialEffectItem(310, 0, 1, -1, 760, new []{761}, new []{762}, new int[]{}, "CombatSkill.Jieqingmen.Agile.HunTianYiXingGong"));
			_dataArray.Add(new SpecialEffectItem(311, 0, 1, -1, 763, new []{234}, new []{764}, new int[]{}, "CombatSkill.Fulongtan.Agile.ChiJiaoGong"));
			_dataArray.Add(new SpecialEffectItem(312, 0, 1, -1, 765, new []{766}, new []{767}, new int[]{}, "CombatSkill.Fulongtan.Agile.ZuiBaXianBu"));
			_dataArray.Add(new SpecialEffectItem(313, 0, 1, -1, 768, new []{769}, new []{770}, new int[]{}, "CombatSkill.Fulongtan.Agile.LongBaiWei"));
			_dataArray.Add(new SpecialEffectItem(314, 0, 1, -1, 771, new []{772}, new []{773}, new int[]{}, "CombatSkill.Fulongtan.Agile.FuLongFenYue"));
			_dataArray.Add(new SpecialEffectItem(315, 0, 1, -1, 774, new []{326}, new []{775}, new int[]{}, "CombatSkill.Fulongtan.Agile.FengHuoZhenXingJue"));
			_dataArray.Add(new SpecialEffectItem(316, 0, 1, -1, 776, new []{777}, new []{778}, new int[]{}, "CombatSkill.Fulongtan.Agile.ZuiWoDongHai"));
			_dataArray.Add(new SpecialEffectItem(317, 0, 1, -1, 779, new []{780}, new []{781}, new int[]{}, "CombatSkill.Xuehoujiao.Agile.LiCuanShu"));
			_dataArray.Add(new SpecialEffectItem(318, 0, 1, -1, 782, new []{326}, new []{783}, new int[]{}, "CombatSkill.Xuehoujiao.Agile.FenTouDun"));
			_dataArray.Add(new SpecialEffectItem(319, 0, 1, -1, 784, new []{785}, new []{786}, new int[]{}, "CombatSkill.Xuehoujiao.Agile.YouHunGuiBu"));
			_dataArray.Add(new SpecialEffectItem(320, 0, 1, -1, 787, new []{788}, new []{789}, new int[]{}, "CombatSkill.Xuehoujiao.Agile.GuiHouRuDiZhenTianFa"));
			_dataArray.Add(new SpecialEffectItem(321, 0, 1, -1, 790, new []{791}, new []{792}, new int[]{}, "CombatSkill.Xuehoujiao.Agile.FeiShiDaNuoWu"));
			_dataArray.Add(new SpecialEffectItem(322, 0, 1, -1, 793, new []{628}, new []{794}, new int[]{}, "CombatSkill.NoSect.Agile.XiaoZongYueGong"));
			#endregion

			#region ShixiangManualSkill
			// This is the first row here whose fourth argument is not -1. The values seen in that
			// position are 2, 3, 4, 5, 8, 9 and 10, and every other row keeps -1.
			_dataArray.Add(new SpecialEffectItem(323, 0, 1, 8, 795, new []{796}, new []{797}, new int[]{}, "CombatSkill.Shixiangmen.FistAndPalm.TuiShanZhang"));
			_dataArray.Add(new SpecialEffectItem(324, 0, 1, 4, 798, new []{799}, new []{800}, new int[]{}, "CombatSkill.Shixiangmen.FistAndPalm.ShiXiangTieDanShou"));
			_dataArray.Add(new SpecialEffectItem(325, 0, 1, -1, 801, new []{802}, new []{803}, new int[]{}, "CombatSkill.Shixiangmen.FistAndPalm.DaKaiMenBaShi"));
			// With two values in the first array, the second array holds the same number twice,
			// here 806 and 806. Every later two-value row follows this pairing except entry 352.
			_dataArray.Add(new SpecialEffectItem(326, 0, 1, -1, 804, new []{805,758}, new []{806,806}, new int[]{}, "CombatSkill.Shixiangmen.FistAndPalm.DaLiKaiBeiZhang"));
			_dataArray.Add(new SpecialEffectItem(327, 0, 1, -1, 807, new []{808}, new []{809}, new int[]{}, "CombatSkill.Shixiangmen.FistAndPalm.ShiXiangJinShaZhang"));
			_dataArray.Add(new SpecialEffectItem(328, 0, 1, -1, 810, new []{811}, new []{812}, new int[]{}, "CombatSkill.Shixiangmen.FistAndPalm.BaWangKaiGongShou"));
			// 329 is the value repeated most often in the first arrays of this method. It appears
			// alone or paired with another number in rows of every region after the first, so
			// changing it in one row leaves the others unchanged.
			_dataArray.Add(new SpecialEffectItem(329, 0, 1, 2, 813, new []{743,329}, new []{814,814}, new int[]{}, "CombatSkill.Shixiangmen.FistAndPalm.YunKuangShi"));
			_dataArray.Add(new SpecialEffectItem(330, 0, 1, -1, 815, new []{329,816}, new []{817,817}, new int[]{}, "CombatSkill.Shixiangmen.FistAndPalm.DaShenWeiZhang"));
			// The second argument is 1 here, the first such row. It is also 1 in rows 339, 340,
			// 352, 369, 376, 385, 387 and 390, and 0 in every other row of this method.
			_dataArray.Add(new SpecialEffectItem(331, 1, 1, -1, 818, new []{819}, new []{820}, new int[]{}, "CombatSkill.Shixiangmen.FistAndPalm.DaZhuoShou"));
			_dataArray.Add(new SpecialEffectItem(332, 0, 1, -1, 821, new []{326}, new []{822}, new int[]{}, "CombatSkill.Shixiangmen.Blade.ShiXiangDiTangDao"));
			_dataArray.Add(new SpecialEffectItem(333, 0, 1, 4, 823, new []{799}, new []{824}, new int[]{}, "CombatSkill.Shixiangmen.Blade.KaiShanKuaiDao"));
			_dataArray.Add(new SpecialEffectItem(334, 0, 1, -1, 825, new []{769}, new []{826}, new int[]{}, "CombatSkill.Shixiangmen.Blade.ShiXiangPiGuaDao"));
			_dataArray.Add(new SpecialEffectItem(335, 0, 1, -1, 827, new []{329}, new []{828}, new int[]{}, "CombatSkill.Shixiangmen.Blade.JiuNiuErHuDao"));
			_dataArray.Add(new SpecialEffectItem(336, 0, 1, -1, 829, new []{808}, new []{830}, new int[]{}, "CombatSkill.Shixiangmen.Blade.ZhanAoDaoFa"));
			_dataArray.Add(new SpecialEffectItem(337, 0, 1, 4, 831, new []{832}, new []{833}, new int[]{}, "CombatSkill.Shixiangmen.Blade.BaWangDao"));
			_dataArray.Add(new SpecialEffectItem(338, 0, 1, 3, 834, new []{835}, new []{836}, new int[]{}, "CombatSkill.Shixiangmen.Blade.JinNiZhenMoDao"));
			_dataArray.Add(new SpecialEffectItem(339, 1, 1, -1, 837, new []{819}, new []{838}, new int[]{}, "CombatSkill.Shixiangmen.Blade.GuiBaShiPanLongDao"));
			_dataArray.Add(new SpecialEffectItem(340, 1, 1, -1, 839, new []{329}, new []{840}, new int[]{}, "CombatSkill.Shixiangmen.Blade.KuangDao"));
			_dataArray.Add(new SpecialEffectItem(341, 0, 1, 3, 841, new []{842}, new []{843}, new int[]{}, "CombatSkill.Shixiangmen.Polearm.EShaQiangFa"));
			_dataArray.Add(new SpecialEffectItem(342, 0, 1, -1, 844, new []{329}, new []{845}, new int[]{}, "CombatSkill.Shixiangmen.Polearm.WuHuDuanHunQiang"));
			_dataArray.Add(new SpecialEffectItem(343, 0, 1, -1, 846, new []{847}, new []{848}, new int[]{}, "CombatSkill.Shixiangmen.Polearm.ShiXiangBaMuQiang"));
			_dataArray.Add(new SpecialEffectItem(344, 0, 1, -1, 849, new []{329}, new []{850}, new int[]{}, "CombatSkill.Shixiangmen.Polearm.HuanHouShiLiuQiang"));
			_dataArray.Add(new SpecialEffectItem(345, 0, 1, -1, 851, new []{453,329}, new []{852,852}, new int[]{}, "CombatSkill.Shixiangmen.Polearm.QianKunQiangFa"));
			_dataArray.Add(new SpecialEffectItem(346, 0, 1, -1, 853, new []{854}, new []{855}, new int[]{}, "CombatSkill.Shixiangmen.Polearm.BaiShouZhenYueQiang"));
			_dataArray.Add(new SpecialEffectItem(347, 0, 1, 4, 856, new []{857}, new []{858}, new int[]{}, "CombatSkill.Shixiangmen.Polearm.KuangLongShiZiQiang"));
			_dataArray.Add(new SpecialEffectItem(348, 0, 1, -1, 859, new []{860,861}, new []{862,862}, new int[]{}, "CombatSkill.Shixiangmen.Polearm.TuoLongBaWangQiang"));
			#endregion

			#region XuannuManualSkill
			_dataArray.Add(new SpecialEffectItem(349, 0, 1, 8, 863, new []{864}, new []{865}, new int[]{}, "CombatSkill.Xuannvpai.Music.QiQingQu"));
			_dataArray.Add(new SpecialEffectItem(350, 0, 1, -1, 866, new []{329,384}, new []{867,867}, new int[]{}, "CombatSkill.Xuannvpai.Music.QingPingDiao"));
			_dataArray.Add(new SpecialEffectItem(351, 0, 1, -1, 868, new []{329,869}, new []{870,870}, new int[]{}, "CombatSkill.Xuannvpai.Music.DuanHunYouYinQu"));
			// This is the only two-value row whose second array holds two different numbers, 873
			// and 874, rather than one number repeated. Its second argument is also 1.
			_dataArray.Add(new SpecialEffectItem(352, 1, 1, -1, 871, new []{872,329}, new []{873,874}, new int[]{}, "CombatSkill.Xuannvpai.Music.HuangZhuGe"));
			_dataArray.Add(new SpecialEffectItem(353, 0, 1, -1, 875, new []{329,876}, new []{877,877}, new int[]{}, "CombatSkill.Xuannvpai.Music.XiangNvQiCangWu"));
			_dataArray.Add(new SpecialEffectItem(354, 0, 1, -1, 878, new []{879,329}, new []{880,880}, new int[]{}, "CombatSkill.Xuannvpai.Music.SanXiaoMiXianQu"));
			_dataArray.Add(new SpecialEffectItem(355, 0, 1, -1, 881, new []{329,384}, new []{882,882}, new int[]{}, "CombatSkill.Xuannvpai.Music.GuangHanGe"));
			_dataArray.Add(new SpecialEffectItem(356, 0, 1, -1, 883, new []{329,876}, new []{884,884}, new int[]{}, "CombatSkill.Xuannvpai.Music.HouRenXiYi"));
			_dataArray.Add(new SpecialEffectItem(357, 0, 1, -1, 885, new []{886}, new []{887}, new int[]{}, "CombatSkill.Xuannvpai.Music.SuNvTianYin"));
			_dataArray.Add(new SpecialEffectItem(358, 0, 1, -1, 888, new []{491}, new []{889}, new int[]{}, "CombatSkill.Xuannvpai.FistAndPalm.YuNvDouLuoShou"));
			_dataArray.Add(new SpecialEffectItem(359, 0, 1, 2, 890, new []{772}, new []{891}, new int[]{}, "CombatSkill.Xuannvpai.FistAndPalm.YuZhiShou"));
			_dataArray.Add(new SpecialEffectItem(360, 0, 1, -1, 892, new []{808}, new []{893}, new int[]{}, "CombatSkill.Xuannvpai.FistAndPalm.HanYinZhang"));
			// The first array pairs 895, freshly numbered here, with 54, far below the range this
			// method otherwise adds. The fourth argument is 9, and the next row is the only one
			// where it is 10.
			_dataArray.Add(new SpecialEffectItem(361, 0, 1, 9, 894, new []{895,54}, new []{896,896}, new int[]{}, "CombatSkill.Xuannvpai.FistAndPalm.XiaoJiuTianJiuShi"));
			_dataArray.Add(new SpecialEffectItem(362, 0, 1, 10, 897, new []{898}, new []{899}, new int[]{}, "CombatSkill.Xuannvpai.FistAndPalm.JinShangYuDingQuan"));
			_dataArray.Add(new SpecialEffectItem(363, 0, 1, -1, 900, new []{329}, new []{901}, new int[]{}, "CombatSkill.Xuannvpai.FistAndPalm.YaoJiYunYuShi"));
			_dataArray.Add(new SpecialEffectItem(364, 0, 1, -1, 902, new []{903}, new []{904}, new int[]{}, "CombatSkill.Xuannvpai.FistAndPalm.HanBingShenZhang"));
			_dataArray.Add(new SpecialEffectItem(365, 0, 1, -1, 905, new []{652}, new []{906}, new int[]{}, "CombatSkill.Xuannvpai.Finger.YiXuanShou"));
			_dataArray.Add(new SpecialEffectItem(366, 0, 1, -1, 907, new []{610}, new []{908}, new int[]{}, "CombatSkill.Xuannvpai.Finger.XuanBingZhiFa"));
			_dataArray.Add(new SpecialEffectItem(367, 0, 1, -1, 909, new []{791}, new []{910}, new int[]{}, "CombatSkill.Xuannvpai.Finger.YuYunZhi"));
			_dataArray.Add(new SpecialEffectItem(368, 0, 1, -1, 911, new []{912}, new []{913}, new int[]{}, "CombatSkill.Xuannvpai.Finger.LeiZuBoJianShi"));
			// One of three rows whose second argument is 1 and whose fourth is not -1, together
			// with 376 and 385; all three also reuse 329 or a small number in the first array.
			_dataArray.Add(new SpecialEffectItem(369, 1, 1, 9, 914, new []{329}, new []{915}, new int[]{}, "CombatSkill.Xuannvpai.Finger.HanTanCangHuiShi"));
			_dataArray.Add(new SpecialEffectItem(370, 0, 1, -1, 916, new []{819}, new []{917}, new int[]{}, "CombatSkill.Xuannvpai.Finger.ChangXiShiErShi"));
			_dataArray.Add(new SpecialEffectItem(371, 0, 1, -1, 918, new []{919}, new []{920}, new int[]{}, "CombatSkill.Xuannvpai.Finger.XuanJiZhiXueFa"));
			_dataArray.Add(new SpecialEffectItem(372, 0, 1, -1, 921, new []{359}, new []{922}, new int[]{}, "CombatSkill.Xuannvpai.Finger.DaTaiYinYiMingZhi"));
			#endregion

			#region RanshanManualSkill
			// This region starts at entry 373 and fifth argument 923, continuing directly from 372
			// and 922 at the end of the previous region.
			_dataArray.Add(new SpecialEffectItem(373, 0, 1, -1, 923, new []{491}, new []{924}, new int[]{}, "CombatSkill.Ranshanpai.Finger.SanQingZhi"));
			_dataArray.Add(new SpecialEffectItem(374, 0, 1, -1, 925, new []{926}, new []{927}, new int[]{}, "CombatSkill.Ranshanpai.Finger.GouQianZhi"));
			_dataArray.Add(new SpecialEffectItem(375, 0, 1, -1, 928, new []{579,384}, new []{929,929}, new int[]{}, "CombatSkill.Ranshanpai.Finger.WuYanWuTaiShou"));
			// Its first array value 26 is another small number outside the running sequence, and
			// its fourth argument 3 sits with a second argument of 1.
			_dataArray.Add(new SpecialEffectItem(376, 1, 1, 3, 930, new []{26}, new []{931}, new int[]{}, "CombatSkill.Ranshanpai.Finger.ChiShuShi"));
			_dataArray.Add(new SpecialEffectItem(377, 0, 1, -1, 932, new []{933}, new []{934}, new int[]{}, "CombatSkill.Ranshanpai.Finger.LiHeZhi"));
			_dataArray.Add(new SpecialEffectItem(378, 0, 1, -1, 935, new []{936}, new []{937}, new int[]{}, "CombatSkill.Ranshanpai.Finger.DaYinYangZongHengShou"));
			_dataArray.Add(new SpecialEffectItem(379, 0, 1, -1, 938, new []{939}, new []{940}, new int[]{}, "CombatSkill.Ranshanpai.Finger.TianDiYuanYiZhi"));
			_dataArray.Add(new SpecialEffectItem(380, 0, 1, -1, 941, new []{491}, new []{942}, new int[]{}, "CombatSkill.Ranshanpai.Sword.LaiQuJianFa"));
			_dataArray.Add(new SpecialEffectItem(381, 0, 1, -1, 943, new []{432}, new []{944}, new int[]{}, "CombatSkill.Ranshanpai.Sword.SanQingJianFa"));
			_dataArray.Add(new SpecialEffectItem(382, 0, 1, -1, 945, new []{808}, new []{946}, new int[]{}, "CombatSkill.Ranshanpai.Sword.FeiJianShu"));
			_dataArray.Add(new SpecialEffectItem(383, 0, 1, -1, 947, new []{634}, new []{948}, new int[]{}, "CombatSkill.Ranshanpai.Sword.KaiHeJianShu"));
			_dataArray.Add(new SpecialEffectItem(384, 0, 1, 4, 949, new []{950}, new []{951}, new int[]{}, "CombatSkill.Ranshanpai.Sword.FuMuCongZiJian"));
			_dataArray.Add(new SpecialEffectItem(385, 1, 1, 9, 952, new []{329}, new []{953}, new int[]{}, "CombatSkill.Ranshanpai.Sword.TaiBaoJiuHuaJian"));
			_dataArray.Add(new SpecialEffectItem(386, 0, 1, -1, 954, new []{955}, new []{956}, new int[]{}, "CombatSkill.Ranshanpai.Sword.YinYangNiJian"));
			_dataArray.Add(new SpecialEffectItem(387, 1, 1, -1, 957, new []{958}, new []{959}, new int[]{}, "CombatSkill.Ranshanpai.Sword.TaiShiJianQi"));
			_dataArray.Add(new SpecialEffectItem(388, 0, 1, 3, 960, new []{961}, new []{962}, new int[]{}, "CombatSkill.Ranshanpai.Sword.WanHuaShiSiJian"));
			_dataArray.Add(new SpecialEffectItem(389, 0, 1, -1, 963, new []{245}, new []{964}, new int[]{}, "CombatSkill.Ranshanpai.Special.DieDaMeiShanZhou"));
			_dataArray.Add(new SpecialEffectItem(390, 1, 1, -1, 965, new []{966}, new []{967}, new int[]{}, "CombatSkill.Ranshanpai.Special.DingShenFa"));
			_dataArray.Add(new SpecialEffectItem(391, 0, 1, -1, 968, new []{969,384}, new []{970,970}, new int[]{}, "CombatSkill.Ranshanpai.Special.JingGuiFu"));
			_dataArray.Add(new SpecialEffectItem(392, 0, 1, -1, 971, new []{886}, new []{972}, new int[]{}, "CombatSkill.Ranshanpai.Special.WuLeiZhaoLaiZhou"));
			_dataArray.Add(new SpecialEffectItem(393, 0, 1, 2, 973, new []{974}, new []{975}, new int[]{}, "CombatSkill.Ranshanpai.Special.JiuZiZhenYanZhou"));
			_dataArray.Add(new SpecialEffectItem(394, 0, 1, -1, 976, new []{977,978}, new []{979,979}, new int[]{}, "CombatSkill.Ranshanpai.Special.MuGongZhou"));
			_dataArray.Add(new SpecialEffectItem(395, 0, 1, -1, 980, new []{981}, new []{982}, new int[]{}, "CombatSkill.Ranshanpai.Special.QiBaiPoShenFa"));
			_dataArray.Add(new SpecialEffectItem(396, 0, 1, -1, 983, new []{329,984}, new []{985,985}, new int[]{}, "CombatSkill.Ranshanpai.Special.JiuXingJinGuangZhou"));
			_dataArray.Add(new SpecialEffectItem(397, 0, 1, -1, 986, new []{987,988}, new []{989,989}, new int[]{}, "CombatSkill.Ranshanpai.Special.FuJieShenTong"));
			#endregion

			#region KongsangManualSkill
			// This region adds the final six entries, 398 to 403. Its two fourth arguments of 5,
			// here and in entry 402, are the only 5s in the method.
			_dataArray.Add(new SpecialEffectItem(398, 0, 1, 5, 990, new []{61}, new []{991}, new int[]{}, "CombatSkill.Kongsangpai.FistAndPalm.ChaiShanWuQinQuan"));
			_dataArray.Add(new SpecialEffectItem(399, 0, 1, 3, 992, new []{329}, new []{993}, new int[]{}, "CombatSkill.Kongsangpai.FistAndPalm.DaXueShanZhangFa"));
			_dataArray.Add(new SpecialEffectItem(400, 0, 1, -1, 994, new []{329}, new []{995}, new int[]{}, "CombatSkill.Kongsangpai.FistAndPalm.ZhangXueGong"));
			_dataArray.Add(new SpecialEffectItem(401, 0, 1, -1, 996, new []{997}, new []{998}, new int[]{}, "CombatSkill.Kongsangpai.FistAndPalm.WeiLingXianHuaGuZhang"));
			_dataArray.Add(new SpecialEffectItem(402, 0, 1, 5, 999, new []{1000,1001}, new []{1002,1002}, new int[]{}, "CombatSkill.Kongsangpai.FistAndPalm.DanShaShenZhang"));
			// The last row appended. After it, the highest entry number added here is 403 and the
			// running sequence of fresh numbers stops at 1004.
			_dataArray.Add(new SpecialEffectItem(403, 0, 1, -1, 1003, new []{329,808}, new []{1004,1004}, new int[]{}, "CombatSkill.Kongsangpai.FistAndPalm.QingJiaoShenZhang"));
			#endregion
		}
	}
}
