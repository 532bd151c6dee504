/*
 * Builds a fixed in-memory table of 588 NpcRandomWordsItem rows from literal constructor arguments
 * and serves lookups over it. Init allocates the list and runs six filler methods in a set order,
 * each appending a contiguous block of rows, so a row's list position comes from call order and
 * line order alone. The indexers, GetItem, GetAllKeys, Iterate and the two enumerators all read
 * that one private list, and none of them adds, removes or reorders rows. The shared static
 * Instance starts with no list at all, so Init has to run on it before any read, or the reads fail
 * on the null list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config.Common;

namespace Config
{
    /// <summary>
    /// The attribute marks the type for runtime serialization; for serializers that honour it, the
    /// private list field is instance state and travels with the object, while the static Instance
    /// field belongs to the type and is not part of any serialized object. The class exposes its
    /// rows through its own typed members and also as an IEnumerable of items, so foreach and LINQ
    /// work over it directly once Init has run.
    /// </summary>
    [Serializable]
    public class NpcRandomWords : IEnumerable<NpcRandomWordsItem>, IConfigData
    {
        /// <summary>
        /// Appends the first block of 101 rows, positions 0 to 100. Every row here passes the same
        /// value, equal to its position, as the first, second and seventh arguments, a third
        /// argument of 1, -1 for the fourth, fifth and ninth, the arrays {-500, 500} and {-30000,
        /// 30000}, and an empty list. It has to run first after the list is created, because these
        /// rows get the right positions only when appended to an empty list; any earlier rows would
        /// shift all of them.
        /// </summary>
        private void CreateItems0()
        {
            // Row 0 sets the pattern for positions 0 to 167: the seventh argument counts up in
            // step with the position, and the two arrays hold the widest bounds used anywhere in
            // the table, -500 to 500 and -30000 to 30000. Each row builds its own new array and
            // list objects, so no two rows are handed the same instance even where the contents
            // are equal.
            _dataArray.Add(new NpcRandomWordsItem(0, 0, 1, -1, -1, new short[]{-500, 500}, 0, new short[]{-30000, 30000}, -1, new List<short>{}));
            // Row 1 differs from row 0 only in the three values that track the position; that
            // pattern holds unchanged down to position 167, so inserting a row anywhere in this
            // run pushes every later row to a new position and breaks the match between first
            // argument and list index.
            _dataArray.Add(new NpcRandomWordsItem(1, 1, 1, -1, -1, new short[]{-500, 500}, 1, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(2, 2, 1, -1, -1, new short[]{-500, 500}, 2, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(3, 3, 1, -1, -1, new short[]{-500, 500}, 3, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(4, 4, 1, -1, -1, new short[]{-500, 500}, 4, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(5, 5, 1, -1, -1, new short[]{-500, 500}, 5, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(6, 6, 1, -1, -1, new short[]{-500, 500}, 6, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(7, 7, 1, -1, -1, new short[]{-500, 500}, 7, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(8, 8, 1, -1, -1, new short[]{-500, 500}, 8, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(9, 9, 1, -1, -1, new short[]{-500, 500}, 9, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(10, 10, 1, -1, -1, new short[]{-500, 500}, 10, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(11, 11, 1, -1, -1, new short[]{-500, 500}, 11, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(12, 12, 1, -1, -1, new short[]{-500, 500}, 12, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(13, 13, 1, -1, -1, new short[]{-500, 500}, 13, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(14, 14, 1, -1, -1, new short[]{-500, 500}, 14, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(15, 15, 1, -1, -1, new short[]{-500, 500}, 15, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(16, 16, 1, -1, -1, new short[]{-500, 500}, 16, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(17, 17, 1, -1, -1, new short[]{-500, 500}, 17, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(18, 18, 1, -1, -1, new short[]{-500, 500}, 18, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(19, 19, 1, -1, -1, new short[]{-500, 500}, 19, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(20, 20, 1, -1, -1, new short[]{-500, 500}, 20, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(21, 21, 1, -1, -1, new short[]{-500, 500}, 21, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(22, 22, 1, -1, -1, new short[]{-500, 500}, 22, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(23, 23, 1, -1, -1, new short[]{-500, 500}, 23, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(24, 24, 1, -1, -1, new short[]{-500, 500}, 24, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(25, 25, 1, -1, -1, new short[]{-500, 500}, 25, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(26, 26, 1, -1, -1, new short[]{-500, 500}, 26, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(27, 27, 1, -1, -1, new short[]{-500, 500}, 27, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(28, 28, 1, -1, -1, new short[]{-500, 500}, 28, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(29, 29, 1, -1, -1, new short[]{-500, 500}, 29, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(30, 30, 1, -1, -1, new short[]{-500, 500}, 30, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(31, 31, 1, -1, -1, new short[]{-500, 500}, 31, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(32, 32, 1, -1, -1, new short[]{-500, 500}, 32, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(33, 33, 1, -1, -1, new short[]{-500, 500}, 33, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(34, 34, 1, -1, -1, new short[]{-500, 500}, 34, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(35, 35, 1, -1, -1, new short[]{-500, 500}, 35, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(36, 36, 1, -1, -1, new short[]{-500, 500}, 36, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(37, 37, 1, -1, -1, new short[]{-500, 500}, 37, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(38, 38, 1, -1, -1, new short[]{-500, 500}, 38, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(39, 39, 1, -1, -1, new short[]{-500, 500}, 39, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(40, 40, 1, -1, -1, new short[]{-500, 500}, 40, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(41, 41, 1, -1, -1, new short[]{-500, 500}, 41, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(42, 42, 1, -1, -1, new short[]{-500, 500}, 42, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(43, 43, 1, -1, -1, new short[]{-500, 500}, 43, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(44, 44, 1, -1, -1, new short[]{-500, 500}, 44, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(45, 45, 1, -1, -1, new short[]{-500, 500}, 45, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(46, 46, 1, -1, -1, new short[]{-500, 500}, 46, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(47, 47, 1, -1, -1, new short[]{-500, 500}, 47, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(48, 48, 1, -1, -1, new short[]{-500, 500}, 48, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(49, 49, 1, -1, -1, new short[]{-500, 500}, 49, new short[]{-30000, 30000}, -1, new List<short>{}));
            // The arrays are typed short, so every bound must fit in -32768 to 32767; a literal
            // such as 40000 would not compile here, and widening a range past that limit means
            // changing the constructor's parameter types, not just this line.
            _dataArray.Add(new NpcRandomWordsItem(50, 50, 1, -1, -1, new short[]{-500, 500}, 50, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(51, 51, 1, -1, -1, new short[]{-500, 500}, 51, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(52, 52, 1, -1, -1, new short[]{-500, 500}, 52, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(53, 53, 1, -1, -1, new short[]{-500, 500}, 53, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(54, 54, 1, -1, -1, new short[]{-500, 500}, 54, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(55, 55, 1, -1, -1, new short[]{-500, 500}, 55, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(56, 56, 1, -1, -1, new short[]{-500, 500}, 56, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(57, 57, 1, -1, -1, new short[]{-500, 500}, 57, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(58, 58, 1, -1, -1, new short[]{-500, 500}, 58, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(59, 59, 1, -1, -1, new short[]{-500, 500}, 59, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(60, 60, 1, -1, -1, new short[]{-500, 500}, 60, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(61, 61, 1, -1, -1, new short[]{-500, 500}, 61, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(62, 62, 1, -1, -1, new short[]{-500, 500}, 62, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(63, 63, 1, -1, -1, new short[]{-500, 500}, 63, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(64, 64, 1, -1, -1, new short[]{-500, 500}, 64, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(65, 65, 1, -1, -1, new short[]{-500, 500}, 65, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(66, 66, 1, -1, -1, new short[]{-500, 500}, 66, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(67, 67, 1, -1, -1, new short[]{-500, 500}, 67, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(68, 68, 1, -1, -1, new short[]{-500, 500}, 68, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(69, 69, 1, -1, -1, new short[]{-500, 500}, 69, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(70, 70, 1, -1, -1, new short[]{-500, 500}, 70, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(71, 71, 1, -1, -1, new short[]{-500, 500}, 71, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(72, 72, 1, -1, -1, new short[]{-500, 500}, 72, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(73, 73, 1, -1, -1, new short[]{-500, 500}, 73, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(74, 74, 1, -1, -1, new short[]{-500, 500}, 74, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(75, 75, 1, -1, -1, new short[]{-500, 500}, 75, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(76, 76, 1, -1, -1, new short[]{-500, 500}, 76, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(77, 77, 1, -1, -1, new short[]{-500, 500}, 77, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(78, 78, 1, -1, -1, new short[]{-500, 500}, 78, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(79, 79, 1, -1, -1, new short[]{-500, 500}, 79, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(80, 80, 1, -1, -1, new short[]{-500, 500}, 80, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(81, 81, 1, -1, -1, new short[]{-500, 500}, 81, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(82, 82, 1, -1, -1, new short[]{-500, 500}, 82, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(83, 83, 1, -1, -1, new short[]{-500, 500}, 83, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(84, 84, 1, -1, -1, new short[]{-500, 500}, 84, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(85, 85, 1, -1, -1, new short[]{-500, 500}, 85, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(86, 86, 1, -1, -1, new short[]{-500, 500}, 86, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(87, 87, 1, -1, -1, new short[]{-500, 500}, 87, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(88, 88, 1, -1, -1, new short[]{-500, 500}, 88, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(89, 89, 1, -1, -1, new short[]{-500, 500}, 89, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(90, 90, 1, -1, -1, new short[]{-500, 500}, 90, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(91, 91, 1, -1, -1, new short[]{-500, 500}, 91, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(92, 92, 1, -1, -1, new short[]{-500, 500}, 92, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(93, 93, 1, -1, -1, new short[]{-500, 500}, 93, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(94, 94, 1, -1, -1, new short[]{-500, 500}, 94, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(95, 95, 1, -1, -1, new short[]{-500, 500}, 95, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(96, 96, 1, -1, -1, new short[]{-500, 500}, 96, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(97, 97, 1, -1, -1, new short[]{-500, 500}, 97, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(98, 98, 1, -1, -1, new short[]{-500, 500}, 98, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(99, 99, 1, -1, -1, new short[]{-500, 500}, 99, new short[]{-30000, 30000}, -1, new List<short>{}));
            // Row 100 ends this method; the next row, position 101, is added by CreateItems1,
            // which Init calls right after, so the positions stay contiguous across the method
            // boundary. Moving rows between methods changes nothing as long as their relative
            // order is kept.
            _dataArray.Add(new NpcRandomWordsItem(100, 100, 1, -1, -1, new short[]{-500, 500}, 100, new short[]{-30000, 30000}, -1, new List<short>{}));
        }
        /// <summary>
        /// Appends positions 101 to 201. Up to position 167 it continues the pattern of
        /// CreateItems0 with a third argument of 1; from 168 the third argument switches to 0 and
        /// the seventh argument restarts at 0, so positions 168 to 335 pair with 0 to 167 on that
        /// value. From position 185 the second argument stops equalling the position, so after that
        /// point only the list position identifies a row for the indexers.
        /// </summary>
        private void CreateItems1()
        {
            // Position 101 is the first row this method adds, directly after row 100 from
            // CreateItems0; its first, second and seventh arguments are still all 101.
            _dataArray.Add(new NpcRandomWordsItem(101, 101, 1, -1, -1, new short[]{-500, 500}, 101, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(102, 102, 1, -1, -1, new short[]{-500, 500}, 102, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(103, 103, 1, -1, -1, new short[]{-500, 500}, 103, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(104, 104, 1, -1, -1, new short[]{-500, 500}, 104, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(105, 105, 1, -1, -1, new short[]{-500, 500}, 105, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(106, 106, 1, -1, -1, new short[]{-500, 500}, 106, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(107, 107, 1, -1, -1, new short[]{-500, 500}, 107, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(108, 108, 1, -1, -1, new short[]{-500, 500}, 108, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(109, 109, 1, -1, -1, new short[]{-500, 500}, 109, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(110, 110, 1, -1, -1, new short[]{-500, 500}, 110, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(111, 111, 1, -1, -1, new short[]{-500, 500}, 111, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(112, 112, 1, -1, -1, new short[]{-500, 500}, 112, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(113, 113, 1, -1, -1, new short[]{-500, 500}, 113, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(114, 114, 1, -1, -1, new short[]{-500, 500}, 114, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(115, 115, 1, -1, -1, new short[]{-500, 500}, 115, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(116, 116, 1, -1, -1, new short[]{-500, 500}, 116, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(117, 117, 1, -1, -1, new short[]{-500, 500}, 117, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(118, 118, 1, -1, -1, new short[]{-500, 500}, 118, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(119, 119, 1, -1, -1, new short[]{-500, 500}, 119, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(120, 120, 1, -1, -1, new short[]{-500, 500}, 120, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(121, 121, 1, -1, -1, new short[]{-500, 500}, 121, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(122, 122, 1, -1, -1, new short[]{-500, 500}, 122, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(123, 123, 1, -1, -1, new short[]{-500, 500}, 123, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(124, 124, 1, -1, -1, new short[]{-500, 500}, 124, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(125, 125, 1, -1, -1, new short[]{-500, 500}, 125, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(126, 126, 1, -1, -1, new short[]{-500, 500}, 126, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(127, 127, 1, -1, -1, new short[]{-500, 500}, 127, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(128, 128, 1, -1, -1, new short[]{-500, 500}, 128, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(129, 129, 1, -1, -1, new short[]{-500, 500}, 129, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(130, 130, 1, -1, -1, new short[]{-500, 500}, 130, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(131, 131, 1, -1, -1, new short[]{-500, 500}, 131, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(132, 132, 1, -1, -1, new short[]{-500, 500}, 132, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(133, 133, 1, -1, -1, new short[]{-500, 500}, 133, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(134, 134, 1, -1, -1, new short[]{-500, 500}, 134, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(135, 135, 1, -1, -1, new short[]{-500, 500}, 135, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(136, 136, 1, -1, -1, new short[]{-500, 500}, 136, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(137, 137, 1, -1, -1, new short[]{-500, 500}, 137, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(138, 138, 1, -1, -1, new short[]{-500, 500}, 138, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(139, 139, 1, -1, -1, new short[]{-500, 500}, 139, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(140, 140, 1, -1, -1, new short[]{-500, 500}, 140, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(141, 141, 1, -1, -1, new short[]{-500, 500}, 141, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(142, 142, 1, -1, -1, new short[]{-500, 500}, 142, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(143, 143, 1, -1, -1, new short[]{-500, 500}, 143, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(144, 144, 1, -1, -1, new short[]{-500, 500}, 144, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(145, 145, 1, -1, -1, new short[]{-500, 500}, 145, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(146, 146, 1, -1, -1, new short[]{-500, 500}, 146, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(147, 147, 1, -1, -1, new short[]{-500, 500}, 147, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(148, 148, 1, -1, -1, new short[]{-500, 500}, 148, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(149, 149, 1, -1, -1, new short[]{-500, 500}, 149, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(150, 150, 1, -1, -1, new short[]{-500, 500}, 150, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(151, 151, 1, -1, -1, new short[]{-500, 500}, 151, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(152, 152, 1, -1, -1, new short[]{-500, 500}, 152, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(153, 153, 1, -1, -1, new short[]{-500, 500}, 153, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(154, 154, 1, -1, -1, new short[]{-500, 500}, 154, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(155, 155, 1, -1, -1, new short[]{-500, 500}, 155, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(156, 156, 1, -1, -1, new short[]{-500, 500}, 156, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(157, 157, 1, -1, -1, new short[]{-500, 500}, 157, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(158, 158, 1, -1, -1, new short[]{-500, 500}, 158, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(159, 159, 1, -1, -1, new short[]{-500, 500}, 159, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(160, 160, 1, -1, -1, new short[]{-500, 500}, 160, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(161, 161, 1, -1, -1, new short[]{-500, 500}, 161, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(162, 162, 1, -1, -1, new short[]{-500, 500}, 162, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(163, 163, 1, -1, -1, new short[]{-500, 500}, 163, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(164, 164, 1, -1, -1, new short[]{-500, 500}, 164, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(165, 165, 1, -1, -1, new short[]{-500, 500}, 165, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(166, 166, 1, -1, -1, new short[]{-500, 500}, 166, new short[]{-30000, 30000}, -1, new List<short>{}));
            // Position 167 is the last row with a third argument of 1 and a seventh argument equal
            // to its position; its seventh value, 167, is also the highest seventh value the table
            // uses.
            _dataArray.Add(new NpcRandomWordsItem(167, 167, 1, -1, -1, new short[]{-500, 500}, 167, new short[]{-30000, 30000}, -1, new List<short>{}));
            // From here to position 335 the third argument is 0 and the seventh argument is the
            // position minus 168; for example position 200 passes 32, since 200 - 168 = 32. Each
            // seventh value from 0 to 167 therefore appears exactly twice in the table, once with
            // third argument 1 and once with 0, and every row from 336 on passes -1 there.
            _dataArray.Add(new NpcRandomWordsItem(168, 168, 0, -1, -1, new short[]{-500, 500}, 0, new short[]{-30000, 30000}, -1, new List<short>{}));
            // The second argument still equals the position here and up to 184 even though the
            // seventh argument has restarted, so in this stretch the two values differ by exactly
            // 168: position 169 passes 169 and 1.
            _dataArray.Add(new NpcRandomWordsItem(169, 169, 0, -1, -1, new short[]{-500, 500}, 1, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(170, 170, 0, -1, -1, new short[]{-500, 500}, 2, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(171, 171, 0, -1, -1, new short[]{-500, 500}, 3, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(172, 172, 0, -1, -1, new short[]{-500, 500}, 4, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(173, 173, 0, -1, -1, new short[]{-500, 500}, 5, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(174, 174, 0, -1, -1, new short[]{-500, 500}, 6, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(175, 175, 0, -1, -1, new short[]{-500, 500}, 7, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(176, 176, 0, -1, -1, new short[]{-500, 500}, 8, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(177, 177, 0, -1, -1, new short[]{-500, 500}, 9, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(178, 178, 0, -1, -1, new short[]{-500, 500}, 10, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(179, 179, 0, -1, -1, new short[]{-500, 500}, 11, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(180, 180, 0, -1, -1, new short[]{-500, 500}, 12, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(181, 181, 0, -1, -1, new short[]{-500, 500}, 13, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(182, 182, 0, -1, -1, new short[]{-500, 500}, 14, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(183, 183, 0, -1, -1, new short[]{-500, 500}, 15, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(184, 184, 0, -1, -1, new short[]{-500, 500}, 16, new short[]{-30000, 30000}, -1, new List<short>{}));
            // Position 185 passes 17 as its second argument, the same value row 17 passes; row 17
            // sits exactly 168 positions earlier and shares the seventh value 17. From the next
            // row the second argument continues from 185, one behind the position, until the next
            // repeats at 196.
            _dataArray.Add(new NpcRandomWordsItem(185, 17, 0, -1, -1, new short[]{-500, 500}, 17, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(186, 185, 0, -1, -1, new short[]{-500, 500}, 18, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(187, 186, 0, -1, -1, new short[]{-500, 500}, 19, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(188, 187, 0, -1, -1, new short[]{-500, 500}, 20, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(189, 188, 0, -1, -1, new short[]{-500, 500}, 21, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(190, 189, 0, -1, -1, new short[]{-500, 500}, 22, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(191, 190, 0, -1, -1, new short[]{-500, 500}, 23, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(192, 191, 0, -1, -1, new short[]{-500, 500}, 24, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(193, 192, 0, -1, -1, new short[]{-500, 500}, 25, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(194, 193, 0, -1, -1, new short[]{-500, 500}, 26, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(195, 194, 0, -1, -1, new short[]{-500, 500}, 27, new short[]{-30000, 30000}, -1, new List<short>{}));
            // Positions 196 and 197 reuse the second values 28 and 29 of rows 28 and 29, which
            // again sit 168 positions earlier and share their seventh values. The second argument
            // is therefore not unique across the table, and a search by it can match more than one
            // row; the list position is the only unique key.
            _dataArray.Add(new NpcRandomWordsItem(196, 28, 0, -1, -1, new short[]{-500, 500}, 28, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(197, 29, 0, -1, -1, new short[]{-500, 500}, 29, new short[]{-30000, 30000}, -1, new List<short>{}));
            // After the two repeats the sequence resumes at 195, now three behind the position:
            // position 198 passes 195, and the offset of three holds up to position 327, which
            // passes 324.
            _dataArray.Add(new NpcRandomWordsItem(198, 195, 0, -1, -1, new short[]{-500, 500}, 30, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(199, 196, 0, -1, -1, new short[]{-500, 500}, 31, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(200, 197, 0, -1, -1, new short[]{-500, 500}, 32, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(201, 198, 0, -1, -1, new short[]{-500, 500}, 33, new short[]{-30000, 30000}, -1, new List<short>{}));
        }
        /// <summary>
        /// Appends positions 202 to 302, all in the third-argument-0 band, with the second argument
        /// at the position minus 3 and the seventh argument at the position minus 168; for example
        /// position 250 passes 247 and 82. Nothing else varies between these rows, so a change to
        /// one row's values here affects only that row.
        /// </summary>
        private void CreateItems2()
        {
            // The block starts where CreateItems1 left off; if the calls in Init were reordered,
            // these rows would land at different positions and every lookup by number would return
            // a different row.
            _dataArray.Add(new NpcRandomWordsItem(202, 199, 0, -1, -1, new short[]{-500, 500}, 34, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(203, 200, 0, -1, -1, new short[]{-500, 500}, 35, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(204, 201, 0, -1, -1, new short[]{-500, 500}, 36, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(205, 202, 0, -1, -1, new short[]{-500, 500}, 37, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(206, 203, 0, -1, -1, new short[]{-500, 500}, 38, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(207, 204, 0, -1, -1, new short[]{-500, 500}, 39, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(208, 205, 0, -1, -1, new short[]{-500, 500}, 40, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(209, 206, 0, -1, -1, new short[]{-500, 500}, 41, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(210, 207, 0, -1, -1, new short[]{-500, 500}, 42, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(211, 208, 0, -1, -1, new short[]{-500, 500}, 43, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(212, 209, 0, -1, -1, new short[]{-500, 500}, 44, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(213, 210, 0, -1, -1, new short[]{-500, 500}, 45, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(214, 211, 0, -1, -1, new short[]{-500, 500}, 46, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(215, 212, 0, -1, -1, new short[]{-500, 500}, 47, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(216, 213, 0, -1, -1, new short[]{-500, 500}, 48, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(217, 214, 0, -1, -1, new short[]{-500, 500}, 49, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(218, 215, 0, -1, -1, new short[]{-500, 500}, 50, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(219, 216, 0, -1, -1, new short[]{-500, 500}, 51, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(220, 217, 0, -1, -1, new short[]{-500, 500}, 52, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(221, 218, 0, -1, -1, new short[]{-500, 500}, 53, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(222, 219, 0, -1, -1, new short[]{-500, 500}, 54, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(223, 220, 0, -1, -1, new short[]{-500, 500}, 55, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(224, 221, 0, -1, -1, new short[]{-500, 500}, 56, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(225, 222, 0, -1, -1, new short[]{-500, 500}, 57, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(226, 223, 0, -1, -1, new short[]{-500, 500}, 58, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(227, 224, 0, -1, -1, new short[]{-500, 500}, 59, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(228, 225, 0, -1, -1, new short[]{-500, 500}, 60, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(229, 226, 0, -1, -1, new short[]{-500, 500}, 61, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(230, 227, 0, -1, -1, new short[]{-500, 500}, 62, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(231, 228, 0, -1, -1, new short[]{-500, 500}, 63, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(232, 229, 0, -1, -1, new short[]{-500, 500}, 64, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(233, 230, 0, -1, -1, new short[]{-500, 500}, 65, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(234, 231, 0, -1, -1, new short[]{-500, 500}, 66, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(235, 232, 0, -1, -1, new short[]{-500, 500}, 67, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(236, 233, 0, -1, -1, new short[]{-500, 500}, 68, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(237, 234, 0, -1, -1, new short[]{-500, 500}, 69, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(238, 235, 0, -1, -1, new short[]{-500, 500}, 70, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(239, 236, 0, -1, -1, new short[]{-500, 500}, 71, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(240, 237, 0, -1, -1, new short[]{-500, 500}, 72, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(241, 238, 0, -1, -1, new short[]{-500, 500}, 73, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(242, 239, 0, -1, -1, new short[]{-500, 500}, 74, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(243, 240, 0, -1, -1, new short[]{-500, 500}, 75, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(244, 241, 0, -1, -1, new short[]{-500, 500}, 76, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(245, 242, 0, -1, -1, new short[]{-500, 500}, 77, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(246, 243, 0, -1, -1, new short[]{-500, 500}, 78, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(247, 244, 0, -1, -1, new short[]{-500, 500}, 79, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(248, 245, 0, -1, -1, new short[]{-500, 500}, 80, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(249, 246, 0, -1, -1, new short[]{-500, 500}, 81, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(250, 247, 0, -1, -1, new short[]{-500, 500}, 82, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(251, 248, 0, -1, -1, new short[]{-500, 500}, 83, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(252, 249, 0, -1, -1, new short[]{-500, 500}, 84, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(253, 250, 0, -1, -1, new short[]{-500, 500}, 85, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(254, 251, 0, -1, -1, new short[]{-500, 500}, 86, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(255, 252, 0, -1, -1, new short[]{-500, 500}, 87, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(256, 253, 0, -1, -1, new short[]{-500, 500}, 88, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(257, 254, 0, -1, -1, new short[]{-500, 500}, 89, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(258, 255, 0, -1, -1, new short[]{-500, 500}, 90, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(259, 256, 0, -1, -1, new short[]{-500, 500}, 91, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(260, 257, 0, -1, -1, new short[]{-500, 500}, 92, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(261, 258, 0, -1, -1, new short[]{-500, 500}, 93, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(262, 259, 0, -1, -1, new short[]{-500, 500}, 94, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(263, 260, 0, -1, -1, new short[]{-500, 500}, 95, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(264, 261, 0, -1, -1, new short[]{-500, 500}, 96, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(265, 262, 0, -1, -1, new short[]{-500, 500}, 97, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(266, 263, 0, -1, -1, new short[]{-500, 500}, 98, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(267, 264, 0, -1, -1, new short[]{-500, 500}, 99, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(268, 265, 0, -1, -1, new short[]{-500, 500}, 100, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(269, 266, 0, -1, -1, new short[]{-500, 500}, 101, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(270, 267, 0, -1, -1, new short[]{-500, 500}, 102, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(271, 268, 0, -1, -1, new short[]{-500, 500}, 103, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(272, 269, 0, -1, -1, new short[]{-500, 500}, 104, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(273, 270, 0, -1, -1, new short[]{-500, 500}, 105, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(274, 271, 0, -1, -1, new short[]{-500, 500}, 106, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(275, 272, 0, -1, -1, new short[]{-500, 500}, 107, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(276, 273, 0, -1, -1, new short[]{-500, 500}, 108, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(277, 274, 0, -1, -1, new short[]{-500, 500}, 109, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(278, 275, 0, -1, -1, new short[]{-500, 500}, 110, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(279, 276, 0, -1, -1, new short[]{-500, 500}, 111, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(280, 277, 0, -1, -1, new short[]{-500, 500}, 112, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(281, 278, 0, -1, -1, new short[]{-500, 500}, 113, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(282, 279, 0, -1, -1, new short[]{-500, 500}, 114, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(283, 280, 0, -1, -1, new short[]{-500, 500}, 115, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(284, 281, 0, -1, -1, new short[]{-500, 500}, 116, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(285, 282, 0, -1, -1, new short[]{-500, 500}, 117, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(286, 283, 0, -1, -1, new short[]{-500, 500}, 118, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(287, 284, 0, -1, -1, new short[]{-500, 500}, 119, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(288, 285, 0, -1, -1, new short[]{-500, 500}, 120, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(289, 286, 0, -1, -1, new short[]{-500, 500}, 121, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(290, 287, 0, -1, -1, new short[]{-500, 500}, 122, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(291, 288, 0, -1, -1, new short[]{-500, 500}, 123, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(292, 289, 0, -1, -1, new short[]{-500, 500}, 124, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(293, 290, 0, -1, -1, new short[]{-500, 500}, 125, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(294, 291, 0, -1, -1, new short[]{-500, 500}, 126, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(295, 292, 0, -1, -1, new short[]{-500, 500}, 127, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(296, 293, 0, -1, -1, new short[]{-500, 500}, 128, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(297, 294, 0, -1, -1, new short[]{-500, 500}, 129, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(298, 295, 0, -1, -1, new short[]{-500, 500}, 130, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(299, 296, 0, -1, -1, new short[]{-500, 500}, 131, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(300, 297, 0, -1, -1, new short[]{-500, 500}, 132, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(301, 298, 0, -1, -1, new short[]{-500, 500}, 133, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(302, 299, 0, -1, -1, new short[]{-500, 500}, 134, new short[]{-30000, 30000}, -1, new List<short>{}));
        }
        /// <summary>
        /// Appends positions 303 to 403 in three differently shaped runs: the tail of the
        /// third-argument-0 band up to 335, then thirty rows from 336 to 365 that set the seventh
        /// argument to -1 and instead narrow the two arrays, then rows from 366 on whose third
        /// argument is -1 and whose final list is no longer empty. The second argument keeps
        /// running with small offsets except at position 328.
        /// </summary>
        private void CreateItems3()
        {
            // Position 303 continues the values from CreateItems2 without a gap: second argument
            // 300, three behind, and seventh argument 135, which is 303 - 168.
            _dataArray.Add(new NpcRandomWordsItem(303, 300, 0, -1, -1, new short[]{-500, 500}, 135, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(304, 301, 0, -1, -1, new short[]{-500, 500}, 136, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(305, 302, 0, -1, -1, new short[]{-500, 500}, 137, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(306, 303, 0, -1, -1, new short[]{-500, 500}, 138, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(307, 304, 0, -1, -1, new short[]{-500, 500}, 139, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(308, 305, 0, -1, -1, new short[]{-500, 500}, 140, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(309, 306, 0, -1, -1, new short[]{-500, 500}, 141, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(310, 307, 0, -1, -1, new short[]{-500, 500}, 142, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(311, 308, 0, -1, -1, new short[]{-500, 500}, 143, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(312, 309, 0, -1, -1, new short[]{-500, 500}, 144, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(313, 310, 0, -1, -1, new short[]{-500, 500}, 145, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(314, 311, 0, -1, -1, new short[]{-500, 500}, 146, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(315, 312, 0, -1, -1, new short[]{-500, 500}, 147, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(316, 313, 0, -1, -1, new short[]{-500, 500}, 148, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(317, 314, 0, -1, -1, new short[]{-500, 500}, 149, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(318, 315, 0, -1, -1, new short[]{-500, 500}, 150, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(319, 316, 0, -1, -1, new short[]{-500, 500}, 151, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(320, 317, 0, -1, -1, new short[]{-500, 500}, 152, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(321, 318, 0, -1, -1, new short[]{-500, 500}, 153, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(322, 319, 0, -1, -1, new short[]{-500, 500}, 154, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(323, 320, 0, -1, -1, new short[]{-500, 500}, 155, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(324, 321, 0, -1, -1, new short[]{-500, 500}, 156, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(325, 322, 0, -1, -1, new short[]{-500, 500}, 157, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(326, 323, 0, -1, -1, new short[]{-500, 500}, 158, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(327, 324, 0, -1, -1, new short[]{-500, 500}, 159, new short[]{-30000, 30000}, -1, new List<short>{}));
            // Position 328 passes 160, the same second value as row 160, which is exactly 168
            // positions earlier and shares the seventh value 160; after it the second argument
            // resumes at 325, four behind the position, and keeps that offset up to 483.
            _dataArray.Add(new NpcRandomWordsItem(328, 160, 0, -1, -1, new short[]{-500, 500}, 160, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(329, 325, 0, -1, -1, new short[]{-500, 500}, 161, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(330, 326, 0, -1, -1, new short[]{-500, 500}, 162, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(331, 327, 0, -1, -1, new short[]{-500, 500}, 163, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(332, 328, 0, -1, -1, new short[]{-500, 500}, 164, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(333, 329, 0, -1, -1, new short[]{-500, 500}, 165, new short[]{-30000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(334, 330, 0, -1, -1, new short[]{-500, 500}, 166, new short[]{-30000, 30000}, -1, new List<short>{}));
            // Position 335 closes the band that began at 168; its seventh value 167 pairs it with
            // row 167.
            _dataArray.Add(new NpcRandomWordsItem(335, 331, 0, -1, -1, new short[]{-500, 500}, 167, new short[]{-30000, 30000}, -1, new List<short>{}));
            // Positions 336 to 350 pass third argument 1 and seventh argument -1, and cross five
            // bands for the first array with three for the second, five times three giving fifteen
            // rows. The first array steps through 375..500, 125..374, -124..125, -374..-125 and
            // -500..-375, each held for three rows, while the second array cycles -30000..-6000,
            // 10000..21999 and 22000..30000 within each group. Position 336 also passes 332 as its
            // second argument, a value row 484 reuses.
            _dataArray.Add(new NpcRandomWordsItem(336, 332, 1, -1, -1, new short[]{375, 500}, -1, new short[]{-30000, -6000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(337, 333, 1, -1, -1, new short[]{375, 500}, -1, new short[]{10000, 21999}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(338, 334, 1, -1, -1, new short[]{375, 500}, -1, new short[]{22000, 30000}, -1, new List<short>{}));
            // The first array narrows to 125..374 for positions 339 to 341. Every array in the
            // table is written with the lower value first, so code reading these pairs sees that
            // order only as long as new rows keep it.
            _dataArray.Add(new NpcRandomWordsItem(339, 335, 1, -1, -1, new short[]{125, 374}, -1, new short[]{-30000, -6000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(340, 336, 1, -1, -1, new short[]{125, 374}, -1, new short[]{10000, 21999}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(341, 337, 1, -1, -1, new short[]{125, 374}, -1, new short[]{22000, 30000}, -1, new List<short>{}));
            // Positions 342 to 344 use -124..125 for the first array, the only band in this run
            // that contains 0; the second array again cycles through its three bands in the same
            // order.
            _dataArray.Add(new NpcRandomWordsItem(342, 338, 1, -1, -1, new short[]{-124, 125}, -1, new short[]{-30000, -6000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(343, 339, 1, -1, -1, new short[]{-124, 125}, -1, new short[]{10000, 21999}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(344, 340, 1, -1, -1, new short[]{-124, 125}, -1, new short[]{22000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(345, 341, 1, -1, -1, new short[]{-374, -125}, -1, new short[]{-30000, -6000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(346, 342, 1, -1, -1, new short[]{-374, -125}, -1, new short[]{10000, 21999}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(347, 343, 1, -1, -1, new short[]{-374, -125}, -1, new short[]{22000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(348, 344, 1, -1, -1, new short[]{-500, -375}, -1, new short[]{-30000, -6000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(349, 345, 1, -1, -1, new short[]{-500, -375}, -1, new short[]{10000, 21999}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(350, 346, 1, -1, -1, new short[]{-500, -375}, -1, new short[]{22000, 30000}, -1, new List<short>{}));
            // Positions 351 to 365 repeat the same fifteen pairs of bounds in the same order with
            // third argument 0, so row 351 matches row 336 and row 365 matches row 350 in
            // everything except the first two arguments and the third.
            _dataArray.Add(new NpcRandomWordsItem(351, 347, 0, -1, -1, new short[]{375, 500}, -1, new short[]{-30000, -6000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(352, 348, 0, -1, -1, new short[]{375, 500}, -1, new short[]{10000, 21999}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(353, 349, 0, -1, -1, new short[]{375, 500}, -1, new short[]{22000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(354, 350, 0, -1, -1, new short[]{125, 374}, -1, new short[]{-30000, -6000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(355, 351, 0, -1, -1, new short[]{125, 374}, -1, new short[]{10000, 21999}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(356, 352, 0, -1, -1, new short[]{125, 374}, -1, new short[]{22000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(357, 353, 0, -1, -1, new short[]{-124, 125}, -1, new short[]{-30000, -6000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(358, 354, 0, -1, -1, new short[]{-124, 125}, -1, new short[]{10000, 21999}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(359, 355, 0, -1, -1, new short[]{-124, 125}, -1, new short[]{22000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(360, 356, 0, -1, -1, new short[]{-374, -125}, -1, new short[]{-30000, -6000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(361, 357, 0, -1, -1, new short[]{-374, -125}, -1, new short[]{10000, 21999}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(362, 358, 0, -1, -1, new short[]{-374, -125}, -1, new short[]{22000, 30000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(363, 359, 0, -1, -1, new short[]{-500, -375}, -1, new short[]{-30000, -6000}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(364, 360, 0, -1, -1, new short[]{-500, -375}, -1, new short[]{10000, 21999}, -1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(365, 361, 0, -1, -1, new short[]{-500, -375}, -1, new short[]{22000, 30000}, -1, new List<short>{}));
            // From position 366 to 483 the third, fourth, fifth, seventh and ninth arguments are
            // all -1, the first array is back to -500..500, the second array is -5999..30000, and
            // the final list carries one or more short values. List sizes vary from row to row,
            // one to five here, so code reading these lists has to handle whatever length each row
            // supplies.
            _dataArray.Add(new NpcRandomWordsItem(366, 362, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{181}));
            // Position 367 and every row up to 393 pass a list whose values all lie in 181..216,
            // and across positions 366 to 379 each of those 36 values appears in exactly one list.
            _dataArray.Add(new NpcRandomWordsItem(367, 363, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{208}));
            _dataArray.Add(new NpcRandomWordsItem(368, 364, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{199}));
            _dataArray.Add(new NpcRandomWordsItem(369, 365, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{190}));
            // Lists here are not sorted: position 370 passes 182, 200, 191 in that order, and the
            // longer lists that follow interleave their values the same way, so any reader that
            // relies on order inside a list sees it exactly as written on these lines.
            _dataArray.Add(new NpcRandomWordsItem(370, 366, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{182,200,191}));
            _dataArray.Add(new NpcRandomWordsItem(371, 367, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{209}));
            _dataArray.Add(new NpcRandomWordsItem(372, 368, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{183,210,201,192}));
            _dataArray.Add(new NpcRandomWordsItem(373, 369, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{184,211,202,193}));
            _dataArray.Add(new NpcRandomWordsItem(374, 370, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{185,212,203,194}));
            _dataArray.Add(new NpcRandomWordsItem(375, 371, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{186,213,204,195}));
            _dataArray.Add(new NpcRandomWordsItem(376, 372, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{187,214,205,196}));
            _dataArray.Add(new NpcRandomWordsItem(377, 373, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{188,215,206}));
            _dataArray.Add(new NpcRandomWordsItem(378, 374, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{197}));
            _dataArray.Add(new NpcRandomWordsItem(379, 375, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{189,216,207,198}));
            // Positions 380 to 393 pass exactly the same list contents as 366 to 379, fourteen
            // positions apart; for example 380 and 366 both pass {181}, and 386 and 372 both pass
            // 183, 210, 201, 192. Only the first two arguments differ, so editing one copy without
            // the other makes the two runs diverge.
            _dataArray.Add(new NpcRandomWordsItem(380, 376, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{181}));
            _dataArray.Add(new NpcRandomWordsItem(381, 377, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{208}));
            _dataArray.Add(new NpcRandomWordsItem(382, 378, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{199}));
            _dataArray.Add(new NpcRandomWordsItem(383, 379, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{190}));
            _dataArray.Add(new NpcRandomWordsItem(384, 380, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{182,200,191}));
            _dataArray.Add(new NpcRandomWordsItem(385, 381, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{209}));
            _dataArray.Add(new NpcRandomWordsItem(386, 382, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{183,210,201,192}));
            _dataArray.Add(new NpcRandomWordsItem(387, 383, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{184,211,202,193}));
            _dataArray.Add(new NpcRandomWordsItem(388, 384, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{185,212,203,194}));
            _dataArray.Add(new NpcRandomWordsItem(389, 385, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{186,213,204,195}));
            _dataArray.Add(new NpcRandomWordsItem(390, 386, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{187,214,205,196}));
            _dataArray.Add(new NpcRandomWordsItem(391, 387, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{188,215,206}));
            _dataArray.Add(new NpcRandomWordsItem(392, 388, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{197}));
            _dataArray.Add(new NpcRandomWordsItem(393, 389, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{189,216,207,198}));
            // Positions 394 to 438 hand out the values 46 to 180 in order, each exactly once, in a
            // repeating group of three rows holding one, five and three values: 46, then 47 to 51,
            // then 52 to 54, and so on. Fifteen such groups of nine values cover 46..180, which is
            // why this run is 45 rows long.
            _dataArray.Add(new NpcRandomWordsItem(394, 390, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{46}));
            // Five-value lists such as this one hold consecutive values, 47 to 51 here, and so do
            // the three-value lists; only the 181..216 lists above interleave their values.
            _dataArray.Add(new NpcRandomWordsItem(395, 391, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{47,48,49,50,51}));
            _dataArray.Add(new NpcRandomWordsItem(396, 392, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{52,53,54}));
            _dataArray.Add(new NpcRandomWordsItem(397, 393, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{55}));
            _dataArray.Add(new NpcRandomWordsItem(398, 394, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{56,57,58,59,60}));
            _dataArray.Add(new NpcRandomWordsItem(399, 395, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{61,62,63}));
            _dataArray.Add(new NpcRandomWordsItem(400, 396, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{64}));
            _dataArray.Add(new NpcRandomWordsItem(401, 397, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{65,66,67,68,69}));
            _dataArray.Add(new NpcRandomWordsItem(402, 398, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{70,71,72}));
            _dataArray.Add(new NpcRandomWordsItem(403, 399, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{73}));
        }
        /// <summary>
        /// Appends positions 404 to 504. It finishes the first pass over 46..180, repeats that pass
        /// from 439 to 483, then starts the rows whose ninth argument is no longer -1: a run from
        /// 484 to 497 that counts the ninth argument from 0 to 13, and the first rows of a run
        /// bounded by 10000..21999 in the second array.
        /// </summary>
        private void CreateItems4()
        {
            // Position 404 continues the first pass over 46..180 from CreateItems3 with 74 to 78;
            // the pass runs to 438, where 178, 179 and 180 close it.
            _dataArray.Add(new NpcRandomWordsItem(404, 400, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{74,75,76,77,78}));
            _dataArray.Add(new NpcRandomWordsItem(405, 401, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{79,80,81}));
            _dataArray.Add(new NpcRandomWordsItem(406, 402, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{82}));
            _dataArray.Add(new NpcRandomWordsItem(407, 403, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{83,84,85,86,87}));
            _dataArray.Add(new NpcRandomWordsItem(408, 404, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{88,89,90}));
            _dataArray.Add(new NpcRandomWordsItem(409, 405, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{91}));
            _dataArray.Add(new NpcRandomWordsItem(410, 406, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{92,93,94,95,96}));
            _dataArray.Add(new NpcRandomWordsItem(411, 407, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{97,98,99}));
            _dataArray.Add(new NpcRandomWordsItem(412, 408, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{100}));
            _dataArray.Add(new NpcRandomWordsItem(413, 409, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{101,102,103,104,105}));
            _dataArray.Add(new NpcRandomWordsItem(414, 410, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{106,107,108}));
            _dataArray.Add(new NpcRandomWordsItem(415, 411, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{109}));
            _dataArray.Add(new NpcRandomWordsItem(416, 412, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{110,111,112,113,114}));
            _dataArray.Add(new NpcRandomWordsItem(417, 413, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{115,116,117}));
            _dataArray.Add(new NpcRandomWordsItem(418, 414, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{118}));
            _dataArray.Add(new NpcRandomWordsItem(419, 415, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{119,120,121,122,123}));
            _dataArray.Add(new NpcRandomWordsItem(420, 416, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{124,125,126}));
            _dataArray.Add(new NpcRandomWordsItem(421, 417, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{127}));
            _dataArray.Add(new NpcRandomWordsItem(422, 418, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{128,129,130,131,132}));
            _dataArray.Add(new NpcRandomWordsItem(423, 419, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{133,134,135}));
            _dataArray.Add(new NpcRandomWordsItem(424, 420, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{136}));
            _dataArray.Add(new NpcRandomWordsItem(425, 421, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{137,138,139,140,141}));
            _dataArray.Add(new NpcRandomWordsItem(426, 422, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{142,143,144}));
            _dataArray.Add(new NpcRandomWordsItem(427, 423, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{145}));
            _dataArray.Add(new NpcRandomWordsItem(428, 424, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{146,147,148,149,150}));
            _dataArray.Add(new NpcRandomWordsItem(429, 425, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{151,152,153}));
            _dataArray.Add(new NpcRandomWordsItem(430, 426, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{154}));
            _dataArray.Add(new NpcRandomWordsItem(431, 427, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{155,156,157,158,159}));
            _dataArray.Add(new NpcRandomWordsItem(432, 428, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{160,161,162}));
            _dataArray.Add(new NpcRandomWordsItem(433, 429, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{163}));
            _dataArray.Add(new NpcRandomWordsItem(434, 430, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{164,165,166,167,168}));
            _dataArray.Add(new NpcRandomWordsItem(435, 431, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{169,170,171}));
            _dataArray.Add(new NpcRandomWordsItem(436, 432, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{172}));
            _dataArray.Add(new NpcRandomWordsItem(437, 433, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{173,174,175,176,177}));
            _dataArray.Add(new NpcRandomWordsItem(438, 434, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{178,179,180}));
            // Positions 439 to 483 pass the same list contents as 394 to 438, forty-five positions
            // apart, so each value from 46 to 180 appears in exactly two lists in the table, just
            // as each value from 181 to 216 does.
            _dataArray.Add(new NpcRandomWordsItem(439, 435, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{46}));
            _dataArray.Add(new NpcRandomWordsItem(440, 436, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{47,48,49,50,51}));
            _dataArray.Add(new NpcRandomWordsItem(441, 437, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{52,53,54}));
            _dataArray.Add(new NpcRandomWordsItem(442, 438, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{55}));
            _dataArray.Add(new NpcRandomWordsItem(443, 439, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{56,57,58,59,60}));
            _dataArray.Add(new NpcRandomWordsItem(444, 440, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{61,62,63}));
            _dataArray.Add(new NpcRandomWordsItem(445, 441, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{64}));
            _dataArray.Add(new NpcRandomWordsItem(446, 442, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{65,66,67,68,69}));
            _dataArray.Add(new NpcRandomWordsItem(447, 443, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{70,71,72}));
            _dataArray.Add(new NpcRandomWordsItem(448, 444, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{73}));
            _dataArray.Add(new NpcRandomWordsItem(449, 445, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{74,75,76,77,78}));
            _dataArray.Add(new NpcRandomWordsItem(450, 446, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{79,80,81}));
            _dataArray.Add(new NpcRandomWordsItem(451, 447, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{82}));
            _dataArray.Add(new NpcRandomWordsItem(452, 448, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{83,84,85,86,87}));
            _dataArray.Add(new NpcRandomWordsItem(453, 449, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{88,89,90}));
            _dataArray.Add(new NpcRandomWordsItem(454, 450, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{91}));
            _dataArray.Add(new NpcRandomWordsItem(455, 451, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{92,93,94,95,96}));
            _dataArray.Add(new NpcRandomWordsItem(456, 452, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{97,98,99}));
            _dataArray.Add(new NpcRandomWordsItem(457, 453, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{100}));
            _dataArray.Add(new NpcRandomWordsItem(458, 454, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{101,102,103,104,105}));
            _dataArray.Add(new NpcRandomWordsItem(459, 455, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{106,107,108}));
            _dataArray.Add(new NpcRandomWordsItem(460, 456, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{109}));
            _dataArray.Add(new NpcRandomWordsItem(461, 457, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{110,111,112,113,114}));
            _dataArray.Add(new NpcRandomWordsItem(462, 458, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{115,116,117}));
            _dataArray.Add(new NpcRandomWordsItem(463, 459, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{118}));
            _dataArray.Add(new NpcRandomWordsItem(464, 460, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{119,120,121,122,123}));
            _dataArray.Add(new NpcRandomWordsItem(465, 461, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{124,125,126}));
            _dataArray.Add(new NpcRandomWordsItem(466, 462, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{127}));
            _dataArray.Add(new NpcRandomWordsItem(467, 463, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{128,129,130,131,132}));
            _dataArray.Add(new NpcRandomWordsItem(468, 464, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{133,134,135}));
            _dataArray.Add(new NpcRandomWordsItem(469, 465, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{136}));
            _dataArray.Add(new NpcRandomWordsItem(470, 466, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{137,138,139,140,141}));
            _dataArray.Add(new NpcRandomWordsItem(471, 467, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{142,143,144}));
            _dataArray.Add(new NpcRandomWordsItem(472, 468, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{145}));
            _dataArray.Add(new NpcRandomWordsItem(473, 469, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{146,147,148,149,150}));
            _dataArray.Add(new NpcRandomWordsItem(474, 470, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{151,152,153}));
            _dataArray.Add(new NpcRandomWordsItem(475, 471, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{154}));
            _dataArray.Add(new NpcRandomWordsItem(476, 472, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{155,156,157,158,159}));
            _dataArray.Add(new NpcRandomWordsItem(477, 473, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{160,161,162}));
            _dataArray.Add(new NpcRandomWordsItem(478, 474, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{163}));
            _dataArray.Add(new NpcRandomWordsItem(479, 475, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{164,165,166,167,168}));
            _dataArray.Add(new NpcRandomWordsItem(480, 476, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{169,170,171}));
            _dataArray.Add(new NpcRandomWordsItem(481, 477, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{172}));
            _dataArray.Add(new NpcRandomWordsItem(482, 478, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{173,174,175,176,177}));
            _dataArray.Add(new NpcRandomWordsItem(483, 479, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-5999, 30000}, -1, new List<short>{178,179,180}));
            // Position 484 passes 332 as its second argument, the value row 336 also uses, and it
            // is the only row in the table with the second array -30000..-9999 and ninth argument
            // 0. From 485 the second argument resumes at 480, five behind the position.
            _dataArray.Add(new NpcRandomWordsItem(484, 332, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, -9999}, 0, new List<short>{}));
            // Positions 485 to 497 share the second array -30000..9999 and all -1 third, fourth
            // and fifth arguments, and differ only in the first two arguments and in the ninth
            // argument, which counts from 1 to 13, one per row.
            _dataArray.Add(new NpcRandomWordsItem(485, 480, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(486, 481, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 2, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(487, 482, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 3, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(488, 483, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 4, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(489, 484, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 5, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(490, 485, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 6, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(491, 486, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 7, new List<short>{}));
            // Positions 491, 492 and 493 all pass 486 as the second argument while their ninth
            // values are 7, 8 and 9; after them the second argument resumes at 487, seven behind
            // the position, and stays seven behind up to 581.
            _dataArray.Add(new NpcRandomWordsItem(492, 486, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 8, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(493, 486, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 9, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(494, 487, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(495, 488, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(496, 489, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 12, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(497, 490, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{-30000, 9999}, 13, new List<short>{}));
            // Position 498 opens the 10000..21999 run, which lasts to 542 and covers ninth values
            // 1 to 13. Ninth value 1 gets a single row with third argument -1, and values 2, 3 and
            // 4 each get a pair of rows with third argument 1 then 0.
            _dataArray.Add(new NpcRandomWordsItem(498, 491, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(499, 492, 1, -1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 2, new List<short>{}));
            // Rows 499 and 500 form the pair for ninth value 2 and are identical except for their
            // first two arguments and the third argument, 1 then 0; the same pairing follows for
            // values 3 and 4.
            _dataArray.Add(new NpcRandomWordsItem(500, 493, 0, -1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 2, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(501, 494, 1, -1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 3, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(502, 495, 0, -1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 3, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(503, 496, 1, -1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 4, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(504, 497, 0, -1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 4, new List<short>{}));
        }
        /// <summary>
        /// Appends the last 83 rows, positions 505 to 587, bringing the total to 588, the capacity
        /// Init reserves. It finishes the 10000..21999 run and repeats that run's whole 45-row
        /// shape for the 22000..30000 band, so the two runs match row for row in the third, fourth,
        /// fifth and ninth arguments and differ only in the second array and the first two
        /// arguments.
        /// </summary>
        private void CreateItems5()
        {
            // From position 505 the fourth argument is set: rows 505 to 523 pass 1 and rows 524 to
            // 542 pass 0, and each group is nineteen rows covering ninth values 5 to 13. Within a
            // group, values 5, 7, 8 and 9 get a pair with third argument 1 and 0, values 6, 12 and
            // 13 get a single row with third argument -1, and values 10 and 11 get four rows each,
            // giving 8 + 3 + 8 = 19.
            _dataArray.Add(new NpcRandomWordsItem(505, 498, 1, 1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 5, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(506, 499, 0, 1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 5, new List<short>{}));
            // Ninth value 6 gets a single row with third argument -1 inside each fourth-argument
            // group, as here at 507 and later at 526, 552 and 571.
            _dataArray.Add(new NpcRandomWordsItem(507, 500, -1, 1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 6, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(508, 501, 1, 1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 7, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(509, 502, 0, 1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 7, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(510, 503, 1, 1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 8, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(511, 504, 0, 1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 8, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(512, 505, 1, 1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 9, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(513, 506, 0, 1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 9, new List<short>{}));
            // Ninth values 10 and 11 are the only ones that also set the fifth argument: their
            // four rows take every combination of third argument 1 or 0 with fifth argument 0 or
            // 1, in the order 1/0, 1/1, 0/0, 0/1, as positions 514 to 517 show for value 10.
            _dataArray.Add(new NpcRandomWordsItem(514, 507, 1, 1, 0, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(515, 508, 1, 1, 1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(516, 509, 0, 1, 0, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(517, 510, 0, 1, 1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(518, 511, 1, 1, 0, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(519, 512, 1, 1, 1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(520, 513, 0, 1, 0, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(521, 514, 0, 1, 1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 11, new List<short>{}));
            // Ninth values 12 and 13 get one row each with third and fifth arguments -1, closing
            // the fourth-argument-1 group; the group that starts at 524 repeats the same
            // nineteen-row order.
            _dataArray.Add(new NpcRandomWordsItem(522, 515, -1, 1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 12, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(523, 516, -1, 1, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 13, new List<short>{}));
            // Position 524 begins the fourth-argument-0 group, which repeats rows 505 to 523 in
            // the same order with only the fourth argument and the first two changed; position 533
            // lines up with 514, nineteen positions apart.
            _dataArray.Add(new NpcRandomWordsItem(524, 517, 1, 0, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 5, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(525, 518, 0, 0, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 5, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(526, 519, -1, 0, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 6, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(527, 520, 1, 0, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 7, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(528, 521, 0, 0, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 7, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(529, 522, 1, 0, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 8, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(530, 523, 0, 0, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 8, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(531, 524, 1, 0, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 9, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(532, 525, 0, 0, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 9, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(533, 526, 1, 0, 0, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(534, 527, 1, 0, 1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(535, 528, 0, 0, 0, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(536, 529, 0, 0, 1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(537, 530, 1, 0, 0, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(538, 531, 1, 0, 1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(539, 532, 0, 0, 0, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(540, 533, 0, 0, 1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(541, 534, -1, 0, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 12, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(542, 535, -1, 0, -1, new short[]{-500, 500}, -1, new short[]{10000, 21999}, 13, new List<short>{}));
            // Position 543 starts the 22000..30000 run, the mirror of 498 to 542: it goes through
            // the same ninth values and the same third, fourth and fifth combinations in the same
            // order, so each row here lines up with the row 45 positions earlier; for example 559
            // and 514 both pass 1, 1, 0 and ninth value 10.
            _dataArray.Add(new NpcRandomWordsItem(543, 536, -1, -1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 1, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(544, 537, 1, -1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 2, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(545, 538, 0, -1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 2, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(546, 539, 1, -1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 3, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(547, 540, 0, -1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 3, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(548, 541, 1, -1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 4, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(549, 542, 0, -1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 4, new List<short>{}));
            // Positions 550 to 568 are the fourth-argument-1 group of the 22000..30000 run,
            // matching 505 to 523 row for row except for the second array and the first two
            // arguments.
            _dataArray.Add(new NpcRandomWordsItem(550, 543, 1, 1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 5, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(551, 544, 0, 1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 5, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(552, 545, -1, 1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 6, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(553, 546, 1, 1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 7, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(554, 547, 0, 1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 7, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(555, 548, 1, 1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 8, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(556, 549, 0, 1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 8, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(557, 550, 1, 1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 9, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(558, 551, 0, 1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 9, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(559, 552, 1, 1, 0, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(560, 553, 1, 1, 1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(561, 554, 0, 1, 0, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(562, 555, 0, 1, 1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(563, 556, 1, 1, 0, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(564, 557, 1, 1, 1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(565, 558, 0, 1, 0, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(566, 559, 0, 1, 1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(567, 560, -1, 1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 12, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(568, 561, -1, 1, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 13, new List<short>{}));
            // Positions 569 to 587 are the fourth-argument-0 group of this run and end the table;
            // they match 524 to 542 row for row.
            _dataArray.Add(new NpcRandomWordsItem(569, 562, 1, 0, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 5, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(570, 563, 0, 0, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 5, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(571, 564, -1, 0, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 6, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(572, 565, 1, 0, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 7, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(573, 566, 0, 0, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 7, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(574, 567, 1, 0, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 8, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(575, 568, 0, 0, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 8, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(576, 569, 1, 0, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 9, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(577, 570, 0, 0, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 9, new List<short>{}));
            // Ninth value 10 again gets its four combinations of third and fifth arguments in the
            // fixed 1/0, 1/1, 0/0, 0/1 order, here at positions 578 to 581.
            _dataArray.Add(new NpcRandomWordsItem(578, 571, 1, 0, 0, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(579, 572, 1, 0, 1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(580, 573, 0, 0, 0, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 10, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(581, 574, 0, 0, 1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 10, new List<short>{}));
            // Position 582 passes 558 as its second argument, the value row 565 also passes; the
            // two rows share ninth value 11 and fifth argument 0 but differ in the third and
            // fourth arguments. The next row resumes at 575, eight behind its position.
            _dataArray.Add(new NpcRandomWordsItem(582, 558, 1, 0, 0, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(583, 575, 1, 0, 1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(584, 576, 0, 0, 0, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(585, 577, 0, 0, 1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 11, new List<short>{}));
            _dataArray.Add(new NpcRandomWordsItem(586, 578, -1, 0, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 12, new List<short>{}));
            // Position 587 is the last row; with it the list holds exactly 588 items, matching the
            // capacity Init reserves, so Count is 588 and the highest valid index for the indexers
            // and GetItem is 587.
            _dataArray.Add(new NpcRandomWordsItem(587, 579, -1, 0, -1, new short[]{-500, 500}, -1, new short[]{22000, 30000}, 13, new List<short>{}));
        }

        /// <summary>
        /// Creates a new list and fills it by calling the six block methods in ascending order, so
        /// each row's position equals its first argument. Calling Init again builds a fresh list
        /// and replaces the field instead of appending to the old one, so the count stays 588
        /// instead of doubling; code still enumerating the old list keeps seeing the old rows.
        /// </summary>
        public void Init()
        {
            // The capacity of 588 equals the number of rows the six methods add, so the backing
            // array is allocated once and never regrows while filling; a different row count would
            // still work, only with extra reallocations.
            _dataArray = new List<NpcRandomWordsItem>(588);
            // The calls must stay in this order and each must run exactly once: the blocks land at
            // positions 0, 101, 202, 303, 404 and 505 in turn, and skipping or repeating one
            // shifts every later row away from the position the indexers use.
            CreateItems0();
            CreateItems1();
            CreateItems2();
            CreateItems3();
            CreateItems4();
            // CreateItems5 runs last and ends at position 587; rows added anywhere after this call
            // would get positions from 588 upward.
            CreateItems5();
        }


        // indexer
        public NpcRandomWordsItem this[short id] => _dataArray[id];

        /// <summary>
        /// Both indexers read the list directly by position with no range check, so an id outside 0
        /// to 587 makes the list throw ArgumentOutOfRangeException, and they throw
        /// NullReferenceException if Init has not run. The short overload converts its argument to
        /// int before indexing, so this[(short)5] and this[5] return the same row.
        /// </summary>
        public NpcRandomWordsItem this[int id] => _dataArray[id];

        /// <summary>
        /// Returns the row at the given position, or null when the id falls outside the list,
        /// instead of throwing as the indexers do. For example GetItem(587) returns the last row,
        /// while GetItem(588) and GetItem(-1) both return null. A short can hold up to 32767, far
        /// beyond the table, so the upper check is what keeps large ids from throwing.
        /// </summary>
        public NpcRandomWordsItem GetItem(short id)
        {
            // Both bounds are needed: a negative short passes the Count test but would make the
            // list indexer throw, and the Count test rejects ids of 588 and above. The check still
            // reads the list's Count, so it needs Init to have run.
            if(id >= 0 && id < _dataArray.Count)
                return _dataArray[id];
            return null;
        }

        /// <summary>
        /// Builds a new list on every call, one entry per non-null row in list order, so callers
        /// may change the returned list without touching the table. It reads each value from the
        /// item's TemplateId instead of from the position, while the indexers and GetItem look rows
        /// up by position, so a key from here finds its own row through them only while each item's
        /// TemplateId equals its index.
        /// </summary>
        public List<short> GetAllKeys()
        {
            // The null filter keeps the result aligned with Iterate, which also skips nulls; the
            // six block methods add only newly constructed items, so with the data as written the
            // result has 588 entries. Where and Select are lazy, so the ToList call is what runs
            // the query, once, at call time.
            return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }

        /// <summary>
        /// Reports the number of rows in the list, 588 after Init, counting any nulls, unlike
        /// GetAllKeys and Iterate, which skip them; it throws if Init has not run.
        /// </summary>
        public int Count => _dataArray.Count;

        /// <summary>
        /// Walks the rows in list order and hands each non-null one to the callback, stopping as
        /// soon as the callback returns false. For example a callback that returns item != target
        /// stops right after visiting target, so later rows are never visited; a callback that
        /// always returns true visits all 588.
        /// </summary>
        public void Iterate(Func<NpcRandomWordsItem, bool> iterateFunc)
        {
            // A null callback makes the call a no-op instead of an exception, and because this
            // check runs before the list is touched, a null callback returns quietly even before
            // Init.
            if (iterateFunc == null) return;
            // foreach uses the list's own enumerator, which throws InvalidOperationException if
            // the list is changed during the walk, so the callback must not add or remove rows;
            // Init replacing the field is not such a change, because the loop keeps the list it
            // started with.
            foreach (var item in _dataArray)
            {
                // Skipping nulls means the callback never receives null, so it need not guard its
                // argument.
                if (item == null) continue;
                // The callback's return value is a continue flag: true moves on to the next row
                // and false ends the loop at once. The method returns nothing either way, so a
                // caller that needs to know whether it stopped early has to record that inside the
                // callback.
                if (!iterateFunc(item))
                    break;
            }
        }

        /// <summary>
        /// Explicit implementation used by foreach and LINQ over the typed interface; it returns
        /// the list's enumerator directly, so unlike Iterate it passes along null entries if any
        /// exist instead of filtering them.
        /// </summary>
        IEnumerator<NpcRandomWordsItem> IEnumerable<NpcRandomWordsItem>.GetEnumerator()
        {
            // The list's enumerator is a struct and is boxed here to fit the interface return
            // type; it holds the list as it was when enumeration began, so a later Init does not
            // affect it.
            return _dataArray.GetEnumerator();
        }

        /// <summary>
        /// Non-generic counterpart for code that sees the object only as IEnumerable; it returns an
        /// enumerator over the same list, so both paths visit rows in the same order.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
        
        #region 属性变量

        /// <summary>
        /// The single store behind every member; it stays null from construction until Init runs,
        /// and every reader except a null-callback Iterate call dereferences it, so reads before
        /// Init throw NullReferenceException. Row position in this list is the lookup key the
        /// indexers and GetItem use.
        /// </summary>
        private List<NpcRandomWordsItem> _dataArray = null;
        #endregion


        #region 静态接口

        /// <summary>
        /// The constructor does no work, so a new instance, Instance included, holds no rows until
        /// Init is called on it; creating a separate instance and calling Init on it gives an
        /// independent list of the same 588 rows.
        /// </summary>
        public NpcRandomWords()
        {
        }

        /// <summary>
        /// Created once when the type is initialised and shared by all users of the type; it is a
        /// plain public field, not readonly, so assigning a new object here changes what later
        /// readers of Instance get, while code holding the old reference keeps the old object. Its
        /// rows exist only after Init has run on it.
        /// </summary>
        public static NpcRandomWords Instance = new NpcRandomWords();
        

        #endregion
    }
}
