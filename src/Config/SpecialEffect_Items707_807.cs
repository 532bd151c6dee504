/*
 * Fills the SpecialEffect table's backing list, _dataArray, with a fixed block of 101
 * SpecialEffectItem rows whose first arguments run from 707 to 807, one _dataArray.Add call per
 * row inside CreateItems7. Each row is built only from literals: five integers, three int arrays
 * and a dotted string shaped as CombatSkill, then a group such as Yuanshanpai or Wudangpai, then a
 * kind such as Leg, Sword, Blade or Neigong, then a name. Nothing is read or computed, so the data
 * changes only by editing these lines. The class declares IEnumerable<SpecialEffectItem> and
 * IConfigData over the items held in _dataArray.
 */
using Config.Common;
using System.Collections;
using System.Collections.Generic;

namespace Config;

public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, IConfigData
{
	/// <summary>
	/// Appends rows in the order they are written, so list order follows code order: the first
	/// arguments climb by exactly one from 707 to 807 with no gaps or repeats. Inserting, deleting
	/// or reordering a line breaks that run. The method does no checking of its own; a duplicate
	/// first argument or a mistyped array here goes into the list exactly as written. Each call
	/// builds fresh array instances, so no two rows share an array object even when their contents
	/// match.
	/// </summary>
	private void CreateItems7()
	{
		// First row of the block. Its fourth argument is 8, while most rows here pass -1; the
		// non-negative values in this block are 8, 6, 2 and 200. The first three integers are 1, 1
		// and 8 here, against 0, 1 and -1 in the next row. These numbers show the range the
		// constructor receives from this block.
		_dataArray.Add(new SpecialEffectItem(707, 1, 1, 8, 1753, new int[1] { 819 }, new int[1] { 1754 }, new int[0], "CombatSkill.Yuanshanpai.Leg.YunLongJiuXianTui"));
		_dataArray.Add(new SpecialEffectItem(708, 0, 1, -1, 1755, new int[1] { 1756 }, new int[1] { 1757 }, new int[0], "CombatSkill.Yuanshanpai.Leg.AoWangShenTui"));
		// This is the only row in the block whose third argument is 0; every other row passes 1.
		// Both arrays have two elements, and the second array holds 1760 twice. So values inside
		// one array need not be unique, and any code that reads the arrays must not assume
		// distinct entries.
		_dataArray.Add(new SpecialEffectItem(709, 1, 0, 6, 1758, new int[2] { 329, 1759 }, new int[2] { 1760, 1760 }, new int[0], "CombatSkill.Yuanshanpai.Leg.LiuYaSiShenZu"));
		_dataArray.Add(new SpecialEffectItem(710, 0, 1, -1, 1761, new int[1] { 1762 }, new int[1] { 1763 }, new int[0], "CombatSkill.Yuanshanpai.Sword.LuoHanJianFa"));
		_dataArray.Add(new SpecialEffectItem(711, 0, 1, -1, 1764, new int[1] { 1765 }, new int[1] { 1766 }, new int[0], "CombatSkill.Yuanshanpai.Sword.PuDuJianFa"));
		// The value 872 in the first array recurs in four rows of this block (712, 715, 720, 723),
		// each paired with a different second-array value. A first-array value is therefore not a
		// key that fixes its partner.
		_dataArray.Add(new SpecialEffectItem(712, 1, 1, -1, 1767, new int[1] { 872 }, new int[1] { 1768 }, new int[0], "CombatSkill.Yuanshanpai.Sword.QiShiErChenJian"));
		// The first-array value 808 appears again in row 721, where it is paired with 830 instead
		// of 809. This is another case where the same first-array value gets different partners.
		_dataArray.Add(new SpecialEffectItem(713, 0, 1, -1, 1769, new int[1] { 808 }, new int[1] { 809 }, new int[0], "CombatSkill.Yuanshanpai.Sword.DaCiBeiJian"));
		_dataArray.Add(new SpecialEffectItem(714, 0, 1, -1, 1770, new int[1] { 329 }, new int[1] { 1771 }, new int[0], "CombatSkill.Yuanshanpai.Sword.WenShuDaZhiHuiJian"));
		_dataArray.Add(new SpecialEffectItem(715, 0, 1, -1, 1772, new int[1] { 872 }, new int[1] { 1773 }, new int[0], "CombatSkill.Yuanshanpai.Sword.WeiTuoFuMoJian"));
		// Fourth argument 2. It is one of the few rows in the block that does not pass -1 there.
		_dataArray.Add(new SpecialEffectItem(716, 0, 1, 2, 1774, new int[1] { 1775 }, new int[1] { 1776 }, new int[0], "CombatSkill.Yuanshanpai.Sword.WuShangPuTiJian"));
		// Rows 717 and 725 are alike in two ways: both pass 200 as the fourth argument and 758 in
		// the first array. They differ only in the fifth argument, the second-array value and the
		// name string.
		_dataArray.Add(new SpecialEffectItem(717, 0, 1, 200, 1777, new int[1] { 758 }, new int[1] { 1778 }, new int[0], "CombatSkill.Yuanshanpai.Sword.DaMoJianFa"));
		_dataArray.Add(new SpecialEffectItem(718, 0, 1, -1, 1779, new int[1] { 1762 }, new int[1] { 1780 }, new int[0], "CombatSkill.Yuanshanpai.Blade.BaGuaWuXingDao"));
		_dataArray.Add(new SpecialEffectItem(719, 0, 1, -1, 1781, new int[1] { 1782 }, new int[1] { 1783 }, new int[0], "CombatSkill.Yuanshanpai.Blade.LiuHeDaoFa"));
		_dataArray.Add(new SpecialEffectItem(720, 1, 1, -1, 1784, new int[1] { 872 }, new int[1] { 1785 }, new int[0], "CombatSkill.Yuanshanpai.Blade.HuBuBaJiDao"));
		// The second-array value 830 is lower than the values in the rows around it. Values in
		// this position do not climb with the row number, so no code can rely on their order.
		_dataArray.Add(new SpecialEffectItem(721, 0, 1, -1, 1786, new int[1] { 808 }, new int[1] { 830 }, new int[0], "CombatSkill.Yuanshanpai.Blade.TaiYiJinDao"));
		_dataArray.Add(new SpecialEffectItem(722, 0, 1, -1, 1787, new int[1] { 329 }, new int[1] { 1788 }, new int[0], "CombatSkill.Yuanshanpai.Blade.QiXingDaoFa"));
		_dataArray.Add(new SpecialEffectItem(723, 0, 1, -1, 1789, new int[1] { 872 }, new int[1] { 1790 }, new int[0], "CombatSkill.Yuanshanpai.Blade.WuJiDaoFa"));
		_dataArray.Add(new SpecialEffectItem(724, 0, 1, -1, 1791, new int[1] { 939 }, new int[1] { 1792 }, new int[0], "CombatSkill.Yuanshanpai.Blade.TianGangDaoFa"));
		_dataArray.Add(new SpecialEffectItem(725, 0, 1, 200, 1793, new int[1] { 758 }, new int[1] { 1794 }, new int[0], "CombatSkill.Yuanshanpai.Blade.TaiXuanShenDao"));
		// From here on, the kind segment of the string is Neigong, and most rows pass an empty
		// first array but a one-element second array. The two arrays in one row can therefore
		// differ in length, here 0 against 1. Code that walks them in step must handle the shorter
		// one.
		_dataArray.Add(new SpecialEffectItem(726, 2, 1, -1, 1795, new int[0], new int[1] { 1796 }, new int[0], "CombatSkill.Shaolinpai.Neigong.JingChanGong"));
		_dataArray.Add(new SpecialEffectItem(727, 2, 1, -1, 1797, new int[0], new int[1] { 1798 }, new int[0], "CombatSkill.Shaolinpai.Neigong.LuoHanGong"));
		_dataArray.Add(new SpecialEffectItem(728, 1, 1, -1, 1799, new int[0], new int[1] { 1800 }, new int[0], "CombatSkill.Shaolinpai.Neigong.XinYiQiHunYuanGong"));
		_dataArray.Add(new SpecialEffectItem(729, 2, 1, -1, 1801, new int[0], new int[1] { 1802 }, new int[0], "CombatSkill.Shaolinpai.Neigong.WuSeChanGong"));
		_dataArray.Add(new SpecialEffectItem(730, 2, 1, -1, 1803, new int[0], new int[1] { 1804 }, new int[0], "CombatSkill.Shaolinpai.Neigong.PuTiXinXiuFa"));
		_dataArray.Add(new SpecialEffectItem(731, 2, 1, -1, 1805, new int[0], new int[1] { 1806 }, new int[0], "CombatSkill.Shaolinpai.Neigong.ZaAHanJing"));
		_dataArray.Add(new SpecialEffectItem(732, 1, 1, -1, 1807, new int[0], new int[1] { 1808 }, new int[0], "CombatSkill.Shaolinpai.Neigong.ALuoHanShenGong"));
		// One of the Neigong rows that passes a non-empty first array; its neighbours pass an
		// empty one. The second argument in this block takes the values 0, 1, 2 and 3.
		_dataArray.Add(new SpecialEffectItem(733, 1, 1, -1, 1809, new int[1] { 1810 }, new int[1] { 1811 }, new int[0], "CombatSkill.Shaolinpai.Neigong.YiJinJing"));
		_dataArray.Add(new SpecialEffectItem(734, 2, 1, -1, 1812, new int[0], new int[1] { 1813 }, new int[0], "CombatSkill.Shaolinpai.Neigong.XiSuiJing"));
		_dataArray.Add(new SpecialEffectItem(735, 2, 1, -1, 1814, new int[0], new int[1] { 1815 }, new int[0], "CombatSkill.Emeipai.Neigong.DanTianKaiHeGong"));
		_dataArray.Add(new SpecialEffectItem(736, 2, 1, -1, 1816, new int[0], new int[1] { 1817 }, new int[0], "CombatSkill.Emeipai.Neigong.EMeiShiErZhuang"));
		_dataArray.Add(new SpecialEffectItem(737, 1, 1, -1, 1818, new int[0], new int[1] { 1819 }, new int[0], "CombatSkill.Emeipai.Neigong.XianTianYiYuanQiGong"));
		_dataArray.Add(new SpecialEffectItem(738, 1, 1, -1, 1820, new int[1] { 1821 }, new int[1] { 1822 }, new int[0], "CombatSkill.Emeipai.Neigong.LingWuGong"));
		_dataArray.Add(new SpecialEffectItem(739, 2, 1, -1, 1823, new int[0], new int[1] { 1824 }, new int[0], "CombatSkill.Emeipai.Neigong.LianHuaTaiXuanGong"));
		_dataArray.Add(new SpecialEffectItem(740, 2, 1, -1, 1825, new int[0], new int[1] { 1826 }, new int[0], "CombatSkill.Emeipai.Neigong.PuXianXinJing"));
		_dataArray.Add(new SpecialEffectItem(741, 2, 1, -1, 1827, new int[0], new int[1] { 1828 }, new int[0], "CombatSkill.Emeipai.Neigong.ZuoWangXuanGong"));
		_dataArray.Add(new SpecialEffectItem(742, 2, 1, -1, 1829, new int[0], new int[1] { 1830 }, new int[0], "CombatSkill.Emeipai.Neigong.DaBoNiePanFa"));
		_dataArray.Add(new SpecialEffectItem(743, 2, 1, -1, 1831, new int[0], new int[1] { 1832 }, new int[0], "CombatSkill.Baihuagu.Neigong.TongRenShuXueTuJing"));
		// The value 1834 in the first array appears again in row 788's four-element first array.
		// Changing it in one place does not change the other.
		_dataArray.Add(new SpecialEffectItem(744, 1, 1, -1, 1833, new int[1] { 1834 }, new int[1] { 1835 }, new int[0], "CombatSkill.Baihuagu.Neigong.JiuZhenShiErYuan"));
		_dataArray.Add(new SpecialEffectItem(745, 1, 1, -1, 1836, new int[0], new int[1] { 1837 }, new int[0], "CombatSkill.Baihuagu.Neigong.JiaYiQuanPian"));
		_dataArray.Add(new SpecialEffectItem(746, 1, 1, -1, 1838, new int[1] { 1839 }, new int[1] { 1840 }, new int[0], "CombatSkill.Baihuagu.Neigong.NeiJingLingShuPian"));
		// The first-array value 579 also appears in row 806, each time with a different
		// second-array value.
		_dataArray.Add(new SpecialEffectItem(747, 1, 1, -1, 1841, new int[1] { 579 }, new int[1] { 1842 }, new int[0], "CombatSkill.Baihuagu.Neigong.JinZhenFaMaiGong"));
		_dataArray.Add(new SpecialEffectItem(748, 2, 1, -1, 1843, new int[0], new int[1] { 1844 }, new int[0], "CombatSkill.Wudangpai.Neigong.WuDangTaiHeGong"));
		_dataArray.Add(new SpecialEffectItem(749, 2, 1, -1, 1845, new int[0], new int[1] { 1846 }, new int[0], "CombatSkill.Wudangpai.Neigong.BaoYuanShouYi"));
		_dataArray.Add(new SpecialEffectItem(750, 1, 1, -1, 1847, new int[1] { 1848 }, new int[1] { 1849 }, new int[0], "CombatSkill.Wudangpai.Neigong.YiZiHunYuanZhuang"));
		_dataArray.Add(new SpecialEffectItem(751, 2, 1, -1, 1850, new int[0], new int[1] { 1851 }, new int[0], "CombatSkill.Wudangpai.Neigong.LuoTianZhenJueShiErZhuang"));
		_dataArray.Add(new SpecialEffectItem(752, 2, 1, -1, 1852, new int[0], new int[1] { 1853 }, new int[0], "CombatSkill.Wudangpai.Neigong.XiSuiJinJing"));
		_dataArray.Add(new SpecialEffectItem(753, 1, 1, -1, 1854, new int[1] { 497 }, new int[1] { 1855 }, new int[0], "CombatSkill.Wudangpai.Neigong.WuDangHunYuanGong"));
		_dataArray.Add(new SpecialEffectItem(754, 1, 1, -1, 1856, new int[0], new int[1] { 1857 }, new int[0], "CombatSkill.Wudangpai.Neigong.TaiYiShenGong"));
		_dataArray.Add(new SpecialEffectItem(755, 1, 1, -1, 1858, new int[0], new int[1] { 1859 }, new int[0], "CombatSkill.Wudangpai.Neigong.ChunYangWuJiGong"));
		_dataArray.Add(new SpecialEffectItem(756, 2, 1, -1, 1860, new int[0], new int[1] { 1861 }, new int[0], "CombatSkill.Yuanshanpai.Neigong.TuZhuoNaQingFa"));
		_dataArray.Add(new SpecialEffectItem(757, 2, 1, -1, 1862, new int[0], new int[1] { 1863 }, new int[0], "CombatSkill.Yuanshanpai.Neigong.XiaoYuanShanJin"));
		_dataArray.Add(new SpecialEffectItem(758, 1, 1, -1, 1864, new int[0], new int[1] { 1865 }, new int[0], "CombatSkill.Yuanshanpai.Neigong.DaYuanShanJin"));
		_dataArray.Add(new SpecialEffectItem(759, 2, 1, -1, 1866, new int[0], new int[1] { 1867 }, new int[0], "CombatSkill.Yuanshanpai.Neigong.BuNianXinJue"));
		_dataArray.Add(new SpecialEffectItem(760, 2, 1, -1, 1868, new int[0], new int[1] { 1869 }, new int[0], "CombatSkill.Yuanshanpai.Neigong.HunYuanWuXiangGong"));
		_dataArray.Add(new SpecialEffectItem(761, 2, 1, -1, 1870, new int[0], new int[1] { 1871 }, new int[0], "CombatSkill.Shixiangmen.Neigong.FengKouGuQiFa"));
		_dataArray.Add(new SpecialEffectItem(762, 1, 1, -1, 1872, new int[1] { 1069 }, new int[1] { 1873 }, new int[0], "CombatSkill.Shixiangmen.Neigong.ShiSanTaiBaoHengLianGong"));
		_dataArray.Add(new SpecialEffectItem(763, 1, 1, -1, 1874, new int[0], new int[1] { 1875 }, new int[0], "CombatSkill.Shixiangmen.Neigong.TieDingJinShenGong"));
		_dataArray.Add(new SpecialEffectItem(764, 2, 1, -1, 1876, new int[0], new int[1] { 1877 }, new int[0], "CombatSkill.Shixiangmen.Neigong.GuangMingShiZiJin"));
		_dataArray.Add(new SpecialEffectItem(765, 2, 1, -1, 1878, new int[0], new int[1] { 1879 }, new int[0], "CombatSkill.Ranshanpai.Neigong.YangZhiFa"));
		_dataArray.Add(new SpecialEffectItem(766, 2, 1, -1, 1880, new int[0], new int[1] { 1881 }, new int[0], "CombatSkill.Ranshanpai.Neigong.ZhuanYuanFa"));
		_dataArray.Add(new SpecialEffectItem(767, 1, 1, -1, 1882, new int[0], new int[1] { 1883 }, new int[0], "CombatSkill.Ranshanpai.Neigong.ShiYiFa"));
		_dataArray.Add(new SpecialEffectItem(768, 2, 1, -1, 1884, new int[0], new int[1] { 1885 }, new int[0], "CombatSkill.Ranshanpai.Neigong.SunYueFa"));
		// This is the only row in the block whose second argument is 3; every other row passes 0,
		// 1 or 2.
		_dataArray.Add(new SpecialEffectItem(769, 3, 1, -1, 1886, new int[0], new int[1] { 1887 }, new int[0], "CombatSkill.Ranshanpai.Neigong.ShengShenFa"));
		_dataArray.Add(new SpecialEffectItem(770, 2, 1, -1, 1888, new int[0], new int[1] { 1889 }, new int[0], "CombatSkill.Ranshanpai.Neigong.FenWeiFa"));
		_dataArray.Add(new SpecialEffectItem(771, 1, 1, -1, 1890, new int[0], new int[1] { 1891 }, new int[0], "CombatSkill.Ranshanpai.Neigong.SanShiFa"));
		_dataArray.Add(new SpecialEffectItem(772, 1, 1, -1, 1892, new int[1] { 1893 }, new int[1] { 1894 }, new int[0], "CombatSkill.Ranshanpai.Neigong.XuanWeiZhenShu"));
		_dataArray.Add(new SpecialEffectItem(773, 2, 1, -1, 1895, new int[0], new int[1] { 1896 }, new int[0], "CombatSkill.Xuannvpai.Neigong.XuanNvXinJue"));
		_dataArray.Add(new SpecialEffectItem(774, 2, 1, -1, 1897, new int[0], new int[1] { 1898 }, new int[0], "CombatSkill.Xuannvpai.Neigong.YuGuGong"));
		_dataArray.Add(new SpecialEffectItem(775, 1, 1, -1, 1899, new int[0], new int[1] { 1900 }, new int[0], "CombatSkill.Xuannvpai.Neigong.WangShuYuYueGong"));
		_dataArray.Add(new SpecialEffectItem(776, 2, 1, -1, 1901, new int[0], new int[1] { 1902 }, new int[0], "CombatSkill.Xuannvpai.Neigong.ShaoYinYiMingJue"));
		_dataArray.Add(new SpecialEffectItem(777, 2, 1, -1, 1903, new int[0], new int[1] { 1904 }, new int[0], "CombatSkill.Xuannvpai.Neigong.XiHuaZhenJing"));
		_dataArray.Add(new SpecialEffectItem(778, 2, 1, -1, 1905, new int[0], new int[1] { 1906 }, new int[0], "CombatSkill.Xuannvpai.Neigong.DiNvShenGong"));
		_dataArray.Add(new SpecialEffectItem(779, 2, 1, -1, 1907, new int[0], new int[1] { 1908 }, new int[0], "CombatSkill.Xuannvpai.Neigong.YaoChiXianYuFa"));
		_dataArray.Add(new SpecialEffectItem(780, 1, 1, -1, 1909, new int[1] { 1910 }, new int[1] { 1911 }, new int[0], "CombatSkill.Xuannvpai.Neigong.TaiYuanYuNvGong"));
		_dataArray.Add(new SpecialEffectItem(781, 2, 1, -1, 1912, new int[0], new int[1] { 1913 }, new int[0], "CombatSkill.Xuannvpai.Neigong.TaiYinYiMingJue"));
		_dataArray.Add(new SpecialEffectItem(782, 2, 1, -1, 1914, new int[0], new int[1] { 1915 }, new int[0], "CombatSkill.Zhujianshanzhuang.Neigong.FanShiChuiDuanPian"));
		_dataArray.Add(new SpecialEffectItem(783, 2, 1, -1, 1916, new int[0], new int[1] { 1917 }, new int[0], "CombatSkill.Zhujianshanzhuang.Neigong.ZhangShiNaiFuPian"));
		_dataArray.Add(new SpecialEffectItem(784, 1, 1, -1, 1918, new int[0], new int[1] { 1919 }, new int[0], "CombatSkill.Zhujianshanzhuang.Neigong.WuJinJiaBingPian"));
		_dataArray.Add(new SpecialEffectItem(785, 1, 1, -1, 1920, new int[0], new int[1] { 1921 }, new int[0], "CombatSkill.Zhujianshanzhuang.Neigong.QianChuiBaiLianPian"));
		_dataArray.Add(new SpecialEffectItem(786, 2, 1, -1, 1922, new int[0], new int[1] { 1923 }, new int[0], "CombatSkill.Zhujianshanzhuang.Neigong.JiHunShengWeiPian"));
		_dataArray.Add(new SpecialEffectItem(787, 2, 1, -1, 1924, new int[0], new int[1] { 1925 }, new int[0], "CombatSkill.Kongsangpai.Neigong.QiHuangYaoLve"));
		// This row has the widest arrays in the block, four elements each. The second array
		// repeats 1929 in all four positions. The first array reuses 1834 and 1839 from rows 744
		// and 746, and 1927 and 1928 from rows 802 and 804. Counting here, a row's first array
		// holds 0, 1, 2 or 4 elements.
		_dataArray.Add(new SpecialEffectItem(788, 1, 1, -1, 1926, new int[4] { 1834, 1839, 1927, 1928 }, new int[4] { 1929, 1929, 1929, 1929 }, new int[0], "CombatSkill.Kongsangpai.Neigong.ShenNongBenCaoMiYao"));
		_dataArray.Add(new SpecialEffectItem(789, 1, 1, -1, 1930, new int[0], new int[1] { 1931 }, new int[0], "CombatSkill.Kongsangpai.Neigong.ChaiShanQingNangJue"));
		_dataArray.Add(new SpecialEffectItem(790, 2, 1, -1, 1932, new int[0], new int[1] { 1933 }, new int[0], "CombatSkill.Kongsangpai.Neigong.JiaoZheSiFa"));
		_dataArray.Add(new SpecialEffectItem(791, 2, 1, -1, 1934, new int[0], new int[1] { 1935 }, new int[0], "CombatSkill.Kongsangpai.Neigong.JiuDingGong"));
		_dataArray.Add(new SpecialEffectItem(792, 2, 1, -1, 1936, new int[0], new int[1] { 1937 }, new int[0], "CombatSkill.Jingangzong.Neigong.JinGangSiJiaXingFa"));
		_dataArray.Add(new SpecialEffectItem(793, 2, 1, -1, 1938, new int[0], new int[1] { 1939 }, new int[0], "CombatSkill.Jingangzong.Neigong.TuMuGong"));
		_dataArray.Add(new SpecialEffectItem(794, 1, 1, -1, 1940, new int[0], new int[1] { 1941 }, new int[0], "CombatSkill.Jingangzong.Neigong.SanMiHeYingFa"));
		_dataArray.Add(new SpecialEffectItem(795, 1, 1, -1, 1942, new int[0], new int[1] { 1943 }, new int[0], "CombatSkill.Jingangzong.Neigong.BaoPingQiGongFa"));
		_dataArray.Add(new SpecialEffectItem(796, 2, 1, -1, 1944, new int[0], new int[1] { 1945 }, new int[0], "CombatSkill.Jingangzong.Neigong.JinGangGuanDingGong"));
		_dataArray.Add(new SpecialEffectItem(797, 2, 1, -1, 1946, new int[0], new int[1] { 1947 }, new int[0], "CombatSkill.Jingangzong.Neigong.DaRiJing"));
		_dataArray.Add(new SpecialEffectItem(798, 2, 1, -1, 1948, new int[0], new int[1] { 1949 }, new int[0], "CombatSkill.Jingangzong.Neigong.JinGangDingJing"));
		_dataArray.Add(new SpecialEffectItem(799, 1, 1, -1, 1950, new int[0], new int[1] { 1951 }, new int[0], "CombatSkill.Jingangzong.Neigong.MoHeJiaLuoHuFaGong"));
		_dataArray.Add(new SpecialEffectItem(800, 1, 1, -1, 1952, new int[0], new int[1] { 1953 }, new int[0], "CombatSkill.Jingangzong.Neigong.WuShangYuJiaFa"));
		_dataArray.Add(new SpecialEffectItem(801, 2, 1, -1, 1954, new int[0], new int[1] { 1955 }, new int[0], "CombatSkill.Wuxianjiao.Neigong.YinDuShu"));
		// The value 1927 is shared with row 788's first array. Row 804 does the same with 1928.
		_dataArray.Add(new SpecialEffectItem(802, 1, 1, -1, 1956, new int[1] { 1927 }, new int[1] { 1957 }, new int[0], "CombatSkill.Wuxianjiao.Neigong.HuangXianFa"));
		_dataArray.Add(new SpecialEffectItem(803, 2, 1, -1, 1958, new int[0], new int[1] { 1959 }, new int[0], "CombatSkill.Wuxianjiao.Neigong.ChiXianFa"));
		_dataArray.Add(new SpecialEffectItem(804, 1, 1, -1, 1960, new int[1] { 1928 }, new int[1] { 1961 }, new int[0], "CombatSkill.Wuxianjiao.Neigong.HeiXianFa"));
		_dataArray.Add(new SpecialEffectItem(805, 2, 1, -1, 1962, new int[0], new int[1] { 1963 }, new int[0], "CombatSkill.Wuxianjiao.Neigong.QingXianFa"));
		// Reuses 579 from row 747's first array, paired here with 1965.
		_dataArray.Add(new SpecialEffectItem(806, 1, 1, -1, 1964, new int[1] { 579 }, new int[1] { 1965 }, new int[0], "CombatSkill.Wuxianjiao.Neigong.LiHunGong"));
		// This is the last row, number 807. The third array argument is empty in every row of this
		// block, from 707 through here.
		_dataArray.Add(new SpecialEffectItem(807, 2, 1, -1, 1966, new int[0], new int[1] { 1967 }, new int[0], "CombatSkill.Wuxianjiao.Neigong.BaiXieTiDaFa"));
	}
}
