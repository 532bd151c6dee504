/*
 * Adds a contiguous run of skill-effect entries to the SpecialEffect table, one SpecialEffectItem
 * per call, appended to the shared _dataArray collection in ascending id order. Every call uses
 * the same argument layout: an id, two small integers, a value that is -1 or a small positive
 * number, a further integer, two int arrays, an empty int array, and a dotted string of the form
 * CombatSkill.Sect.Category.Name. The method reads no input and branches on nothing, so its only
 * effect is the growth of _dataArray by these literal entries.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Builds 101 entries, ids 1010 through 1110 with no gaps, with one Add call per id. The
        /// third argument is 1 and the last int array is empty in every one of these calls, and the
        /// string always begins with CombatSkill. The other arguments vary per entry, so a change
        /// to one entry touches only its own call.
        /// </summary>
        private void CreateItems10()
        {
            // The fifth argument and many array values come from one running sequence shared
            // across entries. Here 2425 is the fifth value, 2426 sits in the first array and 2427
            // in the second, so entry 1011 picks up at 2428. Values below 2425, such as 563, are
            // not drawn from that run and recur across entries; 245, for example, appears in 1013,
            // 1019, 1021, 1030, 1041 and 1044. The two arrays line up by position: 563 and 2426 in
            // the first both pair with 2427 in the second.
            this._dataArray.Add(new SpecialEffectItem(1010, 0, 1, -1, 2425, new int[]
            {
                563,
                2426
            }, new int[]
            {
                2427,
                2427
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Agile.ChengLongShu"));
            // This is a single-pair entry: the first array and the second array hold one value
            // each (2429 and 2430), and the fifth argument 2428 comes just before them in the
            // running sequence. The trailing new int[0] allocates a fresh empty array, not null,
            // so code reading that argument sees Length 0 rather than needing a null check.
            this._dataArray.Add(new SpecialEffectItem(1011, 0, 1, -1, 2428, new int[]
            {
                2429
            }, new int[]
            {
                2430
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Agile.TianKaiLiuYunShi"));
            // Kongsangpai entries run from 1012 to 1016. The first array here holds 701, which is
            // outside the running sequence, while 2431 and 2432 continue it directly from 1011's
            // last value, 2430.
            this._dataArray.Add(new SpecialEffectItem(1012, 0, 1, -1, 2431, new int[]
            {
                701
            }, new int[]
            {
                2432
            }, new int[0], "CombatSkill.Kongsangpai.Agile.CaoShangFei"));
            this._dataArray.Add(new SpecialEffectItem(1013, 0, 1, -1, 2433, new int[]
            {
                245
            }, new int[]
            {
                2434
            }, new int[0], "CombatSkill.Kongsangpai.Agile.WeiYaXuanHu"));
            this._dataArray.Add(new SpecialEffectItem(1014, 0, 1, -1, 2435, new int[]
            {
                706
            }, new int[]
            {
                2436
            }, new int[0], "CombatSkill.Kongsangpai.Agile.ShaTangTaShui"));
            this._dataArray.Add(new SpecialEffectItem(1015, 0, 1, -1, 2437, new int[]
            {
                2438
            }, new int[]
            {
                2439
            }, new int[0], "CombatSkill.Kongsangpai.Agile.ChaiShanYiXianTian"));
            this._dataArray.Add(new SpecialEffectItem(1016, 0, 1, -1, 2440, new int[]
            {
                712
            }, new int[]
            {
                2441
            }, new int[0], "CombatSkill.Kongsangpai.Agile.QingJiaoNaoHaiGong"));
            // The sect segment of the string changes from Kongsangpai to Jingangzong at this id
            // while the category stays Agile. Entries are grouped by sect within a category, and
            // ids follow that grouping, so a new entry for an existing sect would not fit its
            // group without renumbering.
            this._dataArray.Add(new SpecialEffectItem(1017, 0, 1, -1, 2442, new int[]
            {
                2443
            }, new int[]
            {
                2444
            }, new int[0], "CombatSkill.Jingangzong.Agile.XianShiJiao"));
            this._dataArray.Add(new SpecialEffectItem(1018, 0, 1, -1, 2445, new int[]
            {
                491
            }, new int[]
            {
                2446
            }, new int[0], "CombatSkill.Jingangzong.Agile.DaDingJiao"));
            this._dataArray.Add(new SpecialEffectItem(1019, 0, 1, -1, 2447, new int[]
            {
                245
            }, new int[]
            {
                2448
            }, new int[0], "CombatSkill.Jingangzong.Agile.JinGangZuoFa"));
            this._dataArray.Add(new SpecialEffectItem(1020, 0, 1, -1, 2449, new int[]
            {
                563
            }, new int[]
            {
                2450
            }, new int[0], "CombatSkill.Jingangzong.Agile.ShenZuTong"));
            // Wuxianjiao entries fill 1021 to 1027. Four of them (1022, 1025, 1026 and this
            // group's neighbours) draw every value from the running sequence, e.g. 1022 uses 2453,
            // 2454 and 2455 in order.
            this._dataArray.Add(new SpecialEffectItem(1021, 0, 1, -1, 2451, new int[]
            {
                245
            }, new int[]
            {
                2452
            }, new int[0], "CombatSkill.Wuxianjiao.Agile.SheXingGong"));
            this._dataArray.Add(new SpecialEffectItem(1022, 0, 1, -1, 2453, new int[]
            {
                2454
            }, new int[]
            {
                2455
            }, new int[0], "CombatSkill.Wuxianjiao.Agile.ChuangNiTan"));
            this._dataArray.Add(new SpecialEffectItem(1023, 0, 1, -1, 2456, new int[]
            {
                728
            }, new int[]
            {
                2457
            }, new int[0], "CombatSkill.Wuxianjiao.Agile.HaMaZongTiaoGong"));
            this._dataArray.Add(new SpecialEffectItem(1024, 0, 1, -1, 2458, new int[]
            {
                731
            }, new int[]
            {
                2459
            }, new int[0], "CombatSkill.Wuxianjiao.Agile.FeiTouShu"));
            this._dataArray.Add(new SpecialEffectItem(1025, 0, 1, -1, 2460, new int[]
            {
                2461
            }, new int[]
            {
                2462
            }, new int[0], "CombatSkill.Wuxianjiao.Agile.YuSuoDaoXuan"));
            this._dataArray.Add(new SpecialEffectItem(1026, 0, 1, -1, 2463, new int[]
            {
                2464
            }, new int[]
            {
                2465
            }, new int[0], "CombatSkill.Wuxianjiao.Agile.DunDiBaiZuXian"));
            this._dataArray.Add(new SpecialEffectItem(1027, 0, 1, -1, 2466, new int[]
            {
                740
            }, new int[]
            {
                2467
            }, new int[0], "CombatSkill.Wuxianjiao.Agile.TianSheFan"));
            // Jieqingmen is the largest Agile group in this block, 1028 to 1036. Its entries reuse
            // shared values such as 491 (also in 1018) and 1155 (also in 1091).
            this._dataArray.Add(new SpecialEffectItem(1028, 0, 1, -1, 2468, new int[]
            {
                743
            }, new int[]
            {
                2469
            }, new int[0], "CombatSkill.Jieqingmen.Agile.BaiChiZhuang"));
            this._dataArray.Add(new SpecialEffectItem(1029, 0, 1, -1, 2470, new int[]
            {
                491
            }, new int[]
            {
                2471
            }, new int[0], "CombatSkill.Jieqingmen.Agile.WuZongLiuBu"));
            this._dataArray.Add(new SpecialEffectItem(1030, 0, 1, -1, 2472, new int[]
            {
                245
            }, new int[]
            {
                2473
            }, new int[0], "CombatSkill.Jieqingmen.Agile.WuYouBu"));
            this._dataArray.Add(new SpecialEffectItem(1031, 0, 1, -1, 2474, new int[]
            {
                494
            }, new int[]
            {
                2475
            }, new int[0], "CombatSkill.Jieqingmen.Agile.TianHeYouBu"));
            this._dataArray.Add(new SpecialEffectItem(1032, 0, 1, -1, 2476, new int[]
            {
                326
            }, new int[]
            {
                2477
            }, new int[0], "CombatSkill.Jieqingmen.Agile.ChengWuChe"));
            this._dataArray.Add(new SpecialEffectItem(1033, 0, 1, -1, 2478, new int[]
            {
                1155
            }, new int[]
            {
                2479
            }, new int[0], "CombatSkill.Jieqingmen.Agile.ShenXianSuo"));
            // Entry 1034 is the only one in this block whose first array is empty while its second
            // array still holds one value, 2481. The two arrays therefore do not always have equal
            // lengths, and code that pairs them by index cannot rely on matching sizes.
            this._dataArray.Add(new SpecialEffectItem(1034, 0, 1, -1, 2480, new int[0], new int[]
            {
                2481
            }, new int[0], "CombatSkill.Jieqingmen.Agile.QiXingFeiXuan"));
            this._dataArray.Add(new SpecialEffectItem(1035, 0, 1, -1, 2482, new int[]
            {
                758
            }, new int[]
            {
                2483
            }, new int[0], "CombatSkill.Jieqingmen.Agile.TianYuanZong"));
            this._dataArray.Add(new SpecialEffectItem(1036, 0, 1, -1, 2484, new int[]
            {
                761
            }, new int[]
            {
                2485
            }, new int[0], "CombatSkill.Jieqingmen.Agile.HunTianYiXingGong"));
            // Fulongtan entries span 1037 to 1042. The first array of 1037 holds 2023, a value far
            // below this block's running range, showing that small and mid-range values in the
            // first array are references reused from elsewhere rather than numbers allocated here.
            this._dataArray.Add(new SpecialEffectItem(1037, 0, 1, -1, 2486, new int[]
            {
                2023
            }, new int[]
            {
                2487
            }, new int[0], "CombatSkill.Fulongtan.Agile.ChiJiaoGong"));
            this._dataArray.Add(new SpecialEffectItem(1038, 0, 1, -1, 2488, new int[]
            {
                2489
            }, new int[]
            {
                2490
            }, new int[0], "CombatSkill.Fulongtan.Agile.ZuiBaXianBu"));
            this._dataArray.Add(new SpecialEffectItem(1039, 0, 1, -1, 2491, new int[]
            {
                2492
            }, new int[]
            {
                2493
            }, new int[0], "CombatSkill.Fulongtan.Agile.LongBaiWei"));
            this._dataArray.Add(new SpecialEffectItem(1040, 0, 1, -1, 2494, new int[]
            {
                229
            }, new int[]
            {
                2495
            }, new int[0], "CombatSkill.Fulongtan.Agile.FuLongFenYue"));
            this._dataArray.Add(new SpecialEffectItem(1041, 0, 1, -1, 2496, new int[]
            {
                245
            }, new int[]
            {
                2497
            }, new int[0], "CombatSkill.Fulongtan.Agile.FengHuoZhenXingJue"));
            this._dataArray.Add(new SpecialEffectItem(1042, 0, 1, -1, 2498, new int[]
            {
                1467
            }, new int[]
            {
                2499
            }, new int[0], "CombatSkill.Fulongtan.Agile.ZuiWoDongHai"));
            // Xuehoujiao closes the sect-specific Agile entries (1043 to 1047). Value 2510,
            // allocated in 1047's first array, is reused later by 1093, so a sequence number
            // introduced by one entry can be shared by another.
            this._dataArray.Add(new SpecialEffectItem(1043, 0, 1, -1, 2500, new int[]
            {
                780
            }, new int[]
            {
                2501
            }, new int[0], "CombatSkill.Xuehoujiao.Agile.LiCuanShu"));
            this._dataArray.Add(new SpecialEffectItem(1044, 0, 1, -1, 2502, new int[]
            {
                245
            }, new int[]
            {
                2503
            }, new int[0], "CombatSkill.Xuehoujiao.Agile.FenTouDun"));
            this._dataArray.Add(new SpecialEffectItem(1045, 0, 1, -1, 2504, new int[]
            {
                785
            }, new int[]
            {
                2505
            }, new int[0], "CombatSkill.Xuehoujiao.Agile.YouHunGuiBu"));
            this._dataArray.Add(new SpecialEffectItem(1046, 0, 1, -1, 2506, new int[]
            {
                2507
            }, new int[]
            {
                2508
            }, new int[0], "CombatSkill.Xuehoujiao.Agile.GuiHouRuDiZhenTianFa"));
            this._dataArray.Add(new SpecialEffectItem(1047, 0, 1, -1, 2509, new int[]
            {
                2510
            }, new int[]
            {
                2511
            }, new int[0], "CombatSkill.Xuehoujiao.Agile.FeiShiDaNuoWu"));
            this._dataArray.Add(new SpecialEffectItem(1048, 0, 1, -1, 2512, new int[]
            {
                628
            }, new int[]
            {
                794
            }, new int[0], "CombatSkill.NoSect.Agile.XiaoZongYueGong"));
            // This is the first call in the block whose fourth argument is not -1. Every Agile
            // entry, 1010 through 1048, passes -1 there. From here on, non-negative values appear:
            // 8 here and in 1075, 2 in 1055, 1084, 1085, 1099 and 1106, 3 in 1064, 1067 and 1102,
            // 4 in 1063, 1073 and 1110, 9 in 1087 and 1095, and 10 in 1088.
            this._dataArray.Add(new SpecialEffectItem(1049, 0, 1, 8, 2513, new int[]
            {
                2514
            }, new int[]
            {
                2515
            }, new int[0], "CombatSkill.Shixiangmen.FistAndPalm.TuiShanZhang"));
            this._dataArray.Add(new SpecialEffectItem(1050, 0, 1, -1, 2516, new int[]
            {
                258
            }, new int[]
            {
                2517
            }, new int[0], "CombatSkill.Shixiangmen.FistAndPalm.ShiXiangTieDanShou"));
            this._dataArray.Add(new SpecialEffectItem(1051, 0, 1, -1, 2518, new int[]
            {
                1545
            }, new int[]
            {
                2519
            }, new int[0], "CombatSkill.Shixiangmen.FistAndPalm.DaKaiMenBaShi"));
            this._dataArray.Add(new SpecialEffectItem(1052, 0, 1, -1, 2520, new int[]
            {
                805,
                2521
            }, new int[]
            {
                2522,
                2522
            }, new int[0], "CombatSkill.Shixiangmen.FistAndPalm.DaLiKaiBeiZhang"));
            this._dataArray.Add(new SpecialEffectItem(1053, 0, 1, -1, 2523, new int[]
            {
                772
            }, new int[]
            {
                2524
            }, new int[0], "CombatSkill.Shixiangmen.FistAndPalm.ShiXiangJinShaZhang"));
            this._dataArray.Add(new SpecialEffectItem(1054, 0, 1, -1, 2525, new int[]
            {
                811
            }, new int[]
            {
                2526
            }, new int[0], "CombatSkill.Shixiangmen.FistAndPalm.BaWangKaiGongShou"));
            // A two-pair entry that also sets the fourth argument. Both first-array values, 743
            // and 329, map to the same second-array value, 2528. 329 is the most repeated shared
            // value in this block, appearing in 1056, 1061, 1065, 1066, 1068, 1070, 1071, 1076 to
            // 1082, 1089, 1095 and 1096.
            this._dataArray.Add(new SpecialEffectItem(1055, 0, 1, 2, 2527, new int[]
            {
                743,
                329
            }, new int[]
            {
                2528,
                2528
            }, new int[0], "CombatSkill.Shixiangmen.FistAndPalm.YunKuangShi"));
            this._dataArray.Add(new SpecialEffectItem(1056, 0, 1, -1, 2529, new int[]
            {
                329,
                2530
            }, new int[]
            {
                2531,
                2531
            }, new int[0], "CombatSkill.Shixiangmen.FistAndPalm.DaShenWeiZhang"));
            // Entry 1057 passes 1 as its second argument. Only six entries here do so: 1057, 1065,
            // 1066, 1078, 1095 and 1102. All other calls pass 0.
            this._dataArray.Add(new SpecialEffectItem(1057, 1, 1, -1, 2532, new int[]
            {
                819
            }, new int[]
            {
                2533
            }, new int[0], "CombatSkill.Shixiangmen.FistAndPalm.DaZhuoShou"));
            // The Shixiangmen category switches from FistAndPalm (1049 to 1057) to Blade (1058 to
            // 1066). The running sequence carries on unbroken across the switch: 1057 ended at
            // 2533, and this entry starts at 2534.
            this._dataArray.Add(new SpecialEffectItem(1058, 0, 1, -1, 2534, new int[]
            {
                326
            }, new int[]
            {
                2535
            }, new int[0], "CombatSkill.Shixiangmen.Blade.ShiXiangDiTangDao"));
            this._dataArray.Add(new SpecialEffectItem(1059, 0, 1, -1, 2536, new int[]
            {
                258
            }, new int[]
            {
                2537
            }, new int[0], "CombatSkill.Shixiangmen.Blade.KaiShanKuaiDao"));
            this._dataArray.Add(new SpecialEffectItem(1060, 0, 1, -1, 2538, new int[]
            {
                1545
            }, new int[]
            {
                2539
            }, new int[0], "CombatSkill.Shixiangmen.Blade.ShiXiangPiGuaDao"));
            this._dataArray.Add(new SpecialEffectItem(1061, 0, 1, -1, 2540, new int[]
            {
                329
            }, new int[]
            {
                2541
            }, new int[0], "CombatSkill.Shixiangmen.Blade.JiuNiuErHuDao"));
            this._dataArray.Add(new SpecialEffectItem(1062, 0, 1, -1, 2542, new int[]
            {
                772
            }, new int[]
            {
                2543
            }, new int[0], "CombatSkill.Shixiangmen.Blade.ZhanAoDaoFa"));
            this._dataArray.Add(new SpecialEffectItem(1063, 0, 1, 4, 2544, new int[]
            {
                1158
            }, new int[]
            {
                2545
            }, new int[0], "CombatSkill.Shixiangmen.Blade.BaWangDao"));
            // Entry 1064 sets the fourth argument to 3 and draws all three of its numbers, 2546,
            // 2547 and 2548, from the run. Entries with a non-negative fourth argument are
            // otherwise laid out exactly like those with -1.
            this._dataArray.Add(new SpecialEffectItem(1064, 0, 1, 3, 2546, new int[]
            {
                2547
            }, new int[]
            {
                2548
            }, new int[0], "CombatSkill.Shixiangmen.Blade.JinNiZhenMoDao"));
            this._dataArray.Add(new SpecialEffectItem(1065, 1, 1, -1, 2549, new int[]
            {
                329
            }, new int[]
            {
                2550
            }, new int[0], "CombatSkill.Shixiangmen.Blade.GuiBaShiPanLongDao"));
            this._dataArray.Add(new SpecialEffectItem(1066, 1, 1, -1, 2551, new int[]
            {
                329
            }, new int[]
            {
                2552
            }, new int[0], "CombatSkill.Shixiangmen.Blade.KuangDao"));
            // Shixiangmen Polearm entries run from 1067 to 1074, and this first one already
            // carries a fourth argument of 3. 1071 and 1074 later in the group are two-pair
            // entries with a repeated second-array value.
            this._dataArray.Add(new SpecialEffectItem(1067, 0, 1, 3, 2553, new int[]
            {
                842
            }, new int[]
            {
                2554
            }, new int[0], "CombatSkill.Shixiangmen.Polearm.EShaQiangFa"));
            this._dataArray.Add(new SpecialEffectItem(1068, 0, 1, -1, 2555, new int[]
            {
                329
            }, new int[]
            {
                2556
            }, new int[0], "CombatSkill.Shixiangmen.Polearm.WuHuDuanHunQiang"));
            this._dataArray.Add(new SpecialEffectItem(1069, 0, 1, -1, 2557, new int[]
            {
                1321
            }, new int[]
            {
                2558
            }, new int[0], "CombatSkill.Shixiangmen.Polearm.ShiXiangBaMuQiang"));
            this._dataArray.Add(new SpecialEffectItem(1070, 0, 1, -1, 2559, new int[]
            {
                329
            }, new int[]
            {
                2560
            }, new int[0], "CombatSkill.Shixiangmen.Polearm.HuanHouShiLiuQiang"));
            this._dataArray.Add(new SpecialEffectItem(1071, 0, 1, -1, 2561, new int[]
            {
                453,
                329
            }, new int[]
            {
                2562,
                2562
            }, new int[0], "CombatSkill.Shixiangmen.Polearm.QianKunQiangFa"));
            this._dataArray.Add(new SpecialEffectItem(1072, 0, 1, -1, 2563, new int[]
            {
                854
            }, new int[]
            {
                2564
            }, new int[0], "CombatSkill.Shixiangmen.Polearm.BaiShouZhenYueQiang"));
            this._dataArray.Add(new SpecialEffectItem(1073, 0, 1, 4, 2565, new int[]
            {
                857
            }, new int[]
            {
                2566
            }, new int[0], "CombatSkill.Shixiangmen.Polearm.KuangLongShiZiQiang"));
            this._dataArray.Add(new SpecialEffectItem(1074, 0, 1, -1, 2567, new int[]
            {
                860,
                2568
            }, new int[]
            {
                2569,
                2569
            }, new int[0], "CombatSkill.Shixiangmen.Polearm.TuoLongBaWangQiang"));
            // Xuannvpai Music entries occupy 1075 to 1083. Most of them are two-pair entries that
            // include the shared value 329 together with a second value, either shared (1195, 876)
            // or freshly allocated (2576).
            this._dataArray.Add(new SpecialEffectItem(1075, 0, 1, 8, 2570, new int[]
            {
                2571
            }, new int[]
            {
                2572
            }, new int[0], "CombatSkill.Xuannvpai.Music.QiQingQu"));
            this._dataArray.Add(new SpecialEffectItem(1076, 0, 1, -1, 2573, new int[]
            {
                329,
                1195
            }, new int[]
            {
                2574,
                2574
            }, new int[0], "CombatSkill.Xuannvpai.Music.QingPingDiao"));
            this._dataArray.Add(new SpecialEffectItem(1077, 0, 1, -1, 2575, new int[]
            {
                329,
                2576
            }, new int[]
            {
                2577,
                2577
            }, new int[0], "CombatSkill.Xuannvpai.Music.DuanHunYouYinQu"));
            // Entry 1078 is the only two-pair entry here whose second array holds two different
            // values, 2579 and 874. Every other two-pair entry repeats one value, as with 2574,
            // 2574 in 1076. Index 1 pairs 329 with 874, a value that is not from the running
            // sequence.
            this._dataArray.Add(new SpecialEffectItem(1078, 1, 1, -1, 2578, new int[]
            {
                872,
                329
            }, new int[]
            {
                2579,
                874
            }, new int[0], "CombatSkill.Xuannvpai.Music.HuangZhuGe"));
            this._dataArray.Add(new SpecialEffectItem(1079, 0, 1, -1, 2580, new int[]
            {
                329,
                876
            }, new int[]
            {
                2581,
                2581
            }, new int[0], "CombatSkill.Xuannvpai.Music.XiangNvQiCangWu"));
            this._dataArray.Add(new SpecialEffectItem(1080, 0, 1, -1, 2582, new int[]
            {
                879,
                329
            }, new int[]
            {
                2583,
                2583
            }, new int[0], "CombatSkill.Xuannvpai.Music.SanXiaoMiXianQu"));
            this._dataArray.Add(new SpecialEffectItem(1081, 0, 1, -1, 2584, new int[]
            {
                329,
                1195
            }, new int[]
            {
                2585,
                2585
            }, new int[0], "CombatSkill.Xuannvpai.Music.GuangHanGe"));
            this._dataArray.Add(new SpecialEffectItem(1082, 0, 1, -1, 2586, new int[]
            {
                329,
                876
            }, new int[]
            {
                2587,
                2587
            }, new int[0], "CombatSkill.Xuannvpai.Music.HouRenXiYi"));
            this._dataArray.Add(new SpecialEffectItem(1083, 0, 1, -1, 2588, new int[]
            {
                886
            }, new int[]
            {
                2589
            }, new int[0], "CombatSkill.Xuannvpai.Music.SuNvTianYin"));
            // Xuannvpai FistAndPalm covers 1084 to 1090. Value 2591 is allocated by this entry and
            // reused unchanged by 1099 and 1106. All three of those entries also pass 2 as the
            // fourth argument.
            this._dataArray.Add(new SpecialEffectItem(1084, 0, 1, 2, 2590, new int[]
            {
                2591
            }, new int[]
            {
                2592
            }, new int[0], "CombatSkill.Xuannvpai.FistAndPalm.YuNvDouLuoShou"));
            this._dataArray.Add(new SpecialEffectItem(1085, 0, 1, 2, 2593, new int[]
            {
                229
            }, new int[]
            {
                2594
            }, new int[0], "CombatSkill.Xuannvpai.FistAndPalm.YuZhiShou"));
            this._dataArray.Add(new SpecialEffectItem(1086, 0, 1, -1, 2595, new int[]
            {
                772
            }, new int[]
            {
                2596
            }, new int[0], "CombatSkill.Xuannvpai.FistAndPalm.HanYinZhang"));
            // Entries 1087 and 1088 carry the two largest fourth-argument values in this block, 9
            // and 10. 1087 is also a two-pair entry whose second value, 1848, is a shared
            // reference rather than a run number.
            this._dataArray.Add(new SpecialEffectItem(1087, 0, 1, 9, 2597, new int[]
            {
                2598,
                1848
            }, new int[]
            {
                2599,
                2599
            }, new int[0], "CombatSkill.Xuannvpai.FistAndPalm.XiaoJiuTianJiuShi"));
            this._dataArray.Add(new SpecialEffectItem(1088, 0, 1, 10, 2600, new int[]
            {
                2601
            }, new int[]
            {
                2602
            }, new int[0], "CombatSkill.Xuannvpai.FistAndPalm.JinShangYuDingQuan"));
            this._dataArray.Add(new SpecialEffectItem(1089, 0, 1, -1, 2603, new int[]
            {
                329
            }, new int[]
            {
                2604
            }, new int[0], "CombatSkill.Xuannvpai.FistAndPalm.YaoJiYunYuShi"));
            this._dataArray.Add(new SpecialEffectItem(1090, 0, 1, -1, 2605, new int[]
            {
                2606
            }, new int[]
            {
                2607
            }, new int[0], "CombatSkill.Xuannvpai.FistAndPalm.HanBingShenZhang"));
            // Xuannvpai Finger covers 1091 to 1098. Shared values such as 359 (also in 1098 and
            // 1107) and 1545 (also in 1051, 1060 and 1097) reappear across sects and categories,
            // so they are not tied to one group.
            this._dataArray.Add(new SpecialEffectItem(1091, 0, 1, -1, 2608, new int[]
            {
                1155
            }, new int[]
            {
                2609
            }, new int[0], "CombatSkill.Xuannvpai.Finger.YiXuanShou"));
            this._dataArray.Add(new SpecialEffectItem(1092, 0, 1, -1, 2610, new int[]
            {
                359
            }, new int[]
            {
                2611
            }, new int[0], "CombatSkill.Xuannvpai.Finger.XuanBingZhiFa"));
            this._dataArray.Add(new SpecialEffectItem(1093, 0, 1, -1, 2612, new int[]
            {
                2510
            }, new int[]
            {
                2613
            }, new int[0], "CombatSkill.Xuannvpai.Finger.YuYunZhi"));
            this._dataArray.Add(new SpecialEffectItem(1094, 0, 1, -1, 2614, new int[]
            {
                912
            }, new int[]
            {
                2615
            }, new int[0], "CombatSkill.Xuannvpai.Finger.LeiZuBoJianShi"));
            // Entry 1095 sets the second argument to 1 and the fourth argument to 9 at once; the
            // two fields are independent. 1102 likewise combines 1 with 3.
            this._dataArray.Add(new SpecialEffectItem(1095, 1, 1, 9, 2616, new int[]
            {
                329
            }, new int[]
            {
                2617
            }, new int[0], "CombatSkill.Xuannvpai.Finger.HanTanCangHuiShi"));
            this._dataArray.Add(new SpecialEffectItem(1096, 0, 1, -1, 2618, new int[]
            {
                329
            }, new int[]
            {
                2619
            }, new int[0], "CombatSkill.Xuannvpai.Finger.ChangXiShiErShi"));
            this._dataArray.Add(new SpecialEffectItem(1097, 0, 1, -1, 2620, new int[]
            {
                1545
            }, new int[]
            {
                2621
            }, new int[0], "CombatSkill.Xuannvpai.Finger.XuanJiZhiXueFa"));
            this._dataArray.Add(new SpecialEffectItem(1098, 0, 1, -1, 2622, new int[]
            {
                359
            }, new int[]
            {
                2623
            }, new int[0], "CombatSkill.Xuannvpai.Finger.DaTaiYinYiMingZhi"));
            // The Ranshanpai entries, 1099 to 1110, close the block. Finger runs to 1105 and Sword
            // from 1106. This first one reuses 2591 from entry 1084 instead of taking a new
            // number, so its run values are only 2624 and 2625.
            this._dataArray.Add(new SpecialEffectItem(1099, 0, 1, 2, 2624, new int[]
            {
                2591
            }, new int[]
            {
                2625
            }, new int[0], "CombatSkill.Ranshanpai.Finger.SanQingZhi"));
            this._dataArray.Add(new SpecialEffectItem(1100, 0, 1, -1, 2626, new int[]
            {
                2627
            }, new int[]
            {
                2628
            }, new int[0], "CombatSkill.Ranshanpai.Finger.GouQianZhi"));
            this._dataArray.Add(new SpecialEffectItem(1101, 0, 1, -1, 2629, new int[]
            {
                950,
                1195
            }, new int[]
            {
                2630,
                2630
            }, new int[0], "CombatSkill.Ranshanpai.Finger.WuYanWuTaiShou"));
            // Entry 1102 combines a second argument of 1 with a fourth argument of 3, and its
            // first array holds 1821, a shared value. The run continues with 2631 and 2632.
            this._dataArray.Add(new SpecialEffectItem(1102, 1, 1, 3, 2631, new int[]
            {
                1821
            }, new int[]
            {
                2632
            }, new int[0], "CombatSkill.Ranshanpai.Finger.ChiShuShi"));
            this._dataArray.Add(new SpecialEffectItem(1103, 0, 1, -1, 2633, new int[]
            {
                2634
            }, new int[]
            {
                2635
            }, new int[0], "CombatSkill.Ranshanpai.Finger.LiHeZhi"));
            this._dataArray.Add(new SpecialEffectItem(1104, 0, 1, -1, 2636, new int[]
            {
                2637
            }, new int[]
            {
                2638
            }, new int[0], "CombatSkill.Ranshanpai.Finger.DaYinYangZongHengShou"));
            this._dataArray.Add(new SpecialEffectItem(1105, 0, 1, -1, 2639, new int[]
            {
                772
            }, new int[]
            {
                2640
            }, new int[0], "CombatSkill.Ranshanpai.Finger.TianDiYuanYiZhi"));
            // Ranshanpai Sword starts here. Like 1099, this entry reuses 2591 with a fourth
            // argument of 2, and takes 2641 and 2642 from the run.
            this._dataArray.Add(new SpecialEffectItem(1106, 0, 1, 2, 2641, new int[]
            {
                2591
            }, new int[]
            {
                2642
            }, new int[0], "CombatSkill.Ranshanpai.Sword.LaiQuJianFa"));
            this._dataArray.Add(new SpecialEffectItem(1107, 0, 1, -1, 2643, new int[]
            {
                359
            }, new int[]
            {
                2644
            }, new int[0], "CombatSkill.Ranshanpai.Sword.SanQingJianFa"));
            this._dataArray.Add(new SpecialEffectItem(1108, 0, 1, -1, 2645, new int[]
            {
                772
            }, new int[]
            {
                2646
            }, new int[0], "CombatSkill.Ranshanpai.Sword.FeiJianShu"));
            this._dataArray.Add(new SpecialEffectItem(1109, 0, 1, -1, 2647, new int[]
            {
                950
            }, new int[]
            {
                2648
            }, new int[0], "CombatSkill.Ranshanpai.Sword.KaiHeJianShu"));
            // The final entry, id 1110, ends the running sequence at 2650: 2649 is its fifth
            // argument and 2650 is in its second array. It passes 4 as the fourth argument, like
            // 1063 and 1073.
            this._dataArray.Add(new SpecialEffectItem(1110, 0, 1, 4, 2649, new int[]
            {
                579
            }, new int[]
            {
                2650
            }, new int[0], "CombatSkill.Ranshanpai.Sword.FuMuCongZiJian"));
        }
    }
}
