/*
 * Appends 101 AvatarElementsItem rows, ids 1515 through 1615 in ascending order, to the shared
 * _dataArray list that backs this enumerable config table. CreateItems15 makes one constructor
 * call per row, with no branches, lookups or checks, so rows land in exactly the written order.
 * Calling it again would add the same ids a second time, because nothing clears the list or tests
 * for an existing id. The first 67 rows cover three cloth kinds, grouped by a shared index. The
 * remaining 34 rows pair Eye with EyeBall entries and add two Eye rows whose names carry a
 * "_style_1" suffix.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;
namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Adds rows only and returns nothing. Each row's first argument is its id, one higher than
        /// the row before. Inserting, removing or moving a line therefore breaks the rule that list
        /// order follows id order. Every row here passes 3 as the second argument and 1 as the
        /// float argument, so new rows in this block should keep both. The trailing null and the
        /// three false flags repeat on most rows, which makes the few rows that differ the ones to
        /// check when editing.
        /// </summary>
        private void CreateItems15()
        {
// This ClothSkin row for index 48 has no Cloth or ClothColor row with the same index inside this
// method. From here on, ClothSkin rows carry the pair {180f, 308f} where other kinds pass a zeroed
// new float[2]. They also pass 1 in the byte after the bool, while Cloth passes 0 and ClothColor
// passes 4. Keeping that byte in step with the kind matters when adding rows.
_dataArray.Add(new AvatarElementsItem((uint) 1515, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 48, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_48", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Starts the regular triplet pattern: a Cloth, a ClothColor and a ClothSkin row share one index
// (49 here), and the index is repeated as the numeric suffix of each name string, for example
// "avatar_3_cloth_49". Only the Cloth row of each triplet carries a nonzero value in the fifth
// argument. For indices 49 to 64 that value cycles 125, 40, 80. Index 49 gets 125, 50 gets 40, 51
// gets 80, 52 is back to 125, and so on.
_dataArray.Add(new AvatarElementsItem((uint) 1516, (ushort) 3, EAvatarElementsType.Cloth, (short) 49, (short) 125, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_49", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// ClothColor rows pass 0 as the fifth argument and 4 as the byte after the bool. Apart from the
// id, kind and name, they otherwise match their Cloth row, including the {360, 440} short pair.
// That pair appears on every cloth-kind row except the three ClothSkin rows for indices 20000 to
// 20002.
_dataArray.Add(new AvatarElementsItem((uint) 1517, (ushort) 3, EAvatarElementsType.ClothColor, (short) 49, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_49", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1518, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 49, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_49", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 50 is the first triplet whose Cloth value is 40. In this method every Cloth row with 40
// sets the boolean after the second byte to true, and so do its ClothColor and ClothSkin rows. The
// same holds for indices 53, 56, 59 and 62. For the 125 and 80 rows that flag stays false. Editing
// one row of such a triplet without the other two would leave them disagreeing.
_dataArray.Add(new AvatarElementsItem((uint) 1519, (ushort) 3, EAvatarElementsType.Cloth, (short) 50, (short) 40, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_50", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1520, (ushort) 3, EAvatarElementsType.ClothColor, (short) 50, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_50", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1521, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 50, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_50", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
// Index 51 follows the 80 step of the cycle. As with every 80 row in this method, all three rows
// of the triplet keep the flag false and the short after the null at -1.
_dataArray.Add(new AvatarElementsItem((uint) 1522, (ushort) 3, EAvatarElementsType.Cloth, (short) 51, (short) 80, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_51", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1523, (ushort) 3, EAvatarElementsType.ClothColor, (short) 51, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_51", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1524, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 51, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_51", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1525, (ushort) 3, EAvatarElementsType.Cloth, (short) 52, (short) 125, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_52", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1526, (ushort) 3, EAvatarElementsType.ClothColor, (short) 52, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_52", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1527, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 52, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_52", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 53 repeats the 40 pattern seen at index 50: value 40 on the Cloth row, and the flag set to
// true on all three rows of the triplet.
_dataArray.Add(new AvatarElementsItem((uint) 1528, (ushort) 3, EAvatarElementsType.Cloth, (short) 53, (short) 40, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_53", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1529, (ushort) 3, EAvatarElementsType.ClothColor, (short) 53, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_53", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1530, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 53, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_53", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1531, (ushort) 3, EAvatarElementsType.Cloth, (short) 54, (short) 80, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_54", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1532, (ushort) 3, EAvatarElementsType.ClothColor, (short) 54, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_54", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1533, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 54, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_54", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1534, (ushort) 3, EAvatarElementsType.Cloth, (short) 55, (short) 125, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_55", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1535, (ushort) 3, EAvatarElementsType.ClothColor, (short) 55, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_55", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1536, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 55, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_55", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 56 is the first row in this method with a short other than -1 in the argument after the
// null, here 12. Only the Cloth row gets it. Its ClothColor and ClothSkin rows keep -1. Indices 57
// and 58 continue this with 13 and 14. All other rows pass -1, so these three are the only cloth
// rows whose value there differs.
_dataArray.Add(new AvatarElementsItem((uint) 1537, (ushort) 3, EAvatarElementsType.Cloth, (short) 56, (short) 40, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_56", new short[]{360, 440}, (byte) 0, true, null, (short) 12, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1538, (ushort) 3, EAvatarElementsType.ClothColor, (short) 56, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_56", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1539, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 56, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_56", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
// The Cloth row for index 57 carries 13 in that short argument, one more than index 56. The flag
// stays false because its value is 80, not 40.
_dataArray.Add(new AvatarElementsItem((uint) 1540, (ushort) 3, EAvatarElementsType.Cloth, (short) 57, (short) 80, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_57", new short[]{360, 440}, (byte) 0, false, null, (short) 13, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1541, (ushort) 3, EAvatarElementsType.ClothColor, (short) 57, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_57", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1542, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 57, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_57", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// The Cloth row for index 58 ends the run of nonzero shorts with 14. From index 59 onward every
// row returns to -1 there.
_dataArray.Add(new AvatarElementsItem((uint) 1543, (ushort) 3, EAvatarElementsType.Cloth, (short) 58, (short) 125, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_58", new short[]{360, 440}, (byte) 0, false, null, (short) 14, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1544, (ushort) 3, EAvatarElementsType.ClothColor, (short) 58, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_58", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1545, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 58, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_58", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 59 again has value 40 and the true flag on all three rows. The cycle 125, 40, 80 keeps
// running unbroken from index 49 to index 64, which lands on 125.
_dataArray.Add(new AvatarElementsItem((uint) 1546, (ushort) 3, EAvatarElementsType.Cloth, (short) 59, (short) 40, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_59", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1547, (ushort) 3, EAvatarElementsType.ClothColor, (short) 59, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_59", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1548, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 59, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_59", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1549, (ushort) 3, EAvatarElementsType.Cloth, (short) 60, (short) 80, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_60", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1550, (ushort) 3, EAvatarElementsType.ClothColor, (short) 60, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_60", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1551, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 60, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_60", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1552, (ushort) 3, EAvatarElementsType.Cloth, (short) 61, (short) 125, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_61", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1553, (ushort) 3, EAvatarElementsType.ClothColor, (short) 61, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_61", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1554, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 61, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_61", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 62 is the last 40 row in this method, so it is also the last triplet with the flag set to
// true.
_dataArray.Add(new AvatarElementsItem((uint) 1555, (ushort) 3, EAvatarElementsType.Cloth, (short) 62, (short) 40, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_62", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1556, (ushort) 3, EAvatarElementsType.ClothColor, (short) 62, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_62", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1557, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 62, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_62", new short[]{360, 440}, (byte) 0, true, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1558, (ushort) 3, EAvatarElementsType.Cloth, (short) 63, (short) 80, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_63", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1559, (ushort) 3, EAvatarElementsType.ClothColor, (short) 63, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_63", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1560, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 63, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_63", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 64 closes the consecutive index run (49 to 64) with value 125. After this the indices jump
// to 10000 and then 20000. The rows stay consecutive in id, but their index values no longer step
// by one.
_dataArray.Add(new AvatarElementsItem((uint) 1561, (ushort) 3, EAvatarElementsType.Cloth, (short) 64, (short) 125, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_64", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1562, (ushort) 3, EAvatarElementsType.ClothColor, (short) 64, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_64", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1563, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 64, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_64", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// The 10000 series (10000, 10001, 10002) keeps the triplet layout and the {360, 440} pair.
// However, its Cloth rows pass 0 as the fifth argument instead of a value from the 125, 40, 80
// cycle. Code that expects a nonzero value on every Cloth row would treat these three differently
// from indices 49 to 64.
_dataArray.Add(new AvatarElementsItem((uint) 1564, (ushort) 3, EAvatarElementsType.Cloth, (short) 10000, (short) 0, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_10000", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1565, (ushort) 3, EAvatarElementsType.ClothColor, (short) 10000, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_10000", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1566, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 10000, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_10000", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 10001 repeats the 10000 layout exactly. Only the index and the name suffix change, and
// both stay equal to each other.
_dataArray.Add(new AvatarElementsItem((uint) 1567, (ushort) 3, EAvatarElementsType.Cloth, (short) 10001, (short) 0, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_10001", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1568, (ushort) 3, EAvatarElementsType.ClothColor, (short) 10001, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_10001", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1569, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 10001, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_10001", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 10002 ends the 10000 series. Like the two before it, all three rows keep the flag false
// and the short at -1.
_dataArray.Add(new AvatarElementsItem((uint) 1570, (ushort) 3, EAvatarElementsType.Cloth, (short) 10002, (short) 0, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_10002", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1571, (ushort) 3, EAvatarElementsType.ClothColor, (short) 10002, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_10002", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1572, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 10002, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_10002", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// The 20000 series also passes 0 as the Cloth value. It differs from the 10000 series only on its
// ClothSkin rows, as noted on the next row of each triplet. The Cloth and ClothColor rows keep
// {360, 440}.
_dataArray.Add(new AvatarElementsItem((uint) 1573, (ushort) 3, EAvatarElementsType.Cloth, (short) 20000, (short) 0, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_20000", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1574, (ushort) 3, EAvatarElementsType.ClothColor, (short) 20000, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_20000", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// This ClothSkin row passes the short pair {1, 1} instead of the {360, 440} used by every other
// cloth-kind row in this method. It still keeps {180f, 308f} and byte 1 like every ClothSkin row.
// The same {1, 1} appears for indices 20001 and 20002, so the three ClothSkin rows of this series
// are the only ones with it.
_dataArray.Add(new AvatarElementsItem((uint) 1575, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 20000, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_20000", new short[]{1, 1}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1576, (ushort) 3, EAvatarElementsType.Cloth, (short) 20001, (short) 0, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_20001", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1577, (ushort) 3, EAvatarElementsType.ClothColor, (short) 20001, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_20001", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Same {1, 1} pair as the ClothSkin row for 20000. Its Cloth and ClothColor partners still use
// {360, 440}, so the pair is not uniform within a triplet in this series.
_dataArray.Add(new AvatarElementsItem((uint) 1578, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 20001, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_20001", new short[]{1, 1}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1579, (ushort) 3, EAvatarElementsType.Cloth, (short) 20002, (short) 0, (float) 1, new float[2], false, (byte) 0, "avatar_3_cloth_20002", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1580, (ushort) 3, EAvatarElementsType.ClothColor, (short) 20002, (short) 0, (float) 1, new float[2], false, (byte) 4, "avatar_3_clothcolor_20002", new short[]{360, 440}, (byte) 0, false, null, (short) -1, false, false, false, null));
// The last cloth row, id 1581, ends the cloth-kind section. From id 1582 onward every row is Eye
// or EyeBall.
_dataArray.Add(new AvatarElementsItem((uint) 1581, (ushort) 3, EAvatarElementsType.ClothSkin, (short) 20002, (short) 0, (float) 1, new float[]{180f, 308f}, false, (byte) 1, "avatar_3_clothskin_20002", new short[]{1, 1}, (byte) 0, false, null, (short) -1, false, false, false, null));
// From here rows use the Eye and EyeBall kinds. They pass true for the bool after the float array,
// where all cloth-kind rows pass false. They use the short pair {23, 13} instead of {360, 440}.
// Each Eye row is normally followed by an EyeBall row with the same index. The Eye row carries the
// nonzero fifth argument (900 here) and byte 0. The EyeBall row passes 0 and byte 5.
_dataArray.Add(new AvatarElementsItem((uint) 1582, (ushort) 3, EAvatarElementsType.Eye, (short) 1, (short) 900, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_1", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
// EyeBall rows pass byte 5 and 0 as the fifth argument. Apart from that, they match their Eye
// row's flags and short pair.
_dataArray.Add(new AvatarElementsItem((uint) 1583, (ushort) 3, EAvatarElementsType.EyeBall, (short) 1, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_1", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1584, (ushort) 3, EAvatarElementsType.Eye, (short) 2, (short) 900, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_2", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1585, (ushort) 3, EAvatarElementsType.EyeBall, (short) 2, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_2", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1586, (ushort) 3, EAvatarElementsType.Eye, (short) 3, (short) 900, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_3", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1587, (ushort) 3, EAvatarElementsType.EyeBall, (short) 3, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_3", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
// This Eye row reuses index 1 and has no EyeBall partner. Its name, "avatar_3_eye_3_style_1", does
// not end in its index. It passes 3 in the byte after the short pair, where every non-style row
// passes 0. It is also one of only two rows that set the third of the final three booleans to
// true. The byte 3 equals the index of the Eye row named "avatar_3_eye_3" just above it. Its fifth
// argument, 900, matches that row too.
_dataArray.Add(new AvatarElementsItem((uint) 1588, (ushort) 3, EAvatarElementsType.Eye, (short) 1, (short) 900, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_3_style_1", new short[]{23, 13}, (byte) 3, false, null, (short) -1, false, false, true, null));
// Indices 4 and 5 resume the plain Eye and EyeBall pairs with value 900. Their name suffixes still
// equal their indices, as for indices 1 to 3.
_dataArray.Add(new AvatarElementsItem((uint) 1589, (ushort) 3, EAvatarElementsType.Eye, (short) 4, (short) 900, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_4", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1590, (ushort) 3, EAvatarElementsType.EyeBall, (short) 4, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_4", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1591, (ushort) 3, EAvatarElementsType.Eye, (short) 5, (short) 900, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_5", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1592, (ushort) 3, EAvatarElementsType.EyeBall, (short) 5, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_5", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
// From index 6 the name suffix no longer matches the index: index 6 is named "avatar_3_eye_20",
// index 7 "avatar_3_eye_21", and so on up to index 10, "_24". A lookup by name and a lookup by
// index therefore use different numbers for the same row. The Eye value drops to 800 for indices 6
// to 10.
_dataArray.Add(new AvatarElementsItem((uint) 1593, (ushort) 3, EAvatarElementsType.Eye, (short) 6, (short) 800, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_20", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1594, (ushort) 3, EAvatarElementsType.EyeBall, (short) 6, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_20", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1595, (ushort) 3, EAvatarElementsType.Eye, (short) 7, (short) 800, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_21", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1596, (ushort) 3, EAvatarElementsType.EyeBall, (short) 7, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_21", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 8 continues the 800 run. Its name suffix, 22, sits 14 above the index, as it does for
// every index from 6 to 10.
_dataArray.Add(new AvatarElementsItem((uint) 1597, (ushort) 3, EAvatarElementsType.Eye, (short) 8, (short) 800, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_22", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1598, (ushort) 3, EAvatarElementsType.EyeBall, (short) 8, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_22", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1599, (ushort) 3, EAvatarElementsType.Eye, (short) 9, (short) 800, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_23", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1600, (ushort) 3, EAvatarElementsType.EyeBall, (short) 9, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_23", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 10 ends the 800 run. Its EyeBall partner just below keeps the same index and the same name
// suffix, 24, as the Eye row.
_dataArray.Add(new AvatarElementsItem((uint) 1601, (ushort) 3, EAvatarElementsType.Eye, (short) 10, (short) 800, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_24", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1602, (ushort) 3, EAvatarElementsType.EyeBall, (short) 10, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_24", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 11, named with suffix 40, starts a 700 run that covers indices 11 and 12. The name suffix
// now sits 29 above the index. For 12, named "_41", the same offset holds.
_dataArray.Add(new AvatarElementsItem((uint) 1603, (ushort) 3, EAvatarElementsType.Eye, (short) 11, (short) 700, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_40", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1604, (ushort) 3, EAvatarElementsType.EyeBall, (short) 11, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_40", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
// This is the second style row, shaped like the one at id 1588. It reuses index 1, has no EyeBall
// partner and sets the third of the final booleans to true. It passes 11 in the byte after the
// short pair, equal to the index of the "avatar_3_eye_40" row whose name it extends. Its fifth
// argument, 700, matches that row too. Moving it away from that base row does not change the link,
// which runs through the byte value and not through list position.
_dataArray.Add(new AvatarElementsItem((uint) 1605, (ushort) 3, EAvatarElementsType.Eye, (short) 1, (short) 700, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_40_style_1", new short[]{23, 13}, (byte) 11, false, null, (short) -1, false, false, true, null));
_dataArray.Add(new AvatarElementsItem((uint) 1606, (ushort) 3, EAvatarElementsType.Eye, (short) 12, (short) 700, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_41", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1607, (ushort) 3, EAvatarElementsType.EyeBall, (short) 12, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_41", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Indices 13 to 15, with name suffixes 42 to 44, use value 650. Each Eye value run here moves down
// in this order: 900, 800, 700, 650, 600.
_dataArray.Add(new AvatarElementsItem((uint) 1608, (ushort) 3, EAvatarElementsType.Eye, (short) 13, (short) 650, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_42", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1609, (ushort) 3, EAvatarElementsType.EyeBall, (short) 13, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_42", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1610, (ushort) 3, EAvatarElementsType.Eye, (short) 14, (short) 650, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_43", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1611, (ushort) 3, EAvatarElementsType.EyeBall, (short) 14, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_43", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 15 closes the 650 run. Its EyeBall partner on the next line keeps the same index and
// suffix.
_dataArray.Add(new AvatarElementsItem((uint) 1612, (ushort) 3, EAvatarElementsType.Eye, (short) 15, (short) 650, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_44", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem((uint) 1613, (ushort) 3, EAvatarElementsType.EyeBall, (short) 15, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_44", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Index 16, named with suffix 60, is the only row here with value 600. It is the highest Eye index
// in this method.
_dataArray.Add(new AvatarElementsItem((uint) 1614, (ushort) 3, EAvatarElementsType.Eye, (short) 16, (short) 600, (float) 1, new float[2], true, (byte) 0, "avatar_3_eye_60", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));
// Final row, id 1615, the EyeBall partner of Eye index 16. It ends the id range this method adds.
// Any row appended below it would need id 1616 to keep ids consecutive with list order.
_dataArray.Add(new AvatarElementsItem((uint) 1615, (ushort) 3, EAvatarElementsType.EyeBall, (short) 16, (short) 0, (float) 1, new float[2], true, (byte) 5, "avatar_3_eyeball_60", new short[]{23, 13}, (byte) 0, false, null, (short) -1, false, false, false, null));

        }
    }
}
