/*
 * Appends a fixed table of SecretInformationAppliedStructItem rows to _dataArray: 101 rows with
 * first arguments running consecutively from 1616 to 1716. Every row is one constructor call built
 * only from literals, so the method reads no input and has no branches. Rows are grouped by their
 * second argument: 1599, 1646 or 1693. Within a group they come in blocks of up to seven that
 * share the seventh argument. Inside each block the eighth argument follows the order 0, 1, 4, 2,
 * 3, 5, 6, and each block drops at most one of those values.
 */
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>, Config.Common.IConfigData
    {
        /// <summary>
        /// Calls Add once per row, in the order written. Any position-based order in _dataArray
        /// therefore follows this sequence, and inserting or removing a row shifts every later row.
        /// The method is declared without an access modifier, so it is private and can be called
        /// only from code in this partial class. Each call to it appends the rows again, because
        /// nothing here checks whether an id is already present.
        /// </summary>
        void CreateItems16()
        {
            // Arguments by position: the row's own id; the group id, which is the id of that
            // group's head row; a third short-range value; a fourth value that is -1 in every row
            // here; two lists of ShortList; the seventh (block) and eighth values; a short array;
            // a tenth argument that is null in every row; and a final list holding only 35. Each
            // row creates its own lists and arrays with new, so editing one row's literals cannot
            // change another row's objects.
            _dataArray.Add(new SecretInformationAppliedStructItem (1616, 1599, 43, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1617 passes the one-element array {9}, where most other rows in group 1599 pass
            // {1, 2}. Array sizes written in brackets must match the number of initializer values,
            // or the file will not compile. For example, changing this to { 9, 10 } also requires
            // changing new short[1] to new short[2].
            _dataArray.Add(new SecretInformationAppliedStructItem (1617, 1599, 5, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 6, new short[1]{ 9}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Starts the block of group 1599 rows whose seventh argument is 2. Its eighth-0 row
            // has third value 2 and passes new short[1]. In C# that is a one-element array holding
            // 0, not an empty array, so code reading this argument sees length 1.
            _dataArray.Add(new SecretInformationAppliedStructItem (1618, 1599, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // In group 1599, every row with eighth value 1 has third value 44. This holds in
            // blocks 2, 3, 5 and 6 (rows 1619, 1626, 1633 and 1640).
            _dataArray.Add(new SecretInformationAppliedStructItem (1619, 1599, 44, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 1, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // In group 1599, every row with eighth value 4 pairs third value 14 with the array {3,
            // 4}. Every other non-zero eighth value in these blocks uses {1, 2}, except row 1617's
            // {9}.
            _dataArray.Add(new SecretInformationAppliedStructItem (1620, 1599, 14, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 4, new short[2] { 3, 4}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // After eighth values 1 and 4, the block continues with 2, 3, 5 and 6. In group 1599
            // these map to third values 43, 7, 43 and 5. So third value 43 occurs twice per block,
            // at eighth 2 and eighth 5.
            _dataArray.Add(new SecretInformationAppliedStructItem (1621, 1599, 43, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1622, 1599, 7, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1623 differs from row 1621 only in its id and its eighth value (5 instead of 2).
            // Both rows keep third value 43 and the array {1, 2}.
            _dataArray.Add(new SecretInformationAppliedStructItem (1623, 1599, 43, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // This is the last row of the seventh-2 block in group 1599. The next row switches the
            // seventh argument to 3.
            _dataArray.Add(new SecretInformationAppliedStructItem (1624, 1599, 5, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Starts the seventh-3 block of group 1599. It repeats the seventh-2 block's third,
            // eighth and array values row for row. For example, row 1627 (3, 4, third 14, {3, 4})
            // matches row 1620 (2, 4, third 14, {3, 4}) except for its id and seventh value.
            _dataArray.Add(new SecretInformationAppliedStructItem (1625, 1599, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1626, 1599, 44, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 1, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Keeps the 14 and {3, 4} pairing for eighth value 4. Any change to this pairing would
            // need to be made in each block of group 1599 to keep the blocks consistent.
            _dataArray.Add(new SecretInformationAppliedStructItem (1627, 1599, 14, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 4, new short[2] { 3, 4}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1628, 1599, 43, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1629, 1599, 7, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1630, 1599, 43, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // This row ends the seventh-3 block. Each full block in this method has seven rows, so
            // the block's first id plus 6 gives its last id: 1625 + 6 = 1631.
            _dataArray.Add(new SecretInformationAppliedStructItem (1631, 1599, 5, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Starts the seventh-5 block of group 1599. Seventh value 4 appears only in rows 1616
            // and 1617 here, so blocks run 4, 2, 3, 5, 6 in this group. That matches the 0, 1, 4,
            // 2, 3, 5, 6 order with 0 and 1 absent in this method.
            _dataArray.Add(new SecretInformationAppliedStructItem (1632, 1599, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1633, 1599, 44, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 1, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1634, 1599, 14, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 4, new short[2] { 3, 4}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Rows 1635 and 1637 differ only in id and eighth value. This is the same 43 pairing
            // seen at eighth 2 and 5 in every block of group 1599.
            _dataArray.Add(new SecretInformationAppliedStructItem (1635, 1599, 43, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1636, 1599, 7, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1637, 1599, 43, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1638, 1599, 5, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Starts the seventh-6 block, the last block of group 1599 in this method. Its rows
            // 1639 to 1645 repeat the third and array values of blocks 2, 3 and 5.
            _dataArray.Add(new SecretInformationAppliedStructItem (1639, 1599, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1640, 1599, 44, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 1, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1641, 1599, 14, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 4, new short[2] { 3, 4}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1642, 1599, 43, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1643, 1599, 7, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1644, 1599, 43, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1645 is the last row whose second argument is 1599. The next row opens a new
            // group.
            _dataArray.Add(new SecretInformationAppliedStructItem (1645, 1599, 5, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Head row of group 1646: its second argument equals its own id. It also has third
            // value 1 and both seventh and eighth set to 0. In group 1646 no other row has third
            // value 1 or eighth value 0 inside block 0, so this head row fills the seventh-0,
            // eighth-0 slot of its block.
            _dataArray.Add(new SecretInformationAppliedStructItem (1646, 1646, 1, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Continues block 0 of group 1646 with eighth values 1, 4, 2, 3, 5 and 6. Group 1646
            // maps these to third values 16, 9, 15, 6, 15 and 6, which differ from group 1599's
            // mapping for the same eighth values.
            _dataArray.Add(new SecretInformationAppliedStructItem (1647, 1646, 16, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 1, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1648, 1646, 9, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 4, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1649, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1650, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1651, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1652, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Block 1 of group 1646 has no row with eighth value 1: its eighth values run 0, 4, 2,
            // 3, 5, 6. That gives this block six rows (1653 to 1658) instead of seven.
            _dataArray.Add(new SecretInformationAppliedStructItem (1653, 1646, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 1, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1654, 1646, 9, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 1, 4, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1655, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 1, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1656 passes {9}, where the matching rows at eighth 3 in other blocks of this
            // group pass {1, 2}.
            _dataArray.Add(new SecretInformationAppliedStructItem (1656, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 1, 3, new short[1] { 9}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1657, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 1, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1658, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 1, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Block 4 of group 1646 has no row with eighth value 4. Its eighth values run 0, 1, 2,
            // 3, 5, 6 across rows 1659 to 1664. This matches block 1, which drops the eighth value
            // equal to its own seventh value.
            _dataArray.Add(new SecretInformationAppliedStructItem (1659, 1646, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1660, 1646, 16, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 1, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1661, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1662, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1663, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1664 passes {9} at eighth 6. In group 1599 the {9} array also appears at seventh
            // 4 and eighth 6 (row 1617).
            _dataArray.Add(new SecretInformationAppliedStructItem (1664, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 6, new short[1]{ 9}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Starts block 2 of group 1646. Unlike blocks 1 and 4, it keeps all seven eighth
            // values, including 2 at row 1668.
            _dataArray.Add(new SecretInformationAppliedStructItem (1665, 1646, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1666 is the only row in this method whose array is {7, 8}. Every other eighth-1
            // row of group 1646 passes {1, 2}.
            _dataArray.Add(new SecretInformationAppliedStructItem (1666, 1646, 16, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 1, new short[2] { 7, 8}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1667, 1646, 9, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 4, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1668, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1669, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1670, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1671, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Block 3 of group 1646 is a full seven-row block (1672 to 1678). Its third values at
            // each eighth value are the same as in block 2: 2, 16, 9, 15, 6, 15, 6.
            _dataArray.Add(new SecretInformationAppliedStructItem (1672, 1646, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1673, 1646, 16, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 1, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1674, 1646, 9, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 4, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1675, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1676, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1677, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1678, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 3, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Block 5 of group 1646 repeats block 3's pattern, changing only the ids and the
            // seventh value.
            _dataArray.Add(new SecretInformationAppliedStructItem (1679, 1646, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1680, 1646, 16, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 1, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1681, 1646, 9, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 4, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1682, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1683, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1684, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1685, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 5, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Block 6 closes group 1646. Row 1692 is that group's last row, and its next id, 1693,
            // becomes the head of the following group.
            _dataArray.Add(new SecretInformationAppliedStructItem (1686, 1646, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1687, 1646, 16, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 1, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1688, 1646, 9, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 4, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1689, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1690, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1691, 1646, 15, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1692, 1646, 6, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 6, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Head row of group 1693. Like row 1646, its second argument is its own id, its third
            // value is 1, and both its seventh and eighth values are 0.
            _dataArray.Add(new SecretInformationAppliedStructItem (1693, 1693, 1, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // In group 1693, eighth value 1 maps to third value 14 with {3, 4}. That is the
            // pairing group 1599 uses for eighth value 4, so the same third value and array can
            // occur at different eighth values in different groups.
            _dataArray.Add(new SecretInformationAppliedStructItem (1694, 1693, 14, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 1, new short[2] { 3, 4}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1695, 1693, 7, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 4, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1696, 1693, 13, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1697, 1693, 7, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1698 is the only row in this method with third value 19. In the later blocks of
            // group 1693, eighth value 5 takes third values 13 or 12 instead.
            _dataArray.Add(new SecretInformationAppliedStructItem (1698, 1693, 19, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1699, 1693, 5, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 0, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Block 1 of group 1693, like block 1 of group 1646, has no row with eighth value 1.
            // Its eighth values run 0, 4, 2, 3, 5, 6 over rows 1700 to 1705.
            _dataArray.Add(new SecretInformationAppliedStructItem (1700, 1693, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 1, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1701 is the only row here whose sixth argument is not a single -1. It holds the
            // four values 46, 23, 3 and 5 in one ShortList. It also passes the one-element array
            // {31}, a value used elsewhere only in row 1710.
            _dataArray.Add(new SecretInformationAppliedStructItem (1701, 1693, 12, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[4]{ 46, 23, 3, 5})}, 1, 4, new short[1]{ 31}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1702, 1693, 13, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 1, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1703 has third value 12 and array {9}. Within block 1 of group 1693, third value
            // 12 appears at eighth 4 and eighth 3.
            _dataArray.Add(new SecretInformationAppliedStructItem (1703, 1693, 12, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 1, 3, new short[1]{ 9}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1704, 1693, 13, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 1, 5, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1705, 1693, 5, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 1, 6, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Block 4 of group 1693 has no row with eighth value 4, the same gap as block 4 of
            // group 1646. Its six rows run 1706 to 1711.
            _dataArray.Add(new SecretInformationAppliedStructItem (1706, 1693, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1707, 1693, 14, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 1, new short[2] { 3, 4}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1708, 1693, 13, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1709, 1693, 7, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1710 passes the two-element array {31, 14}, the only array in this method mixing
            // 31 with another value. The bracketed size 2 must stay in step with the two listed
            // values.
            _dataArray.Add(new SecretInformationAppliedStructItem (1710, 1693, 12, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 5, new short[2] { 31, 14}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1711 pairs third value 5 with {9} at seventh 4 and eighth 6, the same seventh
            // and eighth values where rows 1617 and 1664 also use {9}.
            _dataArray.Add(new SecretInformationAppliedStructItem (1711, 1693, 5, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 4, 6, new short[1]{ 9}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Starts block 2 of group 1693. Its eighth values run 0, 1, 4, 2, 3 over rows 1712 to
            // 1716.
            _dataArray.Add(new SecretInformationAppliedStructItem (1712, 1693, 2, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 0, new short[1], null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1713, 1693, 14, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 1, new short[2] { 3, 4}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1714, 1693, 7, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 4, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem (1715, 1693, 13, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 2, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
            // Row 1716 is the last row this method appends. Its id is 100 higher than the first
            // row's, 1616, which gives 101 Add calls in total.
            _dataArray.Add(new SecretInformationAppliedStructItem (1716, 1693, 7, -1, new List<ShortList>{new ShortList( new short[1]{ -1})}, new List<ShortList>{new ShortList( new short[1]{ -1})}, 2, 3, new short[2] { 1, 2}, null, new List<ShortList>{new ShortList( new short[1]{ 35})}));
        }
    }
}
