using System.Collections;
using System.Collections.Generic;
using Config.Common;
using Config.ConfigCells;

namespace Config
{
	public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Appends the rows in strictly ascending id order, so the row with id N is the (N - 100)th
		/// item this method adds; row 150 is the 50th. Across every row here, the third argument is
		/// always 1, the fourth always -1 and the eighth always an empty array. Only the second
		/// argument, the fifth number, the two middle arrays and the string vary. Keep that order
		/// and the gap-free ids when inserting or removing a row.
		/// </summary>
		private void CreateItems1()
		{
			// In the first row the fifth argument is 215, the sixth array is empty and the seventh
			// holds 216, one more than the fifth. Empty sixth arrays recur in later rows, and the
			// seventh array still holds one value each time. Rows 101 to 103 are the only ones in
			// this method whose second argument is 2; every later row uses 1 or 0.
			_dataArray.Add(new SpecialEffectItem(101, 2, 1, -1, 215, new int[0], new int[1] { 216 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.TaiYinLianXing"));
			_dataArray.Add(new SpecialEffectItem(102, 2, 1, -1, 217, new int[0], new int[1] { 218 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.WuYinDaFa"));
			_dataArray.Add(new SpecialEffectItem(103, 2, 1, -1, 219, new int[0], new int[1] { 220 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.TongZiXueLianFa"));
			_dataArray.Add(new SpecialEffectItem(104, 1, 1, -1, 221, new int[0], new int[1] { 222 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.XueHouXieJing"));
			// This is the first row with a non-empty sixth array, and here the fifth, sixth and
			// seventh numbers run consecutively: 223, then 224, then 225. Taken row by row down
			// the method, the fifth argument rises every time. Each row's seventh value is new and
			// is larger than that row's fifth value.
			_dataArray.Add(new SpecialEffectItem(105, 1, 1, -1, 223, new int[1] { 224 }, new int[1] { 225 }, new int[0], "CombatSkill.Xuehoujiao.Neigong.XueTongDaFa"));
			_dataArray.Add(new SpecialEffectItem(106, 1, 1, -1, 226, new int[0], new int[1] { 227 }, new int[0], "CombatSkill.NoSect.Neigong.PeiRanJue"));
			// The DefenseAndAssist rows start here and continue to the end of the method. The
			// second segment of each path changes only when the sect changes, so the rows for one
			// sect stay next to each other.
			_dataArray.Add(new SpecialEffectItem(107, 1, 1, -1, 228, new int[1] { 229 }, new int[1] { 230 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.WoHuGong"));
			// Unlike the fifth and seventh values, the sixth array can point back to a number
			// outside the running sequence. Here it holds 47, which is lower than every fifth
			// value in this method, while the seventh value, 232, still continues upward from the
			// fifth value, 231.
			_dataArray.Add(new SpecialEffectItem(108, 0, 1, -1, 231, new int[1] { 47 }, new int[1] { 232 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.ZhanYiShiBaDie"));
			_dataArray.Add(new SpecialEffectItem(109, 0, 1, -1, 233, new int[1] { 234 }, new int[1] { 235 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.QianJinZhui"));
			_dataArray.Add(new SpecialEffectItem(110, 1, 1, -1, 236, new int[1] { 61 }, new int[1] { 237 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.BianTiTongRenFa"));
			// When the sixth array has two elements, the seventh array also has two, and both hold
			// the same value; here 239 and 240 pair with 241 twice. Every two-element row in this
			// method follows this shape. A row with zero or one element in the sixth array gets a
			// one-element seventh array. Keep the two array lengths matched when adding a second
			// value.
			_dataArray.Add(new SpecialEffectItem(111, 0, 1, -1, 238, new int[2] { 239, 240 }, new int[2] { 241, 241 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.JinZhongZhao"));
			_dataArray.Add(new SpecialEffectItem(112, 1, 1, -1, 242, new int[0], new int[1] { 243 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.XiaoLuoHanGunZhen"));
			_dataArray.Add(new SpecialEffectItem(113, 1, 1, -1, 244, new int[1] { 245 }, new int[1] { 246 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.FoMenShiZiHou"));
			_dataArray.Add(new SpecialEffectItem(114, 0, 1, -1, 247, new int[2] { 248, 249 }, new int[2] { 250, 250 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.HunYuanYiQiGong"));
			_dataArray.Add(new SpecialEffectItem(115, 0, 1, -1, 251, new int[2] { 252, 253 }, new int[2] { 254, 254 }, new int[0], "CombatSkill.Shaolinpai.DefenseAndAssist.JinGangHuTiShenGong"));
			// Here the sixth array reuses 229, first seen in row 107. The same value appears again
			// in rows 134, 161, 171, 177 and 190, so a single number can be shared by rows from
			// different sects. Other repeated sixth values include 285, 203, 61, 263 and 303.
			_dataArray.Add(new SpecialEffectItem(116, 1, 1, -1, 255, new int[1] { 229 }, new int[1] { 256 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.EMeiHuBuGong"));
			_dataArray.Add(new SpecialEffectItem(117, 1, 1, -1, 257, new int[1] { 258 }, new int[1] { 259 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.XinWuDingYi"));
			_dataArray.Add(new SpecialEffectItem(118, 1, 1, -1, 260, new int[0], new int[1] { 261 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.WuHuaBaMen"));
			_dataArray.Add(new SpecialEffectItem(119, 0, 1, -1, 262, new int[1] { 263 }, new int[1] { 264 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.JinWuGu"));
			_dataArray.Add(new SpecialEffectItem(120, 1, 1, -1, 265, new int[1] { 266 }, new int[1] { 267 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.QingJingGuiYi"));
			_dataArray.Add(new SpecialEffectItem(121, 1, 1, -1, 268, new int[0], new int[1] { 269 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.SiXiangLianHuaZhen"));
			// 203 appears again in the sixth array of rows 141 and 160. The seventh value, 271,
			// stays specific to this row, as each seventh value does here.
			_dataArray.Add(new SpecialEffectItem(122, 0, 1, -1, 270, new int[1] { 203 }, new int[1] { 271 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.YangXianGongJinShenFa"));
			_dataArray.Add(new SpecialEffectItem(123, 1, 1, -1, 272, new int[1] { 273 }, new int[1] { 274 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.QiXingHengLian"));
			_dataArray.Add(new SpecialEffectItem(124, 0, 1, -1, 275, new int[2] { 263, 276 }, new int[2] { 277, 277 }, new int[0], "CombatSkill.Emeipai.DefenseAndAssist.ShengDengQiWuJue"));
			_dataArray.Add(new SpecialEffectItem(125, 1, 1, -1, 278, new int[1] { 279 }, new int[1] { 280 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.SanShiLiuShouYiZhenFa"));
			_dataArray.Add(new SpecialEffectItem(126, 1, 1, -1, 281, new int[1] { 282 }, new int[1] { 283 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.JingYiBiXie"));
			_dataArray.Add(new SpecialEffectItem(127, 1, 1, -1, 284, new int[1] { 285 }, new int[1] { 286 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.BaiCaoQueZhuoZhi"));
			_dataArray.Add(new SpecialEffectItem(128, 1, 1, -1, 287, new int[1] { 288 }, new int[1] { 289 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.LuanZhenCuoXue"));
			_dataArray.Add(new SpecialEffectItem(129, 0, 1, -1, 290, new int[1] { 291 }, new int[1] { 292 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.YinYangMaiNiZhuan"));
			_dataArray.Add(new SpecialEffectItem(130, 0, 1, -1, 293, new int[1] { 294 }, new int[1] { 295 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.ShiErJingDaNuoYi"));
			_dataArray.Add(new SpecialEffectItem(131, 1, 1, -1, 296, new int[1] { 285 }, new int[1] { 297 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.ShengSiBaMen"));
			_dataArray.Add(new SpecialEffectItem(132, 0, 1, -1, 298, new int[2] { 299, 300 }, new int[2] { 301, 301 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.XueHaiNingBingShu"));
			_dataArray.Add(new SpecialEffectItem(133, 0, 1, -1, 302, new int[1] { 303 }, new int[1] { 304 }, new int[0], "CombatSkill.Baihuagu.DefenseAndAssist.WanBiBuPoFa"));
			// In this two-element sixth array, the shared value 229 is the second entry, after
			// 306. In rows 161, 171 and 190 it is the first entry, so the position of a shared
			// number within the array differs from row to row.
			_dataArray.Add(new SpecialEffectItem(134, 0, 1, -1, 305, new int[2] { 306, 229 }, new int[2] { 307, 307 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.WuDangTieBuShan"));
			_dataArray.Add(new SpecialEffectItem(135, 1, 1, -1, 308, new int[0], new int[1] { 309 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.SanCaiJianZhen"));
			_dataArray.Add(new SpecialEffectItem(136, 0, 1, -1, 310, new int[1] { 311 }, new int[1] { 312 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.YunChuangJiuLian"));
			_dataArray.Add(new SpecialEffectItem(137, 1, 1, -1, 313, new int[1] { 314 }, new int[1] { 315 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.YinYangZhouTianFa"));
			_dataArray.Add(new SpecialEffectItem(138, 0, 1, -1, 316, new int[1] { 317 }, new int[1] { 318 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.WuQiChaoYuanGong"));
			_dataArray.Add(new SpecialEffectItem(139, 1, 1, -1, 319, new int[0], new int[1] { 320 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.ZhenWuDangMoZhen"));
			_dataArray.Add(new SpecialEffectItem(140, 0, 1, -1, 321, new int[1] { 266 }, new int[1] { 322 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.WuJiJin"));
			_dataArray.Add(new SpecialEffectItem(141, 1, 1, -1, 323, new int[1] { 203 }, new int[1] { 324 }, new int[0], "CombatSkill.Wudangpai.DefenseAndAssist.SanHuaJuDing"));
			_dataArray.Add(new SpecialEffectItem(142, 0, 1, -1, 325, new int[1] { 326 }, new int[1] { 327 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.JiuGunShiBaDie"));
			_dataArray.Add(new SpecialEffectItem(143, 1, 1, -1, 328, new int[1] { 329 }, new int[1] { 330 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.YiDaoYiJian"));
			_dataArray.Add(new SpecialEffectItem(144, 1, 1, -1, 331, new int[0], new int[1] { 332 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.YuanShanQiShaZhen"));
			_dataArray.Add(new SpecialEffectItem(145, 0, 1, -1, 333, new int[2] { 334, 335 }, new int[2] { 336, 336 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.JinDaoHuanZhangGong"));
			_dataArray.Add(new SpecialEffectItem(146, 1, 1, -1, 337, new int[1] { 338 }, new int[1] { 339 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.ShiJiaZhiXiang"));
			_dataArray.Add(new SpecialEffectItem(147, 1, 1, -1, 340, new int[0], new int[1] { 341 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.TaiBuXuanDian"));
			_dataArray.Add(new SpecialEffectItem(148, 0, 1, -1, 342, new int[2] { 343, 344 }, new int[2] { 345, 345 }, new int[0], "CombatSkill.Yuanshanpai.DefenseAndAssist.TaiChuGuiCangJue"));
			// This row reuses 303 from row 133 in a different sect. The matching seventh value,
			// 347, is still new.
			_dataArray.Add(new SpecialEffectItem(149, 0, 1, -1, 346, new int[1] { 303 }, new int[1] { 347 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.ShiXiangTieTouGong"));
			_dataArray.Add(new SpecialEffectItem(150, 1, 1, -1, 348, new int[1] { 326 }, new int[1] { 349 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.BingWenZhuoSu"));
			_dataArray.Add(new SpecialEffectItem(151, 0, 1, -1, 350, new int[1] { 351 }, new int[1] { 352 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.SunGangYiRou"));
			_dataArray.Add(new SpecialEffectItem(152, 1, 1, -1, 353, new int[1] { 354 }, new int[1] { 355 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.BaWangJuDing"));
			_dataArray.Add(new SpecialEffectItem(153, 1, 1, -1, 356, new int[1] { 245 }, new int[1] { 357 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.ShiXiaoGong"));
			_dataArray.Add(new SpecialEffectItem(154, 0, 1, -1, 358, new int[1] { 359 }, new int[1] { 360 }, new int[0], "CombatSkill.Shixiangmen.DefenseAndAssist.BaWangJieJiaGong"));
			_dataArray.Add(new SpecialEffectItem(155, 0, 1, -1, 361, new int[1] { 362 }, new int[1] { 363 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.WuGuiBanYunFa"));
			_dataArray.Add(new SpecialEffectItem(156, 1, 1, -1, 364, new int[0], new int[1] { 365 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.ChangMuFeiErGong"));
			_dataArray.Add(new SpecialEffectItem(157, 1, 1, -1, 366, new int[1] { 367 }, new int[1] { 368 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.YinYangYanShu"));
			_dataArray.Add(new SpecialEffectItem(158, 0, 1, -1, 369, new int[1] { 370 }, new int[1] { 371 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.SheHunDaFa"));
			_dataArray.Add(new SpecialEffectItem(159, 1, 1, -1, 372, new int[0], new int[1] { 373 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.LiuDingLiuJiaZhen"));
			_dataArray.Add(new SpecialEffectItem(160, 0, 1, -1, 374, new int[1] { 203 }, new int[1] { 375 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.TianGangZhou"));
			_dataArray.Add(new SpecialEffectItem(161, 0, 1, -1, 376, new int[2] { 229, 377 }, new int[2] { 378, 378 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.XiangNiBiZhuanGong"));
			_dataArray.Add(new SpecialEffectItem(162, 0, 1, -1, 379, new int[1] { 285 }, new int[1] { 380 }, new int[0], "CombatSkill.Ranshanpai.DefenseAndAssist.WanHuaGeGui"));
			_dataArray.Add(new SpecialEffectItem(163, 1, 1, -1, 381, new int[0], new int[1] { 382 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.BingQingYuJie"));
			_dataArray.Add(new SpecialEffectItem(164, 0, 1, -1, 383, new int[1] { 384 }, new int[1] { 385 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.JingWeiTianHaiShi"));
			_dataArray.Add(new SpecialEffectItem(165, 1, 1, -1, 386, new int[0], new int[1] { 387 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.MoYuGong"));
			_dataArray.Add(new SpecialEffectItem(166, 1, 1, -1, 388, new int[0], new int[1] { 389 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.TianNvSanHuaZhen"));
			_dataArray.Add(new SpecialEffectItem(167, 1, 1, -1, 390, new int[0], new int[1] { 391 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.XiaShuXianYiFa"));
			_dataArray.Add(new SpecialEffectItem(168, 0, 1, -1, 392, new int[1] { 393 }, new int[1] { 394 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.JingHuaShuiYue"));
			_dataArray.Add(new SpecialEffectItem(169, 0, 1, -1, 395, new int[1] { 285 }, new int[1] { 396 }, new int[0], "CombatSkill.Xuannvpai.DefenseAndAssist.NvWaBuTianShi"));
			_dataArray.Add(new SpecialEffectItem(170, 1, 1, -1, 397, new int[0], new int[1] { 398 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.QiShouBaJiaoGong"));
			_dataArray.Add(new SpecialEffectItem(171, 0, 1, -1, 399, new int[2] { 229, 400 }, new int[2] { 401, 401 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.MuJiaHuShenFa"));
			_dataArray.Add(new SpecialEffectItem(172, 1, 1, -1, 402, new int[0], new int[1] { 403 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.PiJiaZhenGangShiSiJue"));
			_dataArray.Add(new SpecialEffectItem(173, 1, 1, -1, 404, new int[0], new int[1] { 405 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.ShenJiZhen"));
			_dataArray.Add(new SpecialEffectItem(174, 0, 1, -1, 406, new int[1] { 61 }, new int[1] { 407 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.TianBingPiJiaShu"));
			_dataArray.Add(new SpecialEffectItem(175, 0, 1, -1, 408, new int[1] { 409 }, new int[1] { 410 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.LingLongJiuQiao"));
			_dataArray.Add(new SpecialEffectItem(176, 1, 1, -1, 411, new int[1] { 412 }, new int[1] { 413 }, new int[0], "CombatSkill.Zhujianshanzhuang.DefenseAndAssist.TianZhuXuanTieCe"));
			_dataArray.Add(new SpecialEffectItem(177, 1, 1, -1, 414, new int[1] { 229 }, new int[1] { 415 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.SiZhiQingGao"));
			_dataArray.Add(new SpecialEffectItem(178, 1, 1, -1, 416, new int[0], new int[1] { 417 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.SanBuJiuHouFa"));
			_dataArray.Add(new SpecialEffectItem(179, 1, 1, -1, 418, new int[1] { 419 }, new int[1] { 420 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.TouGuQiePouFa"));
			_dataArray.Add(new SpecialEffectItem(180, 0, 1, -1, 421, new int[2] { 422, 423 }, new int[2] { 424, 424 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.WuHuangBiDuShu"));
			_dataArray.Add(new SpecialEffectItem(181, 1, 1, -1, 425, new int[1] { 426 }, new int[1] { 427 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.ZiWuAnXiXiang"));
			_dataArray.Add(new SpecialEffectItem(182, 1, 1, -1, 428, new int[1] { 429 }, new int[1] { 430 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.QuXueFa"));
			_dataArray.Add(new SpecialEffectItem(183, 1, 1, -1, 431, new int[1] { 432 }, new int[1] { 433 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.BaiShuiChangShengFa"));
			_dataArray.Add(new SpecialEffectItem(184, 0, 1, -1, 434, new int[1] { 435 }, new int[1] { 436 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.QingJiaoShengGuGong"));
			_dataArray.Add(new SpecialEffectItem(185, 1, 1, -1, 437, new int[1] { 285 }, new int[1] { 438 }, new int[0], "CombatSkill.Kongsangpai.DefenseAndAssist.JiuSeYuChanFa"));
			// Most rows with two-element arrays have 0 as the second argument, but this one and
			// row 198 use 1. The second argument therefore does not follow from the array lengths.
			_dataArray.Add(new SpecialEffectItem(186, 1, 1, -1, 439, new int[2] { 440, 441 }, new int[2] { 442, 442 }, new int[0], "CombatSkill.Jingangzong.DefenseAndAssist.SuiSuoYu"));
			_dataArray.Add(new SpecialEffectItem(187, 0, 1, -1, 443, new int[1] { 444 }, new int[1] { 445 }, new int[0], "CombatSkill.Jingangzong.DefenseAndAssist.NaMaiGong"));
			_dataArray.Add(new SpecialEffectItem(188, 0, 1, -1, 446, new int[1] { 447 }, new int[1] { 448 }, new int[0], "CombatSkill.Jingangzong.DefenseAndAssist.YiJinSuoGuGong"));
			_dataArray.Add(new SpecialEffectItem(189, 1, 1, -1, 449, new int[1] { 450 }, new int[1] { 451 }, new int[0], "CombatSkill.Jingangzong.DefenseAndAssist.QiLunGanYingFa"));
			_dataArray.Add(new SpecialEffectItem(190, 0, 1, -1, 452, new int[2] { 229, 453 }, new int[2] { 454, 454 }, new int[0], "CombatSkill.Jingangzong.DefenseAndAssist.ManTuLuoZhenYan"));
			_dataArray.Add(new SpecialEffectItem(191, 0, 1, -1, 455, new int[1] { 456 }, new int[1] { 457 }, new int[0], "CombatSkill.Jingangzong.DefenseAndAssist.MingWangZhuoHuoDing"));
			// Here the sixth array is empty, as in other rows whose path ends in a formation or
			// seal-style name elsewhere in the table. The seventh value, 459, is still the one
			// right after the fifth value, 458.
			_dataArray.Add(new SpecialEffectItem(192, 1, 1, -1, 458, new int[0], new int[1] { 459 }, new int[0], "CombatSkill.Jingangzong.DefenseAndAssist.DaShouYin"));
			_dataArray.Add(new SpecialEffectItem(193, 0, 1, -1, 460, new int[1] { 461 }, new int[1] { 462 }, new int[0], "CombatSkill.Jingangzong.DefenseAndAssist.JiShenChengFo"));
			_dataArray.Add(new SpecialEffectItem(194, 1, 1, -1, 463, new int[1] { 464 }, new int[1] { 465 }, new int[0], "CombatSkill.Wuxianjiao.DefenseAndAssist.MiChongXiang"));
			_dataArray.Add(new SpecialEffectItem(195, 0, 1, -1, 466, new int[1] { 467 }, new int[1] { 468 }, new int[0], "CombatSkill.Wuxianjiao.DefenseAndAssist.LuanQingZhang"));
			_dataArray.Add(new SpecialEffectItem(196, 1, 1, -1, 469, new int[1] { 354 }, new int[1] { 470 }, new int[0], "CombatSkill.Wuxianjiao.DefenseAndAssist.HongYuJiuXiangChong"));
			_dataArray.Add(new SpecialEffectItem(197, 0, 1, -1, 471, new int[2] { 472, 473 }, new int[2] { 474, 474 }, new int[0], "CombatSkill.Wuxianjiao.DefenseAndAssist.MieGuZhou"));
			_dataArray.Add(new SpecialEffectItem(198, 1, 1, -1, 475, new int[2] { 476, 477 }, new int[2] { 478, 478 }, new int[0], "CombatSkill.Wuxianjiao.DefenseAndAssist.XueOuPoShaFa"));
			// This row reuses 456 from row 191 in its sixth array, and row 113 reuses 384 from row
			// 164. Reuse of sixth values reaches the last rows of the method.
			_dataArray.Add(new SpecialEffectItem(199, 0, 1, -1, 479, new int[1] { 456 }, new int[1] { 480 }, new int[0], "CombatSkill.Wuxianjiao.DefenseAndAssist.SangHunXi"));
			_dataArray.Add(new SpecialEffectItem(200, 1, 1, -1, 481, new int[1] { 359 }, new int[1] { 482 }, new int[0], "CombatSkill.Wuxianjiao.DefenseAndAssist.TianCanShiGu"));
			// Closes the block at id 201 with fifth value 483 and seventh value 484. The next id
			// in the table would be 202, so any rows that come after this method should begin
			// there to keep the ids continuous.
			_dataArray.Add(new SpecialEffectItem(201, 0, 1, -1, 483, new int[1] { 384 }, new int[1] { 484 }, new int[0], "CombatSkill.Wuxianjiao.DefenseAndAssist.GuiJiangDaFa"));
		}
	}
}
