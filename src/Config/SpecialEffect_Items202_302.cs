/*
 * Fills the SpecialEffect table with 101 SpecialEffectItem rows, ids 202 through 302, by appending
 * literal constructor calls to _dataArray in ascending id order. The rows need no input and are
 * read from no other source. Every row uses the same argument layout: an id, a 0/1 flag, the
 * constants 1 and -1, a number that rises from row to row, two int arrays, an empty int array, and
 * a dotted path string. The id and path rows for 202–226 are DefenseAndAssist entries and those
 * for 227–302 are Agile entries.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Appends one entry per line and returns nothing. Nothing here checks for duplicate ids or
        /// clears the list, so calling it twice would add every row 202–302 a second time. The rows
        /// follow each other without gaps, so anything that expects the list to grow in id order
        /// depends on each new row being inserted in id order with no number skipped. Only literal
        /// values are used, so the method cannot fail on input; the only failure it could raise
        /// would come from the constructor or from Add.
        /// </summary>
        private void CreateItems2()
        {
			// In every row of this block the third argument is 1, the fourth is -1 and the eighth
			// is an empty array; only the id, the flag, the fifth number, the two middle arrays
			// and the path vary. The 303 in the sixth array here is only a value inside that array
			// and is not one of the ids this method creates.
			_dataArray.Add(new SpecialEffectItem(202, 1, 1, -1, 485, new int[]{303}, new int[]{486}, new int[0], "CombatSkill.Wuxianjiao.DefenseAndAssist.TianSheHuanGuGong"));
			// The fifth argument and the new values in the two middle arrays share one rising run
			// of numbers. For example, 487 is taken here, 488 goes into the sixth array and 489
			// into the seventh, and the next row starts at 490. A new row inserted between
			// existing rows would need numbers that do not collide with this sequence.
			_dataArray.Add(new SpecialEffectItem(203, 1, 1, -1, 487, new int[]{488}, new int[]{489}, new int[0], "CombatSkill.Jieqingmen.DefenseAndAssist.TianGuanTong"));
			// The second argument is 0 or 1 in every row. The DefenseAndAssist rows, 202–226, mix
			// both values. Every Agile row, from 227 to the end, uses 0, as in this row.
			_dataArray.Add(new SpecialEffectItem(204, 0, 1, -1, 490, new int[]{491}, new int[]{492}, new int[0], "CombatSkill.Jieqingmen.DefenseAndAssist.HeBoQuQi"));
			_dataArray.Add(new SpecialEffectItem(205, 0, 1, -1, 493, new int[]{494}, new int[]{495}, new int[0], "CombatSkill.Jieqingmen.DefenseAndAssist.LiuZhuanTianHuang"));
			_dataArray.Add(new SpecialEffectItem(206, 0, 1, -1, 496, new int[]{497}, new int[]{498}, new int[0], "CombatSkill.Jieqingmen.DefenseAndAssist.HanBingBaMai"));
			// When the sixth array is empty, the seventh array still holds exactly one value: here
			// 500, the number right after the fifth argument 499. The same shape appears in rows
			// 208, 213, 215, 216, 224 and 237.
			_dataArray.Add(new SpecialEffectItem(207, 1, 1, -1, 499, new int[0], new int[]{500}, new int[0], "CombatSkill.Jieqingmen.DefenseAndAssist.NanDouLiuXingZhen"));
			_dataArray.Add(new SpecialEffectItem(208, 1, 1, -1, 501, new int[0], new int[]{502}, new int[0], "CombatSkill.Jieqingmen.DefenseAndAssist.JiuYaoXingJunYan"));
			// When the sixth array has several values, the seventh array has the same length and
			// repeats one number: here two entries {229, 504} pair with {505, 505}. Keep the two
			// lengths equal when editing such a row. The value 229 already appears elsewhere, so
			// only 504 comes from this row's run 503–505.
			_dataArray.Add(new SpecialEffectItem(209, 0, 1, -1, 503, new int[]{229, 504}, new int[]{505, 505}, new int[0], "CombatSkill.Jieqingmen.DefenseAndAssist.QiYuanJieEDaFa"));
			// The sixth arrays reuse numbers across rows. 229 appears here and in row 209, and 61
			// appears in rows 211, 214, 218 and 225. A value that repeats is therefore not tied to
			// a single row, and changing it in one line leaves the other lines unchanged.
			_dataArray.Add(new SpecialEffectItem(210, 1, 1, -1, 506, new int[]{229}, new int[]{507}, new int[0], "CombatSkill.Fulongtan.DefenseAndAssist.NuXiangGong"));
			_dataArray.Add(new SpecialEffectItem(211, 0, 1, -1, 508, new int[]{61, 338}, new int[]{509, 509}, new int[0], "CombatSkill.Fulongtan.DefenseAndAssist.LongHuiShou"));
			_dataArray.Add(new SpecialEffectItem(212, 0, 1, -1, 510, new int[]{497, 453}, new int[]{511, 511}, new int[0], "CombatSkill.Fulongtan.DefenseAndAssist.ShenHuoZhaoGong"));
			_dataArray.Add(new SpecialEffectItem(213, 1, 1, -1, 512, new int[0], new int[]{513}, new int[0], "CombatSkill.Fulongtan.DefenseAndAssist.LongChuangZhen"));
			_dataArray.Add(new SpecialEffectItem(214, 0, 1, -1, 514, new int[]{61}, new int[]{515}, new int[0], "CombatSkill.Fulongtan.DefenseAndAssist.LeiGongZhuGu"));
			_dataArray.Add(new SpecialEffectItem(215, 1, 1, -1, 516, new int[0], new int[]{517}, new int[0], "CombatSkill.Fulongtan.DefenseAndAssist.TianMangDanXinShu"));
			_dataArray.Add(new SpecialEffectItem(216, 1, 1, -1, 518, new int[0], new int[]{519}, new int[0], "CombatSkill.Fulongtan.DefenseAndAssist.QianNianZui"));
			// In this row the sixth array's two values, 521 and 522, both come from the row's own
			// run, and the seventh repeats 523 twice. The next row starts at 524, so the four
			// numbers 520–523 belong to this row.
			_dataArray.Add(new SpecialEffectItem(217, 1, 1, -1, 520, new int[]{521, 522}, new int[]{523, 523}, new int[0], "CombatSkill.Fulongtan.DefenseAndAssist.ZheTianBiRiGong"));
			_dataArray.Add(new SpecialEffectItem(218, 0, 1, -1, 524, new int[]{61, 525}, new int[]{526, 526}, new int[0], "CombatSkill.Xuehoujiao.DefenseAndAssist.LanNiJueJi"));
			_dataArray.Add(new SpecialEffectItem(219, 1, 1, -1, 527, new int[]{419}, new int[]{528}, new int[0], "CombatSkill.Xuehoujiao.DefenseAndAssist.LuanQiSha"));
			_dataArray.Add(new SpecialEffectItem(220, 0, 1, -1, 529, new int[]{384}, new int[]{530}, new int[0], "CombatSkill.Xuehoujiao.DefenseAndAssist.GuiYeKu"));
			_dataArray.Add(new SpecialEffectItem(221, 1, 1, -1, 531, new int[]{532}, new int[]{533}, new int[0], "CombatSkill.Xuehoujiao.DefenseAndAssist.XueShiGong"));
			_dataArray.Add(new SpecialEffectItem(222, 0, 1, -1, 534, new int[]{535, 536}, new int[]{537, 537}, new int[0], "CombatSkill.Xuehoujiao.DefenseAndAssist.YiHunDaFa"));
			_dataArray.Add(new SpecialEffectItem(223, 1, 1, -1, 538, new int[]{539}, new int[]{540}, new int[0], "CombatSkill.Xuehoujiao.DefenseAndAssist.XinWoLiangMieZhou"));
			_dataArray.Add(new SpecialEffectItem(224, 1, 1, -1, 541, new int[0], new int[]{542}, new int[0], "CombatSkill.Xuehoujiao.DefenseAndAssist.ShiErXueTongDaZhen"));
			// This is the only row with three entries in the sixth array. The seventh array
			// matches it with 545 three times, and the run 543–545 supplies 543, 544 and 545,
			// while 61 and 456 are reused values.
			_dataArray.Add(new SpecialEffectItem(225, 0, 1, -1, 543, new int[]{61, 456, 544}, new int[]{545, 545, 545}, new int[0], "CombatSkill.Xuehoujiao.DefenseAndAssist.TianMoTong"));
			_dataArray.Add(new SpecialEffectItem(226, 1, 1, -1, 546, new int[]{467}, new int[]{547}, new int[0], "CombatSkill.Xuehoujiao.DefenseAndAssist.XueTongBuSiShen"));
			// The Agile block begins here at id 227. From this point each path's third segment is
			// Agile instead of DefenseAndAssist, and the second argument stays 0 through the last
			// row.
			_dataArray.Add(new SpecialEffectItem(227, 0, 1, -1, 548, new int[]{549}, new int[]{550}, new int[0], "CombatSkill.Shaolinpai.Agile.ChuanZongGong"));
			_dataArray.Add(new SpecialEffectItem(228, 0, 1, -1, 551, new int[]{552}, new int[]{553}, new int[0], "CombatSkill.Shaolinpai.Agile.BiHuYouQiangGong"));
			_dataArray.Add(new SpecialEffectItem(229, 0, 1, -1, 554, new int[]{555}, new int[]{556}, new int[0], "CombatSkill.Shaolinpai.Agile.QingShenShu"));
			_dataArray.Add(new SpecialEffectItem(230, 0, 1, -1, 557, new int[]{326}, new int[]{558}, new int[0], "CombatSkill.Shaolinpai.Agile.DaFanTengShu"));
			_dataArray.Add(new SpecialEffectItem(231, 0, 1, -1, 559, new int[]{560}, new int[]{561}, new int[0], "CombatSkill.Shaolinpai.Agile.JiuTuLiuZuoXiang"));
			_dataArray.Add(new SpecialEffectItem(232, 0, 1, -1, 562, new int[]{563}, new int[]{564}, new int[0], "CombatSkill.Shaolinpai.Agile.YiWeiDuJiang"));
			_dataArray.Add(new SpecialEffectItem(233, 0, 1, -1, 565, new int[]{566}, new int[]{567}, new int[0], "CombatSkill.Emeipai.Agile.TanTuiSuoDi"));
			_dataArray.Add(new SpecialEffectItem(234, 0, 1, -1, 568, new int[]{569}, new int[]{570}, new int[0], "CombatSkill.Emeipai.Agile.BaiYuanFeiZongShu"));
			_dataArray.Add(new SpecialEffectItem(235, 0, 1, -1, 571, new int[]{326}, new int[]{572}, new int[0], "CombatSkill.Emeipai.Agile.XingWuDingZong"));
			_dataArray.Add(new SpecialEffectItem(236, 0, 1, -1, 573, new int[]{574}, new int[]{575}, new int[0], "CombatSkill.Emeipai.Agile.YuNvNuoLian"));
			// This Agile row has an empty sixth array. As in the DefenseAndAssist rows, the
			// seventh array still gets one value, 577, directly after the fifth argument 576.
			_dataArray.Add(new SpecialEffectItem(237, 0, 1, -1, 576, new int[0], new int[]{577}, new int[0], "CombatSkill.Emeipai.Agile.XingNvZhiLingSuo"));
			_dataArray.Add(new SpecialEffectItem(238, 0, 1, -1, 578, new int[]{579}, new int[]{580}, new int[0], "CombatSkill.Emeipai.Agile.QianTanYinYueBu"));
			_dataArray.Add(new SpecialEffectItem(239, 0, 1, -1, 581, new int[]{579}, new int[]{582}, new int[0], "CombatSkill.Emeipai.Agile.JinDingFeiXian"));
			_dataArray.Add(new SpecialEffectItem(240, 0, 1, -1, 583, new int[]{584}, new int[]{585}, new int[0], "CombatSkill.Baihuagu.Agile.TiZhenFa"));
			_dataArray.Add(new SpecialEffectItem(241, 0, 1, -1, 586, new int[]{326}, new int[]{587}, new int[0], "CombatSkill.Baihuagu.Agile.QianNiuHuanShenBu"));
			// The value 326 is the sixth-array entry most often reused in the Agile rows,
			// appearing in this row and many others across different second path segments. Rows
			// that share it differ only in id, fifth number, seventh value and path.
			_dataArray.Add(new SpecialEffectItem(242, 0, 1, -1, 588, new int[]{326}, new int[]{589}, new int[0], "CombatSkill.Baihuagu.Agile.FeiZhenChuanSuoShu"));
			_dataArray.Add(new SpecialEffectItem(243, 0, 1, -1, 590, new int[]{591}, new int[]{592}, new int[0], "CombatSkill.Baihuagu.Agile.YuZhenXing"));
			_dataArray.Add(new SpecialEffectItem(244, 0, 1, -1, 593, new int[]{594}, new int[]{595}, new int[0], "CombatSkill.Baihuagu.Agile.TaXueXunMei"));
			_dataArray.Add(new SpecialEffectItem(245, 0, 1, -1, 596, new int[]{285}, new int[]{597}, new int[0], "CombatSkill.Baihuagu.Agile.JinZhanXuanSi"));
			_dataArray.Add(new SpecialEffectItem(246, 0, 1, -1, 598, new int[]{285}, new int[]{599}, new int[0], "CombatSkill.Baihuagu.Agile.ZhiLanYuBu"));
			_dataArray.Add(new SpecialEffectItem(247, 0, 1, -1, 600, new int[]{601}, new int[]{602}, new int[0], "CombatSkill.Baihuagu.Agile.WanHuaTingYuShi"));
			_dataArray.Add(new SpecialEffectItem(248, 0, 1, -1, 603, new int[]{579}, new int[]{604}, new int[0], "CombatSkill.Wudangpai.Agile.WuBuMeiHuaZhuang"));
			_dataArray.Add(new SpecialEffectItem(249, 0, 1, -1, 605, new int[]{444}, new int[]{606}, new int[0], "CombatSkill.Wudangpai.Agile.BaGuaBu"));
			_dataArray.Add(new SpecialEffectItem(250, 0, 1, -1, 607, new int[]{326}, new int[]{608}, new int[0], "CombatSkill.Wudangpai.Agile.YunHuanBu"));
			_dataArray.Add(new SpecialEffectItem(251, 0, 1, -1, 609, new int[]{610}, new int[]{611}, new int[0], "CombatSkill.Wudangpai.Agile.TianGangBeiDouBu"));
			// The sixth array here pairs a fresh value 613 with the reused 329, which the next row
			// also uses alone. The seventh array repeats 614 twice to match the two entries.
			_dataArray.Add(new SpecialEffectItem(252, 0, 1, -1, 612, new int[]{613, 329}, new int[]{614, 614}, new int[0], "CombatSkill.Wudangpai.Agile.TaiYiJiuGongBu"));
			_dataArray.Add(new SpecialEffectItem(253, 0, 1, -1, 615, new int[]{329}, new int[]{616}, new int[0], "CombatSkill.Wudangpai.Agile.ShangTianTi"));
			_dataArray.Add(new SpecialEffectItem(254, 0, 1, -1, 617, new int[]{426}, new int[]{618}, new int[0], "CombatSkill.Wudangpai.Agile.LingYunFeiDu"));
			_dataArray.Add(new SpecialEffectItem(255, 0, 1, -1, 619, new int[]{620}, new int[]{621}, new int[0], "CombatSkill.Yuanshanpai.Agile.ShiZhuangGong"));
			_dataArray.Add(new SpecialEffectItem(256, 0, 1, -1, 622, new int[]{623}, new int[]{624}, new int[0], "CombatSkill.Yuanshanpai.Agile.MengHuXiaShanShi"));
			_dataArray.Add(new SpecialEffectItem(257, 0, 1, -1, 625, new int[]{326}, new int[]{626}, new int[0], "CombatSkill.Yuanshanpai.Agile.QianLiDuXing"));
			_dataArray.Add(new SpecialEffectItem(258, 0, 1, -1, 627, new int[]{563, 628}, new int[]{629, 629}, new int[0], "CombatSkill.Yuanshanpai.Agile.XuanJiaDing"));
			_dataArray.Add(new SpecialEffectItem(259, 0, 1, -1, 630, new int[]{631}, new int[]{632}, new int[0], "CombatSkill.Shixiangmen.Agile.ZhenShanBu"));
			_dataArray.Add(new SpecialEffectItem(260, 0, 1, -1, 633, new int[]{634}, new int[]{635}, new int[0], "CombatSkill.Shixiangmen.Agile.TieQiaoGong"));
			_dataArray.Add(new SpecialEffectItem(261, 0, 1, -1, 636, new int[]{569}, new int[]{637}, new int[0], "CombatSkill.Shixiangmen.Agile.HengJiangSuo"));
			_dataArray.Add(new SpecialEffectItem(262, 0, 1, -1, 638, new int[]{326}, new int[]{639}, new int[0], "CombatSkill.Shixiangmen.Agile.ShiZiFenXun"));
			_dataArray.Add(new SpecialEffectItem(263, 0, 1, -1, 640, new int[]{641}, new int[]{642}, new int[0], "CombatSkill.Ranshanpai.Agile.WuGuiBu"));
			_dataArray.Add(new SpecialEffectItem(264, 0, 1, -1, 643, new int[]{644}, new int[]{645}, new int[0], "CombatSkill.Ranshanpai.Agile.YuFengFu"));
			_dataArray.Add(new SpecialEffectItem(265, 0, 1, -1, 646, new int[]{326}, new int[]{647}, new int[0], "CombatSkill.Ranshanpai.Agile.DaMiLuoBu"));
			_dataArray.Add(new SpecialEffectItem(266, 0, 1, -1, 648, new int[]{649}, new int[]{650}, new int[0], "CombatSkill.Ranshanpai.Agile.XingYunQiWuFa"));
			_dataArray.Add(new SpecialEffectItem(267, 0, 1, -1, 651, new int[]{652}, new int[]{653}, new int[0], "CombatSkill.Ranshanpai.Agile.XianZongBu"));
			_dataArray.Add(new SpecialEffectItem(268, 0, 1, -1, 654, new int[]{563}, new int[]{655}, new int[0], "CombatSkill.Ranshanpai.Agile.WanLiShenXingZhou"));
			_dataArray.Add(new SpecialEffectItem(269, 0, 1, -1, 656, new int[]{657}, new int[]{658}, new int[0], "CombatSkill.Ranshanpai.Agile.LingLiuXu"));
			_dataArray.Add(new SpecialEffectItem(270, 0, 1, -1, 659, new int[]{326}, new int[]{660}, new int[0], "CombatSkill.Xuannvpai.Agile.MeiDianTou"));
			_dataArray.Add(new SpecialEffectItem(271, 0, 1, -1, 661, new int[]{662}, new int[]{663}, new int[0], "CombatSkill.Xuannvpai.Agile.ShangYuGe"));
			_dataArray.Add(new SpecialEffectItem(272, 0, 1, -1, 664, new int[]{384}, new int[]{665}, new int[0], "CombatSkill.Xuannvpai.Agile.BieLiBu"));
			_dataArray.Add(new SpecialEffectItem(273, 0, 1, -1, 666, new int[]{644}, new int[]{667}, new int[0], "CombatSkill.Xuannvpai.Agile.WangXiaBaBu"));
			// Rows sharing a second path segment sit together, so this row is part of the
			// contiguous Xuannvpai group, ids 270–278. Two second segments return later in the
			// block: Wuxianjiao is both the first row (202) and rows 295–301, and Jieqingmen is
			// both rows 203–209 and the final row 302.
			_dataArray.Add(new SpecialEffectItem(274, 0, 1, -1, 668, new int[]{610}, new int[]{669}, new int[0], "CombatSkill.Xuannvpai.Agile.ChangEBenYue"));
			_dataArray.Add(new SpecialEffectItem(275, 0, 1, -1, 670, new int[]{671}, new int[]{672}, new int[0], "CombatSkill.Xuannvpai.Agile.GuSheTaXue"));
			_dataArray.Add(new SpecialEffectItem(276, 0, 1, -1, 673, new int[]{674}, new int[]{675}, new int[0], "CombatSkill.Xuannvpai.Agile.QingNvLvBing"));
			_dataArray.Add(new SpecialEffectItem(277, 0, 1, -1, 676, new int[]{677}, new int[]{678}, new int[0], "CombatSkill.Xuannvpai.Agile.LuoShenLingBo"));
			_dataArray.Add(new SpecialEffectItem(278, 0, 1, -1, 679, new int[]{680}, new int[]{681}, new int[0], "CombatSkill.Xuannvpai.Agile.YuYiGong"));
			_dataArray.Add(new SpecialEffectItem(279, 0, 1, -1, 682, new int[]{683}, new int[]{684}, new int[0], "CombatSkill.Zhujianshanzhuang.Agile.MuLvGong"));
			_dataArray.Add(new SpecialEffectItem(280, 0, 1, -1, 685, new int[]{326}, new int[]{686}, new int[0], "CombatSkill.Zhujianshanzhuang.Agile.YuChePian"));
			_dataArray.Add(new SpecialEffectItem(281, 0, 1, -1, 687, new int[]{569}, new int[]{688}, new int[0], "CombatSkill.Zhujianshanzhuang.Agile.BaFangZhuShi"));
			_dataArray.Add(new SpecialEffectItem(282, 0, 1, -1, 689, new int[]{326}, new int[]{690}, new int[0], "CombatSkill.Zhujianshanzhuang.Agile.HuQiuShiJian"));
			_dataArray.Add(new SpecialEffectItem(283, 0, 1, -1, 691, new int[]{692}, new int[]{693}, new int[0], "CombatSkill.Zhujianshanzhuang.Agile.XingDouBiNu"));
			// This is one of the Agile rows with two sixth-array entries: the reused 563 and the
			// fresh 695. The seventh array repeats 696 to match the length.
			_dataArray.Add(new SpecialEffectItem(284, 0, 1, -1, 694, new int[]{563, 695}, new int[]{696, 696}, new int[0], "CombatSkill.Zhujianshanzhuang.Agile.ChengLongShu"));
			_dataArray.Add(new SpecialEffectItem(285, 0, 1, -1, 697, new int[]{698}, new int[]{699}, new int[0], "CombatSkill.Zhujianshanzhuang.Agile.TianKaiLiuYunShi"));
			_dataArray.Add(new SpecialEffectItem(286, 0, 1, -1, 700, new int[]{701}, new int[]{702}, new int[0], "CombatSkill.Kongsangpai.Agile.CaoShangFei"));
			_dataArray.Add(new SpecialEffectItem(287, 0, 1, -1, 703, new int[]{326}, new int[]{704}, new int[0], "CombatSkill.Kongsangpai.Agile.WeiYaXuanHu"));
			_dataArray.Add(new SpecialEffectItem(288, 0, 1, -1, 705, new int[]{706}, new int[]{707}, new int[0], "CombatSkill.Kongsangpai.Agile.ShaTangTaShui"));
			_dataArray.Add(new SpecialEffectItem(289, 0, 1, -1, 708, new int[]{709}, new int[]{710}, new int[0], "CombatSkill.Kongsangpai.Agile.ChaiShanYiXianTian"));
			_dataArray.Add(new SpecialEffectItem(290, 0, 1, -1, 711, new int[]{712}, new int[]{713}, new int[0], "CombatSkill.Kongsangpai.Agile.QingJiaoNaoHaiGong"));
			// Each path string has four dot-separated segments: CombatSkill, a group name,
			// DefenseAndAssist or Agile, and an entry name. The group order is not alphabetical,
			// so a new row is placed by its id, not by its path.
			_dataArray.Add(new SpecialEffectItem(291, 0, 1, -1, 714, new int[]{715}, new int[]{716}, new int[0], "CombatSkill.Jingangzong.Agile.XianShiJiao"));
			_dataArray.Add(new SpecialEffectItem(292, 0, 1, -1, 717, new int[]{584}, new int[]{718}, new int[0], "CombatSkill.Jingangzong.Agile.DaDingJiao"));
			_dataArray.Add(new SpecialEffectItem(293, 0, 1, -1, 719, new int[]{326}, new int[]{720}, new int[0], "CombatSkill.Jingangzong.Agile.JinGangZuoFa"));
			_dataArray.Add(new SpecialEffectItem(294, 0, 1, -1, 721, new int[]{563}, new int[]{722}, new int[0], "CombatSkill.Jingangzong.Agile.ShenZuTong"));
			_dataArray.Add(new SpecialEffectItem(295, 0, 1, -1, 723, new int[]{326}, new int[]{724}, new int[0], "CombatSkill.Wuxianjiao.Agile.SheXingGong"));
			_dataArray.Add(new SpecialEffectItem(296, 0, 1, -1, 725, new int[]{563}, new int[]{726}, new int[0], "CombatSkill.Wuxianjiao.Agile.ChuangNiTan"));
			_dataArray.Add(new SpecialEffectItem(297, 0, 1, -1, 727, new int[]{728}, new int[]{729}, new int[0], "CombatSkill.Wuxianjiao.Agile.HaMaZongTiaoGong"));
			_dataArray.Add(new SpecialEffectItem(298, 0, 1, -1, 730, new int[]{731}, new int[]{732}, new int[0], "CombatSkill.Wuxianjiao.Agile.FeiTouShu"));
			_dataArray.Add(new SpecialEffectItem(299, 0, 1, -1, 733, new int[]{734}, new int[]{735}, new int[0], "CombatSkill.Wuxianjiao.Agile.YuSuoDaoXuan"));
			_dataArray.Add(new SpecialEffectItem(300, 0, 1, -1, 736, new int[]{737}, new int[]{738}, new int[0], "CombatSkill.Wuxianjiao.Agile.DunDiBaiZuXian"));
			_dataArray.Add(new SpecialEffectItem(301, 0, 1, -1, 739, new int[]{740}, new int[]{741}, new int[0], "CombatSkill.Wuxianjiao.Agile.TianSheFan"));
			// This last row takes the run 742–744, and no row follows it here. Any later row would
			// continue with id 303 and a fifth number above 744 to keep both sequences rising.
			_dataArray.Add(new SpecialEffectItem(302, 0, 1, -1, 742, new int[]{743}, new int[]{744}, new int[0], "CombatSkill.Jieqingmen.Agile.BaiChiZhuang"));
        }
    }
}
