/*
 * Holds a fixed table of 144 LifeSkillItem records, built in code rather than read from a file,
 * and exposes it through a shared static instance. Init allocates the backing list and fills it by
 * calling CreateItems0 and then CreateItems1. Each record lands at the list position equal to its
 * first constructor argument, and that position is the id the two indexers and GetItem use. Until
 * Init has run the list is null, so lookups, Count, GetAllKeys and enumeration throw a
 * NullReferenceException. After Init, the indexers throw on a bad id while GetItem returns null,
 * and GetAllKeys, Iterate and both enumerators walk the records in list order.
 */
namespace Config
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Config.Common;

    /// <summary>
    /// 生活技艺
    /// </summary>
    [Serializable]
    public class LifeSkill : IEnumerable<LifeSkillItem>, IConfigData
    {
        /// <summary>
        /// 全局静态实例
        /// </summary>
        public static LifeSkill Instance = new LifeSkill();

        /// <summary>
        /// Backing store for every record, looked up by list position. It stays null from
        /// construction until Init runs. Init replaces it with a fresh list rather than clearing
        /// it, so a second Init call rebuilds all 144 records, and any enumerator taken earlier
        /// keeps walking the old list.
        /// </summary>
        private List<LifeSkillItem> _dataArray = null;

        /// <summary>
        /// Appends records 0 through 100, 101 in all, in ascending order; CreateItems1 continues at
        /// 101. It adds to whatever list _dataArray holds, so Init must allocate the list first.
        /// Calling it a second time on the same list would append duplicates at positions 101
        /// onward and break the rule that a record's position equals its first argument. Across
        /// both methods, record n passes 2n as its second argument, 2n + 1 as its fourth and n as
        /// its seventh; record 5, for example, passes 10, 11 and 5.
        /// </summary>
        private void CreateItems0()
        {
            // Record 0 opens the first run of nine records that share fifth argument 0. Within
            // each run the third argument climbs from 0 to 8. The sixth argument is third / 2 + 1
            // in integer division: 0 and 1 give 1, 2 and 3 give 2, and so on up to 8, which gives
            // 5. The ninth argument is 8 + 4 × third, so this record passes 8 and the run's last
            // record, record 8, passes 40.
            this._dataArray.Add(new LifeSkillItem(0, 0, (sbyte)0, 1, (sbyte)0, 1, 0, new List<byte> { 0, 1 }, 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 86 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // The unlock list takes one of three base shapes, chosen by the third argument. For
            // third 0, 1 and 2, as here, it is a string-keyed entry, then three entries of 2 with
            // { 0 }, then 1 with null. Only the int array in the string-keyed entry changes from
            // record to record; here it is 87, after record 0's 86. Each Add builds its own byte
            // list and its own five-entry list, even when the contents repeat.
            this._dataArray.Add(new LifeSkillItem(1, 2, (sbyte)1, 3, (sbyte)0, 1, 1, new List<byte> { 0, 1 }, 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 87 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // Third 2 gives sixth 2 / 2 + 1 = 2 and ninth 8 + 4 × 2 = 16. This is the last record
            // of run 0 in the first unlock shape.
            this._dataArray.Add(new LifeSkillItem(2, 4, (sbyte)2, 5, (sbyte)0, 2, 2, new List<byte> { 0, 1 }, 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 88 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // Third 3 switches the unlock list to its second shape, kept for thirds 3, 4 and 5.
            // The shape is the string-keyed entry, then 1 with null, two entries of 2 with { 1 },
            // and a closing -1 with null. Compared with records 0 to 2, the entry of 1 with null
            // moves from last place to second.
            this._dataArray.Add(new LifeSkillItem(3, 6, (sbyte)3, 7, (sbyte)0, 2, 3, new List<byte> { 0, 1 }, 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 89 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // Sixth 3 comes from third 4, since 4 / 2 + 1 = 3; the ninth is 8 + 4 × 4 = 24. The
            // string-keyed array advances by one per record inside a run: 89, 90 and 91 for
            // records 3 to 5, following 86 to 88 for records 0 to 2.
            this._dataArray.Add(new LifeSkillItem(4, 8, (sbyte)4, 9, (sbyte)0, 3, 4, new List<byte> { 0, 1 }, 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 90 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(5, 10, (sbyte)5, 11, (sbyte)0, 3, 5, new List<byte> { 0, 1 }, 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 91 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // Third 6 starts the third shape, held for thirds 6, 7 and 8 in runs 0 to 5, 12 and
            // 13. The shape is three entries of -1 with null, then 1 with null, then 2 with { 2 }.
            // It has no string-keyed entry, so run 0 carries string-keyed arrays only for its
            // first six records, 86 to 91.
            this._dataArray.Add(new LifeSkillItem(6, 12, (sbyte)6, 13, (sbyte)0, 4, 6, new List<byte> { 0, 1 }, 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(7, 14, (sbyte)7, 15, (sbyte)0, 4, 7, new List<byte> { 0, 1 }, 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Record 8 closes run 0 with the largest values the run pattern gives: third 8, sixth
            // 8 / 2 + 1 = 5, and ninth 8 + 4 × 8 = 40. The next Add starts a new run, so the third
            // argument wraps back to 0 while the first keeps counting.
            this._dataArray.Add(new LifeSkillItem(8, 16, (sbyte)8, 17, (sbyte)0, 5, 8, new List<byte> { 0, 1 }, 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Record 9 starts run 1. The fifth argument becomes 1, the third and ninth reset to 0
            // and 8, and the byte pair becomes 8 and 9. The runs are laid end to end, so in
            // integer arithmetic a record's fifth argument is n / 9 and its third is n % 9. For
            // record 9 that gives 1 and 0; for record 100 it gives 11 and 1.
            this._dataArray.Add(new LifeSkillItem(9, 18, (sbyte)0, 19, (sbyte)1, 1, 9, new List<byte> { 8, 9 }, 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 93 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // Third 1 gives sixth 1 / 2 + 1 = 1, the same as third 0, and ninth 8 + 4 × 1 = 12.
            // The sixth argument only steps up on even thirds: 2, 4, 6 and 8.
            this._dataArray.Add(new LifeSkillItem(10, 20, (sbyte)1, 21, (sbyte)1, 1, 10, new List<byte> { 8, 9 }, 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 94 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // Last record of run 1 in the first unlock shape. Its string-keyed array, 95, is
            // followed by 96 at record 12, where the shape changes, so the array sequence runs
            // straight across the shape switch.
            this._dataArray.Add(new LifeSkillItem(11, 22, (sbyte)2, 23, (sbyte)1, 2, 11, new List<byte> { 8, 9 }, 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 95 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // Same shape switch as record 3, one run later: third 3 brings in the second unlock
            // shape. The string-keyed array is 96, three past record 9's 93.
            this._dataArray.Add(new LifeSkillItem(12, 24, (sbyte)3, 25, (sbyte)1, 2, 12, new List<byte> { 8, 9 }, 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 96 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(13, 26, (sbyte)4, 27, (sbyte)1, 3, 13, new List<byte> { 8, 9 }, 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 97 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // At third 5, runs 0 to 4 pass a single value in the string-keyed array, here 98.
            // Two-value arrays in this slot appear only from run 5 onward, and only in some runs.
            this._dataArray.Add(new LifeSkillItem(14, 28, (sbyte)5, 29, (sbyte)1, 3, 14, new List<byte> { 8, 9 }, 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 98 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // Third 6 in run 1 again drops the string-keyed entry. Records 15 to 17 match records
            // 6 to 8 in their third, sixth and ninth arguments and their unlock lists. They differ
            // only in the first, second, fourth, fifth and seventh arguments and in the byte pair.
            this._dataArray.Add(new LifeSkillItem(15, 30, (sbyte)6, 31, (sbyte)1, 4, 15, new List<byte> { 8, 9 }, 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // The second and fourth arguments, 32 and 33, are 2 × 16 and 2 × 16 + 1. The pairs
            // never overlap, because record n uses 2n and 2n + 1 and record n + 1 starts at 2n +
            // 2.
            this._dataArray.Add(new LifeSkillItem(16, 32, (sbyte)7, 33, (sbyte)1, 4, 16, new List<byte> { 8, 9 }, 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(17, 34, (sbyte)8, 35, (sbyte)1, 5, 17, new List<byte> { 8, 9 }, 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 2, with fifth argument 2, pairs with bytes 10 and 11. The byte pairs do not
            // follow run order: runs 0 to 5 carry 0 1, 8 9, 10 11, 4 5, 12 13 and 2 3. No formula
            // on the fifth argument produces them, so each of the nine Add calls in a run repeats
            // its pair literally.
            this._dataArray.Add(new LifeSkillItem(18, 36, (sbyte)0, 37, (sbyte)2, 1, 18, new List<byte> { 10, 11 }, 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 100 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // Run 2's string-keyed arrays step through 100 to 105 across records 18 to 23, one per
            // record, as in the earlier runs.
            this._dataArray.Add(new LifeSkillItem(19, 38, (sbyte)1, 39, (sbyte)2, 1, 19, new List<byte> { 10, 11 }, 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 101 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(20, 40, (sbyte)2, 41, (sbyte)2, 2, 20, new List<byte> { 10, 11 }, 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 102 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // Second-shape switch for run 2 at third 3. The sixth argument is still 2 here, so the
            // shape and the sixth argument change at different thirds: the shape at 3 and 6, the
            // sixth argument at 2, 4, 6 and 8.
            this._dataArray.Add(new LifeSkillItem(21, 42, (sbyte)3, 43, (sbyte)2, 2, 21, new List<byte> { 10, 11 }, 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 103 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(22, 44, (sbyte)4, 45, (sbyte)2, 3, 22, new List<byte> { 10, 11 }, 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 104 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(23, 46, (sbyte)5, 47, (sbyte)2, 3, 23, new List<byte> { 10, 11 }, 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 105 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // Third-shape record in run 2. Its five entries are identical to those of records 6
            // and 15: three -1 with null, 1 with null, and 2 with { 2 }.
            this._dataArray.Add(new LifeSkillItem(24, 48, (sbyte)6, 49, (sbyte)2, 4, 24, new List<byte> { 10, 11 }, 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(25, 50, (sbyte)7, 51, (sbyte)2, 4, 25, new List<byte> { 10, 11 }, 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(26, 52, (sbyte)8, 53, (sbyte)2, 5, 26, new List<byte> { 10, 11 }, 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 3 starts here with byte pair 4 and 5. Its string-keyed arrays run from 107 to
            // 112 over records 27 to 32, the same step of one as in earlier runs.
            this._dataArray.Add(new LifeSkillItem(27, 54, (sbyte)0, 55, (sbyte)3, 1, 27, new List<byte> { 4, 5 }, 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 107 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(28, 56, (sbyte)1, 57, (sbyte)3, 1, 28, new List<byte> { 4, 5 }, 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 108 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(29, 58, (sbyte)2, 59, (sbyte)3, 2, 29, new List<byte> { 4, 5 }, 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 109 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // Record 30 gives 30 / 9 = 3 and 30 % 9 = 3, which match its fifth and third
            // arguments, so it takes the second unlock shape. Its array is 110.
            this._dataArray.Add(new LifeSkillItem(30, 60, (sbyte)3, 61, (sbyte)3, 2, 30, new List<byte> { 4, 5 }, 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 110 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(31, 62, (sbyte)4, 63, (sbyte)3, 3, 31, new List<byte> { 4, 5 }, 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 111 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(32, 64, (sbyte)5, 65, (sbyte)3, 3, 32, new List<byte> { 4, 5 }, 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 112 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(33, 66, (sbyte)6, 67, (sbyte)3, 4, 33, new List<byte> { 4, 5 }, 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(34, 68, (sbyte)7, 69, (sbyte)3, 4, 34, new List<byte> { 4, 5 }, 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(35, 70, (sbyte)8, 71, (sbyte)3, 5, 35, new List<byte> { 4, 5 }, 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 4 starts with byte pair 12 and 13. Its string-keyed arrays go from 114 to 119
            // across records 36 to 41.
            this._dataArray.Add(new LifeSkillItem(36, 72, (sbyte)0, 73, (sbyte)4, 1, 36, new List<byte> { 12, 13 }, 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 114 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(37, 74, (sbyte)1, 75, (sbyte)4, 1, 37, new List<byte> { 12, 13 }, 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 115 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(38, 76, (sbyte)2, 77, (sbyte)4, 2, 38, new List<byte> { 12, 13 }, 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 116 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // 39 / 9 = 4 and 39 % 9 = 3, matching the fifth argument 4 and the third argument 3.
            // The ninth argument is 8 + 4 × 3 = 20.
            this._dataArray.Add(new LifeSkillItem(39, 78, (sbyte)3, 79, (sbyte)4, 2, 39, new List<byte> { 12, 13 }, 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 117 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(40, 80, (sbyte)4, 81, (sbyte)4, 3, 40, new List<byte> { 12, 13 }, 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 118 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(41, 82, (sbyte)5, 83, (sbyte)4, 3, 41, new List<byte> { 12, 13 }, 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 119 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(42, 84, (sbyte)6, 85, (sbyte)4, 4, 42, new List<byte> { 12, 13 }, 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(43, 86, (sbyte)7, 87, (sbyte)4, 4, 43, new List<byte> { 12, 13 }, 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(44, 88, (sbyte)8, 89, (sbyte)4, 5, 44, new List<byte> { 12, 13 }, 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 5 starts with bytes 2 and 3. Here the string-keyed entry carries two ints, 121
            // and 122, instead of one. The constructor takes the array whole, so an entry may list
            // more than one value. Only this record and record 135 pass two values at third 0.
            this._dataArray.Add(new LifeSkillItem(45, 90, (sbyte)0, 91, (sbyte)5, 1, 45, new List<byte> { 2, 3 }, 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 121, 122 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(46, 92, (sbyte)1, 93, (sbyte)5, 1, 46, new List<byte> { 2, 3 }, 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 123 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(47, 94, (sbyte)2, 95, (sbyte)5, 2, 47, new List<byte> { 2, 3 }, 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 124 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // The single values after record 45 continue 123, 124, 125 and 126 for records 46 to
            // 49. Each integer from 121 to 128 appears exactly once across run 5.
            this._dataArray.Add(new LifeSkillItem(48, 96, (sbyte)3, 97, (sbyte)5, 2, 48, new List<byte> { 2, 3 }, 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 125 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(49, 98, (sbyte)4, 99, (sbyte)5, 3, 49, new List<byte> { 2, 3 }, 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 126 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // Second two-value array of run 5, 127 and 128. In runs 5 to 11 and 14, the record
            // with third 5 passes two values; record 59, for example, passes 135 and 136.
            this._dataArray.Add(new LifeSkillItem(50, 100, (sbyte)5, 101, (sbyte)5, 3, 50, new List<byte> { 2, 3 }, 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 127, 128 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(51, 102, (sbyte)6, 103, (sbyte)5, 4, 51, new List<byte> { 2, 3 }, 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(52, 104, (sbyte)7, 105, (sbyte)5, 4, 52, new List<byte> { 2, 3 }, 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(53, 106, (sbyte)8, 107, (sbyte)5, 5, 53, new List<byte> { 2, 3 }, 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 6 is the first whose byte list is empty, built as new List<byte>() with no
            // elements. Runs 7 to 11 and 14 do the same, so 63 of the 144 records, seven runs of
            // nine, receive a zero-length list.
            this._dataArray.Add(new LifeSkillItem(54, 108, (sbyte)0, 109, (sbyte)6, 1, 54, new List<byte>(), 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 130 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // The byte list is empty again, while the sixth and ninth arguments and the unlock
            // shape still follow third 1 exactly as in run 0: sixth 1, ninth 12, array 131.
            this._dataArray.Add(new LifeSkillItem(55, 110, (sbyte)1, 111, (sbyte)6, 1, 55, new List<byte>(), 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 131 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(56, 112, (sbyte)2, 113, (sbyte)6, 2, 56, new List<byte>(), 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 132 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(57, 114, (sbyte)3, 115, (sbyte)6, 2, 57, new List<byte>(), 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 133 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(58, 116, (sbyte)4, 117, (sbyte)6, 3, 58, new List<byte>(), 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 134 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // Two-value array 135 and 136 at third 5. Records 60 and 61 then continue with 137 and
            // 138, so within run 6 each integer from 130 to 138 appears once.
            this._dataArray.Add(new LifeSkillItem(59, 118, (sbyte)5, 119, (sbyte)6, 3, 59, new List<byte>(), 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 135, 136 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // With third 6, run 6 keeps a string-keyed entry, 137, in first place. It is followed
            // by two -1 with null, then 1 with null, then 2 with { 2 }. Runs 6 to 11 and 14 use
            // this variant for thirds 6 and 7. Runs 0 to 5, 12 and 13 use three -1 entries
            // instead, and run 15 uses the variant only for third 6.
            this._dataArray.Add(new LifeSkillItem(60, 120, (sbyte)6, 121, (sbyte)6, 4, 60, new List<byte>(), 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 137 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Third 7 with a string-keyed entry, 138. The sixth argument, 7 / 2 + 1 = 4, and the
            // ninth, 36, match those of record 7, which has no such entry.
            this._dataArray.Add(new LifeSkillItem(61, 122, (sbyte)7, 123, (sbyte)6, 4, 61, new List<byte>(), 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 138 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Third 8 never has a string-keyed entry in any run. All 16 records with third 8 pass
            // three -1 entries, then 1 with null and 2 with { 2 }.
            this._dataArray.Add(new LifeSkillItem(62, 124, (sbyte)8, 125, (sbyte)6, 5, 62, new List<byte>(), 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 7 starts at 63 = 7 × 9. Its string-keyed arrays begin at 140 and step by one up
            // to 148 at record 70, with 145 and 146 together in record 68.
            this._dataArray.Add(new LifeSkillItem(63, 126, (sbyte)0, 127, (sbyte)7, 1, 63, new List<byte>(), 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 140 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(64, 128, (sbyte)1, 129, (sbyte)7, 1, 64, new List<byte>(), 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 141 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(65, 130, (sbyte)2, 131, (sbyte)7, 2, 65, new List<byte>(), 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 142 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(66, 132, (sbyte)3, 133, (sbyte)7, 2, 66, new List<byte>(), 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 143 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(67, 134, (sbyte)4, 135, (sbyte)7, 3, 67, new List<byte>(), 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 144 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(68, 136, (sbyte)5, 137, (sbyte)7, 3, 68, new List<byte>(), 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 145, 146 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(69, 138, (sbyte)6, 139, (sbyte)7, 4, 69, new List<byte>(), 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 147 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(70, 140, (sbyte)7, 141, (sbyte)7, 4, 70, new List<byte>(), 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 148 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(71, 142, (sbyte)8, 143, (sbyte)7, 5, 71, new List<byte>(), 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 8 starts at 72 = 8 × 9. Its arrays cover every integer from 150 to 158 once
            // across records 72 to 79, with 155 and 156 both in record 77.
            this._dataArray.Add(new LifeSkillItem(72, 144, (sbyte)0, 145, (sbyte)8, 1, 72, new List<byte>(), 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 150 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(73, 146, (sbyte)1, 147, (sbyte)8, 1, 73, new List<byte>(), 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 151 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(74, 148, (sbyte)2, 149, (sbyte)8, 2, 74, new List<byte>(), 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 152 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(75, 150, (sbyte)3, 151, (sbyte)8, 2, 75, new List<byte>(), 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 153 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(76, 152, (sbyte)4, 153, (sbyte)8, 3, 76, new List<byte>(), 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 154 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(77, 154, (sbyte)5, 155, (sbyte)8, 3, 77, new List<byte>(), 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 155, 156 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(78, 156, (sbyte)6, 157, (sbyte)8, 4, 78, new List<byte>(), 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 157 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(79, 158, (sbyte)7, 159, (sbyte)8, 4, 79, new List<byte>(), 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 158 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(80, 160, (sbyte)8, 161, (sbyte)8, 5, 80, new List<byte>(), 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 9 starts at 81 = 9 × 9. Its arrays run from 160 to 168, with 165 and 166 shared
            // by record 86.
            this._dataArray.Add(new LifeSkillItem(81, 162, (sbyte)0, 163, (sbyte)9, 1, 81, new List<byte>(), 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 160 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(82, 164, (sbyte)1, 165, (sbyte)9, 1, 82, new List<byte>(), 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 161 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(83, 166, (sbyte)2, 167, (sbyte)9, 2, 83, new List<byte>(), 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 162 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(84, 168, (sbyte)3, 169, (sbyte)9, 2, 84, new List<byte>(), 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 163 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(85, 170, (sbyte)4, 171, (sbyte)9, 3, 85, new List<byte>(), 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 164 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(86, 172, (sbyte)5, 173, (sbyte)9, 3, 86, new List<byte>(), 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 165, 166 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(87, 174, (sbyte)6, 175, (sbyte)9, 4, 87, new List<byte>(), 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 167 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(88, 176, (sbyte)7, 177, (sbyte)9, 4, 88, new List<byte>(), 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 168 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(89, 178, (sbyte)8, 179, (sbyte)9, 5, 89, new List<byte>(), 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 10 starts at 90 = 10 × 9. Its arrays run from 170 to 178, with 175 and 176
            // together in record 95.
            this._dataArray.Add(new LifeSkillItem(90, 180, (sbyte)0, 181, (sbyte)10, 1, 90, new List<byte>(), 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 170 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(91, 182, (sbyte)1, 183, (sbyte)10, 1, 91, new List<byte>(), 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 171 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(92, 184, (sbyte)2, 185, (sbyte)10, 2, 92, new List<byte>(), 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 172 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(93, 186, (sbyte)3, 187, (sbyte)10, 2, 93, new List<byte>(), 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 173 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(94, 188, (sbyte)4, 189, (sbyte)10, 3, 94, new List<byte>(), 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 174 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(95, 190, (sbyte)5, 191, (sbyte)10, 3, 95, new List<byte>(), 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 175, 176 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(96, 192, (sbyte)6, 193, (sbyte)10, 4, 96, new List<byte>(), 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 177 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(97, 194, (sbyte)7, 195, (sbyte)10, 4, 97, new List<byte>(), 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 178 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(98, 196, (sbyte)8, 197, (sbyte)10, 5, 98, new List<byte>(), 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Record 99 starts run 11, which is split between the two creation methods. Records 99
            // and 100 are added here and records 101 to 107 at the start of CreateItems1, so the
            // runs do not line up with the method boundary.
            this._dataArray.Add(new LifeSkillItem(99, 198, (sbyte)0, 199, (sbyte)11, 1, 99, new List<byte>(), 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 180 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // Last record added by CreateItems0. At this point the list holds 101 entries, at
            // positions 0 to 100, and CreateItems1 must run next for record 101 to land at
            // position 101.
            this._dataArray.Add(new LifeSkillItem(100, 200, (sbyte)1, 201, (sbyte)11, 1, 100, new List<byte>(), 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 181 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
        }

        /// <summary>
        /// Appends records 101 through 143, 43 in all, which finish run 11 and add runs 12 to 15.
        /// Positions come only from append order, so this must run after CreateItems0 on the same
        /// list. If the order were swapped, record 101 would sit at position 0 and this[0] would
        /// return it. The 101 records of CreateItems0 plus these 43 give exactly the 144 that Init
        /// reserves.
        /// </summary>
        private void CreateItems1()
        {
            // Continues run 11 with third 2: the sixth argument is 2 / 2 + 1 = 2, the ninth is 8 +
            // 4 × 2 = 16, and the array is 182, following record 100's 181.
            this._dataArray.Add(new LifeSkillItem(101, 202, (sbyte)2, 203, (sbyte)11, 2, 101, new List<byte>(), 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 182 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(102, 204, (sbyte)3, 205, (sbyte)11, 2, 102, new List<byte>(), 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 183 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(103, 206, (sbyte)4, 207, (sbyte)11, 3, 103, new List<byte>(), 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 184 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // Two-value array of 185 and 186 at run 11's third 5. Run 11 is the last run with an
            // empty byte list before run 14.
            this._dataArray.Add(new LifeSkillItem(104, 208, (sbyte)5, 209, (sbyte)11, 3, 104, new List<byte>(), 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 185, 186 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(105, 210, (sbyte)6, 211, (sbyte)11, 4, 105, new List<byte>(), 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 187 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(106, 212, (sbyte)7, 213, (sbyte)11, 4, 106, new List<byte>(), 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 188 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(107, 214, (sbyte)8, 215, (sbyte)11, 5, 107, new List<byte>(), 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 12 starts at 108 = 12 × 9 and brings back a non-empty byte pair, 14 and 15. Like
            // runs 0 to 5, and unlike runs 6 to 11, its records with thirds 6 and 7 carry no
            // string-keyed entry.
            this._dataArray.Add(new LifeSkillItem(108, 216, (sbyte)0, 217, (sbyte)12, 1, 108, new List<byte> { 14, 15 }, 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 190 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(109, 218, (sbyte)1, 219, (sbyte)12, 1, 109, new List<byte> { 14, 15 }, 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 191 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(110, 220, (sbyte)2, 221, (sbyte)12, 2, 110, new List<byte> { 14, 15 }, 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 192 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(111, 222, (sbyte)3, 223, (sbyte)12, 2, 111, new List<byte> { 14, 15 }, 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 193 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(112, 224, (sbyte)4, 225, (sbyte)12, 3, 112, new List<byte> { 14, 15 }, 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 194 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // Run 12 goes back to a single value at third 5, 195, so the two-value pattern of runs
            // 5 to 11 does not carry over here.
            this._dataArray.Add(new LifeSkillItem(113, 226, (sbyte)5, 227, (sbyte)12, 3, 113, new List<byte> { 14, 15 }, 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 195 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(114, 228, (sbyte)6, 229, (sbyte)12, 4, 114, new List<byte> { 14, 15 }, 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(115, 230, (sbyte)7, 231, (sbyte)12, 4, 115, new List<byte> { 14, 15 }, 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(116, 232, (sbyte)8, 233, (sbyte)12, 5, 116, new List<byte> { 14, 15 }, 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 13 starts at 117 = 13 × 9 with byte pair 16 and 17. Its arrays go from 197 to
            // 202 over records 117 to 122.
            this._dataArray.Add(new LifeSkillItem(117, 234, (sbyte)0, 235, (sbyte)13, 1, 117, new List<byte> { 16, 17 }, 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 197 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(118, 236, (sbyte)1, 237, (sbyte)13, 1, 118, new List<byte> { 16, 17 }, 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 198 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(119, 238, (sbyte)2, 239, (sbyte)13, 2, 119, new List<byte> { 16, 17 }, 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 199 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // Record 120 gives 120 / 9 = 13 and 120 % 9 = 3, matching the fifth argument 13 and
            // the third argument 3. Its array is 200.
            this._dataArray.Add(new LifeSkillItem(120, 240, (sbyte)3, 241, (sbyte)13, 2, 120, new List<byte> { 16, 17 }, 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 200 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(121, 242, (sbyte)4, 243, (sbyte)13, 3, 121, new List<byte> { 16, 17 }, 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 201 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(122, 244, (sbyte)5, 245, (sbyte)13, 3, 122, new List<byte> { 16, 17 }, 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 202 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(123, 246, (sbyte)6, 247, (sbyte)13, 4, 123, new List<byte> { 16, 17 }, 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(124, 248, (sbyte)7, 249, (sbyte)13, 4, 124, new List<byte> { 16, 17 }, 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(125, 250, (sbyte)8, 251, (sbyte)13, 5, 125, new List<byte> { 16, 17 }, 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 14 starts at 126 = 14 × 9 and goes back to an empty byte list, the only such run
            // after run 11. Its arrays begin at 204.
            this._dataArray.Add(new LifeSkillItem(126, 252, (sbyte)0, 253, (sbyte)14, 1, 126, new List<byte>(), 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 204 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // The second and fourth arguments are 254 and 255. Record 128 passes 256 and 257 and
            // record 143 reaches 287, so the parameters receiving them must hold values above 255.
            this._dataArray.Add(new LifeSkillItem(127, 254, (sbyte)1, 255, (sbyte)14, 1, 127, new List<byte>(), 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 205 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(128, 256, (sbyte)2, 257, (sbyte)14, 2, 128, new List<byte>(), 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 206 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(129, 258, (sbyte)3, 259, (sbyte)14, 2, 129, new List<byte>(), 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 207 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(130, 260, (sbyte)4, 261, (sbyte)14, 3, 130, new List<byte>(), 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 208 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // Two-value array of 209 and 210 at third 5, following the run 6 to 11 pattern that
            // runs 12 and 13 broke.
            this._dataArray.Add(new LifeSkillItem(131, 262, (sbyte)5, 263, (sbyte)14, 3, 131, new List<byte>(), 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 209, 210 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // Run 14 uses the run-6 variant for thirds 6 and 7, with arrays 211 and 212 in the
            // first entry.
            this._dataArray.Add(new LifeSkillItem(132, 264, (sbyte)6, 265, (sbyte)14, 4, 132, new List<byte>(), 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 211 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(133, 266, (sbyte)7, 267, (sbyte)14, 4, 133, new List<byte>(), 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 212 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            this._dataArray.Add(new LifeSkillItem(134, 268, (sbyte)8, 269, (sbyte)14, 5, 134, new List<byte>(), 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Run 15, the last, starts at 135 = 15 × 9 with byte pair 6 and 7. Across runs 0 to 5,
            // 12, 13 and 15, the pairs cover each integer from 0 to 17 exactly once. This record
            // also passes two values, 214 and 215.
            this._dataArray.Add(new LifeSkillItem(135, 270, (sbyte)0, 271, (sbyte)15, 1, 135, new List<byte> { 6, 7 }, 8, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 214, 215 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            // Also two values, 216 and 217. Record 136 is the only record with third 1 that passes
            // two values.
            this._dataArray.Add(new LifeSkillItem(136, 272, (sbyte)1, 273, (sbyte)15, 1, 136, new List<byte> { 6, 7 }, 12, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 216, 217 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(137, 274, (sbyte)2, 275, (sbyte)15, 2, 137, new List<byte> { 6, 7 }, 16, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 218 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 0 }),
                new LifeSkillPageUnlockItem((sbyte)1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(138, 276, (sbyte)3, 277, (sbyte)15, 2, 138, new List<byte> { 6, 7 }, 20, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 219 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(139, 278, (sbyte)4, 279, (sbyte)15, 3, 139, new List<byte> { 6, 7 }, 24, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 220 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            this._dataArray.Add(new LifeSkillItem(140, 280, (sbyte)5, 281, (sbyte)15, 3, 140, new List<byte> { 6, 7 }, 28, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 221 }),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 1 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null)
            }));
            // The only record in run 15 that keeps a string-keyed entry at third 6 or above, and
            // it passes two values, 222 and 223.
            this._dataArray.Add(new LifeSkillItem(141, 282, (sbyte)6, 283, (sbyte)15, 4, 141, new List<byte> { 6, 7 }, 32, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem("BuildingBlock", new int[] { 222, 223 }),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Third 7 in run 15 has no string-keyed entry, even though record 141 before it has
            // one. The sixth and ninth arguments still follow the formulas: 7 / 2 + 1 = 4 and 8 +
            // 4 × 7 = 36.
            this._dataArray.Add(new LifeSkillItem(142, 284, (sbyte)7, 285, (sbyte)15, 4, 142, new List<byte> { 6, 7 }, 36, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
            // Final record, at position 143 = 15 × 9 + 8. Its second and fourth arguments, 286 and
            // 287, are the largest in the table, and Count is 144 once it has been added.
            this._dataArray.Add(new LifeSkillItem(143, 286, (sbyte)8, 287, (sbyte)15, 5, 143, new List<byte> { 6, 7 }, 40, new List<LifeSkillPageUnlockItem> {
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)-1, null),
                new LifeSkillPageUnlockItem((sbyte)1, null),
                new LifeSkillPageUnlockItem((sbyte)2, new int[] { 2 })
            }));
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        public void Init()
        {
            // Capacity 144 matches the number of Add calls in the two creation methods, so the
            // list never regrows while being filled. Assigning a new list here, rather than
            // clearing the old one, means a repeated Init discards the previous records and
            // rebuilds them from scratch.
            this._dataArray = new List<LifeSkillItem>(144);
            // Must come before CreateItems1. Positions are assigned purely by append order, and
            // records 0 to 100 have to occupy positions 0 to 100 for this[id] to return the record
            // whose first argument is id.
            this.CreateItems0();
            // Fills positions 101 to 143, leaving Count at 144. Nothing sorts or checks the list
            // afterwards, so removing or reordering an Add in either method would shift every
            // later record to a different id.
            this.CreateItems1();
        }

        /// <summary>
        /// 通过索引映射到数组
        /// </summary>
        /// <param name="id">模板id</param>
        /// <returns>配置数据</returns>
        public LifeSkillItem this[short id] { get => this._dataArray[id]; }

        /// <summary>
        /// 通过索引映射到数组
        /// </summary>
        /// <param name="id">模板id</param>
        /// <returns>配置数据</returns>
        public LifeSkillItem this[int id] { get => this._dataArray[id]; }

        /// <summary>
        /// 通过Id获取数据
        /// </summary>
        /// <param name="id">模板id</param>
        /// <returns>配置数据</returns>
        public LifeSkillItem GetItem(short id)
        {
            // Checks bounds against the current Count, so ids below 0 or at 144 and above return
            // null instead of throwing as the indexers do. GetItem(143), for example, returns the
            // last record and GetItem(144) returns null. It does not cover the case where Init
            // never ran, where reading Count on the null list throws.
            if (id >= 0 && id < this._dataArray.Count)
                return this._dataArray[id];
            // A null result here can only mean an out-of-range id, since every Add passes a newly
            // constructed LifeSkillItem and no slot holds null.
            return null;
        }

        /// <summary>
        /// 获取所有的key,可使用于Traversing
        /// </summary>
        /// <returns></returns>
        public List<short> GetAllKeys()
        {
            // Builds a new list on each call, skipping null entries and taking each record's
            // TemplateId in list position order. With the table as Init fills it, none of the 144
            // entries is null, so the result holds 144 keys.
            return this._dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }

        /// <summary>
        /// 数据数量
        /// </summary>
        public int Count { get => this._dataArray.Count; }

        /// <summary>
        /// 用于循环数据
        /// </summary>
        /// <param name="iterateFunc">循环数据过程中执行的 为空则停止循环 回调返回true则继续循环，返回false则停止循环</param>
        public void Iterate(Func<LifeSkillItem, bool> iterateFunc)
        {
            // A null callback makes the call do nothing rather than throw. The check comes before
            // the list is touched, so it returns quietly even if Init has not run.
            if (iterateFunc == null)
                return;
            // Walks the records in position order, 0 to 143. If the callback calls Init, the loop
            // keeps walking the list it started with, because Init swaps in a new list rather than
            // changing this one.
            foreach (var ent in this._dataArray)
            {
                // Skips null slots, as GetAllKeys does. With the data Init builds no slot is null,
                // so every record reaches the callback unless it stops early.
                if (ent == null)
                    continue;
                // Returning false ends the walk at once. A callback that returns false on its
                // fourth call, for example, sees exactly records 0 to 3.
                if (!iterateFunc(ent))
                    break;
            }
        }

        /// <summary>
        /// Typed enumeration for foreach and LINQ over the table. It hands out the list's own
        /// enumerator, so unlike Iterate it yields null slots if any exist, and it stops early only
        /// when the caller breaks out.
        /// </summary>
        IEnumerator<LifeSkillItem> IEnumerable<LifeSkillItem>.GetEnumerator()
        {
            // The List<T>.Enumerator struct is boxed into the interface. Calling this before Init
            // throws a NullReferenceException, because _dataArray is still null.
            return this._dataArray.GetEnumerator();
        }

        /// <summary>
        /// Non-generic form required by IEnumerable&lt;T&gt;. It returns the same list enumerator,
        /// so both forms yield the records in the same order.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Items come back typed as object through this path, so non-generic callers need a
            // cast to LifeSkillItem.
            return this._dataArray.GetEnumerator();
        }
    }
}
