/*
 * Supplies one contiguous run of SpecialEffect config rows: the single method below appends 101
 * SpecialEffectItem entries, ids 808 through 908, to _dataArray in ascending id order. Every
 * argument is a literal, so the method takes no input and its only effect is those appends. Rows
 * are grouped by the second segment of their dotted name. The Neigong rows come first (808 to 832)
 * and the DefenseAndAssist rows follow (833 to 908). The fifth argument of each row and most newly
 * introduced array values together form one rising run of numbers from 1968 to 2198.
 */
using Config.Common;
using System.Collections;
using System.Collections.Generic;


namespace Config;

public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, IConfigData
{
    /// <summary>
    /// Each statement builds one item from constants and passes it straight to _dataArray.Add, so
    /// the entries land in the order the statements are written. Moving a statement changes where
    /// its entry sits relative to its neighbours. Nothing is computed, checked or deduplicated
    /// here.
    /// </summary>
    private void CreateItems8()
    {
        // Argument layout as it appears in every row: the id, a small code, a value that is 1 in
        // every row, a value that is -1 in every row, a number that rises strictly from row to
        // row, three int arrays and a dotted name. The first array has zero, one or two entries.
        // The second has one entry, or two equal entries when the first has two. The third is
        // always empty.
        _dataArray.Add(new SpecialEffectItem(808, 2, 1, -1, 1968, new int[0], new int[1] { 1969 }, new int[0], "CombatSkill.Jieqingmen.Neigong.JieQingSiXiangTu"));
        _dataArray.Add(new SpecialEffectItem(809, 2, 1, -1, 1970, new int[0], new int[1] { 1971 }, new int[0], "CombatSkill.Jieqingmen.Neigong.TianYuanYangQiFa"));
        // 810 uses 1 as its second argument where its neighbours use 2. Both values occur within
        // each of the Jieqingmen, Fulongtan and Xuehoujiao groups, so the group does not fix that
        // code.
        _dataArray.Add(new SpecialEffectItem(810, 1, 1, -1, 1972, new int[0], new int[1] { 1973 }, new int[0], "CombatSkill.Jieqingmen.Neigong.DongBiShiErJuanShu"));
        _dataArray.Add(new SpecialEffectItem(811, 2, 1, -1, 1974, new int[0], new int[1] { 1975 }, new int[0], "CombatSkill.Jieqingmen.Neigong.BuTianGe"));
        _dataArray.Add(new SpecialEffectItem(812, 2, 1, -1, 1976, new int[0], new int[1] { 1977 }, new int[0], "CombatSkill.Jieqingmen.Neigong.XuanMingZhenJing"));
        _dataArray.Add(new SpecialEffectItem(813, 2, 1, -1, 1978, new int[0], new int[1] { 1979 }, new int[0], "CombatSkill.Jieqingmen.Neigong.YiSiYiCan"));
        _dataArray.Add(new SpecialEffectItem(814, 1, 1, -1, 1980, new int[0], new int[1] { 1981 }, new int[0], "CombatSkill.Jieqingmen.Neigong.HunTianXingTu"));
        // The group segment of the name switches here from Jieqingmen to Fulongtan. Ids and the
        // rising fifth value continue across the switch without a gap: 814 used 1980 and 1981, and
        // 815 starts at 1982.
        _dataArray.Add(new SpecialEffectItem(815, 2, 1, -1, 1982, new int[0], new int[1] { 1983 }, new int[0], "CombatSkill.Fulongtan.Neigong.BianTiHuoQiFa"));
        _dataArray.Add(new SpecialEffectItem(816, 2, 1, -1, 1984, new int[0], new int[1] { 1985 }, new int[0], "CombatSkill.Fulongtan.Neigong.FuLongTunHuoGong"));
        _dataArray.Add(new SpecialEffectItem(817, 1, 1, -1, 1986, new int[0], new int[1] { 1987 }, new int[0], "CombatSkill.Fulongtan.Neigong.LiHuoZhenQi"));
        _dataArray.Add(new SpecialEffectItem(818, 1, 1, -1, 1988, new int[0], new int[1] { 1989 }, new int[0], "CombatSkill.Fulongtan.Neigong.XiaoYuYangShenGong"));
        _dataArray.Add(new SpecialEffectItem(819, 2, 1, -1, 1990, new int[0], new int[1] { 1991 }, new int[0], "CombatSkill.Fulongtan.Neigong.KuangLongTunXiangGong"));
        _dataArray.Add(new SpecialEffectItem(820, 2, 1, -1, 1992, new int[0], new int[1] { 1993 }, new int[0], "CombatSkill.Fulongtan.Neigong.JiuLongGuiYiGong"));
        // 821 is the first row in the method with a non-empty first array. Its value 354 lies far
        // below the rising run and appears again in row 867, so a value in that array can be
        // shared by several rows.
        _dataArray.Add(new SpecialEffectItem(821, 1, 1, -1, 1994, new int[1] { 354 }, new int[1] { 1995 }, new int[0], "CombatSkill.Fulongtan.Neigong.RuMoGong"));
        _dataArray.Add(new SpecialEffectItem(822, 2, 1, -1, 1996, new int[0], new int[1] { 1997 }, new int[0], "CombatSkill.Fulongtan.Neigong.DaYuYangShenGong"));
        // The run continues without a break: 821 takes 1994 and 1995, 822 takes 1996 and 1997, and
        // this row starts at 1998. The shared 354 in row 821 does not consume a number from the
        // run.
        _dataArray.Add(new SpecialEffectItem(823, 2, 1, -1, 1998, new int[0], new int[1] { 1999 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.HouMuGong"));
        _dataArray.Add(new SpecialEffectItem(824, 2, 1, -1, 2000, new int[0], new int[1] { 2001 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.HeiShiSiJue"));
        _dataArray.Add(new SpecialEffectItem(825, 1, 1, -1, 2002, new int[0], new int[1] { 2003 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.XieGuiGong"));
        _dataArray.Add(new SpecialEffectItem(826, 2, 1, -1, 2004, new int[0], new int[1] { 2005 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.SanDuWuMingZhou"));
        _dataArray.Add(new SpecialEffectItem(827, 2, 1, -1, 2006, new int[0], new int[1] { 2007 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.TaiYinLianXing"));
        _dataArray.Add(new SpecialEffectItem(828, 2, 1, -1, 2008, new int[0], new int[1] { 2009 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.WuYinDaFa"));
        _dataArray.Add(new SpecialEffectItem(829, 2, 1, -1, 2010, new int[0], new int[1] { 2011 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.TongZiXueLianFa"));
        _dataArray.Add(new SpecialEffectItem(830, 1, 1, -1, 2012, new int[0], new int[1] { 2013 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.XueHouXieJing"));
        // 831 takes three consecutive numbers: 2014 as the fifth argument, 2015 in the first array
        // and 2016 in the second. That is why the next row's fifth value is 2017 rather than 2016.
        _dataArray.Add(new SpecialEffectItem(831, 1, 1, -1, 2014, new int[1] { 2015 }, new int[1] { 2016 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.XueTongDaFa"));
        _dataArray.Add(new SpecialEffectItem(832, 1, 1, -1, 2017, new int[0], new int[1] { 227 }, new int[0], "CombatSkill.NoSect.Neigong.PeiRanJue"));
        // From here to the end, the name's third segment is DefenseAndAssist and the second
        // argument is only ever 0 or 1. The value 772 in the first array recurs in rows 842 and
        // 903.
        _dataArray.Add(new SpecialEffectItem(833, 1, 1, -1, 2018, new int[1] { 772 }, new int[1] { 2019 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.WoHuGong"));
        // 834 is the first row whose second argument is 0. Its first-array value 950 lies outside
        // the rising run, so only 2020 and 2021 are consumed.
        _dataArray.Add(new SpecialEffectItem(834, 0, 1, -1, 2020, new int[1] { 950 }, new int[1] { 2021 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.ZhanYiShiBaDie"));
        _dataArray.Add(new SpecialEffectItem(835, 0, 1, -1, 2022, new int[1] { 2023 }, new int[1] { 2024 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.QianJinZhui"));
        _dataArray.Add(new SpecialEffectItem(836, 1, 1, -1, 2025, new int[1] { 497 }, new int[1] { 2026 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.BianTiTongRenFa"));
        // This is the first row whose first array has two entries, 239 and 1396. Its second array
        // matches that length but repeats a single value, 2028 twice. Rows 850, 858, 860, 871,
        // 874, 887, 897 and 906 have the same shape.
        _dataArray.Add(new SpecialEffectItem(837, 0, 1, -1, 2027, new int[2] { 239, 1396 }, new int[2] { 2028, 2028 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.JinZhongZhao"));
        _dataArray.Add(new SpecialEffectItem(838, 1, 1, -1, 2029, new int[0], new int[1] { 2030 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.XiaoLuoHanGunZhen"));
        _dataArray.Add(new SpecialEffectItem(839, 1, 1, -1, 2031, new int[1] { 2032 }, new int[1] { 2033 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.FoMenShiZiHou"));
        _dataArray.Add(new SpecialEffectItem(840, 0, 1, -1, 2034, new int[1] { 2035 }, new int[1] { 2036 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.HunYuanYiQiGong"));
        _dataArray.Add(new SpecialEffectItem(841, 0, 1, -1, 2037, new int[1] { 2038 }, new int[1] { 2039 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.JinGangHuTiShenGong"));
        // 842 reuses 772 from row 833. Only 2040 and 2041 come from the run, so row 843 continues
        // at 2042.
        _dataArray.Add(new SpecialEffectItem(842, 1, 1, -1, 2040, new int[1] { 772 }, new int[1] { 2041 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.EMeiHuBuGong"));
        _dataArray.Add(new SpecialEffectItem(843, 1, 1, -1, 2042, new int[1] { 2043 }, new int[1] { 2044 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.XinWuDingYi"));
        _dataArray.Add(new SpecialEffectItem(844, 1, 1, -1, 2045, new int[0], new int[1] { 2046 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.WuHuaBaMen"));
        _dataArray.Add(new SpecialEffectItem(845, 0, 1, -1, 2047, new int[1] { 2048 }, new int[1] { 2049 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.JinWuGu"));
        _dataArray.Add(new SpecialEffectItem(846, 1, 1, -1, 2050, new int[1] { 2051 }, new int[1] { 2052 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.QingJingGuiYi"));
        _dataArray.Add(new SpecialEffectItem(847, 1, 1, -1, 2053, new int[0], new int[1] { 2054 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.SiXiangLianHuaZhen"));
        _dataArray.Add(new SpecialEffectItem(848, 0, 1, -1, 2055, new int[1] { 2056 }, new int[1] { 2057 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.YangXianGongJinShenFa"));
        _dataArray.Add(new SpecialEffectItem(849, 1, 1, -1, 2058, new int[1] { 2059 }, new int[1] { 2060 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.QiXingHengLian"));
        // Both 258 and 276 sit beside 2062 in the paired second array. Only 2061 and 2062 are
        // consumed, and row 851 starts at 2063.
        _dataArray.Add(new SpecialEffectItem(850, 0, 1, -1, 2061, new int[2] { 258, 276 }, new int[2] { 2062, 2062 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.ShengDengQiWuJue"));
        // The group segment switches to Baihuagu. In 851 both array values are new numbers: 2063
        // is the fifth argument, and 2064 and 2065 follow in the first and second arrays.
        _dataArray.Add(new SpecialEffectItem(851, 1, 1, -1, 2063, new int[1] { 2064 }, new int[1] { 2065 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.SanShiLiuShouYiZhenFa"));
        _dataArray.Add(new SpecialEffectItem(852, 1, 1, -1, 2066, new int[1] { 2067 }, new int[1] { 2068 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.JingYiBiXie"));
        _dataArray.Add(new SpecialEffectItem(853, 1, 1, -1, 2069, new int[1] { 869 }, new int[1] { 2070 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.BaiCaoQueZhuoZhi"));
        _dataArray.Add(new SpecialEffectItem(854, 1, 1, -1, 2071, new int[1] { 1026 }, new int[1] { 2072 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.LuanZhenCuoXue"));
        _dataArray.Add(new SpecialEffectItem(855, 0, 1, -1, 2073, new int[1] { 2074 }, new int[1] { 2075 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.YinYangMaiNiZhuan"));
        _dataArray.Add(new SpecialEffectItem(856, 0, 1, -1, 2076, new int[1] { 2077 }, new int[1] { 2078 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.ShiErJingDaNuoYi"));
        _dataArray.Add(new SpecialEffectItem(857, 1, 1, -1, 2079, new int[1] { 869 }, new int[1] { 2080 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.ShengSiBaMen"));
        // 858 lists the adjacent values 299 and 300 in its first array, each matched by the same
        // 2082 in the second array.
        _dataArray.Add(new SpecialEffectItem(858, 0, 1, -1, 2081, new int[2] { 299, 300 }, new int[2] { 2082, 2082 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.XueHaiNingBingShu"));
        _dataArray.Add(new SpecialEffectItem(859, 0, 1, -1, 2083, new int[1] { 303 }, new int[1] { 2084 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.WanBiBuPoFa"));
        // 860 mixes a new number from the run, 2086, with the older value 229. The order of
        // entries within the first array varies: 229 comes second here but first in rows 887 and
        // 897.
        _dataArray.Add(new SpecialEffectItem(860, 0, 1, -1, 2085, new int[2] { 2086, 229 }, new int[2] { 2087, 2087 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.WuDangTieBuShan"));
        _dataArray.Add(new SpecialEffectItem(861, 1, 1, -1, 2088, new int[0], new int[1] { 2089 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.SanCaiJianZhen"));
        _dataArray.Add(new SpecialEffectItem(862, 0, 1, -1, 2090, new int[1] { 2091 }, new int[1] { 2092 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.YunChuangJiuLian"));
        _dataArray.Add(new SpecialEffectItem(863, 1, 1, -1, 2093, new int[1] { 2094 }, new int[1] { 2095 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.YinYangZhouTianFa"));
        _dataArray.Add(new SpecialEffectItem(864, 0, 1, -1, 2096, new int[1] { 359 }, new int[1] { 2097 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.WuQiChaoYuanGong"));
        _dataArray.Add(new SpecialEffectItem(865, 1, 1, -1, 2098, new int[0], new int[1] { 2099 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.ZhenWuDangMoZhen"));
        // 866 reuses 2051, which row 846 introduced as a new number. A value first created by one
        // row can therefore be referenced from a later row.
        _dataArray.Add(new SpecialEffectItem(866, 0, 1, -1, 2100, new int[1] { 2051 }, new int[1] { 2101 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.WuJiJin"));
        _dataArray.Add(new SpecialEffectItem(867, 1, 1, -1, 2102, new int[1] { 354 }, new int[1] { 2103 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.SanHuaJuDing"));
        // The group segment switches to Yuanshanpai. The first-array value 245 recurs in row 876
        // of the Shixiangmen group.
        _dataArray.Add(new SpecialEffectItem(868, 0, 1, -1, 2104, new int[1] { 245 }, new int[1] { 2105 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.JiuGunShiBaDie"));
        _dataArray.Add(new SpecialEffectItem(869, 1, 1, -1, 2106, new int[1] { 329 }, new int[1] { 2107 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.YiDaoYiJian"));
        _dataArray.Add(new SpecialEffectItem(870, 1, 1, -1, 2108, new int[0], new int[1] { 2109 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.YuanShanQiShaZhen"));
        _dataArray.Add(new SpecialEffectItem(871, 0, 1, -1, 2110, new int[2] { 1762, 335 }, new int[2] { 2111, 2111 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.JinDaoHuanZhangGong"));
        _dataArray.Add(new SpecialEffectItem(872, 1, 1, -1, 2112, new int[1] { 453 }, new int[1] { 2113 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.ShiJiaZhiXiang"));
        _dataArray.Add(new SpecialEffectItem(873, 1, 1, -1, 2114, new int[0], new int[1] { 2115 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.TaiBuXuanDian"));
        // 874 pairs 359 with the new number 2117, both matched by 2118. The value 359 also appears
        // in rows 864, 880, 901 and 907, which makes it the most repeated first-array value in the
        // method.
        _dataArray.Add(new SpecialEffectItem(874, 0, 1, -1, 2116, new int[2] { 359, 2117 }, new int[2] { 2118, 2118 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.TaiChuGuiCangJue"));
        // The group segment switches to Shixiangmen. The value 303 is the same one used by row 859
        // in the Baihuagu group.
        _dataArray.Add(new SpecialEffectItem(875, 0, 1, -1, 2119, new int[1] { 303 }, new int[1] { 2120 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.ShiXiangTieTouGong"));
        _dataArray.Add(new SpecialEffectItem(876, 1, 1, -1, 2121, new int[1] { 245 }, new int[1] { 2122 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.BingWenZhuoSu"));
        _dataArray.Add(new SpecialEffectItem(877, 0, 1, -1, 2123, new int[1] { 2124 }, new int[1] { 2125 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.SunGangYiRou"));
        _dataArray.Add(new SpecialEffectItem(878, 1, 1, -1, 2126, new int[1] { 203 }, new int[1] { 2127 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.BaWangJuDing"));
        // 879 reuses 2032, the number row 839 introduced in its own first array.
        _dataArray.Add(new SpecialEffectItem(879, 1, 1, -1, 2128, new int[1] { 2032 }, new int[1] { 2129 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.ShiXiaoGong"));
        _dataArray.Add(new SpecialEffectItem(880, 0, 1, -1, 2130, new int[1] { 359 }, new int[1] { 2131 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.BaWangJieJiaGong"));
        // The group segment switches to Ranshanpai. In 881 the first array carries the new number
        // 2133 and the second carries 2134.
        _dataArray.Add(new SpecialEffectItem(881, 0, 1, -1, 2132, new int[1] { 2133 }, new int[1] { 2134 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.WuGuiBanYunFa"));
        _dataArray.Add(new SpecialEffectItem(882, 1, 1, -1, 2135, new int[0], new int[1] { 2136 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.ChangMuFeiErGong"));
        _dataArray.Add(new SpecialEffectItem(883, 1, 1, -1, 2137, new int[1] { 2138 }, new int[1] { 2139 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.YinYangYanShu"));
        _dataArray.Add(new SpecialEffectItem(884, 0, 1, -1, 2140, new int[1] { 2141 }, new int[1] { 2142 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.SheHunDaFa"));
        _dataArray.Add(new SpecialEffectItem(885, 1, 1, -1, 2143, new int[0], new int[1] { 2144 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.LiuDingLiuJiaZhen"));
        _dataArray.Add(new SpecialEffectItem(886, 0, 1, -1, 2145, new int[1] { 203 }, new int[1] { 2146 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.TianGangZhou"));
        _dataArray.Add(new SpecialEffectItem(887, 0, 1, -1, 2147, new int[2] { 229, 2148 }, new int[2] { 2149, 2149 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.XiangNiBiZhuanGong"));
        _dataArray.Add(new SpecialEffectItem(888, 0, 1, -1, 2150, new int[1] { 285 }, new int[1] { 2151 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.WanHuaGeGui"));
        // The group segment switches to Xuannvpai. Rows with an empty first array, like this one,
        // consume exactly two numbers from the run: here 2152 and 2153.
        _dataArray.Add(new SpecialEffectItem(889, 1, 1, -1, 2152, new int[0], new int[1] { 2153 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.BingQingYuJie"));
        _dataArray.Add(new SpecialEffectItem(890, 0, 1, -1, 2154, new int[1] { 2155 }, new int[1] { 2156 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.JingWeiTianHaiShi"));
        _dataArray.Add(new SpecialEffectItem(891, 1, 1, -1, 2157, new int[0], new int[1] { 2158 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.MoYuGong"));
        _dataArray.Add(new SpecialEffectItem(892, 1, 1, -1, 2159, new int[0], new int[1] { 2160 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.TianNvSanHuaZhen"));
        _dataArray.Add(new SpecialEffectItem(893, 1, 1, -1, 2161, new int[0], new int[1] { 2162 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.XiaShuXianYiFa"));
        _dataArray.Add(new SpecialEffectItem(894, 0, 1, -1, 2163, new int[1] { 393 }, new int[1] { 2164 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.JingHuaShuiYue"));
        _dataArray.Add(new SpecialEffectItem(895, 0, 1, -1, 2165, new int[1] { 285 }, new int[1] { 2166 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.NvWaBuTianShi"));
        // The group segment switches to Zhujianshanzhuang.
        _dataArray.Add(new SpecialEffectItem(896, 1, 1, -1, 2167, new int[0], new int[1] { 2168 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.QiShouBaJiaoGong"));
        _dataArray.Add(new SpecialEffectItem(897, 0, 1, -1, 2169, new int[2] { 229, 2170 }, new int[2] { 2171, 2171 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.MuJiaHuShenFa"));
        _dataArray.Add(new SpecialEffectItem(898, 1, 1, -1, 2172, new int[0], new int[1] { 2173 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.PiJiaZhenGangShiSiJue"));
        _dataArray.Add(new SpecialEffectItem(899, 1, 1, -1, 2174, new int[0], new int[1] { 2175 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.ShenJiZhen"));
        _dataArray.Add(new SpecialEffectItem(900, 0, 1, -1, 2176, new int[1] { 497 }, new int[1] { 2177 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.TianBingPiJiaShu"));
        _dataArray.Add(new SpecialEffectItem(901, 0, 1, -1, 2178, new int[1] { 359 }, new int[1] { 2179 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.LingLongJiuQiao"));
        _dataArray.Add(new SpecialEffectItem(902, 1, 1, -1, 2180, new int[1] { 2181 }, new int[1] { 2182 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.TianZhuXuanTieCe"));
        // The group segment switches to Kongsangpai. The first-array value 772 is used here for
        // the third time, after rows 833 and 842.
        _dataArray.Add(new SpecialEffectItem(903, 1, 1, -1, 2183, new int[1] { 772 }, new int[1] { 2184 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.SiZhiQingGao"));
        _dataArray.Add(new SpecialEffectItem(904, 1, 1, -1, 2185, new int[0], new int[1] { 2186 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.SanBuJiuHouFa"));
        _dataArray.Add(new SpecialEffectItem(905, 1, 1, -1, 2187, new int[1] { 2188 }, new int[1] { 2189 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.TouGuQiePouFa"));
        // 906 consumes four consecutive numbers, 2190 through 2193: the fifth argument, two
        // first-array values and the repeated second-array value. Row 907 therefore starts at
        // 2194.
        _dataArray.Add(new SpecialEffectItem(906, 0, 1, -1, 2190, new int[2] { 2191, 2192 }, new int[2] { 2193, 2193 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.WuHuangBiDuShu"));
        _dataArray.Add(new SpecialEffectItem(907, 1, 1, -1, 2194, new int[1] { 359 }, new int[1] { 2195 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.ZiWuAnXiXiang"));
        // This last row takes 2196, 2197 and 2198, the highest numbers in the method. Like every
        // row above, it keeps 1 and -1 as its third and fourth arguments and an empty third array.
        _dataArray.Add(new SpecialEffectItem(908, 1, 1, -1, 2196, new int[1] { 2197 }, new int[1] { 2198 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.QuXueFa"));
    }
}
