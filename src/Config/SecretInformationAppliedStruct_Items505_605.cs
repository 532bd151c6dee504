/*
 * Builds one run of the table: 101 SecretInformationAppliedStructItem rows with ids 505 to 605.
 * Each is appended to the _dataArray list held by the partial class, in ascending id order. The
 * rows split into three groups by their second argument: 479, 526 and 573. Rows 526 and 573 carry
 * their own id as that value and open their groups. Within a group, rows come in blocks that share
 * a seventh argument, and every block starts with a row whose eighth argument is 0.
 */
using System.Collections.Generic;

namespace Config
{
    public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>, Common.IConfigData
    {
        /// <summary>
        /// Adds rows without clearing or checking _dataArray first, so a second call puts every id
        /// from 505 to 605 in the list twice. Each row is built from freshly created lists and
        /// arrays, so no two rows here share a List, ShortList or array instance. Inserting or
        /// removing a line shifts the list position of every row appended after it.
        /// </summary>
        private void CreateItems5()
        {
            // Opens group 479 and its first block, whose seventh argument is 3. A row with eighth
            // argument 0 passes new short[1] as its ninth argument: a one-element array whose
            // single value is the default 0, where most other rows pass {1, 2}. Its tenth argument
            // is null. As in nearly every row here, its fourth argument is -1 and its fifth and
            // sixth lists each hold a single ShortList of {-1}.
            _dataArray.Add(new SecretInformationAppliedStructItem(505, 479, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // One of the few rows with fourth argument 45. Every such row passes a five-entry
            // fifth list in place of the single {-1} entry, plus a tenth argument of {15, 16}. In
            // group 479 the entries are led by 7, 4, 6, 3 and 8 and all end in 0 here. The ninth
            // argument {3, 4} appears only on the 45 rows of this group.
            _dataArray.Add(new SecretInformationAppliedStructItem(506, 479, 4, 45, new List<ShortList>{new ShortList(new short[]{7, 0}), new ShortList(new short[]{4, 0}), new ShortList(new short[]{6, 0}), new ShortList(new short[]{3, 0}), new ShortList(new short[]{8, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 1, new short[]{3, 4}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            // Differs from the row above only in id, eighth argument (4 instead of 1) and the
            // second element of each fifth-list entry (1 here, 0 there). The same pairing of
            // eighth arguments 1 and 4 with trailing 0 and 1 repeats in ids 513 and 514, and in
            // ids 520 and 521.
            _dataArray.Add(new SecretInformationAppliedStructItem(507, 479, 4, 45, new List<ShortList>{new ShortList(new short[]{7, 1}), new ShortList(new short[]{4, 1}), new ShortList(new short[]{6, 1}), new ShortList(new short[]{3, 1}), new ShortList(new short[]{8, 1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 4, new short[]{3, 4}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            // The last four rows of each group 479 block pair eighth arguments 2, 3, 5 and 6 with
            // third arguments 3, 5, 3 and 5. All four pass ninth {1, 2} and a null tenth argument.
            _dataArray.Add(new SecretInformationAppliedStructItem(508, 479, 3, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(509, 479, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(510, 479, 3, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(511, 479, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Second block of group 479, seventh argument 5. Its seven rows repeat the previous
            // block's other arguments row for row, so a change meant for the whole group has to be
            // made in all three blocks.
            _dataArray.Add(new SecretInformationAppliedStructItem(512, 479, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(513, 479, 4, 45, new List<ShortList>{new ShortList(new short[]{7, 0}), new ShortList(new short[]{4, 0}), new ShortList(new short[]{6, 0}), new ShortList(new short[]{3, 0}), new ShortList(new short[]{8, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 1, new short[]{3, 4}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(514, 479, 4, 45, new List<ShortList>{new ShortList(new short[]{7, 1}), new ShortList(new short[]{4, 1}), new ShortList(new short[]{6, 1}), new ShortList(new short[]{3, 1}), new ShortList(new short[]{8, 1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 4, new short[]{3, 4}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(515, 479, 3, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(516, 479, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(517, 479, 3, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(518, 479, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Third and last block of group 479, seventh argument 6, again mirroring the block
            // above. In each of these blocks the eighth arguments run 0, 1, 4, 2, 3, 5, 6, so a
            // row's position in its block fixes its eighth argument.
            _dataArray.Add(new SecretInformationAppliedStructItem(519, 479, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(520, 479, 4, 45, new List<ShortList>{new ShortList(new short[]{7, 0}), new ShortList(new short[]{4, 0}), new ShortList(new short[]{6, 0}), new ShortList(new short[]{3, 0}), new ShortList(new short[]{8, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 1, new short[]{3, 4}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(521, 479, 4, 45, new List<ShortList>{new ShortList(new short[]{7, 1}), new ShortList(new short[]{4, 1}), new ShortList(new short[]{6, 1}), new ShortList(new short[]{3, 1}), new ShortList(new short[]{8, 1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 4, new short[]{3, 4}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(522, 479, 3, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(523, 479, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(524, 479, 3, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(525, 479, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Opens group 526. Its second argument equals its own id, it is the only row of the
            // group with third argument 1, and its seventh and eighth arguments are both 0. In
            // this method, only rows 526 and 573 have an id equal to their second argument.
            _dataArray.Add(new SecretInformationAppliedStructItem(526, 526, 1, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The only row of group 526 with fourth argument 45. Its fifth list is ordered 7, 6,
            // 4, 3, 8, and the entries led by 6 and 3 carry three elements: {6, 0, 2} and {3, 0,
            // 2}. Third argument 28 and ninth {5, 6} appear together on every group 526 row whose
            // eighth argument is 1.
            _dataArray.Add(new SecretInformationAppliedStructItem(527, 526, 28, 45, new List<ShortList>{new ShortList(new short[]{7, 0}), new ShortList(new short[]{6, 0, 2}), new ShortList(new short[]{4, 0}), new ShortList(new short[]{3, 0, 2}), new ShortList(new short[]{8, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 1, new short[]{5, 6}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            // In group 526 the third argument follows the eighth. An eighth of 4 gives 11, 2 or 5
            // gives 27, 3 gives 7, 6 gives 6, and 1 gives 28. An eighth of 0 gives 2, except on
            // the head row, which has 1.
            _dataArray.Add(new SecretInformationAppliedStructItem(528, 526, 11, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(529, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(530, 526, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(531, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(532, 526, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The block with seventh argument 1 has six rows, not seven. It has no row with eighth
            // argument 1, so none of its rows carries the {5, 6} and {15, 16} pair.
            _dataArray.Add(new SecretInformationAppliedStructItem(533, 526, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(534, 526, 11, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(535, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // One of five rows here whose ninth argument is {9} rather than {1, 2}. The five are
            // items 536 and 587 (seventh 1, eighth 3), items 544 and 598 (seventh 4, eighth 6),
            // and item 605 (seventh 7, eighth 3).
            _dataArray.Add(new SecretInformationAppliedStructItem(536, 526, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 3, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(537, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(538, 526, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The block with seventh argument 4 also has six rows. It lacks eighth argument 4,
            // just as the block above lacks eighth argument 1.
            _dataArray.Add(new SecretInformationAppliedStructItem(539, 526, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Keeps the third argument 28 and the {5, 6} and {15, 16} arrays of item 527. Its
            // fourth argument, however, is -1 and its fifth list is a single {-1}, so item 527
            // stays the only 45 row in group 526.
            _dataArray.Add(new SecretInformationAppliedStructItem(540, 526, 28, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 1, new short[]{5, 6}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(541, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(542, 526, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(543, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Eighth argument 6 in the seventh-4 block takes ninth {9}, as item 598 does in group
            // 573.
            _dataArray.Add(new SecretInformationAppliedStructItem(544, 526, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 6, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The blocks with seventh arguments 2, 3, 5 and 6 each have all seven rows, with
            // eighth arguments 0, 1, 4, 2, 3, 5, 6. That includes a row whose eighth argument
            // equals the block's seventh. Adding these 28 rows to the two six-row blocks and the
            // seven-row opening block gives group 526 its 47 rows, ids 526 to 572.
            _dataArray.Add(new SecretInformationAppliedStructItem(545, 526, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(546, 526, 28, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 1, new short[]{5, 6}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(547, 526, 11, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(548, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(549, 526, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(550, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(551, 526, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(552, 526, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(553, 526, 28, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 1, new short[]{5, 6}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(554, 526, 11, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(555, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(556, 526, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(557, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(558, 526, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(559, 526, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(560, 526, 28, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 1, new short[]{5, 6}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(561, 526, 11, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(562, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(563, 526, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(564, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(565, 526, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(566, 526, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(567, 526, 28, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 1, new short[]{5, 6}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(568, 526, 11, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(569, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(570, 526, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(571, 526, 27, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(572, 526, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Opens group 573, built like row 526: second argument equal to its id, third 1,
            // seventh and eighth 0, ninth new short[1] and a null tenth. Its blocks use seventh
            // arguments 0, 1, 4 and 7. They also use eighth arguments 7, 8 and 9, which the other
            // two groups never use.
            _dataArray.Add(new SecretInformationAppliedStructItem(573, 573, 1, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            // First of six fourth-argument-45 rows in group 573. Its fifth list matches item 527's
            // exactly, but its third argument is 24 and its ninth is {1, 2}, not {5, 6}.
            _dataArray.Add(new SecretInformationAppliedStructItem(574, 573, 24, 45, new List<ShortList>{new ShortList(new short[]{7, 0}), new ShortList(new short[]{6, 0, 2}), new ShortList(new short[]{4, 0}), new ShortList(new short[]{3, 0, 2}), new ShortList(new short[]{8, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 1, new short[]{1, 2}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(575, 573, 11, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Rows with eighth argument 7 all have fourth argument 45 and use a variant fifth
            // list. In it the entries led by 7, 4 and 8 end in 2, and the one led by 3 is {3, 2,
            // 0} instead of {3, 0, 2}; the {6, 0, 2} entry is unchanged. Items 585 and 594 repeat
            // this list.
            _dataArray.Add(new SecretInformationAppliedStructItem(576, 573, 24, 45, new List<ShortList>{new ShortList(new short[]{7, 2}), new ShortList(new short[]{6, 0, 2}), new ShortList(new short[]{4, 2}), new ShortList(new short[]{3, 2, 0}), new ShortList(new short[]{8, 2})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 7, new short[]{1, 2}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            // In group 573 the third argument is 23 when the eighth is 2, 5 or 8, and 6 when it is
            // 3, 6 or 9. It is 11 for 4 and 24 for 1 and 7. It is 2 for 0, outside the head row.
            _dataArray.Add(new SecretInformationAppliedStructItem(577, 573, 23, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(578, 573, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(579, 573, 23, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(580, 573, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Eighth arguments 8 and 9 appear only in the first three blocks of group 573, each
            // time after 5 and 6. This gives those blocks ten, nine and nine rows.
            _dataArray.Add(new SecretInformationAppliedStructItem(581, 573, 23, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 8, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(582, 573, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 9, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The block with seventh argument 1 skips eighth argument 1, so it has no 45 row with
            // zero-ending entries. Its only 45 row is item 585, with eighth argument 7.
            _dataArray.Add(new SecretInformationAppliedStructItem(583, 573, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(584, 573, 11, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(585, 573, 24, 45, new List<ShortList>{new ShortList(new short[]{7, 2}), new ShortList(new short[]{6, 0, 2}), new ShortList(new short[]{4, 2}), new ShortList(new short[]{3, 2, 0}), new ShortList(new short[]{8, 2})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 7, new short[]{1, 2}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(586, 573, 23, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Eighth 3 in a seventh-1 block takes ninth {9} here, as item 536 does in group 526.
            _dataArray.Add(new SecretInformationAppliedStructItem(587, 573, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 3, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(588, 573, 23, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(589, 573, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(590, 573, 23, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 8, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(591, 573, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 9, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The block with seventh argument 4 skips eighth argument 4, the same gap the
            // seventh-4 block of group 526 has. It holds both 45-row variants, items 593 and 594,
            // as the seventh-0 block does with items 574 and 576.
            _dataArray.Add(new SecretInformationAppliedStructItem(592, 573, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(593, 573, 24, 45, new List<ShortList>{new ShortList(new short[]{7, 0}), new ShortList(new short[]{6, 0, 2}), new ShortList(new short[]{4, 0}), new ShortList(new short[]{3, 0, 2}), new ShortList(new short[]{8, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 1, new short[]{1, 2}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            // Same fifth list as items 576 and 585. Every 45 row in group 573 pairs ninth {1, 2}
            // with tenth {15, 16}.
            _dataArray.Add(new SecretInformationAppliedStructItem(594, 573, 24, 45, new List<ShortList>{new ShortList(new short[]{7, 2}), new ShortList(new short[]{6, 0, 2}), new ShortList(new short[]{4, 2}), new ShortList(new short[]{3, 2, 0}), new ShortList(new short[]{8, 2})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 7, new short[]{1, 2}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(595, 573, 23, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(596, 573, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(597, 573, 23, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(598, 573, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 6, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(599, 573, 23, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 8, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(600, 573, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 9, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // The last block, seventh argument 7, has only five rows, with eighth arguments 0, 1,
            // 4, 2, 3. Like the seventh-1 and seventh-4 blocks, it has no row whose eighth
            // argument equals its seventh. That brings group 573 to 33 rows.
            _dataArray.Add(new SecretInformationAppliedStructItem(601, 573, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 0, new short[1], null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(602, 573, 24, 45, new List<ShortList>{new ShortList(new short[]{7, 0}), new ShortList(new short[]{6, 0, 2}), new ShortList(new short[]{4, 0}), new ShortList(new short[]{3, 0, 2}), new ShortList(new short[]{8, 0})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 1, new short[]{1, 2}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(603, 573, 11, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(604, 573, 23, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Final row, id 605. Every row in this method passes a sixth argument holding one
            // ShortList of {-1} and a last argument holding one ShortList of {35}.
            _dataArray.Add(new SecretInformationAppliedStructItem(605, 573, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 3, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
        }
    }
}
