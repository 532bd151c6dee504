/*
 * Fills the Legacy configuration table with 101 fixed LegacyItem rows, built in code as literal
 * constructor calls. The private method CreateItems0 appends each row to the shared _dataArray in
 * ascending order of the first constructor argument, from 0 to 100, so the order of the Add calls
 * is the order of the rows in _dataArray. The rows fall into one group of nine, followed by tiers
 * that repeat the same icons, the same second argument and the same eighth argument, while the
 * third and fourth arguments rise. Every row passes the same fixed values in the seventh and the
 * eleventh through nineteenth places, apart from one row with 450 in the twelfth place.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using GameData.Domains.Character;
using Config.Common;

namespace Config
{
	[Serializable]
	public partial class Legacy : IEnumerable<LegacyItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Appends rows 0 through 100 to _dataArray without clearing it and without reading or
		/// checking what is already there, so each call adds all 101 rows again. Every call passes
		/// nineteen positional arguments. Across rows, only the first six, the eighth and the ninth
		/// change, plus the twelfth on a single row. Each row gets a fresh
		/// NeiliProportionOfFiveElements built over a new five-element sbyte array, which C# fills
		/// with zeros. As a result, no two rows share that array instance.
		/// </summary>
		private void CreateItems0()
		{
			// Rows 0 to 8 form a group with third argument 8, fourth argument 0 and icon names
			// legacy_icon_0_0 to legacy_icon_0_8. In this group the second argument is twice the
			// first and the sixth is twice the first plus one, so row 0 gives 0 and 1. This 2n and
			// 2n + 1 pattern holds through row 38.
			_dataArray.Add(new LegacyItem(0, 0, 8, 0, "legacy_icon_0_0", 1, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Rows 1, 2, 3, 5, 6 and 7 pair a non-negative eighth argument with ninth argument 50,
			// while rows 0, 4 and 8 pair -1 with 0. The eighth values in this group are 2, 4, 5,
			// 3, 1 and 0, each used once.
			_dataArray.Add(new LegacyItem(1, 2, 8, 0, "legacy_icon_0_1", 3, -1, 2, 50, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(2, 4, 8, 0, "legacy_icon_0_2", 5, -1, 4, 50, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(3, 6, 8, 0, "legacy_icon_0_3", 7, -1, 5, 50, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Row 4 is the only row in the method with a nonzero twelfth argument, 450. Like rows
			// 0 and 8, it has -1 in the eighth place and 0 in the ninth.
			_dataArray.Add(new LegacyItem(4, 8, 8, 0, "legacy_icon_0_4", 9, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 450, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(5, 10, 8, 0, "legacy_icon_0_5", 11, -1, 3, 50, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(6, 12, 8, 0, "legacy_icon_0_6", 13, -1, 1, 50, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(7, 14, 8, 0, "legacy_icon_0_7", 15, -1, 0, 50, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Row 8 closes the first group with second 16, sixth 17, eighth -1 and ninth 0.
			_dataArray.Add(new LegacyItem(8, 16, 8, 0, "legacy_icon_0_8", 17, -1, -1, 0, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Rows 9 to 38 form the first tier, with third argument 0, fourth 100 and ninth 1. The
			// icons legacy_icon_1_0 to legacy_icon_1_13 pair with eighth arguments 66 to 79, so
			// icon suffix k gives 66 + k. For this row k is 0, giving 66, with second 18 = 2 × 9
			// and sixth 19 = 2 × 9 + 1.
			_dataArray.Add(new LegacyItem(9, 18, 0, 100, "legacy_icon_1_0", 19, -1, 66, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(10, 20, 0, 100, "legacy_icon_1_1", 21, -1, 67, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(11, 22, 0, 100, "legacy_icon_1_2", 23, -1, 68, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(12, 24, 0, 100, "legacy_icon_1_3", 25, -1, 69, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(13, 26, 0, 100, "legacy_icon_1_4", 27, -1, 70, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(14, 28, 0, 100, "legacy_icon_1_5", 29, -1, 71, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(15, 30, 0, 100, "legacy_icon_1_6", 31, -1, 72, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(16, 32, 0, 100, "legacy_icon_1_7", 33, -1, 73, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(17, 34, 0, 100, "legacy_icon_1_8", 35, -1, 74, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(18, 36, 0, 100, "legacy_icon_1_9", 37, -1, 75, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(19, 38, 0, 100, "legacy_icon_1_10", 39, -1, 76, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(20, 40, 0, 100, "legacy_icon_1_11", 41, -1, 77, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(21, 42, 0, 100, "legacy_icon_1_12", 43, -1, 78, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(22, 44, 0, 100, "legacy_icon_1_13", 45, -1, 79, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// From row 23 the icons switch to legacy_icon_3_0 through legacy_icon_3_15, and the
			// eighth argument restarts at 34, so suffix k gives 34 + k. Row 23 has k 0 and eighth
			// 34, and row 38 has k 15 and eighth 49. The second argument keeps rising by two, from
			// 46 here to 76 at row 38.
			_dataArray.Add(new LegacyItem(23, 46, 0, 100, "legacy_icon_3_0", 47, -1, 34, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(24, 48, 0, 100, "legacy_icon_3_1", 49, -1, 35, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(25, 50, 0, 100, "legacy_icon_3_2", 51, -1, 36, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(26, 52, 0, 100, "legacy_icon_3_3", 53, -1, 37, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(27, 54, 0, 100, "legacy_icon_3_4", 55, -1, 38, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(28, 56, 0, 100, "legacy_icon_3_5", 57, -1, 39, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(29, 58, 0, 100, "legacy_icon_3_6", 59, -1, 40, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(30, 60, 0, 100, "legacy_icon_3_7", 61, -1, 41, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(31, 62, 0, 100, "legacy_icon_3_8", 63, -1, 42, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(32, 64, 0, 100, "legacy_icon_3_9", 65, -1, 43, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(33, 66, 0, 100, "legacy_icon_3_10", 67, -1, 44, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(34, 68, 0, 100, "legacy_icon_3_11", 69, -1, 45, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(35, 70, 0, 100, "legacy_icon_3_12", 71, -1, 46, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(36, 72, 0, 100, "legacy_icon_3_13", 73, -1, 47, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(37, 74, 0, 100, "legacy_icon_3_14", 75, -1, 48, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Row 38 ends the first tier with second 76 and sixth 77. The tier has thirty rows:
			// fourteen with legacy_icon_1 names and sixteen with legacy_icon_3 names.
			_dataArray.Add(new LegacyItem(38, 76, 0, 100, "legacy_icon_3_15", 77, -1, 49, 1, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Rows 39 to 68 repeat the thirty rows of the first tier, keeping the same second,
			// fifth and eighth arguments in the same order. They change the third argument to 1,
			// the fourth to 150 and the ninth to 2. The sixth argument no longer follows 2n + 1.
			// Instead it keeps counting by one from 77, so it equals the first argument plus 39,
			// as in 39 + 39 = 78 here.
			_dataArray.Add(new LegacyItem(39, 18, 1, 150, "legacy_icon_1_0", 78, -1, 66, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(40, 20, 1, 150, "legacy_icon_1_1", 79, -1, 67, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(41, 22, 1, 150, "legacy_icon_1_2", 80, -1, 68, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(42, 24, 1, 150, "legacy_icon_1_3", 81, -1, 69, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(43, 26, 1, 150, "legacy_icon_1_4", 82, -1, 70, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(44, 28, 1, 150, "legacy_icon_1_5", 83, -1, 71, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(45, 30, 1, 150, "legacy_icon_1_6", 84, -1, 72, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(46, 32, 1, 150, "legacy_icon_1_7", 85, -1, 73, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(47, 34, 1, 150, "legacy_icon_1_8", 86, -1, 74, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(48, 36, 1, 150, "legacy_icon_1_9", 87, -1, 75, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(49, 38, 1, 150, "legacy_icon_1_10", 88, -1, 76, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(50, 40, 1, 150, "legacy_icon_1_11", 89, -1, 77, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(51, 42, 1, 150, "legacy_icon_1_12", 90, -1, 78, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(52, 44, 1, 150, "legacy_icon_1_13", 91, -1, 79, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Row 53 switches to legacy_icon_3 names, just as row 23 does. It has second 46,
			// eighth 34 and sixth 92 = 53 + 39.
			_dataArray.Add(new LegacyItem(53, 46, 1, 150, "legacy_icon_3_0", 92, -1, 34, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(54, 48, 1, 150, "legacy_icon_3_1", 93, -1, 35, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(55, 50, 1, 150, "legacy_icon_3_2", 94, -1, 36, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(56, 52, 1, 150, "legacy_icon_3_3", 95, -1, 37, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(57, 54, 1, 150, "legacy_icon_3_4", 96, -1, 38, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(58, 56, 1, 150, "legacy_icon_3_5", 97, -1, 39, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(59, 58, 1, 150, "legacy_icon_3_6", 98, -1, 40, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(60, 60, 1, 150, "legacy_icon_3_7", 99, -1, 41, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(61, 62, 1, 150, "legacy_icon_3_8", 100, -1, 42, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(62, 64, 1, 150, "legacy_icon_3_9", 101, -1, 43, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(63, 66, 1, 150, "legacy_icon_3_10", 102, -1, 44, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(64, 68, 1, 150, "legacy_icon_3_11", 103, -1, 45, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(65, 70, 1, 150, "legacy_icon_3_12", 104, -1, 46, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(66, 72, 1, 150, "legacy_icon_3_13", 105, -1, 47, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(67, 74, 1, 150, "legacy_icon_3_14", 106, -1, 48, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(68, 76, 1, 150, "legacy_icon_3_15", 107, -1, 49, 2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Rows 69 to 98 repeat the same thirty-row sequence a third time, with third argument
			// 2, fourth 200 and ninth 3. The sixth is still the first plus 39, so this row gives
			// 108. Each tier starts exactly thirty rows after the one before, so a tier's first
			// row has first argument 9 + 30 × its third argument. That gives 9, 39, 69 and 99.
			_dataArray.Add(new LegacyItem(69, 18, 2, 200, "legacy_icon_1_0", 108, -1, 66, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(70, 20, 2, 200, "legacy_icon_1_1", 109, -1, 67, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(71, 22, 2, 200, "legacy_icon_1_2", 110, -1, 68, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(72, 24, 2, 200, "legacy_icon_1_3", 111, -1, 69, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(73, 26, 2, 200, "legacy_icon_1_4", 112, -1, 70, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(74, 28, 2, 200, "legacy_icon_1_5", 113, -1, 71, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(75, 30, 2, 200, "legacy_icon_1_6", 114, -1, 72, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(76, 32, 2, 200, "legacy_icon_1_7", 115, -1, 73, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(77, 34, 2, 200, "legacy_icon_1_8", 116, -1, 74, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(78, 36, 2, 200, "legacy_icon_1_9", 117, -1, 75, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(79, 38, 2, 200, "legacy_icon_1_10", 118, -1, 76, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(80, 40, 2, 200, "legacy_icon_1_11", 119, -1, 77, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(81, 42, 2, 200, "legacy_icon_1_12", 120, -1, 78, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(82, 44, 2, 200, "legacy_icon_1_13", 121, -1, 79, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Row 83 begins the legacy_icon_3 part of this tier, with the same second 46 and
			// eighth 34 as rows 23 and 53.
			_dataArray.Add(new LegacyItem(83, 46, 2, 200, "legacy_icon_3_0", 122, -1, 34, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(84, 48, 2, 200, "legacy_icon_3_1", 123, -1, 35, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(85, 50, 2, 200, "legacy_icon_3_2", 124, -1, 36, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(86, 52, 2, 200, "legacy_icon_3_3", 125, -1, 37, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(87, 54, 2, 200, "legacy_icon_3_4", 126, -1, 38, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(88, 56, 2, 200, "legacy_icon_3_5", 127, -1, 39, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(89, 58, 2, 200, "legacy_icon_3_6", 128, -1, 40, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(90, 60, 2, 200, "legacy_icon_3_7", 129, -1, 41, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(91, 62, 2, 200, "legacy_icon_3_8", 130, -1, 42, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(92, 64, 2, 200, "legacy_icon_3_9", 131, -1, 43, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(93, 66, 2, 200, "legacy_icon_3_10", 132, -1, 44, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(94, 68, 2, 200, "legacy_icon_3_11", 133, -1, 45, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(95, 70, 2, 200, "legacy_icon_3_12", 134, -1, 46, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(96, 72, 2, 200, "legacy_icon_3_13", 135, -1, 47, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			_dataArray.Add(new LegacyItem(97, 74, 2, 200, "legacy_icon_3_14", 136, -1, 48, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Row 98 ends the third tier with sixth 137. Row 99 continues that count at 138.
			_dataArray.Add(new LegacyItem(98, 76, 2, 200, "legacy_icon_3_15", 137, -1, 49, 3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Rows 99 and 100 start a fourth tier with third argument 3 and fourth 300. Here the
			// ninth argument is 5, not the 4 that the run 1, 2, 3 would give. The tier holds only
			// the first two rows of the pattern, with icons legacy_icon_1_0 and legacy_icon_1_1
			// and eighth arguments 66 and 67.
			_dataArray.Add(new LegacyItem(99, 18, 3, 300, "legacy_icon_1_0", 138, -1, 66, 5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Row 100 is the last row this method adds, with sixth 100 + 39 = 139. Its second 20,
			// icon legacy_icon_1_1 and eighth 67 match rows 10, 40 and 70.
			_dataArray.Add(new LegacyItem(100, 20, 3, 300, "legacy_icon_1_1", 139, -1, 67, 5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		}
	}
}
