/*
 * Appends 101 fixed rows, ids 2020 through 2120, to the shared _dataArray of
 * SecretInformationAppliedStruct, one SecretInformationAppliedStructItem per call. The rows fall
 * into groups by their second argument: 2010, 2057, 2104 and 2119. Groups 2057, 2104 and 2119 each
 * open with a row whose first and second arguments are equal. Within a group, the seventh argument
 * splits rows into runs and the eighth numbers each row's position in its run; the third, fourth,
 * ninth and tenth arguments mostly follow that position. CreateItems20 only appends: it reads
 * nothing and returns nothing, so its rows land after whatever _dataArray already holds when it is
 * called.
 */
using System;
using System.Collections.Generic;
using Random = System.Random;

namespace Config
{
    public partial class SecretInformationAppliedStruct : System.Collections.Generic.IEnumerable<SecretInformationAppliedStructItem>, System.Collections.IEnumerable, Config.Common.IConfigData
    {
        /// <summary>
        /// Builds every row in one straight sequence of Add calls, with no branches or checks, so
        /// the rows sit in _dataArray in exactly the order written here. Ids rise by one from 2020
        /// at the top to 2120 at the bottom, none repeated or skipped. Inserting or deleting a line
        /// therefore shifts the position of every later row. Each call allocates its own List and
        /// array instances, so no two rows share a collection object. Every row's last argument is
        /// a list holding the single entry ShortList(35).
        /// </summary>
        private void CreateItems20()
        {
            // The first three rows belong to group 2010 and to the run whose seventh argument is
            // 1. Every row with seventh argument 1 passes ShortList(46, 23, 3, 5) as its sixth
            // argument, where all other rows pass ShortList(-1). In that run the third argument is
            // 12 at positions 3, 4 and 5, where other runs use 7 or 19. For example, 2020 at
            // position 3 passes 12 and ninth {9}, while 2026 at position 3 of run 4 passes 7 and
            // {1, 2}.
            _dataArray.Add(new SecretInformationAppliedStructItem(2020, 2010, 12, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 3, new short[] { 9 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2021, 2010, 12, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 5, new short[] { 31, 14 }, null, new List<ShortList>() { new ShortList(35) }));
            // Row 2022 at position 6 keeps the third argument 5 that every other position-6 row
            // uses, and the usual ninth {1, 2}; of this run's rows, only those at positions 3, 4
            // and 5 take the value 12.
            _dataArray.Add(new SecretInformationAppliedStructItem(2022, 2010, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 6, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            // Row 2023 opens run 4 of group 2010 at position 0, with third argument 2 and ninth
            // {0}. Every run in this group opens with such a row, and the runs follow the order 4,
            // 2, 3, 5, 6 down to 2056. Fifth and sixth arguments hold ShortList(-1) as a
            // one-element list, while an absent tenth argument is passed as null, so the two forms
            // differ: one is null, the other a non-empty list.
            _dataArray.Add(new SecretInformationAppliedStructItem(2023, 2010, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 4, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            // Position-1 rows are the only ones with third argument 20, fourth argument 45 and a
            // non-null tenth argument {15, 16}; every other row passes -1 and null in those slots.
            // In group 2010 their fifth argument has two entries, ShortList(0) and ShortList(1, 3,
            // 1), while groups 2057, 2104 and 2119 pass ShortList(0) alone. The ninth array
            // depends on the run: run 4 gives {30, 11, 32, 33, 34}, the same array row 2071 uses
            // in group 2057.
            _dataArray.Add(new SecretInformationAppliedStructItem(2024, 2010, 20, 45, new List<ShortList>() { new ShortList(0), new ShortList(1, 3, 1) }, new List<ShortList>() { new ShortList(-1) }, 4, 1, new short[] { 30, 11, 32, 33, 34 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            // Outside run 1, the third argument follows the position: 19 for positions 2 and 5, 7
            // for positions 3 and 4, and 5 for position 6. These rows mostly carry ninth {1, 2}.
            // Run 4 has no position-4 row, so it holds six rows (positions 0, 1, 2, 3, 5 and 6),
            // while runs 2, 3, 5 and 6 hold seven.
            _dataArray.Add(new SecretInformationAppliedStructItem(2025, 2010, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 4, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2026, 2010, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 4, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2027, 2010, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 4, 5, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            // Row 2028 differs from the other position-6 rows by taking ninth {9} instead of {1,
            // 2}. Row 2075 does the same in group 2057, so this variation goes with run 4 rather
            // than with the group.
            _dataArray.Add(new SecretInformationAppliedStructItem(2028, 2010, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 4, 6, new short[] { 9 }, null, new List<ShortList>() { new ShortList(35) }));
            // Row 2029 opens run 2 at position 0, with the usual third argument 2 and ninth {0}.
            _dataArray.Add(new SecretInformationAppliedStructItem(2029, 2010, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            // Run 2's position-1 row uses ninth {5, 6, 32, 33, 34}, which shares its last three
            // entries with run 4's array.
            _dataArray.Add(new SecretInformationAppliedStructItem(2030, 2010, 20, 45, new List<ShortList>() { new ShortList(0), new ShortList(1, 3, 1) }, new List<ShortList>() { new ShortList(-1) }, 2, 1, new short[] { 5, 6, 32, 33, 34 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            // Position 4 follows position 1 directly and comes before positions 2 and 3, here and
            // in runs 3, 5, 6 and 0. A run therefore reads 0, 1, 4, 2, 3, 5, 6 in row order, so
            // rows are ordered by id, not by the eighth argument.
            _dataArray.Add(new SecretInformationAppliedStructItem(2031, 2010, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 4, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2032, 2010, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2033, 2010, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2034, 2010, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 5, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2035, 2010, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 6, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2036, 2010, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            // Run 3's position-1 row uses ninth {5, 6, 11}, the same short array that runs 6 and 0
            // use at position 1.
            _dataArray.Add(new SecretInformationAppliedStructItem(2037, 2010, 20, 45, new List<ShortList>() { new ShortList(0), new ShortList(1, 3, 1) }, new List<ShortList>() { new ShortList(-1) }, 3, 1, new short[] { 5, 6, 11 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2038, 2010, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 4, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2039, 2010, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2040, 2010, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2041, 2010, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 5, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2042, 2010, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 6, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            // Row 2043 opens run 5, whose positions and third arguments repeat run 2's pattern.
            _dataArray.Add(new SecretInformationAppliedStructItem(2043, 2010, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            // Run 5's position-1 row carries the longest ninth array, seven entries {5, 6, 30, 11,
            // 32, 33, 34}. It contains every value found in run 2's array {5, 6, 32, 33, 34} and
            // run 4's array {30, 11, 32, 33, 34}, each once.
            _dataArray.Add(new SecretInformationAppliedStructItem(2044, 2010, 20, 45, new List<ShortList>() { new ShortList(0), new ShortList(1, 3, 1) }, new List<ShortList>() { new ShortList(-1) }, 5, 1, new short[] { 5, 6, 30, 11, 32, 33, 34 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            // Row 2045 at position 4 of run 5 takes ninth {3, 4} instead of {1, 2}. Row 2092
            // repeats this in group 2057.
            _dataArray.Add(new SecretInformationAppliedStructItem(2045, 2010, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 4, new short[] { 3, 4 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2046, 2010, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2047, 2010, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2048, 2010, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 5, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2049, 2010, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 6, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2050, 2010, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            // Run 6's position-1 row shares {5, 6, 11} with runs 3 and 0; runs 3 and 6 differ only
            // in their id and seventh argument.
            _dataArray.Add(new SecretInformationAppliedStructItem(2051, 2010, 20, 45, new List<ShortList>() { new ShortList(0), new ShortList(1, 3, 1) }, new List<ShortList>() { new ShortList(-1) }, 6, 1, new short[] { 5, 6, 11 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2052, 2010, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 4, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2053, 2010, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2054, 2010, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2055, 2010, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 5, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2056, 2010, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 6, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            // Row 2057 opens a new group. Its first and second arguments are equal, its third
            // argument is 1 rather than the 2 used by the other position-0 rows, and its seventh
            // argument is 0. Every row from 2058 to 2103 names 2057 as its second argument.
            _dataArray.Add(new SecretInformationAppliedStructItem(2057, 2057, 1, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 0, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            // From here on, the position-1 fifth argument holds only ShortList(0), without the
            // ShortList(1, 3, 1) entry that group 2010 adds. The other arguments follow the same
            // per-run pattern as before.
            _dataArray.Add(new SecretInformationAppliedStructItem(2058, 2057, 20, 45, new List<ShortList>() { new ShortList(0) }, new List<ShortList>() { new ShortList(-1) }, 0, 1, new short[] { 5, 6, 11 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2059, 2057, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 0, 4, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2060, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 0, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2061, 2057, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 0, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2062, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 0, 5, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2063, 2057, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 0, 6, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            // Run 1 of group 2057 has no position-1 row, so it holds positions 0, 4, 2, 3, 5 and
            // 6. Its rows carry sixth ShortList(46, 23, 3, 5). Rows 2065, 2067 and 2068, at
            // positions 4, 3 and 5, use third argument 12, while 2066 at position 2 stays at 19
            // with ninth {1, 10}.
            _dataArray.Add(new SecretInformationAppliedStructItem(2064, 2057, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2065, 2057, 12, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 4, new short[] { 31 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2066, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 2, new short[] { 1, 10 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2067, 2057, 12, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 3, new short[] { 9 }, null, new List<ShortList>() { new ShortList(35) }));
            // Row 2068 at position 5 passes third argument 12 and ninth {31, 14}, the same values
            // as row 2021 in group 2010. That row sits 47 ids earlier.
            _dataArray.Add(new SecretInformationAppliedStructItem(2068, 2057, 12, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 5, new short[] { 31, 14 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2069, 2057, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 6, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            // Runs 4, 2, 3, 5 and 6 of group 2057 repeat group 2010's rows 2023 to 2056 argument
            // for argument. The only differences are the second argument and the position-1 fifth
            // list. Each id here is 47 above its counterpart; for example, 2070 mirrors 2023 and
            // 2103 mirrors 2056.
            _dataArray.Add(new SecretInformationAppliedStructItem(2070, 2057, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 4, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2071, 2057, 20, 45, new List<ShortList>() { new ShortList(0) }, new List<ShortList>() { new ShortList(-1) }, 4, 1, new short[] { 30, 11, 32, 33, 34 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2072, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 4, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2073, 2057, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 4, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2074, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 4, 5, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2075, 2057, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 4, 6, new short[] { 9 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2076, 2057, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            // Like 2030, this position-1 row of run 2 uses ninth {5, 6, 32, 33, 34}.
            _dataArray.Add(new SecretInformationAppliedStructItem(2077, 2057, 20, 45, new List<ShortList>() { new ShortList(0) }, new List<ShortList>() { new ShortList(-1) }, 2, 1, new short[] { 5, 6, 32, 33, 34 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2078, 2057, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 4, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2079, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2080, 2057, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2081, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 5, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2082, 2057, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 6, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2083, 2057, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2084, 2057, 20, 45, new List<ShortList>() { new ShortList(0) }, new List<ShortList>() { new ShortList(-1) }, 3, 1, new short[] { 5, 6, 11 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2085, 2057, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 4, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2086, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2087, 2057, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2088, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 5, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2089, 2057, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 6, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2090, 2057, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            // Like 2044, this position-1 row of run 5 carries the seven-entry ninth array.
            _dataArray.Add(new SecretInformationAppliedStructItem(2091, 2057, 20, 45, new List<ShortList>() { new ShortList(0) }, new List<ShortList>() { new ShortList(-1) }, 5, 1, new short[] { 5, 6, 30, 11, 32, 33, 34 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2092, 2057, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 4, new short[] { 3, 4 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2093, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2094, 2057, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2095, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 5, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2096, 2057, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 5, 6, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            // Row 2097 opens run 6 of group 2057, the last run of this group.
            _dataArray.Add(new SecretInformationAppliedStructItem(2097, 2057, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2098, 2057, 20, 45, new List<ShortList>() { new ShortList(0) }, new List<ShortList>() { new ShortList(-1) }, 6, 1, new short[] { 5, 6, 11 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2099, 2057, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 4, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2100, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2101, 2057, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2102, 2057, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 5, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2103, 2057, 5, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 6, 6, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            // Row 2104 opens the third group, built like 2057's opening row. Group 2104 contains
            // only runs 0, 1, 2 and 3, each keeping positions 0 to 3, with run 1 again lacking
            // position 1. That gives 15 rows, 2104 to 2118.
            _dataArray.Add(new SecretInformationAppliedStructItem(2104, 2104, 1, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 0, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2105, 2104, 20, 45, new List<ShortList>() { new ShortList(0) }, new List<ShortList>() { new ShortList(-1) }, 0, 1, new short[] { 5, 6, 11 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            // With no position-4 row in this group, position 2 follows position 1 directly, so
            // each run here reads 0, 1, 2, 3 in row order.
            _dataArray.Add(new SecretInformationAppliedStructItem(2106, 2104, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 0, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2107, 2104, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 0, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            // Run 1 again carries sixth ShortList(46, 23, 3, 5). Rows 2109 and 2110 match 2066 and
            // 2067 in every argument except the first two.
            _dataArray.Add(new SecretInformationAppliedStructItem(2108, 2104, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2109, 2104, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 2, new short[] { 1, 10 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2110, 2104, 12, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(46, 23, 3, 5) }, 1, 3, new short[] { 9 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2111, 2104, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            // Run 2's position-1 row matches 2077 apart from its id and group, including ninth {5,
            // 6, 32, 33, 34}.
            _dataArray.Add(new SecretInformationAppliedStructItem(2112, 2104, 20, 45, new List<ShortList>() { new ShortList(0) }, new List<ShortList>() { new ShortList(-1) }, 2, 1, new short[] { 5, 6, 32, 33, 34 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2113, 2104, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2114, 2104, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 2, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2115, 2104, 2, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            // Run 3's position-1 row uses {5, 6, 11}, like 2084 in group 2057.
            _dataArray.Add(new SecretInformationAppliedStructItem(2116, 2104, 20, 45, new List<ShortList>() { new ShortList(0) }, new List<ShortList>() { new ShortList(-1) }, 3, 1, new short[] { 5, 6, 11 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2117, 2104, 19, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 2, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            _dataArray.Add(new SecretInformationAppliedStructItem(2118, 2104, 7, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 3, 3, new short[] { 1, 2 }, null, new List<ShortList>() { new ShortList(35) }));
            // Row 2119 opens the fourth group in the same shape as 2057 and 2104: equal first and
            // second arguments, third argument 1 and seventh argument 0. The method adds only this
            // row and 2120 to the group.
            _dataArray.Add(new SecretInformationAppliedStructItem(2119, 2119, 1, -1, new List<ShortList>() { new ShortList(-1) }, new List<ShortList>() { new ShortList(-1) }, 0, 0, new short[] { 0 }, null, new List<ShortList>() { new ShortList(35) }));
            // Last row appended. It is the position-1 row of run 0, with ninth {5, 6, 11} and
            // tenth {15, 16}, identical to 2058 and 2105 except for its first and second
            // arguments.
            _dataArray.Add(new SecretInformationAppliedStructItem(2120, 2119, 20, 45, new List<ShortList>() { new ShortList(0) }, new List<ShortList>() { new ShortList(-1) }, 0, 1, new short[] { 5, 6, 11 }, new short[] { 15, 16 }, new List<ShortList>() { new ShortList(35) }));
        }
    }
}
