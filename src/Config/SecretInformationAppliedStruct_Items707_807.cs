/*
 * Fills the _dataArray field of SecretInformationAppliedStruct with the rows whose first
 * constructor argument runs from 707 to 807. Each row becomes one
 * SecretInformationAppliedStructItem per Add call, built from literal numbers, short arrays and
 * lists of ShortList. The class is partial and enumerable over these items; this part supplies
 * only the private CreateItems7, which adds the items in ascending id order. Rows fall into three
 * runs keyed by the second argument: 670 for 707 to 716, 717 for 717 to 763, and 764 for 764 to
 * 807. Warning 1591, which flags public members without XML documentation comments, is switched
 * off for the rest of the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Config
{
    public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>, Common.IConfigData

    {
        /// <summary>
        /// Adds 101 items with one statement per row and no branching or lookup, so the order of
        /// the statements is the order in which items reach _dataArray. Every call passes eleven
        /// arguments in the same positions. Each row allocates its own arrays and ShortList lists,
        /// so no two calls receive the same instance. The method neither clears _dataArray first
        /// nor checks for an existing id before each Add.
        /// </summary>
        private void CreateItems7()
        {
            // Rows 707 to 716 carry 670 as their second argument, yet no row in this method has
            // 670 as its id; the 717 and 764 runs differ, since their first row carries its own id
            // there. In this run the seventh and eighth arguments go (5,3), (5,5), (5,6) and then
            // (6,0) through (6,6). The third argument follows the eighth in both blocks: (x,3)
            // gets 7, (x,5) gets 3 and (x,6) gets 5.
            _dataArray.Add(new SecretInformationAppliedStructItem(707, 670, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Every row in this method passes a single-element {-1} list as the sixth argument and
            // a single {35} list as the eleventh, each allocated anew for that row.
            _dataArray.Add(new SecretInformationAppliedStructItem(708, 670, 3, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(709, 670, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // A row whose eighth argument is 0 opens a block of rows that share its seventh
            // argument. Every such row in this method passes {0} as the ninth argument, and no
            // other row does. Its third argument is 2 here and in each later block opener, except
            // the two run heads at 717 and 764, which pass 1.
            _dataArray.Add(new SecretInformationAppliedStructItem(710, 670, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // This is the only row here whose fourth argument is not -1 (it is 45), whose fifth
            // argument holds more than one ShortList ({0}, {7,0}, {4,0}), and whose tenth argument
            // is an array ({15,16}) instead of null. Every other row passes -1, a single {-1} list
            // and null in those three places, so any consumer of these fields meets both shapes
            // within this method alone.
            _dataArray.Add(new SecretInformationAppliedStructItem(711, 670, 4, 45, new List<ShortList>{new ShortList(new short[]{0}), new ShortList(new short[]{7,0}), new ShortList(new short[]{4,0}) }, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 1, new short[]{3, 4}, new short[]{15, 16}, new List<ShortList>{new ShortList(new short[]{35})}));
            // In this run (6,1) and (6,4) both take {3,4} as the ninth argument, while the run's
            // other non-opening rows take {1,2}.
            _dataArray.Add(new SecretInformationAppliedStructItem(712, 670, 4, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(713, 670, 3, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(714, 670, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(715, 670, 3, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(716, 670, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Head of the 717 run: its id and second argument are equal, its third argument is 1,
            // and its seventh and eighth arguments are (0,0). The run covers 47 rows, 717 to 763,
            // in seven blocks keyed by the seventh argument in the order 0, 1, 4, 2, 3, 5, 6.
            // Inside each block the eighth argument follows that same order. Blocks 1 and 4 have
            // six rows, because (1,1) and (4,4) do not appear, and the other five have seven each,
            // giving 7 + 6 + 6 + 7 + 7 + 7 + 7 = 47.
            _dataArray.Add(new SecretInformationAppliedStructItem(717, 717, 1, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Across the 717 run the third argument depends only on the eighth: 1 gives 32, 2
            // gives 31, 3 gives 8, 4 gives 14, 5 gives 31 and 6 gives 6. So (0,1) here gets 32,
            // just as (6,1) does at 758.
            _dataArray.Add(new SecretInformationAppliedStructItem(718, 717, 32, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 1, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Rows whose eighth argument is 4 take {3,4} as the ninth argument throughout the 717
            // run, matching 712 at (6,4) in the 670 run. The run's other non-opening rows take
            // {1,2}, apart from two {9} rows.
            _dataArray.Add(new SecretInformationAppliedStructItem(719, 717, 14, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(720, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(721, 717, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(722, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(723, 717, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Block 1 goes straight from (1,0) to (1,4), so no item in this run has seventh
            // argument 1 and eighth argument 1.
            _dataArray.Add(new SecretInformationAppliedStructItem(724, 717, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(725, 717, 14, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(726, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Here (1,3) takes {9} as the ninth argument instead of the {1,2} its neighbours use.
            // (4,6) at 735 does the same, and the 764 run repeats both cases at 778 and 789.
            _dataArray.Add(new SecretInformationAppliedStructItem(727, 717, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 3, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(728, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(729, 717, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Block 4 comes third, after blocks 0 and 1. Because it lacks (4,4), its rows run
            // (4,0), (4,1), (4,2), (4,3), (4,5), (4,6) in that order.
            _dataArray.Add(new SecretInformationAppliedStructItem(730, 717, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(731, 717, 32, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 1, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(732, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(733, 717, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(734, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(735, 717, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 6, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // From block 2 on, each block of the 717 run has all seven rows in the eighth-argument
            // order 0, 1, 4, 2, 3, 5, 6. Since the third argument is fixed by the eighth, block 2
            // reads 2, 32, 14, 31, 8, 31, 6.
            _dataArray.Add(new SecretInformationAppliedStructItem(736, 717, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(737, 717, 32, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 1, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(738, 717, 14, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(739, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(740, 717, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(741, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(742, 717, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Block 3 repeats block 2 argument for argument except for the id and the seventh
            // argument, and blocks 5 and 6 below do the same.
            _dataArray.Add(new SecretInformationAppliedStructItem(743, 717, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(744, 717, 32, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 1, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(745, 717, 14, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(746, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(747, 717, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(748, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(749, 717, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 3, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(750, 717, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(751, 717, 32, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 1, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(752, 717, 14, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(753, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(754, 717, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(755, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(756, 717, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 5, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Block 6 closes the 717 run at 763 with (6,6), and its values match blocks 2, 3 and 5
            // row for row.
            _dataArray.Add(new SecretInformationAppliedStructItem(757, 717, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(758, 717, 32, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 1, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(759, 717, 14, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 4, new short[]{3, 4}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(760, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(761, 717, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(762, 717, 31, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(763, 717, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 6, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Head of the 764 run, built like 717: its id and second argument are equal, its third
            // argument is 1, its pair is (0,0) and its ninth argument is {0}. This run widens the
            // eighth argument to 0 through 9 and orders it 0, 1, 4, 7, 2, 3, 5, 6, 8, 9, so block
            // 0 has ten rows, 764 to 773.
            _dataArray.Add(new SecretInformationAppliedStructItem(764, 764, 1, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // In this run the third argument by eighth argument is: 1 gives 30, 2 gives 29, 3
            // gives 8, 4 gives 9, 5 gives 29, 6 gives 6, 7 gives 6, 8 gives 13 and 9 gives 5.
            // Block 7 is the only block that departs from this.
            _dataArray.Add(new SecretInformationAppliedStructItem(765, 764, 30, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 1, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Unlike the 717 run, (x,4) rows here take {1,2} as the ninth argument. In this run
            // only 785, with {30}, and the {9} rows depart from {1,2}.
            _dataArray.Add(new SecretInformationAppliedStructItem(766, 764, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // (x,7) rows do not occur in the 717 run. Here they sit fourth in each block and take
            // 6 as the third argument, the same value as (x,6).
            _dataArray.Add(new SecretInformationAppliedStructItem(767, 764, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 7, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(768, 764, 29, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(769, 764, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(770, 764, 29, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(771, 764, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(772, 764, 13, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 8, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(773, 764, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 0, 9, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Blocks 1, 4 and 7 each skip the row whose eighth argument equals the block's seventh
            // argument, leaving nine rows apiece: (1,1), (4,4) and (7,7) never appear.
            _dataArray.Add(new SecretInformationAppliedStructItem(774, 764, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(775, 764, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(776, 764, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 7, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(777, 764, 29, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(778, 764, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 3, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(779, 764, 29, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(780, 764, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // (x,8) and (x,9) rows are also new in this run. They end each full block with third
            // arguments 13 and 5.
            _dataArray.Add(new SecretInformationAppliedStructItem(781, 764, 13, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 8, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(782, 764, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 1, 9, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // As in the 717 run, block 4 follows block 1. Its (4,4) row is absent, so (4,1) is
            // followed by (4,7) and then (4,2).
            _dataArray.Add(new SecretInformationAppliedStructItem(783, 764, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(784, 764, 30, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 1, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // {30} as the ninth argument occurs only in this row.
            _dataArray.Add(new SecretInformationAppliedStructItem(785, 764, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 7, new short[]{30}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(786, 764, 29, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(787, 764, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(788, 764, 29, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(789, 764, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 6, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(790, 764, 13, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 8, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(791, 764, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 4, 9, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Block 7 sits between blocks 4 and 2, matching where 7 falls in the eighth-argument
            // order. Here (7,1), (7,4) and (7,5) take 7 as the third argument and {9} as the
            // ninth, instead of the run's usual 30, 9 and 29 with {1,2}. The other rows of the
            // block keep the usual values.
            _dataArray.Add(new SecretInformationAppliedStructItem(792, 764, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(793, 764, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 1, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(794, 764, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 4, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(795, 764, 29, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(796, 764, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(797, 764, 7, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 5, new short[]{9}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(798, 764, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 6, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(799, 764, 13, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 8, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(800, 764, 5, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 7, 9, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // Block 2 is the last block in this method. It holds seven rows, 801 to 807, whose
            // eighth arguments run 0, 1, 4, 7, 2, 3, 5 and end at (2,5).
            _dataArray.Add(new SecretInformationAppliedStructItem(801, 764, 2, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 0, new short[]{0}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(802, 764, 30, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 1, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(803, 764, 9, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 4, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(804, 764, 6, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 7, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(805, 764, 29, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 2, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            _dataArray.Add(new SecretInformationAppliedStructItem(806, 764, 8, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 3, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
            // This is the last Add of the method, and 807 is the highest id it supplies, matching
            // the upper bound in the file name.
            _dataArray.Add(new SecretInformationAppliedStructItem(807, 764, 29, -1, new List<ShortList>{new ShortList(new short[]{-1})}, new List<ShortList>{new ShortList(new short[]{-1})}, 2, 5, new short[]{1, 2}, null, new List<ShortList>{new ShortList(new short[]{35})}));
        }
    }
}
