/*
 * Fills the SecretInformationAppliedStruct table with a fixed block of 101 rows, ids 1313 through
 * 1413 in ascending order with no gaps. CreateItems13 builds each row by constructing one
 * SecretInformationAppliedStructItem from literal values and handing it straight to
 * _dataArray.Add. Rows fall into groups keyed by the second constructor argument. A row whose
 * second argument equals its own id (1317, 1364, 1411) opens a group, and the rows after it repeat
 * that id. Nothing here reads, sorts or validates the data, so the argument order in every call
 * has to match the item constructor exactly.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Config.Common;


namespace Config
{
public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>, IConfigData
{
	/// <summary>
	/// Adds the rows one Add call at a time, with no loop, lookup or duplicate check. A repeated id
	/// or a misplaced argument would only show up in the constructor or in whatever later reads
	/// _dataArray. Each row's position in _dataArray depends on how many rows were added before
	/// this method runs. Calling it a second time would add all 101 rows again, because nothing
	/// guards against that.
	/// </summary>
	private void CreateItems13()
	{
		// Every call in this method has the same shape: the id, a group id, a small code, -1, two
		// lists that each hold one ShortList of {-1}, two numbers from 0 to 6, a short array,
		// null, and a list holding one ShortList of {35}. Across all 101 rows, the fourth
		// argument, both {-1} lists, the null and the {35} list never change. Rows 1313 to 1316
		// share 1270 as their group id, and all four have 6 as the first of the two small numbers.
		_dataArray.Add(new SecretInformationAppliedStructItem(1313, 1270, 35, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// The third argument in rows 1313 to 1316 alternates between 35 and 6 as the second small
		// number goes 2, 3, 5, 6. This is the same pattern group 1317 follows further down, where
		// 2 and 5 pair with one code and 3 and 6 with another.
		_dataArray.Add(new SecretInformationAppliedStructItem(1314, 1270, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1315, 1270, 35, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Last row carrying group id 1270. The next row starts a group of its own, so a lookup by
		// group id 1270 in this method finds only rows 1313 to 1316.
		_dataArray.Add(new SecretInformationAppliedStructItem(1316, 1270, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Head of group 1317: its second argument equals its own id, its third argument is 1 and
		// its pair of small numbers is (0, 0). All three group heads here share that pattern. This
		// head passes new short[] {0}, while heads 1364 and 1411 pass new short[1]; both produce a
		// one-element array holding zero, so their contents are equal.
		_dataArray.Add(new SecretInformationAppliedStructItem(1317, 1317, 1, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 0, new short[] {0}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// First run of group 1317, all with 0 as the first small number. The second number goes 1,
		// 4, 2, 3, 5, 6, and the third argument follows it: 1 and 4 take 38, 2 and 5 take 37, and
		// 3 and 6 take 6. For example, row 1319 has the pair (0, 4), so it carries 38 and the
		// array {1, 2}.
		_dataArray.Add(new SecretInformationAppliedStructItem(1318, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 1, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1319, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 4, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Row 1320 has the pair (0, 2), which pairs with 37. The next row, 1321 with (0, 3),
		// switches to 6. Both still use the array {1, 2}.
		_dataArray.Add(new SecretInformationAppliedStructItem(1320, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1321, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1322, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1323, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// The run with first number 1 opens on a row whose second number is 0. Like every non-head
		// row with second number 0 in this method, it carries 2 as its third argument and new
		// short[1] as its array. This run has no (1, 1) row; after 0, its second numbers go 4, 2,
		// 3, 5, 6, so it has six rows.
		_dataArray.Add(new SecretInformationAppliedStructItem(1324, 1317, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Row 1325 takes the (1, 4) slot that the run-0 ordering gives to 4, and it pairs with 38
		// as in the other runs of this group.
		_dataArray.Add(new SecretInformationAppliedStructItem(1325, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 4, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1326, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Row 1327, pair (1, 3), is one of three rows in this method whose array is {9} instead of
		// {1, 2}. The others are 1335 and 1382. Its third argument is still 6, matching the
		// 3-and-6 rule above.
		_dataArray.Add(new SecretInformationAppliedStructItem(1327, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 3, new short[] {9}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1328, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1329, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// The run with first number 4 also has six rows and no (4, 4) row. Its second numbers go
		// 0, 1, 2, 3, 5, 6, so here 1 comes directly after the leading 0 instead of 4.
		_dataArray.Add(new SecretInformationAppliedStructItem(1330, 1317, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1331, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 1, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1332, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1333, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1334, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Row 1335, pair (4, 6), carries the array {9} with third argument 6. It is the second of
		// the three {9} rows.
		_dataArray.Add(new SecretInformationAppliedStructItem(1335, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 6, new short[] {9}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// The runs with first number 2, 3, 5 and 6 each have seven rows, covering second numbers
		// 0, 1, 4, 2, 3, 5, 6 in that order. That includes a row where both numbers are equal,
		// such as 1339 with (2, 2). Counting the head, group 1317 runs from 1317 to 1363: 1 + 6 +
		// 6 + 6 + 7 × 4 = 47 rows.
		_dataArray.Add(new SecretInformationAppliedStructItem(1336, 1317, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1337, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 1, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Row 1339 is the (2, 2) row. It takes 37 like any row whose second number is 2, so equal
		// pairs follow the same code rule as the rest.
		_dataArray.Add(new SecretInformationAppliedStructItem(1338, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 4, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1339, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1340, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1341, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1342, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Run with first number 3, rows 1343 to 1349. It has the same seven-slot order and codes
		// as the run with first number 2.
		_dataArray.Add(new SecretInformationAppliedStructItem(1343, 1317, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1344, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 1, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1345, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 4, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1346, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1347, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1348, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1349, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Run with first number 5, rows 1350 to 1356. It follows the same layout, with 2 and new
		// short[1] on its leading row.
		_dataArray.Add(new SecretInformationAppliedStructItem(1350, 1317, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1351, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 1, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1352, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 4, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1353, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1354, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1355, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1356, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Run with first number 6, rows 1357 to 1363, the last run of group 1317. Its (6, 2) row,
		// 1360, carries 37. Rows 1313 to 1316 use 35 for the same second number, so the code set
		// depends on the group.
		_dataArray.Add(new SecretInformationAppliedStructItem(1357, 1317, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1358, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 1, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1359, 1317, 38, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 4, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1360, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1361, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1362, 1317, 37, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Last row of group 1317. Its id, 1363, is followed directly by the head of the next
		// group, so the ids stay contiguous.
		_dataArray.Add(new SecretInformationAppliedStructItem(1363, 1317, 6, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Head of group 1364. As with head 1317, the group id equals its own id, the third
		// argument is 1 and the pair is (0, 0). Its array is new short[1], whose contents equal
		// the {0} passed for head 1317.
		_dataArray.Add(new SecretInformationAppliedStructItem(1364, 1364, 1, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Group 1364 uses a different code set: second number 1 takes 4 and second number 4 takes
		// 14, both with the array {3, 4}. Second numbers 2 and 5 take 3, and 3 and 6 take 5, both
		// with {1, 2}. For example, row 1366 has the pair (0, 4), so it carries 14 and {3, 4}.
		_dataArray.Add(new SecretInformationAppliedStructItem(1365, 1364, 4, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 1, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1366, 1364, 14, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 4, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1367, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1368, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1369, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1370, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Run with first number 1 in group 1364. As in group 1317 it skips (1, 1), and row 1372,
		// pair (1, 4), carries 14 with the array {3, 4}.
		_dataArray.Add(new SecretInformationAppliedStructItem(1371, 1364, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1372, 1364, 14, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 4, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1373, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1374, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1375, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1376, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 1, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Run with first number 4. It again has no (4, 4) row, and row 1378, pair (4, 1), carries
		// 4 with {3, 4}.
		_dataArray.Add(new SecretInformationAppliedStructItem(1377, 1364, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1378, 1364, 4, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 1, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1379, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1380, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1381, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Row 1382, pair (4, 6), is the third {9} row. Its third argument stays 5, the code this
		// group gives to second number 6.
		_dataArray.Add(new SecretInformationAppliedStructItem(1382, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 4, 6, new short[] {9}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Runs with first number 2, 3, 5 and 6 in this group each have seven rows, in the same 0,
		// 1, 4, 2, 3, 5, 6 order as group 1317. Group 1364 therefore also spans 47 rows, from 1364
		// to 1410.
		_dataArray.Add(new SecretInformationAppliedStructItem(1383, 1364, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1384, 1364, 4, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 1, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1385, 1364, 14, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 4, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1386, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1387, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1388, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1389, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 2, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Run with first number 3, rows 1390 to 1396. Its (3, 1) and (3, 4) rows carry {3, 4}, and
		// the rest carry {1, 2}.
		_dataArray.Add(new SecretInformationAppliedStructItem(1390, 1364, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1391, 1364, 4, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 1, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1392, 1364, 14, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 4, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1393, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1394, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1395, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1396, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 3, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Run with first number 5, rows 1397 to 1403, with the same layout and codes.
		_dataArray.Add(new SecretInformationAppliedStructItem(1397, 1364, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1398, 1364, 4, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 1, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1399, 1364, 14, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 4, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1400, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1401, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1402, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1403, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 5, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Run with first number 6, rows 1404 to 1410, the last run of group 1364.
		_dataArray.Add(new SecretInformationAppliedStructItem(1404, 1364, 2, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1405, 1364, 4, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 1, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1406, 1364, 14, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 4, new short[] {3, 4}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1407, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 2, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1408, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 3, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		_dataArray.Add(new SecretInformationAppliedStructItem(1409, 1364, 3, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 5, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Last row of group 1364.
		_dataArray.Add(new SecretInformationAppliedStructItem(1410, 1364, 5, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 6, 6, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Head of group 1411, with the same head pattern: its group id equals its own id, the
		// third argument is 1, the pair is (0, 0) and the array is new short[1].
		_dataArray.Add(new SecretInformationAppliedStructItem(1411, 1411, 1, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 0, new short[1], null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Rows 1412 and 1413 take the (0, 1) and (0, 4) slots of group 1411. Both carry 40 as the
		// third argument with the array {1, 2}, so a single code covers second numbers 1 and 4
		// here.
		_dataArray.Add(new SecretInformationAppliedStructItem(1412, 1411, 40, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 1, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
		// Final row added by this method. Group 1411 has three rows here: its head and the first
		// two slots of its 0 run.
		_dataArray.Add(new SecretInformationAppliedStructItem(1413, 1411, 40, -1, new List<ShortList> {new ShortList(new short[] {-1})}, new List<ShortList> {new ShortList(new short[] {-1})}, 0, 4, new short[] {1, 2}, null, new List<ShortList> {new ShortList(new short[] {35})}));
	}
}
}
