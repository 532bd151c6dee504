/*
 * Appends 101 fixed AvatarElementsItem rows, ids 1717 through 1817, to the shared _dataArray of
 * the partial AvatarElements table, which declares itself enumerable over AvatarElementsItem and
 * implements IConfigData. The rows finish an EyeBrow run (8 rows), then hold 45 Nose rows, then 34
 * Mouth rows with 14 MouthPart rows mixed in. Each MouthPart row sits directly after the Mouth row
 * it refers to and repeats that row's per-type number in its twelfth argument. CreateItems17 only
 * appends, so the rows land in the list in the order written here, after whatever was added before
 * it runs.
 */
using System.Collections.Generic;
using Config.Common;
namespace Config
{
public partial class AvatarElements : global::System.Collections.Generic.IEnumerable<AvatarElementsItem>, global::System.Collections.IEnumerable, global::Config.Common.IConfigData
{
/// <summary>
/// Takes no input and returns nothing; its only effect is 101 Add calls on _dataArray. It does no
/// check for ids already in the list, so calling it a second time would append every row again with
/// the same ids.
/// </summary>
private void CreateItems17()
{
// Arguments by position, the same for every row in this method: a uint id one above the previous
// row's, the value 3, the element type, a number that counts up within that type (here EyeBrow
// goes on at 38), an integer that drops in bands as that number rises, 1f, a new two-element float
// array, true, a small integer (0 or 3), an asset name, a two-element short pair, a link number (0
// except on MouthPart rows), and then a fixed tail of seven values.
_dataArray.Add(new AvatarElementsItem(1717u, 3, EAvatarElementsType.EyeBrow, 38, 100, 1f, new float[2], true, 0, "avatar_3_eyebrow_142", new short[2] { 27, 14 }, 0, false, null, -1, false, false, false, null));
// The seven trailing values (false, null, -1, false, false, false, null), together with 1f and
// true, are the same on every row here. Each new float[2] and new short[2] makes a separate array
// per row, and the float array holds zeros as the language requires, so no two rows share an array
// instance.
_dataArray.Add(new AvatarElementsItem(1718u, 3, EAvatarElementsType.EyeBrow, 39, 100, 1f, new float[2], true, 0, "avatar_3_eyebrow_143", new short[2] { 27, 14 }, 0, false, null, -1, false, false, false, null));
// For EyeBrow the fifth argument drops from 100 to 0 at per-type number 40 and stays 0 up to 45.
// Nose uses the same boundary below: Nose 39 has 100 and Nose 40 has 0.
_dataArray.Add(new AvatarElementsItem(1719u, 3, EAvatarElementsType.EyeBrow, 40, 0, 1f, new float[2], true, 0, "avatar_3_eyebrow_144", new short[2] { 27, 14 }, 0, false, null, -1, false, false, false, null));
// The per-type number moves by one (40 to 41) while the name suffix jumps from 144 to 160. The
// asset name can't be worked out from the per-type number, so an edit to one leaves the other as
// it was.
_dataArray.Add(new AvatarElementsItem(1720u, 3, EAvatarElementsType.EyeBrow, 41, 0, 1f, new float[2], true, 0, "avatar_3_eyebrow_160", new short[2] { 27, 14 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1721u, 3, EAvatarElementsType.EyeBrow, 42, 0, 1f, new float[2], true, 0, "avatar_3_eyebrow_161", new short[2] { 27, 14 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1722u, 3, EAvatarElementsType.EyeBrow, 43, 0, 1f, new float[2], true, 0, "avatar_3_eyebrow_162", new short[2] { 27, 14 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1723u, 3, EAvatarElementsType.EyeBrow, 44, 0, 1f, new float[2], true, 0, "avatar_3_eyebrow_163", new short[2] { 27, 14 }, 0, false, null, -1, false, false, false, null));
// Last EyeBrow row in this block, number 45. Every EyeBrow row here uses the short pair {27, 14},
// while each other type has its own fixed pair.
_dataArray.Add(new AvatarElementsItem(1724u, 3, EAvatarElementsType.EyeBrow, 45, 0, 1f, new float[2], true, 0, "avatar_3_eyebrow_164", new short[2] { 27, 14 }, 0, false, null, -1, false, false, false, null));
// Nose numbering starts again at 1 when the type changes. Nose 1 and Mouth 1 both exist, and every
// MouthPart row uses 1, so the fourth argument repeats across rows. Only the uint id in the first
// argument is unique across every row of this method. Every Nose row uses the short pair {17, 29}
// and 0 in the ninth argument.
_dataArray.Add(new AvatarElementsItem(1725u, 3, EAvatarElementsType.Nose, 1, 900, 1f, new float[2], true, 0, "avatar_3_nose_1", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1726u, 3, EAvatarElementsType.Nose, 2, 900, 1f, new float[2], true, 0, "avatar_3_nose_2", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1727u, 3, EAvatarElementsType.Nose, 3, 900, 1f, new float[2], true, 0, "avatar_3_nose_3", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1728u, 3, EAvatarElementsType.Nose, 4, 900, 1f, new float[2], true, 0, "avatar_3_nose_4", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1729u, 3, EAvatarElementsType.Nose, 5, 900, 1f, new float[2], true, 0, "avatar_3_nose_5", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
// The fifth argument falls in bands by per-type number: 1–5 give 900, 6–10 give 800, 11–15 give
// 700, 16–18 give 600, 19–21 give 500, 22–24 give 400, 25–27 give 350, 28–30 give 300, 31–33 give
// 250, 34–36 give 200, 37–39 give 100, and 40–45 give 0. This row is number 6, so it has 800.
_dataArray.Add(new AvatarElementsItem(1730u, 3, EAvatarElementsType.Nose, 6, 800, 1f, new float[2], true, 0, "avatar_3_nose_20", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1731u, 3, EAvatarElementsType.Nose, 7, 800, 1f, new float[2], true, 0, "avatar_3_nose_21", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1732u, 3, EAvatarElementsType.Nose, 8, 800, 1f, new float[2], true, 0, "avatar_3_nose_22", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1733u, 3, EAvatarElementsType.Nose, 9, 800, 1f, new float[2], true, 0, "avatar_3_nose_23", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1734u, 3, EAvatarElementsType.Nose, 10, 800, 1f, new float[2], true, 0, "avatar_3_nose_24", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1735u, 3, EAvatarElementsType.Nose, 11, 700, 1f, new float[2], true, 0, "avatar_3_nose_40", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1736u, 3, EAvatarElementsType.Nose, 12, 700, 1f, new float[2], true, 0, "avatar_3_nose_41", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1737u, 3, EAvatarElementsType.Nose, 13, 700, 1f, new float[2], true, 0, "avatar_3_nose_42", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1738u, 3, EAvatarElementsType.Nose, 14, 700, 1f, new float[2], true, 0, "avatar_3_nose_43", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1739u, 3, EAvatarElementsType.Nose, 15, 700, 1f, new float[2], true, 0, "avatar_3_nose_44", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
// The band for 600 has only three numbers (16–18), not the five of the bands above it. From here
// on, most bands step every three numbers.
_dataArray.Add(new AvatarElementsItem(1740u, 3, EAvatarElementsType.Nose, 16, 600, 1f, new float[2], true, 0, "avatar_3_nose_60", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1741u, 3, EAvatarElementsType.Nose, 17, 600, 1f, new float[2], true, 0, "avatar_3_nose_61", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1742u, 3, EAvatarElementsType.Nose, 18, 600, 1f, new float[2], true, 0, "avatar_3_nose_62", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1743u, 3, EAvatarElementsType.Nose, 19, 500, 1f, new float[2], true, 0, "avatar_3_nose_63", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1744u, 3, EAvatarElementsType.Nose, 20, 500, 1f, new float[2], true, 0, "avatar_3_nose_64", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
// Number 21 is the last row in the 500 band; the next row, number 22, starts the 400 band.
_dataArray.Add(new AvatarElementsItem(1745u, 3, EAvatarElementsType.Nose, 21, 500, 1f, new float[2], true, 0, "avatar_3_nose_80", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1746u, 3, EAvatarElementsType.Nose, 22, 400, 1f, new float[2], true, 0, "avatar_3_nose_81", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1747u, 3, EAvatarElementsType.Nose, 23, 400, 1f, new float[2], true, 0, "avatar_3_nose_82", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1748u, 3, EAvatarElementsType.Nose, 24, 400, 1f, new float[2], true, 0, "avatar_3_nose_83", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
// Number 25 is where the steps between bands shrink from 100 to 50 (400 to 350). The 350 band
// covers 25–27, the 300 band 28–30 and the 250 band 31–33.
_dataArray.Add(new AvatarElementsItem(1749u, 3, EAvatarElementsType.Nose, 25, 350, 1f, new float[2], true, 0, "avatar_3_nose_84", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1750u, 3, EAvatarElementsType.Nose, 26, 350, 1f, new float[2], true, 0, "avatar_3_nose_100", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1751u, 3, EAvatarElementsType.Nose, 27, 350, 1f, new float[2], true, 0, "avatar_3_nose_101", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1752u, 3, EAvatarElementsType.Nose, 28, 300, 1f, new float[2], true, 0, "avatar_3_nose_102", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1753u, 3, EAvatarElementsType.Nose, 29, 300, 1f, new float[2], true, 0, "avatar_3_nose_103", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1754u, 3, EAvatarElementsType.Nose, 30, 300, 1f, new float[2], true, 0, "avatar_3_nose_104", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1755u, 3, EAvatarElementsType.Nose, 31, 250, 1f, new float[2], true, 0, "avatar_3_nose_120", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1756u, 3, EAvatarElementsType.Nose, 32, 250, 1f, new float[2], true, 0, "avatar_3_nose_121", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1757u, 3, EAvatarElementsType.Nose, 33, 250, 1f, new float[2], true, 0, "avatar_3_nose_122", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
// Number 34 starts the 200 band (34–36). This is also the highest Mouth number in this block, so
// Mouth rows here reach no band below 200.
_dataArray.Add(new AvatarElementsItem(1758u, 3, EAvatarElementsType.Nose, 34, 200, 1f, new float[2], true, 0, "avatar_3_nose_123", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1759u, 3, EAvatarElementsType.Nose, 35, 200, 1f, new float[2], true, 0, "avatar_3_nose_124", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1760u, 3, EAvatarElementsType.Nose, 36, 200, 1f, new float[2], true, 0, "avatar_3_nose_140", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
// Numbers 37–39 take 100, the lowest value other than zero in this block. It matches EyeBrow 38
// and 39 above.
_dataArray.Add(new AvatarElementsItem(1761u, 3, EAvatarElementsType.Nose, 37, 100, 1f, new float[2], true, 0, "avatar_3_nose_141", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1762u, 3, EAvatarElementsType.Nose, 38, 100, 1f, new float[2], true, 0, "avatar_3_nose_142", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1763u, 3, EAvatarElementsType.Nose, 39, 100, 1f, new float[2], true, 0, "avatar_3_nose_143", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
// From number 40 to 45 the fifth argument is 0, the same as EyeBrow 40–45 and every MouthPart row.
_dataArray.Add(new AvatarElementsItem(1764u, 3, EAvatarElementsType.Nose, 40, 0, 1f, new float[2], true, 0, "avatar_3_nose_144", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1765u, 3, EAvatarElementsType.Nose, 41, 0, 1f, new float[2], true, 0, "avatar_3_nose_160", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1766u, 3, EAvatarElementsType.Nose, 42, 0, 1f, new float[2], true, 0, "avatar_3_nose_161", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1767u, 3, EAvatarElementsType.Nose, 43, 0, 1f, new float[2], true, 0, "avatar_3_nose_162", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1768u, 3, EAvatarElementsType.Nose, 44, 0, 1f, new float[2], true, 0, "avatar_3_nose_163", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
// Last Nose row, number 45, id 1769. The Nose run holds ids 1725 to 1769, 45 rows, one for each
// per-type number from 1 to 45.
_dataArray.Add(new AvatarElementsItem(1769u, 3, EAvatarElementsType.Nose, 45, 0, 1f, new float[2], true, 0, "avatar_3_nose_164", new short[2] { 17, 29 }, 0, false, null, -1, false, false, false, null));
// First Mouth row. Mouth rows carry 3 in the ninth argument, where EyeBrow, Nose and MouthPart
// rows carry 0. Every Mouth and MouthPart row uses the short pair {21, 9}.
_dataArray.Add(new AvatarElementsItem(1770u, 3, EAvatarElementsType.Mouth, 1, 900, 1f, new float[2], true, 3, "avatar_3_mouth_1", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1771u, 3, EAvatarElementsType.Mouth, 2, 900, 1f, new float[2], true, 3, "avatar_3_mouth_2", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// First MouthPart row. Its fourth argument is 1 and its fifth is 0, as on every part row. Its
// twelfth argument is 2, the per-type number of the Mouth row just above (1771). Its asset name is
// that Mouth row's name with _part_1 added. If a Mouth row's per-type number changes, it no longer
// matches its part row unless that row's twelfth argument changes as well.
_dataArray.Add(new AvatarElementsItem(1772u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_2_part_1", new short[2] { 21, 9 }, 2, false, null, -1, false, false, false, null));
// Mouth numbering skips part rows. This row is Mouth 3 even though a MouthPart row sits between it
// and Mouth 2, and its part row (1774) points back to it with 3.
_dataArray.Add(new AvatarElementsItem(1773u, 3, EAvatarElementsType.Mouth, 3, 900, 1f, new float[2], true, 3, "avatar_3_mouth_3", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1774u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_3_part_1", new short[2] { 21, 9 }, 3, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1775u, 3, EAvatarElementsType.Mouth, 4, 900, 1f, new float[2], true, 3, "avatar_3_mouth_4", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Not every Mouth row has a part row. Mouth 4 and 5 have none, and the next part row comes after
// Mouth 6.
_dataArray.Add(new AvatarElementsItem(1776u, 3, EAvatarElementsType.Mouth, 5, 900, 1f, new float[2], true, 3, "avatar_3_mouth_5", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1777u, 3, EAvatarElementsType.Mouth, 6, 800, 1f, new float[2], true, 3, "avatar_3_mouth_20", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Worked link: 1777 is Mouth number 6 with asset avatar_3_mouth_20. This part row stores 6, not
// 20, because the link holds the per-type number and not the suffix of the name.
_dataArray.Add(new AvatarElementsItem(1778u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_20_part_1", new short[2] { 21, 9 }, 6, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1779u, 3, EAvatarElementsType.Mouth, 7, 800, 1f, new float[2], true, 3, "avatar_3_mouth_21", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1780u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_21_part_1", new short[2] { 21, 9 }, 7, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1781u, 3, EAvatarElementsType.Mouth, 8, 800, 1f, new float[2], true, 3, "avatar_3_mouth_22", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1782u, 3, EAvatarElementsType.Mouth, 9, 800, 1f, new float[2], true, 3, "avatar_3_mouth_23", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1783u, 3, EAvatarElementsType.Mouth, 10, 800, 1f, new float[2], true, 3, "avatar_3_mouth_24", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1784u, 3, EAvatarElementsType.Mouth, 11, 700, 1f, new float[2], true, 3, "avatar_3_mouth_40", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1785u, 3, EAvatarElementsType.Mouth, 12, 700, 1f, new float[2], true, 3, "avatar_3_mouth_41", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Part row for Mouth 12 (1785, avatar_3_mouth_41). The Mouth rows for 13, 14 and 15 that follow
// have no part rows.
_dataArray.Add(new AvatarElementsItem(1786u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_41_part_1", new short[2] { 21, 9 }, 12, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1787u, 3, EAvatarElementsType.Mouth, 13, 700, 1f, new float[2], true, 3, "avatar_3_mouth_42", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1788u, 3, EAvatarElementsType.Mouth, 14, 700, 1f, new float[2], true, 3, "avatar_3_mouth_43", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1789u, 3, EAvatarElementsType.Mouth, 15, 700, 1f, new float[2], true, 3, "avatar_3_mouth_44", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1790u, 3, EAvatarElementsType.Mouth, 16, 600, 1f, new float[2], true, 3, "avatar_3_mouth_60", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Part row for Mouth 16 (1790). Mouth 16 opens the 600 band, so the Mouth rows follow the same
// fifth-argument bands as the Nose rows above.
_dataArray.Add(new AvatarElementsItem(1791u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_60_part_1", new short[2] { 21, 9 }, 16, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1792u, 3, EAvatarElementsType.Mouth, 17, 600, 1f, new float[2], true, 3, "avatar_3_mouth_61", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1793u, 3, EAvatarElementsType.Mouth, 18, 600, 1f, new float[2], true, 3, "avatar_3_mouth_62", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Part row for Mouth 18 (1793). It stores 18, and its name adds _part_1 to avatar_3_mouth_62.
_dataArray.Add(new AvatarElementsItem(1794u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_62_part_1", new short[2] { 21, 9 }, 18, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1795u, 3, EAvatarElementsType.Mouth, 19, 500, 1f, new float[2], true, 3, "avatar_3_mouth_63", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1796u, 3, EAvatarElementsType.Mouth, 20, 500, 1f, new float[2], true, 3, "avatar_3_mouth_64", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1797u, 3, EAvatarElementsType.Mouth, 21, 500, 1f, new float[2], true, 3, "avatar_3_mouth_80", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Part row for Mouth 21 (1797), the last number in the 500 band. The next Mouth row, 22, steps
// down to 400.
_dataArray.Add(new AvatarElementsItem(1798u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_80_part_1", new short[2] { 21, 9 }, 21, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1799u, 3, EAvatarElementsType.Mouth, 22, 400, 1f, new float[2], true, 3, "avatar_3_mouth_81", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1800u, 3, EAvatarElementsType.Mouth, 23, 400, 1f, new float[2], true, 3, "avatar_3_mouth_82", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Part row for Mouth 23. Mouth 23 and 24 both have parts, so two part rows appear within four
// lines here.
_dataArray.Add(new AvatarElementsItem(1801u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_82_part_1", new short[2] { 21, 9 }, 23, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1802u, 3, EAvatarElementsType.Mouth, 24, 400, 1f, new float[2], true, 3, "avatar_3_mouth_83", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1803u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_83_part_1", new short[2] { 21, 9 }, 24, false, null, -1, false, false, false, null));
// Mouth 25 is the only Mouth row in this block with 0 in the ninth argument instead of 3. Its
// fifth argument, 350, still follows the band for numbers 25–27.
_dataArray.Add(new AvatarElementsItem(1804u, 3, EAvatarElementsType.Mouth, 25, 350, 1f, new float[2], true, 0, "avatar_3_mouth_84", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1805u, 3, EAvatarElementsType.Mouth, 26, 350, 1f, new float[2], true, 3, "avatar_3_mouth_100", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1806u, 3, EAvatarElementsType.Mouth, 27, 350, 1f, new float[2], true, 3, "avatar_3_mouth_101", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Part row for Mouth 27 (1806). It stores 27, while its name suffix comes from avatar_3_mouth_101.
_dataArray.Add(new AvatarElementsItem(1807u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_101_part_1", new short[2] { 21, 9 }, 27, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1808u, 3, EAvatarElementsType.Mouth, 28, 300, 1f, new float[2], true, 3, "avatar_3_mouth_102", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Part row for Mouth 28 (1808), the first number in the 300 band.
_dataArray.Add(new AvatarElementsItem(1809u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_102_part_1", new short[2] { 21, 9 }, 28, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1810u, 3, EAvatarElementsType.Mouth, 29, 300, 1f, new float[2], true, 3, "avatar_3_mouth_103", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Part row for Mouth 29. Mouth 28 and 29 each have a part, and Mouth 30 below has none.
_dataArray.Add(new AvatarElementsItem(1811u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_103_part_1", new short[2] { 21, 9 }, 29, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1812u, 3, EAvatarElementsType.Mouth, 30, 300, 1f, new float[2], true, 3, "avatar_3_mouth_104", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Mouth 31 to 33 take 250 in the fifth argument, like Nose 31 to 33, and none of them has a part
// row.
_dataArray.Add(new AvatarElementsItem(1813u, 3, EAvatarElementsType.Mouth, 31, 250, 1f, new float[2], true, 3, "avatar_3_mouth_120", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1814u, 3, EAvatarElementsType.Mouth, 32, 250, 1f, new float[2], true, 3, "avatar_3_mouth_121", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(1815u, 3, EAvatarElementsType.Mouth, 33, 250, 1f, new float[2], true, 3, "avatar_3_mouth_122", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Last Mouth row in this block, number 34 with 200 in the fifth argument. Its part row follows
// right after it.
_dataArray.Add(new AvatarElementsItem(1816u, 3, EAvatarElementsType.Mouth, 34, 200, 1f, new float[2], true, 3, "avatar_3_mouth_123", new short[2] { 21, 9 }, 0, false, null, -1, false, false, false, null));
// Final Add of the method: the part row for Mouth 34 (1816), storing 34. Across the block, the 14
// part rows link to Mouth numbers 2, 3, 6, 7, 12, 16, 18, 21, 23, 24, 27, 28, 29 and 34, and each
// sits right after its Mouth row.
_dataArray.Add(new AvatarElementsItem(1817u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_123_part_1", new short[2] { 21, 9 }, 34, false, null, -1, false, false, false, null));
}
}
}
