/*
 * Appends 101 SkillBreakGridListItem entries, ids 303 through 403 in ascending order, to the
 * class's _dataArray field. Each entry gets its id and five newly allocated List<BreakGrid>
 * arguments, and every BreakGrid is built from two integers. Ids 303 to 320 use first arguments
 * from 0 to 11 plus 30 and 31, while ids 321 to 403 use only 30, 31, 32, 33, 59 and 60. Within an
 * entry the second arguments scale by a factor of 1, 2 or 4, and each list's second arguments sum
 * to six times that factor. _dataArray must already be allocated, and entries land in it in call
 * order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Config.Common;
using Config;

namespace Config
{
    public partial class SkillBreakGridList : IEnumerable<SkillBreakGridListItem>, IConfigData
    {
        /// <summary>
        /// Takes no input and returns nothing; its only effect is on _dataArray. It calls only Add
        /// and never clears the list or compares ids, so each run appends all 101 entries after
        /// whatever the list already holds. If _dataArray is null, the first Add throws
        /// NullReferenceException before anything is added. If a constructor throws partway
        /// through, the entries added before it stay in the list. Every call site builds its own
        /// lists, so no List object is passed to two entries, even where two entries carry
        /// identical values.
        /// </summary>
        void CreateItems3()
        {
            // Id 303 has factor 4. List one is 4+4+4+12 = 24 and list five is 4+4+12+4 = 24. Lists
            // two to four each hold six 4s, which also gives 24. The five lists hold 4, 6, 6, 6
            // and 4 grids, 26 BreakGrid objects in all, and every list's first arguments run in
            // ascending order.
            this._dataArray.Add(new SkillBreakGridListItem(303, new List<BreakGrid>(){
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 12)
}, new List<BreakGrid>(){
new BreakGrid(6, 4),
new BreakGrid(7, 4),
new BreakGrid(8, 4),
new BreakGrid(9, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(0, 4),
new BreakGrid(1, 4),
new BreakGrid(2, 4),
new BreakGrid(3, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(30, 12),
new BreakGrid(31, 4)
}));
            // Id 304 is the factor-1 form of 303's layout: every second argument of 303 is divided
            // by 4. The tripled value for 31 in list one and for 30 in list five becomes 3, and
            // each list sums to 6. It opens a run of three factor-1 entries.
            this._dataArray.Add(new SkillBreakGridListItem(304, new List<BreakGrid>(){
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 3)
}, new List<BreakGrid>(){
new BreakGrid(6, 1),
new BreakGrid(7, 1),
new BreakGrid(8, 1),
new BreakGrid(9, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(0, 1),
new BreakGrid(1, 1),
new BreakGrid(2, 1),
new BreakGrid(3, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(30, 3),
new BreakGrid(31, 1)
}));
            // Same arguments as 304, built again from scratch, so 305 shares no List instance with
            // 304. Across its five lists, first argument 30 collects 1+1+1+1+3 = 7.
            this._dataArray.Add(new SkillBreakGridListItem(305, new List<BreakGrid>(){
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 3)
}, new List<BreakGrid>(){
new BreakGrid(6, 1),
new BreakGrid(7, 1),
new BreakGrid(8, 1),
new BreakGrid(9, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(0, 1),
new BreakGrid(1, 1),
new BreakGrid(2, 1),
new BreakGrid(3, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(30, 3),
new BreakGrid(31, 1)
}));
            // Third factor-1 entry after 304 and 305. First argument 31 also totals 7 here, with 3
            // in list one and 1 in each of the other four lists, which matches the 7 that 30
            // collects.
            this._dataArray.Add(new SkillBreakGridListItem(306, new List<BreakGrid>(){
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 3)
}, new List<BreakGrid>(){
new BreakGrid(6, 1),
new BreakGrid(7, 1),
new BreakGrid(8, 1),
new BreakGrid(9, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(0, 1),
new BreakGrid(1, 1),
new BreakGrid(2, 1),
new BreakGrid(3, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(30, 3),
new BreakGrid(31, 1)
}));
            // Id 307 moves to factor 2. List one becomes 2, 2, 2, 6 (sum 12) and list five becomes
            // 2, 2, 6, 2 (sum 12). Each middle list of six 2s also sums to 12. This opens a run of
            // three factor-2 entries.
            this._dataArray.Add(new SkillBreakGridListItem(307, new List<BreakGrid>(){
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 6)
}, new List<BreakGrid>(){
new BreakGrid(6, 2),
new BreakGrid(7, 2),
new BreakGrid(8, 2),
new BreakGrid(9, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(0, 2),
new BreakGrid(1, 2),
new BreakGrid(2, 2),
new BreakGrid(3, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(30, 6),
new BreakGrid(31, 2)
}));
            // Identical to 307. First arguments 4 and 5 appear in both list three and list five,
            // so each totals 2+2 = 4 over the entry. That is twice the 2 collected by any of 0 to
            // 3 or 6 to 9, which appear in only one list.
            this._dataArray.Add(new SkillBreakGridListItem(308, new List<BreakGrid>(){
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 6)
}, new List<BreakGrid>(){
new BreakGrid(6, 2),
new BreakGrid(7, 2),
new BreakGrid(8, 2),
new BreakGrid(9, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(0, 2),
new BreakGrid(1, 2),
new BreakGrid(2, 2),
new BreakGrid(3, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(30, 6),
new BreakGrid(31, 2)
}));
            // Last of the three factor-2 entries. Its second arguments over all five lists sum to
            // 5 × 12 = 60, thirty times the factor. That holds for every entry in the method.
            this._dataArray.Add(new SkillBreakGridListItem(309, new List<BreakGrid>(){
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 6)
}, new List<BreakGrid>(){
new BreakGrid(6, 2),
new BreakGrid(7, 2),
new BreakGrid(8, 2),
new BreakGrid(9, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(0, 2),
new BreakGrid(1, 2),
new BreakGrid(2, 2),
new BreakGrid(3, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(30, 6),
new BreakGrid(31, 2)
}));
            // Id 310 returns to factor 4 with the same values as 303. The value 12 appears only
            // twice, for 31 in list one and for 30 in list five; every other grid carries 4.
            this._dataArray.Add(new SkillBreakGridListItem(310, new List<BreakGrid>(){
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 12)
}, new List<BreakGrid>(){
new BreakGrid(6, 4),
new BreakGrid(7, 4),
new BreakGrid(8, 4),
new BreakGrid(9, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(0, 4),
new BreakGrid(1, 4),
new BreakGrid(2, 4),
new BreakGrid(3, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(30, 12),
new BreakGrid(31, 4)
}));
            // Same as 310, and the last factor-4 entry before the next factor-1 run. First
            // arguments 10 and 11 each appear in list one and list three, so each totals 4+4 = 8
            // over the entry.
            this._dataArray.Add(new SkillBreakGridListItem(311, new List<BreakGrid>(){
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 12)
}, new List<BreakGrid>(){
new BreakGrid(6, 4),
new BreakGrid(7, 4),
new BreakGrid(8, 4),
new BreakGrid(9, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(0, 4),
new BreakGrid(1, 4),
new BreakGrid(2, 4),
new BreakGrid(3, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(30, 12),
new BreakGrid(31, 4)
}));
            // Id 312 starts a second factor 1, 2, 4 cycle for this layout, with values equal to
            // 304. List four is 0, 1, 2, 3, 30, 31, each paired with 1, for a sum of 6.
            this._dataArray.Add(new SkillBreakGridListItem(312, new List<BreakGrid>(){
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 3)
}, new List<BreakGrid>(){
new BreakGrid(6, 1),
new BreakGrid(7, 1),
new BreakGrid(8, 1),
new BreakGrid(9, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(0, 1),
new BreakGrid(1, 1),
new BreakGrid(2, 1),
new BreakGrid(3, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(30, 3),
new BreakGrid(31, 1)
}));
            // Same as 312. Lists one and five hold 4 grids and lists two to four hold 6, so a
            // factor-1 entry of this layout carries 26 BreakGrid objects whose second arguments
            // total 30.
            this._dataArray.Add(new SkillBreakGridListItem(313, new List<BreakGrid>(){
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 3)
}, new List<BreakGrid>(){
new BreakGrid(6, 1),
new BreakGrid(7, 1),
new BreakGrid(8, 1),
new BreakGrid(9, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(0, 1),
new BreakGrid(1, 1),
new BreakGrid(2, 1),
new BreakGrid(3, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(30, 3),
new BreakGrid(31, 1)
}));
            // Third factor-1 entry of this run. In list three, first arguments 4, 5, 10, 11, 30
            // and 31 each get 1. First arguments ascend in every list, and no first argument
            // repeats within a list.
            this._dataArray.Add(new SkillBreakGridListItem(314, new List<BreakGrid>(){
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 3)
}, new List<BreakGrid>(){
new BreakGrid(6, 1),
new BreakGrid(7, 1),
new BreakGrid(8, 1),
new BreakGrid(9, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(10, 1),
new BreakGrid(11, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(0, 1),
new BreakGrid(1, 1),
new BreakGrid(2, 1),
new BreakGrid(3, 1),
new BreakGrid(30, 1),
new BreakGrid(31, 1)
}, new List<BreakGrid>(){
new BreakGrid(4, 1),
new BreakGrid(5, 1),
new BreakGrid(30, 3),
new BreakGrid(31, 1)
}));
            // Id 315 uses factor 2 for 315 to 317, matching 307. List four is 0, 1, 2, 3, 30, 31,
            // each with 2, summing to 12, and list two holds 6 to 9 plus 30 and 31 at 2 each.
            this._dataArray.Add(new SkillBreakGridListItem(315, new List<BreakGrid>(){
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 6)
}, new List<BreakGrid>(){
new BreakGrid(6, 2),
new BreakGrid(7, 2),
new BreakGrid(8, 2),
new BreakGrid(9, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(0, 2),
new BreakGrid(1, 2),
new BreakGrid(2, 2),
new BreakGrid(3, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(30, 6),
new BreakGrid(31, 2)
}));
            // Same as 315. First argument 30 totals 2+2+2+2+6 = 14 over the entry, seven times the
            // factor. 31 reaches the same 14 with its 6 in list one instead of list five.
            this._dataArray.Add(new SkillBreakGridListItem(316, new List<BreakGrid>(){
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 6)
}, new List<BreakGrid>(){
new BreakGrid(6, 2),
new BreakGrid(7, 2),
new BreakGrid(8, 2),
new BreakGrid(9, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(0, 2),
new BreakGrid(1, 2),
new BreakGrid(2, 2),
new BreakGrid(3, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(30, 6),
new BreakGrid(31, 2)
}));
            // Last factor-2 entry of the first layout. It carries 26 grids whose second arguments
            // total 60. The three entries that follow, 318 to 320, use factor 4.
            this._dataArray.Add(new SkillBreakGridListItem(317, new List<BreakGrid>(){
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 6)
}, new List<BreakGrid>(){
new BreakGrid(6, 2),
new BreakGrid(7, 2),
new BreakGrid(8, 2),
new BreakGrid(9, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(10, 2),
new BreakGrid(11, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(0, 2),
new BreakGrid(1, 2),
new BreakGrid(2, 2),
new BreakGrid(3, 2),
new BreakGrid(30, 2),
new BreakGrid(31, 2)
}, new List<BreakGrid>(){
new BreakGrid(4, 2),
new BreakGrid(5, 2),
new BreakGrid(30, 6),
new BreakGrid(31, 2)
}));
            // Id 318 uses factor 4, the same values as 303 and 310. List two is 6, 7, 8, 9, 30,
            // 31, each paired with 4, for a total of 24.
            this._dataArray.Add(new SkillBreakGridListItem(318, new List<BreakGrid>(){
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 12)
}, new List<BreakGrid>(){
new BreakGrid(6, 4),
new BreakGrid(7, 4),
new BreakGrid(8, 4),
new BreakGrid(9, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(0, 4),
new BreakGrid(1, 4),
new BreakGrid(2, 4),
new BreakGrid(3, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(30, 12),
new BreakGrid(31, 4)
}));
            // Same as 318. The entry total is 5 × 24 = 120, and first arguments 30 and 31 each
            // collect 4+4+4+4+12 = 28.
            this._dataArray.Add(new SkillBreakGridListItem(319, new List<BreakGrid>(){
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 12)
}, new List<BreakGrid>(){
new BreakGrid(6, 4),
new BreakGrid(7, 4),
new BreakGrid(8, 4),
new BreakGrid(9, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(0, 4),
new BreakGrid(1, 4),
new BreakGrid(2, 4),
new BreakGrid(3, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(30, 12),
new BreakGrid(31, 4)
}));
            // Last entry that uses first arguments below 30. From 321 on, lists draw only on 30,
            // 31, 32, 33, 59 and 60 and shrink to 3, 4, 6, 4 and 3 entries, 20 grids per item.
            this._dataArray.Add(new SkillBreakGridListItem(320, new List<BreakGrid>(){
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 12)
}, new List<BreakGrid>(){
new BreakGrid(6, 4),
new BreakGrid(7, 4),
new BreakGrid(8, 4),
new BreakGrid(9, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(10, 4),
new BreakGrid(11, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(0, 4),
new BreakGrid(1, 4),
new BreakGrid(2, 4),
new BreakGrid(3, 4),
new BreakGrid(30, 4),
new BreakGrid(31, 4)
}, new List<BreakGrid>(){
new BreakGrid(4, 4),
new BreakGrid(5, 4),
new BreakGrid(30, 12),
new BreakGrid(31, 4)
}));
            // First entry of the second layout, factor 1. List one is 1+3+2 = 6, list two 1+1+2+2
            // = 6, list three six 1s = 6, list four 1+1+2+2 = 6, and list five 3+1+2 = 6. So the
            // six-times-factor sum carries over from the first layout.
            this._dataArray.Add(new SkillBreakGridListItem(321, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 321. Lists one and five mirror each other: list one triples 31 and doubles
            // 60, while list five triples 30 and doubles 59, and both leave the remaining key at
            // 1.
            this._dataArray.Add(new SkillBreakGridListItem(322, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Third factor-1 entry. Lists two and four mirror as well: list two doubles 32 and 60,
            // and list four doubles 33 and 59. Both keep 30 and 31 at 1.
            this._dataArray.Add(new SkillBreakGridListItem(323, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Id 324 uses factor 2 for 324 to 326. List one is 2, 6, 4, summing to 12, which is
            // every value of 321 doubled.
            this._dataArray.Add(new SkillBreakGridListItem(324, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 324. Totalled per first argument over the entry, 30 and 31 reach 14 each, 32
            // and 33 reach 6, and 59 and 60 reach 10. Together these give 60.
            this._dataArray.Add(new SkillBreakGridListItem(325, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Last factor-2 entry of this run. List three has six grids, one for each of the six
            // first arguments this layout uses, each with 2, summing to 12.
            this._dataArray.Add(new SkillBreakGridListItem(326, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Id 327 uses factor 4, for 327 and 328 only. List one is 4, 12, 8 = 24 and list five
            // is 12, 4, 8 = 24.
            this._dataArray.Add(new SkillBreakGridListItem(327, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Same as 327. First argument 32 appears in list two (8) and list three (4), totalling
            // 12, three times the factor. 33 does the same through lists three and four.
            this._dataArray.Add(new SkillBreakGridListItem(328, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Id 329 returns to factor 1 for 329 to 331, with values as in 321. Each factor-1
            // entry of this layout carries 20 BreakGrid objects whose second arguments total 30.
            this._dataArray.Add(new SkillBreakGridListItem(329, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 329. First argument 59 appears in lists three, four and five with 1, 2 and
            // 2, totalling 5.
            this._dataArray.Add(new SkillBreakGridListItem(330, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 329 and 330. First argument 60 appears in lists one, two and three with 2, 2
            // and 1, totalling 5, the mirror of 59.
            this._dataArray.Add(new SkillBreakGridListItem(331, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Id 332 uses factor 2 for 332 to 334. List two becomes 2, 2, 4, 4 for first arguments
            // 30, 31, 32 and 60, summing to 12.
            this._dataArray.Add(new SkillBreakGridListItem(332, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 332. List four becomes 2, 2, 4, 4 for first arguments 30, 31, 33 and 59,
            // again summing to 12.
            this._dataArray.Add(new SkillBreakGridListItem(333, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Last of this factor-2 run. The whole-entry sum is 5 × 12 = 60, spread over 20 grids.
            this._dataArray.Add(new SkillBreakGridListItem(334, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // A single factor-4 entry, 335, sits between two runs. List four is 4, 4, 8, 8 = 24
            // and list three is six 4s = 24.
            this._dataArray.Add(new SkillBreakGridListItem(335, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Id 336 uses factor 1 for 336 to 338. List five is 3, 1, 2, where first argument 30
            // holds the largest value.
            this._dataArray.Add(new SkillBreakGridListItem(336, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 336. In list one the largest value, 3, belongs to 31 instead of 30, and 60
            // gets 2.
            this._dataArray.Add(new SkillBreakGridListItem(337, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 336 and 337. First argument 33 totals 1 (list three) + 2 (list four) = 3,
            // and 32 reaches the same 3 through lists two and three.
            this._dataArray.Add(new SkillBreakGridListItem(338, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Id 339 uses factor 2 for 339 to 341. List one is 2, 6, 4 for first arguments 30, 31
            // and 60, summing to 12.
            this._dataArray.Add(new SkillBreakGridListItem(339, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 339. List three gives each of its six first arguments a 2, and lists two and
            // four each pair two 2s with two 4s.
            this._dataArray.Add(new SkillBreakGridListItem(340, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 339 and 340. First argument 30 totals 2+2+2+2+6 = 14 over the entry, seven
            // times the factor.
            this._dataArray.Add(new SkillBreakGridListItem(341, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Id 342 uses factor 4 for 342 to 344. List two is 4, 4, 8, 8 = 24.
            this._dataArray.Add(new SkillBreakGridListItem(342, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Same as 342. The entry total is 5 × 24 = 120, and the largest single value, 12,
            // appears only in lists one and five.
            this._dataArray.Add(new SkillBreakGridListItem(343, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Same as 342 and 343. First arguments 59 and 60 each total 20 here, five times the
            // factor: 4+8+8 for 59 and 8+8+4 for 60.
            this._dataArray.Add(new SkillBreakGridListItem(344, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Id 345 uses factor 1 for 345 to 347, with the same values as 321. List three is six
            // 1s.
            this._dataArray.Add(new SkillBreakGridListItem(345, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 345. Ordered by first argument, list four is 30, 31, 33, 59, leaving out 32
            // and 60.
            this._dataArray.Add(new SkillBreakGridListItem(346, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 345 and 346. List two leaves out 33 and 59 and holds 30, 31, 32 and 60 with
            // 1, 1, 2 and 2.
            this._dataArray.Add(new SkillBreakGridListItem(347, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Id 348 uses factor 2 for 348 to 350. List five is 6, 2, 4 = 12.
            this._dataArray.Add(new SkillBreakGridListItem(348, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 348. First argument 31 totals 6+2+2+2+2 = 14 over the entry.
            this._dataArray.Add(new SkillBreakGridListItem(349, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Last of this factor-2 run. First arguments 32 and 33 each total 6 over the entry,
            // and 59 and 60 each total 10.
            this._dataArray.Add(new SkillBreakGridListItem(350, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Id 351 uses factor 4 for 351 to 353. List three holds six 4s, summing to 24.
            this._dataArray.Add(new SkillBreakGridListItem(351, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Same as 351. List one is 4, 12, 8 = 24 for first arguments 30, 31 and 60.
            this._dataArray.Add(new SkillBreakGridListItem(352, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Last factor-4 entry of this run. First arguments 30 and 31 each total 28 over the
            // entry: 4+4+4+4+12 and 12+4+4+4+4.
            this._dataArray.Add(new SkillBreakGridListItem(353, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Id 354 uses factor 1 for 354 to 356. It has 20 grids whose second arguments sum to
            // 30.
            this._dataArray.Add(new SkillBreakGridListItem(354, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 354. The value 3 appears twice, for 31 in list one and for 30 in list five.
            // Every other grid holds 1 or 2.
            this._dataArray.Add(new SkillBreakGridListItem(355, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 354 and 355. The value 2 appears six times: once in list one, twice in list
            // two, twice in list four and once in list five. List three has none.
            this._dataArray.Add(new SkillBreakGridListItem(356, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Id 357 uses factor 2 for 357 to 359. The value 6 appears twice (31 in list one and
            // 30 in list five), and the value 4 appears six times.
            this._dataArray.Add(new SkillBreakGridListItem(357, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 357. List two is 2, 2, 4, 4 = 12 for first arguments 30, 31, 32 and 60.
            this._dataArray.Add(new SkillBreakGridListItem(358, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 357 and 358. List four is 2, 2, 4, 4 = 12, with 33 and 59 doubled.
            this._dataArray.Add(new SkillBreakGridListItem(359, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // A single factor-4 entry, 360, follows the factor-2 run. List five is 12, 4, 8 = 24
            // for first arguments 30, 31 and 59.
            this._dataArray.Add(new SkillBreakGridListItem(360, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Id 361 uses factor 1 for 361 to 363. Its list one is 1, 3, 2 for first arguments 30,
            // 31 and 60, summing to 6.
            this._dataArray.Add(new SkillBreakGridListItem(361, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 361. The per-key totals over the entry are 7 for 30 and 31, 3 for 32 and 33,
            // and 5 for 59 and 60, adding up to 30.
            this._dataArray.Add(new SkillBreakGridListItem(362, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 361 and 362. Like every entry of this layout it holds 3, 4, 6, 4 and 3 grids
            // in its five lists.
            this._dataArray.Add(new SkillBreakGridListItem(363, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Id 364 uses factor 2 for 364 to 366. List one is 2, 6, 4 and list five is 6, 2, 4,
            // each summing to 12.
            this._dataArray.Add(new SkillBreakGridListItem(364, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 364. List three gives 2 to each of 30, 31, 32, 33, 59 and 60.
            this._dataArray.Add(new SkillBreakGridListItem(365, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Last factor-2 entry before 367. No factor-4 entry separates this run from the next
            // factor-1 run, unlike the runs ending at 328, 335 and 360.
            this._dataArray.Add(new SkillBreakGridListItem(366, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Id 367 uses factor 1 for 367 to 369. List four is 1, 1, 2, 2 for first arguments 30,
            // 31, 33 and 59.
            this._dataArray.Add(new SkillBreakGridListItem(367, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 367. List two mirrors list four with 1, 1, 2, 2 for first arguments 30, 31,
            // 32 and 60.
            this._dataArray.Add(new SkillBreakGridListItem(368, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 367 and 368. First argument 60 totals 2+2+1 = 5 over the entry.
            this._dataArray.Add(new SkillBreakGridListItem(369, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Id 370 uses factor 2 for 370 to 372. First argument 59 totals 2+4+4 = 10 over the
            // entry.
            this._dataArray.Add(new SkillBreakGridListItem(370, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 370. The entry total is 60, thirty times the factor.
            this._dataArray.Add(new SkillBreakGridListItem(371, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Last of this factor-2 run. List two is 2, 2, 4, 4 and list four 2, 2, 4, 4, each
            // summing to 12.
            this._dataArray.Add(new SkillBreakGridListItem(372, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Id 373 uses factor 4 for 373 and 374. List one is 4, 12, 8 = 24.
            this._dataArray.Add(new SkillBreakGridListItem(373, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Same as 373. First arguments 32 and 33 each total 12 over the entry, 4+8 for 32 and
            // 4+8 for 33.
            this._dataArray.Add(new SkillBreakGridListItem(374, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Id 375 uses factor 1 for 375 to 377. List five is 3, 1, 2 = 6.
            this._dataArray.Add(new SkillBreakGridListItem(375, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 375. It has 20 grids, and its largest value, 3, appears once in list one and
            // once in list five.
            this._dataArray.Add(new SkillBreakGridListItem(376, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 375 and 376. First argument 30 totals 1+1+1+1+3 = 7 over the entry.
            this._dataArray.Add(new SkillBreakGridListItem(377, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Id 378 uses factor 2 for 378 to 380. List three is six 2s = 12.
            this._dataArray.Add(new SkillBreakGridListItem(378, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 378. First argument 31 totals 6+2+2+2+2 = 14 over the entry.
            this._dataArray.Add(new SkillBreakGridListItem(379, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Last of this factor-2 run. The entry sums to 60 across its 20 grids.
            this._dataArray.Add(new SkillBreakGridListItem(380, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Id 381 uses factor 4 for 381 and 382. List four is 4, 4, 8, 8 = 24.
            this._dataArray.Add(new SkillBreakGridListItem(381, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Same as 381. First argument 59 totals 4+8+8 = 20 and 60 totals 8+8+4 = 20.
            this._dataArray.Add(new SkillBreakGridListItem(382, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Id 383 uses factor 1 for 383 to 385. List two is 1, 1, 2, 2 = 6.
            this._dataArray.Add(new SkillBreakGridListItem(383, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 383. List one is 1, 3, 2 and list five 3, 1, 2, the mirrored pair this
            // layout keeps.
            this._dataArray.Add(new SkillBreakGridListItem(384, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 383 and 384. The entry total is 30, five lists of 6.
            this._dataArray.Add(new SkillBreakGridListItem(385, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Id 386 uses factor 2 for 386 to 388. List one is 2, 6, 4 = 12.
            this._dataArray.Add(new SkillBreakGridListItem(386, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 386. First arguments 32 and 33 each total 6 over the entry.
            this._dataArray.Add(new SkillBreakGridListItem(387, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Last of this factor-2 run. List five is 6, 2, 4 = 12.
            this._dataArray.Add(new SkillBreakGridListItem(388, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Id 389 uses factor 4 for 389 to 391. List three is six 4s = 24.
            this._dataArray.Add(new SkillBreakGridListItem(389, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Same as 389. List two is 4, 4, 8, 8 = 24 for first arguments 30, 31, 32 and 60.
            this._dataArray.Add(new SkillBreakGridListItem(390, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Last factor-4 entry of this run. The entry total is 120, and first arguments 30 and
            // 31 each reach 28.
            this._dataArray.Add(new SkillBreakGridListItem(391, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Id 392 uses factor 1 for 392 to 394. List four is 1, 1, 2, 2 = 6.
            this._dataArray.Add(new SkillBreakGridListItem(392, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 392. First argument 59 totals 1+2+2 = 5 over the entry.
            this._dataArray.Add(new SkillBreakGridListItem(393, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 392 and 393. It has 20 grids summing to 30.
            this._dataArray.Add(new SkillBreakGridListItem(394, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Id 395 uses factor 2 for 395 to 397. List five is 6, 2, 4 = 12.
            this._dataArray.Add(new SkillBreakGridListItem(395, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Same as 395. First argument 30 totals 14 over the entry, the same as 31.
            this._dataArray.Add(new SkillBreakGridListItem(396, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Last of this factor-2 run. List one is 2, 6, 4 = 12.
            this._dataArray.Add(new SkillBreakGridListItem(397, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
            // Id 398 uses factor 4 for 398 and 399. List five is 12, 4, 8 = 24.
            this._dataArray.Add(new SkillBreakGridListItem(398, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Same as 398. First argument 60 totals 8+8+4 = 20 over the entry.
            this._dataArray.Add(new SkillBreakGridListItem(399, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 12),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 8),
new BreakGrid(60, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(32, 4),
new BreakGrid(33, 4),
new BreakGrid(59, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 4),
new BreakGrid(31, 4),
new BreakGrid(33, 8),
new BreakGrid(59, 8)
}, new List<BreakGrid>(){
new BreakGrid(30, 12),
new BreakGrid(31, 4),
new BreakGrid(59, 8)
}));
            // Id 400 uses factor 1 for 400 to 402. List three is six 1s = 6.
            this._dataArray.Add(new SkillBreakGridListItem(400, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 400. List two is 1, 1, 2, 2 = 6 and list four 1, 1, 2, 2 = 6.
            this._dataArray.Add(new SkillBreakGridListItem(401, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Same as 400 and 401. The entry total is 30 across its 20 grids.
            this._dataArray.Add(new SkillBreakGridListItem(402, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 3),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(32, 1),
new BreakGrid(33, 1),
new BreakGrid(59, 1),
new BreakGrid(60, 1)
}, new List<BreakGrid>(){
new BreakGrid(30, 1),
new BreakGrid(31, 1),
new BreakGrid(33, 2),
new BreakGrid(59, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 3),
new BreakGrid(31, 1),
new BreakGrid(59, 2)
}));
            // Id 403 is the final call, with factor 2 and values as in 324. After it returns,
            // _dataArray holds 101 more elements than before the call, the last being id 403.
            this._dataArray.Add(new SkillBreakGridListItem(403, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 6),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 4),
new BreakGrid(60, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(32, 2),
new BreakGrid(33, 2),
new BreakGrid(59, 2),
new BreakGrid(60, 2)
}, new List<BreakGrid>(){
new BreakGrid(30, 2),
new BreakGrid(31, 2),
new BreakGrid(33, 4),
new BreakGrid(59, 4)
}, new List<BreakGrid>(){
new BreakGrid(30, 6),
new BreakGrid(31, 2),
new BreakGrid(59, 4)
}));
        }
    }
}
