/*
 * Builds the first block of special-effect configuration rows: CreateItems0 constructs 101
 * SpecialEffectItem objects from literal arguments and appends them to the shared _dataArray list,
 * with ids rising from 0 to 100 in call order. The method reads no input and has no branches, so
 * the list ends up in exactly the order of the Add calls below. Each row ends with a dotted string
 * of the form CombatSkill.<group>.Neigong.<name>, and rows that share a group sit next to each
 * other. Several rows reuse numbers that earlier rows introduced, so those rows must be kept in
 * step with the rows above them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Config.Common;
namespace Config
{
	[Serializable]
	public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Appends rows in one straight run with no checks, so a duplicate id or a repeated path
		/// string would be added as it stands. The first argument goes up by one per call. The
		/// fifth argument and the numbers in the two middle arrays form a running sequence in which
		/// each new row takes the next unused numbers. Because every value is a literal, inserting
		/// or removing a row shifts nothing in later rows. It does leave a gap or a collision in
		/// that sequence, and that has to be fixed by hand.
		/// </summary>
		private void CreateItems0()
		{
			// Shows the shape most rows use: id 0, second argument 2, third 1, fourth -1, fifth 0,
			// an empty sixth array, a seventh array holding the single next number 1, and an empty
			// eighth array before the path. Every row in this method has the same third, fourth
			// and eighth arguments (1, -1 and an empty array).
			this._dataArray.Add(new SpecialEffectItem(0, 2, 1, -1, 0, new int[0], new int[]
			{
				1
			}, new int[0], "CombatSkill.Shaolinpai.Neigong.JingChanGong"));
			// Continues the running sequence. Row 0 used 0 and 1, so this row takes 2 for its
			// fifth argument and 3 for its array. While every row has only a one-element seventh
			// array, the fifth argument equals 2 × id and the array holds 2 × id + 1; for example,
			// row 6 below has 12 and 13.
			this._dataArray.Add(new SpecialEffectItem(1, 2, 1, -1, 2, new int[0], new int[]
			{
				3
			}, new int[0], "CombatSkill.Shaolinpai.Neigong.LuoHanGong"));
			this._dataArray.Add(new SpecialEffectItem(2, 1, 1, -1, 4, new int[0], new int[]
			{
				5
			}, new int[0], "CombatSkill.Shaolinpai.Neigong.XinYiQiHunYuanGong"));
			this._dataArray.Add(new SpecialEffectItem(3, 2, 1, -1, 6, new int[0], new int[]
			{
				7
			}, new int[0], "CombatSkill.Shaolinpai.Neigong.WuSeChanGong"));
			this._dataArray.Add(new SpecialEffectItem(4, 2, 1, -1, 8, new int[0], new int[]
			{
				9
			}, new int[0], "CombatSkill.Shaolinpai.Neigong.PuTiXinXiuFa"));
			this._dataArray.Add(new SpecialEffectItem(5, 2, 1, -1, 10, new int[0], new int[]
			{
				11
			}, new int[0], "CombatSkill.Shaolinpai.Neigong.ZaAHanJing"));
			this._dataArray.Add(new SpecialEffectItem(6, 1, 1, -1, 12, new int[0], new int[]
			{
				13
			}, new int[0], "CombatSkill.Shaolinpai.Neigong.ALuoHanShenGong"));
			// First row with a non-empty sixth array. It uses three new numbers instead of two (14
			// for the fifth argument, 15 in the sixth array, 16 in the seventh), which ends the 2
			// × id pattern: row 8 starts at 17 rather than 16. Wherever the sixth array is
			// non-empty in this method, it has the same length as the seventh array, so the two
			// line up position by position.
			this._dataArray.Add(new SpecialEffectItem(7, 1, 1, -1, 14, new int[]
			{
				15
			}, new int[]
			{
				16
			}, new int[0], "CombatSkill.Shaolinpai.Neigong.YiJinJing"));
			this._dataArray.Add(new SpecialEffectItem(8, 2, 1, -1, 17, new int[0], new int[]
			{
				18
			}, new int[0], "CombatSkill.Shaolinpai.Neigong.XiSuiJing"));
			this._dataArray.Add(new SpecialEffectItem(9, 2, 1, -1, 19, new int[0], new int[]
			{
				20
			}, new int[0], "CombatSkill.Emeipai.Neigong.DanTianKaiHeGong"));
			this._dataArray.Add(new SpecialEffectItem(10, 2, 1, -1, 21, new int[0], new int[]
			{
				22
			}, new int[0], "CombatSkill.Emeipai.Neigong.EMeiShiErZhuang"));
			this._dataArray.Add(new SpecialEffectItem(11, 1, 1, -1, 23, new int[0], new int[]
			{
				24
			}, new int[0], "CombatSkill.Emeipai.Neigong.XianTianYiYuanQiGong"));
			this._dataArray.Add(new SpecialEffectItem(12, 1, 1, -1, 25, new int[]
			{
				26
			}, new int[]
			{
				27
			}, new int[0], "CombatSkill.Emeipai.Neigong.LingWuGong"));
			this._dataArray.Add(new SpecialEffectItem(13, 2, 1, -1, 28, new int[0], new int[]
			{
				29
			}, new int[0], "CombatSkill.Emeipai.Neigong.LianHuaTaiXuanGong"));
			this._dataArray.Add(new SpecialEffectItem(14, 2, 1, -1, 30, new int[0], new int[]
			{
				31
			}, new int[0], "CombatSkill.Emeipai.Neigong.PuXianXinJing"));
			this._dataArray.Add(new SpecialEffectItem(15, 2, 1, -1, 32, new int[0], new int[]
			{
				33
			}, new int[0], "CombatSkill.Emeipai.Neigong.ZuoWangXuanGong"));
			this._dataArray.Add(new SpecialEffectItem(16, 2, 1, -1, 34, new int[0], new int[]
			{
				35
			}, new int[0], "CombatSkill.Emeipai.Neigong.DaBoNiePanFa"));
			this._dataArray.Add(new SpecialEffectItem(17, 2, 1, -1, 36, new int[0], new int[]
			{
				37
			}, new int[0], "CombatSkill.Baihuagu.Neigong.TongRenShuXueTuJing"));
			// The 39 in this row's sixth array appears again in row 62's sixth array, so changing
			// it here without changing row 62 makes the two rows differ.
			this._dataArray.Add(new SpecialEffectItem(18, 1, 1, -1, 38, new int[]
			{
				39
			}, new int[]
			{
				40
			}, new int[0], "CombatSkill.Baihuagu.Neigong.JiuZhenShiErYuan"));
			this._dataArray.Add(new SpecialEffectItem(19, 1, 1, -1, 41, new int[0], new int[]
			{
				42
			}, new int[0], "CombatSkill.Baihuagu.Neigong.JiaYiQuanPian"));
			// Row 62 reuses the 44 in this sixth array alongside 39 from row 18.
			this._dataArray.Add(new SpecialEffectItem(20, 1, 1, -1, 43, new int[]
			{
				44
			}, new int[]
			{
				45
			}, new int[0], "CombatSkill.Baihuagu.Neigong.NeiJingLingShuPian"));
			// Row 80 carries the same 47 in its own sixth array; editing one of these values
			// without the other makes them no longer match.
			this._dataArray.Add(new SpecialEffectItem(21, 1, 1, -1, 46, new int[]
			{
				47
			}, new int[]
			{
				48
			}, new int[0], "CombatSkill.Baihuagu.Neigong.JinZhenFaMaiGong"));
			this._dataArray.Add(new SpecialEffectItem(22, 2, 1, -1, 49, new int[0], new int[]
			{
				50
			}, new int[0], "CombatSkill.Wudangpai.Neigong.WuDangTaiHeGong"));
			this._dataArray.Add(new SpecialEffectItem(23, 2, 1, -1, 51, new int[0], new int[]
			{
				52
			}, new int[0], "CombatSkill.Wudangpai.Neigong.BaoYuanShouYi"));
			this._dataArray.Add(new SpecialEffectItem(24, 1, 1, -1, 53, new int[]
			{
				54
			}, new int[]
			{
				55
			}, new int[0], "CombatSkill.Wudangpai.Neigong.YiZiHunYuanZhuang"));
			this._dataArray.Add(new SpecialEffectItem(25, 2, 1, -1, 56, new int[0], new int[]
			{
				57
			}, new int[0], "CombatSkill.Wudangpai.Neigong.LuoTianZhenJueShiErZhuang"));
			this._dataArray.Add(new SpecialEffectItem(26, 2, 1, -1, 58, new int[0], new int[]
			{
				59
			}, new int[0], "CombatSkill.Wudangpai.Neigong.XiSuiJinJing"));
			this._dataArray.Add(new SpecialEffectItem(27, 1, 1, -1, 60, new int[]
			{
				61
			}, new int[]
			{
				62
			}, new int[0], "CombatSkill.Wudangpai.Neigong.WuDangHunYuanGong"));
			this._dataArray.Add(new SpecialEffectItem(28, 1, 1, -1, 63, new int[0], new int[]
			{
				64
			}, new int[0], "CombatSkill.Wudangpai.Neigong.TaiYiShenGong"));
			// Row 29 closes the Wudangpai rows. The next row moves to another group with no break
			// in ids or in the running sequence (its fifth argument 67 follows this row's 66).
			this._dataArray.Add(new SpecialEffectItem(29, 1, 1, -1, 65, new int[0], new int[]
			{
				66
			}, new int[0], "CombatSkill.Wudangpai.Neigong.ChunYangWuJiGong"));
			this._dataArray.Add(new SpecialEffectItem(30, 2, 1, -1, 67, new int[0], new int[]
			{
				68
			}, new int[0], "CombatSkill.Yuanshanpai.Neigong.TuZhuoNaQingFa"));
			this._dataArray.Add(new SpecialEffectItem(31, 2, 1, -1, 69, new int[0], new int[]
			{
				70
			}, new int[0], "CombatSkill.Yuanshanpai.Neigong.XiaoYuanShanJin"));
			this._dataArray.Add(new SpecialEffectItem(32, 1, 1, -1, 71, new int[0], new int[]
			{
				72
			}, new int[0], "CombatSkill.Yuanshanpai.Neigong.DaYuanShanJin"));
			this._dataArray.Add(new SpecialEffectItem(33, 2, 1, -1, 73, new int[0], new int[]
			{
				74
			}, new int[0], "CombatSkill.Yuanshanpai.Neigong.BuNianXinJue"));
			this._dataArray.Add(new SpecialEffectItem(34, 2, 1, -1, 75, new int[0], new int[]
			{
				76
			}, new int[0], "CombatSkill.Yuanshanpai.Neigong.HunYuanWuXiangGong"));
			this._dataArray.Add(new SpecialEffectItem(35, 2, 1, -1, 77, new int[0], new int[]
			{
				78
			}, new int[0], "CombatSkill.Shixiangmen.Neigong.FengKouGuQiFa"));
			this._dataArray.Add(new SpecialEffectItem(36, 1, 1, -1, 79, new int[]
			{
				80
			}, new int[]
			{
				81
			}, new int[0], "CombatSkill.Shixiangmen.Neigong.ShiSanTaiBaoHengLianGong"));
			this._dataArray.Add(new SpecialEffectItem(37, 1, 1, -1, 82, new int[0], new int[]
			{
				83
			}, new int[0], "CombatSkill.Shixiangmen.Neigong.TieDingJinShenGong"));
			this._dataArray.Add(new SpecialEffectItem(38, 2, 1, -1, 84, new int[0], new int[]
			{
				85
			}, new int[0], "CombatSkill.Shixiangmen.Neigong.GuangMingShiZiJin"));
			this._dataArray.Add(new SpecialEffectItem(39, 2, 1, -1, 86, new int[0], new int[]
			{
				87
			}, new int[0], "CombatSkill.Ranshanpai.Neigong.YangZhiFa"));
			this._dataArray.Add(new SpecialEffectItem(40, 2, 1, -1, 88, new int[0], new int[]
			{
				89
			}, new int[0], "CombatSkill.Ranshanpai.Neigong.ZhuanYuanFa"));
			this._dataArray.Add(new SpecialEffectItem(41, 1, 1, -1, 90, new int[0], new int[]
			{
				91
			}, new int[0], "CombatSkill.Ranshanpai.Neigong.ShiYiFa"));
			this._dataArray.Add(new SpecialEffectItem(42, 2, 1, -1, 92, new int[0], new int[]
			{
				93
			}, new int[0], "CombatSkill.Ranshanpai.Neigong.SunYueFa"));
			// Row 43 is the only row in this method whose second argument is 3; every other row
			// uses 1 or 2.
			this._dataArray.Add(new SpecialEffectItem(43, 3, 1, -1, 94, new int[0], new int[]
			{
				95
			}, new int[0], "CombatSkill.Ranshanpai.Neigong.ShengShenFa"));
			this._dataArray.Add(new SpecialEffectItem(44, 2, 1, -1, 96, new int[0], new int[]
			{
				97
			}, new int[0], "CombatSkill.Ranshanpai.Neigong.FenWeiFa"));
			this._dataArray.Add(new SpecialEffectItem(45, 1, 1, -1, 98, new int[0], new int[]
			{
				99
			}, new int[0], "CombatSkill.Ranshanpai.Neigong.SanShiFa"));
			this._dataArray.Add(new SpecialEffectItem(46, 1, 1, -1, 100, new int[]
			{
				101
			}, new int[]
			{
				102
			}, new int[0], "CombatSkill.Ranshanpai.Neigong.XuanWeiZhenShu"));
			this._dataArray.Add(new SpecialEffectItem(47, 2, 1, -1, 103, new int[0], new int[]
			{
				104
			}, new int[0], "CombatSkill.Xuannvpai.Neigong.XuanNvXinJue"));
			this._dataArray.Add(new SpecialEffectItem(48, 2, 1, -1, 105, new int[0], new int[]
			{
				106
			}, new int[0], "CombatSkill.Xuannvpai.Neigong.YuGuGong"));
			this._dataArray.Add(new SpecialEffectItem(49, 1, 1, -1, 107, new int[0], new int[]
			{
				108
			}, new int[0], "CombatSkill.Xuannvpai.Neigong.WangShuYuYueGong"));
			this._dataArray.Add(new SpecialEffectItem(50, 2, 1, -1, 109, new int[0], new int[]
			{
				110
			}, new int[0], "CombatSkill.Xuannvpai.Neigong.ShaoYinYiMingJue"));
			this._dataArray.Add(new SpecialEffectItem(51, 2, 1, -1, 111, new int[0], new int[]
			{
				112
			}, new int[0], "CombatSkill.Xuannvpai.Neigong.XiHuaZhenJing"));
			this._dataArray.Add(new SpecialEffectItem(52, 2, 1, -1, 113, new int[0], new int[]
			{
				114
			}, new int[0], "CombatSkill.Xuannvpai.Neigong.DiNvShenGong"));
			this._dataArray.Add(new SpecialEffectItem(53, 2, 1, -1, 115, new int[0], new int[]
			{
				116
			}, new int[0], "CombatSkill.Xuannvpai.Neigong.YaoChiXianYuFa"));
			this._dataArray.Add(new SpecialEffectItem(54, 1, 1, -1, 117, new int[]
			{
				118
			}, new int[]
			{
				119
			}, new int[0], "CombatSkill.Xuannvpai.Neigong.TaiYuanYuNvGong"));
			this._dataArray.Add(new SpecialEffectItem(55, 2, 1, -1, 120, new int[0], new int[]
			{
				121
			}, new int[0], "CombatSkill.Xuannvpai.Neigong.TaiYinYiMingJue"));
			this._dataArray.Add(new SpecialEffectItem(56, 2, 1, -1, 122, new int[0], new int[]
			{
				123
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Neigong.FanShiChuiDuanPian"));
			this._dataArray.Add(new SpecialEffectItem(57, 2, 1, -1, 124, new int[0], new int[]
			{
				125
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Neigong.ZhangShiNaiFuPian"));
			this._dataArray.Add(new SpecialEffectItem(58, 1, 1, -1, 126, new int[0], new int[]
			{
				127
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Neigong.WuJinJiaBingPian"));
			this._dataArray.Add(new SpecialEffectItem(59, 1, 1, -1, 128, new int[0], new int[]
			{
				129
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Neigong.QianChuiBaiLianPian"));
			this._dataArray.Add(new SpecialEffectItem(60, 2, 1, -1, 130, new int[0], new int[]
			{
				131
			}, new int[0], "CombatSkill.Zhujianshanzhuang.Neigong.JiHunShengWeiPian"));
			this._dataArray.Add(new SpecialEffectItem(61, 2, 1, -1, 132, new int[0], new int[]
			{
				133
			}, new int[0], "CombatSkill.Kongsangpai.Neigong.QiHuangYaoLve"));
			// Row 62 is the only row with four-element arrays. Its sixth array mixes two numbers
			// reused from earlier rows (39 from row 18, 44 from row 20) with two new ones (135 and
			// 136). Its seventh array repeats the single new number 137 four times, once for each
			// sixth-array entry. Counting the fifth argument 134, this row introduces 134 through
			// 137, so row 63 starts at 138. Rows 76 and 78 later reuse 135 and 136 one at a time.
			this._dataArray.Add(new SpecialEffectItem(62, 1, 1, -1, 134, new int[]
			{
				39,
				44,
				135,
				136
			}, new int[]
			{
				137,
				137,
				137,
				137
			}, new int[0], "CombatSkill.Kongsangpai.Neigong.ShenNongBenCaoMiYao"));
			this._dataArray.Add(new SpecialEffectItem(63, 1, 1, -1, 138, new int[0], new int[]
			{
				139
			}, new int[0], "CombatSkill.Kongsangpai.Neigong.ChaiShanQingNangJue"));
			this._dataArray.Add(new SpecialEffectItem(64, 2, 1, -1, 140, new int[0], new int[]
			{
				141
			}, new int[0], "CombatSkill.Kongsangpai.Neigong.JiaoZheSiFa"));
			this._dataArray.Add(new SpecialEffectItem(65, 2, 1, -1, 142, new int[0], new int[]
			{
				143
			}, new int[0], "CombatSkill.Kongsangpai.Neigong.JiuDingGong"));
			// Rows 66 to 74 share the Jingangzong group. As with every group in this method, those
			// rows are contiguous, and the ids keep rising by one across the group boundary.
			this._dataArray.Add(new SpecialEffectItem(66, 2, 1, -1, 144, new int[0], new int[]
			{
				145
			}, new int[0], "CombatSkill.Jingangzong.Neigong.JinGangSiJiaXingFa"));
			this._dataArray.Add(new SpecialEffectItem(67, 2, 1, -1, 146, new int[0], new int[]
			{
				147
			}, new int[0], "CombatSkill.Jingangzong.Neigong.TuMuGong"));
			this._dataArray.Add(new SpecialEffectItem(68, 1, 1, -1, 148, new int[0], new int[]
			{
				149
			}, new int[0], "CombatSkill.Jingangzong.Neigong.SanMiHeYingFa"));
			this._dataArray.Add(new SpecialEffectItem(69, 1, 1, -1, 150, new int[0], new int[]
			{
				151
			}, new int[0], "CombatSkill.Jingangzong.Neigong.BaoPingQiGongFa"));
			this._dataArray.Add(new SpecialEffectItem(70, 2, 1, -1, 152, new int[0], new int[]
			{
				153
			}, new int[0], "CombatSkill.Jingangzong.Neigong.JinGangGuanDingGong"));
			this._dataArray.Add(new SpecialEffectItem(71, 2, 1, -1, 154, new int[0], new int[]
			{
				155
			}, new int[0], "CombatSkill.Jingangzong.Neigong.DaRiJing"));
			this._dataArray.Add(new SpecialEffectItem(72, 2, 1, -1, 156, new int[0], new int[]
			{
				157
			}, new int[0], "CombatSkill.Jingangzong.Neigong.JinGangDingJing"));
			this._dataArray.Add(new SpecialEffectItem(73, 1, 1, -1, 158, new int[0], new int[]
			{
				159
			}, new int[0], "CombatSkill.Jingangzong.Neigong.MoHeJiaLuoHuFaGong"));
			this._dataArray.Add(new SpecialEffectItem(74, 1, 1, -1, 160, new int[0], new int[]
			{
				161
			}, new int[0], "CombatSkill.Jingangzong.Neigong.WuShangYuJiaFa"));
			this._dataArray.Add(new SpecialEffectItem(75, 2, 1, -1, 162, new int[0], new int[]
			{
				163
			}, new int[0], "CombatSkill.Wuxianjiao.Neigong.YinDuShu"));
			// Reuses 135 from row 62's sixth array and takes fresh numbers only for the fifth
			// argument (164) and the seventh array (165). This row therefore adds just two numbers
			// to the sequence even though its sixth array is non-empty, and row 77 starts at 166.
			this._dataArray.Add(new SpecialEffectItem(76, 1, 1, -1, 164, new int[]
			{
				135
			}, new int[]
			{
				165
			}, new int[0], "CombatSkill.Wuxianjiao.Neigong.HuangXianFa"));
			this._dataArray.Add(new SpecialEffectItem(77, 2, 1, -1, 166, new int[0], new int[]
			{
				167
			}, new int[0], "CombatSkill.Wuxianjiao.Neigong.ChiXianFa"));
			// Same pattern as row 76, reusing 136 from row 62. The new numbers 168 and 169 follow
			// directly from row 77's 166 and 167.
			this._dataArray.Add(new SpecialEffectItem(78, 1, 1, -1, 168, new int[]
			{
				136
			}, new int[]
			{
				169
			}, new int[0], "CombatSkill.Wuxianjiao.Neigong.HeiXianFa"));
			this._dataArray.Add(new SpecialEffectItem(79, 2, 1, -1, 170, new int[0], new int[]
			{
				171
			}, new int[0], "CombatSkill.Wuxianjiao.Neigong.QingXianFa"));
			// Reuses 47 from row 21's sixth array, and only 172 and 173 are new. Row 81 therefore
			// continues at 174.
			this._dataArray.Add(new SpecialEffectItem(80, 1, 1, -1, 172, new int[]
			{
				47
			}, new int[]
			{
				173
			}, new int[0], "CombatSkill.Wuxianjiao.Neigong.LiHunGong"));
			this._dataArray.Add(new SpecialEffectItem(81, 2, 1, -1, 174, new int[0], new int[]
			{
				175
			}, new int[0], "CombatSkill.Wuxianjiao.Neigong.BaiXieTiDaFa"));
			this._dataArray.Add(new SpecialEffectItem(82, 2, 1, -1, 176, new int[0], new int[]
			{
				177
			}, new int[0], "CombatSkill.Jieqingmen.Neigong.JieQingSiXiangTu"));
			this._dataArray.Add(new SpecialEffectItem(83, 2, 1, -1, 178, new int[0], new int[]
			{
				179
			}, new int[0], "CombatSkill.Jieqingmen.Neigong.TianYuanYangQiFa"));
			this._dataArray.Add(new SpecialEffectItem(84, 1, 1, -1, 180, new int[0], new int[]
			{
				181
			}, new int[0], "CombatSkill.Jieqingmen.Neigong.DongBiShiErJuanShu"));
			this._dataArray.Add(new SpecialEffectItem(85, 2, 1, -1, 182, new int[0], new int[]
			{
				183
			}, new int[0], "CombatSkill.Jieqingmen.Neigong.BuTianGe"));
			this._dataArray.Add(new SpecialEffectItem(86, 2, 1, -1, 184, new int[0], new int[]
			{
				185
			}, new int[0], "CombatSkill.Jieqingmen.Neigong.XuanMingZhenJing"));
			this._dataArray.Add(new SpecialEffectItem(87, 2, 1, -1, 186, new int[0], new int[]
			{
				187
			}, new int[0], "CombatSkill.Jieqingmen.Neigong.YiSiYiCan"));
			this._dataArray.Add(new SpecialEffectItem(88, 1, 1, -1, 188, new int[0], new int[]
			{
				189
			}, new int[0], "CombatSkill.Jieqingmen.Neigong.HunTianXingTu"));
			this._dataArray.Add(new SpecialEffectItem(89, 2, 1, -1, 190, new int[0], new int[]
			{
				191
			}, new int[0], "CombatSkill.Fulongtan.Neigong.BianTiHuoQiFa"));
			this._dataArray.Add(new SpecialEffectItem(90, 2, 1, -1, 192, new int[0], new int[]
			{
				193
			}, new int[0], "CombatSkill.Fulongtan.Neigong.FuLongTunHuoGong"));
			this._dataArray.Add(new SpecialEffectItem(91, 1, 1, -1, 194, new int[0], new int[]
			{
				195
			}, new int[0], "CombatSkill.Fulongtan.Neigong.LiHuoZhenQi"));
			this._dataArray.Add(new SpecialEffectItem(92, 1, 1, -1, 196, new int[0], new int[]
			{
				197
			}, new int[0], "CombatSkill.Fulongtan.Neigong.XiaoYuYangShenGong"));
			this._dataArray.Add(new SpecialEffectItem(93, 2, 1, -1, 198, new int[0], new int[]
			{
				199
			}, new int[0], "CombatSkill.Fulongtan.Neigong.KuangLongTunXiangGong"));
			this._dataArray.Add(new SpecialEffectItem(94, 2, 1, -1, 200, new int[0], new int[]
			{
				201
			}, new int[0], "CombatSkill.Fulongtan.Neigong.JiuLongGuiYiGong"));
			// Row 95 takes three new numbers (202, 203 and 204), unlike rows 76, 78 and 80, which
			// each reuse an earlier number in the sixth array. Row 96 therefore starts at 205.
			this._dataArray.Add(new SpecialEffectItem(95, 1, 1, -1, 202, new int[]
			{
				203
			}, new int[]
			{
				204
			}, new int[0], "CombatSkill.Fulongtan.Neigong.RuMoGong"));
			this._dataArray.Add(new SpecialEffectItem(96, 2, 1, -1, 205, new int[0], new int[]
			{
				206
			}, new int[0], "CombatSkill.Fulongtan.Neigong.DaYuYangShenGong"));
			this._dataArray.Add(new SpecialEffectItem(97, 2, 1, -1, 207, new int[0], new int[]
			{
				208
			}, new int[0], "CombatSkill.Xuehoujiao.Neigong.HouMuGong"));
			this._dataArray.Add(new SpecialEffectItem(98, 2, 1, -1, 209, new int[0], new int[]
			{
				210
			}, new int[0], "CombatSkill.Xuehoujiao.Neigong.HeiShiSiJue"));
			this._dataArray.Add(new SpecialEffectItem(99, 1, 1, -1, 211, new int[0], new int[]
			{
				212
			}, new int[0], "CombatSkill.Xuehoujiao.Neigong.XieGuiGong"));
			// Last row of this block: id 100, fifth argument 213 and a seventh array holding 214,
			// so 214 is the highest number used in this method. Continuing the same sequence means
			// id 101 with fifth argument 215.
			this._dataArray.Add(new SpecialEffectItem(100, 2, 1, -1, 213, new int[0], new int[]
			{
				214
			}, new int[0], "CombatSkill.Xuehoujiao.Neigong.SanDuWuMingZhou"));
		}
	}
}
