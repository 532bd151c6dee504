/*
 * Appends a fixed run of SecretInformationAppliedStructItem rows, with ids 101 through 201, to
 * _dataArray, one Add call per row in ascending id order. Every row passes eleven positional
 * constructor arguments: an id, a group value, a third number, a fourth number, two lists of
 * ShortList, two more numbers, a short array, an optional short array and a final list of
 * ShortList. Rows fall into three groups by the second argument (79, 114 and 161), and inside a
 * group they come in blocks that share the seventh argument. Nothing here checks for existing ids,
 * so every call appends the full set again.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;
using Config.ConfigCells.Character;
using GameData.Domains.Character;
using GameData.Domains.Combat;
using GameData.Domains.Item;
using GameData.Domains.Map;
using GameData.Domains.Merchant;
using GameData.Domains.TaiwuEvent.DisplayEvent;
using GameData.Domains.World;
using GameData.Serializer;
using GameData.Utilities;
using Newtonsoft.Json;

namespace Config;

public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>
{
    /// <summary>
    /// Adds rows only and returns nothing. It reads no state beyond _dataArray, which must already
    /// exist before the first Add. Each row is a literal, so changing a value means editing that
    /// row's argument in place. Keep the argument order intact, since the constructor is positional
    /// and a swapped pair of numbers would still compile.
    /// </summary>
    private void CreateItems1()
    {
		// Row 101 closes a block of the group-79 rows, with 3 as its seventh argument and 6 as its
		// eighth. It shows the usual shape: -1 in the fourth argument, single-element -1 lists in
		// the fifth and sixth, null in the tenth and a list holding only 35 in the eleventh.
		_dataArray.Add(new SecretInformationAppliedStructItem(101, 79, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// A new block starts here with seventh argument 5 and eighth argument 0. Row-opening
		// entries with eighth argument 0 use new short[1] for the ninth argument, which C# fills
		// with a single default element, so the array is { 0 } rather than an empty array or null.
		_dataArray.Add(new SecretInformationAppliedStructItem(102, 79, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// The ninth argument's length varies from row to row, here five elements (30, 12, 32, 33,
		// 34) against the two-element { 1, 2 } that most rows carry. Any reader of this array must
		// therefore iterate its actual length rather than assume a fixed size.
		_dataArray.Add(new SecretInformationAppliedStructItem(103, 79, 22, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 1, new short[] { 30, 12, 32, 33, 34 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(104, 79, 21, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(105, 79, 8, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(106, 79, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(107, 79, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(108, 79, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// In the group-79 blocks the eighth argument runs 0, 1, 2, 3, 5, 6, so no row has 4 there.
		// The group-114 and group-161 blocks do include 4, placed between 1 and 2.
		_dataArray.Add(new SecretInformationAppliedStructItem(109, 79, 22, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 1, new short[] { 7, 8 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(110, 79, 21, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(111, 79, 8, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(112, 79, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(113, 79, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Row 114 starts the second group, and its id equals its second argument (114 and 114).
		// Group-opening rows are the only rows here whose third argument is 1. The other
		// block-opening rows, whose eighth argument is 0, use 2 instead.
		_dataArray.Add(new SecretInformationAppliedStructItem(114, 114, 1, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Here the eighth arguments start to run 0, 1, 4, 2, 3, 5, 6. Row 115 has 1, the next row
		// has 4 and row 117 has 2. Because rows are appended in id order, the order of _dataArray
		// follows the id and not the eighth argument.
		_dataArray.Add(new SecretInformationAppliedStructItem(115, 114, 20, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 1, new short[] { 5, 6, 11 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(116, 114, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 4, new short[] { 3, 4 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(117, 114, 19, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(118, 114, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(119, 114, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(120, 114, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// The block with seventh argument 1 (rows 121 to 126) has no row whose eighth argument is
		// 1. It goes 0, 4, 2, 3, 5, 6, so it holds six rows instead of seven.
		_dataArray.Add(new SecretInformationAppliedStructItem(121, 114, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 1, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Row 122 is the first here whose sixth argument is not the single -1 list. It holds one
		// ShortList of four values (46, 23, 3, 5). The same four-value list comes back in rows
		// 124, 125 and 126 of this group, and in rows 169, 171 and 172 of group 161.
		_dataArray.Add(new SecretInformationAppliedStructItem(122, 114, 12, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { 46, 23, 3, 5 }) }, 1, 4, new short[] { 31 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(123, 114, 19, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 1, 2, new short[] { 1, 10 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(124, 114, 12, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { 46, 23, 3, 5 }) }, 1, 3, new short[] { 9 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(125, 114, 12, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { 46, 23, 3, 5 }) }, 1, 5, new short[] { 31, 14 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Row 126 carries the four-value sixth argument while its third argument is 5. The other
		// rows with that list have 12 as their third argument. In group 161 the matching row 173
		// keeps the plain -1 list. The two groups are not exact copies, so compare rows one by one
		// before editing them together.
		_dataArray.Add(new SecretInformationAppliedStructItem(126, 114, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { 46, 23, 3, 5 }) }, 1, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// The block with seventh argument 4 (rows 127 to 132) skips eighth argument 4. It runs 0,
		// 1, 2, 3, 5, 6. The same gap shows in group 161, in rows 174 to 179.
		_dataArray.Add(new SecretInformationAppliedStructItem(127, 114, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(128, 114, 22, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 1, new short[] { 30, 11 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(129, 114, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(130, 114, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(131, 114, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Row 132 ends the seventh-argument-4 block with a one-element ninth array, { 9 }, instead
		// of the { 1, 2 } that rows at eighth argument 6 usually carry. Row 179 repeats this in
		// group 161.
		_dataArray.Add(new SecretInformationAppliedStructItem(132, 114, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 6, new short[] { 9 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(133, 114, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// The ninth array here has five entries, 5, 6, 32, 33, 34. Row 115 starts with the same 5,
		// 6 but then has 11 in place of the 32, 33, 34 tail. Arrays are written out per row and
		// never shared, so editing one leaves the others unchanged.
		_dataArray.Add(new SecretInformationAppliedStructItem(134, 114, 20, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 1, new short[] { 5, 6, 32, 33, 34 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(135, 114, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 4, new short[] { 3, 4 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(136, 114, 19, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(137, 114, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(138, 114, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(139, 114, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// The blocks with seventh argument 2, 3, 5 and 6 in groups 114 and 161 each hold all seven
		// eighth-argument values, so each spans seven consecutive ids. For example, 140 to 146
		// covers eighth arguments 0, 1, 4, 2, 3, 5, 6 in that order.
		_dataArray.Add(new SecretInformationAppliedStructItem(140, 114, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(141, 114, 20, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 1, new short[] { 5, 6, 11 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(142, 114, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 4, new short[] { 3, 4 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(143, 114, 19, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(144, 114, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(145, 114, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(146, 114, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(147, 114, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Row 148 has the longest ninth array in this method, eight values: 24, 25, 26, 17, 23,
		// 32, 33, 34. Like every other array here, it is built with a new expression inside this
		// call.
		_dataArray.Add(new SecretInformationAppliedStructItem(148, 114, 22, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 1, new short[] { 24, 25, 26, 17, 23, 32, 33, 34 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(149, 114, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 4, new short[] { 3, 4 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(150, 114, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(151, 114, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(152, 114, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(153, 114, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(154, 114, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Row 155's ninth array, { 18, 23 }, shares only 23 with row 148's. Rows with the same
		// seventh and eighth arguments in different blocks can differ here, so copying one row's
		// arrays into another is not a safe way to match them.
		_dataArray.Add(new SecretInformationAppliedStructItem(155, 114, 22, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 1, new short[] { 18, 23 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(156, 114, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 4, new short[] { 3, 4 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(157, 114, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(158, 114, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(159, 114, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(160, 114, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Row 161 opens the third group the same way row 114 opened the second: id equal to the
		// second argument, third argument 1, seventh and eighth arguments both 0 and ninth array {
		// 0 }. The rows after it follow group 114's block order of seventh arguments, 0, 1, 4, 2,
		// 3, 5, 6.
		_dataArray.Add(new SecretInformationAppliedStructItem(161, 161, 1, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Row 162 is the first to use 45 as its fourth argument, and it differs from the usual
		// shape in two more places. The fifth argument holds two ShortLists, { 0 } and { 1, 3, 1
		// }, and the tenth argument is { 15, 16 } instead of null. The repeated 1 in { 1, 3, 1 }
		// is kept, since it is a plain array.
		_dataArray.Add(new SecretInformationAppliedStructItem(162, 161, 20, 45, new List<ShortList> {new ShortList(new short[] {0}), new ShortList(new short[] {1, 3, 1}) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 1, new short[] { 5, 6, 11 }, new short[] { 15, 16 }, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(163, 161, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 4, new short[] { 3, 4 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(164, 161, 19, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(165, 161, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(166, 161, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(167, 161, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 0, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// The block with seventh argument 1 in group 161 (rows 168 to 173) matches rows 121 to 126
		// on the seventh, eighth and ninth arguments. The exception is the sixth argument of the
		// last row, which is -1 here but the four-value list in row 126.
		_dataArray.Add(new SecretInformationAppliedStructItem(168, 161, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 1, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Rows 169, 171 and 172 pair the four-value sixth argument with third argument 12, as rows
		// 122, 124 and 125 do in group 114. Row 169's ninth array { 31 } and row 172's { 31, 14 }
		// repeat those rows exactly.
		_dataArray.Add(new SecretInformationAppliedStructItem(169, 161, 12, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { 46, 23, 3, 5 }) }, 1, 4, new short[] { 31 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(170, 161, 19, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 1, 2, new short[] { 1, 10 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(171, 161, 12, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { 46, 23, 3, 5 }) }, 1, 3, new short[] { 9 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(172, 161, 12, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { 46, 23, 3, 5 }) }, 1, 5, new short[] { 31, 14 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(173, 161, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 1, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(174, 161, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Row 175 is the second row with fourth argument 45. It keeps the same two-list fifth
		// argument and the { 15, 16 } tenth argument, while its ninth array (30, 11, 32, 33, 34)
		// is longer than row 128's (30, 11), which holds the same place in group 114.
		_dataArray.Add(new SecretInformationAppliedStructItem(175, 161, 20, 45, new List<ShortList> {new ShortList(new short[] {0}), new ShortList(new short[] {1, 3, 1}) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 1, new short[] { 30, 11, 32, 33, 34 }, new short[] { 15, 16 }, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(176, 161, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(177, 161, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(178, 161, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Every row here, row 179 included, ends with the same eleventh argument: a one-element
		// list whose ShortList holds 35. Each row still builds its own List and ShortList, so
		// changing one row's list object does not reach the others.
		_dataArray.Add(new SecretInformationAppliedStructItem(179, 161, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 4, 6, new short[] { 9 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(180, 161, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Every row in group 161 whose eighth argument is 1 has 45 as its fourth argument, the
		// two-list fifth argument and { 15, 16 } as its tenth: 162, 175, 181, 188 and 195. In
		// group 114 the matching rows keep -1 and null.
		_dataArray.Add(new SecretInformationAppliedStructItem(181, 161, 20, 45, new List<ShortList> {new ShortList(new short[] {0}), new ShortList(new short[] {1, 3, 1}) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 1, new short[] { 5, 6, 32, 33, 34 }, new short[] { 15, 16 }, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(182, 161, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 4, new short[] { 3, 4 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(183, 161, 19, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(184, 161, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(185, 161, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(186, 161, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 2, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// With seventh argument 3, this block repeats row 140's block in group 114 on every
		// argument except the fourth, fifth and tenth of its eighth-argument-1 row, 188.
		_dataArray.Add(new SecretInformationAppliedStructItem(187, 161, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(188, 161, 20, 45, new List<ShortList> {new ShortList(new short[] {0}), new ShortList(new short[] {1, 3, 1}) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 1, new short[] { 5, 6, 11 }, new short[] { 15, 16 }, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(189, 161, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 4, new short[] { 3, 4 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(190, 161, 19, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(191, 161, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(192, 161, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(193, 161, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 3, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(194, 161, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// Row 195's ninth array has seven values (5, 6, 30, 11, 32, 33, 34), compared with row
		// 148's eight at the same place in group 114. Only the 32, 33, 34 tail is shared, so the
		// two arrays were not written to stay in step.
		_dataArray.Add(new SecretInformationAppliedStructItem(195, 161, 20, 45, new List<ShortList> {new ShortList(new short[] {0}), new ShortList(new short[] {1, 3, 1}) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 1, new short[] { 5, 6, 30, 11, 32, 33, 34 }, new short[] { 15, 16 }, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(196, 161, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 4, new short[] { 3, 4 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(197, 161, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 2, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(198, 161, 3, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 3, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(199, 161, 10, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 5, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		_dataArray.Add(new SecretInformationAppliedStructItem(200, 161, 5, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 5, 6, new short[] { 1, 2 }, null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
		// The method ends on row 201, which opens a block with seventh argument 6 and eighth
		// argument 0 and follows the same opening pattern as rows 108 and 154. Rows added after
		// this one must keep ids rising by one from here, since every id from 101 to 201 is taken
		// without a gap.
		_dataArray.Add(new SecretInformationAppliedStructItem(201, 161, 2, -1, new List<ShortList> {new ShortList(new short[] { -1 }) }, new List<ShortList> {new ShortList(new short[] { -1 }) }, 6, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] { 35 }) }));
    }
}
