/*
 * Fills the table's backing list _dataArray with 101 SecretInformationAppliedStructItem rows whose
 * first argument runs from 303 to 403 without gaps. CreateItems3 is private to this partial class,
 * so only the class's own code can call it. Its rows join whatever _dataArray already holds, in
 * the order the Add calls appear. The rows fall into three runs whose second argument is 285, 332
 * or 367; for the 332 and 367 runs that value equals the first argument of the run's first row.
 * Within a run, the eighth and ninth arguments step through repeating patterns, and the ninth
 * argument mostly decides which third argument and short array a row gets.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
	public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Each row is appended with its own Add call, and nothing here checks for duplicate first
		/// arguments. Every row keeps the first argument strictly ascending, one step per call.
		/// </summary>
		private void CreateItems3()
		{
			// Row 303 opens the 285 run with eighth and ninth arguments 4 and 6 and the
			// one-element array {9}. The later 285 rows with ninth argument 6 (310, 317, 324, 331)
			// share its third argument 5 but carry {1, 2}. Every row in this method passes -1 as
			// the fourth argument, two lists each holding one ShortList of {-1}, null as the tenth
			// argument, and a final list with one ShortList of {35}.
			_dataArray.Add(new SecretInformationAppliedStructItem(303, 285, 5, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 4, 6, new short[1] { 9 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// new short[1] allocates a one-element array whose only element is the default 0, so
			// row 304 gets {0}. In every run, each row whose ninth argument is 0 uses this form.
			// Rows 304, 311, 318 and 325 begin the 285 sub-blocks whose eighth argument is 2, 3, 5
			// and 6, and all of them carry third argument 2.
			_dataArray.Add(new SecretInformationAppliedStructItem(304, 285, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// In the 285 run the ninth argument fixes the rest of the row. 0 gives third argument
			// 2 with {0}, 1 gives 18 with {7, 8}, and 4 gives 14 with {3, 4}. 2 gives 17, 3 gives
			// 6, 5 gives 13 and 6 gives 5, all four with {1, 2}. Row 305 (eighth 2, ninth 1)
			// therefore gets 18 and {7, 8}.
			_dataArray.Add(new SecretInformationAppliedStructItem(305, 285, 18, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 1, new short[2] { 7, 8 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Each 285 sub-block lists its ninth arguments in the order 0, 1, 4, 2, 3, 5, 6, so
			// first arguments and ninth arguments do not rise together. Walking _dataArray in
			// insertion order reaches ninth argument 4 (row 306) before 2 (row 307).
			_dataArray.Add(new SecretInformationAppliedStructItem(306, 285, 14, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 4, new short[2] { 3, 4 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 307 has equal eighth and ninth arguments (2, 2). The 285 run has one such row in
			// each of its 2, 3, 5 and 6 sub-blocks: 307, 315, 323 and 331.
			_dataArray.Add(new SecretInformationAppliedStructItem(307, 285, 17, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Every row builds its own List<ShortList>, ShortList and short[] instances with new,
			// so this method never hands two rows the same list or array object.
			_dataArray.Add(new SecretInformationAppliedStructItem(308, 285, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(309, 285, 13, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 310 closes the first 285 sub-block with ninth argument 6 and third argument 5.
			// Row 303 has the same third argument but a different array.
			_dataArray.Add(new SecretInformationAppliedStructItem(310, 285, 5, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 311 starts the sub-block whose eighth argument is 3. Its seven rows, 311 to 317,
			// match rows 304 to 310 argument for argument except for the first and eighth
			// arguments.
			_dataArray.Add(new SecretInformationAppliedStructItem(311, 285, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(312, 285, 18, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 1, new short[2] { 7, 8 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// The {3, 4} array appears only on the 285 rows whose ninth argument is 4 (306, 313,
			// 320, 327). No row in the 332 or 367 runs carries it.
			_dataArray.Add(new SecretInformationAppliedStructItem(313, 285, 14, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 4, new short[2] { 3, 4 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(314, 285, 17, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(315, 285, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(316, 285, 13, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(317, 285, 5, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 318 starts the eighth-argument 5 sub-block. Apart from row 303, the 285 run
			// never uses eighth argument 4, so its sub-blocks go 2, 3, 5, 6.
			_dataArray.Add(new SecretInformationAppliedStructItem(318, 285, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// {7, 8} goes with ninth argument 1 in the 285 and 332 runs (305, 312, 319, 326, 333,
			// 344, 350, 356, 362). In the 367 run, ninth argument 1 takes {1, 2}, or {30, 13} for
			// row 396.
			_dataArray.Add(new SecretInformationAppliedStructItem(319, 285, 18, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 1, new short[2] { 7, 8 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(320, 285, 14, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 4, new short[2] { 3, 4 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(321, 285, 17, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(322, 285, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(323, 285, 13, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(324, 285, 5, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 325 starts the last 285 sub-block (eighth argument 6), whose rows 325 to 331
			// follow the same seven-step ninth-argument order.
			_dataArray.Add(new SecretInformationAppliedStructItem(325, 285, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(326, 285, 18, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 1, new short[2] { 7, 8 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(327, 285, 14, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 4, new short[2] { 3, 4 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(328, 285, 17, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(329, 285, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(330, 285, 13, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(331, 285, 5, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 332 opens a new run: its second argument equals its own first argument, and rows
			// 333 to 366 all carry 332 as their second argument. It is the only row in this run
			// with third argument 1. The later ninth-argument-0 rows (338, 343, 349, 355, 361) use
			// 2.
			_dataArray.Add(new SecretInformationAppliedStructItem(332, 332, 1, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// In the 332 run the ninth argument maps to the third argument as 1 to 26, 2 to 25, 3
			// to 8, 5 to 25 and 6 to 6. No row in this run has ninth argument 4, so a sub-block
			// holds at most six rows.
			_dataArray.Add(new SecretInformationAppliedStructItem(333, 332, 26, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 1, new short[2] { 7, 8 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Ninth arguments 2 and 5 both map to third argument 25 here, so the third argument
			// alone does not single out a row within a sub-block. Rows 334 and 336 differ only in
			// their first and ninth arguments.
			_dataArray.Add(new SecretInformationAppliedStructItem(334, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(335, 332, 8, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(336, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 337 ends the first 332 sub-block with ninth argument 6 and third argument 6.
			// Rows 342, 348, 354, 360 and 366 repeat that pairing.
			_dataArray.Add(new SecretInformationAppliedStructItem(337, 332, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// The eighth-argument 1 sub-block (rows 338 to 342) has only five rows. It leaves out
			// ninth argument 1, which every other 332 sub-block includes with {7, 8}.
			_dataArray.Add(new SecretInformationAppliedStructItem(338, 332, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(339, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 340 (eighth 1, ninth 3) keeps third argument 8 like the other ninth-3 rows but
			// carries {9} instead of {1, 2}. It is the only row of the 332 run with that array.
			_dataArray.Add(new SecretInformationAppliedStructItem(340, 332, 8, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 3, new short[1] { 9 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(341, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(342, 332, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Rows 343 to 348 (eighth argument 2) and the sub-blocks for 3, 5 and 6 each match the
			// six-row shape of the first 332 sub-block. The one difference is their first row's
			// third argument, which is 2 instead of 1.
			_dataArray.Add(new SecretInformationAppliedStructItem(343, 332, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(344, 332, 26, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 1, new short[2] { 7, 8 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(345, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(346, 332, 8, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(347, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(348, 332, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 2, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(349, 332, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(350, 332, 26, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 1, new short[2] { 7, 8 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(351, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(352, 332, 8, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(353, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(354, 332, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 3, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 355 begins the eighth-argument 5 sub-block. Like the 285 run, the 332 run has no
			// sub-block with eighth argument 4.
			_dataArray.Add(new SecretInformationAppliedStructItem(355, 332, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(356, 332, 26, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 1, new short[2] { 7, 8 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(357, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(358, 332, 8, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(359, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(360, 332, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 5, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Rows 361 to 366 close the 332 run. Counting row 332 itself, this method adds 35 rows
			// with second argument 332, against 29 with 285.
			_dataArray.Add(new SecretInformationAppliedStructItem(361, 332, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(362, 332, 26, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 1, new short[2] { 7, 8 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(363, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(364, 332, 8, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(365, 332, 25, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(366, 332, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 6, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 367 opens the third run the same way row 332 did: second argument equal to its
			// own first argument, eighth and ninth arguments both 0, third argument 1 and array
			// {0}. Rows 368 to 403 all carry 367 as their second argument, 37 rows including this
			// one.
			_dataArray.Add(new SecretInformationAppliedStructItem(367, 367, 1, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// The 367 run uses ninth arguments in the order 0, 1, 4, 7, 2, 3, 5, 6, 8, 9. Ninth
			// argument 0 takes third argument 1 in the first sub-block and 2 in the others. By
			// default 1 takes 30, 4 takes 9, 7 takes 6, 2 takes 29, 3 takes 8, 5 takes 29, 6 takes
			// 6, 8 takes 13 and 9 takes 5, each with {1, 2}.
			_dataArray.Add(new SecretInformationAppliedStructItem(368, 367, 30, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 1, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(369, 367, 9, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 4, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 370 carries ninth argument 7 yet comes before the ninth-argument 2 row. First
			// arguments 368 to 376 therefore follow the listed order above rather than numeric
			// ninth-argument order.
			_dataArray.Add(new SecretInformationAppliedStructItem(370, 367, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 7, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(371, 367, 29, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(372, 367, 8, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Ninth arguments 2 and 5 both take third argument 29 in this run, and 6 and 7 both
			// take 6. Rows 370 and 374 thus differ only in their first and ninth arguments.
			_dataArray.Add(new SecretInformationAppliedStructItem(373, 367, 29, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(374, 367, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(375, 367, 13, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 8, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 376 ends the ten-row first sub-block of the 367 run with ninth argument 9 and
			// third argument 5.
			_dataArray.Add(new SecretInformationAppliedStructItem(376, 367, 5, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 0, 9, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// The eighth-argument 1 sub-block (rows 377 to 385) has nine rows because it leaves
			// out ninth argument 1. Likewise the 4 sub-block leaves out 4 and the 7 sub-block
			// leaves out 7. As a result, row 367 is the only row in this run with equal eighth and
			// ninth arguments.
			_dataArray.Add(new SecretInformationAppliedStructItem(377, 367, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(378, 367, 9, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 4, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(379, 367, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 7, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(380, 367, 29, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 381 (eighth 1, ninth 3) matches row 340 of the 332 run: the same eighth and
			// ninth arguments, the same third argument 8, and the same {9} in place of {1, 2}.
			_dataArray.Add(new SecretInformationAppliedStructItem(381, 367, 8, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 3, new short[1] { 9 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(382, 367, 29, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(383, 367, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(384, 367, 13, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 8, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(385, 367, 5, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 1, 9, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Rows 386 to 394 form the eighth-argument 4 sub-block. The run then jumps to eighth
			// argument 7, so eighth arguments 2, 3, 5 and 6 never appear in the 367 run.
			_dataArray.Add(new SecretInformationAppliedStructItem(386, 367, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 4, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(387, 367, 30, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 4, 1, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 388 (4, 7) keeps the default third argument 6 but carries the one-element array
			// {30} rather than {1, 2}.
			_dataArray.Add(new SecretInformationAppliedStructItem(388, 367, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 4, 7, new short[1] { 30 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(389, 367, 29, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 4, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(390, 367, 8, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 4, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(391, 367, 29, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 4, 5, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 392 (4, 6) also keeps its default third argument 6 and swaps its array for {9}.
			// Row 303 does the same for the pair (4, 6) in the 285 run.
			_dataArray.Add(new SecretInformationAppliedStructItem(392, 367, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 4, 6, new short[1] { 9 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(393, 367, 13, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 4, 8, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(394, 367, 5, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 4, 9, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 395 starts the last sub-block, eighth argument 7, which has the most departures
			// from the run's defaults. Rows 396, 397 and 400 each change the array, and 397 and
			// 400 also change the third argument.
			_dataArray.Add(new SecretInformationAppliedStructItem(395, 367, 2, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 7, 0, new short[1], null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 396 keeps third argument 30 for ninth argument 1 but carries {30, 13}. It is the
			// only two-element array in this method other than {1, 2}, {3, 4} and {7, 8}.
			_dataArray.Add(new SecretInformationAppliedStructItem(396, 367, 30, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 7, 1, new short[2] { 30, 13 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 397 takes third argument 10 where the other ninth-argument 4 rows of this run
			// (369, 378) take 9. It also carries {9} in place of {1, 2}.
			_dataArray.Add(new SecretInformationAppliedStructItem(397, 367, 10, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 7, 4, new short[1] { 9 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(398, 367, 29, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 7, 2, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(399, 367, 8, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 7, 3, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 400 likewise departs from the ninth-argument 5 default, taking third argument 7
			// instead of 29 and {9} instead of {1, 2}. Rows 373, 382 and 391 keep the default.
			_dataArray.Add(new SecretInformationAppliedStructItem(400, 367, 7, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 7, 5, new short[1] { 9 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(401, 367, 6, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 7, 6, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			_dataArray.Add(new SecretInformationAppliedStructItem(402, 367, 13, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 7, 8, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
			// Row 403 is the method's 101st and last Add call, closing both the 367 run and the
			// method. Its ninth argument 9 takes the run's default third argument 5 and {1, 2}.
			_dataArray.Add(new SecretInformationAppliedStructItem(403, 367, 5, -1, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, new List<ShortList>
			{
				new ShortList(new short[1] { -1 })
			}, 7, 9, new short[2] { 1, 2 }, null, new List<ShortList>
			{
				new ShortList(new short[1] { 35 })
			}));
		}
	}
}
