/*
 * Fills the SpecialEffect table with 101 fixed rows, one SpecialEffectItem per row, all appended
 * to _dataArray by CreateItems9 in a single straight pass with no branching or lookups. Every row
 * has the same nine-argument shape: a running number, a 0 or 1 flag, the constants 1 and -1, a
 * number, two int arrays that pair up, an always-empty third array, and a four-segment dotted
 * path. The rows are data only, so the code does nothing to check them: the first arguments, the
 * fresh numbers and the paired arrays stay consistent only because each row is written to keep the
 * patterns described below.
 */
using System.Collections.Generic;
using Config.Common;
using UnityEngine;

namespace Config
{
    public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IConfigData
    {
        /// <summary>
        /// Appends rows 909 through 1009 to _dataArray in ascending order of the first argument,
        /// with no gaps and no repeats. The fifth argument and any array entry of 2199 or more
        /// together run from 2199 to 2424 without a gap. Each row takes the next unused numbers in
        /// the order fifth argument, first array, then second array. It does not clear _dataArray,
        /// so calling it twice would add every row a second time.
        /// </summary>
        private void CreateItems9()
        {
            // The first row here takes 2199 as its fifth argument and 2200 in its second array,
            // which are the lowest fresh numbers in this method. The single entry in its first
            // array, 432, lies below that range. Values like it are not introduced here; they
            // point back to numbers that already exist.
            _dataArray.Add(new SpecialEffectItem(909, 1, 1, -1, 2199, new int[1] { 432 }, new int[1] { 2200 }, new int[0] {  }, "CombatSkill.Kongsangpai.DefenseAndAssist.BaiShuiChangShengFa"));
            _dataArray.Add(new SpecialEffectItem(910, 0, 1, -1, 2201, new int[1] { 435 }, new int[1] { 2202 }, new int[0] {  }, "CombatSkill.Kongsangpai.DefenseAndAssist.QingJiaoShengGuGong"));
            _dataArray.Add(new SpecialEffectItem(911, 1, 1, -1, 2203, new int[1] { 285 }, new int[1] { 2204 }, new int[0] {  }, "CombatSkill.Kongsangpai.DefenseAndAssist.JiuSeYuChanFa"));
            // A two-entry first array is paired with a second array of the same length that
            // repeats one fresh number, here 2206 twice for 440 and 441. Every row with a
            // non-empty first array follows this pairing, so keep the two lengths equal when
            // editing a row.
            _dataArray.Add(new SpecialEffectItem(912, 1, 1, -1, 2205, new int[2] { 440, 441 }, new int[2] { 2206, 2206 }, new int[0] {  }, "CombatSkill.Jingangzong.DefenseAndAssist.SuiSuoYu"));
            // A fresh number can appear in the first array too. Here 2207 is the fifth argument,
            // 2208 sits in the first array and 2209 in the second, so three consecutive numbers
            // are used and the next row starts at 2210. 2208 is used again in row 975.
            _dataArray.Add(new SpecialEffectItem(913, 0, 1, -1, 2207, new int[1] { 2208 }, new int[1] { 2209 }, new int[0] {  }, "CombatSkill.Jingangzong.DefenseAndAssist.NaMaiGong"));
            _dataArray.Add(new SpecialEffectItem(914, 0, 1, -1, 2210, new int[1] { 2211 }, new int[1] { 2212 }, new int[0] {  }, "CombatSkill.Jingangzong.DefenseAndAssist.YiJinSuoGuGong"));
            _dataArray.Add(new SpecialEffectItem(915, 1, 1, -1, 2213, new int[1] { 2214 }, new int[1] { 2215 }, new int[0] {  }, "CombatSkill.Jingangzong.DefenseAndAssist.QiLunGanYingFa"));
            _dataArray.Add(new SpecialEffectItem(916, 0, 1, -1, 2216, new int[2] { 229, 338 }, new int[2] { 2217, 2217 }, new int[0] {  }, "CombatSkill.Jingangzong.DefenseAndAssist.ManTuLuoZhenYan"));
            _dataArray.Add(new SpecialEffectItem(917, 0, 1, -1, 2218, new int[1] { 456 }, new int[1] { 2219 }, new int[0] {  }, "CombatSkill.Jingangzong.DefenseAndAssist.MingWangZhuoHuoDing"));
            // When the first array is empty the second array still holds one fresh number, here
            // 2221 after the fifth argument 2220. The pairing rule above does not apply to such
            // rows, and rows 933, 934, 939, 941, 942, 950 and 963 have the same shape.
            _dataArray.Add(new SpecialEffectItem(918, 1, 1, -1, 2220, new int[0] {  }, new int[1] { 2221 }, new int[0] {  }, "CombatSkill.Jingangzong.DefenseAndAssist.DaShouYin"));
            _dataArray.Add(new SpecialEffectItem(919, 0, 1, -1, 2222, new int[1] { 461 }, new int[1] { 2223 }, new int[0] {  }, "CombatSkill.Jingangzong.DefenseAndAssist.JiShenChengFo"));
            _dataArray.Add(new SpecialEffectItem(920, 1, 1, -1, 2224, new int[1] { 464 }, new int[1] { 2225 }, new int[0] {  }, "CombatSkill.Wuxianjiao.DefenseAndAssist.MiChongXiang"));
            _dataArray.Add(new SpecialEffectItem(921, 0, 1, -1, 2226, new int[1] { 467 }, new int[1] { 2227 }, new int[0] {  }, "CombatSkill.Wuxianjiao.DefenseAndAssist.LuanQingZhang"));
            _dataArray.Add(new SpecialEffectItem(922, 1, 1, -1, 2228, new int[1] { 354 }, new int[1] { 2229 }, new int[0] {  }, "CombatSkill.Wuxianjiao.DefenseAndAssist.HongYuJiuXiangChong"));
            // First-array values may repeat across rows: 464 appears here and in row 920, and the
            // order within the array is not sorted (472 comes before 464). The third array is
            // empty in this row and in every other row here.
            _dataArray.Add(new SpecialEffectItem(923, 0, 1, -1, 2230, new int[2] { 472, 464 }, new int[2] { 2231, 2231 }, new int[0] {  }, "CombatSkill.Wuxianjiao.DefenseAndAssist.MieGuZhou"));
            _dataArray.Add(new SpecialEffectItem(924, 1, 1, -1, 2232, new int[2] { 2233, 477 }, new int[2] { 2234, 2234 }, new int[0] {  }, "CombatSkill.Wuxianjiao.DefenseAndAssist.XueOuPoShaFa"));
            _dataArray.Add(new SpecialEffectItem(925, 0, 1, -1, 2235, new int[1] { 456 }, new int[1] { 2236 }, new int[0] {  }, "CombatSkill.Wuxianjiao.DefenseAndAssist.SangHunXi"));
            _dataArray.Add(new SpecialEffectItem(926, 1, 1, -1, 2237, new int[1] { 426 }, new int[1] { 2238 }, new int[0] {  }, "CombatSkill.Wuxianjiao.DefenseAndAssist.TianCanShiGu"));
            _dataArray.Add(new SpecialEffectItem(927, 0, 1, -1, 2239, new int[1] { 1195 }, new int[1] { 2240 }, new int[0] {  }, "CombatSkill.Wuxianjiao.DefenseAndAssist.GuiJiangDaFa"));
            _dataArray.Add(new SpecialEffectItem(928, 1, 1, -1, 2241, new int[1] { 303 }, new int[1] { 2242 }, new int[0] {  }, "CombatSkill.Wuxianjiao.DefenseAndAssist.TianSheHuanGuGong"));
            // The second argument is 0 or 1 in the DefenseAndAssist rows 909 to 952 without a
            // fixed sequence. Here a 1 row introduces three fresh numbers, 2243, 2244 and 2245,
            // the same shape as the 0 row that follows.
            _dataArray.Add(new SpecialEffectItem(929, 1, 1, -1, 2243, new int[1] { 2244 }, new int[1] { 2245 }, new int[0] {  }, "CombatSkill.Jieqingmen.DefenseAndAssist.TianGuanTong"));
            _dataArray.Add(new SpecialEffectItem(930, 0, 1, -1, 2246, new int[1] { 2247 }, new int[1] { 2248 }, new int[0] {  }, "CombatSkill.Jieqingmen.DefenseAndAssist.HeBoQuQi"));
            _dataArray.Add(new SpecialEffectItem(931, 0, 1, -1, 2249, new int[1] { 494 }, new int[1] { 2250 }, new int[0] {  }, "CombatSkill.Jieqingmen.DefenseAndAssist.LiuZhuanTianHuang"));
            _dataArray.Add(new SpecialEffectItem(932, 0, 1, -1, 2251, new int[1] { 2252 }, new int[1] { 2253 }, new int[0] {  }, "CombatSkill.Jieqingmen.DefenseAndAssist.HanBingBaMai"));
            _dataArray.Add(new SpecialEffectItem(933, 1, 1, -1, 2254, new int[0] {  }, new int[1] { 2255 }, new int[0] {  }, "CombatSkill.Jieqingmen.DefenseAndAssist.NanDouLiuXingZhen"));
            _dataArray.Add(new SpecialEffectItem(934, 1, 1, -1, 2256, new int[0] {  }, new int[1] { 2257 }, new int[0] {  }, "CombatSkill.Jieqingmen.DefenseAndAssist.JiuYaoXingJunYan"));
            // The first array can mix a value from before this range (2056) with a lower one
            // (504). Only the fifth argument, 2258, and the shared second-array value, 2259, are
            // fresh. The next row therefore starts at 2260.
            _dataArray.Add(new SpecialEffectItem(935, 0, 1, -1, 2258, new int[2] { 2056, 504 }, new int[2] { 2259, 2259 }, new int[0] {  }, "CombatSkill.Jieqingmen.DefenseAndAssist.QiYuanJieEDaFa"));
            _dataArray.Add(new SpecialEffectItem(936, 1, 1, -1, 2260, new int[1] { 772 }, new int[1] { 2261 }, new int[0] {  }, "CombatSkill.Fulongtan.DefenseAndAssist.NuXiangGong"));
            _dataArray.Add(new SpecialEffectItem(937, 0, 1, -1, 2262, new int[2] { 61, 359 }, new int[2] { 2263, 2263 }, new int[0] {  }, "CombatSkill.Fulongtan.DefenseAndAssist.LongHuiShou"));
            // Rows 937, 938 and 949 all list 359, and 497 recurs in 938, 944 and 951. Repeated
            // first-array values are normal in this table and are not merged or checked.
            _dataArray.Add(new SpecialEffectItem(938, 0, 1, -1, 2264, new int[2] { 497, 359 }, new int[2] { 2265, 2265 }, new int[0] {  }, "CombatSkill.Fulongtan.DefenseAndAssist.ShenHuoZhaoGong"));
            _dataArray.Add(new SpecialEffectItem(939, 1, 1, -1, 2266, new int[0] {  }, new int[1] { 2267 }, new int[0] {  }, "CombatSkill.Fulongtan.DefenseAndAssist.LongChuangZhen"));
            _dataArray.Add(new SpecialEffectItem(940, 0, 1, -1, 2268, new int[1] { 2269 }, new int[1] { 2270 }, new int[0] {  }, "CombatSkill.Fulongtan.DefenseAndAssist.LeiGongZhuGu"));
            _dataArray.Add(new SpecialEffectItem(941, 1, 1, -1, 2271, new int[0] {  }, new int[1] { 2272 }, new int[0] {  }, "CombatSkill.Fulongtan.DefenseAndAssist.TianMangDanXinShu"));
            _dataArray.Add(new SpecialEffectItem(942, 1, 1, -1, 2273, new int[0] {  }, new int[1] { 2274 }, new int[0] {  }, "CombatSkill.Fulongtan.DefenseAndAssist.QianNianZui"));
            _dataArray.Add(new SpecialEffectItem(943, 1, 1, -1, 2275, new int[2] { 521, 522 }, new int[2] { 2276, 2276 }, new int[0] {  }, "CombatSkill.Fulongtan.DefenseAndAssist.ZheTianBiRiGong"));
            _dataArray.Add(new SpecialEffectItem(944, 0, 1, -1, 2277, new int[2] { 497, 2278 }, new int[2] { 2279, 2279 }, new int[0] {  }, "CombatSkill.Xuehoujiao.DefenseAndAssist.LanNiJueJi"));
            _dataArray.Add(new SpecialEffectItem(945, 1, 1, -1, 2280, new int[1] { 2188 }, new int[1] { 2281 }, new int[0] {  }, "CombatSkill.Xuehoujiao.DefenseAndAssist.LuanQiSha"));
            _dataArray.Add(new SpecialEffectItem(946, 0, 1, -1, 2282, new int[1] { 1195 }, new int[1] { 2283 }, new int[0] {  }, "CombatSkill.Xuehoujiao.DefenseAndAssist.GuiYeKu"));
            _dataArray.Add(new SpecialEffectItem(947, 1, 1, -1, 2284, new int[1] { 532 }, new int[1] { 2285 }, new int[0] {  }, "CombatSkill.Xuehoujiao.DefenseAndAssist.XueShiGong"));
            _dataArray.Add(new SpecialEffectItem(948, 0, 1, -1, 2286, new int[2] { 2287, 536 }, new int[2] { 2288, 2288 }, new int[0] {  }, "CombatSkill.Xuehoujiao.DefenseAndAssist.YiHunDaFa"));
            _dataArray.Add(new SpecialEffectItem(949, 1, 1, -1, 2289, new int[1] { 359 }, new int[1] { 2290 }, new int[0] {  }, "CombatSkill.Xuehoujiao.DefenseAndAssist.XinWoLiangMieZhou"));
            _dataArray.Add(new SpecialEffectItem(950, 1, 1, -1, 2291, new int[0] {  }, new int[1] { 2292 }, new int[0] {  }, "CombatSkill.Xuehoujiao.DefenseAndAssist.ShiErXueTongDaZhen"));
            // This is the only row with three-entry arrays. 497 and 456 are reused, 2294 is fresh,
            // and the second array repeats 2295 three times to match. The row consumes 2293 to
            // 2295, so the next row begins at 2296.
            _dataArray.Add(new SpecialEffectItem(951, 0, 1, -1, 2293, new int[3] { 497, 456, 2294 }, new int[3] { 2295, 2295, 2295 }, new int[0] {  }, "CombatSkill.Xuehoujiao.DefenseAndAssist.TianMoTong"));
            _dataArray.Add(new SpecialEffectItem(952, 1, 1, -1, 2296, new int[1] { 1165 }, new int[1] { 2297 }, new int[0] {  }, "CombatSkill.Xuehoujiao.DefenseAndAssist.XueTongBuSiShen"));
            // Rows from here to the end carry Agile as the third path segment instead of
            // DefenseAndAssist, and each has 0 as its second argument. The 1 values occur only in
            // rows 909 to 952.
            _dataArray.Add(new SpecialEffectItem(953, 0, 1, -1, 2298, new int[1] { 367 }, new int[1] { 2299 }, new int[0] {  }, "CombatSkill.Shaolinpai.Agile.ChuanZongGong"));
            _dataArray.Add(new SpecialEffectItem(954, 0, 1, -1, 2300, new int[1] { 2301 }, new int[1] { 2302 }, new int[0] {  }, "CombatSkill.Shaolinpai.Agile.BiHuYouQiangGong"));
            _dataArray.Add(new SpecialEffectItem(955, 0, 1, -1, 2303, new int[1] { 555 }, new int[1] { 2304 }, new int[0] {  }, "CombatSkill.Shaolinpai.Agile.QingShenShu"));
            _dataArray.Add(new SpecialEffectItem(956, 0, 1, -1, 2305, new int[1] { 245 }, new int[1] { 2306 }, new int[0] {  }, "CombatSkill.Shaolinpai.Agile.DaFanTengShu"));
            _dataArray.Add(new SpecialEffectItem(957, 0, 1, -1, 2307, new int[1] { 2308 }, new int[1] { 2309 }, new int[0] {  }, "CombatSkill.Shaolinpai.Agile.JiuTuLiuZuoXiang"));
            _dataArray.Add(new SpecialEffectItem(958, 0, 1, -1, 2310, new int[1] { 563 }, new int[1] { 2311 }, new int[0] {  }, "CombatSkill.Shaolinpai.Agile.YiWeiDuJiang"));
            _dataArray.Add(new SpecialEffectItem(959, 0, 1, -1, 2312, new int[1] { 2313 }, new int[1] { 2314 }, new int[0] {  }, "CombatSkill.Emeipai.Agile.TanTuiSuoDi"));
            _dataArray.Add(new SpecialEffectItem(960, 0, 1, -1, 2315, new int[1] { 569 }, new int[1] { 2316 }, new int[0] {  }, "CombatSkill.Emeipai.Agile.BaiYuanFeiZongShu"));
            _dataArray.Add(new SpecialEffectItem(961, 0, 1, -1, 2317, new int[1] { 245 }, new int[1] { 2318 }, new int[0] {  }, "CombatSkill.Emeipai.Agile.XingWuDingZong"));
            _dataArray.Add(new SpecialEffectItem(962, 0, 1, -1, 2319, new int[1] { 574 }, new int[1] { 2320 }, new int[0] {  }, "CombatSkill.Emeipai.Agile.YuNvNuoLian"));
            // An Agile row with an empty first array follows the same shape as row 918: the fifth
            // argument 2321 and a single fresh number, 2322, in the second array.
            _dataArray.Add(new SpecialEffectItem(963, 0, 1, -1, 2321, new int[0] {  }, new int[1] { 2322 }, new int[0] {  }, "CombatSkill.Emeipai.Agile.XingNvZhiLingSuo"));
            _dataArray.Add(new SpecialEffectItem(964, 0, 1, -1, 2323, new int[1] { 634 }, new int[1] { 2324 }, new int[0] {  }, "CombatSkill.Emeipai.Agile.QianTanYinYueBu"));
            _dataArray.Add(new SpecialEffectItem(965, 0, 1, -1, 2325, new int[1] { 47 }, new int[1] { 2326 }, new int[0] {  }, "CombatSkill.Emeipai.Agile.JinDingFeiXian"));
            _dataArray.Add(new SpecialEffectItem(966, 0, 1, -1, 2327, new int[1] { 491 }, new int[1] { 2328 }, new int[0] {  }, "CombatSkill.Baihuagu.Agile.TiZhenFa"));
            // The value 245 is the most reused first-array entry in this method. It appears in
            // eleven Agile rows from 956 through 1008 across several sects, each time paired with
            // that row's own fresh second-array number.
            _dataArray.Add(new SpecialEffectItem(967, 0, 1, -1, 2329, new int[1] { 245 }, new int[1] { 2330 }, new int[0] {  }, "CombatSkill.Baihuagu.Agile.QianNiuHuanShenBu"));
            _dataArray.Add(new SpecialEffectItem(968, 0, 1, -1, 2331, new int[1] { 245 }, new int[1] { 2332 }, new int[0] {  }, "CombatSkill.Baihuagu.Agile.FeiZhenChuanSuoShu"));
            _dataArray.Add(new SpecialEffectItem(969, 0, 1, -1, 2333, new int[1] { 591 }, new int[1] { 2334 }, new int[0] {  }, "CombatSkill.Baihuagu.Agile.YuZhenXing"));
            _dataArray.Add(new SpecialEffectItem(970, 0, 1, -1, 2335, new int[1] { 2336 }, new int[1] { 2337 }, new int[0] {  }, "CombatSkill.Baihuagu.Agile.TaXueXunMei"));
            _dataArray.Add(new SpecialEffectItem(971, 0, 1, -1, 2338, new int[1] { 869 }, new int[1] { 2339 }, new int[0] {  }, "CombatSkill.Baihuagu.Agile.JinZhanXuanSi"));
            _dataArray.Add(new SpecialEffectItem(972, 0, 1, -1, 2340, new int[1] { 285 }, new int[1] { 2341 }, new int[0] {  }, "CombatSkill.Baihuagu.Agile.ZhiLanYuBu"));
            _dataArray.Add(new SpecialEffectItem(973, 0, 1, -1, 2342, new int[1] { 2343 }, new int[1] { 2344 }, new int[0] {  }, "CombatSkill.Baihuagu.Agile.WanHuaTingYuShi"));
            _dataArray.Add(new SpecialEffectItem(974, 0, 1, -1, 2345, new int[1] { 634 }, new int[1] { 2346 }, new int[0] {  }, "CombatSkill.Wudangpai.Agile.WuBuMeiHuaZhuang"));
            // The first array here holds 2208, a number first introduced by row 913. This shows
            // that numbers in the fresh range can be reused once they exist, while the fifth
            // argument 2347 and second-array value 2348 remain new.
            _dataArray.Add(new SpecialEffectItem(975, 0, 1, -1, 2347, new int[1] { 2208 }, new int[1] { 2348 }, new int[0] {  }, "CombatSkill.Wudangpai.Agile.BaGuaBu"));
            _dataArray.Add(new SpecialEffectItem(976, 0, 1, -1, 2349, new int[1] { 245 }, new int[1] { 2350 }, new int[0] {  }, "CombatSkill.Wudangpai.Agile.YunHuanBu"));
            _dataArray.Add(new SpecialEffectItem(977, 0, 1, -1, 2351, new int[1] { 610 }, new int[1] { 2352 }, new int[0] {  }, "CombatSkill.Wudangpai.Agile.TianGangBeiDouBu"));
            // A new number inside the first array (2354) comes right after the fifth argument
            // (2353) and before the shared second-array value (2355). This is the same allocation
            // order seen in rows 913 and 924.
            _dataArray.Add(new SpecialEffectItem(978, 0, 1, -1, 2353, new int[2] { 2354, 1821 }, new int[2] { 2355, 2355 }, new int[0] {  }, "CombatSkill.Wudangpai.Agile.TaiYiJiuGongBu"));
            _dataArray.Add(new SpecialEffectItem(979, 0, 1, -1, 2356, new int[1] { 329 }, new int[1] { 2357 }, new int[0] {  }, "CombatSkill.Wudangpai.Agile.ShangTianTi"));
            _dataArray.Add(new SpecialEffectItem(980, 0, 1, -1, 2358, new int[1] { 426 }, new int[1] { 2359 }, new int[0] {  }, "CombatSkill.Wudangpai.Agile.LingYunFeiDu"));
            _dataArray.Add(new SpecialEffectItem(981, 0, 1, -1, 2360, new int[1] { 620 }, new int[1] { 2361 }, new int[0] {  }, "CombatSkill.Yuanshanpai.Agile.ShiZhuangGong"));
            _dataArray.Add(new SpecialEffectItem(982, 0, 1, -1, 2362, new int[1] { 2363 }, new int[1] { 2364 }, new int[0] {  }, "CombatSkill.Yuanshanpai.Agile.MengHuXiaShanShi"));
            _dataArray.Add(new SpecialEffectItem(983, 0, 1, -1, 2365, new int[1] { 326 }, new int[1] { 2366 }, new int[0] {  }, "CombatSkill.Yuanshanpai.Agile.QianLiDuXing"));
            // 563 is reused in rows 958 and 994, and 958 appears here as an array value while also
            // being a first argument elsewhere. Nothing in this code ties the two uses together,
            // so such a match is only numeric.
            _dataArray.Add(new SpecialEffectItem(984, 0, 1, -1, 2367, new int[2] { 563, 958 }, new int[2] { 2368, 2368 }, new int[0] {  }, "CombatSkill.Yuanshanpai.Agile.XuanJiaDing"));
            _dataArray.Add(new SpecialEffectItem(985, 0, 1, -1, 2369, new int[1] { 245 }, new int[1] { 2370 }, new int[0] {  }, "CombatSkill.Shixiangmen.Agile.ZhenShanBu"));
            _dataArray.Add(new SpecialEffectItem(986, 0, 1, -1, 2371, new int[1] { 634 }, new int[1] { 2372 }, new int[0] {  }, "CombatSkill.Shixiangmen.Agile.TieQiaoGong"));
            _dataArray.Add(new SpecialEffectItem(987, 0, 1, -1, 2373, new int[1] { 569 }, new int[1] { 2374 }, new int[0] {  }, "CombatSkill.Shixiangmen.Agile.HengJiangSuo"));
            _dataArray.Add(new SpecialEffectItem(988, 0, 1, -1, 2375, new int[1] { 245 }, new int[1] { 2376 }, new int[0] {  }, "CombatSkill.Shixiangmen.Agile.ShiZiFenXun"));
            _dataArray.Add(new SpecialEffectItem(989, 0, 1, -1, 2377, new int[1] { 2378 }, new int[1] { 2379 }, new int[0] {  }, "CombatSkill.Ranshanpai.Agile.WuGuiBu"));
            // 2138 lies below this method's fresh range and is reused in row 999 as well. Only
            // 2380 and 2381 are new, so the next row starts at 2382.
            _dataArray.Add(new SpecialEffectItem(990, 0, 1, -1, 2380, new int[1] { 2138 }, new int[1] { 2381 }, new int[0] {  }, "CombatSkill.Ranshanpai.Agile.YuFengFu"));
            _dataArray.Add(new SpecialEffectItem(991, 0, 1, -1, 2382, new int[1] { 245 }, new int[1] { 2383 }, new int[0] {  }, "CombatSkill.Ranshanpai.Agile.DaMiLuoBu"));
            _dataArray.Add(new SpecialEffectItem(992, 0, 1, -1, 2384, new int[1] { 2385 }, new int[1] { 2386 }, new int[0] {  }, "CombatSkill.Ranshanpai.Agile.XingYunQiWuFa"));
            _dataArray.Add(new SpecialEffectItem(993, 0, 1, -1, 2387, new int[1] { 1155 }, new int[1] { 2388 }, new int[0] {  }, "CombatSkill.Ranshanpai.Agile.XianZongBu"));
            _dataArray.Add(new SpecialEffectItem(994, 0, 1, -1, 2389, new int[1] { 563 }, new int[1] { 2390 }, new int[0] {  }, "CombatSkill.Ranshanpai.Agile.WanLiShenXingZhou"));
            _dataArray.Add(new SpecialEffectItem(995, 0, 1, -1, 2391, new int[1] { 2392 }, new int[1] { 2393 }, new int[0] {  }, "CombatSkill.Ranshanpai.Agile.LingLiuXu"));
            _dataArray.Add(new SpecialEffectItem(996, 0, 1, -1, 2394, new int[1] { 245 }, new int[1] { 2395 }, new int[0] {  }, "CombatSkill.Xuannvpai.Agile.MeiDianTou"));
            _dataArray.Add(new SpecialEffectItem(997, 0, 1, -1, 2396, new int[1] { 2397 }, new int[1] { 2398 }, new int[0] {  }, "CombatSkill.Xuannvpai.Agile.ShangYuGe"));
            _dataArray.Add(new SpecialEffectItem(998, 0, 1, -1, 2399, new int[1] { 1195 }, new int[1] { 2400 }, new int[0] {  }, "CombatSkill.Xuannvpai.Agile.BieLiBu"));
            _dataArray.Add(new SpecialEffectItem(999, 0, 1, -1, 2401, new int[1] { 2138 }, new int[1] { 2402 }, new int[0] {  }, "CombatSkill.Xuannvpai.Agile.WangXiaBaBu"));
            // The dotted path always has four segments: CombatSkill, a sect segment, the category
            // segment and a final name. Rows are grouped by sect, and each sect's rows sit
            // together within a category.
            _dataArray.Add(new SpecialEffectItem(1000, 0, 1, -1, 2403, new int[1] { 610 }, new int[1] { 2404 }, new int[0] {  }, "CombatSkill.Xuannvpai.Agile.ChangEBenYue"));
            _dataArray.Add(new SpecialEffectItem(1001, 0, 1, -1, 2405, new int[1] { 441 }, new int[1] { 2406 }, new int[0] {  }, "CombatSkill.Xuannvpai.Agile.GuSheTaXue"));
            _dataArray.Add(new SpecialEffectItem(1002, 0, 1, -1, 2407, new int[1] { 2408 }, new int[1] { 2409 }, new int[0] {  }, "CombatSkill.Xuannvpai.Agile.QingNvLvBing"));
            _dataArray.Add(new SpecialEffectItem(1003, 0, 1, -1, 2410, new int[1] { 677 }, new int[1] { 2411 }, new int[0] {  }, "CombatSkill.Xuannvpai.Agile.LuoShenLingBo"));
            _dataArray.Add(new SpecialEffectItem(1004, 0, 1, -1, 2412, new int[1] { 680 }, new int[1] { 2413 }, new int[0] {  }, "CombatSkill.Xuannvpai.Agile.YuYiGong"));
            _dataArray.Add(new SpecialEffectItem(1005, 0, 1, -1, 2414, new int[1] { 326 }, new int[1] { 2415 }, new int[0] {  }, "CombatSkill.Zhujianshanzhuang.Agile.MuLvGong"));
            _dataArray.Add(new SpecialEffectItem(1006, 0, 1, -1, 2416, new int[1] { 245 }, new int[1] { 2417 }, new int[0] {  }, "CombatSkill.Zhujianshanzhuang.Agile.YuChePian"));
            _dataArray.Add(new SpecialEffectItem(1007, 0, 1, -1, 2418, new int[1] { 569 }, new int[1] { 2419 }, new int[0] {  }, "CombatSkill.Zhujianshanzhuang.Agile.BaFangZhuShi"));
            _dataArray.Add(new SpecialEffectItem(1008, 0, 1, -1, 2420, new int[1] { 245 }, new int[1] { 2421 }, new int[0] {  }, "CombatSkill.Zhujianshanzhuang.Agile.HuQiuShiJian"));
            // The last row uses 2422, 2423 and 2424, ending the unbroken run that began at 2199.
            // Inserting a row with fresh numbers anywhere earlier would break that run unless
            // every later number were shifted up.
            _dataArray.Add(new SpecialEffectItem(1009, 0, 1, -1, 2422, new int[1] { 2423 }, new int[1] { 2424 }, new int[0] {  }, "CombatSkill.Zhujianshanzhuang.Agile.XingDouBiNu"));
        }
    }
}
