/*
 * Adds 101 fixed LegacyItem records, with ids 404 through 504, to the _dataArray collection of the
 * partial Legacy class. CreateItems4 does no computation, branching or validation. Every value is
 * a literal, and each line makes exactly one Add call, so the method relies on _dataArray already
 * existing when it runs. A second call would pass the same ids to Add again. From the eighth
 * argument on, every row passes identical values, so the rows differ only in their first seven
 * arguments. Those follow regular arithmetic patterns, traced below.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;
using GameData.Domains.Character;

namespace Config;

public partial class Legacy : IEnumerable<LegacyItem>, IEnumerable, IConfigData
{
	/// <summary>
	/// Rows are added in ascending id order, one Add per line, so the line order is exactly the
	/// order in which _dataArray receives the items. Ids climb by one with no gaps from 404 to 504.
	/// Inserting, removing or reordering a line shifts the position of every later item and breaks
	/// that contiguous run. Ids 404 to 408 form one block with their own patterns. From 409 onward,
	/// the icon and the third and fourth arguments repeat in a six-row cycle.
	/// </summary>
	private void CreateItems4()
	{
		// Ids 404 to 408 all share 486 as the second argument and legacy_icon_9 as the icon, and
		// pass -1 as the seventh argument. The third argument rises by one per row from 3 to 7,
		// and the fourth is the third times 100. So 3 gives 300 here and 7 gives 700 at id 408.
		// The sixth argument counts from 490 to 494.
		_dataArray.Add(new LegacyItem(404, 486, 3, 300, "legacy_icon_9", 490, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Each row builds its own NeiliProportionOfFiveElements over a freshly allocated
		// five-element sbyte array, so no two items share that array. The runtime fills a new
		// array with zeros.
		_dataArray.Add(new LegacyItem(405, 486, 4, 400, "legacy_icon_9", 491, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(406, 486, 5, 500, "legacy_icon_9", 492, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(407, 486, 6, 600, "legacy_icon_9", 493, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Id 408 closes the first block with third argument 7 and fourth 700. The next line
		// switches to the cycled pattern, where the second argument stops repeating.
		_dataArray.Add(new LegacyItem(408, 486, 7, 700, "legacy_icon_9", 494, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// From id 409 to the end, three rules hold. The second argument is 495 plus twice the
		// offset from 409, the sixth is the second plus one, and the seventh is the id minus 408.
		// Here that gives 495, 496 and 1. At id 504 the same rules give 495 + 2 × 95 = 685, then
		// 686 and 96.
		_dataArray.Add(new LegacyItem(409, 495, 5, 1000, "legacy_icon_10_1", 496, 1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Ids 409 and 410 match the last two slots of the six-row cycle: legacy_icon_10_1 with 5
		// and 1000, then legacy_icon_10_2 with 6 and 1200. The full cycle then repeats every six
		// ids starting at 411.
		_dataArray.Add(new LegacyItem(410, 497, 6, 1200, "legacy_icon_10_2", 498, 2, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Rows with a legacy_icon_11 icon take a negative fourth argument equal to -200 times the
		// third. So 3 gives -600 here, and 4 and 5 give -800 and -1000 on the next two rows.
		_dataArray.Add(new LegacyItem(411, 499, 3, -600, "legacy_icon_11_0", 500, 3, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(412, 501, 4, -800, "legacy_icon_11_1", 502, 4, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(413, 503, 5, -1000, "legacy_icon_11_2", 504, 5, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Rows with a legacy_icon_10 icon take a positive fourth argument equal to 200 times the
		// third, so 4, 5 and 6 give 800, 1000 and 1200. The icon suffix tracks the third argument.
		// For the 10 icons, _0 goes with 4, _1 with 5 and _2 with 6. For the 11 icons, _0 goes
		// with 3, _1 with 4 and _2 with 5.
		_dataArray.Add(new LegacyItem(414, 505, 4, 800, "legacy_icon_10_0", 506, 6, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(415, 507, 5, 1000, "legacy_icon_10_1", 508, 7, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(416, 509, 6, 1200, "legacy_icon_10_2", 510, 8, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(417, 511, 3, -600, "legacy_icon_11_0", 512, 9, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(418, 513, 4, -800, "legacy_icon_11_1", 514, 10, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(419, 515, 5, -1000, "legacy_icon_11_2", 516, 11, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Trace at id 420: 420 - 411 = 9, and 9 mod 6 = 3, which selects the legacy_icon_10_0
		// slot, giving third 4 and fourth 800. The second argument is 495 + 2 × 11 = 517, the
		// sixth is 518, and the seventh is 420 - 408 = 12.
		_dataArray.Add(new LegacyItem(420, 517, 4, 800, "legacy_icon_10_0", 518, 12, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(421, 519, 5, 1000, "legacy_icon_10_1", 520, 13, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(422, 521, 6, 1200, "legacy_icon_10_2", 522, 14, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(423, 523, 3, -600, "legacy_icon_11_0", 524, 15, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(424, 525, 4, -800, "legacy_icon_11_1", 526, 16, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(425, 527, 5, -1000, "legacy_icon_11_2", 528, 17, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// The seventh argument goes up by one per row and never resets between cycles. It reaches
		// 18 at id 426, even though this row is already in the third pass of the cycle since 411.
		_dataArray.Add(new LegacyItem(426, 529, 4, 800, "legacy_icon_10_0", 530, 18, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(427, 531, 5, 1000, "legacy_icon_10_1", 532, 19, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(428, 533, 6, 1200, "legacy_icon_10_2", 534, 20, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(429, 535, 3, -600, "legacy_icon_11_0", 536, 21, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(430, 537, 4, -800, "legacy_icon_11_1", 538, 22, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(431, 539, 5, -1000, "legacy_icon_11_2", 540, 23, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// The second and sixth arguments advance by 2 per row with no gaps. Here 541 and 542
		// follow 539 and 540 at id 431. From 409 on, each odd number from 495 to 685 appears once
		// as a second argument, and the even number after it appears once as a sixth.
		_dataArray.Add(new LegacyItem(432, 541, 4, 800, "legacy_icon_10_0", 542, 24, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(433, 543, 5, 1000, "legacy_icon_10_1", 544, 25, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(434, 545, 6, 1200, "legacy_icon_10_2", 546, 26, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(435, 547, 3, -600, "legacy_icon_11_0", 548, 27, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(436, 549, 4, -800, "legacy_icon_11_1", 550, 28, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(437, 551, 5, -1000, "legacy_icon_11_2", 552, 29, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Trace at id 438: 438 - 411 = 27, and 27 mod 6 = 3, which is the legacy_icon_10_0 slot
		// with 4 and 800. The second argument is 495 + 2 × 29 = 553, the sixth is 554, and the
		// seventh is 30.
		_dataArray.Add(new LegacyItem(438, 553, 4, 800, "legacy_icon_10_0", 554, 30, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(439, 555, 5, 1000, "legacy_icon_10_1", 556, 31, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(440, 557, 6, 1200, "legacy_icon_10_2", 558, 32, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(441, 559, 3, -600, "legacy_icon_11_0", 560, 33, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(442, 561, 4, -800, "legacy_icon_11_1", 562, 34, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(443, 563, 5, -1000, "legacy_icon_11_2", 564, 35, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// After the seventh argument, every row in this method passes the same sequence: -1 and 0,
		// the zero-filled proportion, then -1, 0, 0, -1, -1, null, -1, 0 and a final null. A
		// change to any of those positions must be repeated on each row that should carry it.
		_dataArray.Add(new LegacyItem(444, 565, 4, 800, "legacy_icon_10_0", 566, 36, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(445, 567, 5, 1000, "legacy_icon_10_1", 568, 37, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(446, 569, 6, 1200, "legacy_icon_10_2", 570, 38, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(447, 571, 3, -600, "legacy_icon_11_0", 572, 39, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(448, 573, 4, -800, "legacy_icon_11_1", 574, 40, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(449, 575, 5, -1000, "legacy_icon_11_2", 576, 41, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// At id 450 the cycle has made six full passes since 411, because 450 - 411 = 39 and 39
		// mod 6 = 3. That lands again on legacy_icon_10_0 with 4 and 800.
		_dataArray.Add(new LegacyItem(450, 577, 4, 800, "legacy_icon_10_0", 578, 42, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(451, 579, 5, 1000, "legacy_icon_10_1", 580, 43, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(452, 581, 6, 1200, "legacy_icon_10_2", 582, 44, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(453, 583, 3, -600, "legacy_icon_11_0", 584, 45, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(454, 585, 4, -800, "legacy_icon_11_1", 586, 46, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Trace at id 455: 455 - 411 = 44, and 44 mod 6 = 2, which selects legacy_icon_11_2 with
		// third 5 and fourth -1000. The second argument is 495 + 2 × 46 = 587, the sixth is 588,
		// and the seventh is 47.
		_dataArray.Add(new LegacyItem(455, 587, 5, -1000, "legacy_icon_11_2", 588, 47, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(456, 589, 4, 800, "legacy_icon_10_0", 590, 48, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(457, 591, 5, 1000, "legacy_icon_10_1", 592, 49, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(458, 593, 6, 1200, "legacy_icon_10_2", 594, 50, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(459, 595, 3, -600, "legacy_icon_11_0", 596, 51, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(460, 597, 4, -800, "legacy_icon_11_1", 598, 52, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(461, 599, 5, -1000, "legacy_icon_11_2", 600, 53, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(462, 601, 4, 800, "legacy_icon_10_0", 602, 54, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Trace at id 463: 463 - 411 = 52, and 52 mod 6 = 4, which selects legacy_icon_10_1 with 5
		// and 1000. The second argument is 495 + 2 × 54 = 603, and the seventh is 55.
		_dataArray.Add(new LegacyItem(463, 603, 5, 1000, "legacy_icon_10_1", 604, 55, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(464, 605, 6, 1200, "legacy_icon_10_2", 606, 56, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(465, 607, 3, -600, "legacy_icon_11_0", 608, 57, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(466, 609, 4, -800, "legacy_icon_11_1", 610, 58, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(467, 611, 5, -1000, "legacy_icon_11_2", 612, 59, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(468, 613, 4, 800, "legacy_icon_10_0", 614, 60, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(469, 615, 5, 1000, "legacy_icon_10_1", 616, 61, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(470, 617, 6, 1200, "legacy_icon_10_2", 618, 62, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Trace at id 471: 471 - 411 = 60, and 60 mod 6 = 0, which starts a pass with
		// legacy_icon_11_0, 3 and -600. The second argument is 495 + 2 × 62 = 619, the sixth is
		// 620, and the seventh is 63.
		_dataArray.Add(new LegacyItem(471, 619, 3, -600, "legacy_icon_11_0", 620, 63, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(472, 621, 4, -800, "legacy_icon_11_1", 622, 64, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(473, 623, 5, -1000, "legacy_icon_11_2", 624, 65, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(474, 625, 4, 800, "legacy_icon_10_0", 626, 66, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(475, 627, 5, 1000, "legacy_icon_10_1", 628, 67, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(476, 629, 6, 1200, "legacy_icon_10_2", 630, 68, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Rows in the same cycle slot repeat their icon, third and fourth arguments exactly.
		// Changing one of them on a single row leaves the other passes unchanged, so keeping the
		// slots aligned means editing every matching row.
		_dataArray.Add(new LegacyItem(477, 631, 3, -600, "legacy_icon_11_0", 632, 69, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(478, 633, 4, -800, "legacy_icon_11_1", 634, 70, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(479, 635, 5, -1000, "legacy_icon_11_2", 636, 71, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(480, 637, 4, 800, "legacy_icon_10_0", 638, 72, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(481, 639, 5, 1000, "legacy_icon_10_1", 640, 73, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Trace at id 482: 482 - 411 = 71, and 71 mod 6 = 5, which selects legacy_icon_10_2 with 6
		// and 1200. The second argument is 495 + 2 × 73 = 641, and the seventh is 74.
		_dataArray.Add(new LegacyItem(482, 641, 6, 1200, "legacy_icon_10_2", 642, 74, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(483, 643, 3, -600, "legacy_icon_11_0", 644, 75, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(484, 645, 4, -800, "legacy_icon_11_1", 646, 76, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(485, 647, 5, -1000, "legacy_icon_11_2", 648, 77, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(486, 649, 4, 800, "legacy_icon_10_0", 650, 78, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(487, 651, 5, 1000, "legacy_icon_10_1", 652, 79, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(488, 653, 6, 1200, "legacy_icon_10_2", 654, 80, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(489, 655, 3, -600, "legacy_icon_11_0", 656, 81, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(490, 657, 4, -800, "legacy_icon_11_1", 658, 82, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Trace at id 491: 491 - 411 = 80, and 80 mod 6 = 2, which selects legacy_icon_11_2 with 5
		// and -1000. The second argument is 495 + 2 × 82 = 659, the sixth is 660, and the seventh
		// is 83.
		_dataArray.Add(new LegacyItem(491, 659, 5, -1000, "legacy_icon_11_2", 660, 83, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(492, 661, 4, 800, "legacy_icon_10_0", 662, 84, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(493, 663, 5, 1000, "legacy_icon_10_1", 664, 85, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(494, 665, 6, 1200, "legacy_icon_10_2", 666, 86, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(495, 667, 3, -600, "legacy_icon_11_0", 668, 87, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(496, 669, 4, -800, "legacy_icon_11_1", 670, 88, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(497, 671, 5, -1000, "legacy_icon_11_2", 672, 89, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Trace at id 498: 498 - 411 = 87, and 87 mod 6 = 3, which selects legacy_icon_10_0 with 4
		// and 800. The second argument is 495 + 2 × 89 = 673, and the seventh is 90.
		_dataArray.Add(new LegacyItem(498, 673, 4, 800, "legacy_icon_10_0", 674, 90, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(499, 675, 5, 1000, "legacy_icon_10_1", 676, 91, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(500, 677, 6, 1200, "legacy_icon_10_2", 678, 92, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(501, 679, 3, -600, "legacy_icon_11_0", 680, 93, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(502, 681, 4, -800, "legacy_icon_11_1", 682, 94, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		_dataArray.Add(new LegacyItem(503, 683, 5, -1000, "legacy_icon_11_2", 684, 95, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		// Id 504 is the last row the method adds. Its pass of the cycle began at 501, so it covers
		// four of the six slots, ending on legacy_icon_10_0 with 4 and 800. Its seventh argument
		// is 96.
		_dataArray.Add(new LegacyItem(504, 685, 4, 800, "legacy_icon_10_0", 686, 96, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
	}
}
