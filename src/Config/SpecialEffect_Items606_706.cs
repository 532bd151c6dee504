/*
 * Appends the special-effect records numbered 606 through 706 to the shared _dataArray collection
 * of the SpecialEffect partial class, one SpecialEffectItem per statement, in ascending id order.
 * Each record is built only from literals: an id, three small integers, a further integer, two int
 * arrays of matching length, an always-empty int array and a dotted path string. The rows are
 * grouped by the second and third segments of that path, so each group fills one contiguous run of
 * ids. Nothing is read, computed or validated here. Because Add appends, these entries land after
 * whatever _dataArray already held when this method runs.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
	public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Adds 101 items in straight-line code with no branches or checks, so it has no failure
		/// path of its own beyond what the SpecialEffectItem constructor and Add do. The ids run
		/// one apart with no gaps, so the item added at zero-based step k carries id 606 + k. For
		/// example, the 35th statement (k = 34) adds id 640. Inserting or removing a row without
		/// renumbering the rows after it breaks that run.
		/// </summary>
		private void CreateItems6()
		{
			// Shaolinpai Finger group, ids 606 to 610. In every row of this method, the first two
			// int arrays have the same length (one or two) and the trailing array is empty. The
			// fourth argument is either -1 or a positive number between 2 and 20.
			_dataArray.Add(new SpecialEffectItem(606, 0, 1, -1, 1523, new int[1] { 1514 }, new int[1] { 1309 }, new int[0], "CombatSkill.Shaolinpai.Finger.ShaoLinYiZhiChan"));
			_dataArray.Add(new SpecialEffectItem(607, 0, 1, -1, 1524, new int[1] { 955 }, new int[1] { 1525 }, new int[0], "CombatSkill.Shaolinpai.Finger.NianHuaZhiGong"));
			// When the first array has two entries, as {805, 1055} does here, the second array
			// holds one value twice, here {1527, 1527}. Every two-entry row in this method follows
			// that shape, so a new two-entry row should keep both arrays at length two.
			_dataArray.Add(new SpecialEffectItem(608, 0, 1, -1, 1526, new int[2] { 805, 1055 }, new int[2] { 1527, 1527 }, new int[0], "CombatSkill.Shaolinpai.Finger.DaLiJinGangZhi"));
			_dataArray.Add(new SpecialEffectItem(609, 0, 1, 6, 1528, new int[2] { 61, 872 }, new int[2] { 1529, 1529 }, new int[0], "CombatSkill.Shaolinpai.Finger.NieZhuanJinGangQuan"));
			_dataArray.Add(new SpecialEffectItem(610, 0, 1, -1, 1530, new int[2] { 805, 1514 }, new int[2] { 1531, 1531 }, new int[0], "CombatSkill.Shaolinpai.Finger.ShaoLinLongZhuaShou"));
			// Shaolinpai Polearm group, ids 611 to 619. This row passes 1 as its second argument.
			// Across the whole method that argument takes only the values 0, 1 and, in a single
			// row, 3.
			_dataArray.Add(new SpecialEffectItem(611, 1, 1, -1, 1532, new int[1] { 1254 }, new int[1] { 1533 }, new int[0], "CombatSkill.Shaolinpai.Polearm.ShaoLinLiuHeGun"));
			_dataArray.Add(new SpecialEffectItem(612, 0, 1, 4, 1534, new int[1] { 799 }, new int[1] { 1535 }, new int[0], "CombatSkill.Shaolinpai.Polearm.ShaoLinYinYangGun"));
			_dataArray.Add(new SpecialEffectItem(613, 0, 1, -1, 1536, new int[1] { 769 }, new int[1] { 1537 }, new int[0], "CombatSkill.Shaolinpai.Polearm.ShiBaDianQiMeiGun"));
			_dataArray.Add(new SpecialEffectItem(614, 1, 1, -1, 1538, new int[1] { 329 }, new int[1] { 1539 }, new int[0], "CombatSkill.Shaolinpai.Polearm.DaXiaoYeChaGun"));
			_dataArray.Add(new SpecialEffectItem(615, 1, 1, -1, 1540, new int[1] { 273 }, new int[1] { 1541 }, new int[0], "CombatSkill.Shaolinpai.Polearm.WuHuQunYangGun"));
			_dataArray.Add(new SpecialEffectItem(616, 0, 1, -1, 1542, new int[1] { 743 }, new int[1] { 1543 }, new int[0], "CombatSkill.Shaolinpai.Polearm.ShaoLinFengMoGun"));
			_dataArray.Add(new SpecialEffectItem(617, 0, 1, 18, 1544, new int[1] { 1545 }, new int[1] { 1546 }, new int[0], "CombatSkill.Shaolinpai.Polearm.WeiTuoXiangMoZhang"));
			_dataArray.Add(new SpecialEffectItem(618, 1, 1, -1, 1547, new int[1] { 819 }, new int[1] { 1548 }, new int[0], "CombatSkill.Shaolinpai.Polearm.DaZhiPuTiZhangFa"));
			_dataArray.Add(new SpecialEffectItem(619, 0, 1, -1, 1549, new int[2] { 1550, 329 }, new int[2] { 1551, 1551 }, new int[0], "CombatSkill.Shaolinpai.Polearm.DaMoZhangFa"));
			// Emeipai FistAndPalm group, ids 620 to 626.
			_dataArray.Add(new SpecialEffectItem(620, 0, 1, 6, 1552, new int[1] { 1553 }, new int[1] { 1554 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.SanShiLiuBiShou"));
			_dataArray.Add(new SpecialEffectItem(621, 0, 1, -1, 1555, new int[1] { 1556 }, new int[1] { 1557 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.YaXingQuan"));
			_dataArray.Add(new SpecialEffectItem(622, 0, 1, -1, 1558, new int[1] { 955 }, new int[1] { 1559 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.ShiErShouLanChanSiQuan"));
			_dataArray.Add(new SpecialEffectItem(623, 0, 1, -1, 1560, new int[1] { 1561 }, new int[1] { 1562 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.BaiYuanTongBiQuan"));
			_dataArray.Add(new SpecialEffectItem(624, 0, 1, -1, 1563, new int[2] { 1564, 1565 }, new int[2] { 1566, 1566 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.YiHuaJieMuShou"));
			_dataArray.Add(new SpecialEffectItem(625, 1, 1, 3, 1567, new int[1] { 1029 }, new int[1] { 1568 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.TianGangLeiHongZhang"));
			_dataArray.Add(new SpecialEffectItem(626, 1, 1, -1, 1569, new int[1] { 1570 }, new int[1] { 1571 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.JinGangSanMeiZhang"));
			// Emeipai Finger group, ids 627 to 634. First-array values are shared between rows:
			// 329 appears here and in many rows of other groups. The fifth argument, by contrast,
			// differs on every row and strictly rises with the id.
			_dataArray.Add(new SpecialEffectItem(627, 0, 1, -1, 1572, new int[1] { 329 }, new int[1] { 1573 }, new int[0], "CombatSkill.Emeipai.Finger.EMeiYingZhuaGong"));
			_dataArray.Add(new SpecialEffectItem(628, 0, 1, -1, 1574, new int[1] { 1575 }, new int[1] { 1576 }, new int[0], "CombatSkill.Emeipai.Finger.EMeiYiZhiChan"));
			_dataArray.Add(new SpecialEffectItem(629, 0, 1, -1, 1577, new int[1] { 769 }, new int[1] { 1578 }, new int[0], "CombatSkill.Emeipai.Finger.BoDaShiBaShi"));
			_dataArray.Add(new SpecialEffectItem(630, 0, 1, 4, 1579, new int[2] { 1259, 1580 }, new int[2] { 1581, 1581 }, new int[0], "CombatSkill.Emeipai.Finger.FenHuaFuLiuShi"));
			_dataArray.Add(new SpecialEffectItem(631, 1, 1, -1, 1582, new int[2] { 1155, 1055 }, new int[2] { 1583, 1583 }, new int[0], "CombatSkill.Emeipai.Finger.GuangXiangZhi"));
			_dataArray.Add(new SpecialEffectItem(632, 1, 1, -1, 1584, new int[1] { 1585 }, new int[1] { 1586 }, new int[0], "CombatSkill.Emeipai.Finger.TongShenQianShouFa"));
			_dataArray.Add(new SpecialEffectItem(633, 0, 1, -1, 1587, new int[1] { 329 }, new int[1] { 1588 }, new int[0], "CombatSkill.Emeipai.Finger.DaGuangMingShanYiYuanZhi"));
			_dataArray.Add(new SpecialEffectItem(634, 0, 1, 7, 1589, new int[1] { 1590 }, new int[1] { 1591 }, new int[0], "CombatSkill.Emeipai.Finger.TianGangZhiXueFa"));
			// Emeipai Sword group, ids 635 to 641.
			_dataArray.Add(new SpecialEffectItem(635, 0, 1, 8, 1592, new int[1] { 1593 }, new int[1] { 1594 }, new int[0], "CombatSkill.Emeipai.Sword.FuHuaLveYingJian"));
			_dataArray.Add(new SpecialEffectItem(636, 0, 1, 4, 1595, new int[1] { 799 }, new int[1] { 1596 }, new int[0], "CombatSkill.Emeipai.Sword.YuanGongJianFa"));
			// Most rows take the numbers just above their fifth argument for their arrays; id 636,
			// for instance, pairs 1595 with 1596. This row instead puts the lower value 946 in its
			// second array, as id 606 does with 1309. So those array values do not have to follow
			// the fifth argument.
			_dataArray.Add(new SpecialEffectItem(637, 0, 1, -1, 1597, new int[1] { 808 }, new int[1] { 946 }, new int[0], "CombatSkill.Emeipai.Sword.BaiMeiJianFa"));
			_dataArray.Add(new SpecialEffectItem(638, 0, 1, -1, 1598, new int[1] { 1026 }, new int[1] { 1599 }, new int[0], "CombatSkill.Emeipai.Sword.LianHuaMiaoJian"));
			_dataArray.Add(new SpecialEffectItem(639, 0, 1, 7, 1600, new int[1] { 1601 }, new int[1] { 1602 }, new int[0], "CombatSkill.Emeipai.Sword.YueNvJianFa"));
			// The third argument is 1 on every row except two: this one (id 640) and id 703 pass
			// 0. Both of those rows also pass 1 as their second argument and a positive fourth
			// argument.
			_dataArray.Add(new SpecialEffectItem(640, 1, 0, 12, 1603, new int[1] { 329 }, new int[1] { 1604 }, new int[0], "CombatSkill.Emeipai.Sword.CanHongJianShi"));
			_dataArray.Add(new SpecialEffectItem(641, 0, 1, -1, 1605, new int[1] { 1606 }, new int[1] { 1607 }, new int[0], "CombatSkill.Emeipai.Sword.YuNvShenJian"));
			// Emeipai Special group, ids 642 to 649.
			_dataArray.Add(new SpecialEffectItem(642, 1, 1, -1, 1608, new int[1] { 1254 }, new int[1] { 1609 }, new int[0], "CombatSkill.Emeipai.Special.WuXingCi"));
			_dataArray.Add(new SpecialEffectItem(643, 0, 1, 2, 1610, new int[1] { 1611 }, new int[1] { 1612 }, new int[0], "CombatSkill.Emeipai.Special.ShiHunCi"));
			_dataArray.Add(new SpecialEffectItem(644, 0, 1, -1, 1613, new int[1] { 1155 }, new int[1] { 1614 }, new int[0], "CombatSkill.Emeipai.Special.MeiRenCi"));
			_dataArray.Add(new SpecialEffectItem(645, 0, 1, -1, 1615, new int[1] { 329 }, new int[1] { 1616 }, new int[0], "CombatSkill.Emeipai.Special.LingSheCi"));
			_dataArray.Add(new SpecialEffectItem(646, 0, 1, -1, 1617, new int[1] { 359 }, new int[1] { 1618 }, new int[0], "CombatSkill.Emeipai.Special.HuaYingCi"));
			_dataArray.Add(new SpecialEffectItem(647, 0, 1, -1, 1619, new int[1] { 1017 }, new int[1] { 1620 }, new int[0], "CombatSkill.Emeipai.Special.DingHuiShenZhen"));
			_dataArray.Add(new SpecialEffectItem(648, 0, 1, 3, 1621, new int[2] { 263, 872 }, new int[2] { 1622, 1622 }, new int[0], "CombatSkill.Emeipai.Special.YuNvCi"));
			_dataArray.Add(new SpecialEffectItem(649, 1, 1, -1, 1623, new int[1] { 819 }, new int[1] { 1624 }, new int[0], "CombatSkill.Emeipai.Special.JinDingXianZhen"));
			// Baihuagu Finger group, ids 650 to 658. Ids 651 and 653 share both their first-array
			// value (898) and their fourth argument (10), but still get distinct fifth arguments
			// and second arrays.
			_dataArray.Add(new SpecialEffectItem(650, 0, 1, 8, 1625, new int[1] { 1626 }, new int[1] { 1627 }, new int[0], "CombatSkill.Baihuagu.Finger.ZhiZhenGong"));
			_dataArray.Add(new SpecialEffectItem(651, 0, 1, 10, 1628, new int[1] { 898 }, new int[1] { 1629 }, new int[0], "CombatSkill.Baihuagu.Finger.ChangChunZhi"));
			_dataArray.Add(new SpecialEffectItem(652, 0, 1, -1, 1630, new int[1] { 769 }, new int[1] { 1631 }, new int[0], "CombatSkill.Baihuagu.Finger.YiZhiYiPinHong"));
			_dataArray.Add(new SpecialEffectItem(653, 0, 1, 10, 1632, new int[1] { 898 }, new int[1] { 1633 }, new int[0], "CombatSkill.Baihuagu.Finger.QingHuaYuMeiRen"));
			_dataArray.Add(new SpecialEffectItem(654, 0, 1, -1, 1634, new int[1] { 1026 }, new int[1] { 1635 }, new int[0], "CombatSkill.Baihuagu.Finger.ManTianHuaYuShi"));
			_dataArray.Add(new SpecialEffectItem(655, 0, 1, -1, 1636, new int[1] { 329 }, new int[1] { 1637 }, new int[0], "CombatSkill.Baihuagu.Finger.DaHuaManTuoLuoZhi"));
			_dataArray.Add(new SpecialEffectItem(656, 0, 1, -1, 1638, new int[1] { 939 }, new int[1] { 1639 }, new int[0], "CombatSkill.Baihuagu.Finger.WanHuaLingYueZhi"));
			_dataArray.Add(new SpecialEffectItem(657, 0, 1, -1, 1640, new int[1] { 1055 }, new int[1] { 1641 }, new int[0], "CombatSkill.Baihuagu.Finger.BaiHuaSha"));
			// This is the only row whose second argument is 3. It also has the largest fourth
			// argument in the method, 20, above the 18 at id 617.
			_dataArray.Add(new SpecialEffectItem(658, 3, 1, 20, 1642, new int[1] { 1643 }, new int[1] { 1644 }, new int[0], "CombatSkill.Baihuagu.Finger.XueZhuHuaBaFa"));
			// Baihuagu Shot group, ids 659 to 667.
			_dataArray.Add(new SpecialEffectItem(659, 0, 1, -1, 1645, new int[1] { 769 }, new int[1] { 1646 }, new int[0], "CombatSkill.Baihuagu.Shot.YuZhenShu"));
			_dataArray.Add(new SpecialEffectItem(660, 0, 1, 4, 1647, new int[1] { 799 }, new int[1] { 1648 }, new int[0], "CombatSkill.Baihuagu.Shot.WuXingMeiHuaZhen"));
			_dataArray.Add(new SpecialEffectItem(661, 0, 1, -1, 1649, new int[1] { 329 }, new int[1] { 1650 }, new int[0], "CombatSkill.Baihuagu.Shot.HanBingCiGuFa"));
			_dataArray.Add(new SpecialEffectItem(662, 0, 1, -1, 1651, new int[1] { 1652 }, new int[1] { 1653 }, new int[0], "CombatSkill.Baihuagu.Shot.BianQueShenZhen"));
			_dataArray.Add(new SpecialEffectItem(663, 0, 1, -1, 1654, new int[1] { 359 }, new int[1] { 1655 }, new int[0], "CombatSkill.Baihuagu.Shot.PoYuanChangZhen"));
			_dataArray.Add(new SpecialEffectItem(664, 0, 1, -1, 1656, new int[1] { 869 }, new int[1] { 1657 }, new int[0], "CombatSkill.Baihuagu.Shot.ZhenSiBuZhenHuoFa"));
			_dataArray.Add(new SpecialEffectItem(665, 0, 1, -1, 1658, new int[1] { 903 }, new int[1] { 1659 }, new int[0], "CombatSkill.Baihuagu.Shot.LiuXianJiuZhenShu"));
			_dataArray.Add(new SpecialEffectItem(666, 0, 1, -1, 1660, new int[1] { 772 }, new int[1] { 1661 }, new int[0], "CombatSkill.Baihuagu.Shot.HuaMaiShenZhen"));
			_dataArray.Add(new SpecialEffectItem(667, 0, 1, -1, 1662, new int[2] { 329, 426 }, new int[2] { 1663, 1663 }, new int[0], "CombatSkill.Baihuagu.Shot.ShiErXianQiZhenGong"));
			// Baihuagu Music group, ids 668 to 674. Three of its seven rows take two-entry arrays,
			// and each of those starts its first array with 329.
			_dataArray.Add(new SpecialEffectItem(668, 0, 1, 2, 1664, new int[1] { 1665 }, new int[1] { 1666 }, new int[0], "CombatSkill.Baihuagu.Music.YunShuiYin"));
			_dataArray.Add(new SpecialEffectItem(669, 0, 1, -1, 1667, new int[2] { 329, 743 }, new int[2] { 1668, 1668 }, new int[0], "CombatSkill.Baihuagu.Music.BuSiGui"));
			_dataArray.Add(new SpecialEffectItem(670, 0, 1, -1, 1669, new int[2] { 329, 1670 }, new int[2] { 1671, 1671 }, new int[0], "CombatSkill.Baihuagu.Music.FengLaiYi"));
			_dataArray.Add(new SpecialEffectItem(671, 0, 1, -1, 1672, new int[1] { 317 }, new int[1] { 1673 }, new int[0], "CombatSkill.Baihuagu.Music.YuFeiYin"));
			_dataArray.Add(new SpecialEffectItem(672, 0, 1, -1, 1674, new int[1] { 1035 }, new int[1] { 1675 }, new int[0], "CombatSkill.Baihuagu.Music.QiongHuaTan"));
			_dataArray.Add(new SpecialEffectItem(673, 0, 1, -1, 1676, new int[2] { 329, 441 }, new int[2] { 1677, 1677 }, new int[0], "CombatSkill.Baihuagu.Music.ZangLuLan"));
			_dataArray.Add(new SpecialEffectItem(674, 0, 1, -1, 1678, new int[1] { 329 }, new int[1] { 1679 }, new int[0], "CombatSkill.Baihuagu.Music.TianDiXiao"));
			// Wudangpai FistAndPalm group, ids 675 to 683.
			_dataArray.Add(new SpecialEffectItem(675, 1, 1, -1, 1680, new int[1] { 1254 }, new int[1] { 1681 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.WuDangChangQuan"));
			_dataArray.Add(new SpecialEffectItem(676, 0, 1, 4, 1682, new int[1] { 799 }, new int[1] { 1683 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.ZhuiFengYunHuanZhang"));
			_dataArray.Add(new SpecialEffectItem(677, 0, 1, 3, 1684, new int[2] { 1259, 758 }, new int[2] { 1685, 1685 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.WuDangMianZhang"));
			_dataArray.Add(new SpecialEffectItem(678, 1, 1, 5, 1686, new int[1] { 579 }, new int[1] { 1687 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.YouShenBaGuaZhang"));
			_dataArray.Add(new SpecialEffectItem(679, 0, 1, -1, 1688, new int[2] { 432, 329 }, new int[2] { 1689, 1689 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.TaiYiXiaoYaoZhang"));
			_dataArray.Add(new SpecialEffectItem(680, 0, 1, -1, 1690, new int[1] { 1226 }, new int[1] { 1691 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.XuanGongShenQuan"));
			_dataArray.Add(new SpecialEffectItem(681, 1, 1, -1, 1692, new int[1] { 1378 }, new int[1] { 1693 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.WuDangChunYangQuan"));
			_dataArray.Add(new SpecialEffectItem(682, 0, 1, -1, 1694, new int[2] { 329, 314 }, new int[2] { 1695, 1695 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.ZiYangZhengQiQuan"));
			_dataArray.Add(new SpecialEffectItem(683, 1, 1, 2, 1696, new int[2] { 1697, 1471 }, new int[2] { 1698, 1698 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.TaiJiQuan"));
			// Wudangpai Sword group, ids 684 to 692.
			_dataArray.Add(new SpecialEffectItem(684, 0, 1, -1, 1699, new int[1] { 329 }, new int[1] { 1700 }, new int[0], "CombatSkill.Wudangpai.Sword.WuDangDanJian"));
			_dataArray.Add(new SpecialEffectItem(685, 0, 1, -1, 1701, new int[1] { 1702 }, new int[1] { 1703 }, new int[0], "CombatSkill.Wudangpai.Sword.WuDangXiaoYaoJian"));
			_dataArray.Add(new SpecialEffectItem(686, 0, 1, 3, 1704, new int[2] { 1705, 872 }, new int[2] { 1706, 1706 }, new int[0], "CombatSkill.Wudangpai.Sword.BaiHongJianFa"));
			_dataArray.Add(new SpecialEffectItem(687, 0, 1, -1, 1707, new int[1] { 329 }, new int[1] { 1708 }, new int[0], "CombatSkill.Wudangpai.Sword.TaiYiXuanMenJian"));
			_dataArray.Add(new SpecialEffectItem(688, 0, 1, -1, 1709, new int[1] { 329 }, new int[1] { 1710 }, new int[0], "CombatSkill.Wudangpai.Sword.ChunYangJianYi"));
			_dataArray.Add(new SpecialEffectItem(689, 1, 1, 4, 1711, new int[1] { 1712 }, new int[1] { 1713 }, new int[0], "CombatSkill.Wudangpai.Sword.ZhenWuYouLongJian"));
			_dataArray.Add(new SpecialEffectItem(690, 0, 1, 5, 1714, new int[1] { 1715 }, new int[1] { 1716 }, new int[0], "CombatSkill.Wudangpai.Sword.TaiJiJianFa"));
			_dataArray.Add(new SpecialEffectItem(691, 1, 1, -1, 1717, new int[1] { 329 }, new int[1] { 1718 }, new int[0], "CombatSkill.Wudangpai.Sword.XianTianShaoYangJianQi"));
			_dataArray.Add(new SpecialEffectItem(692, 1, 1, -1, 1719, new int[1] { 329 }, new int[1] { 1720 }, new int[0], "CombatSkill.Wudangpai.Sword.WuJiJianShi"));
			// Wudangpai Whip group, ids 693 to 700.
			_dataArray.Add(new SpecialEffectItem(693, 0, 1, -1, 1721, new int[1] { 314 }, new int[1] { 1722 }, new int[0], "CombatSkill.Wudangpai.Whip.FuChenGong"));
			_dataArray.Add(new SpecialEffectItem(694, 0, 1, -1, 1723, new int[1] { 1724 }, new int[1] { 1725 }, new int[0], "CombatSkill.Wudangpai.Whip.WuDangTieFuChen"));
			_dataArray.Add(new SpecialEffectItem(695, 0, 1, 2, 1726, new int[1] { 974 }, new int[1] { 1727 }, new int[0], "CombatSkill.Wudangpai.Whip.LiangYiFuChenGong"));
			_dataArray.Add(new SpecialEffectItem(696, 1, 1, 3, 1728, new int[1] { 532 }, new int[1] { 1729 }, new int[0], "CombatSkill.Wudangpai.Whip.LaoJunFuChenGong"));
			_dataArray.Add(new SpecialEffectItem(697, 0, 1, -1, 1730, new int[1] { 1731 }, new int[1] { 1732 }, new int[0], "CombatSkill.Wudangpai.Whip.CuoDaoYinYangFuChen"));
			_dataArray.Add(new SpecialEffectItem(698, 0, 1, -1, 1733, new int[1] { 1026 }, new int[1] { 1734 }, new int[0], "CombatSkill.Wudangpai.Whip.TaiYiYunFuGong"));
			_dataArray.Add(new SpecialEffectItem(699, 0, 1, -1, 1735, new int[2] { 329, 772 }, new int[2] { 1736, 1736 }, new int[0], "CombatSkill.Wudangpai.Whip.WuLiangSaoChenGong"));
			_dataArray.Add(new SpecialEffectItem(700, 0, 1, -1, 1737, new int[1] { 1035 }, new int[1] { 1738 }, new int[0], "CombatSkill.Wudangpai.Whip.XuanKongShenFu"));
			// Yuanshanpai Leg group, ids 701 to 706. It is the last group here, and id 706 is the
			// final item this method adds.
			_dataArray.Add(new SpecialEffectItem(701, 1, 1, -1, 1739, new int[2] { 872, 1471 }, new int[2] { 1740, 1740 }, new int[0], "CombatSkill.Yuanshanpai.Leg.YuanShanTanTui"));
			_dataArray.Add(new SpecialEffectItem(702, 1, 1, -1, 1741, new int[1] { 1742 }, new int[1] { 1743 }, new int[0], "CombatSkill.Yuanshanpai.Leg.YuanYangLianHuanJiao"));
			// This is the second of the two rows whose third argument is 0. Its other small
			// integers (1, then 3 for the fourth argument) differ from id 640 only in that fourth
			// value.
			_dataArray.Add(new SpecialEffectItem(703, 1, 0, 3, 1744, new int[1] { 872 }, new int[1] { 1745 }, new int[0], "CombatSkill.Yuanshanpai.Leg.HuWeiGong"));
			_dataArray.Add(new SpecialEffectItem(704, 0, 1, -1, 1746, new int[1] { 1747 }, new int[1] { 1748 }, new int[0], "CombatSkill.Yuanshanpai.Leg.JiuGongLuanBaBu"));
			_dataArray.Add(new SpecialEffectItem(705, 0, 1, -1, 1749, new int[2] { 805, 1396 }, new int[2] { 1750, 1750 }, new int[0], "CombatSkill.Yuanshanpai.Leg.DaLiJinGangTui"));
			_dataArray.Add(new SpecialEffectItem(706, 0, 1, -1, 1751, new int[1] { 1226 }, new int[1] { 1752 }, new int[0], "CombatSkill.Yuanshanpai.Leg.WuDingKaiShanTui"));
		}
	}
}
