/*
 * Appends 101 SpecialEffectItem rows to _dataArray of the partial SpecialEffect config class,
 * which implements IEnumerable<SpecialEffectItem> and IConfigData. The rows have leading values
 * 505 through 605 and are added in ascending order. CreateItems5 takes no input and returns
 * nothing. It only calls Add, so its rows land after whatever _dataArray already holds. Each row
 * passes the constructor five integers, three integer arrays and a dotted string of the form
 * CombatSkill.Group.Category.Name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Config.Common;



namespace Config
{
    public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IConfigData
    {
        /// <summary>
        /// Adds rows in order of their leading argument, from 505 to 605 with no gaps, so the row
        /// at offset k from the first one added here has leading value 505 + k; for example offset
        /// 100 is 605. Nothing here checks for rows already present, so each call appends the full
        /// set again.
        /// </summary>
        void CreateItems5()
        {
            // The Fulongtan rows run from 505 to 515, Throw entries first and then Blade. The
            // fifth argument and any value first seen in a row's arrays follow one running
            // sequence: here 1282 is the fifth value and 1283 is in the second array, so the next
            // row starts at 1284.
            _dataArray.Add(new SpecialEffectItem(505, 0, 1, -1, 1282, new Int32[] { 1029 }, new Int32[] { 1283 }, new Int32[] { }, "CombatSkill.Fulongtan.Throw.ChiQingShenHuoJin"));
            // The third array is empty in every row of this file. In every row the second argument
            // is 0 or 1, and the fourth is -1 or a value from 2 to 36.
            _dataArray.Add(new SpecialEffectItem(506, 0, 1, -1, 1284, new Int32[] { 329 }, new Int32[] { 1285 }, new Int32[] { }, "CombatSkill.Fulongtan.Throw.FenXueGong"));
            // 507 is the first row here with a second argument of 1 and the first whose fourth
            // argument is not -1; its value is 9.
            _dataArray.Add(new SpecialEffectItem(507, 1, 1, 9, 1286, new Int32[] { 329 }, new Int32[] { 1287 }, new Int32[] { }, "CombatSkill.Fulongtan.Throw.JiuLianJinWu"));
            _dataArray.Add(new SpecialEffectItem(508, 0, 1, -1, 1288, new Int32[] { 329 }, new Int32[] { 1289 }, new Int32[] { }, "CombatSkill.Fulongtan.Blade.FuLongDaoFa"));
            _dataArray.Add(new SpecialEffectItem(509, 0, 1, -1, 1290, new Int32[] { 441 }, new Int32[] { 1291 }, new Int32[] { }, "CombatSkill.Fulongtan.Blade.JiuGongZuiDao"));
            // 510 shows how new array values extend the running sequence. It has 1292 as the fifth
            // value, 1293 new in the first array beside the reused 955, and 1294 in the second
            // array, so 511 continues at 1295.
            _dataArray.Add(new SpecialEffectItem(510, 0, 1, -1, 1292, new Int32[] { 1293, 955 }, new Int32[] { 1294 }, new Int32[] { }, "CombatSkill.Fulongtan.Blade.LongYaSiZhan"));
            _dataArray.Add(new SpecialEffectItem(511, 0, 1, 3, 1295, new Int32[] { 329 }, new Int32[] { 1296 }, new Int32[] { }, "CombatSkill.Fulongtan.Blade.LiuXinSiYiDao"));
            _dataArray.Add(new SpecialEffectItem(512, 0, 1, 9, 1297, new Int32[] { 955 }, new Int32[] { 1298 }, new Int32[] { }, "CombatSkill.Fulongtan.Blade.KuangLongBaShiYiZhan"));
            _dataArray.Add(new SpecialEffectItem(513, 0, 1, -1, 1299, new Int32[] { 419 }, new Int32[] { 1300 }, new Int32[] { }, "CombatSkill.Fulongtan.Blade.DaLiangYiZuiDao"));
            _dataArray.Add(new SpecialEffectItem(514, 0, 1, -1, 1301, new Int32[] { 329 }, new Int32[] { 1302 }, new Int32[] { }, "CombatSkill.Fulongtan.Blade.ChiZiZhanLongDao"));
            _dataArray.Add(new SpecialEffectItem(515, 0, 1, -1, 1303, new Int32[] { 1304 }, new Int32[] { 1305 }, new Int32[] { }, "CombatSkill.Fulongtan.Blade.JiuLongBaDao"));
            // The Jingangzong rows run from 516 to 540 and cover FistAndPalm, Blade and Special.
            // 516 uses 491 in its first array, and 524 reuses it.
            _dataArray.Add(new SpecialEffectItem(516, 0, 1, -1, 1306, new Int32[] { 491 }, new Int32[] { 1307 }, new Int32[] { }, "CombatSkill.Jingangzong.FistAndPalm.JinGangChui"));
            _dataArray.Add(new SpecialEffectItem(517, 0, 1, -1, 1308, new Int32[] { 1029 }, new Int32[] { 1309 }, new Int32[] { }, "CombatSkill.Jingangzong.FistAndPalm.WuNuShou"));
            _dataArray.Add(new SpecialEffectItem(518, 0, 1, -1, 1310, new Int32[] { 453 }, new Int32[] { 1311 }, new Int32[] { }, "CombatSkill.Jingangzong.FistAndPalm.BoLuoMiZhang"));
            // With two first-array entries, the second array here repeats one value once per
            // entry, 1313 twice. This equal-length shape holds in most rows but not all; see 533,
            // 534 and 602.
            _dataArray.Add(new SpecialEffectItem(519, 0, 1, -1, 1312, new Int32[] { 805, 955 }, new Int32[] { 1313, 1313 }, new Int32[] { }, "CombatSkill.Jingangzong.FistAndPalm.JinGangHeiShaZhang"));
            // 520 is the first row whose third argument is 0 rather than 1, paired with a second
            // argument of 1 and a fourth of 9.
            _dataArray.Add(new SpecialEffectItem(520, 1, 0, 9, 1314, new Int32[] { 329 }, new Int32[] { 1315 }, new Int32[] { }, "CombatSkill.Jingangzong.FistAndPalm.LingReZhang"));
            _dataArray.Add(new SpecialEffectItem(521, 1, 1, -1, 1316, new Int32[] { 819 }, new Int32[] { 1317 }, new Int32[] { }, "CombatSkill.Jingangzong.FistAndPalm.JinGangZhuMieShou"));
            // 522 has four entries in each array, the most of any first array in this file, with
            // 1319 repeated four times. Its first array only reuses earlier values (329, 743, 791,
            // 54) and adds none.
            _dataArray.Add(new SpecialEffectItem(522, 1, 1, 4, 1318, new Int32[] { 329, 743, 791, 54 }, new Int32[] { 1319, 1319, 1319, 1319 }, new Int32[] { }, "CombatSkill.Jingangzong.FistAndPalm.XuMiShanSiShenZhang"));
            _dataArray.Add(new SpecialEffectItem(523, 0, 1, -1, 1320, new Int32[] { 847, 1321 }, new Int32[] { 1322, 1322 }, new Int32[] { }, "CombatSkill.Jingangzong.FistAndPalm.DaRiRuLaiZhang"));
            _dataArray.Add(new SpecialEffectItem(524, 0, 1, -1, 1323, new Int32[] { 491 }, new Int32[] { 1324 }, new Int32[] { }, "CombatSkill.Jingangzong.Blade.JinGangDaoFa"));
            _dataArray.Add(new SpecialEffectItem(525, 0, 1, -1, 1325, new Int32[] { 808 }, new Int32[] { 1011 }, new Int32[] { }, "CombatSkill.Jingangzong.Blade.LuoChaDaoFa"));
            _dataArray.Add(new SpecialEffectItem(526, 0, 1, -1, 1326, new Int32[] { 955 }, new Int32[] { 1327 }, new Int32[] { }, "CombatSkill.Jingangzong.Blade.MoZhangDaoFa"));
            _dataArray.Add(new SpecialEffectItem(527, 1, 0, 10, 1328, new Int32[] { 329 }, new Int32[] { 1329 }, new Int32[] { }, "CombatSkill.Jingangzong.Blade.LingReDao"));
            _dataArray.Add(new SpecialEffectItem(528, 0, 1, -1, 1330, new Int32[] { 359 }, new Int32[] { 1331 }, new Int32[] { }, "CombatSkill.Jingangzong.Blade.JinGangXiangFuDao"));
            _dataArray.Add(new SpecialEffectItem(529, 0, 1, -1, 1332, new Int32[] { 1226 }, new Int32[] { 1333 }, new Int32[] { }, "CombatSkill.Jingangzong.Blade.JinGangBoReDao"));
            _dataArray.Add(new SpecialEffectItem(530, 0, 1, 2, 1334, new Int32[] { 936 }, new Int32[] { 1335 }, new Int32[] { }, "CombatSkill.Jingangzong.Blade.RuYiBaoLunDao"));
            // 531 has the same second, third and fourth arguments (1, 1, -1) and the same first
            // array, 958, as 548 and 589; only the fifth value, the second array and the path
            // differ.
            _dataArray.Add(new SpecialEffectItem(531, 1, 1, -1, 1336, new Int32[] { 958 }, new Int32[] { 1337 }, new Int32[] { }, "CombatSkill.Jingangzong.Blade.LiuShenWeiDao"));
            _dataArray.Add(new SpecialEffectItem(532, 0, 1, -1, 1338, new Int32[] { 1339, 419 }, new Int32[] { 1340, 1340 }, new Int32[] { }, "CombatSkill.Jingangzong.Blade.MoHeJiaLuoDao"));
            // 533 pairs a two-entry first array (1342 and 1343, both new) with a one-entry second
            // array (1344), so code reading these rows cannot assume the two arrays have equal
            // length.
            _dataArray.Add(new SpecialEffectItem(533, 0, 1, 3, 1341, new Int32[] { 1342, 1343 }, new Int32[] { 1344 }, new Int32[] { }, "CombatSkill.Jingangzong.Special.SuiShiChu"));
            // 534, 536, 538 and 540 share the first-array value 1346, which is new in this row.
            // Each gives two distinct new values in its second array, such as 1347 and 1348 here.
            _dataArray.Add(new SpecialEffectItem(534, 0, 1, -1, 1345, new Int32[] { 1346 }, new Int32[] { 1347, 1348 }, new Int32[] { }, "CombatSkill.Jingangzong.Special.HuFaJinGangChu"));
            _dataArray.Add(new SpecialEffectItem(535, 0, 1, -1, 1349, new Int32[] { 955 }, new Int32[] { 1350 }, new Int32[] { }, "CombatSkill.Jingangzong.Special.LuoChaChuFa"));
            _dataArray.Add(new SpecialEffectItem(536, 0, 1, -1, 1351, new Int32[] { 1346 }, new Int32[] { 1352, 1353 }, new Int32[] { }, "CombatSkill.Jingangzong.Special.NuMuJinGangChu"));
            _dataArray.Add(new SpecialEffectItem(537, 0, 1, 2, 1354, new Int32[] { 974 }, new Int32[] { 1355 }, new Int32[] { }, "CombatSkill.Jingangzong.Special.DaLunJinGangChu"));
            _dataArray.Add(new SpecialEffectItem(538, 0, 1, -1, 1356, new Int32[] { 1346 }, new Int32[] { 1357, 1358 }, new Int32[] { }, "CombatSkill.Jingangzong.Special.DaWeiDeJinGangChu"));
            _dataArray.Add(new SpecialEffectItem(539, 0, 1, -1, 1359, new Int32[] { 329, 847 }, new Int32[] { 1360, 1360 }, new Int32[] { }, "CombatSkill.Jingangzong.Special.RuYiBaoShuChu"));
            _dataArray.Add(new SpecialEffectItem(540, 0, 1, -1, 1361, new Int32[] { 1346 }, new Int32[] { 1362, 1363 }, new Int32[] { }, "CombatSkill.Jingangzong.Special.BuDongMingWangChu"));
            // The Jieqingmen rows run from 541 to 566 and cover Finger, Throw and Sword.
            _dataArray.Add(new SpecialEffectItem(541, 0, 1, -1, 1364, new Int32[] { 266 }, new Int32[] { 1365 }, new Int32[] { }, "CombatSkill.Jieqingmen.Finger.WuXingXiaoQinNa"));
            // 542 and 551 have the same fourth argument, 4, and the same first array, 799.
            _dataArray.Add(new SpecialEffectItem(542, 0, 1, 4, 1366, new Int32[] { 799 }, new Int32[] { 1367 }, new Int32[] { }, "CombatSkill.Jieqingmen.Finger.ZhaiXingShi"));
            _dataArray.Add(new SpecialEffectItem(543, 0, 1, -1, 1368, new Int32[] { 494 }, new Int32[] { 1369 }, new Int32[] { }, "CombatSkill.Jieqingmen.Finger.YuJingHuaMaiShou"));
            _dataArray.Add(new SpecialEffectItem(544, 0, 1, 6, 1370, new Int32[] { 808 }, new Int32[] { 1371 }, new Int32[] { }, "CombatSkill.Jieqingmen.Finger.FuYinZhi"));
            _dataArray.Add(new SpecialEffectItem(545, 0, 1, -1, 1372, new Int32[] { 359 }, new Int32[] { 1373 }, new Int32[] { }, "CombatSkill.Jieqingmen.Finger.TianJieQiYaoZhi"));
            _dataArray.Add(new SpecialEffectItem(546, 0, 1, -1, 1374, new Int32[] { 1375 }, new Int32[] { 1376 }, new Int32[] { }, "CombatSkill.Jieqingmen.Finger.XuanMingZhi"));
            _dataArray.Add(new SpecialEffectItem(547, 0, 1, -1, 1377, new Int32[] { 1378 }, new Int32[] { 1379 }, new Int32[] { }, "CombatSkill.Jieqingmen.Finger.TaiSuJueShou"));
            _dataArray.Add(new SpecialEffectItem(548, 1, 1, -1, 1380, new Int32[] { 958 }, new Int32[] { 1381 }, new Int32[] { }, "CombatSkill.Jieqingmen.Finger.CuoShenZhi"));
            _dataArray.Add(new SpecialEffectItem(549, 0, 1, -1, 1382, new Int32[] { 1383 }, new Int32[] { 1384 }, new Int32[] { }, "CombatSkill.Jieqingmen.Finger.TaiYiLiuLiZhi"));
            _dataArray.Add(new SpecialEffectItem(550, 0, 1, -1, 1385, new Int32[] { 769 }, new Int32[] { 1386 }, new Int32[] { }, "CombatSkill.Jieqingmen.Throw.JieQingShiJue"));
            _dataArray.Add(new SpecialEffectItem(551, 0, 1, 4, 1387, new Int32[] { 799 }, new Int32[] { 1388 }, new Int32[] { }, "CombatSkill.Jieqingmen.Throw.ZhaiYeFeiHuaShu"));
            _dataArray.Add(new SpecialEffectItem(552, 0, 1, -1, 1389, new Int32[] { 1390 }, new Int32[] { 1391 }, new Int32[] { }, "CombatSkill.Jieqingmen.Throw.WuYingLiuShou"));
            _dataArray.Add(new SpecialEffectItem(553, 0, 1, -1, 1392, new Int32[] { 1393 }, new Int32[] { 1394 }, new Int32[] { }, "CombatSkill.Jieqingmen.Throw.FeiXingShu"));
            _dataArray.Add(new SpecialEffectItem(554, 0, 1, 3, 1395, new Int32[] { 1396 }, new Int32[] { 1397 }, new Int32[] { }, "CombatSkill.Jieqingmen.Throw.LuanFeiHuang"));
            _dataArray.Add(new SpecialEffectItem(555, 0, 1, -1, 1398, new Int32[] { 1399 }, new Int32[] { 1400 }, new Int32[] { }, "CombatSkill.Jieqingmen.Throw.YaoTuQiShu"));
            _dataArray.Add(new SpecialEffectItem(556, 0, 1, -1, 1401, new Int32[] { 329, 772 }, new Int32[] { 1402, 1402 }, new Int32[] { }, "CombatSkill.Jieqingmen.Throw.MingLongZhi"));
            _dataArray.Add(new SpecialEffectItem(557, 0, 1, 3, 1403, new Int32[] { 245 }, new Int32[] { 1404 }, new Int32[] { }, "CombatSkill.Jieqingmen.Throw.DingYingShenZhen"));
            // 558 has three first-array entries but four second-array entries: 1408 three times,
            // then 1409. 1406 and 1407 are new, and 1409 is the last new value, so 559 starts at
            // 1410.
            _dataArray.Add(new SpecialEffectItem(558, 1, 1, -1, 1405, new Int32[] { 329, 1406, 1407 }, new Int32[] { 1408, 1408, 1408, 1409 }, new Int32[] { }, "CombatSkill.Jieqingmen.Throw.WuXiangShenTong"));
            // 559 reuses 1390 from 552 and adds 1411, which 562 and 565 reuse later in their first
            // arrays.
            _dataArray.Add(new SpecialEffectItem(559, 1, 1, -1, 1410, new Int32[] { 1390, 1411 }, new Int32[] { 1412, 1412 }, new Int32[] { }, "CombatSkill.Jieqingmen.Sword.JieQingKuaiJian"));
            _dataArray.Add(new SpecialEffectItem(560, 0, 1, -1, 1413, new Int32[] { 354 }, new Int32[] { 1414 }, new Int32[] { }, "CombatSkill.Jieqingmen.Sword.JueYiJian"));
            _dataArray.Add(new SpecialEffectItem(561, 0, 1, -1, 1415, new Int32[] { 808 }, new Int32[] { 946 }, new Int32[] { }, "CombatSkill.Jieqingmen.Sword.XianChiJianQi"));
            _dataArray.Add(new SpecialEffectItem(562, 0, 1, -1, 1416, new Int32[] { 1411 }, new Int32[] { 1417 }, new Int32[] { }, "CombatSkill.Jieqingmen.Sword.JieQingAnShouKuaiJian"));
            _dataArray.Add(new SpecialEffectItem(563, 0, 1, -1, 1418, new Int32[] { 1419, 1420 }, new Int32[] { 1421, 1421 }, new Int32[] { }, "CombatSkill.Jieqingmen.Sword.ShaJian"));
            _dataArray.Add(new SpecialEffectItem(564, 0, 1, -1, 1422, new Int32[] { 1226 }, new Int32[] { 1423 }, new Int32[] { }, "CombatSkill.Jieqingmen.Sword.YouMingJianFa"));
            _dataArray.Add(new SpecialEffectItem(565, 0, 1, 7, 1424, new Int32[] { 1411 }, new Int32[] { 1425 }, new Int32[] { }, "CombatSkill.Jieqingmen.Sword.WuXiaQiJueJian"));
            _dataArray.Add(new SpecialEffectItem(566, 0, 1, -1, 1426, new Int32[] { 772 }, new Int32[] { 1427 }, new Int32[] { }, "CombatSkill.Jieqingmen.Sword.XuanMingJianQi"));
            // The Xuehoujiao rows run from 567 to 596 and cover FistAndPalm, Finger, Leg and
            // Throw.
            _dataArray.Add(new SpecialEffectItem(567, 0, 1, 6, 1428, new Int32[] { 1429 }, new Int32[] { 1430 }, new Int32[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.FengGouQuan"));
            // 568 puts 1011 in its second array, the same value as 525. 561 and 592 likewise reuse
            // 946 and 893, which are below this file's range, so these four rows add only their
            // fifth argument to the running sequence.
            _dataArray.Add(new SpecialEffectItem(568, 0, 1, -1, 1431, new Int32[] { 808 }, new Int32[] { 1011 }, new Int32[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.CuiXinZhang"));
            _dataArray.Add(new SpecialEffectItem(569, 0, 1, -1, 1432, new Int32[] { 329, 1433 }, new Int32[] { 1434, 1434 }, new Int32[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.QiShiErDiShaQuan"));
            _dataArray.Add(new SpecialEffectItem(570, 0, 1, 10, 1435, new Int32[] { 898 }, new Int32[] { 1436 }, new Int32[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.FuShiDuZhang"));
            _dataArray.Add(new SpecialEffectItem(571, 0, 1, -1, 1437, new Int32[] { 329, 1438 }, new Int32[] { 1439, 1439 }, new Int32[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.XueShaZhang"));
            // 572 has the same first three small arguments (1, 1, -1) and the same first array,
            // 819, as 521.
            _dataArray.Add(new SpecialEffectItem(572, 1, 1, -1, 1440, new Int32[] { 819 }, new Int32[] { 1441 }, new Int32[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.BaiGuiHuaGuZhang"));
            _dataArray.Add(new SpecialEffectItem(573, 0, 1, -1, 1442, new Int32[] { 903 }, new Int32[] { 1443 }, new Int32[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.TianMoCanHunZhang"));
            _dataArray.Add(new SpecialEffectItem(574, 0, 1, -1, 1444, new Int32[] { 772 }, new Int32[] { 1445 }, new Int32[] { }, "CombatSkill.Xuehoujiao.FistAndPalm.XueHouMoZhang"));
            // 575 lists three first-array values and three matching copies of 1449, the largest
            // equal-length pair in this group.
            _dataArray.Add(new SpecialEffectItem(575, 0, 1, -1, 1446, new Int32[] { 329, 1447, 1448 }, new Int32[] { 1449, 1449, 1449 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Finger.ChuoYanXiaoErGong"));
            _dataArray.Add(new SpecialEffectItem(576, 1, 1, 2, 1450, new Int32[] { 329, 266 }, new Int32[] { 1451, 1451 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Finger.SuoHouYinShou"));
            _dataArray.Add(new SpecialEffectItem(577, 0, 1, -1, 1452, new Int32[] { 329, 1453 }, new Int32[] { 1454, 1454 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Finger.FenJinCuoGuShou"));
            _dataArray.Add(new SpecialEffectItem(578, 0, 1, -1, 1455, new Int32[] { 329, 1456 }, new Int32[] { 1457, 1457 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Finger.SanZhiDuoYinZhua"));
            // 579 matches 570 in its fourth argument, 10, and in its first array, 898.
            _dataArray.Add(new SpecialEffectItem(579, 0, 1, 10, 1458, new Int32[] { 898 }, new Int32[] { 1459 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Finger.DuLongZhua"));
            _dataArray.Add(new SpecialEffectItem(580, 0, 1, -1, 1460, new Int32[] { 329 }, new Int32[] { 1461 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Finger.HuangQuanZhi"));
            _dataArray.Add(new SpecialEffectItem(581, 0, 1, -1, 1462, new Int32[] { 1165 }, new Int32[] { 1463 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Finger.XueChiGuiZhua"));
            _dataArray.Add(new SpecialEffectItem(582, 1, 1, 2, 1464, new Int32[] { 329 }, new Int32[] { 1465 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Leg.LiaoYinTui"));
            _dataArray.Add(new SpecialEffectItem(583, 1, 1, -1, 1466, new Int32[] { 1155, 1467 }, new Int32[] { 1468, 1468 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Leg.HaMaDaoTiTui"));
            _dataArray.Add(new SpecialEffectItem(584, 1, 1, -1, 1469, new Int32[] { 1470, 1471 }, new Int32[] { 1472, 1472 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Leg.WuChangJiao"));
            _dataArray.Add(new SpecialEffectItem(585, 0, 1, -1, 1473, new Int32[] { 329, 1474 }, new Int32[] { 1475, 1475 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Leg.XieZiGouHunJiao"));
            // 586 puts the shared 329 second in its first array rather than first, as do 598 and
            // 599, so the position of a reused value in these arrays varies by row.
            _dataArray.Add(new SpecialEffectItem(586, 0, 1, -1, 1476, new Int32[] { 338, 329 }, new Int32[] { 1477, 1477 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Leg.BianZouBianSha"));
            _dataArray.Add(new SpecialEffectItem(587, 0, 1, -1, 1478, new Int32[] { 886 }, new Int32[] { 1479 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Leg.DaYinFengTui"));
            _dataArray.Add(new SpecialEffectItem(588, 0, 1, -1, 1480, new Int32[] { 329 }, new Int32[] { 1481 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Leg.YanWangGuiJiao"));
            _dataArray.Add(new SpecialEffectItem(589, 1, 1, -1, 1482, new Int32[] { 958 }, new Int32[] { 1483 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Leg.XueYingTui"));
            _dataArray.Add(new SpecialEffectItem(590, 0, 1, -1, 1484, new Int32[] { 1485 }, new Int32[] { 1486 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Throw.YeGuiDuSha"));
            _dataArray.Add(new SpecialEffectItem(591, 0, 1, -1, 1487, new Int32[] { 1173 }, new Int32[] { 1488 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Throw.FuChongSha"));
            _dataArray.Add(new SpecialEffectItem(592, 0, 1, -1, 1489, new Int32[] { 808 }, new Int32[] { 893 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Throw.ShiGuLanChangSha"));
            _dataArray.Add(new SpecialEffectItem(593, 1, 1, 2, 1490, new Int32[] { 1491, 872 }, new Int32[] { 1492, 1492 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Throw.HuangFenSha"));
            _dataArray.Add(new SpecialEffectItem(594, 0, 1, -1, 1493, new Int32[] { 1030 }, new Int32[] { 1494 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Throw.JinChanWuDuSha"));
            _dataArray.Add(new SpecialEffectItem(595, 0, 1, 6, 1495, new Int32[] { 652 }, new Int32[] { 1496 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Throw.DuNiangZiSha"));
            _dataArray.Add(new SpecialEffectItem(596, 0, 1, -1, 1497, new Int32[] { 903 }, new Int32[] { 1498 }, new Int32[] { }, "CombatSkill.Xuehoujiao.Throw.XueHouSha"));
            // The Shaolinpai rows start here. 597 has the largest fourth argument in this file,
            // 36, and the same second and third arguments (1 and 0) as 520 and 527.
            _dataArray.Add(new SpecialEffectItem(597, 1, 0, 36, 1499, new Int32[] { 329 }, new Int32[] { 1500 }, new Int32[] { }, "CombatSkill.Shaolinpai.FistAndPalm.ShaoLinChangQuan"));
            _dataArray.Add(new SpecialEffectItem(598, 1, 1, -1, 1501, new Int32[] { 1502, 329 }, new Int32[] { 1503, 1503 }, new Int32[] { }, "CombatSkill.Shaolinpai.FistAndPalm.ShaoLinJinGangZhang"));
            _dataArray.Add(new SpecialEffectItem(599, 1, 1, 10, 1504, new Int32[] { 743, 329 }, new Int32[] { 1505, 1505 }, new Int32[] { }, "CombatSkill.Shaolinpai.FistAndPalm.DaTongBiQuan"));
            _dataArray.Add(new SpecialEffectItem(600, 1, 1, -1, 1506, new Int32[] { 1507 }, new Int32[] { 1508 }, new Int32[] { }, "CombatSkill.Shaolinpai.FistAndPalm.LiuShiBaShiLuoHanQuan"));
            _dataArray.Add(new SpecialEffectItem(601, 0, 1, -1, 1509, new Int32[] { 1510, 1511 }, new Int32[] { 1512, 1512 }, new Int32[] { }, "CombatSkill.Shaolinpai.FistAndPalm.DaJinGangQuan"));
            // 602 gives two first-array values but four copies of 1515 in the second array, so
            // here the second array is twice as long as the first.
            _dataArray.Add(new SpecialEffectItem(602, 0, 1, -1, 1513, new Int32[] { 329, 1514 }, new Int32[] { 1515, 1515, 1515, 1515 }, new Int32[] { }, "CombatSkill.Shaolinpai.FistAndPalm.DaMoShiBaShou"));
            _dataArray.Add(new SpecialEffectItem(603, 0, 1, -1, 1516, new Int32[] { 939 }, new Int32[] { 1517 }, new Int32[] { }, "CombatSkill.Shaolinpai.FistAndPalm.JinGangBoReZhang"));
            _dataArray.Add(new SpecialEffectItem(604, 0, 1, -1, 1518, new Int32[] { 329, 1519 }, new Int32[] { 1520, 1520 }, new Int32[] { }, "CombatSkill.Shaolinpai.FistAndPalm.XiangMoGuangMingQuan"));
            // 605 is the last row added. Its second-array value 1522 is the highest number in this
            // file, and its leading value 605 closes the range that began at 505.
            _dataArray.Add(new SpecialEffectItem(605, 0, 1, -1, 1521, new Int32[] { 329 }, new Int32[] { 1522 }, new Int32[] { }, "CombatSkill.Shaolinpai.Finger.ShaoLinFuHuZhua"));
        }
    }
}
