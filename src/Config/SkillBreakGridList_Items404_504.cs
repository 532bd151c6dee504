/*
 * Fills the _dataArray field with one SkillBreakGridListItem per id from 404 to 504, in ascending
 * order, from hard-coded values rather than from any input. Each item is built from its id and
 * five newly allocated List<BreakGrid> arguments, then added with _dataArray.Add before the next
 * item is made, so each call to CreateItems4 adds 101 entries. All items share one layout of first
 * BreakGrid arguments, drawn from 30, 31, 32, 33, 59 and 60. Only the second arguments vary: they
 * are 1, 2 or 4 times a base row whose lists each sum to 6. Nothing here checks a value.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class SkillBreakGridList : IEnumerable<SkillBreakGridListItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Has no parameters and no return value; its only effect is 101 Add calls on _dataArray.
        /// By multiple of the base row, the ids split into 38 items at 1×, 38 at 2× and 25 at 4×.
        /// Each item carries 3 + 4 + 6 + 4 + 3 = 20 BreakGrid entries, so one call allocates 505
        /// lists and 2020 BreakGrid objects. Calling the method a second time adds another full
        /// copy of ids 404 to 504 after the first.
        /// </summary>
        private void CreateItems4()
        {
            // Id 404 uses the 2× row. In constructor order, its five lists pair the first
            // arguments {30,31,60}, {30,31,32,60}, {30,31,32,33,59,60}, {30,31,33,59} and
            // {30,31,59} with the second arguments 2,6,4 / 2,2,4,4 / six 2s / 2,2,4,4 / 6,2,4.
            // Each list sums to 12; the first, for example, is 2 + 6 + 4. First arguments rise
            // within every list, and every later block repeats this layout with only the multiple
            // changed.
            var item = new SkillBreakGridListItem(404,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // The item is complete before it is added, and the local is not read again, so each
            // Add in this method hands over a finished item. This first Add makes 404 the first of
            // the 101 entries this call adds.
            _dataArray.Add(item);
            
            // Id 405 repeats 404's 2× values exactly. Every new expression allocates its own List
            // and BreakGrid objects, so editing one block leaves its neighbour untouched. Variable
            // suffixes count up from 404: item1 holds 404 + 1 = 405.
            var item1 = new SkillBreakGridListItem(405,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Two entries added by this call so far, ids 404 and 405, both on the 2× row.
            _dataArray.Add(item1);
            
            // Id 406 opens a three-item run on the base 1× row. Its second arguments are 1,3,2 /
            // 1,1,2,2 / six 1s / 1,1,2,2 / 3,1,2, so each list sums to 6. Every 2× and 4× block in
            // this method is this row with each second argument doubled or quadrupled, while the
            // first arguments stay the same.
            var item2 = new SkillBreakGridListItem(406,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            // Three entries added so far; 406 is the first on the 1× row.
            _dataArray.Add(item2);
            
            // Id 407 is the middle of the 406–408 run. Its third list spreads six 1s over 30, 31,
            // 32, 33, 59 and 60, for a sum of 6. That matches the three-entry first list, 1 + 3 +
            // 2 = 6, even though the third list has twice as many entries.
            var item3 = new SkillBreakGridListItem(407,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item3);
            
            // Id 408 closes the first 1× run. Its first and fifth lists mirror each other: the
            // first gives 3 to 31 and 2 to 60, and the fifth gives 3 to 30 and 2 to 59. The
            // remaining first argument gets 1 in each list.
            var item4 = new SkillBreakGridListItem(408,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            // Five entries added by this call at this point: ids 404 and 405 on the 2× row, then
            // 406, 407 and 408 on the 1× row.
            _dataArray.Add(item4);
            
            // Id 409 opens the 409–411 run on the 2× row. Its second and fourth lists also mirror
            // each other. In the second list, 32 and 60 carry the doubled value 4; in the fourth,
            // 33 and 59 carry it. In both lists, 30 and 31 get 2, so each list totals 2 + 2 + 4 +
            // 4 = 12.
            var item5 = new SkillBreakGridListItem(409,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Six entries added so far, four of them on the 2× row.
            _dataArray.Add(item5);
            
            // Id 410 is item6, at offset 6 from 404. Its fifth list, 6, 2 and 4 on 30, 31 and 59,
            // sums to 12: the base 3 + 1 + 2 = 6 times the multiple 2.
            var item6 = new SkillBreakGridListItem(410,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item6);
            
            // Id 411 ends the 409–411 run. The blocks share no local variable, so reordering them
            // changes only the position each item takes in _dataArray, not any item's contents.
            var item7 = new SkillBreakGridListItem(411,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Eight entries added by this call now, ids 404 to 411, none of them on the 4× row
            // yet.
            _dataArray.Add(item7);
            
            // Id 412 is the first 4× item. Its second arguments are 4,12,8 / 4,4,8,8 / six 4s /
            // 4,4,8,8 / 12,4,8. Every list sums to 24, four times the base 6; for instance, the
            // second list gives 4 + 4 + 8 + 8 = 24.
            var item8 = new SkillBreakGridListItem(412,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item8);
            
            // Id 413 pairs with 412 in a two-item 4× run. The largest second argument in this
            // method is 12, and it appears only in 4× items; here it sits on 31 in the first list
            // and on 30 in the fifth.
            var item9 = new SkillBreakGridListItem(413,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            // Ten entries added by this call at this point. The suffix 9 plus 404 gives the last
            // id added, 413.
            _dataArray.Add(item9);
            
            // Id 414 returns to the 1× row and opens the 414–416 run. From here the ids mostly
            // cycle through runs on the 1×, 2× and 4× rows, each run up to three items long. Some
            // 4× runs are shorter and one is absent, as the blocks for 429, 436 and 444 show.
            var item10 = new SkillBreakGridListItem(414,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            // Eleven entries added so far; 414 is the fourth on the 1× row.
            _dataArray.Add(item10);
            
            // Id 415 copies 414's values. In every item, the third list is the only one whose
            // second arguments are all equal; here that means six 1s.
            var item11 = new SkillBreakGridListItem(415,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item11);
            
            // Id 416 ends the 414–416 run. Its five lists hold 20 BreakGrid entries whose second
            // arguments total 5 × 6 = 30.
            var item12 = new SkillBreakGridListItem(416,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            // Thirteen entries added by this call so far, six of them on the 1× row.
            _dataArray.Add(item12);
            
            // Id 417 opens the 417–419 run on the 2× row. With five lists of 12, its second
            // arguments total 60, twice 416's 30.
            var item13 = new SkillBreakGridListItem(417,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item13);
            
            // Id 418 is item14, since 404 + 14 = 418. Tracing its first list: 30 gets 2, 31 gets 6
            // and 60 gets 4, so the sum is 12 and 31 holds half of it.
            var item14 = new SkillBreakGridListItem(418,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item14);
            
            // Id 419 closes this 2× run. First argument 60 appears in lists one, two and three,
            // and 59 in lists three, four and five, so only the third list holds both.
            var item15 = new SkillBreakGridListItem(419,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Sixteen entries added so far; the next block starts the first three-item 4× run.
            _dataArray.Add(item15);
            
            // Id 420 starts the first three-item 4× run, 420–422. Every second argument is four
            // times the matching one in 406; the fifth list, 12, 4 and 8, is 4 × (3, 1, 2).
            var item16 = new SkillBreakGridListItem(420,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item16);
            
            // Id 421 is the middle of the run. First argument 32 appears only in lists two and
            // three, with 8 and then 4. First argument 33 appears only in lists three and four,
            // with 4 and then 8. So each of the pair totals 12 here.
            var item17 = new SkillBreakGridListItem(421,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item17);
            
            // Id 422 ends the 420–422 run, the last 4× run before 429. All five of its lists sum
            // to 24, for an item total of 120.
            var item18 = new SkillBreakGridListItem(422,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            // Nineteen entries added by this call now: 6 on the 1× row, 8 on the 2× row and 5 on
            // the 4× row.
            _dataArray.Add(item18);
            
            // Id 423 opens the 423–425 1× run. The constructor takes the id first, then the five
            // lists in a fixed order. Lists two and four differ only in which first arguments get
            // the doubled value, so swapping those two arguments would produce a different item
            // that looks almost the same.
            var item19 = new SkillBreakGridListItem(423,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item19);
            
            // Id 424 is item20, 404 + 20. Its second list, 1, 1, 2 and 2 on 30, 31, 32 and 60,
            // sums to 6, as every list of a 1× item does.
            var item20 = new SkillBreakGridListItem(424,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item20);
            
            // Id 425 ends this 1× run. It is the 22nd entry this call adds: offset 21 plus one.
            var item21 = new SkillBreakGridListItem(425,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item21);
            
            // Id 426 opens the 426–428 run on the 2× row. Its first list, 2, 6 and 4, is exactly
            // twice 425's 1, 3 and 2.
            var item22 = new SkillBreakGridListItem(426,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Twenty-three entries added so far; 426 is the ninth on the 2× row.
            _dataArray.Add(item22);
            
            // Id 427 is the middle of the 2× run. Summed over all five lists, first argument 30
            // receives 2 + 2 + 2 + 2 + 6 = 14, which is 7 times the multiple.
            var item23 = new SkillBreakGridListItem(427,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item23);
            
            // Id 428 ends the 426–428 run. First argument 31 gets 6 + 2 + 2 + 2 + 2 = 14 across
            // its lists. That is the same total as 30, with the large share in the first list
            // instead of the fifth.
            var item24 = new SkillBreakGridListItem(428,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item24);
            
            // Id 429 forms a 4× run of a single item: 430 drops straight back to the 1× row. Its
            // first list totals 4 + 12 + 8 = 24.
            var item25 = new SkillBreakGridListItem(429,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            // Twenty-six entries added by this call now; 429 is the sixth on the 4× row.
            _dataArray.Add(item25);
            
            // Id 430 opens the 430–432 1× run. Over its five lists, first argument 59 receives 1 +
            // 2 + 2 = 5 and 60 receives 2 + 2 + 1 = 5, so the two have equal totals.
            var item26 = new SkillBreakGridListItem(430,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item26);
            
            // Id 431 is the middle of the run. First arguments 32 and 33 each total 3 across its
            // lists: 2 + 1 for 32 and 1 + 2 for 33.
            var item27 = new SkillBreakGridListItem(431,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item27);
            
            // Id 432 ends the 430–432 run. For a 1× item, the per-first-argument totals are 7 for
            // 30 and 31, 3 for 32 and 33, and 5 for 59 and 60. Together they give 7 + 7 + 3 + 3 +
            // 5 + 5 = 30, the item total.
            var item28 = new SkillBreakGridListItem(432,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item28);
            
            // Id 433 opens the 433–435 run on the 2× row. Doubling 432's per-first-argument totals
            // gives 14, 14, 6, 6, 10 and 10, which sum to 60.
            var item29 = new SkillBreakGridListItem(433,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Thirty entries added so far, ids 404 to 433.
            _dataArray.Add(item29);
            
            // Id 434 is item30, since 404 + 30 = 434. Its fourth list, 2, 2, 4 and 4 on 30, 31, 33
            // and 59, totals 12.
            var item30 = new SkillBreakGridListItem(434,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item30);
            
            // Id 435 closes this 2× run, after which 436 and 437 form a 4× run of two.
            var item31 = new SkillBreakGridListItem(435,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item31);
            
            // Id 436 opens a two-item 4× run. Its third list puts 4 on each of six first
            // arguments, so its sum, 24, matches the three-entry lists of the same item.
            var item32 = new SkillBreakGridListItem(436,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            // Thirty-three entries added by this call now, ids 404 through 436.
            _dataArray.Add(item32);
            
            // Id 437 closes the 436–437 run; 438 moves back to the 1× row.
            var item33 = new SkillBreakGridListItem(437,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item33);
            
            // Id 438 opens the 438–440 1× run. Its values are identical to 406's, so the two items
            // differ only by their ids.
            var item34 = new SkillBreakGridListItem(438,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item34);
            
            // Id 439 is item35, since 404 + 35 = 439. Its first list sums to 1 + 3 + 2 = 6, with
            // 31 taking half.
            var item35 = new SkillBreakGridListItem(439,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item35);
            
            // Id 440 ends the 438–440 run. Across the item, 30 and 31 each total 7, while 32 and
            // 33 each total 3.
            var item36 = new SkillBreakGridListItem(440,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            // Thirty-seven entries added so far; 440 is the fifteenth on the 1× row.
            _dataArray.Add(item36);
            
            // Id 441 opens the 441–443 run on the 2× row. Its fifth list, 6 + 2 + 4, equals 12 and
            // mirrors its first list, 2 + 6 + 4.
            var item37 = new SkillBreakGridListItem(441,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item37);
            
            // Id 442 is the middle of the run. Its lists have 3, 4, 6, 4 and 3 entries, yet each
            // sums to 12.
            var item38 = new SkillBreakGridListItem(442,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item38);
            
            // Id 443 ends this 2× run. No 4× run follows: the next id, 444, is on the 1× row,
            // unlike the 2× runs at 409–411, 417–419, 426–428 and 433–435.
            var item39 = new SkillBreakGridListItem(443,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Forty entries added by this call at this point, ids 404 to 443.
            _dataArray.Add(item39);
            
            // Id 444 opens the 444–446 1× run, directly after a 2× run. It is item40, 404 + 40.
            var item40 = new SkillBreakGridListItem(444,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item40);
            
            // Id 445 is the middle of the run. Its third list is the only one containing both 32
            // and 33, each with 1.
            var item41 = new SkillBreakGridListItem(445,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item41);
            
            // Id 446 ends the 444–446 run. Like every 1× item, its second arguments total 30 over
            // 20 entries.
            var item42 = new SkillBreakGridListItem(446,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item42);
            
            // Id 447 opens the 447–449 run on the 2× row. In its second list, 32 and 60 each get
            // 4, twice what 30 and 31 get.
            var item43 = new SkillBreakGridListItem(447,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Forty-four entries added so far; 447 is the eighteenth on the 2× row.
            _dataArray.Add(item43);
            
            // Id 448 is item44, since 404 + 44 = 448. Its values match 447 and 449 entry for
            // entry.
            var item44 = new SkillBreakGridListItem(448,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item44);
            
            // Id 449 closes this 2× run and is followed by the three-item 4× run 450–452.
            var item45 = new SkillBreakGridListItem(449,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item45);
            
            // Id 450 opens the 450–452 run on the 4× row. First argument 31 collects 12 + 4 + 4 +
            // 4 + 4 = 28 over its lists, 7 times the multiple 4.
            var item46 = new SkillBreakGridListItem(450,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item46);
            
            // Id 451 is the middle of the 4× run. Its per-first-argument totals are 28, 28, 12,
            // 12, 20 and 20 for 30, 31, 32, 33, 59 and 60, summing to 120.
            var item47 = new SkillBreakGridListItem(451,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item47);
            
            // Id 452 ends the 450–452 run. Its fourth list, 4, 4, 8 and 8, sums to 24.
            var item48 = new SkillBreakGridListItem(452,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            // Forty-nine entries added by this call now, ids 404 to 452.
            _dataArray.Add(item48);
            
            // Id 453 opens the 453–455 1× run. Its first argument 60 appears only in the first
            // three lists, with 2, 2 and 1.
            var item49 = new SkillBreakGridListItem(453,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item49);
            
            // Id 454 is item50, 404 + 50. Its fifth list gives 30 three times what 31 gets, 3
            // against 1, with 59 in between at 2.
            var item50 = new SkillBreakGridListItem(454,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item50);
            
            // Id 455 closes the 453–455 run and is the 52nd entry this call adds.
            var item51 = new SkillBreakGridListItem(455,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item51);
            
            // Id 456 opens the 456–458 run on the 2× row. Its third list holds six 2s, summing to
            // 12.
            var item52 = new SkillBreakGridListItem(456,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item52);
            
            // Id 457 is the middle of the run. Its first and second lists share 30, 31 and 60, and
            // in both, 60 gets 4.
            var item53 = new SkillBreakGridListItem(457,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Fifty-four entries added so far, ids 404 to 457.
            _dataArray.Add(item53);
            
            // Id 458 ends this 2× run. Counting by id, 404 to 458 contain 23 items on the 2× row.
            var item54 = new SkillBreakGridListItem(458,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item54);
            
            // Id 459 opens the 459–461 run on the 4× row. Its first list is 4, 12 and 8, summing
            // to 24.
            var item55 = new SkillBreakGridListItem(459,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item55);
            
            // Id 460 is the middle of the 4× run. The second argument 12 appears twice in it: on
            // 31 in the first list and on 30 in the fifth.
            var item56 = new SkillBreakGridListItem(460,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item56);
            
            // Id 461 ends the run. As item57, it follows the naming rule: 404 + 57 = 461.
            var item57 = new SkillBreakGridListItem(461,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            // Fifty-eight entries added by this call now, 14 of them on the 4× row.
            _dataArray.Add(item57);
            
            // Id 462 opens the 462–464 run on the 1× row. Its second list sums to 1 + 1 + 2 + 2 =
            // 6.
            var item58 = new SkillBreakGridListItem(462,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item58);
            
            // Id 463 is the middle of the run. Across its lists, first argument 30 gets 1 four
            // times and 3 in the fifth list, totalling 7.
            var item59 = new SkillBreakGridListItem(463,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item59);
            
            // Id 464 closes the 462–464 run. Its values are identical to those of 406 and every
            // other 1× item.
            var item60 = new SkillBreakGridListItem(464,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item60);
            
            // Id 465 opens the 465–467 run on the 2× row. Its fifth list gives 30 the 6, three
            // times 31's 2.
            var item61 = new SkillBreakGridListItem(465,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item61);
            
            // Id 466 is item62, 404 + 62. Each of its five lists sums to 12.
            var item62 = new SkillBreakGridListItem(466,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item62);
            
            // Id 467 ends this 2× run. The next id, 468, is a single-item 4× run like 429.
            var item63 = new SkillBreakGridListItem(467,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item63);
            
            // Id 468 stands alone on the 4× row, between the 2× run ending at 467 and the 1× run
            // starting at 469. Its item total is 120.
            var item64 = new SkillBreakGridListItem(468,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            // Sixty-five entries added by this call at this point, ids 404 to 468.
            _dataArray.Add(item64);
            
            // Id 469 opens the 469–471 1× run. Its fourth list gives 33 and 59 the 2s, and 30 and
            // 31 the 1s.
            var item65 = new SkillBreakGridListItem(469,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item65);
            
            // Id 470 is item66, since 404 + 66 = 470. Its third list still has one entry for each
            // of the six first arguments.
            var item66 = new SkillBreakGridListItem(470,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item66);
            
            // Id 471 ends the 469–471 run and is the 27th 1× item this call adds.
            var item67 = new SkillBreakGridListItem(471,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item67);
            
            // Id 472 opens the 472–474 run on the 2× row. First argument 59 totals 2 + 4 + 4 = 10
            // over its lists.
            var item68 = new SkillBreakGridListItem(472,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Sixty-nine entries added so far; 472 is the 27th on the 2× row.
            _dataArray.Add(item68);
            
            // Id 473 is the middle of the run. First argument 60 likewise totals 4 + 4 + 2 = 10,
            // mirroring 59.
            var item69 = new SkillBreakGridListItem(473,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item69);
            
            // Id 474 closes this 2× run, which is followed by the full 4× run 475–477.
            var item70 = new SkillBreakGridListItem(474,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item70);
            
            // Id 475 opens the 475–477 run on the 4× row. Its second list, 4, 4, 8 and 8, totals
            // 24.
            var item71 = new SkillBreakGridListItem(475,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item71);
            
            // Id 476 is item72, 404 + 72. Its third list has six 4s.
            var item72 = new SkillBreakGridListItem(476,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item72);
            
            // Id 477 ends the 4× run. Its item total is 5 × 24 = 120.
            var item73 = new SkillBreakGridListItem(477,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            // Seventy-four entries added by this call now, ids 404 to 477.
            _dataArray.Add(item73);
            
            // Id 478 opens the 478–480 1× run, matching 406 entry for entry.
            var item74 = new SkillBreakGridListItem(478,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item74);
            
            // Id 479 is the middle of the run. The first list's sum, 1 + 3 + 2 = 6, equals the
            // fifth list's 3 + 1 + 2.
            var item75 = new SkillBreakGridListItem(479,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item75);
            
            // Id 480 ends the 478–480 run and is the 30th 1× item this call adds.
            var item76 = new SkillBreakGridListItem(480,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item76);
            
            // Id 481 opens the 481–483 run on the 2× row. Its second arguments take only the
            // values 2, 4 and 6.
            var item77 = new SkillBreakGridListItem(481,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item77);
            
            // Id 482 is item78, 404 + 78. Its first list gives 31 the 6.
            var item78 = new SkillBreakGridListItem(482,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item78);
            
            // Id 483 ends this 2× run and is followed by the two-item 4× run 484–485.
            var item79 = new SkillBreakGridListItem(483,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item79);
            
            // Id 484 opens the 484–485 run on the 4× row. First arguments 59 and 60 each total 20
            // over its lists.
            var item80 = new SkillBreakGridListItem(484,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item80);
            
            // Id 485 ends the two-item 4× run; 486 returns to the 1× row.
            var item81 = new SkillBreakGridListItem(485,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            // Eighty-two entries added by this call now, ids 404 to 485.
            _dataArray.Add(item81);
            
            // Id 486 opens the 486–488 1× run. Its first list gives 60 the 2, and its fifth list
            // gives 59 the 2.
            var item82 = new SkillBreakGridListItem(486,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item82);
            
            // Id 487 is item83, 404 + 83. Its second and fourth lists each sum to 6.
            var item83 = new SkillBreakGridListItem(487,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item83);
            
            // Id 488 ends the 486–488 run. Its third list, with six entries, is the longest list
            // in any item, and each entry is 1 here.
            var item84 = new SkillBreakGridListItem(488,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item84);
            
            // Id 489 opens the 489–491 run on the 2× row. Its third list sums to 6 × 2 = 12.
            var item85 = new SkillBreakGridListItem(489,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Eighty-six entries added so far; 489 is the 33rd on the 2× row.
            _dataArray.Add(item85);
            
            // Id 490 is the middle of the run. Its values equal those of 404, the first item this
            // method builds.
            var item86 = new SkillBreakGridListItem(490,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item86);
            
            // Id 491 ends the 489–491 run and is followed by the two-item 4× run 492–493.
            var item87 = new SkillBreakGridListItem(491,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item87);
            
            // Id 492 opens the 492–493 4× run. First arguments 32 and 33 each total 12 across its
            // lists.
            var item88 = new SkillBreakGridListItem(492,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item88);
            
            // Id 493 is item89, 404 + 89, and ends this 4× run.
            var item89 = new SkillBreakGridListItem(493,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            // Ninety entries added by this call now, ids 404 to 493.
            _dataArray.Add(item89);
            
            // Id 494 opens the 494–496 1× run. Its fifth list sums to 3 + 1 + 2 = 6.
            var item90 = new SkillBreakGridListItem(494,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item90);
            
            // Id 495 is the middle of the run and the 35th 1× item this call adds.
            var item91 = new SkillBreakGridListItem(495,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item91);
            
            // Id 496 ends the 494–496 run, leaving 503 and 504 as the only 1× items still to come.
            var item92 = new SkillBreakGridListItem(496,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item92);
            
            // Id 497 opens the last 2× run, 497–499. Its first list totals 2 + 6 + 4 = 12.
            var item93 = new SkillBreakGridListItem(497,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            // Ninety-four entries added so far, ids 404 to 497.
            _dataArray.Add(item93);
            
            // Id 498 is item94, 404 + 94. Every list in it sums to 12.
            var item94 = new SkillBreakGridListItem(498,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item94);
            
            // Id 499 closes the final 2× run, bringing the 2× count to 38.
            var item95 = new SkillBreakGridListItem(499,
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,6), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(32,2), new BreakGrid(33,2), new BreakGrid(59,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,2), new BreakGrid(31,2), new BreakGrid(33,4), new BreakGrid(59,4), },
                new List<BreakGrid>() { new BreakGrid(30,6), new BreakGrid(31,2), new BreakGrid(59,4), });
            _dataArray.Add(item95);
            
            // Id 500 opens the last 4× run, 500–502. Its first list, 4, 12 and 8, totals 24.
            var item96 = new SkillBreakGridListItem(500,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item96);
            
            // Id 501 is the middle of that run. Its fifth list, 12, 4 and 8, also totals 24.
            var item97 = new SkillBreakGridListItem(501,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            _dataArray.Add(item97);
            
            // Id 502 closes the final 4× run, bringing the 4× count to 25.
            var item98 = new SkillBreakGridListItem(502,
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,12), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,8), new BreakGrid(60,8), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(32,4), new BreakGrid(33,4), new BreakGrid(59,4), new BreakGrid(60,4), },
                new List<BreakGrid>() { new BreakGrid(30,4), new BreakGrid(31,4), new BreakGrid(33,8), new BreakGrid(59,8), },
                new List<BreakGrid>() { new BreakGrid(30,12), new BreakGrid(31,4), new BreakGrid(59,8), });
            // Ninety-nine entries added by this call now; only 503 and 504 remain.
            _dataArray.Add(item98);
            
            // Id 503 starts a 1× run of just two items, the last ids in this method. Its values
            // match 406's.
            var item99 = new SkillBreakGridListItem(503,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            _dataArray.Add(item99);
            
            // Id 504, held in item100, is the highest id this method builds and the 38th item on
            // the 1× row.
            var item100 = new SkillBreakGridListItem(504,
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,3), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,2), new BreakGrid(60,2), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(32,1), new BreakGrid(33,1), new BreakGrid(59,1), new BreakGrid(60,1), },
                new List<BreakGrid>() { new BreakGrid(30,1), new BreakGrid(31,1), new BreakGrid(33,2), new BreakGrid(59,2), },
                new List<BreakGrid>() { new BreakGrid(30,3), new BreakGrid(31,1), new BreakGrid(59,2), });
            // This is the last Add: after it, this call has added 101 items, ids 404 to 504, and
            // the method returns with no further work.
            _dataArray.Add(item100);
        }
    }
}
