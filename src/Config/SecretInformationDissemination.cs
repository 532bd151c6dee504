/*
 * Builds a fixed table of 105 SecretInformationDisseminationItem rows in code and serves them by
 * position. Init creates the backing list, then runs CreateItems0 and CreateItems1 in that order.
 * Those two methods append rows whose first constructor argument runs from 0 to 104, so each row
 * sits at the list index equal to that argument. The indexers, GetItem, GetAllKeys, Count, Iterate
 * and both enumerators all read that one list, and none of them works until Init has run, because
 * the list field starts out null. A shared object is exposed through the static Instance field,
 * which is created empty, so Init still has to be called on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config.Common;

namespace Config;

/// <summary>
/// Marked Serializable and holds its rows only in the private list, so any serialized copy carries
/// whatever rows exist at that moment. It also implements IEnumerable, so it can be passed straight
/// to foreach or LINQ, and IConfigData, whose contract is defined elsewhere; the members here that
/// look like that contract are Init, GetItem, GetAllKeys, Count and Iterate.
/// </summary>
[Serializable]
public class SecretInformationDissemination : IEnumerable<SecretInformationDisseminationItem>, IConfigData
{
    /// <summary>
    /// Appends rows 0 through 100 in ascending order, each with the same shape of 23 constructor
    /// arguments: a leading id, then shorts, two short arrays, more shorts, and two final short
    /// arrays. Because lookups are by list position, inserting, removing or reordering a call
    /// shifts every later row to a different index and breaks the match between a row's first
    /// argument and its index. This method assumes _dataArray has already been created by Init; on
    /// its own it would fail on the null field.
    /// </summary>
    private void CreateItems0()
    {
        // Rows 0 to 4 pass -10000 in most scalar slots and use new short[5] for all four array
        // slots, which gives arrays of five zeros. Each new short[5] expression allocates its own
        // array, so these rows do not share array instances with each other or with any later row.
        _dataArray.Add(new SecretInformationDisseminationItem(0, -10000, -10000, -10000, -10000, -10000, -10000, new short[5], new short[5], -10000, -10000, -10000, -10000, -10000, -10000, -10000, -10000, 0, 0, 0, 0, new short[5], new short[5]));
        _dataArray.Add(new SecretInformationDisseminationItem(1, -10000, -10000, -10000, -10000, -10000, -10000, new short[5], new short[5], -10000, -10000, -10000, -10000, -10000, -10000, -10000, -10000, 0, 0, 0, 0, new short[5], new short[5]));
        _dataArray.Add(new SecretInformationDisseminationItem(2, -10000, -10000, -10000, -10000, -10000, -10000, new short[5], new short[5], -10000, -10000, -10000, -10000, -10000, -10000, -10000, -10000, 0, 0, 0, 0, new short[5], new short[5]));
        _dataArray.Add(new SecretInformationDisseminationItem(3, -10000, -10000, -10000, -10000, -10000, -10000, new short[5], new short[5], -10000, -10000, -10000, -10000, -10000, -10000, -10000, -10000, 0, 0, 0, 0, new short[5], new short[5]));
        _dataArray.Add(new SecretInformationDisseminationItem(4, -10000, -10000, -10000, -10000, -10000, -10000, new short[5], new short[5], -10000, -10000, -10000, -10000, -10000, -10000, -10000, -10000, 0, 0, 0, 0, new short[5], new short[5]));
        // From row 5 onward the array slots carry explicit five-element values instead of
        // zero-filled arrays. Rows 5, 6 and 7 have identical argument lists apart from the leading
        // id, so a change meant for that run has to be repeated on each of the three lines.
        _dataArray.Add(new SecretInformationDisseminationItem(5, -10000, 0, 20, -10000, -10000, -10000, new short[] { -1, 0, 0, 0, 0 }, new short[] { 10, 20, 30, 40, 0 }, 0, 10, 20, -10000, 0, 0, -10000, -10000, 20, -20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 30, 40, 20, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(6, -10000, 0, 20, -10000, -10000, -10000, new short[] { -1, 0, 0, 0, 0 }, new short[] { 10, 20, 30, 40, 0 }, 0, 10, 20, -10000, 0, 0, -10000, -10000, 20, -20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 30, 40, 20, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(7, -10000, 0, 20, -10000, -10000, -10000, new short[] { -1, 0, 0, 0, 0 }, new short[] { 10, 20, 30, 40, 0 }, 0, 10, 20, -10000, 0, 0, -10000, -10000, 20, -20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 30, 40, 20, 0 }));
        // Rows 8 to 10 differ from rows 5 to 7 only in the contents of the array slots and in the
        // two shorts just before the third array, which are swapped from 20, -20 to -20, 20. Every
        // array is still a fresh five-element literal, so editing the values on one line does not
        // affect its neighbours.
        _dataArray.Add(new SecretInformationDisseminationItem(8, -10000, 0, 20, -10000, -10000, -10000, new short[] { 0, 0, 0, 0, -1 }, new short[] { 10, 40, 30, 20, 0 }, 0, 10, 20, -10000, 0, 0, -10000, -10000, -20, 20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 30, 40, 20 }));
        _dataArray.Add(new SecretInformationDisseminationItem(9, -10000, 0, 20, -10000, -10000, -10000, new short[] { 0, 0, 0, 0, -1 }, new short[] { 10, 40, 30, 20, 0 }, 0, 10, 20, -10000, 0, 0, -10000, -10000, -20, 20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 30, 40, 20 }));
        _dataArray.Add(new SecretInformationDisseminationItem(10, -10000, 0, 20, -10000, -10000, -10000, new short[] { 0, 0, 0, 0, -1 }, new short[] { 10, 40, 30, 20, 0 }, 0, 10, 20, -10000, 0, 0, -10000, -10000, -20, 20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 30, 40, 20 }));
        // Rows 11 to 14 put 0 in the fifth and sixth scalar slots and in the two slots after
        // -10000 in the second scalar group, where rows 5 to 10 put -10000. Their first array has
        // the 1 in its fourth element rather than -1 in the first or last.
        _dataArray.Add(new SecretInformationDisseminationItem(11, -10000, 0, 20, -10000, 0, 0, new short[] { 0, 0, 0, 1, 0 }, new short[] { 10, 20, 30, 40, 0 }, 0, 10, 20, -10000, 0, 0, 0, 0, 20, -20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(12, -10000, 0, 20, -10000, 0, 0, new short[] { 0, 0, 0, 1, 0 }, new short[] { 10, 20, 30, 40, 0 }, 0, 10, 20, -10000, 0, 0, 0, 0, 20, -20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(13, -10000, 0, 20, -10000, 0, 0, new short[] { 0, 0, 0, 1, 0 }, new short[] { 10, 20, 30, 40, 0 }, 0, 10, 20, -10000, 0, 0, 0, 0, 20, -20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(14, -10000, 0, 20, -10000, 0, 0, new short[] { 0, 0, 0, 1, 0 }, new short[] { 10, 20, 30, 40, 0 }, 0, 10, 20, -10000, 0, 0, 0, 0, 20, -20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 10, 0 }));
        // Rows 15 and 16 pass 0 for the third scalar and for the three shorts after the second
        // array, where the rows above pass 20, 10 and 20. The first and third array pairs both
        // read 20, 30, 40, 0, 10 here.
        _dataArray.Add(new SecretInformationDisseminationItem(15, -10000, 0, 0, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(16, -10000, 0, 0, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        // Row 17 keeps -10000 in the sixth scalar and in the paired slots before the last four
        // shorts. Rows 18 to 20, which follow, switch the fifth scalar and those paired slots to 0
        // and end the four-short group with -20, 20 instead of 0, 0.
        _dataArray.Add(new SecretInformationDisseminationItem(17, -10000, 0, 0, -10000, -10000, -10000, new short[] { -1, 0, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }, 0, 0, 0, -10000, 0, 0, -10000, -10000, -20, 20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(18, -10000, 0, 0, -10000, 0, -10000, new short[] { -1, 0, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(19, -10000, 0, 0, -10000, 0, -10000, new short[] { -1, 0, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(20, -10000, 0, 0, -10000, 0, -10000, new short[] { -1, 0, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }));
        // Rows 21 and 22 have the same scalars but differ in their second array: row 21 ends with
        // 10, 0 and row 22 ends with 0, 10. A search-and-replace across these lines has to keep
        // that distinction.
        _dataArray.Add(new SecretInformationDisseminationItem(21, -10000, 0, 0, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 10, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(22, -10000, 0, 0, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        // Rows 23 and 24 move the 0 from the fifth scalar slot to the sixth while keeping -1 at
        // the front of the first array. Like rows 21 and 22, they differ only in the order of the
        // last two elements of their second array.
        _dataArray.Add(new SecretInformationDisseminationItem(23, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(24, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 40, 10, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        // Rows 25 to 27 return to -10000 in the fifth and sixth scalars and in the paired slots of
        // the second scalar group. Their last four shorts end in 0, 0, and their first array has
        // -1 in its last element.
        _dataArray.Add(new SecretInformationDisseminationItem(25, -10000, 0, 0, -10000, -10000, -10000, new short[] { 0, 0, 0, 0, -1 }, new short[] { 20, 30, 40, 10, 0 }, 0, 0, 0, -10000, 0, 0, -10000, -10000, -20, 20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(26, -10000, 0, 0, -10000, -10000, -10000, new short[] { 0, 0, 0, 0, -1 }, new short[] { 20, 30, 40, 10, 0 }, 0, 0, 0, -10000, 0, 0, -10000, -10000, -20, 20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(27, -10000, 0, 0, -10000, -10000, -10000, new short[] { 0, 0, 0, 0, -1 }, new short[] { 20, 30, 40, 10, 0 }, 0, 0, 0, -10000, 0, 0, -10000, -10000, -20, 20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }));
        // Rows 28 to 34 are seven identical rows apart from the id. Compared with rows 15 and 16,
        // they pass 20 for the third scalar and 10, 20 for the second and third shorts after the
        // second array.
        _dataArray.Add(new SecretInformationDisseminationItem(28, -10000, 0, 20, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 10, 20, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(29, -10000, 0, 20, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 10, 20, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(30, -10000, 0, 20, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 10, 20, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(31, -10000, 0, 20, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 10, 20, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(32, -10000, 0, 20, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 10, 20, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(33, -10000, 0, 20, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 10, 20, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(34, -10000, 0, 20, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 10, 20, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        // Rows 35 to 38 pair 0 in the sixth scalar with -10000 in the fifth, and their second
        // array starts 20, 0. Their last array is 10, 0, 20, 40, 30, a value shared with rows 17
        // to 20 and 25 to 27.
        _dataArray.Add(new SecretInformationDisseminationItem(35, -10000, 0, 0, -10000, -10000, 0, new short[] { 0, 0, 0, 1, 0 }, new short[] { 20, 0, 30, 40, 10 }, 0, 10, 20, -10000, 0, 0, 0, 0, -20, 20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(36, -10000, 0, 0, -10000, -10000, 0, new short[] { 0, 0, 0, 1, 0 }, new short[] { 20, 0, 30, 40, 10 }, 0, 10, 20, -10000, 0, 0, 0, 0, -20, 20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(37, -10000, 0, 0, -10000, -10000, 0, new short[] { 0, 0, 0, 1, 0 }, new short[] { 20, 0, 30, 40, 10 }, 0, 10, 20, -10000, 0, 0, 0, 0, -20, 20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(38, -10000, 0, 0, -10000, -10000, 0, new short[] { 0, 0, 0, 1, 0 }, new short[] { 20, 0, 30, 40, 10 }, 0, 10, 20, -10000, 0, 0, 0, 0, -20, 20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 10, 0, 20, 40, 30 }));
        // Rows 39 to 63 form the longest run of identical argument lists, twenty-five rows that
        // differ only by id. They use 10 as the third scalar, and their four-short group is 20,
        // -20, 0, 20. Any edit intended for the whole run has to be made on every one of these
        // lines.
        _dataArray.Add(new SecretInformationDisseminationItem(39, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(40, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(41, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(42, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(43, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(44, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(45, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(46, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(47, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(48, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(49, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(50, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(51, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(52, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(53, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(54, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(55, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(56, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(57, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(58, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(59, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(60, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(61, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(62, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        _dataArray.Add(new SecretInformationDisseminationItem(63, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }));
        // Rows 64 to 66 keep the scalar and early-array values of the run above but change the
        // last array to 20, 10, 0, 40, 30. Row 64 ends its four-short group with 20, -20, 20, -20,
        // while rows 65 and 66 use -20, 20, -20, 20.
        _dataArray.Add(new SecretInformationDisseminationItem(64, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, 20, -20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(65, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(66, -10000, 0, 10, -10000, 0, -10000, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 30, 40, 0, 10 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, -20, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        // Rows 67 to 84 are eighteen identical rows. They put -10000 in the fifth scalar and 0 in
        // the sixth, start the first array with -1, and use a second array of 20, 30, 10, 40, 0.
        _dataArray.Add(new SecretInformationDisseminationItem(67, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(68, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(69, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(70, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(71, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(72, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(73, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(74, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(75, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(76, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(77, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(78, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(79, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(80, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(81, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(82, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(83, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        _dataArray.Add(new SecretInformationDisseminationItem(84, -10000, 0, 0, -10000, -10000, 0, new short[] { -1, 0, 0, 0, 0 }, new short[] { 20, 30, 10, 40, 0 }, 0, 0, 0, -10000, 0, 0, 0, 0, -20, 20, 0, 20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 20, 10, 0, 40, 30 }));
        // Rows 85 to 100 are the only rows in this method whose second scalar is -10000 and whose
        // first array has -1 in the middle element. They are also the only rows here with negative
        // values (-20, -10) in the two shorts after the second array. The same values carry on
        // into CreateItems1.
        _dataArray.Add(new SecretInformationDisseminationItem(85, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(86, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(87, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(88, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(89, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(90, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(91, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(92, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(93, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(94, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(95, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(96, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(97, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(98, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(99, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(100, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
    }

    /// <summary>
    /// Appends the last four rows, ids 101 to 104, continuing straight after row 100. It has to run
    /// after CreateItems0; run first, it would place row 101 at index 0 and every later lookup
    /// would return the wrong row.
    /// </summary>
    private void CreateItems1()
    {
        // Rows 101 and 102 differ from rows 85 to 100 in three places: -10000 in the sixth scalar,
        // -10000 in the two paired slots of the second scalar group, and 0, 0 instead of 20, -20
        // at the end of the four-short group. Rows 103 and 104 below go back to the earlier
        // values.
        _dataArray.Add(new SecretInformationDisseminationItem(101, -10000, -10000, 0, -10000, -10000, -10000, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, -10000, -10000, -20, 20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(102, -10000, -10000, 0, -10000, -10000, -10000, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, -10000, -10000, -20, 20, 0, 0, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(103, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
        _dataArray.Add(new SecretInformationDisseminationItem(104, -10000, -10000, 0, -10000, -10000, 0, new short[] { 0, 0, -1, 0, 0 }, new short[] { 20, 10, 0, 0, 0 }, -20, -10, 20, -10000, 0, 0, 0, 0, -20, 20, 20, -20, new short[] { 0, 1, 0, 0, 0 }, new short[] { 40, 30, 20, 10, 0 }));
    }

    /// <summary>
    /// Builds the table from scratch. Because _dataArray is replaced rather than cleared, calling
    /// Init a second time leaves exactly 105 rows and does not append duplicates. Code still
    /// holding the old list, such as an enumerator already in progress, keeps reading that old list
    /// and is not affected.
    /// </summary>
    public void Init()
    {
        // The capacity of 105 equals the number of rows added: 101 from CreateItems0 (ids 0 to
        // 100) plus 4 from CreateItems1 (ids 101 to 104). So the list never has to grow while it
        // is filled. The capacity does not limit the size; adding more rows would still work and
        // the list would simply reallocate.
        _dataArray = new List<SecretInformationDisseminationItem>(105);
        // The order of these two calls is what gives each row its index. CreateItems0 fills
        // indices 0 to 100 and CreateItems1 fills 101 to 104. Swapping the calls would shift all
        // positions and break lookups by id.
        CreateItems0();
        CreateItems1();
    }

    /// <summary>
    /// Both indexers read the list by position with no bounds check, so they assume the id equals
    /// the row's index, as the ordered creation guarantees. An id outside 0 to 104 makes
    /// List&lt;T&gt; throw ArgumentOutOfRangeException, and using either indexer before Init throws
    /// a NullReferenceException because the list is null. The short overload widens its argument to
    /// int, so both overloads return the same row for the same value.
    /// </summary>
    public SecretInformationDisseminationItem this[short id] => _dataArray[id];
    public SecretInformationDisseminationItem this[int id] => _dataArray[id];

    /// <summary>
    /// A checked lookup that returns null instead of throwing. For example, id 104 returns the last
    /// row, while id -1 or id 105 fails the range test against Count (105 after Init) and returns
    /// null. It still reads _dataArray.Count, so it throws if Init has not run.
    /// </summary>
    public SecretInformationDisseminationItem GetItem(short id)
    {
        return id >= 0 && id < _dataArray.Count ? _dataArray[id] : null;
    }

    /// <summary>
    /// Builds a new list on each call by skipping null entries and taking each remaining item's
    /// TemplateId, in list order. None of the rows added here is null, so after Init the result has
    /// 105 entries. Callers can change the returned list without touching the table.
    /// </summary>
    public List<short> GetAllKeys()
    {
        return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
    }

    /// <summary>
    /// The number of rows in the list, including any null entries; this is 105 after Init. Reading
    /// it before Init throws, because the list field is still null.
    /// </summary>
    public int Count => _dataArray.Count;

    /// <summary>
    /// Calls iterateFunc on each non-null row in index order and stops as soon as the callback
    /// returns false. For example, a callback that returns false on the row at index 2 is called
    /// for indices 0, 1 and 2 only. A null callback makes the method return immediately without
    /// touching the list, so that case does not require Init.
    /// </summary>
    public void Iterate(Func<SecretInformationDisseminationItem, bool> iterateFunc)
    {
        if (iterateFunc == null) return;
        foreach (var item in _dataArray)
        {
            // Null entries are skipped here rather than passed to the callback. A null row
            // therefore neither reaches iterateFunc nor ends the loop early.
            if (item == null) continue;
            // The callback's return value controls the loop: true continues to the next row, false
            // ends the loop. No result is reported back to the caller, so a caller that needs to
            // know whether the loop stopped early has to record that inside the callback.
            if (!iterateFunc(item)) break;
        }
    }

    /// <summary>
    /// Returns the list's own enumerator, so foreach over this object visits every entry in index
    /// order. Unlike Iterate, it does not skip null entries. The enumerator is tied to the list
    /// that exists when it is created; a later Init swaps in a new list and does not disturb it.
    /// </summary>
    IEnumerator<SecretInformationDisseminationItem> IEnumerable<SecretInformationDisseminationItem>.GetEnumerator()
    {
        return _dataArray.GetEnumerator();
    }

    /// <summary>
    /// The non-generic form, used by code that sees the object only as IEnumerable. It returns the
    /// same list enumerator as the generic version, so both walk the rows in the same order.
    /// </summary>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return _dataArray.GetEnumerator();
    }

    /// <summary>
    /// The only storage for the rows. It is null until Init assigns it, so every member that reads
    /// it other than Iterate with a null callback throws before Init has run. Row order in this
    /// list is what the indexers and GetItem depend on.
    /// </summary>
    private List<SecretInformationDisseminationItem> _dataArray;
    /// <summary>
    /// A shared object created when the type is first initialized, with no rows until Init is
    /// called on it. The field is public and not readonly, so assigning it replaces the object seen
    /// by every later reader; callers already holding the previous object keep that one.
    /// </summary>
    public static SecretInformationDissemination Instance = new SecretInformationDissemination();
}
