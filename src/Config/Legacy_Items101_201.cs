/*
 * Fills the shared `_dataArray` of the partial `Legacy` config class with 101 `LegacyItem` rows,
 * numbered 101 through 201, each built from literal positional constructor arguments. The rows
 * fall into four runs, and the third, fourth and ninth arguments are fixed within each run:
 * 3/300/5, 6/600/10, 0/-100/-1 and 1/-150/-2. Inside every run the icon string, the eighth
 * argument and the numeric references step together in fixed patterns. Each row gets its own new
 * `sbyte[5]` of zeros wrapped in a new `NeiliProportionOfFiveElements`. The rows are added in
 * ascending order of their first argument.
 */
using System.Collections.Generic;
using System.Collections;
using Config.Common;
using GameData.Domains.Character;

namespace Config
{
    public partial class Legacy : IEnumerable<LegacyItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Builds the rows by adding one `LegacyItem` at a time to `_dataArray`, which this partial
        /// class shares with its other parts, so that collection must already exist when this runs.
        /// It reads nothing and returns nothing. Each call adds the same 101 rows again, since
        /// nothing here checks whether an entry is already present. The first argument covers 101
        /// to 201 with no gaps or repeats. The sixth argument also never repeats in this method,
        /// but the second argument does: for example, rows 101 and 131 both pass 22.
        /// </summary>
        private void CreateItems1()
        {
            // Arguments are positional, so a maintainer who edits a row must keep every value in
            // its slot. The layout here is: id, a number, a small code, a larger amount, an icon
            // key, a second number, -1, a group value, a small signed value, an all-zero
            // five-element proportion, then `-1, 0, 0, -1, -1, null, -1, 0, null`. That closing
            // tail is the same on every row in this method.
            _dataArray.Add(new LegacyItem(101, 22, 3, 300, "legacy_icon_1_2", 140, -1, 68, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // This first run covers rows 101 to 128, and four things advance in lockstep from row
            // to row. The second argument goes up by 2, the sixth by 1 and the eighth by 1, and
            // the icon suffix follows the eighth. Row 102 shows this with 24, 141, 69 and
            // "legacy_icon_1_3".
            _dataArray.Add(new LegacyItem(102, 24, 3, 300, "legacy_icon_1_3", 141, -1, 69, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(103, 26, 3, 300, "legacy_icon_1_4", 142, -1, 70, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(104, 28, 3, 300, "legacy_icon_1_5", 143, -1, 71, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(105, 30, 3, 300, "legacy_icon_1_6", 144, -1, 72, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(106, 32, 3, 300, "legacy_icon_1_7", 145, -1, 73, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(107, 34, 3, 300, "legacy_icon_1_8", 146, -1, 74, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(108, 36, 3, 300, "legacy_icon_1_9", 147, -1, 75, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(109, 38, 3, 300, "legacy_icon_1_10", 148, -1, 76, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(110, 40, 3, 300, "legacy_icon_1_11", 149, -1, 77, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(111, 42, 3, 300, "legacy_icon_1_12", 150, -1, 78, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(112, 44, 3, 300, "legacy_icon_1_13", 151, -1, 79, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // At row 113 the icon family changes from `1_` to `3_` and the eighth argument drops
            // from 79 to 34, while the second and sixth arguments keep climbing. Within each
            // family the icon index equals the eighth argument minus a base. That base is 66 for
            // family 1, so 68 gives `1_2`, and 34 for family 3, so 34 gives `3_0`.
            _dataArray.Add(new LegacyItem(113, 46, 3, 300, "legacy_icon_3_0", 152, -1, 34, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(114, 48, 3, 300, "legacy_icon_3_1", 153, -1, 35, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(115, 50, 3, 300, "legacy_icon_3_2", 154, -1, 36, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(116, 52, 3, 300, "legacy_icon_3_3", 155, -1, 37, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // The eighth argument stays paired with the icon index: 38 is 34 + 4, which yields
            // "legacy_icon_3_4".
            _dataArray.Add(new LegacyItem(117, 54, 3, 300, "legacy_icon_3_4", 156, -1, 38, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(118, 56, 3, 300, "legacy_icon_3_5", 157, -1, 39, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(119, 58, 3, 300, "legacy_icon_3_6", 158, -1, 40, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(120, 60, 3, 300, "legacy_icon_3_7", 159, -1, 41, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(121, 62, 3, 300, "legacy_icon_3_8", 160, -1, 42, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(122, 64, 3, 300, "legacy_icon_3_9", 161, -1, 43, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(123, 66, 3, 300, "legacy_icon_3_10", 162, -1, 44, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(124, 68, 3, 300, "legacy_icon_3_11", 163, -1, 45, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(125, 70, 3, 300, "legacy_icon_3_12", 164, -1, 46, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(126, 72, 3, 300, "legacy_icon_3_13", 165, -1, 47, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(127, 74, 3, 300, "legacy_icon_3_14", 166, -1, 48, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // Row 128 closes the run whose third, fourth and ninth arguments are 3, 300 and 5. Its
            // values 76, 167 and 49 are the top of the second, sixth and eighth sequences for that
            // run.
            _dataArray.Add(new LegacyItem(128, 76, 3, 300, "legacy_icon_3_15", 167, -1, 49, 5, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // The second run, rows 129 to 158, repeats the same icon and eighth-argument cycle one
            // tier higher, with the third, fourth and ninth arguments set to 6, 600 and 10. Unlike
            // the first run, it starts at icon index 0: row 129 uses "legacy_icon_1_0" with 66 and
            // second argument 18. The sixth argument does not restart and continues from 167 to
            // 168. In both runs the fourth argument is 100 times the third (3 to 300, 6 to 600).
            _dataArray.Add(new LegacyItem(129, 18, 6, 600, "legacy_icon_1_0", 168, -1, 66, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(130, 20, 6, 600, "legacy_icon_1_1", 169, -1, 67, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // Row 131 has the same second argument (22), icon and eighth argument (68) as row 101.
            // The rows differ only in tier values and in the sixth argument (170 against 140), so
            // lookups must not treat the second argument or the icon as unique.
            _dataArray.Add(new LegacyItem(131, 22, 6, 600, "legacy_icon_1_2", 170, -1, 68, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(132, 24, 6, 600, "legacy_icon_1_3", 171, -1, 69, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(133, 26, 6, 600, "legacy_icon_1_4", 172, -1, 70, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(134, 28, 6, 600, "legacy_icon_1_5", 173, -1, 71, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(135, 30, 6, 600, "legacy_icon_1_6", 174, -1, 72, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(136, 32, 6, 600, "legacy_icon_1_7", 175, -1, 73, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(137, 34, 6, 600, "legacy_icon_1_8", 176, -1, 74, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(138, 36, 6, 600, "legacy_icon_1_9", 177, -1, 75, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(139, 38, 6, 600, "legacy_icon_1_10", 178, -1, 76, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(140, 40, 6, 600, "legacy_icon_1_11", 179, -1, 77, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(141, 42, 6, 600, "legacy_icon_1_12", 180, -1, 78, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(142, 44, 6, 600, "legacy_icon_1_13", 181, -1, 79, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // The switch to family 3 again resets the eighth argument to 34 while the second
            // argument continues from 44 to 46. It therefore mirrors the first run's change at row
            // 113, and each family-3 row here is paired with the row exactly 30 ids earlier.
            _dataArray.Add(new LegacyItem(143, 46, 6, 600, "legacy_icon_3_0", 182, -1, 34, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(144, 48, 6, 600, "legacy_icon_3_1", 183, -1, 35, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(145, 50, 6, 600, "legacy_icon_3_2", 184, -1, 36, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(146, 52, 6, 600, "legacy_icon_3_3", 185, -1, 37, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(147, 54, 6, 600, "legacy_icon_3_4", 186, -1, 38, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(148, 56, 6, 600, "legacy_icon_3_5", 187, -1, 39, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(149, 58, 6, 600, "legacy_icon_3_6", 188, -1, 40, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // The matching row 30 ids earlier, row 120, shares 60, "legacy_icon_3_7" and 41 with
            // this row, and its sixth argument of 159 is 30 below this row's 189.
            _dataArray.Add(new LegacyItem(150, 60, 6, 600, "legacy_icon_3_7", 189, -1, 41, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(151, 62, 6, 600, "legacy_icon_3_8", 190, -1, 42, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(152, 64, 6, 600, "legacy_icon_3_9", 191, -1, 43, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(153, 66, 6, 600, "legacy_icon_3_10", 192, -1, 44, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(154, 68, 6, 600, "legacy_icon_3_11", 193, -1, 45, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(155, 70, 6, 600, "legacy_icon_3_12", 194, -1, 46, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(156, 72, 6, 600, "legacy_icon_3_13", 195, -1, 47, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(157, 74, 6, 600, "legacy_icon_3_14", 196, -1, 48, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // Row 158 ends the positive runs at second argument 76 and sixth argument 197. The
            // next value, 198, is taken up by the second argument of row 159.
            _dataArray.Add(new LegacyItem(158, 76, 6, 600, "legacy_icon_3_15", 197, -1, 49, 10, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // The third run, rows 159 to 188, uses 0, -100 and -1 for the third, fourth and ninth
            // arguments. Here the 100-times ratio from the positive runs no longer holds. The
            // second and sixth arguments now interleave, with the sixth always one more than the
            // second, as in 198/199 here and 200/201 on the next row. Together they fill 198 to
            // 257 without a gap. Icons move to families 2 and 4, which reuse the same
            // eighth-argument bases of 66 and 34.
            _dataArray.Add(new LegacyItem(159, 198, 0, -100, "legacy_icon_2_0", 199, -1, 66, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(160, 200, 0, -100, "legacy_icon_2_1", 201, -1, 67, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // The same pattern holds here: 202 and 203, icon index 2 from 68 - 66, matching the
            // eighth argument of rows 101 and 131.
            _dataArray.Add(new LegacyItem(161, 202, 0, -100, "legacy_icon_2_2", 203, -1, 68, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(162, 204, 0, -100, "legacy_icon_2_3", 205, -1, 69, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(163, 206, 0, -100, "legacy_icon_2_4", 207, -1, 70, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(164, 208, 0, -100, "legacy_icon_2_5", 209, -1, 71, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(165, 210, 0, -100, "legacy_icon_2_6", 211, -1, 72, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(166, 212, 0, -100, "legacy_icon_2_7", 213, -1, 73, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(167, 214, 0, -100, "legacy_icon_2_8", 215, -1, 74, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(168, 216, 0, -100, "legacy_icon_2_9", 217, -1, 75, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(169, 218, 0, -100, "legacy_icon_2_10", 219, -1, 76, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(170, 220, 0, -100, "legacy_icon_2_11", 221, -1, 77, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(171, 222, 0, -100, "legacy_icon_2_12", 223, -1, 78, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(172, 224, 0, -100, "legacy_icon_2_13", 225, -1, 79, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // At row 173 the family switches to 4 and the eighth argument resets to 34, as the
            // positive runs did at family 3. The second and sixth arguments keep interleaving: 226
            // and 227 here.
            _dataArray.Add(new LegacyItem(173, 226, 0, -100, "legacy_icon_4_0", 227, -1, 34, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(174, 228, 0, -100, "legacy_icon_4_1", 229, -1, 35, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(175, 230, 0, -100, "legacy_icon_4_2", 231, -1, 36, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(176, 232, 0, -100, "legacy_icon_4_3", 233, -1, 37, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(177, 234, 0, -100, "legacy_icon_4_4", 235, -1, 38, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(178, 236, 0, -100, "legacy_icon_4_5", 237, -1, 39, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(179, 238, 0, -100, "legacy_icon_4_6", 239, -1, 40, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // Row 180 pairs 240 with 241 and eighth argument 41 with icon "legacy_icon_4_7", since
            // 41 - 34 = 7.
            _dataArray.Add(new LegacyItem(180, 240, 0, -100, "legacy_icon_4_7", 241, -1, 41, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(181, 242, 0, -100, "legacy_icon_4_8", 243, -1, 42, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(182, 244, 0, -100, "legacy_icon_4_9", 245, -1, 43, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(183, 246, 0, -100, "legacy_icon_4_10", 247, -1, 44, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(184, 248, 0, -100, "legacy_icon_4_11", 249, -1, 45, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(185, 250, 0, -100, "legacy_icon_4_12", 251, -1, 46, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(186, 252, 0, -100, "legacy_icon_4_13", 253, -1, 47, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(187, 254, 0, -100, "legacy_icon_4_14", 255, -1, 48, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // Row 188 closes the third run at 256 and 257 with icon `4_15`, the highest family-4
            // index used in this method.
            _dataArray.Add(new LegacyItem(188, 256, 0, -100, "legacy_icon_4_15", 257, -1, 49, -1, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // The fourth run, rows 189 to 201, uses 1, -150 and -2 for the third, fourth and ninth
            // arguments. Its second argument starts again at 198, so row 189 shares 198, icon
            // `2_0` and eighth argument 66 with row 159. Its sixth argument does not restart and
            // continues past 257 to 258, 259 and onward. Any code that matches rows by the second
            // argument will therefore find two rows for each value from 198 to 222.
            _dataArray.Add(new LegacyItem(189, 198, 1, -150, "legacy_icon_2_0", 258, -1, 66, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(190, 200, 1, -150, "legacy_icon_2_1", 259, -1, 67, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(191, 202, 1, -150, "legacy_icon_2_2", 260, -1, 68, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // Row 192 pairs second argument 204 (shared with row 162) with sixth argument 261,
            // which is 3 past the run's starting 258.
            _dataArray.Add(new LegacyItem(192, 204, 1, -150, "legacy_icon_2_3", 261, -1, 69, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(193, 206, 1, -150, "legacy_icon_2_4", 262, -1, 70, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(194, 208, 1, -150, "legacy_icon_2_5", 263, -1, 71, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(195, 210, 1, -150, "legacy_icon_2_6", 264, -1, 72, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // Here the sixth argument, 265, is still 258 plus the row's offset of 7 into the run,
            // and the eighth argument 73 still maps to icon index 7 in family 2.
            _dataArray.Add(new LegacyItem(196, 212, 1, -150, "legacy_icon_2_7", 265, -1, 73, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(197, 214, 1, -150, "legacy_icon_2_8", 266, -1, 74, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(198, 216, 1, -150, "legacy_icon_2_9", 267, -1, 75, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(199, 218, 1, -150, "legacy_icon_2_10", 268, -1, 76, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            _dataArray.Add(new LegacyItem(200, 220, 1, -150, "legacy_icon_2_11", 269, -1, 77, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
            // Row 201 ends this method within family 2 at index 12, using 222, 270 and 78. Family
            // 2 indices 13, and all of family 4, have no counterpart in this run among the rows
            // written here.
            _dataArray.Add(new LegacyItem(201, 222, 1, -150, "legacy_icon_2_12", 270, -1, 78, -2, new NeiliProportionOfFiveElements(new sbyte[5] { 0, 0, 0, 0, 0 }), -1, 0, 0, -1, -1, null, -1, 0, null));
        }
    }
}
