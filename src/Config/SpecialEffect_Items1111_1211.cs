/*
 * Fills the SpecialEffect table with entries 1111 through 1211 by appending one SpecialEffectItem
 * per id to _dataArray, in ascending id order with no gaps. Every entry is one constructor call of
 * the same shape: the id, three small integers, a larger integer, two int arrays of equal length,
 * an empty int array, and a dotted name of the form CombatSkill.group.kind.name. CreateItems11
 * reads no input and computes nothing, so all of its effect is the sequence of appends. It does
 * not check for ids already in _dataArray, so calling it twice adds each of its 101 ids twice.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
	public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Appends 101 items, ids 1111 to 1211, in the order written, so their relative order in
		/// _dataArray is exactly the source order. Adding an entry in the middle or removing one
		/// shifts the position of every later item from this method. Every entry passes new int[0]
		/// as the eighth argument, and each passes its own fresh arrays rather than a shared
		/// instance.
		/// </summary>
		private void CreateItems11()
		{
			// Traced by position, 1111 passes id 1111, then 1, 1 and 9, then 2651, then the arrays
			// {329} and {2652}, the empty array, and a name under Ranshanpai.Sword. The fifth
			// argument and the second array's value are consecutive here (2651 and 2652). That
			// holds for most entries below but not all, so neither value can be derived from the
			// other.
			this._dataArray.Add(new SpecialEffectItem(1111, 1, 1, 9, 2651, new int[]
			{
				329
			}, new int[]
			{
				2652
			}, new int[0], "CombatSkill.Ranshanpai.Sword.TaiBaoJiuHuaJian"));
			// 1112 uses -1 as the fourth argument, the value most entries in this file pass there.
			// The positive values that occur in that position are 1, 2, 3, 4, 5, 6, 9, 10 and 30.
			this._dataArray.Add(new SpecialEffectItem(1112, 0, 1, -1, 2653, new int[]
			{
				1575
			}, new int[]
			{
				2654
			}, new int[0], "CombatSkill.Ranshanpai.Sword.YinYangNiJian"));
			this._dataArray.Add(new SpecialEffectItem(1113, 1, 1, -1, 2655, new int[]
			{
				958
			}, new int[]
			{
				2656
			}, new int[0], "CombatSkill.Ranshanpai.Sword.TaiShiJianQi"));
			this._dataArray.Add(new SpecialEffectItem(1114, 0, 1, 3, 2657, new int[]
			{
				961
			}, new int[]
			{
				2658
			}, new int[0], "CombatSkill.Ranshanpai.Sword.WanHuaShiSiJian"));
			// The name switches from Ranshanpai.Sword to Ranshanpai.Special here. The group and
			// kind appear only in the name string, while the numeric arguments keep the same
			// layout throughout.
			this._dataArray.Add(new SpecialEffectItem(1115, 0, 1, -1, 2659, new int[]
			{
				326
			}, new int[]
			{
				2660
			}, new int[0], "CombatSkill.Ranshanpai.Special.DieDaMeiShanZhou"));
			this._dataArray.Add(new SpecialEffectItem(1116, 1, 1, -1, 2661, new int[]
			{
				1226
			}, new int[]
			{
				2662
			}, new int[0], "CombatSkill.Ranshanpai.Special.DingShenFa"));
			// This is the first entry with two values per array: {969, 1195} is paired with {2664,
			// 2664}. In every multi-value entry in this file, the second array has one element per
			// element of the first and repeats a single value. An element added to one array needs
			// a matching element in the other to keep the lengths equal.
			this._dataArray.Add(new SpecialEffectItem(1117, 0, 1, -1, 2663, new int[]
			{
				969,
				1195
			}, new int[]
			{
				2664,
				2664
			}, new int[0], "CombatSkill.Ranshanpai.Special.JingGuiFu"));
			this._dataArray.Add(new SpecialEffectItem(1118, 0, 1, -1, 2665, new int[]
			{
				886
			}, new int[]
			{
				2666
			}, new int[0], "CombatSkill.Ranshanpai.Special.WuLeiZhaoLaiZhou"));
			this._dataArray.Add(new SpecialEffectItem(1119, 0, 1, 2, 2667, new int[]
			{
				1471
			}, new int[]
			{
				2668
			}, new int[0], "CombatSkill.Ranshanpai.Special.JiuZiZhenYanZhou"));
			this._dataArray.Add(new SpecialEffectItem(1120, 0, 1, -1, 2669, new int[]
			{
				1226,
				978
			}, new int[]
			{
				2670,
				2670
			}, new int[0], "CombatSkill.Ranshanpai.Special.MuGongZhou"));
			this._dataArray.Add(new SpecialEffectItem(1121, 0, 1, -1, 2671, new int[]
			{
				1226
			}, new int[]
			{
				2672
			}, new int[0], "CombatSkill.Ranshanpai.Special.QiBaiPoShenFa"));
			this._dataArray.Add(new SpecialEffectItem(1122, 0, 1, -1, 2673, new int[]
			{
				329,
				984
			}, new int[]
			{
				2674,
				2674
			}, new int[0], "CombatSkill.Ranshanpai.Special.JiuXingJinGuangZhou"));
			this._dataArray.Add(new SpecialEffectItem(1123, 0, 1, -1, 2675, new int[]
			{
				1226,
				988
			}, new int[]
			{
				2676,
				2676
			}, new int[0], "CombatSkill.Ranshanpai.Special.FuJieShenTong"));
			// Kongsangpai entries start here and run through 1152, covering FistAndPalm, Finger,
			// Leg and Throw. The fifth argument keeps increasing from the Ranshanpai block without
			// restarting.
			this._dataArray.Add(new SpecialEffectItem(1124, 0, 1, 5, 2677, new int[]
			{
				497
			}, new int[]
			{
				2678
			}, new int[0], "CombatSkill.Kongsangpai.FistAndPalm.ChaiShanWuQinQuan"));
			this._dataArray.Add(new SpecialEffectItem(1125, 0, 1, 3, 2679, new int[]
			{
				329
			}, new int[]
			{
				2680
			}, new int[0], "CombatSkill.Kongsangpai.FistAndPalm.DaXueShanZhangFa"));
			this._dataArray.Add(new SpecialEffectItem(1126, 0, 1, -1, 2681, new int[]
			{
				329
			}, new int[]
			{
				2682
			}, new int[0], "CombatSkill.Kongsangpai.FistAndPalm.ZhangXueGong"));
			// The first array holds 2684, which falls between this entry's fifth argument 2683 and
			// its second-array value 2685. Entry 1142 also references 2684, and the two entries
			// hold separate arrays, so editing the value here leaves 1142 unchanged.
			this._dataArray.Add(new SpecialEffectItem(1127, 0, 1, -1, 2683, new int[]
			{
				2684
			}, new int[]
			{
				2685
			}, new int[0], "CombatSkill.Kongsangpai.FistAndPalm.WeiLingXianHuaGuZhang"));
			// The fifth argument goes from 2683 in 1127 to 2686 here because 2684 and 2685 are
			// already used by 1127's arrays. Across the whole file the fifth arguments strictly
			// increase, from 2651 to 2860, with no value repeated.
			this._dataArray.Add(new SpecialEffectItem(1128, 0, 1, 5, 2686, new int[]
			{
				2687,
				1001
			}, new int[]
			{
				2688,
				2688
			}, new int[0], "CombatSkill.Kongsangpai.FistAndPalm.DanShaShenZhang"));
			this._dataArray.Add(new SpecialEffectItem(1129, 0, 1, -1, 2689, new int[]
			{
				329,
				808
			}, new int[]
			{
				2690,
				2690
			}, new int[0], "CombatSkill.Kongsangpai.FistAndPalm.QingJiaoShenZhang"));
			this._dataArray.Add(new SpecialEffectItem(1130, 0, 1, -1, 2691, new int[]
			{
				2692
			}, new int[]
			{
				2693
			}, new int[0], "CombatSkill.Kongsangpai.Finger.ChaiShanQinDieShou"));
			this._dataArray.Add(new SpecialEffectItem(1131, 0, 1, 10, 2694, new int[]
			{
				2601
			}, new int[]
			{
				2695
			}, new int[0], "CombatSkill.Kongsangpai.Finger.GouWenZhua"));
			this._dataArray.Add(new SpecialEffectItem(1132, 0, 1, -1, 2696, new int[]
			{
				772
			}, new int[]
			{
				2697
			}, new int[0], "CombatSkill.Kongsangpai.Finger.TieHuaFuGuZhua"));
			this._dataArray.Add(new SpecialEffectItem(1133, 0, 1, -1, 2698, new int[]
			{
				1013,
				329
			}, new int[]
			{
				2699,
				2699
			}, new int[0], "CombatSkill.Kongsangpai.Finger.YuChanZhi"));
			// In 1134 the fifth argument is 2700 but the second array is {2524}, a value below
			// this file's series. The same kind of break appears in 1185 ({1169}) and 1188
			// ({2596}), which shows the second array is written out per entry rather than
			// computed.
			this._dataArray.Add(new SpecialEffectItem(1134, 0, 1, -1, 2700, new int[]
			{
				772
			}, new int[]
			{
				2524
			}, new int[0], "CombatSkill.Kongsangpai.Finger.QingJiaoTieXuZhi"));
			this._dataArray.Add(new SpecialEffectItem(1135, 0, 1, -1, 2701, new int[]
			{
				1017
			}, new int[]
			{
				2702
			}, new int[0], "CombatSkill.Kongsangpai.Finger.WuHuanShou"));
			this._dataArray.Add(new SpecialEffectItem(1136, 0, 1, -1, 2703, new int[]
			{
				1020
			}, new int[]
			{
				2704
			}, new int[0], "CombatSkill.Kongsangpai.Leg.DaoDaChongTianZi"));
			this._dataArray.Add(new SpecialEffectItem(1137, 1, 1, -1, 2705, new int[]
			{
				1023,
				1155
			}, new int[]
			{
				2706,
				2706
			}, new int[0], "CombatSkill.Kongsangpai.Leg.ChaiShanYiBuZhuan"));
			this._dataArray.Add(new SpecialEffectItem(1138, 0, 1, -1, 2707, new int[]
			{
				1026
			}, new int[]
			{
				2708
			}, new int[0], "CombatSkill.Kongsangpai.Leg.DuJuanZhuoZhuShi"));
			this._dataArray.Add(new SpecialEffectItem(1139, 0, 1, -1, 2709, new int[]
			{
				1575,
				2710
			}, new int[]
			{
				2711,
				2711
			}, new int[0], "CombatSkill.Kongsangpai.Leg.KeJinZhenYuXiaoBaShi"));
			// 1140 is the only entry in this file whose third argument is 0; every other entry
			// passes 1. It is also one of the entries whose second argument is 1 while its fourth
			// is positive.
			this._dataArray.Add(new SpecialEffectItem(1140, 1, 0, 1, 2712, new int[]
			{
				872
			}, new int[]
			{
				2713
			}, new int[0], "CombatSkill.Kongsangpai.Leg.QingJiaoBaiWeiGong"));
			this._dataArray.Add(new SpecialEffectItem(1141, 0, 1, -1, 2714, new int[]
			{
				532,
				1035
			}, new int[]
			{
				2715,
				2715
			}, new int[0], "CombatSkill.Kongsangpai.Leg.QingJiaoFanTengTui"));
			this._dataArray.Add(new SpecialEffectItem(1142, 0, 1, -1, 2716, new int[]
			{
				1038,
				2684
			}, new int[]
			{
				2717,
				2717
			}, new int[0], "CombatSkill.Kongsangpai.Leg.FeiShanDuanHaiDaBaShi"));
			this._dataArray.Add(new SpecialEffectItem(1143, 0, 1, 6, 2718, new int[]
			{
				634,
				950
			}, new int[]
			{
				2719,
				2719
			}, new int[0], "CombatSkill.Kongsangpai.Leg.XuanDingBaiBu"));
			this._dataArray.Add(new SpecialEffectItem(1144, 0, 1, -1, 2720, new int[]
			{
				329
			}, new int[]
			{
				2721
			}, new int[0], "CombatSkill.Kongsangpai.Throw.ZhenYuXiang"));
			this._dataArray.Add(new SpecialEffectItem(1145, 0, 1, 4, 2722, new int[]
			{
				2067
			}, new int[]
			{
				2723
			}, new int[0], "CombatSkill.Kongsangpai.Throw.BiAnBaXianZi"));
			this._dataArray.Add(new SpecialEffectItem(1146, 0, 1, -1, 2724, new int[]
			{
				1023,
				1048
			}, new int[]
			{
				2725,
				2725
			}, new int[0], "CombatSkill.Kongsangpai.Throw.JingMengXiang"));
			this._dataArray.Add(new SpecialEffectItem(1147, 0, 1, 4, 2726, new int[]
			{
				329
			}, new int[]
			{
				2727
			}, new int[0], "CombatSkill.Kongsangpai.Throw.BiXueShuiXian"));
			// 1148 pairs {978, 1069} with {2729, 2729}. Both first-array values also occur in
			// other entries: 978 in 1120 and 1069 in 1154. Values inside these arrays are shared
			// freely across entries, unlike the fifth argument.
			this._dataArray.Add(new SpecialEffectItem(1148, 0, 1, 9, 2728, new int[]
			{
				978,
				1069
			}, new int[]
			{
				2729,
				2729
			}, new int[0], "CombatSkill.Kongsangpai.Throw.JiuChiXiang"));
			this._dataArray.Add(new SpecialEffectItem(1149, 0, 1, -1, 2730, new int[]
			{
				886
			}, new int[]
			{
				2731
			}, new int[0], "CombatSkill.Kongsangpai.Throw.HeiShuiDuanChangSan"));
			this._dataArray.Add(new SpecialEffectItem(1150, 0, 1, -1, 2732, new int[]
			{
				2606
			}, new int[]
			{
				2733
			}, new int[0], "CombatSkill.Kongsangpai.Throw.BaiXieXiaoGuXiang"));
			this._dataArray.Add(new SpecialEffectItem(1151, 0, 1, -1, 2734, new int[]
			{
				772
			}, new int[]
			{
				2735
			}, new int[0], "CombatSkill.Kongsangpai.Throw.QingJiaoXue"));
			this._dataArray.Add(new SpecialEffectItem(1152, 0, 1, 6, 2736, new int[]
			{
				1062
			}, new int[]
			{
				2737
			}, new int[0], "CombatSkill.Kongsangpai.Throw.GuiGuXueHaiTang"));
			// Every entry from 1153 through 1176, the Zhujianshanzhuang Sword, Blade and Polearm
			// blocks, passes 1, 1, 2 as the second to fourth arguments and holds one value per
			// array. These entries differ only in id, fifth argument, array contents and name.
			this._dataArray.Add(new SpecialEffectItem(1153, 1, 1, 2, 2738, new int[]
			{
				1023
			}, new int[]
			{
				2739
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.ShiErLuYuChangCiJian"));
			this._dataArray.Add(new SpecialEffectItem(1154, 1, 1, 2, 2740, new int[]
			{
				1069
			}, new int[]
			{
				2741
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.GongBuDuYiJian"));
			this._dataArray.Add(new SpecialEffectItem(1155, 1, 1, 2, 2742, new int[]
			{
				1073
			}, new int[]
			{
				2743
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.ShengXieCanJian"));
			this._dataArray.Add(new SpecialEffectItem(1156, 1, 1, 2, 2744, new int[]
			{
				1077
			}, new int[]
			{
				2745
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.JuQueQianJunJian"));
			this._dataArray.Add(new SpecialEffectItem(1157, 1, 1, 2, 2746, new int[]
			{
				1081
			}, new int[]
			{
				2747
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.LongYuanQiXingJianFa"));
			this._dataArray.Add(new SpecialEffectItem(1158, 1, 1, 2, 2748, new int[]
			{
				743
			}, new int[]
			{
				2749
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.TaiEWuLiangJian"));
			this._dataArray.Add(new SpecialEffectItem(1159, 1, 1, 2, 2750, new int[]
			{
				1088
			}, new int[]
			{
				2751
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.ChunJunJianQi"));
			this._dataArray.Add(new SpecialEffectItem(1160, 1, 1, 2, 2752, new int[]
			{
				329
			}, new int[]
			{
				2753
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.ZhanLuJianFa"));
			this._dataArray.Add(new SpecialEffectItem(1161, 1, 1, 2, 2754, new int[]
			{
				1095
			}, new int[]
			{
				2755
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.XinTingHouDaoFa"));
			this._dataArray.Add(new SpecialEffectItem(1162, 1, 1, 2, 2756, new int[]
			{
				1099
			}, new int[]
			{
				2757
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.RuanShiDaoFa"));
			this._dataArray.Add(new SpecialEffectItem(1163, 1, 1, 2, 2758, new int[]
			{
				1103
			}, new int[]
			{
				2759
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.DaXiaLongQueBaiZhanDao"));
			this._dataArray.Add(new SpecialEffectItem(1164, 1, 1, 2, 2760, new int[]
			{
				1023
			}, new int[]
			{
				2761
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.KunWuDaoFa"));
			this._dataArray.Add(new SpecialEffectItem(1165, 1, 1, 2, 2762, new int[]
			{
				772
			}, new int[]
			{
				2763
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.GuiPaoDingDaoFa"));
			this._dataArray.Add(new SpecialEffectItem(1166, 1, 1, 2, 2764, new int[]
			{
				1081
			}, new int[]
			{
				2765
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.ChiDaoQiJue"));
			this._dataArray.Add(new SpecialEffectItem(1167, 1, 1, 2, 2766, new int[]
			{
				743
			}, new int[]
			{
				2767
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.CanDaoShi"));
			this._dataArray.Add(new SpecialEffectItem(1168, 1, 1, 2, 2768, new int[]
			{
				329
			}, new int[]
			{
				2769
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.MingHongJueDao"));
			this._dataArray.Add(new SpecialEffectItem(1169, 1, 1, 2, 2770, new int[]
			{
				334
			}, new int[]
			{
				2771
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.XiangLongGunFa"));
			this._dataArray.Add(new SpecialEffectItem(1170, 1, 1, 2, 2772, new int[]
			{
				245
			}, new int[]
			{
				2773
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.SaoXiaGunFa"));
			this._dataArray.Add(new SpecialEffectItem(1171, 1, 1, 2, 2774, new int[]
			{
				1048
			}, new int[]
			{
				2775
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.ShiFangShanHeZhang"));
			this._dataArray.Add(new SpecialEffectItem(1172, 1, 1, 2, 2776, new int[]
			{
				1131
			}, new int[]
			{
				2777
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.GuiTouBangFa"));
			this._dataArray.Add(new SpecialEffectItem(1173, 1, 1, 2, 2778, new int[]
			{
				1135
			}, new int[]
			{
				2779
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.JinJingXuanHuBangFa"));
			this._dataArray.Add(new SpecialEffectItem(1174, 1, 1, 2, 2780, new int[]
			{
				1081
			}, new int[]
			{
				2781
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.PengLaiXianChi"));
			this._dataArray.Add(new SpecialEffectItem(1175, 1, 1, 2, 2782, new int[]
			{
				1142
			}, new int[]
			{
				2783
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.JiaHaiShenZhang"));
			this._dataArray.Add(new SpecialEffectItem(1176, 1, 1, 2, 2784, new int[]
			{
				329
			}, new int[]
			{
				2785
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.HunYuanTieBangFa"));
			// The Zhujianshanzhuang Shot entries (1177 to 1184) return to mixed values in the
			// second and fourth arguments. 1177's first array {2787} sits between its fifth
			// argument 2786 and its second-array value 2788, the same gap pattern as 1127.
			this._dataArray.Add(new SpecialEffectItem(1177, 0, 1, 6, 2786, new int[]
			{
				2787
			}, new int[]
			{
				2788
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.XiuLiFeiYan"));
			this._dataArray.Add(new SpecialEffectItem(1178, 0, 1, -1, 2789, new int[]
			{
				2051
			}, new int[]
			{
				2790
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.CuoGuGou"));
			this._dataArray.Add(new SpecialEffectItem(1179, 0, 1, 4, 2791, new int[]
			{
				1821
			}, new int[]
			{
				2792
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.WuZiLianHuanKou"));
			this._dataArray.Add(new SpecialEffectItem(1180, 1, 1, -1, 2793, new int[]
			{
				652,
				354
			}, new int[]
			{
				2794,
				2794
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.QiXingLongZhuaSuo"));
			// 1181 passes 30, the largest fourth argument in this file. The next largest is 10, in
			// 1131.
			this._dataArray.Add(new SpecialEffectItem(1181, 0, 1, 30, 2795, new int[]
			{
				832
			}, new int[]
			{
				2796
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.TianLuoDiWang"));
			this._dataArray.Add(new SpecialEffectItem(1182, 0, 1, -1, 2797, new int[]
			{
				1026
			}, new int[]
			{
				2798
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.TaiShanSuo"));
			this._dataArray.Add(new SpecialEffectItem(1183, 0, 1, 6, 2799, new int[]
			{
				886
			}, new int[]
			{
				2800
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.HuangLongMuYuan"));
			this._dataArray.Add(new SpecialEffectItem(1184, 0, 1, 1, 2801, new int[]
			{
				1165
			}, new int[]
			{
				2802
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.TianShuXuanJi"));
			this._dataArray.Add(new SpecialEffectItem(1185, 0, 1, -1, 2803, new int[]
			{
				1168
			}, new int[]
			{
				1169
			}, new int[0], "CombatSkill.NoSect.FistAndPalm.TaiZuChangQuan"));
			// Wuxianjiao entries start here and run to the end of the method, covering
			// FistAndPalm, Finger, Sword and Whip. 329 is the value that recurs most often in
			// first arrays across all groups.
			this._dataArray.Add(new SpecialEffectItem(1186, 0, 1, -1, 2804, new int[]
			{
				329
			}, new int[]
			{
				2805
			}, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.YinFengXieZiShou"));
			this._dataArray.Add(new SpecialEffectItem(1187, 0, 1, -1, 2806, new int[]
			{
				2807
			}, new int[]
			{
				2808
			}, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.FuSheQianZhenShou"));
			this._dataArray.Add(new SpecialEffectItem(1188, 0, 1, -1, 2809, new int[]
			{
				772
			}, new int[]
			{
				2596
			}, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.XueZhiZhang"));
			this._dataArray.Add(new SpecialEffectItem(1189, 0, 1, -1, 2810, new int[]
			{
				1013,
				329
			}, new int[]
			{
				2811,
				2811
			}, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.SanShiDuanHunZhang"));
			// 1190 is the only entry with three values per array: {1179, 1180, 329} is paired with
			// {2813, 2813, 2813}. Its array lengths are 3 and 3, which keeps the equal-length
			// pattern seen in every other entry.
			this._dataArray.Add(new SpecialEffectItem(1190, 0, 1, -1, 2812, new int[]
			{
				1179,
				1180,
				329
			}, new int[]
			{
				2813,
				2813,
				2813
			}, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.QingZhuChanHunShou"));
			this._dataArray.Add(new SpecialEffectItem(1191, 0, 1, -1, 2814, new int[]
			{
				886
			}, new int[]
			{
				2815
			}, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.ZhuChanDuZhang"));
			this._dataArray.Add(new SpecialEffectItem(1192, 0, 1, -1, 2816, new int[]
			{
				2606
			}, new int[]
			{
				2817
			}, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.QingHuangChiHeiShenZhang"));
			this._dataArray.Add(new SpecialEffectItem(1193, 0, 1, -1, 2818, new int[]
			{
				772
			}, new int[]
			{
				2819
			}, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.JiuSiLiHunShou"));
			this._dataArray.Add(new SpecialEffectItem(1194, 0, 1, -1, 2820, new int[]
			{
				464
			}, new int[]
			{
				2821
			}, new int[0], "CombatSkill.Wuxianjiao.Finger.SheGuShou"));
			// Entries 1195 to 1202 all put 2823 first in their first array and vary the second
			// value. For example, 1195 has {2823, 2824} paired with {2825, 2825}, so 2823 to 2825
			// all follow its fifth argument 2822. 2823 never appears as a fifth argument, only
			// inside arrays.
			this._dataArray.Add(new SpecialEffectItem(1195, 0, 1, -1, 2822, new int[]
			{
				2823,
				2824
			}, new int[]
			{
				2825,
				2825
			}, new int[0], "CombatSkill.Wuxianjiao.Finger.ChiMuGuJiang"));
			// 1196 repeats 2823, and its next series values are 2826 for the fifth argument and
			// 2827 for the second array. That is why 1195's values stop at 2825.
			this._dataArray.Add(new SpecialEffectItem(1196, 0, 1, -1, 2826, new int[]
			{
				2823,
				1195
			}, new int[]
			{
				2827,
				2827
			}, new int[0], "CombatSkill.Wuxianjiao.Finger.ChiMeiGuJiang"));
			this._dataArray.Add(new SpecialEffectItem(1197, 0, 1, -1, 2828, new int[]
			{
				2823,
				2829
			}, new int[]
			{
				2830,
				2830
			}, new int[0], "CombatSkill.Wuxianjiao.Finger.HeiXueGuJiang"));
			this._dataArray.Add(new SpecialEffectItem(1198, 0, 1, -1, 2831, new int[]
			{
				2823,
				2832
			}, new int[]
			{
				2833,
				2833
			}, new int[0], "CombatSkill.Wuxianjiao.Finger.XinMoGuJiang"));
			this._dataArray.Add(new SpecialEffectItem(1199, 0, 1, -1, 2834, new int[]
			{
				2823,
				2835
			}, new int[]
			{
				2836,
				2836
			}, new int[0], "CombatSkill.Wuxianjiao.Finger.JiuYinShiChiGu"));
			this._dataArray.Add(new SpecialEffectItem(1200, 0, 1, -1, 2837, new int[]
			{
				2823,
				229
			}, new int[]
			{
				2838,
				2838
			}, new int[0], "CombatSkill.Wuxianjiao.Finger.BiYuBingCanGu"));
			this._dataArray.Add(new SpecialEffectItem(1201, 0, 1, -1, 2839, new int[]
			{
				2823,
				1209
			}, new int[]
			{
				2840,
				2840
			}, new int[0], "CombatSkill.Wuxianjiao.Finger.WangGuJinCanJiang"));
			this._dataArray.Add(new SpecialEffectItem(1202, 0, 1, -1, 2841, new int[]
			{
				2823,
				329
			}, new int[]
			{
				2842,
				2842
			}, new int[0], "CombatSkill.Wuxianjiao.Finger.BaiCaiQingSuiGu"));
			// 1203's fourth argument is 2. It is one of the few Wuxianjiao entries with a positive
			// fourth argument; 1210 below, with 3, is the other.
			this._dataArray.Add(new SpecialEffectItem(1203, 0, 1, 2, 2843, new int[]
			{
				2591
			}, new int[]
			{
				2844
			}, new int[0], "CombatSkill.Wuxianjiao.Sword.LvRanJianFa"));
			this._dataArray.Add(new SpecialEffectItem(1204, 0, 1, -1, 2845, new int[]
			{
				367,
				652
			}, new int[]
			{
				2846,
				2846
			}, new int[0], "CombatSkill.Wuxianjiao.Sword.GouLianJianFa"));
			this._dataArray.Add(new SpecialEffectItem(1205, 0, 1, -1, 2847, new int[]
			{
				1545
			}, new int[]
			{
				2848
			}, new int[0], "CombatSkill.Wuxianjiao.Sword.GuiPoPoJian"));
			// 1206 is the only Wuxianjiao entry whose second argument is 1. All its neighbours in
			// this group pass 0 there.
			this._dataArray.Add(new SpecialEffectItem(1206, 1, 1, -1, 2849, new int[]
			{
				1221
			}, new int[]
			{
				2850
			}, new int[0], "CombatSkill.Wuxianjiao.Sword.ShenMuBiXieJian"));
			this._dataArray.Add(new SpecialEffectItem(1207, 0, 1, -1, 2851, new int[]
			{
				610,
				329
			}, new int[]
			{
				2852,
				2852
			}, new int[0], "CombatSkill.Wuxianjiao.Sword.GuiMianZhuiHunJian"));
			this._dataArray.Add(new SpecialEffectItem(1208, 0, 1, -1, 2853, new int[]
			{
				1821
			}, new int[]
			{
				2854
			}, new int[0], "CombatSkill.Wuxianjiao.Sword.ShenChiZhanYaoJian"));
			this._dataArray.Add(new SpecialEffectItem(1209, 0, 1, -1, 2855, new int[]
			{
				1229
			}, new int[]
			{
				2856
			}, new int[0], "CombatSkill.Wuxianjiao.Sword.QingZhuJianFa"));
			// 1210's arrays hold 2858 and 2859, the two values right after its fifth argument
			// 2857. That is why 1211's fifth argument is 2860.
			this._dataArray.Add(new SpecialEffectItem(1210, 0, 1, 3, 2857, new int[]
			{
				2858
			}, new int[]
			{
				2859
			}, new int[0], "CombatSkill.Wuxianjiao.Whip.HuangLinBianFa"));
			// 1211 closes the contiguous range 1111 to 1211. Its fifth argument 2860 and array
			// values 2861 and 2862 are the highest numbers of that series in this file.
			this._dataArray.Add(new SpecialEffectItem(1211, 0, 1, -1, 2860, new int[]
			{
				2861
			}, new int[]
			{
				2862
			}, new int[0], "CombatSkill.Wuxianjiao.Whip.WuGongSuo"));
		}
	}
}
