/*
 * Fills the SpecialEffect table with a fixed run of 101 SpecialEffectItem records, ids 1212
 * through 1312, by appending each one to the shared _dataArray. The method reads no input and no
 * other state, so its only effect is those appends. Each record's position in _dataArray follows
 * the order of the calls below. Every record pairs numeric fields and int arrays with a
 * four-segment dotted path string, and records sharing the second and third path segments sit next
 * to each other.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Nothing here clears _dataArray or checks whether an id is already present, so each call
        /// appends all 101 records again. Each constructor call takes nine arguments. The first is
        /// the id, which rises by one per record. In this method the second and third are each 0 or
        /// 1, and the fourth is either -1 or a value from 2 to 10. The fifth rises from record to
        /// record, the sixth and seventh are int arrays, the eighth is an empty int array in every
        /// record, and the ninth is the path string.
        /// </summary>
        private void CreateItems12()
		{
			// This record opens the Wuxianjiao Whip group, ids 1212 to 1218. The numbers skipped
			// between one record's fifth argument and the next turn up inside the arrays. Here the
			// fifth value is 2863 and the seventh-argument array holds 2864, and the next record's
			// fifth value is 2865.
			_dataArray.Add(new SpecialEffectItem(1212, 0, 1, 2, 2863, new[] { 1471 }, new[] { 2864 }, new int[] { }, "CombatSkill.Wuxianjiao.Whip.WuShengBianFa"));

			// Value 772 appears as the only element of the sixth-argument array in many records
			// across different path groups, so array values are shared between records rather than
			// owned by one.
			_dataArray.Add(new SpecialEffectItem(1213, 0, 1, -1, 2865, new[] { 772 }, new[] { 2543 }, new int[] { }, "CombatSkill.Wuxianjiao.Whip.GouHunSuiGuBian"));

			// When both arrays have two elements, elements pair up by index: 805 with the first
			// 2867 and 652 with the second. The second array repeating one value, as here, is the
			// common pattern for multi-element records. Worked trace of the rising fifth argument:
			// 2865 at 1213, then 2866 here, with 2867 used in this record's array, so 1215 starts
			// at 2868.
			_dataArray.Add(new SpecialEffectItem(1214, 0, 1, -1, 2866, new[] { 805, 652 }, new[] { 2867, 2867 }, new int[] { }, "CombatSkill.Wuxianjiao.Whip.ChiYouTieBian"));

			// Fresh numbers can also land in the sixth-argument array. Here 2869, lying between
			// this record's fifth value 2868 and its array value 2870, goes in the first array.
			_dataArray.Add(new SpecialEffectItem(1215, 1, 1, -1, 2868, new[] { 2869, 329 }, new[] { 2870, 2870 }, new int[] { }, "CombatSkill.Wuxianjiao.Whip.PoYuSuo"));

			_dataArray.Add(new SpecialEffectItem(1216, 0, 1, -1, 2871, new[] { 1246, 988 }, new[] { 2872, 2872 }, new int[] { }, "CombatSkill.Wuxianjiao.Whip.XianZhuQinMangGong"));

			_dataArray.Add(new SpecialEffectItem(1217, 0, 1, -1, 2873, new[] { 772 }, new[] { 2874 }, new int[] { }, "CombatSkill.Wuxianjiao.Whip.BaLongShenBian"));

			// This is one of only three records in the method with the third argument 0; the
			// others are 1246 and 1253. All three have 1 as the second argument and 9 or 10 as the
			// fourth.
			_dataArray.Add(new SpecialEffectItem(1218, 1, 0, 9, 2875, new[] { 1251, 2188 }, new[] { 2876, 2876 }, new int[] { }, "CombatSkill.Wuxianjiao.Whip.TianSheSuo"));

			// The Fulongtan group starts here and runs to 1241. It splits into FistAndPalm (1219
			// to 1227), Throw (1228 to 1233) and Blade (1234 to 1241).
			_dataArray.Add(new SpecialEffectItem(1219, 1, 1, -1, 2877, new[] { 2878 }, new[] { 2879 }, new int[] { }, "CombatSkill.Fulongtan.FistAndPalm.DuanGuQuan"));

			_dataArray.Add(new SpecialEffectItem(1220, 0, 1, 8, 2880, new[] { 634 }, new[] { 2881 }, new int[] { }, "CombatSkill.Fulongtan.FistAndPalm.FuLongZuiBaXianQuan"));

			_dataArray.Add(new SpecialEffectItem(1221, 0, 1, 3, 2882, new[] { 1259, 2883 }, new[] { 2884, 2884 }, new int[] { }, "CombatSkill.Fulongtan.FistAndPalm.HuoLianZhang"));

			// Value 2886 recurs in the sixth-argument array of records from several groups (1222,
			// 1236, 1238, 1245, 1252, 1261), sometimes alone and sometimes paired.
			_dataArray.Add(new SpecialEffectItem(1222, 1, 1, -1, 2885, new[] { 819, 2886 }, new[] { 2887, 2887 }, new int[] { }, "CombatSkill.Fulongtan.FistAndPalm.FengMoZuiQuan"));

			_dataArray.Add(new SpecialEffectItem(1223, 0, 1, -1, 2888, new[] { 1221 }, new[] { 2889 }, new int[] { }, "CombatSkill.Fulongtan.FistAndPalm.DaXuanJueZhang"));

			_dataArray.Add(new SpecialEffectItem(1224, 0, 1, -1, 2890, new[] { 1131 }, new[] { 2891 }, new int[] { }, "CombatSkill.Fulongtan.FistAndPalm.XiaoYuYangShenQuan"));

			_dataArray.Add(new SpecialEffectItem(1225, 0, 1, -1, 2892, new[] { 772 }, new[] { 2893 }, new int[] { }, "CombatSkill.Fulongtan.FistAndPalm.LiHuoLiuYangZhang"));

			_dataArray.Add(new SpecialEffectItem(1226, 0, 1, -1, 2894, new[] { 329 }, new[] { 2895 }, new int[] { }, "CombatSkill.Fulongtan.FistAndPalm.DaYuYangShenQuan"));

			// Unlike most two-element records, the seventh-argument array here holds two different
			// values, 2897 and 1275. The second is far below this record's fifth value 2896, so
			// array values are not limited to the numbers just after the fifth argument. Record
			// 1243's 1576 is another such case.
			_dataArray.Add(new SpecialEffectItem(1227, 1, 1, 3, 2896, new[] { 1273, 939 }, new[] { 2897, 1275 }, new int[] { }, "CombatSkill.Fulongtan.FistAndPalm.HuaLongZhang"));

			_dataArray.Add(new SpecialEffectItem(1228, 0, 1, -1, 2898, new[] { 1545 }, new[] { 2899 }, new int[] { }, "CombatSkill.Fulongtan.Throw.FeiShaZouShi"));

			_dataArray.Add(new SpecialEffectItem(1229, 0, 1, -1, 2900, new[] { 258 }, new[] { 2901 }, new int[] { }, "CombatSkill.Fulongtan.Throw.LeiHuoDa"));

			_dataArray.Add(new SpecialEffectItem(1230, 0, 1, -1, 2902, new[] { 359 }, new[] { 2903 }, new int[] { }, "CombatSkill.Fulongtan.Throw.LongTuZhu"));

			_dataArray.Add(new SpecialEffectItem(1231, 0, 1, -1, 2904, new[] { 1575 }, new[] { 2905 }, new int[] { }, "CombatSkill.Fulongtan.Throw.ChiQingShenHuoJin"));

			_dataArray.Add(new SpecialEffectItem(1232, 0, 1, -1, 2906, new[] { 329 }, new[] { 2907 }, new int[] { }, "CombatSkill.Fulongtan.Throw.FenXueGong"));

			_dataArray.Add(new SpecialEffectItem(1233, 1, 1, 9, 2908, new[] { 329 }, new[] { 2909 }, new int[] { }, "CombatSkill.Fulongtan.Throw.JiuLianJinWu"));

			_dataArray.Add(new SpecialEffectItem(1234, 0, 1, -1, 2910, new[] { 1821 }, new[] { 2911 }, new int[] { }, "CombatSkill.Fulongtan.Blade.FuLongDaoFa"));

			_dataArray.Add(new SpecialEffectItem(1235, 0, 1, -1, 2912, new[] { 671 }, new[] { 2913 }, new int[] { }, "CombatSkill.Fulongtan.Blade.JiuGongZuiDao"));

			_dataArray.Add(new SpecialEffectItem(1236, 0, 1, -1, 2914, new[] { 1293, 2886 }, new[] { 2915, 2915 }, new int[] { }, "CombatSkill.Fulongtan.Blade.LongYaSiZhan"));

			_dataArray.Add(new SpecialEffectItem(1237, 0, 1, 3, 2916, new[] { 1821 }, new[] { 2917 }, new int[] { }, "CombatSkill.Fulongtan.Blade.LiuXinSiYiDao"));

			_dataArray.Add(new SpecialEffectItem(1238, 0, 1, 9, 2918, new[] { 2886 }, new[] { 2919 }, new int[] { }, "CombatSkill.Fulongtan.Blade.KuangLongBaShiYiZhan"));

			_dataArray.Add(new SpecialEffectItem(1239, 0, 1, -1, 2920, new[] { 2188 }, new[] { 2921 }, new int[] { }, "CombatSkill.Fulongtan.Blade.DaLiangYiZuiDao"));

			_dataArray.Add(new SpecialEffectItem(1240, 0, 1, -1, 2922, new[] { 329 }, new[] { 2923 }, new int[] { }, "CombatSkill.Fulongtan.Blade.ChiZiZhanLongDao"));

			_dataArray.Add(new SpecialEffectItem(1241, 0, 1, -1, 2924, new[] { 2925 }, new[] { 2926 }, new int[] { }, "CombatSkill.Fulongtan.Blade.JiuLongBaDao"));

			// The Jingangzong group begins here and runs to 1266. It splits into FistAndPalm (1242
			// to 1249), Blade (1250 to 1258) and Special (1259 to 1266).
			_dataArray.Add(new SpecialEffectItem(1242, 0, 1, 2, 2927, new[] { 2591 }, new[] { 2928 }, new int[] { }, "CombatSkill.Jingangzong.FistAndPalm.JinGangChui"));

			_dataArray.Add(new SpecialEffectItem(1243, 0, 1, -1, 2929, new[] { 1575 }, new[] { 1576 }, new int[] { }, "CombatSkill.Jingangzong.FistAndPalm.WuNuShou"));

			_dataArray.Add(new SpecialEffectItem(1244, 0, 1, -1, 2930, new[] { 359 }, new[] { 2931 }, new int[] { }, "CombatSkill.Jingangzong.FistAndPalm.BoLuoMiZhang"));

			_dataArray.Add(new SpecialEffectItem(1245, 0, 1, -1, 2932, new[] { 805, 2886 }, new[] { 2933, 2933 }, new int[] { }, "CombatSkill.Jingangzong.FistAndPalm.JinGangHeiShaZhang"));

			_dataArray.Add(new SpecialEffectItem(1246, 1, 0, 9, 2934, new[] { 329 }, new[] { 2935 }, new int[] { }, "CombatSkill.Jingangzong.FistAndPalm.LingReZhang"));

			_dataArray.Add(new SpecialEffectItem(1247, 1, 1, -1, 2936, new[] { 329 }, new[] { 2937 }, new int[] { }, "CombatSkill.Jingangzong.FistAndPalm.JinGangZhuMieShou"));

			// This record has the longest arrays in the method, four elements each. The four
			// distinct sixth-argument values all pair with the same 2939.
			_dataArray.Add(new SpecialEffectItem(1248, 1, 1, 4, 2938, new[] { 329, 743, 2510, 1848 }, new[] { 2939, 2939, 2939, 2939 }, new int[] { }, "CombatSkill.Jingangzong.FistAndPalm.XuMiShanSiShenZhang"));

			_dataArray.Add(new SpecialEffectItem(1249, 0, 1, -1, 2940, new[] { 2941, 2942 }, new[] { 2943, 2943 }, new int[] { }, "CombatSkill.Jingangzong.FistAndPalm.DaRiRuLaiZhang"));

			_dataArray.Add(new SpecialEffectItem(1250, 0, 1, 2, 2944, new[] { 2591 }, new[] { 2945 }, new int[] { }, "CombatSkill.Jingangzong.Blade.JinGangDaoFa"));

			_dataArray.Add(new SpecialEffectItem(1251, 0, 1, -1, 2946, new[] { 772 }, new[] { 2697 }, new int[] { }, "CombatSkill.Jingangzong.Blade.LuoChaDaoFa"));

			_dataArray.Add(new SpecialEffectItem(1252, 0, 1, -1, 2947, new[] { 2886 }, new[] { 2948 }, new int[] { }, "CombatSkill.Jingangzong.Blade.MoZhangDaoFa"));

			_dataArray.Add(new SpecialEffectItem(1253, 1, 0, 10, 2949, new[] { 329 }, new[] { 2950 }, new int[] { }, "CombatSkill.Jingangzong.Blade.LingReDao"));

			_dataArray.Add(new SpecialEffectItem(1254, 0, 1, -1, 2951, new[] { 494 }, new[] { 2952 }, new int[] { }, "CombatSkill.Jingangzong.Blade.JinGangXiangFuDao"));

			_dataArray.Add(new SpecialEffectItem(1255, 0, 1, -1, 2953, new[] { 1821 }, new[] { 2954 }, new int[] { }, "CombatSkill.Jingangzong.Blade.JinGangBoReDao"));

			_dataArray.Add(new SpecialEffectItem(1256, 0, 1, 2, 2955, new[] { 2637 }, new[] { 2956 }, new int[] { }, "CombatSkill.Jingangzong.Blade.RuYiBaoLunDao"));

			_dataArray.Add(new SpecialEffectItem(1257, 1, 1, -1, 2957, new[] { 958 }, new[] { 2958 }, new int[] { }, "CombatSkill.Jingangzong.Blade.LiuShenWeiDao"));

			_dataArray.Add(new SpecialEffectItem(1258, 0, 1, -1, 2959, new[] { 1339, 2188 }, new[] { 2960, 2960 }, new int[] { }, "CombatSkill.Jingangzong.Blade.MoHeJiaLuoDao"));

			// Here the sixth-argument array has two elements and the seventh has one. The two
			// arrays of a record therefore cannot be assumed to share a length, and index pairing
			// only holds where they do.
			_dataArray.Add(new SpecialEffectItem(1259, 0, 1, 3, 2961, new[] { 2962, 2963 }, new[] { 2964 }, new int[] { }, "CombatSkill.Jingangzong.Special.SuiShiChu"));

			// This record and records 1262, 1264 and 1266 share one layout. The sixth-argument
			// array is the single value 1346, and the seventh holds two consecutive fresh numbers,
			// the opposite length mismatch to 1259.
			_dataArray.Add(new SpecialEffectItem(1260, 0, 1, -1, 2965, new[] { 1346 }, new[] { 2966, 2967 }, new int[] { }, "CombatSkill.Jingangzong.Special.HuFaJinGangChu"));

			_dataArray.Add(new SpecialEffectItem(1261, 0, 1, -1, 2968, new[] { 2886 }, new[] { 2969 }, new int[] { }, "CombatSkill.Jingangzong.Special.LuoChaChuFa"));

			_dataArray.Add(new SpecialEffectItem(1262, 0, 1, -1, 2970, new[] { 1346 }, new[] { 2971, 2972 }, new int[] { }, "CombatSkill.Jingangzong.Special.NuMuJinGangChu"));

			_dataArray.Add(new SpecialEffectItem(1263, 0, 1, 2, 2973, new[] { 1471 }, new[] { 2974 }, new int[] { }, "CombatSkill.Jingangzong.Special.DaLunJinGangChu"));

			_dataArray.Add(new SpecialEffectItem(1264, 0, 1, -1, 2975, new[] { 1346 }, new[] { 2976, 2977 }, new int[] { }, "CombatSkill.Jingangzong.Special.DaWeiDeJinGangChu"));

			_dataArray.Add(new SpecialEffectItem(1265, 0, 1, -1, 2978, new[] { 329, 1321 }, new[] { 2979, 2979 }, new int[] { }, "CombatSkill.Jingangzong.Special.RuYiBaoShuChu"));

			_dataArray.Add(new SpecialEffectItem(1266, 0, 1, -1, 2980, new[] { 1346 }, new[] { 2981, 2982 }, new int[] { }, "CombatSkill.Jingangzong.Special.BuDongMingWangChu"));

			// The Jieqingmen group begins here and runs to 1292. It splits into Finger (1267 to
			// 1275), Throw (1276 to 1284) and Sword (1285 to 1292).
			_dataArray.Add(new SpecialEffectItem(1267, 0, 1, -1, 2983, new[] { 2051 }, new[] { 2984 }, new int[] { }, "CombatSkill.Jieqingmen.Finger.WuXingXiaoQinNa"));

			_dataArray.Add(new SpecialEffectItem(1268, 0, 1, -1, 2985, new[] { 258 }, new[] { 2986 }, new int[] { }, "CombatSkill.Jieqingmen.Finger.ZhaiXingShi"));

			_dataArray.Add(new SpecialEffectItem(1269, 0, 1, -1, 2987, new[] { 494 }, new[] { 2988 }, new int[] { }, "CombatSkill.Jieqingmen.Finger.YuJingHuaMaiShou"));

			_dataArray.Add(new SpecialEffectItem(1270, 0, 1, 6, 2989, new[] { 808 }, new[] { 2990 }, new int[] { }, "CombatSkill.Jieqingmen.Finger.FuYinZhi"));

			_dataArray.Add(new SpecialEffectItem(1271, 0, 1, -1, 2991, new[] { 494 }, new[] { 2992 }, new int[] { }, "CombatSkill.Jieqingmen.Finger.TianJieQiYaoZhi"));

			_dataArray.Add(new SpecialEffectItem(1272, 0, 1, -1, 2993, new[] { 1375 }, new[] { 2994 }, new int[] { }, "CombatSkill.Jieqingmen.Finger.XuanMingZhi"));

			_dataArray.Add(new SpecialEffectItem(1273, 0, 1, -1, 2995, new[] { 1378 }, new[] { 2996 }, new int[] { }, "CombatSkill.Jieqingmen.Finger.TaiSuJueShou"));

			_dataArray.Add(new SpecialEffectItem(1274, 1, 1, -1, 2997, new[] { 958 }, new[] { 2998 }, new int[] { }, "CombatSkill.Jieqingmen.Finger.CuoShenZhi"));

			// All three numbers here are consecutive: fifth value 2999, sixth-argument array 3000
			// and seventh-argument array 3001. Record 1278 follows the same pattern with 3006,
			// 3007 and 3008, and it shares 3007 with record 1285.
			_dataArray.Add(new SpecialEffectItem(1275, 0, 1, -1, 2999, new[] { 3000 }, new[] { 3001 }, new int[] { }, "CombatSkill.Jieqingmen.Finger.TaiYiLiuLiZhi"));

			_dataArray.Add(new SpecialEffectItem(1276, 0, 1, -1, 3002, new[] { 1545 }, new[] { 3003 }, new int[] { }, "CombatSkill.Jieqingmen.Throw.JieQingShiJue"));

			_dataArray.Add(new SpecialEffectItem(1277, 0, 1, -1, 3004, new[] { 258 }, new[] { 3005 }, new int[] { }, "CombatSkill.Jieqingmen.Throw.ZhaiYeFeiHuaShu"));

			_dataArray.Add(new SpecialEffectItem(1278, 0, 1, -1, 3006, new[] { 3007 }, new[] { 3008 }, new int[] { }, "CombatSkill.Jieqingmen.Throw.WuYingLiuShou"));

			_dataArray.Add(new SpecialEffectItem(1279, 0, 1, -1, 3009, new[] { 1393 }, new[] { 3010 }, new int[] { }, "CombatSkill.Jieqingmen.Throw.FeiXingShu"));

			_dataArray.Add(new SpecialEffectItem(1280, 0, 1, 3, 3011, new[] { 1545 }, new[] { 3012 }, new int[] { }, "CombatSkill.Jieqingmen.Throw.LuanFeiHuang"));

			_dataArray.Add(new SpecialEffectItem(1281, 0, 1, -1, 3013, new[] { 1399 }, new[] { 3014 }, new int[] { }, "CombatSkill.Jieqingmen.Throw.YaoTuQiShu"));

			_dataArray.Add(new SpecialEffectItem(1282, 0, 1, -1, 3015, new[] { 329, 772 }, new[] { 3016, 3016 }, new int[] { }, "CombatSkill.Jieqingmen.Throw.MingLongZhi"));

			_dataArray.Add(new SpecialEffectItem(1283, 0, 1, 3, 3017, new[] { 245 }, new[] { 3018 }, new int[] { }, "CombatSkill.Jieqingmen.Throw.DingYingShenZhen"));

			// The arrays differ in length here, three elements against four, and the last
			// seventh-argument value 3021 differs from the repeated 3020. A consumer pairing by
			// index would run past the end of the shorter array.
			_dataArray.Add(new SpecialEffectItem(1284, 1, 1, -1, 3019, new[] { 329, 1406, 1407 }, new[] { 3020, 3020, 3020, 3021 }, new int[] { }, "CombatSkill.Jieqingmen.Throw.WuXiangShenTong"));

			_dataArray.Add(new SpecialEffectItem(1285, 1, 1, -1, 3022, new[] { 3007, 1411 }, new[] { 3023, 3023 }, new int[] { }, "CombatSkill.Jieqingmen.Sword.JieQingKuaiJian"));

			_dataArray.Add(new SpecialEffectItem(1286, 0, 1, -1, 3024, new[] { 354 }, new[] { 3025 }, new int[] { }, "CombatSkill.Jieqingmen.Sword.JueYiJian"));

			// The seventh-argument value 2646 is reused from outside the fresh range, just as 2697
			// appears in both 1251 and 1294. Fifth values stay unique and rising even when array
			// contents are shared.
			_dataArray.Add(new SpecialEffectItem(1287, 0, 1, -1, 3026, new[] { 772 }, new[] { 2646 }, new int[] { }, "CombatSkill.Jieqingmen.Sword.XianChiJianQi"));

			_dataArray.Add(new SpecialEffectItem(1288, 0, 1, -1, 3027, new[] { 1411 }, new[] { 3028 }, new int[] { }, "CombatSkill.Jieqingmen.Sword.JieQingAnShouKuaiJian"));

			_dataArray.Add(new SpecialEffectItem(1289, 0, 1, -1, 3029, new[] { 1419, 1420 }, new[] { 3030, 3030 }, new int[] { }, "CombatSkill.Jieqingmen.Sword.ShaJian"));

			_dataArray.Add(new SpecialEffectItem(1290, 0, 1, -1, 3031, new[] { 1821 }, new[] { 3032 }, new int[] { }, "CombatSkill.Jieqingmen.Sword.YouMingJianFa"));

			_dataArray.Add(new SpecialEffectItem(1291, 0, 1, 7, 3033, new[] { 1411 }, new[] { 3034 }, new int[] { }, "CombatSkill.Jieqingmen.Sword.WuXiaQiJueJian"));

			_dataArray.Add(new SpecialEffectItem(1292, 0, 1, -1, 3035, new[] { 772 }, new[] { 3036 }, new int[] { }, "CombatSkill.Jieqingmen.Sword.XuanMingJianQi"));

			// The Xuehoujiao group begins here and runs to the end of the method. It splits into
			// FistAndPalm (1293 to 1300), Finger (1301 to 1307) and Leg (1308 to 1312).
			_dataArray.Add(new SpecialEffectItem(1293, 0, 1, 6, 3037, new[] { 1429 }, new[] { 3038 }, new int[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.FengGouQuan"));

			_dataArray.Add(new SpecialEffectItem(1294, 0, 1, -1, 3039, new[] { 772 }, new[] { 2697 }, new int[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.CuiXinZhang"));

			_dataArray.Add(new SpecialEffectItem(1295, 0, 1, -1, 3040, new[] { 329, 3041 }, new[] { 3042, 3042 }, new int[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.QiShiErDiShaQuan"));

			// Records 1296 and 1305 share the fourth argument 10 and the sixth-argument value
			// 2601. Only this group and 1253 use 10 in the fourth position.
			_dataArray.Add(new SpecialEffectItem(1296, 0, 1, 10, 3043, new[] { 2601 }, new[] { 3044 }, new int[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.FuShiDuZhang"));

			_dataArray.Add(new SpecialEffectItem(1297, 0, 1, -1, 3045, new[] { 329, 3046 }, new[] { 3047, 3047 }, new int[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.XueShaZhang"));

			_dataArray.Add(new SpecialEffectItem(1298, 1, 1, -1, 3048, new[] { 329 }, new[] { 3049 }, new int[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.BaiGuiHuaGuZhang"));

			_dataArray.Add(new SpecialEffectItem(1299, 0, 1, -1, 3050, new[] { 2606 }, new[] { 3051 }, new int[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.TianMoCanHunZhang"));

			_dataArray.Add(new SpecialEffectItem(1300, 0, 1, -1, 3052, new[] { 772 }, new[] { 3053 }, new int[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.XueHouMoZhang"));

			// This is a three-element record where the arrays match in length. Value 329 leads the
			// sixth-argument array, as in several records of this group, and all three elements
			// map to 3056.
			_dataArray.Add(new SpecialEffectItem(1301, 0, 1, -1, 3054, new[] { 329, 3055, 1448 }, new[] { 3056, 3056, 3056 }, new int[] { }, "CombatSkill.Xuehoujiao.Finger.ChuoYanXiaoErGong"));

			_dataArray.Add(new SpecialEffectItem(1302, 1, 1, 2, 3057, new[] { 329, 2051 }, new[] { 3058, 3058 }, new int[] { }, "CombatSkill.Xuehoujiao.Finger.SuoHouYinShou"));

			_dataArray.Add(new SpecialEffectItem(1303, 0, 1, -1, 3059, new[] { 329, 3060 }, new[] { 3061, 3061 }, new int[] { }, "CombatSkill.Xuehoujiao.Finger.FenJinCuoGuShou"));

			_dataArray.Add(new SpecialEffectItem(1304, 0, 1, -1, 3062, new[] { 329, 3063 }, new[] { 3064, 3064 }, new int[] { }, "CombatSkill.Xuehoujiao.Finger.SanZhiDuoYinZhua"));

			_dataArray.Add(new SpecialEffectItem(1305, 0, 1, 10, 3065, new[] { 2601 }, new[] { 3066 }, new int[] { }, "CombatSkill.Xuehoujiao.Finger.DuLongZhua"));

			_dataArray.Add(new SpecialEffectItem(1306, 0, 1, -1, 3067, new[] { 329 }, new[] { 3068 }, new int[] { }, "CombatSkill.Xuehoujiao.Finger.HuangQuanZhi"));

			_dataArray.Add(new SpecialEffectItem(1307, 0, 1, -1, 3069, new[] { 1165 }, new[] { 3070 }, new int[] { }, "CombatSkill.Xuehoujiao.Finger.XueChiGuiZhua"));

			_dataArray.Add(new SpecialEffectItem(1308, 1, 1, 2, 3071, new[] { 329 }, new[] { 3072 }, new int[] { }, "CombatSkill.Xuehoujiao.Leg.LiaoYinTui"));

			// The sixth-argument arrays need not be in ascending order. Here 652 precedes 1467,
			// while 1310 lists 1470 before 974.
			_dataArray.Add(new SpecialEffectItem(1309, 1, 1, -1, 3073, new[] { 652, 1467 }, new[] { 3074, 3074 }, new int[] { }, "CombatSkill.Xuehoujiao.Leg.HaMaDaoTiTui"));

			_dataArray.Add(new SpecialEffectItem(1310, 1, 1, -1, 3075, new[] { 1470, 974 }, new[] { 3076, 3076 }, new int[] { }, "CombatSkill.Xuehoujiao.Leg.WuChangJiao"));

			_dataArray.Add(new SpecialEffectItem(1311, 0, 1, -1, 3077, new[] { 329, 3078 }, new[] { 3079, 3079 }, new int[] { }, "CombatSkill.Xuehoujiao.Leg.XieZiGouHunJiao"));

			// This last record closes the run at id 1312 with the highest fifth value in the
			// method, 3080. Value 329 sits in second place in its sixth-argument array, again
			// showing that array order is not sorted by value.
			_dataArray.Add(new SpecialEffectItem(1312, 0, 1, -1, 3080, new[] { 338, 329 }, new[] { 3081, 3081 }, new int[] { }, "CombatSkill.Xuehoujiao.Leg.BianZouBianSha"));
        }
    }
}
