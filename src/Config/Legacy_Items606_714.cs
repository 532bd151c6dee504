/*
 * Fills the Legacy table's _dataArray with LegacyItem records 606 through 714, one constructor
 * call per record, in ascending id order with no gaps. CreateItems6 adds 606–706 and CreateItems7
 * continues with 707–714, so the two add one unbroken sequence only when CreateItems6 runs first.
 * Neither method looks at what is already in the collection before adding. The rows fall into
 * three blocks, and each block is told apart by which one of the fourteenth, fifteenth or
 * seventeenth constructor arguments is not -1.
 */
using System.Collections;
using System.Collections.Generic;
using GameData.Domains.Character;
using Config.Common;
using Newtonsoft.Json;
using UnityEngine;

namespace Config
{
	public partial class Legacy : IEnumerable<LegacyItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Adds rows 606–706 in three runs: 606–646 set the seventeenth argument, 647–691 set the
		/// fifteenth together with a three-entry sbyte array, and 692–706 set the fourteenth. Every
		/// row here passes -1, -1, 0 as the seventh to ninth arguments, -1, 0, 0 as the eleventh to
		/// thirteenth, a NeiliProportionOfFiveElements built over a new five-element sbyte array,
		/// and null last. Only the positions named for each run carry values that differ from row
		/// to row.
		/// </summary>
		private void CreateItems6()
		{
			// Rows 606–616 use 2 and 200 in the third and fourth arguments and 30 in the
			// eighteenth, with the seventeenth counting 5 through 15. The second argument is 879
			// plus twice the seventeenth (for 606, 879 + 2 × 5 = 889), and the sixth is one more
			// than the second (890). Each row builds its own sbyte[5], so the rows do not share
			// one array instance.
			_dataArray.Add(new LegacyItem(606, 889, 2, 200, "legacy_icon_15", 890, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 5, 30, null));
			_dataArray.Add(new LegacyItem(607, 891, 2, 200, "legacy_icon_15", 892, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 6, 30, null));
			_dataArray.Add(new LegacyItem(608, 893, 2, 200, "legacy_icon_15", 894, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 7, 30, null));
			_dataArray.Add(new LegacyItem(609, 895, 2, 200, "legacy_icon_15", 896, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 8, 30, null));
			_dataArray.Add(new LegacyItem(610, 897, 2, 200, "legacy_icon_15", 898, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 9, 30, null));
			_dataArray.Add(new LegacyItem(611, 899, 2, 200, "legacy_icon_15", 900, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 10, 30, null));
			_dataArray.Add(new LegacyItem(612, 901, 2, 200, "legacy_icon_15", 902, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 11, 30, null));
			_dataArray.Add(new LegacyItem(613, 903, 2, 200, "legacy_icon_15", 904, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 12, 30, null));
			_dataArray.Add(new LegacyItem(614, 905, 2, 200, "legacy_icon_15", 906, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 13, 30, null));
			_dataArray.Add(new LegacyItem(615, 907, 2, 200, "legacy_icon_15", 908, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 14, 30, null));
			_dataArray.Add(new LegacyItem(616, 909, 2, 200, "legacy_icon_15", 910, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 15, 30, null));
			// Rows 617–631 reuse the same fifteen second-argument values, 881 through 909, at the
			// next level: third argument 3, fourth 300, eighteenth 60. Across the three levels of
			// this run the fourth argument is 100 times the third (3 → 300), and the eighteenth is
			// 30 times one less than the third (2 → 30, 3 → 60, 4 → 90). From here the sixth
			// argument no longer follows the second. Instead it counts up by one per row, from 911
			// for 617 to 925 for 631, which keeps it distinct on every row.
			_dataArray.Add(new LegacyItem(617, 881, 3, 300, "legacy_icon_15", 911, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 1, 60, null));
			_dataArray.Add(new LegacyItem(618, 883, 3, 300, "legacy_icon_15", 912, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 2, 60, null));
			_dataArray.Add(new LegacyItem(619, 885, 3, 300, "legacy_icon_15", 913, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 3, 60, null));
			_dataArray.Add(new LegacyItem(620, 887, 3, 300, "legacy_icon_15", 914, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 4, 60, null));
			_dataArray.Add(new LegacyItem(621, 889, 3, 300, "legacy_icon_15", 915, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 5, 60, null));
			_dataArray.Add(new LegacyItem(622, 891, 3, 300, "legacy_icon_15", 916, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 6, 60, null));
			_dataArray.Add(new LegacyItem(623, 893, 3, 300, "legacy_icon_15", 917, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 7, 60, null));
			_dataArray.Add(new LegacyItem(624, 895, 3, 300, "legacy_icon_15", 918, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 8, 60, null));
			_dataArray.Add(new LegacyItem(625, 897, 3, 300, "legacy_icon_15", 919, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 9, 60, null));
			_dataArray.Add(new LegacyItem(626, 899, 3, 300, "legacy_icon_15", 920, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 10, 60, null));
			_dataArray.Add(new LegacyItem(627, 901, 3, 300, "legacy_icon_15", 921, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 11, 60, null));
			_dataArray.Add(new LegacyItem(628, 903, 3, 300, "legacy_icon_15", 922, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 12, 60, null));
			_dataArray.Add(new LegacyItem(629, 905, 3, 300, "legacy_icon_15", 923, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 13, 60, null));
			_dataArray.Add(new LegacyItem(630, 907, 3, 300, "legacy_icon_15", 924, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 14, 60, null));
			_dataArray.Add(new LegacyItem(631, 909, 3, 300, "legacy_icon_15", 925, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 15, 60, null));
			// Rows 632–646 are the third level of the same fifteen-entry sequence: third argument
			// 4, fourth 400, eighteenth 90, with the seventeenth again 1 through 15 and the sixth
			// continuing from 926 to 940. Both ratios hold on every row of this run and the two
			// before it, and the sixth arguments 890–940 contain no repeats.
			_dataArray.Add(new LegacyItem(632, 881, 4, 400, "legacy_icon_15", 926, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 1, 90, null));
			_dataArray.Add(new LegacyItem(633, 883, 4, 400, "legacy_icon_15", 927, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 2, 90, null));
			_dataArray.Add(new LegacyItem(634, 885, 4, 400, "legacy_icon_15", 928, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 3, 90, null));
			_dataArray.Add(new LegacyItem(635, 887, 4, 400, "legacy_icon_15", 929, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 4, 90, null));
			_dataArray.Add(new LegacyItem(636, 889, 4, 400, "legacy_icon_15", 930, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 5, 90, null));
			_dataArray.Add(new LegacyItem(637, 891, 4, 400, "legacy_icon_15", 931, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 6, 90, null));
			_dataArray.Add(new LegacyItem(638, 893, 4, 400, "legacy_icon_15", 932, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 7, 90, null));
			_dataArray.Add(new LegacyItem(639, 895, 4, 400, "legacy_icon_15", 933, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 8, 90, null));
			_dataArray.Add(new LegacyItem(640, 897, 4, 400, "legacy_icon_15", 934, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 9, 90, null));
			_dataArray.Add(new LegacyItem(641, 899, 4, 400, "legacy_icon_15", 935, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 10, 90, null));
			_dataArray.Add(new LegacyItem(642, 901, 4, 400, "legacy_icon_15", 936, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 11, 90, null));
			_dataArray.Add(new LegacyItem(643, 903, 4, 400, "legacy_icon_15", 937, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 12, 90, null));
			_dataArray.Add(new LegacyItem(644, 905, 4, 400, "legacy_icon_15", 938, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 13, 90, null));
			_dataArray.Add(new LegacyItem(645, 907, 4, 400, "legacy_icon_15", 939, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 14, 90, null));
			_dataArray.Add(new LegacyItem(646, 909, 4, 400, "legacy_icon_15", 940, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, 15, 90, null));
			// Rows 647–691 switch to the fifteenth argument (1–15) and pass a non-null sbyte array
			// as the sixteenth, while the seventeenth is -1 and the eighteenth 0. In this file the
			// array is non-null only on rows where the fifteenth argument is set. The second
			// argument is 939 plus twice the fifteenth (647: 939 + 2 × 1 = 941). At this first
			// level the third argument is 3, the fourth 600, and the sixth is the second plus one
			// (942).
			_dataArray.Add(new LegacyItem(647, 941, 3, 600, "legacy_icon_16_0", 942, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 1, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(648, 943, 3, 600, "legacy_icon_16_0", 944, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 2, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(649, 945, 3, 600, "legacy_icon_16_0", 946, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 3, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(650, 947, 3, 600, "legacy_icon_16_0", 948, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 4, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(651, 949, 3, 600, "legacy_icon_16_0", 950, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 5, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			// The icon string depends only on the fifteenth argument: 1–5 use legacy_icon_16_0,
			// 6–10 use legacy_icon_16_1, and 11–15 use legacy_icon_16_2. The same split holds at
			// every level of this run; for 652, a fifteenth value of 6 gives legacy_icon_16_1.
			_dataArray.Add(new LegacyItem(652, 951, 3, 600, "legacy_icon_16_1", 952, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 6, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(653, 953, 3, 600, "legacy_icon_16_1", 954, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 7, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(654, 955, 3, 600, "legacy_icon_16_1", 956, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 8, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(655, 957, 3, 600, "legacy_icon_16_1", 958, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 9, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(656, 959, 3, 600, "legacy_icon_16_1", 960, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 10, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			// Rows 657–661 close the first level with legacy_icon_16_2 for fifteenth values 11–15,
			// and their sixth arguments (962–970) still equal the second plus one.
			_dataArray.Add(new LegacyItem(657, 961, 3, 600, "legacy_icon_16_2", 962, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 11, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(658, 963, 3, 600, "legacy_icon_16_2", 964, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 12, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(659, 965, 3, 600, "legacy_icon_16_2", 966, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 13, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(660, 967, 3, 600, "legacy_icon_16_2", 968, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 14, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(661, 969, 3, 600, "legacy_icon_16_2", 970, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 15, new sbyte[]
			{
				0,
				1,
				2
			}, -1, 0, null));
			// Rows 662–676 are the second level: third argument 4, fourth 800, array {3, 4, 5}.
			// Across all three levels here the fourth argument is 200 times the third (4 → 800).
			// The array starts at 3 × (third − 3) and counts up by one for three entries, so level
			// 3 gives {0, 1, 2}, level 4 gives {3, 4, 5} and level 5 gives {6, 7, 8}. The sixth
			// argument stops following the second and runs from 971 to 985.
			_dataArray.Add(new LegacyItem(662, 941, 4, 800, "legacy_icon_16_0", 971, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 1, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(663, 943, 4, 800, "legacy_icon_16_0", 972, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 2, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(664, 945, 4, 800, "legacy_icon_16_0", 973, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 3, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(665, 947, 4, 800, "legacy_icon_16_0", 974, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 4, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(666, 949, 4, 800, "legacy_icon_16_0", 975, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 5, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(667, 951, 4, 800, "legacy_icon_16_1", 976, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 6, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(668, 953, 4, 800, "legacy_icon_16_1", 977, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 7, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(669, 955, 4, 800, "legacy_icon_16_1", 978, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 8, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(670, 957, 4, 800, "legacy_icon_16_1", 979, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 9, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(671, 959, 4, 800, "legacy_icon_16_1", 980, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 10, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(672, 961, 4, 800, "legacy_icon_16_2", 981, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 11, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(673, 963, 4, 800, "legacy_icon_16_2", 982, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 12, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(674, 965, 4, 800, "legacy_icon_16_2", 983, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 13, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(675, 967, 4, 800, "legacy_icon_16_2", 984, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 14, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(676, 969, 4, 800, "legacy_icon_16_2", 985, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 15, new sbyte[]
			{
				3,
				4,
				5
			}, -1, 0, null));
			// Rows 677–691 are the third level: third argument 5, fourth 1000, array {6, 7, 8},
			// and sixth arguments 986 through 1000. The second argument again repeats the 941–969
			// values used by the two earlier levels for the same fifteenth value, while the sixth
			// differs on every row.
			_dataArray.Add(new LegacyItem(677, 941, 5, 1000, "legacy_icon_16_0", 986, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 1, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(678, 943, 5, 1000, "legacy_icon_16_0", 987, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 2, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(679, 945, 5, 1000, "legacy_icon_16_0", 988, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 3, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(680, 947, 5, 1000, "legacy_icon_16_0", 989, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 4, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(681, 949, 5, 1000, "legacy_icon_16_0", 990, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 5, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(682, 951, 5, 1000, "legacy_icon_16_1", 991, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 6, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(683, 953, 5, 1000, "legacy_icon_16_1", 992, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 7, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(684, 955, 5, 1000, "legacy_icon_16_1", 993, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 8, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(685, 957, 5, 1000, "legacy_icon_16_1", 994, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 9, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(686, 959, 5, 1000, "legacy_icon_16_1", 995, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 10, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(687, 961, 5, 1000, "legacy_icon_16_2", 996, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 11, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(688, 963, 5, 1000, "legacy_icon_16_2", 997, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 12, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(689, 965, 5, 1000, "legacy_icon_16_2", 998, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 13, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(690, 967, 5, 1000, "legacy_icon_16_2", 999, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 14, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			_dataArray.Add(new LegacyItem(691, 969, 5, 1000, "legacy_icon_16_2", 1000, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, 15, new sbyte[]
			{
				6,
				7,
				8
			}, -1, 0, null));
			// Rows 692–714 switch to the fourteenth argument. In these rows the fifteenth and
			// seventeenth are -1, the sixteenth is null, the eighteenth is 0, and all use
			// legacy_icon_17. The second argument is odd, starting at 1001, and the sixth is one
			// more (692: 1001 and 1002), and neither value repeats across rows. The first three
			// rows take fourteenth values 21–23, with third argument 1 and fourth 750.
			_dataArray.Add(new LegacyItem(692, 1001, 1, 750, "legacy_icon_17", 1002, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 21, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(693, 1003, 1, 750, "legacy_icon_17", 1004, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 22, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(694, 1005, 1, 750, "legacy_icon_17", 1006, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 23, -1, null, -1, 0, null));
			// Rows 695–704 take fourteenth values 1 through 10, with third argument 4 and fourth
			// 2000. The second argument still steps by two per row (695: 1007; 704: 1025).
			_dataArray.Add(new LegacyItem(695, 1007, 4, 2000, "legacy_icon_17", 1008, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(696, 1009, 4, 2000, "legacy_icon_17", 1010, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 2, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(697, 1011, 4, 2000, "legacy_icon_17", 1012, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 3, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(698, 1013, 4, 2000, "legacy_icon_17", 1014, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 4, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(699, 1015, 4, 2000, "legacy_icon_17", 1016, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 5, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(700, 1017, 4, 2000, "legacy_icon_17", 1018, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 6, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(701, 1019, 4, 2000, "legacy_icon_17", 1020, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 7, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(702, 1021, 4, 2000, "legacy_icon_17", 1022, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 8, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(703, 1023, 4, 2000, "legacy_icon_17", 1024, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 9, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(704, 1025, 4, 2000, "legacy_icon_17", 1026, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 10, -1, null, -1, 0, null));
			// From 705 the third argument rises to 7 and the fourth to 3500, and the fourteenth
			// continues at 11. This group runs on into CreateItems7 until fourteenth value 20, so
			// 705–714 form one group of ten split across the two methods.
			_dataArray.Add(new LegacyItem(705, 1027, 7, 3500, "legacy_icon_17", 1028, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 11, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(706, 1029, 7, 3500, "legacy_icon_17", 1030, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 12, -1, null, -1, 0, null));
		}

		/// <summary>
		/// Appends rows 707–714, finishing the group of fourteenth values 11–20 that began at 705
		/// in CreateItems6. It repeats the same fixed arguments and depends on CreateItems6 having
		/// already added 706 for the ids to stay in sequence.
		/// </summary>
		private void CreateItems7()
		{
			// Row 707 picks up where 706 stopped: fourteenth 13, second 1031, sixth 1032. The
			// second argument follows 1001 + 2 × (id − 692), so 707 gives 1001 + 30 = 1031.
			_dataArray.Add(new LegacyItem(707, 1031, 7, 3500, "legacy_icon_17", 1032, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 13, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(708, 1033, 7, 3500, "legacy_icon_17", 1034, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 14, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(709, 1035, 7, 3500, "legacy_icon_17", 1036, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 15, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(710, 1037, 7, 3500, "legacy_icon_17", 1038, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 16, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(711, 1039, 7, 3500, "legacy_icon_17", 1040, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 17, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(712, 1041, 7, 3500, "legacy_icon_17", 1042, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 18, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(713, 1043, 7, 3500, "legacy_icon_17", 1044, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 19, -1, null, -1, 0, null));
			// Row 714 ends the range with fourteenth value 20, second 1045 and sixth 1046. Across
			// 692–714 the fourteenth argument covers 1–23 exactly once, with 21–23 coming first at
			// 692–694.
			_dataArray.Add(new LegacyItem(714, 1045, 7, 3500, "legacy_icon_17", 1046, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, 20, -1, null, -1, 0, null));
		}
	}
}
