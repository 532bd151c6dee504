/*
 * Appends 101 LegacyItem rows to the _dataArray field of the partial Legacy class, with the first
 * constructor argument rising by one from 505 to 605. Every row comes from one nineteen-argument
 * constructor call filled with literal constants, so the method reads no input and computes
 * nothing at run time. The rows form blocks by which arguments vary: a repeating six-row cycle up
 * to 575, then groups at 576–580, 581–586, 587–601 and 602–605, each with its own icon prefix. In
 * all rows the second argument is 2 × first − 323 and the sixth is one more than the second, and
 * within each block the varying arguments follow similar formulas of the first.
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
		/// Builds every row in one fixed sequence with no branches or loops. Each call constructs a
		/// fresh NeiliProportionOfFiveElements and, where present, a fresh sbyte array, so no two
		/// rows share an array instance. It never clears, reads or checks _dataArray before adding,
		/// so anything already in it stays where it is, and these rows follow in first-argument
		/// order without gaps. Inserting, removing or reordering a row shifts the order in which
		/// every later row is added.
		/// </summary>
		private void CreateItems5()
		{
			// Rows 505 to 575 keep a fixed relation between arguments: 505 gives second 2 × 505 −
			// 323 = 687, sixth 688, and seventh 505 − 408 = 97, which climbs by one per row to 167
			// at 575. The fourth argument is 200 times the third, with its sign following the icon
			// prefix, so a third of 5 gives 1000 under legacy_icon_10_1 and −1000 under
			// legacy_icon_11_2. By C# default, new sbyte[5] holds five zeros.
			_dataArray.Add(new LegacyItem(505, 687, 5, 1000, "legacy_icon_10_1", 688, 97, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(506, 689, 6, 1200, "legacy_icon_10_2", 690, 98, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// This row starts the negative half of the cycle: thirds 3, 4 and 5 pair with −600,
			// −800 and −1000 and suffixes 11_0, 11_1 and 11_2. They mirror the positive half,
			// where 4, 5 and 6 pair with 800, 1000 and 1200 under 10_0, 10_1 and 10_2.
			_dataArray.Add(new LegacyItem(507, 691, 3, -600, "legacy_icon_11_0", 692, 99, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(508, 693, 4, -800, "legacy_icon_11_1", 694, 100, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(509, 695, 5, -1000, "legacy_icon_11_2", 696, 101, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// A full six-row cycle starts here and repeats unchanged through 575: (4, 800, 10_0),
			// (5, 1000, 10_1), (6, 1200, 10_2), (3, −600, 11_0), (4, −800, 11_1), (5, −1000,
			// 11_2). Rows 505 to 509 are the last five slots of such a cycle, which is why the
			// block opens on (5, 1000). A row added to the block continues the second, sixth and
			// seventh arguments by +2, +2 and +1 per step.
			_dataArray.Add(new LegacyItem(510, 697, 4, 800, "legacy_icon_10_0", 698, 102, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(511, 699, 5, 1000, "legacy_icon_10_1", 700, 103, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(512, 701, 6, 1200, "legacy_icon_10_2", 702, 104, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(513, 703, 3, -600, "legacy_icon_11_0", 704, 105, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(514, 705, 4, -800, "legacy_icon_11_1", 706, 106, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(515, 707, 5, -1000, "legacy_icon_11_2", 708, 107, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(516, 709, 4, 800, "legacy_icon_10_0", 710, 108, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(517, 711, 5, 1000, "legacy_icon_10_1", 712, 109, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(518, 713, 6, 1200, "legacy_icon_10_2", 714, 110, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(519, 715, 3, -600, "legacy_icon_11_0", 716, 111, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(520, 717, 4, -800, "legacy_icon_11_1", 718, 112, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(521, 719, 5, -1000, "legacy_icon_11_2", 720, 113, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(522, 721, 4, 800, "legacy_icon_10_0", 722, 114, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(523, 723, 5, 1000, "legacy_icon_10_1", 724, 115, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(524, 725, 6, 1200, "legacy_icon_10_2", 726, 116, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(525, 727, 3, -600, "legacy_icon_11_0", 728, 117, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(526, 729, 4, -800, "legacy_icon_11_1", 730, 118, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(527, 731, 5, -1000, "legacy_icon_11_2", 732, 119, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(528, 733, 4, 800, "legacy_icon_10_0", 734, 120, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(529, 735, 5, 1000, "legacy_icon_10_1", 736, 121, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(530, 737, 6, 1200, "legacy_icon_10_2", 738, 122, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(531, 739, 3, -600, "legacy_icon_11_0", 740, 123, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(532, 741, 4, -800, "legacy_icon_11_1", 742, 124, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(533, 743, 5, -1000, "legacy_icon_11_2", 744, 125, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(534, 745, 4, 800, "legacy_icon_10_0", 746, 126, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(535, 747, 5, 1000, "legacy_icon_10_1", 748, 127, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(536, 749, 6, 1200, "legacy_icon_10_2", 750, 128, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(537, 751, 3, -600, "legacy_icon_11_0", 752, 129, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(538, 753, 4, -800, "legacy_icon_11_1", 754, 130, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(539, 755, 5, -1000, "legacy_icon_11_2", 756, 131, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(540, 757, 4, 800, "legacy_icon_10_0", 758, 132, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(541, 759, 5, 1000, "legacy_icon_10_1", 760, 133, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(542, 761, 6, 1200, "legacy_icon_10_2", 762, 134, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(543, 763, 3, -600, "legacy_icon_11_0", 764, 135, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(544, 765, 4, -800, "legacy_icon_11_1", 766, 136, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(545, 767, 5, -1000, "legacy_icon_11_2", 768, 137, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(546, 769, 4, 800, "legacy_icon_10_0", 770, 138, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(547, 771, 5, 1000, "legacy_icon_10_1", 772, 139, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(548, 773, 6, 1200, "legacy_icon_10_2", 774, 140, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(549, 775, 3, -600, "legacy_icon_11_0", 776, 141, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(550, 777, 4, -800, "legacy_icon_11_1", 778, 142, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(551, 779, 5, -1000, "legacy_icon_11_2", 780, 143, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Trace for 552: 2 × 552 − 323 = 781, sixth 782, seventh 552 − 408 = 144. Since 552 −
			// 510 = 42 is a multiple of 6, the row takes the cycle's first slot (4, 800,
			// legacy_icon_10_0).
			_dataArray.Add(new LegacyItem(552, 781, 4, 800, "legacy_icon_10_0", 782, 144, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(553, 783, 5, 1000, "legacy_icon_10_1", 784, 145, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(554, 785, 6, 1200, "legacy_icon_10_2", 786, 146, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(555, 787, 3, -600, "legacy_icon_11_0", 788, 147, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(556, 789, 4, -800, "legacy_icon_11_1", 790, 148, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(557, 791, 5, -1000, "legacy_icon_11_2", 792, 149, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(558, 793, 4, 800, "legacy_icon_10_0", 794, 150, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(559, 795, 5, 1000, "legacy_icon_10_1", 796, 151, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(560, 797, 6, 1200, "legacy_icon_10_2", 798, 152, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(561, 799, 3, -600, "legacy_icon_11_0", 800, 153, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(562, 801, 4, -800, "legacy_icon_11_1", 802, 154, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(563, 803, 5, -1000, "legacy_icon_11_2", 804, 155, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(564, 805, 4, 800, "legacy_icon_10_0", 806, 156, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(565, 807, 5, 1000, "legacy_icon_10_1", 808, 157, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(566, 809, 6, 1200, "legacy_icon_10_2", 810, 158, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(567, 811, 3, -600, "legacy_icon_11_0", 812, 159, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(568, 813, 4, -800, "legacy_icon_11_1", 814, 160, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(569, 815, 5, -1000, "legacy_icon_11_2", 816, 161, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(570, 817, 4, 800, "legacy_icon_10_0", 818, 162, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(571, 819, 5, 1000, "legacy_icon_10_1", 820, 163, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(572, 821, 6, 1200, "legacy_icon_10_2", 822, 164, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(573, 823, 3, -600, "legacy_icon_11_0", 824, 165, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(574, 825, 4, -800, "legacy_icon_11_1", 826, 166, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// 575 closes the cycle block on the (5, −1000, 11_2) slot, because 575 − 510 = 65
			// leaves remainder 5. It is also the last row whose seventh argument is not −1.
			_dataArray.Add(new LegacyItem(575, 827, 5, -1000, "legacy_icon_11_2", 828, 167, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Rows 576 to 580 leave the cycle: the third argument becomes 7, the fourth 2800 (400
			// × 7) and the seventh −1. The eleventh argument is −1 in every other row of this
			// method, but here it takes 0 to 4 in step with the icon suffixes legacy_icon_12_0 to
			// 12_4, so it equals first − 576.
			_dataArray.Add(new LegacyItem(576, 829, 7, 2800, "legacy_icon_12_0", 830, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), 0, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(577, 831, 7, 2800, "legacy_icon_12_1", 832, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), 1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(578, 833, 7, 2800, "legacy_icon_12_2", 834, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), 2, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(579, 835, 7, 2800, "legacy_icon_12_3", 836, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), 3, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(580, 837, 7, 2800, "legacy_icon_12_4", 838, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), 4, 0, 0, -1, -1, null, -1, 0, null));
			// Rows 581 to 586 keep 7 and 2800 but give the tenth argument a non-zero five-entry
			// array, while the eleventh goes back to −1. In rows 581 to 585 a single entry is 100
			// and its index matches the icon suffix 13_0 to 13_4, so 583 sets index 2. In each of
			// these arrays the entries add up to 100.
			_dataArray.Add(new LegacyItem(581, 839, 7, 2800, "legacy_icon_13_0", 840, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]
			{
				100,
				0,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(582, 841, 7, 2800, "legacy_icon_13_1", 842, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]
			{
				0,
				100,
				0,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(583, 843, 7, 2800, "legacy_icon_13_2", 844, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]
			{
				0,
				0,
				100,
				0,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(584, 845, 7, 2800, "legacy_icon_13_3", 846, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]
			{
				0,
				0,
				0,
				100,
				0
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(585, 847, 7, 2800, "legacy_icon_13_4", 848, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]
			{
				0,
				0,
				0,
				0,
				100
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// 586 spreads the 100 evenly as 20 in each of the five entries and uses suffix 13_5,
			// the one suffix in this group with no matching single index.
			_dataArray.Add(new LegacyItem(586, 849, 7, 2800, "legacy_icon_13_5", 850, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]
			{
				20,
				20,
				20,
				20,
				20
			}), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Rows 587 to 601 share legacy_icon_14, a third argument of 7 and a fourth of 3500
			// (500 × 7). Apart from the second and sixth arguments, only the seventeenth differs:
			// it is first − 586 and runs 1 to 15. Each row also passes a new three-entry array 6,
			// 7, 8 as the last argument, where every earlier row passes null.
			_dataArray.Add(new LegacyItem(587, 851, 7, 3500, "legacy_icon_14", 852, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 1, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			// This row matches 587 except for the first, second, sixth and seventeenth arguments,
			// with 588 − 586 = 2. The 6, 7, 8 arrays are separate literals, so changing them means
			// editing each of the fifteen rows.
			_dataArray.Add(new LegacyItem(588, 853, 7, 3500, "legacy_icon_14", 854, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 2, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(589, 855, 7, 3500, "legacy_icon_14", 856, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 3, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(590, 857, 7, 3500, "legacy_icon_14", 858, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 4, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(591, 859, 7, 3500, "legacy_icon_14", 860, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 5, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(592, 861, 7, 3500, "legacy_icon_14", 862, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 6, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(593, 863, 7, 3500, "legacy_icon_14", 864, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 7, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(594, 865, 7, 3500, "legacy_icon_14", 866, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 8, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(595, 867, 7, 3500, "legacy_icon_14", 868, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 9, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(596, 869, 7, 3500, "legacy_icon_14", 870, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 10, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(597, 871, 7, 3500, "legacy_icon_14", 872, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 11, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(598, 873, 7, 3500, "legacy_icon_14", 874, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 12, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(599, 875, 7, 3500, "legacy_icon_14", 876, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 13, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			_dataArray.Add(new LegacyItem(600, 877, 7, 3500, "legacy_icon_14", 878, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 14, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			// 601 ends the group with a seventeenth argument of 15. The icon name is repeated
			// unchanged in every row of the group, so only the seventeenth argument tells these
			// rows apart beyond the counters.
			_dataArray.Add(new LegacyItem(601, 879, 7, 3500, "legacy_icon_14", 880, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 15, 0, new sbyte[3]
			{
				6,
				7,
				8
			}));
			// Rows 602 to 605 drop to a third argument of 2 and a fourth of 200 (100 × 2) under
			// legacy_icon_15. They set the eighteenth argument to 30, where all earlier rows pass
			// 0, and restart the seventeenth at 1, so it equals first − 601. The values 1 to 4
			// therefore also appear in rows 587 to 590, and the last argument returns to null.
			_dataArray.Add(new LegacyItem(602, 881, 2, 200, "legacy_icon_15", 882, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 1, 30, null));
			_dataArray.Add(new LegacyItem(603, 883, 2, 200, "legacy_icon_15", 884, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 2, 30, null));
			_dataArray.Add(new LegacyItem(604, 885, 2, 200, "legacy_icon_15", 886, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 3, 30, null));
			// 605 is the final row, with second argument 2 × 605 − 323 = 887 and sixth 888. Across
			// all 101 rows the second arguments cover the odd numbers 687 to 887.
			_dataArray.Add(new LegacyItem(605, 887, 2, 200, "legacy_icon_15", 888, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 4, 30, null));
		}
	}
}
