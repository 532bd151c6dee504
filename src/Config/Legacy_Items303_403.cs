/*
 * Builds one batch of 101 LegacyItem records, with ids 303 through 403, by appending each to the
 * class's _dataArray in ascending id order, so any earlier batch must already be in place for
 * these to land after it. Every record is a constructor call with fixed literal values, and no
 * value is computed here. The records form runs that share a second argument and icon string and
 * differ in the third and fourth arguments and a few later ones. Every
 * NeiliProportionOfFiveElements value is built from five zeros. The trailing arguments -1, -1,
 * null, -1, 0, null are the same in every record.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;
using GameData.Domains.Character;

namespace Config
{
    public partial class Legacy : IEnumerable<LegacyItem>, IEnumerable, IConfigData
    {
		/// <summary>
		/// Appends in place and returns nothing, so each call adds another 101 entries; calling it
		/// twice would store every id from 303 to 403 twice. Inside each record the fourth argument
		/// tracks the third through one fixed mapping: 0 gives 100, 1 gives 150, 2 gives 200, and 3
		/// through 7 give 300 through 700. Runs that carry negative values use the same mapping
		/// with the sign flipped.
		/// </summary>
		private void CreateItems3()
		{
			// Ids 303 to 308 share third argument 5, fourth argument -500 and ninth argument -10.
			// Their second arguments step by two from 246 to 256, the icons run legacy_icon_4_10
			// to legacy_icon_4_15, the sixth arguments run 372 to 377 and the eighth arguments run
			// 44 to 49. Each of these steps by one per id.
			this._dataArray.Add(new LegacyItem(303, 246, 5, -500, "legacy_icon_4_10", 372, -1, 44, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(304, 248, 5, -500, "legacy_icon_4_11", 373, -1, 45, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(305, 250, 5, -500, "legacy_icon_4_12", 374, -1, 46, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(306, 252, 5, -500, "legacy_icon_4_13", 375, -1, 47, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Ids 307 and 308 close this run with the same third, fourth and ninth values as 303.
			// Only the fields that step per id differ.
			this._dataArray.Add(new LegacyItem(307, 254, 5, -500, "legacy_icon_4_14", 376, -1, 48, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(308, 256, 5, -500, "legacy_icon_4_15", 377, -1, 49, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Ids 309 to 338 form five sets of six, and each set reuses the same six second
			// arguments (378 to 388, step two) and icons legacy_icon_5_0 to legacy_icon_5_5. In
			// this first set the sixth argument is the second argument plus one: 378 gives 379 and
			// 388 gives 389. From 315 onward the sixth argument counts up by one without gaps.
			this._dataArray.Add(new LegacyItem(309, 378, 0, 100, "legacy_icon_5_0", 379, -1, 0, 1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(310, 380, 0, 100, "legacy_icon_5_1", 381, -1, 1, 1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// The eighth argument across each set of six runs 0, 1, 3, 4, 5, 2 rather than 0 to 5.
			// Here id 311 pairs icon legacy_icon_5_2 with eighth argument 3, and id 314 pairs
			// legacy_icon_5_5 with 2. The same pairing repeats in every later set of this run and
			// in the 339 to 368 run.
			this._dataArray.Add(new LegacyItem(311, 382, 0, 100, "legacy_icon_5_2", 383, -1, 3, 1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(312, 384, 0, 100, "legacy_icon_5_3", 385, -1, 4, 1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(313, 386, 0, 100, "legacy_icon_5_4", 387, -1, 5, 1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(314, 388, 0, 100, "legacy_icon_5_5", 389, -1, 2, 1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// In the second set of six the third argument is 1, the fourth is 150 and the ninth is
			// 2. The sixth arguments run 390 to 395, continuing from 389.
			this._dataArray.Add(new LegacyItem(315, 378, 1, 150, "legacy_icon_5_0", 390, -1, 0, 2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(316, 380, 1, 150, "legacy_icon_5_1", 391, -1, 1, 2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(317, 382, 1, 150, "legacy_icon_5_2", 392, -1, 3, 2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(318, 384, 1, 150, "legacy_icon_5_3", 393, -1, 4, 2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(319, 386, 1, 150, "legacy_icon_5_4", 394, -1, 5, 2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(320, 388, 1, 150, "legacy_icon_5_5", 395, -1, 2, 2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// In the third set the third argument is 2, the fourth is 200 and the ninth is 3, with
			// sixth arguments 396 to 401.
			this._dataArray.Add(new LegacyItem(321, 378, 2, 200, "legacy_icon_5_0", 396, -1, 0, 3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(322, 380, 2, 200, "legacy_icon_5_1", 397, -1, 1, 3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(323, 382, 2, 200, "legacy_icon_5_2", 398, -1, 3, 3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(324, 384, 2, 200, "legacy_icon_5_3", 399, -1, 4, 3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(325, 386, 2, 200, "legacy_icon_5_4", 400, -1, 5, 3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(326, 388, 2, 200, "legacy_icon_5_5", 401, -1, 2, 3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// In the fourth set the third argument is 3, the fourth is 300 and the ninth is 5. The
			// ninth argument does not grow in even steps: across the sets it goes 1, 2, 3, 5, 10.
			this._dataArray.Add(new LegacyItem(327, 378, 3, 300, "legacy_icon_5_0", 402, -1, 0, 5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(328, 380, 3, 300, "legacy_icon_5_1", 403, -1, 1, 5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(329, 382, 3, 300, "legacy_icon_5_2", 404, -1, 3, 5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(330, 384, 3, 300, "legacy_icon_5_3", 405, -1, 4, 5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(331, 386, 3, 300, "legacy_icon_5_4", 406, -1, 5, 5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(332, 388, 3, 300, "legacy_icon_5_5", 407, -1, 2, 5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// The last set jumps from third argument 3 to 6, with fourth 600 and ninth 10. No
			// record in ids 309 to 338 uses third argument 4 or 5. Sixth arguments 408 to 413 end
			// this run.
			this._dataArray.Add(new LegacyItem(333, 378, 6, 600, "legacy_icon_5_0", 408, -1, 0, 10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(334, 380, 6, 600, "legacy_icon_5_1", 409, -1, 1, 10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(335, 382, 6, 600, "legacy_icon_5_2", 410, -1, 3, 10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(336, 384, 6, 600, "legacy_icon_5_3", 411, -1, 4, 10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(337, 386, 6, 600, "legacy_icon_5_4", 412, -1, 5, 10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(338, 388, 6, 600, "legacy_icon_5_5", 413, -1, 2, 10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Ids 339 to 368 mirror the 309 to 338 run with negative values. The second arguments
			// are 414 to 424 (step two), the icons are legacy_icon_6_0 to legacy_icon_6_5, and the
			// fourth and ninth arguments are negative, starting at -100 and -1. The sixth argument
			// is again the second argument plus one in this first set: 414 gives 415.
			this._dataArray.Add(new LegacyItem(339, 414, 0, -100, "legacy_icon_6_0", 415, -1, 0, -1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(340, 416, 0, -100, "legacy_icon_6_1", 417, -1, 1, -1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(341, 418, 0, -100, "legacy_icon_6_2", 419, -1, 3, -1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(342, 420, 0, -100, "legacy_icon_6_3", 421, -1, 4, -1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(343, 422, 0, -100, "legacy_icon_6_4", 423, -1, 5, -1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(344, 424, 0, -100, "legacy_icon_6_5", 425, -1, 2, -1, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Second negative set: third argument 1, fourth -150, ninth -2, and sixth arguments
			// 426 to 431.
			this._dataArray.Add(new LegacyItem(345, 414, 1, -150, "legacy_icon_6_0", 426, -1, 0, -2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(346, 416, 1, -150, "legacy_icon_6_1", 427, -1, 1, -2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(347, 418, 1, -150, "legacy_icon_6_2", 428, -1, 3, -2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(348, 420, 1, -150, "legacy_icon_6_3", 429, -1, 4, -2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(349, 422, 1, -150, "legacy_icon_6_4", 430, -1, 5, -2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(350, 424, 1, -150, "legacy_icon_6_5", 431, -1, 2, -2, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Third negative set: third argument 2, fourth -200, ninth -3, and sixth arguments 432
			// to 437.
			this._dataArray.Add(new LegacyItem(351, 414, 2, -200, "legacy_icon_6_0", 432, -1, 0, -3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(352, 416, 2, -200, "legacy_icon_6_1", 433, -1, 1, -3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(353, 418, 2, -200, "legacy_icon_6_2", 434, -1, 3, -3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(354, 420, 2, -200, "legacy_icon_6_3", 435, -1, 4, -3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(355, 422, 2, -200, "legacy_icon_6_4", 436, -1, 5, -3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(356, 424, 2, -200, "legacy_icon_6_5", 437, -1, 2, -3, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Fourth negative set: third argument 3, fourth -300, ninth -5, and sixth arguments
			// 438 to 443.
			this._dataArray.Add(new LegacyItem(357, 414, 3, -300, "legacy_icon_6_0", 438, -1, 0, -5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(358, 416, 3, -300, "legacy_icon_6_1", 439, -1, 1, -5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(359, 418, 3, -300, "legacy_icon_6_2", 440, -1, 3, -5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(360, 420, 3, -300, "legacy_icon_6_3", 441, -1, 4, -5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(361, 422, 3, -300, "legacy_icon_6_4", 442, -1, 5, -5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(362, 424, 3, -300, "legacy_icon_6_5", 443, -1, 2, -5, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// The last negative set uses third argument 5 with fourth -500 and ninth -10, where
			// the positive run used 6 and 600. The ninth value, -10, matches ids 303 to 308, which
			// also pair third argument 5 with -500.
			this._dataArray.Add(new LegacyItem(363, 414, 5, -500, "legacy_icon_6_0", 444, -1, 0, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(364, 416, 5, -500, "legacy_icon_6_1", 445, -1, 1, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(365, 418, 5, -500, "legacy_icon_6_2", 446, -1, 3, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(366, 420, 5, -500, "legacy_icon_6_3", 447, -1, 4, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(367, 422, 5, -500, "legacy_icon_6_4", 448, -1, 5, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(368, 424, 5, -500, "legacy_icon_6_5", 449, -1, 2, -10, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Ids 369 to 384 come in pairs, one pair for each third argument from 0 to 7. In each
			// pair one record has second argument 450 and icon legacy_icon_7_0, and the other has
			// 452 and legacy_icon_7_1. From here on the eighth argument is -1 and the ninth is 0.
			// The 450 records set the twelfth argument and leave the thirteenth at 0.
			this._dataArray.Add(new LegacyItem(369, 450, 0, 100, "legacy_icon_7_0", 451, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 10, 0, -1, -1, null, -1, 0, null));
			// The 452 partner moves the nonzero value to the thirteenth argument, at one tenth the
			// size. For third argument 0 the pair has twelfth 10 on id 369 and thirteenth 1 on id
			// 370. The sixth arguments here are 451 and 453, each the second argument plus one.
			this._dataArray.Add(new LegacyItem(370, 452, 0, 100, "legacy_icon_7_1", 453, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 1, -1, -1, null, -1, 0, null));
			// Worked example: third argument 1 gives fourth 150 on both records, twelfth 20 on id
			// 371 and thirteenth 2 on id 372. From this pair on, the sixth arguments count up by
			// one from 454.
			this._dataArray.Add(new LegacyItem(371, 450, 1, 150, "legacy_icon_7_0", 454, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 20, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(372, 452, 1, 150, "legacy_icon_7_1", 455, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 2, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(373, 450, 2, 200, "legacy_icon_7_0", 456, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 30, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(374, 452, 2, 200, "legacy_icon_7_1", 457, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 3, -1, -1, null, -1, 0, null));
			// The paired values grow 10, 20, 30, 50, 70, 90, 120, 150 on the 450 side and 1, 2, 3,
			// 5, 7, 9, 12, 15 on the 452 side, always ten to one. At third argument 3 the pair is
			// 50 and 5.
			this._dataArray.Add(new LegacyItem(375, 450, 3, 300, "legacy_icon_7_0", 458, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 50, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(376, 452, 3, 300, "legacy_icon_7_1", 459, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 5, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(377, 450, 4, 400, "legacy_icon_7_0", 460, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 70, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(378, 452, 4, 400, "legacy_icon_7_1", 461, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 7, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(379, 450, 5, 500, "legacy_icon_7_0", 462, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 90, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(380, 452, 5, 500, "legacy_icon_7_1", 463, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 9, -1, -1, null, -1, 0, null));
			// At third argument 6 the fourth argument is 600, with twelfth 120 on id 381 and
			// thirteenth 12 on id 382.
			this._dataArray.Add(new LegacyItem(381, 450, 6, 600, "legacy_icon_7_0", 464, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 120, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(382, 452, 6, 600, "legacy_icon_7_1", 465, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 12, -1, -1, null, -1, 0, null));
			// The last positive pair, third argument 7, has fourth 700, twelfth 150 and thirteenth
			// 15. The sixth arguments end at 467.
			this._dataArray.Add(new LegacyItem(383, 450, 7, 700, "legacy_icon_7_0", 466, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 150, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(384, 452, 7, 700, "legacy_icon_7_1", 467, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 15, -1, -1, null, -1, 0, null));
			// Ids 385 to 400 mirror 369 to 384 with second arguments 468 and 470 and icons
			// legacy_icon_8_0 and legacy_icon_8_1. The fourth, twelfth and thirteenth arguments
			// keep the same sizes with the sign flipped. Id 385 has fourth -100 and twelfth -10.
			this._dataArray.Add(new LegacyItem(385, 468, 0, -100, "legacy_icon_8_0", 469, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, -10, 0, -1, -1, null, -1, 0, null));
			// Id 386 carries thirteenth -1 and twelfth 0, the same split as its positive twin 370.
			// Its sixth argument, 471, is again the second argument plus one, as 469 is on id 385.
			this._dataArray.Add(new LegacyItem(386, 470, 0, -100, "legacy_icon_8_1", 471, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, -1, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(387, 468, 1, -150, "legacy_icon_8_0", 472, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, -20, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(388, 470, 1, -150, "legacy_icon_8_1", 473, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, -2, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(389, 468, 2, -200, "legacy_icon_8_0", 474, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, -30, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(390, 470, 2, -200, "legacy_icon_8_1", 475, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, -3, -1, -1, null, -1, 0, null));
			// At third argument 3 the pair has fourth -300, twelfth -50 on id 391 and thirteenth
			// -5 on id 392.
			this._dataArray.Add(new LegacyItem(391, 468, 3, -300, "legacy_icon_8_0", 476, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, -50, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(392, 470, 3, -300, "legacy_icon_8_1", 477, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, -5, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(393, 468, 4, -400, "legacy_icon_8_0", 478, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, -70, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(394, 470, 4, -400, "legacy_icon_8_1", 479, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, -7, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(395, 468, 5, -500, "legacy_icon_8_0", 480, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, -90, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(396, 470, 5, -500, "legacy_icon_8_1", 481, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, -9, -1, -1, null, -1, 0, null));
			// At third argument 6, ids 397 and 398 carry fourth -600, twelfth -120 and thirteenth
			// -12.
			this._dataArray.Add(new LegacyItem(397, 468, 6, -600, "legacy_icon_8_0", 482, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, -120, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(398, 470, 6, -600, "legacy_icon_8_1", 483, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, -12, -1, -1, null, -1, 0, null));
			// The last negative pair, ids 399 and 400, has third argument 7, fourth -700, twelfth
			// -150 and thirteenth -15. The sixth arguments end at 485.
			this._dataArray.Add(new LegacyItem(399, 468, 7, -700, "legacy_icon_8_0", 484, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, -150, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(400, 470, 7, -700, "legacy_icon_8_1", 485, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, -15, -1, -1, null, -1, 0, null));
			// Ids 401 to 403 all share second argument 486 and the one icon legacy_icon_9, which
			// has no numbered suffix. Only the third argument (0 to 2), the fourth (100, 150, 200)
			// and the sixth (487 to 489) vary. The twelfth and thirteenth arguments are both 0.
			this._dataArray.Add(new LegacyItem(401, 486, 0, 100, "legacy_icon_9", 487, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(402, 486, 1, 150, "legacy_icon_9", 488, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Id 403 is the last record this method appends. It has third argument 2, fourth 200
			// and sixth argument 489.
			this._dataArray.Add(new LegacyItem(403, 486, 2, 200, "legacy_icon_9", 489, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[]
			{
				0,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
		}
    }
}
