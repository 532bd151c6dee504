/*
 * Adds a fixed table of 101 SecretInformationAppliedStructItem rows, with ids 1515 through 1615 in
 * ascending order, to the _dataArray collection of the partial SecretInformationAppliedStruct
 * class. CreateItems15 contains no branching: it builds each row from literals and calls Add, so
 * rows reach the collection in the order the calls are written. The second argument sorts rows
 * into blocks (1505, 1552, 1599), and a block's leader row carries its own id in that position.
 * Within a block, the two sbyte arguments step through a repeating sequence, and the third
 * argument and the short array follow that sequence. _dataArray must already exist when this
 * method runs.
 */
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Runs one straight sequence of 101 Add calls with no checks or early exits. If _dataArray
        /// were null, the first call would throw before any row was added. Nothing here looks for
        /// ids already present, so a second call would pass the same 101 rows to Add again. Whether
        /// duplicates then appear depends on that collection's Add.
        /// </summary>
        private void CreateItems15()
        {
            // Every call passes eleven arguments in the same positions: the row id, a block id, a
            // small short, -1, two lists each holding one ShortList of {-1}, two sbytes, a short
            // array, null, and a list holding one ShortList of {35}. Only the id, block id, third
            // argument, both sbytes and the short array vary in this method. The other five
            // positions are the same in every row. Rows 1515 to 1517 carry on block 1505 with
            // first sbyte 1. Here the short array is {9} where most rows have {1, 2}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1515, 1505, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)3, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // In blocks 1505 and 1552, the third argument depends on the second sbyte: 0 gives 2,
            // 1 gives 42, 2 and 5 give 41, 3 gives 8, 4 gives 9, and 6 gives 6. So a new row can
            // be checked against earlier rows with the same second sbyte. For example, this row
            // has second sbyte 5 and third argument 41, as row 1529 does.
            _dataArray.Add(new SecretInformationAppliedStructItem(1516, 1505, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Second sbyte 6 gives third argument 6 in blocks 1505 and 1552. Row 1517 closes the
            // first-sbyte-1 group as far as this method shows it.
            _dataArray.Add(new SecretInformationAppliedStructItem(1517, 1505, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 4 starts here and runs to 1523. Its second sbyte takes
            // the values 0, 1, 2, 3, 5, 6. Unlike the groups for first sbyte 0, 2, 3, 5 and 6, it
            // has no row with second sbyte 4. Block 1552 has the same gap (1565 to 1570), and
            // block 1599 has it from 1612. Every non-leader row here with second sbyte 0 has third
            // argument 2 and short array {0}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1518, 1505, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Second sbyte 1 pairs with third argument 42 and short array {7, 8} in blocks 1505
            // and 1552. It is the only second-sbyte value in those blocks with a two-element array
            // other than {1, 2}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1519, 1505, 42, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)1, new short[]{7, 8}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1520, 1505, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Same pattern as its neighbours: second sbyte 3 gives third argument 8 and array {1,
            // 2} in this group. The {9} seen at 1515 appears only when first sbyte is 1.
            _dataArray.Add(new SecretInformationAppliedStructItem(1521, 1505, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1522, 1505, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Row 1523 differs from the other rows with second sbyte 6. They carry {1, 2}, but
            // this one carries {9}. Block 1552 repeats this at 1570. So in both blocks that
            // contain the pair, first sbyte 4 with second sbyte 6 takes {9}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1523, 1505, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)6, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 2 is complete, rows 1524 to 1530. Its second sbyte runs
            // 0, 1, 4, 2, 3, 5, 6. Every full group in this method uses that order, so ids do not
            // rise with the second sbyte. Code that needs rows ordered by second sbyte would have
            // to sort them, because id order puts 4 before 2.
            _dataArray.Add(new SecretInformationAppliedStructItem(1524, 1505, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1525, 1505, 42, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)1, new short[]{7, 8}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Second sbyte 4 gives third argument 9 and array {1, 2} in blocks 1505 and 1552.
            // Block 1599 uses 14 and {3, 4} for the same second sbyte instead.
            _dataArray.Add(new SecretInformationAppliedStructItem(1526, 1505, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1527, 1505, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The second sbyte 3 row in a group with first sbyte 2 takes the usual {1, 2}. This is
            // the case that differs from the first-sbyte-1 rows (1515, 1562, 1609), which take
            // {9}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1528, 1505, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1529, 1505, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1530, 1505, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 3 spans 1531 to 1537. It repeats the group above position
            // for position: only the first sbyte changes, and the third arguments and arrays match
            // row for row.
            _dataArray.Add(new SecretInformationAppliedStructItem(1531, 1505, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1532, 1505, 42, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)1, new short[]{7, 8}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Third argument 9 with second sbyte 4, as at 1526. Changing one of these values
            // without the matching row in each other group would break the pattern the groups
            // share.
            _dataArray.Add(new SecretInformationAppliedStructItem(1533, 1505, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1534, 1505, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1535, 1505, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1536, 1505, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1537, 1505, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 5 spans 1538 to 1544. It has the same seven rows and
            // values as groups 2 and 3.
            _dataArray.Add(new SecretInformationAppliedStructItem(1538, 1505, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1539, 1505, 42, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)1, new short[]{7, 8}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1540, 1505, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1541, 1505, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Second sbyte 3 again gives third argument 8. None of the {9} cases in this method
            // fall in groups with first sbyte 5 or 6.
            _dataArray.Add(new SecretInformationAppliedStructItem(1542, 1505, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1543, 1505, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1544, 1505, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 6 spans 1545 to 1551 and is the last group of block 1505.
            // So the first sbyte runs 1, 4, 2, 3, 5, 6 here, not in numeric order.
            _dataArray.Add(new SecretInformationAppliedStructItem(1545, 1505, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1546, 1505, 42, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)1, new short[]{7, 8}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1547, 1505, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1548, 1505, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1549, 1505, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1550, 1505, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Row 1551 ends block 1505. The next row starts a new block, and its id doubles as its
            // block id.
            _dataArray.Add(new SecretInformationAppliedStructItem(1551, 1505, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Leader of block 1552. Its first two arguments are equal, its third argument is 1
            // rather than the 2 used by other rows with second sbyte 0, both sbytes are 0, and its
            // array is {0}. The block covers ids 1552 to 1598, 47 rows in all: groups for first
            // sbyte 0, 1, 4, 2, 3, 5, 6 of 7, 6, 6, 7, 7, 7 and 7 rows, and 7+6+6+7+7+7+7 = 47.
            _dataArray.Add(new SecretInformationAppliedStructItem(1552, 1552, 1, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // This starts the rest of the first-sbyte-0 group, which repeats the full second-sbyte
            // order 1, 4, 2, 3, 5, 6 after the leader row.
            _dataArray.Add(new SecretInformationAppliedStructItem(1553, 1552, 42, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)1, new short[]{7, 8}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1554, 1552, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1555, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The (sbyte) casts are on constant values from 0 to 6, well inside the sbyte range of
            // -128 to 127. A constant out of that range would fail to compile rather than wrap.
            _dataArray.Add(new SecretInformationAppliedStructItem(1556, 1552, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1557, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1558, 1552, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 1 spans 1559 to 1564. Its second sbyte takes 0, 4, 2, 3,
            // 5, 6, with no row for 1. The group with first sbyte 1 in block 1599 (1606 to 1611)
            // leaves out the same value.
            _dataArray.Add(new SecretInformationAppliedStructItem(1559, 1552, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1560, 1552, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1561, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Row 1562 takes {9}, like 1515 and 1609. In all three blocks, the row with first
            // sbyte 1 and second sbyte 3 carries {9} instead of {1, 2}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1562, 1552, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)3, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1563, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1564, 1552, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 4 spans 1565 to 1570. Like 1518 to 1523, it leaves out
            // second sbyte 4.
            _dataArray.Add(new SecretInformationAppliedStructItem(1565, 1552, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1566, 1552, 42, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)1, new short[]{7, 8}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Third argument 41 with second sbyte 2, the value also used for second sbyte 5 in
            // this block.
            _dataArray.Add(new SecretInformationAppliedStructItem(1567, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1568, 1552, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1569, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Row 1570 takes {9}, matching 1523. This is the second fixed exception in the block,
            // for first sbyte 4 with second sbyte 6.
            _dataArray.Add(new SecretInformationAppliedStructItem(1570, 1552, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)6, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 2 spans 1571 to 1577. It has all seven rows and matches
            // 1524 to 1530 in every argument except the id and block id.
            _dataArray.Add(new SecretInformationAppliedStructItem(1571, 1552, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1572, 1552, 42, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)1, new short[]{7, 8}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Each row builds its own List and arrays from new literals. No two rows share a list
            // or array instance here, so changing one row's collection at runtime does not reach
            // another row through these literals.
            _dataArray.Add(new SecretInformationAppliedStructItem(1573, 1552, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1574, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1575, 1552, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1576, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1577, 1552, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)2, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 3 spans 1578 to 1584 and matches 1531 to 1537 apart from
            // the ids.
            _dataArray.Add(new SecretInformationAppliedStructItem(1578, 1552, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1579, 1552, 42, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)1, new short[]{7, 8}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1580, 1552, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1581, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1582, 1552, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1583, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1584, 1552, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)3, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 5 spans 1585 to 1591 and matches 1538 to 1544 apart from
            // the ids.
            _dataArray.Add(new SecretInformationAppliedStructItem(1585, 1552, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1586, 1552, 42, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)1, new short[]{7, 8}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1587, 1552, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1588, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Second sbyte 3 with third argument 8 and array {1, 2}. This follows the same rule as
            // every row with second sbyte 3 whose first sbyte is not 1.
            _dataArray.Add(new SecretInformationAppliedStructItem(1589, 1552, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1590, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1591, 1552, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)5, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 6 spans 1592 to 1598 and is the last group of block 1552.
            _dataArray.Add(new SecretInformationAppliedStructItem(1592, 1552, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1593, 1552, 42, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)1, new short[]{7, 8}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1594, 1552, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1595, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1596, 1552, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1597, 1552, 41, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Row 1598 ends block 1552 with second sbyte 6 and third argument 6.
            _dataArray.Add(new SecretInformationAppliedStructItem(1598, 1552, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)6, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Leader of block 1599, built the same way as the 1552 leader. In this block the third
            // argument takes different values for the same second sbyte: 1 gives 44, 2 and 5 give
            // 43, 3 gives 7, 4 gives 14, and 6 gives 5. Rows with second sbyte 0 still give 2 and
            // {0}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1599, 1599, 1, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Here second sbyte 1 has array {1, 2}, where blocks 1505 and 1552 use {7, 8}. So the
            // array for a given second sbyte depends on the block as well.
            _dataArray.Add(new SecretInformationAppliedStructItem(1600, 1599, 44, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)1, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Second sbyte 4 gets {3, 4} in this block, where the other two blocks use {1, 2}. Row
            // 1607 repeats it.
            _dataArray.Add(new SecretInformationAppliedStructItem(1601, 1599, 14, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1602, 1599, 43, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1603, 1599, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1604, 1599, 43, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1605, 1599, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)0, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 1 spans 1606 to 1611. Its second sbyte takes 0, 4, 2, 3,
            // 5, 6, with the same gap for second sbyte 1 as 1559 to 1564.
            _dataArray.Add(new SecretInformationAppliedStructItem(1606, 1599, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1607, 1599, 14, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1608, 1599, 43, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Row 1609 takes {9} for first sbyte 1 and second sbyte 3, the same exception as 1515
            // and 1562.
            _dataArray.Add(new SecretInformationAppliedStructItem(1609, 1599, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)3, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1610, 1599, 43, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1611, 1599, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)1, (sbyte)6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The group with first sbyte 4 begins. This method adds only rows 1612 to 1615 of it,
            // with second sbyte 0, 1, 2, 3.
            _dataArray.Add(new SecretInformationAppliedStructItem(1612, 1599, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Row 1613 is the only row in this method with array {30}. Other rows with second
            // sbyte 1 in this block carry {1, 2} (1600). So in block 1599 the first sbyte changes
            // the array for second sbyte 1.
            _dataArray.Add(new SecretInformationAppliedStructItem(1613, 1599, 44, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)1, new short[]{30}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(1614, 1599, 43, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Last row, id 1615. After this call the method has made 101 Add calls, one for each
            // id from 1515 to 1615, all in ascending order.
            _dataArray.Add(new SecretInformationAppliedStructItem(1615, 1599, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, (sbyte)4, (sbyte)3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
        }
    }
}
