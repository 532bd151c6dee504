/*
 * Fills the table with 101 SecretInformationAppliedStructItem rows, ids 1414 to 1514, by adding
 * them to _dataArray one after another. The ids rise by one per row with no gaps or repeats, so
 * the order of the Add calls is the order the rows are added. The rows form three runs keyed by
 * the second constructor argument: 1411 for ids 1414–1457, 1458 for 1458–1504, and 1505 for
 * 1505–1514. Within a run, the seventh and eighth arguments form a pair of values from 0 to 6. In
 * the 1411 and 1458 runs, the third argument follows the eighth: 2 for 0, 40 for 1 and 4, 39 for 2
 * and 5, and 6 for 3 and 6, except at the 1458 head row. Every row builds its own lists and arrays
 * with new, so no two rows share a mutable object.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
	/// <summary>
	///秘闻结局应答表
	/// </summary>
	public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>, IConfigData
	{
        /// <summary>
        /// Adds rows in one straight sequence with no branching or checks. Nothing here tests
        /// whether an id is already present, so a second call would add every id 1414–1514 again.
        /// </summary>
        private void CreateItems14()
        { //1414
            #region 酆姬2_A_1
            // The 1411 run starts with seventh argument 0 and eighth argument 2. It has no (0,0),
            // (0,1) or (0,4) row, so its 0 block holds only four rows, 1414 to 1417, where the
            // 1458 and 1505 runs hold seven.
            _dataArray.Add(new SecretInformationAppliedStructItem(1414,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_2
            // Eighth argument 3 pairs with third argument 6, as eighth argument 6 does in row
            // 1417. The same 3-or-6 to 6 match holds in every block of the 1411 and 1458 runs.
            _dataArray.Add(new SecretInformationAppliedStructItem(1415,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_3
            // Eighth argument 5 takes third argument 39, the same value eighth argument 2 takes
            // two rows up. Changing one member of a matched pair without the other departs from
            // the pattern every other block keeps.
            _dataArray.Add(new SecretInformationAppliedStructItem(1416,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_4
            _dataArray.Add(new SecretInformationAppliedStructItem(1417,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_5
            // Opens the seventh-argument-1 block. Each block that has an eighth-argument-0 row
            // puts it first, with third argument 2 and a short array holding only 0, unlike the
            // {1,2} array most other rows carry.
            _dataArray.Add(new SecretInformationAppliedStructItem(1418,1411,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_6
            // Eighth arguments in a block run in the order 0, 1, 4, 2, 3, 5, 6. Here 1 is skipped,
            // so 4 follows 0 directly. Blocks are also ordered by seventh argument in that same
            // sequence: 0, 1, 4, 2, 3, 5, 6.
            _dataArray.Add(new SecretInformationAppliedStructItem(1419,1411,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_7
            _dataArray.Add(new SecretInformationAppliedStructItem(1420,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_8
            // One of four rows whose short array is {9} rather than {1,2}: the pairs (1,3) and
            // (4,6) in both the 1411 and 1458 runs. Its third argument is still 6, so only the
            // array sets it apart.
            _dataArray.Add(new SecretInformationAppliedStructItem(1421,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,3,new short[]{9},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_9
            _dataArray.Add(new SecretInformationAppliedStructItem(1422,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_10
            _dataArray.Add(new SecretInformationAppliedStructItem(1423,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_11
            // Opens the block with seventh argument 4, placed after block 1 and before block 2 in
            // keeping with the 0, 1, 4, 2, 3, 5, 6 order. It has six rows and no (4,4) row, just
            // as block 1 has no (1,1).
            _dataArray.Add(new SecretInformationAppliedStructItem(1424,1411,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_12
            // (4,1) takes third argument 40, the value shared by eighth arguments 1 and 4
            // throughout the 1411 run.
            _dataArray.Add(new SecretInformationAppliedStructItem(1425,1411,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,1,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_13
            _dataArray.Add(new SecretInformationAppliedStructItem(1426,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_14
            _dataArray.Add(new SecretInformationAppliedStructItem(1427,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_15
            _dataArray.Add(new SecretInformationAppliedStructItem(1428,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_16
            // (4,6) carries the {9} array, the second such row in this run. The 1458 run repeats
            // both {9} rows at the same pairs, ids 1468 and 1476.
            _dataArray.Add(new SecretInformationAppliedStructItem(1429,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,6,new short[]{9},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_17
            // From block 2 on, every block of the 1411 run is complete: seven rows covering eighth
            // arguments 0 to 6, including the diagonal pair (2,2) that has no counterpart in
            // blocks 1 and 4.
            _dataArray.Add(new SecretInformationAppliedStructItem(1430,1411,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_18
            _dataArray.Add(new SecretInformationAppliedStructItem(1431,1411,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,1,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_19
            // (2,4) comes before (2,2) because of the 0, 1, 4, 2, 3, 5, 6 order, so id order
            // within a block is not eighth-argument order.
            _dataArray.Add(new SecretInformationAppliedStructItem(1432,1411,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_20
            // Diagonal row (2,2). Its third argument 39 follows the eighth-argument rule like any
            // other row, with no special value when seventh and eighth match.
            _dataArray.Add(new SecretInformationAppliedStructItem(1433,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_21
            _dataArray.Add(new SecretInformationAppliedStructItem(1434,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_22
            _dataArray.Add(new SecretInformationAppliedStructItem(1435,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_23
            _dataArray.Add(new SecretInformationAppliedStructItem(1436,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_24
            // Block 3, ids 1437 to 1443, has the same seven-row layout, third arguments and arrays
            // as block 2, differing only in the seventh argument and the ids.
            _dataArray.Add(new SecretInformationAppliedStructItem(1437,1411,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_25
            _dataArray.Add(new SecretInformationAppliedStructItem(1438,1411,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,1,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_26
            _dataArray.Add(new SecretInformationAppliedStructItem(1439,1411,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_27
            _dataArray.Add(new SecretInformationAppliedStructItem(1440,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_28
            _dataArray.Add(new SecretInformationAppliedStructItem(1441,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_29
            _dataArray.Add(new SecretInformationAppliedStructItem(1442,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_30
            _dataArray.Add(new SecretInformationAppliedStructItem(1443,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_31
            // Block 5, ids 1444 to 1450, again repeats block 2, with seventh argument 5.
            _dataArray.Add(new SecretInformationAppliedStructItem(1444,1411,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_32
            _dataArray.Add(new SecretInformationAppliedStructItem(1445,1411,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,1,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_33
            _dataArray.Add(new SecretInformationAppliedStructItem(1446,1411,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_34
            _dataArray.Add(new SecretInformationAppliedStructItem(1447,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_35
            _dataArray.Add(new SecretInformationAppliedStructItem(1448,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_36
            _dataArray.Add(new SecretInformationAppliedStructItem(1449,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_37
            _dataArray.Add(new SecretInformationAppliedStructItem(1450,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_38
            // Block 6, ids 1451 to 1457, is the last block of the 1411 run.
            _dataArray.Add(new SecretInformationAppliedStructItem(1451,1411,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_39
            _dataArray.Add(new SecretInformationAppliedStructItem(1452,1411,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,1,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_40
            _dataArray.Add(new SecretInformationAppliedStructItem(1453,1411,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_41
            _dataArray.Add(new SecretInformationAppliedStructItem(1454,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_42
            _dataArray.Add(new SecretInformationAppliedStructItem(1455,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_43
            _dataArray.Add(new SecretInformationAppliedStructItem(1456,1411,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_A_44
            // (6,6) at 1457 is the last row keyed to 1411, closing the run 44 rows after 1414. The
            // next id starts a run keyed to itself.
            _dataArray.Add(new SecretInformationAppliedStructItem(1457,1411,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_1
            // Head of the 1458 run: the second argument equals the row's own id, and the third
            // argument is 1 where other eighth-argument-0 rows take 2. The 1505 run repeats this
            // head layout. None of the 1411 rows added here has id 1411.
            _dataArray.Add(new SecretInformationAppliedStructItem(1458,1458,1,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_2
            // Unlike the 1411 run, this run's 0 block is complete, so (0,1) and (0,4) appear here,
            // both with third argument 40.
            _dataArray.Add(new SecretInformationAppliedStructItem(1459,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,1,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_3
            _dataArray.Add(new SecretInformationAppliedStructItem(1460,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_4
            // The 1411 run lacks exactly the three rows this run adds before this point. As a
            // result, every 1411 row with id n has a twin here at n+47 that differs only in the
            // second argument: 1414 (0,2) matches 1461, and 1457 (6,6) matches 1504.
            _dataArray.Add(new SecretInformationAppliedStructItem(1461,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_5
            _dataArray.Add(new SecretInformationAppliedStructItem(1462,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_6
            _dataArray.Add(new SecretInformationAppliedStructItem(1463,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_7
            _dataArray.Add(new SecretInformationAppliedStructItem(1464,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_8
            // Block 1 of this run, ids 1465 to 1470, mirrors ids 1418 to 1423 row for row, again
            // with no (1,1) row.
            _dataArray.Add(new SecretInformationAppliedStructItem(1465,1458,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_9
            _dataArray.Add(new SecretInformationAppliedStructItem(1466,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_10
            _dataArray.Add(new SecretInformationAppliedStructItem(1467,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_11
            // (1,3) with the {9} array, the twin of id 1421 (1421 + 47 = 1468).
            _dataArray.Add(new SecretInformationAppliedStructItem(1468,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,3,new short[]{9},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_12
            _dataArray.Add(new SecretInformationAppliedStructItem(1469,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_13
            _dataArray.Add(new SecretInformationAppliedStructItem(1470,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_14
            // Block 4, ids 1471 to 1476, mirrors 1424 to 1429, including the absence of a (4,4)
            // row.
            _dataArray.Add(new SecretInformationAppliedStructItem(1471,1458,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_15
            _dataArray.Add(new SecretInformationAppliedStructItem(1472,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,1,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_16
            _dataArray.Add(new SecretInformationAppliedStructItem(1473,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_17
            _dataArray.Add(new SecretInformationAppliedStructItem(1474,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_18
            _dataArray.Add(new SecretInformationAppliedStructItem(1475,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_19
            // (4,6) with the {9} array, the twin of id 1429. It is the last {9} row in this
            // method.
            _dataArray.Add(new SecretInformationAppliedStructItem(1476,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},4,6,new short[]{9},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_20
            // Blocks 2, 3, 5 and 6 follow with seven rows each, copying the 1411 run with ids
            // shifted by 47: 1430 becomes 1477, 1437 becomes 1484, 1444 becomes 1491 and 1451
            // becomes 1498.
            _dataArray.Add(new SecretInformationAppliedStructItem(1477,1458,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_21
            _dataArray.Add(new SecretInformationAppliedStructItem(1478,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,1,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_22
            _dataArray.Add(new SecretInformationAppliedStructItem(1479,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_23
            _dataArray.Add(new SecretInformationAppliedStructItem(1480,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_24
            _dataArray.Add(new SecretInformationAppliedStructItem(1481,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_25
            _dataArray.Add(new SecretInformationAppliedStructItem(1482,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_26
            _dataArray.Add(new SecretInformationAppliedStructItem(1483,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},2,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_27
            // Block 3 of this run, ids 1484 to 1490, with the same third arguments and arrays as
            // block 2.
            _dataArray.Add(new SecretInformationAppliedStructItem(1484,1458,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_28
            _dataArray.Add(new SecretInformationAppliedStructItem(1485,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,1,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_29
            _dataArray.Add(new SecretInformationAppliedStructItem(1486,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_30
            _dataArray.Add(new SecretInformationAppliedStructItem(1487,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_31
            _dataArray.Add(new SecretInformationAppliedStructItem(1488,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_32
            _dataArray.Add(new SecretInformationAppliedStructItem(1489,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_33
            _dataArray.Add(new SecretInformationAppliedStructItem(1490,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},3,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_34
            // Block 5, ids 1491 to 1497.
            _dataArray.Add(new SecretInformationAppliedStructItem(1491,1458,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_35
            _dataArray.Add(new SecretInformationAppliedStructItem(1492,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,1,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_36
            _dataArray.Add(new SecretInformationAppliedStructItem(1493,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_37
            _dataArray.Add(new SecretInformationAppliedStructItem(1494,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_38
            _dataArray.Add(new SecretInformationAppliedStructItem(1495,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_39
            _dataArray.Add(new SecretInformationAppliedStructItem(1496,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_40
            _dataArray.Add(new SecretInformationAppliedStructItem(1497,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},5,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_41
            // Block 6, ids 1498 to 1504. Row (6,6) at 1504 closes the run at 47 rows.
            _dataArray.Add(new SecretInformationAppliedStructItem(1498,1458,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_42
            _dataArray.Add(new SecretInformationAppliedStructItem(1499,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,1,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_43
            _dataArray.Add(new SecretInformationAppliedStructItem(1500,1458,40,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_44
            _dataArray.Add(new SecretInformationAppliedStructItem(1501,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_45
            _dataArray.Add(new SecretInformationAppliedStructItem(1502,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_46
            _dataArray.Add(new SecretInformationAppliedStructItem(1503,1458,39,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_B_47
            _dataArray.Add(new SecretInformationAppliedStructItem(1504,1458,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},6,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_C_1
            // Head of the 1505 run, laid out like 1458: second argument equal to its own id, third
            // argument 1, seventh and eighth arguments 0, and array {0}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1505,1505,1,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_C_2
            // This run uses its own third-argument values: 42 for eighth argument 1, 9 for 4, 41
            // for 2 and 5, 8 for 3 and 6 for 6, so the rule of the other two runs does not carry
            // over. This (0,1) row is also the only one in this method with the array {7,8}.
            _dataArray.Add(new SecretInformationAppliedStructItem(1506,1505,42,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,1,new short[]{7,8},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_C_3
            _dataArray.Add(new SecretInformationAppliedStructItem(1507,1505,9,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_C_4
            _dataArray.Add(new SecretInformationAppliedStructItem(1508,1505,41,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_C_5
            // (0,3) takes third argument 8 here, where the same pair takes 6 in the other runs.
            _dataArray.Add(new SecretInformationAppliedStructItem(1509,1505,8,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,3,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_C_6
            _dataArray.Add(new SecretInformationAppliedStructItem(1510,1505,41,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,5,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_C_7
            // (0,6) keeps third argument 6, the one value in this block that matches the other
            // runs at the same pair.
            _dataArray.Add(new SecretInformationAppliedStructItem(1511,1505,6,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},0,6,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_C_8
            // Block 1 of this run starts like the others, with (1,0) taking third argument 2 and
            // array {0}. The eighth-argument-0 rows are the only non-head rows whose values match
            // across all three runs.
            _dataArray.Add(new SecretInformationAppliedStructItem(1512,1505,2,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,0,new short[]{0},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_C_9
            // (1,4) repeats the 9 given to (0,4), and, as in the other runs' block 1, there is no
            // (1,1) row.
            _dataArray.Add(new SecretInformationAppliedStructItem(1513,1505,9,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,4,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
            #region 酆姬2_C_10
            // (1,2) at 1514 is the last row this method adds. It gives the 1505 run ten rows: the
            // full seven-row 0 block plus three rows of block 1, in the 0, 4, 2 order.
            _dataArray.Add(new SecretInformationAppliedStructItem(1514,1505,41,-1,new List<ShortList>{new ShortList(-1)},new List<ShortList>{new ShortList(-1)},1,2,new short[]{1,2},null,new List<ShortList>{new ShortList(35)}));
            #endregion
        }
    }   
}
