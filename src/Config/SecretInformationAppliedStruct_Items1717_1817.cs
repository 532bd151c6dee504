/*
 * Appends 101 hard-coded SecretInformationAppliedStructItem rows to the shared _dataArray
 * collection, ids 1717 through 1817 in ascending order with no gaps. Each row is built only from
 * positional constructor arguments: scalars, short arrays and lists of ShortList. Most rows share
 * the same list values, a single ShortList holding -1 for the first two lists and null for the
 * tenth argument. The rows fall into three runs keyed by the second argument (1693, 1740, 1787).
 * Within each run, the seventh and eighth arguments step through values from 0 to 6 in blocks.
 * Nothing is computed here, so the order of the Add calls is the order the rows take in
 * _dataArray.
 */
using UnityEngine;
using System.Collections;

using System.Collections.Generic;
namespace Config
{
	public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>, Config.Common.IConfigData
	{
		/// <summary>
		/// Private, so only members of this class can call it. It takes no arguments, returns
		/// nothing and acts only through its Add calls on _dataArray. Nothing in this method checks
		/// whether an id is already present before adding, so calling it a second time issues the
		/// same 101 Adds again.
		/// </summary>
		private void CreateItems17()
        {
            // Constructor arguments, in order: id, run key, a third scalar, a fourth scalar (-1 on
            // most rows), two lists of ShortList, a seventh and eighth scalar, a short array, a
            // second short array or null, and a last list of ShortList. Row 1717 belongs to the
            // 1693 run, whose head id lies below this method's range. So the first rows here start
            // partway through the block where the seventh argument is 2, with the eighth at 5 and
            // then 6.
            _dataArray.Add(new SecretInformationAppliedStructItem(1717, 1693, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1718, 1693, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Wherever the eighth argument is 0, as here, the ninth is new short[1]. That is a
            // one-element array whose entry is 0 by C# default initialisation, not -1 like the
            // ShortList entries. Its third argument is 2, except on the run-head rows 1740 and
            // 1787, where it is 1.
            _dataArray.Add(new SecretInformationAppliedStructItem(1719, 1693, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // In the 1693 run, each row with eighth argument 1 has third argument 14 and ninth
            // array {3, 4}. This repeats unchanged in the blocks for seventh values 3, 5 and 6
            // (rows 1720, 1727, 1734).
            _dataArray.Add(new SecretInformationAppliedStructItem(1720, 1693, 14, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 1, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Inside each block, the eighth argument runs in the order 0, 1, 4, 2, 3, 5, 6 rather
            // than numerically. So a row's position in _dataArray does not follow that argument's
            // value; for example, 1721 (eighth 4) comes before 1722 (eighth 2).
            _dataArray.Add(new SecretInformationAppliedStructItem(1721, 1693, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1722, 1693, 13, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1723, 1693, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1724, 1693, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1725, 1693, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The 1693 run's blocks here take seventh values 2, 3, 5 and 6, with no block for 4.
            // Each full block repeats the third-argument pattern 2, 14, 7, 13, 7, 19, 5 over its
            // seven rows, and only the seventh argument and the id change from block to block.
            _dataArray.Add(new SecretInformationAppliedStructItem(1726, 1693, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1727, 1693, 14, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 1, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1728, 1693, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1729, 1693, 13, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1730, 1693, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1731, 1693, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1732, 1693, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1733, 1693, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1734, 1693, 14, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 1, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1735, 1693, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1736, 1693, 13, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1737, 1693, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1738, 1693, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1739, 1693, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Row 1740 is the first here whose second argument equals its own id, and every row
            // from 1740 to 1786 carries 1740 as that argument. That makes a run of 47 rows with
            // this head first. The head row has third argument 1, seventh and eighth 0, and ninth
            // new short[1].
            _dataArray.Add(new SecretInformationAppliedStructItem(1740, 1740, 1, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // 1741 is the first row in the method whose tenth argument is not null: it is {15,
            // 16}, paired with ninth {5, 6, 11} and third argument 20. In this method, {15, 16}
            // appears only on rows with third argument 20 and eighth 1, but not on every such row;
            // 1754 and 1760 keep null.
            _dataArray.Add(new SecretInformationAppliedStructItem(1741, 1740, 20, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 1, new short[]{5, 6, 11}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            // The 1740 run uses the same eighth-argument order as the 1693 run (0, 1, 4, 2, 3, 5,
            // 6), but the third arguments differ. Eighth 4 gives 10 here instead of 7, eighth 5
            // gives 10 instead of 19, and eighth 2 gives 19 instead of 13.
            _dataArray.Add(new SecretInformationAppliedStructItem(1742, 1740, 10, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1743, 1740, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1744, 1740, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1745, 1740, 10, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1746, 1740, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The block with seventh argument 1 has no row with eighth 1, so it holds six rows,
            // 1747 to 1752. Its ninth arrays also depart from the usual pattern, with {31}, {1,
            // 10}, {9} and {31, 14} before the closing {1, 2}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1747, 1740, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // 1748 is the only row in the 1740 run whose sixth argument is not the single -1 list.
            // It holds one ShortList {46, 23, 3, 5}, the same list that every row in block 1 of
            // the 1787 run carries.
            _dataArray.Add(new SecretInformationAppliedStructItem(1748, 1740, 12, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{46, 23, 3, 5})}, 1, 4, new short[]{31}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1749, 1740, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 2, new short[]{1, 10}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1750, 1740, 12, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 3, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1751, 1740, 12, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 5, new short[]{31, 14}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1752, 1740, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The blocks of the 1740 run come in seventh-argument order 0, 1, 4, 2, 3, 5, 6. So
            // block 4 (1753 to 1758) sits before block 2 in _dataArray, mirroring the order used
            // for the eighth argument inside each block.
            _dataArray.Add(new SecretInformationAppliedStructItem(1753, 1740, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Block 4 has no row with eighth argument 4, just as block 1 has none with eighth 1.
            // Its eighth-1 row carries ninth {30} instead of {5, 6}, and 1758 closes the block
            // with {9} where the other blocks use {1, 2}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1754, 1740, 20, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 1, new short[]{30}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1755, 1740, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1756, 1740, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1757, 1740, 10, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1758, 1740, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 6, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Blocks 2, 3, 5 and 6 of the 1740 run (1759 to 1786) match each other in every
            // argument except id and seventh. Their third arguments run 2, 20, 10, 19, 7, 10, 5,
            // and their ninth arrays run {0}, {5, 6}, {3, 4}, then {1, 2} four times, all with
            // null tenth arguments.
            _dataArray.Add(new SecretInformationAppliedStructItem(1759, 1740, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1760, 1740, 20, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 1, new short[]{5, 6}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1761, 1740, 10, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1762, 1740, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1763, 1740, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1764, 1740, 10, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1765, 1740, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1766, 1740, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1767, 1740, 20, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 1, new short[]{5, 6}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1768, 1740, 10, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1769, 1740, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1770, 1740, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1771, 1740, 10, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1772, 1740, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1773, 1740, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1774, 1740, 20, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 1, new short[]{5, 6}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1775, 1740, 10, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1776, 1740, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1777, 1740, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1778, 1740, 10, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1779, 1740, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1780, 1740, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1781, 1740, 20, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 1, new short[]{5, 6}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1782, 1740, 10, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1783, 1740, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1784, 1740, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1785, 1740, 10, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1786, 1740, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Row 1787 opens the last run with the same head shape as 1740: second argument equal
            // to its own id, third argument 1, seventh and eighth 0, and ninth new short[1]. Every
            // later row in this method carries 1787 as its second argument.
            _dataArray.Add(new SecretInformationAppliedStructItem(1787, 1787, 1, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // 1788 is the first row with a fourth argument other than -1, namely 45. Every such
            // row here (1788, 1799, 1805, 1811, 1817) also replaces the single -1 first list with
            // three ShortLists: {0} from new short[1], then {7, 0} and {4, 0}. All five also have
            // third argument 20, eighth 1 and tenth {15, 16}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1788, 1787, 20, 45, new List<ShortList>{new ShortList(new short[1]), new ShortList(new short[]{7, 0}), new ShortList(new short[]{4, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 1, new short[]{5, 6, 11}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            // The blocks of the 1787 run contain no row with eighth argument 4, so a full block
            // has six rows in eighth order 0, 1, 2, 3, 5, 6. The third arguments follow the
            // pattern 2 (1 on the head), 20, 19, 7, 19, 5.
            _dataArray.Add(new SecretInformationAppliedStructItem(1789, 1787, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1790, 1787, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1791, 1787, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1792, 1787, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Rows 1793 to 1797 form block 1 of this run, and each carries the sixth argument {46,
            // 23, 3, 5}, including the eighth-0 row. The block has no eighth-1 row, so 1793
            // (eighth 0) is followed by 1794 (eighth 2). Its third and ninth arguments match block
            // 1 of the 1740 run row for row, for example 1795 and 1750 both having 12 and {9}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1793, 1787, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{46, 23, 3, 5})}, 1, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1794, 1787, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{46, 23, 3, 5})}, 1, 2, new short[]{1, 10}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1795, 1787, 12, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{46, 23, 3, 5})}, 1, 3, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1796, 1787, 12, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{46, 23, 3, 5})}, 1, 5, new short[]{31, 14}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1797, 1787, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{46, 23, 3, 5})}, 1, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The 1787 run has no block with seventh argument 4, so after block 2, which starts at
            // 1798, come blocks 3, 5 and 6 in ascending order.
            _dataArray.Add(new SecretInformationAppliedStructItem(1798, 1787, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // 1799 matches 1788 in every argument but id, seventh and ninth. Its ninth array has
            // five entries, {5, 6, 32, 33, 34}, instead of {5, 6, 11}, which shows the ninth
            // argument varies in length from row to row.
            _dataArray.Add(new SecretInformationAppliedStructItem(1799, 1787, 20, 45, new List<ShortList>{new ShortList(new short[1]), new ShortList(new short[]{7, 0}), new ShortList(new short[]{4, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 1, new short[]{5, 6, 32, 33, 34}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1800, 1787, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1801, 1787, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1802, 1787, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1803, 1787, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1804, 1787, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // 1805 repeats 1788's values exactly apart from id and seventh argument, keeping the
            // three-entry ninth array {5, 6, 11} rather than the longer arrays used in blocks 2
            // and 5.
            _dataArray.Add(new SecretInformationAppliedStructItem(1805, 1787, 20, 45, new List<ShortList>{new ShortList(new short[1]), new ShortList(new short[]{7, 0}), new ShortList(new short[]{4, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 1, new short[]{5, 6, 11}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1806, 1787, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1807, 1787, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1808, 1787, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1809, 1787, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1810, 1787, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // 1811 has the longest ninth array in the method, seven entries {5, 6, 30, 11, 32, 33,
            // 34}. The entries are not in ascending order, since 30 is listed before 11, so they
            // should not be read as a sorted set.
            _dataArray.Add(new SecretInformationAppliedStructItem(1811, 1787, 20, 45, new List<ShortList>{new ShortList(new short[1]), new ShortList(new short[]{7, 0}), new ShortList(new short[]{4, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 1, new short[]{5, 6, 30, 11, 32, 33, 34}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1812, 1787, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1813, 1787, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1814, 1787, 19, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1815, 1787, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Block 6 of the 1787 run stops after its eighth-1 row at 1817. It therefore has two
            // rows in this method, while blocks 0, 2, 3 and 5 each have six and block 1 has five.
            _dataArray.Add(new SecretInformationAppliedStructItem(1816, 1787, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Final Add of the method; after it, _dataArray has received all 101 rows from 1717 to
            // 1817. As on every row here, the last argument is a list holding one ShortList {35}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1817, 1787, 20, 45, new List<ShortList>{new ShortList(new short[1]), new ShortList(new short[]{7, 0}), new ShortList(new short[]{4, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 1, new short[]{5, 6, 11}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
        }
	}
}
