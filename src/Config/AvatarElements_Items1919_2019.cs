/*
 * Appends a fixed run of avatar element records to the _dataArray list of AvatarElements, with one
 * constructor call per row and no other logic. The rows fall into two families, Hair1 and Hair2.
 * Each main row may be followed at once by a part row that points back to it through the number
 * passed as its twelfth argument. Every argument is a literal, so the method reads no state
 * besides the list it grows and has no branches. The only order it keeps is the order of the Add
 * calls, which puts every part row directly after the main row it refers to.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
	public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Adds 101 rows whose first arguments run from 1919 to 2019 with no gap, each one higher
		/// than the row before, so the list grows in that order. Hair1 rows come first, through
		/// 1961, and Hair2 rows follow from 1962. The method does not look at what the list already
		/// holds; each call simply appends all 101 rows again.
		/// </summary>
		private void CreateItems19()
		{
// Layout of the nineteen arguments, traced on this row: 1919 is the running first value. 3 appears
// on every row and matches the 3 in the name string. Hair1 and 22 give the type and its number,
// and 22 comes back as the name suffix "avatar_3_hair1_22". 6 appears on every main row, where
// part rows pass 4. The short pair here is {124, 164}. The 0 after it is the twelfth argument,
// which is zero on main rows. The last three flags are false here. The final array holds strings
// in pairs.
_dataArray.Add(new AvatarElementsItem(1919, 3, EAvatarElementsType.Hair1, 22, 0, 1f, new float[2], false, 6, "avatar_3_hair1_22", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// new float[2] creates a fresh two-element array of zeros on every row, so no two rows
			// share the same float array or short array instance. Each literal array expression
			// allocates its own.
			_dataArray.Add(new AvatarElementsItem(1920, 3, EAvatarElementsType.Hair1, 23, 0, 1f, new float[2], false, 6, "avatar_3_hair1_23", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// Four strings form two pairs here: the "bangs" key with its bangs path, then the
			// "hair_front" key with "hair/hair_12". The trailing array always has an even length
			// in this method (2, 4 or 6 entries), and each key comes before its path.
			_dataArray.Add(new AvatarElementsItem(1921, 3, EAvatarElementsType.Hair1, 24, 0, 1f, new float[2], false, 6, "avatar_3_hair1_24", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[4] { "bangs", "bangs/bangs_02", "hair_front", "hair/hair_12" }));
			_dataArray.Add(new AvatarElementsItem(1922, 3, EAvatarElementsType.Hair1, 25, 0, 1f, new float[2], false, 6, "avatar_3_hair1_25", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			// First part row. It differs from a main row in four places: the type is Hair1Part,
			// the fourth argument is 1, the ninth argument is 4 instead of 6, and the twelfth
			// argument is 25, the number of the Hair1 row just above it (1922). Its name is the
			// parent name plus "_part_1", its short pair copies the parent's {124, 164}, and its
			// trailing array is null.
			_dataArray.Add(new AvatarElementsItem(1923, 3, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair1_25_part_1", new short[2] { 124, 164 }, 25, false, null, -1, false, false, false, null));
			// A main row may also pass null for the trailing array, as here for hair1 number 26.
			// So code that reads that array must handle null on main rows as well as on part rows.
			_dataArray.Add(new AvatarElementsItem(1924, 3, EAvatarElementsType.Hair1, 26, 0, 1f, new float[2], false, 6, "avatar_3_hair1_26", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, null));
			// The first Hair1 row to use the pair {174, 298} instead of {124, 164}. Hair1 rows mix
			// both pairs, and the Hair2 rows further down use only {174, 298]. When a part row
			// follows, it repeats its parent's pair, as 1932 does for 1931.
			_dataArray.Add(new AvatarElementsItem(1925, 3, EAvatarElementsType.Hair1, 27, 0, 1f, new float[2], false, 6, "avatar_3_hair1_27", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			_dataArray.Add(new AvatarElementsItem(1926, 3, EAvatarElementsType.Hair1, 28, 0, 1f, new float[2], false, 6, "avatar_3_hair1_28", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(1927, 3, EAvatarElementsType.Hair1, 29, 0, 1f, new float[2], false, 6, "avatar_3_hair1_29", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			// One of the few rows whose sixth argument is below 1f (0.6 here). It is also one of
			// the rows with the sixteenth argument true. Every Hair1 row in this method with a
			// sixth value under 1f (0.6, 0.4 or 0.8) has that flag set.
			_dataArray.Add(new AvatarElementsItem(1928, 3, EAvatarElementsType.Hair1, 30, 0, 0.6f, new float[2], false, 6, "avatar_3_hair1_30", new short[2] { 124, 164 }, 0, false, null, -1, true, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1929, 3, EAvatarElementsType.Hair1, 31, 0, 1f, new float[2], false, 6, "avatar_3_hair1_31", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			_dataArray.Add(new AvatarElementsItem(1930, 3, EAvatarElementsType.Hair1, 32, 0, 1f, new float[2], false, 6, "avatar_3_hair1_32", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			_dataArray.Add(new AvatarElementsItem(1931, 3, EAvatarElementsType.Hair1, 33, 0, 1f, new float[2], false, 6, "avatar_3_hair1_33", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			// A part row for hair1 number 33. The twelfth argument, 33, equals the fourth argument
			// of row 1931 directly above, and the name "avatar_3_hair1_33_part_1" is built from
			// that same number.
			_dataArray.Add(new AvatarElementsItem(1932, 3, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair1_33_part_1", new short[2] { 174, 298 }, 33, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1933, 3, EAvatarElementsType.Hair1, 34, 0, 1f, new float[2], false, 6, "avatar_3_hair1_34", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			_dataArray.Add(new AvatarElementsItem(1934, 3, EAvatarElementsType.Hair1, 35, 0, 1f, new float[2], false, 6, "avatar_3_hair1_35", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1935, 3, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair1_35_part_1", new short[2] { 124, 164 }, 35, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1936, 3, EAvatarElementsType.Hair1, 36, 0, 1f, new float[2], false, 6, "avatar_3_hair1_36", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			_dataArray.Add(new AvatarElementsItem(1937, 3, EAvatarElementsType.Hair1, 37, 0, 1f, new float[2], false, 6, "avatar_3_hair1_37", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(1938, 3, EAvatarElementsType.Hair1, 38, 0, 1f, new float[2], false, 6, "avatar_3_hair1_38", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(1939, 3, EAvatarElementsType.Hair1, 39, 0, 1f, new float[2], false, 6, "avatar_3_hair1_39", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			// This row carries the lowest sixth value in the method, 0.4f, and the longest
			// trailing array: six strings, so three pairs. After the bangs pair come two keys
			// ending in "_l_front" and "_r_front". Both map to the same path
			// "hair/female_double_hairtop_12", so one path is listed twice under different keys.
			_dataArray.Add(new AvatarElementsItem(1940, 3, EAvatarElementsType.Hair1, 40, 0, 0.4f, new float[2], false, 6, "avatar_3_hair1_40", new short[2] { 124, 164 }, 0, false, null, -1, true, false, false, new string[6] { "bangs", "bangs/bangs_01", "hair/female_double_hairtop_l_front", "hair/female_double_hairtop_12", "hair/female_double_hairtop_r_front", "hair/female_double_hairtop_12" }));
			// The part row repeats its parent's sixteenth-argument flag. Row 1940 above has it
			// true, so this row passes true as well. The same holds for every part row in the
			// method; for example 1944, 1950 and 1957 follow parents with the flag true and pass
			// true.
			_dataArray.Add(new AvatarElementsItem(1941, 3, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair1_40_part_1", new short[2] { 124, 164 }, 40, false, null, -1, true, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1942, 3, EAvatarElementsType.Hair1, 41, 0, 1f, new float[2], false, 6, "avatar_3_hair1_41", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// Hair1 number 42 combines a 0.8f sixth value and a true flag with a null trailing
			// array. A set flag does not imply any key and path pairs.
			_dataArray.Add(new AvatarElementsItem(1943, 3, EAvatarElementsType.Hair1, 42, 0, 0.8f, new float[2], false, 6, "avatar_3_hair1_42", new short[2] { 124, 164 }, 0, false, null, -1, true, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1944, 3, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair1_42_part_1", new short[2] { 124, 164 }, 42, false, null, -1, true, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1945, 3, EAvatarElementsType.Hair1, 43, 0, 1f, new float[2], false, 6, "avatar_3_hair1_43", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(1946, 3, EAvatarElementsType.Hair1, 44, 0, 1f, new float[2], false, 6, "avatar_3_hair1_44", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1947, 3, EAvatarElementsType.Hair1, 45, 0, 1f, new float[2], false, 6, "avatar_3_hair1_45", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[4] { "bangs", "bangs/bangs_01", "hair_front", "hair/hair_07" }));
			_dataArray.Add(new AvatarElementsItem(1948, 3, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair1_45_part_1", new short[2] { 124, 164 }, 45, false, null, -1, false, false, false, null));
			// The flag is true while the sixth value stays at 1f. So the flag cannot be derived
			// from that float: every row with a value below 1f has it set, but the reverse does
			// not hold.
			_dataArray.Add(new AvatarElementsItem(1949, 3, EAvatarElementsType.Hair1, 46, 0, 1f, new float[2], false, 6, "avatar_3_hair1_46", new short[2] { 174, 298 }, 0, false, null, -1, true, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			// The part row for hair1 number 46 copies three things from 1949: the pair {174, 298},
			// the true flag and the number 46 in both the name and the twelfth argument.
			_dataArray.Add(new AvatarElementsItem(1950, 3, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair1_46_part_1", new short[2] { 174, 298 }, 46, false, null, -1, true, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1951, 3, EAvatarElementsType.Hair1, 47, 0, 1f, new float[2], false, 6, "avatar_3_hair1_47", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1952, 3, EAvatarElementsType.Hair1, 48, 0, 1f, new float[2], false, 6, "avatar_3_hair1_48", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1953, 3, EAvatarElementsType.Hair1, 49, 0, 1f, new float[2], false, 6, "avatar_3_hair1_49", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(1954, 3, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair1_49_part_1", new short[2] { 124, 164 }, 49, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1955, 3, EAvatarElementsType.Hair1, 50, 0, 1f, new float[2], false, 6, "avatar_3_hair1_50", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1956, 3, EAvatarElementsType.Hair1, 51, 0, 0.8f, new float[2], false, 6, "avatar_3_hair1_51", new short[2] { 174, 298 }, 0, false, null, -1, true, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			_dataArray.Add(new AvatarElementsItem(1957, 3, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair1_51_part_1", new short[2] { 174, 298 }, 51, false, null, -1, true, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1958, 3, EAvatarElementsType.Hair1, 52, 0, 1f, new float[2], false, 6, "avatar_3_hair1_52", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1959, 3, EAvatarElementsType.Hair1, 53, 0, 1f, new float[2], false, 6, "avatar_3_hair1_53", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1960, 3, EAvatarElementsType.Hair1, 54, 0, 1f, new float[2], false, 6, "avatar_3_hair1_54", new short[2] { 124, 164 }, 0, false, null, -1, false, false, false, null));
			// Last Hair1 row: hair1 number 55 with 0.8f and the flag set. Across the method the
			// Hair1 numbers run from 22 to 55 with no part row repeating a main number.
			_dataArray.Add(new AvatarElementsItem(1961, 3, EAvatarElementsType.Hair1, 55, 0, 0.8f, new float[2], false, 6, "avatar_3_hair1_55", new short[2] { 124, 164 }, 0, false, null, -1, true, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// Hair2 rows start here, and their fourth argument restarts at 1. The ids keep rising
			// past 1961, so the type and fourth value together, not the fourth value alone, tell
			// one row from another. This first Hair2 row passes null for the trailing array.
			_dataArray.Add(new AvatarElementsItem(1962, 3, EAvatarElementsType.Hair2, 1, 0, 1f, new float[2], false, 6, "avatar_3_hair2_1", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, null));
			// In Hair2 rows the number at the end of each path is one less than the fourth
			// argument. Here number 2 maps to "hair/hairtop_01", number 3 below maps to
			// "hair/hairtop_02", and so on up to number 37 with "hair/hair_36". Keep that offset
			// when adding or renumbering Hair2 rows.
			_dataArray.Add(new AvatarElementsItem(1963, 3, EAvatarElementsType.Hair2, 2, 0, 1f, new float[2], false, 6, "avatar_3_hair2_2", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/hairtop_01" }));
			// Hair2 part rows follow the same layout as Hair1 part rows: type Hair2Part, fourth
			// argument 1, ninth argument 4, twelfth argument equal to the parent's number (2
			// here), parent pair copied and trailing array null.
			_dataArray.Add(new AvatarElementsItem(1964, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_2_part_1", new short[2] { 174, 298 }, 2, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1965, 3, EAvatarElementsType.Hair2, 3, 0, 1f, new float[2], false, 6, "avatar_3_hair2_3", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/hairtop_02" }));
			// Two pairs appear under different keys: "hairup" with "hair/hairup_03", then
			// "hair/hairtop" with "hair/hairtop_03". Both path suffixes are 03, following the
			// minus-one rule for number 4.
			_dataArray.Add(new AvatarElementsItem(1966, 3, EAvatarElementsType.Hair2, 4, 0, 1f, new float[2], false, 6, "avatar_3_hair2_4", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/hairup_03", "hair/hairtop", "hair/hairtop_03" }));
			_dataArray.Add(new AvatarElementsItem(1967, 3, EAvatarElementsType.Hair2, 5, 0, 1f, new float[2], false, 6, "avatar_3_hair2_5", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/hairup_04", "hair/hairtop", "hair/hairtop_04" }));
			_dataArray.Add(new AvatarElementsItem(1968, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_5_part_1", new short[2] { 174, 298 }, 5, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1969, 3, EAvatarElementsType.Hair2, 6, 0, 1f, new float[2], false, 6, "avatar_3_hair2_6", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hairup", "hair/hairup_05" }));
			// Hair2 rows use three keys in this method: "hair", "hairup" and "hair/hairtop". They
			// appear either alone or as a hairup and hairtop pair of pairs. Each path starts with
			// "hair/" and ends in the two-digit suffix given by the minus-one rule, here 06 for
			// number 7.
			_dataArray.Add(new AvatarElementsItem(1970, 3, EAvatarElementsType.Hair2, 7, 0, 1f, new float[2], false, 6, "avatar_3_hair2_7", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_06" }));
			_dataArray.Add(new AvatarElementsItem(1971, 3, EAvatarElementsType.Hair2, 8, 0, 1f, new float[2], false, 6, "avatar_3_hair2_8", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_07" }));
			_dataArray.Add(new AvatarElementsItem(1972, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_8_part_1", new short[2] { 174, 298 }, 8, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1973, 3, EAvatarElementsType.Hair2, 9, 0, 1f, new float[2], false, 6, "avatar_3_hair2_9", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_08" }));
			_dataArray.Add(new AvatarElementsItem(1974, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_9_part_1", new short[2] { 174, 298 }, 9, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1975, 3, EAvatarElementsType.Hair2, 10, 0, 1f, new float[2], false, 6, "avatar_3_hair2_10", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_09" }));
			_dataArray.Add(new AvatarElementsItem(1976, 3, EAvatarElementsType.Hair2, 11, 0, 1f, new float[2], false, 6, "avatar_3_hair2_11", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_10" }));
			_dataArray.Add(new AvatarElementsItem(1977, 3, EAvatarElementsType.Hair2, 12, 0, 1f, new float[2], false, 6, "avatar_3_hair2_12", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_11" }));
			_dataArray.Add(new AvatarElementsItem(1978, 3, EAvatarElementsType.Hair2, 13, 0, 1f, new float[2], false, 6, "avatar_3_hair2_13", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_12" }));
			_dataArray.Add(new AvatarElementsItem(1979, 3, EAvatarElementsType.Hair2, 14, 0, 1f, new float[2], false, 6, "avatar_3_hair2_14", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_13" }));
			_dataArray.Add(new AvatarElementsItem(1980, 3, EAvatarElementsType.Hair2, 15, 0, 1f, new float[2], false, 6, "avatar_3_hair2_15", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/hairtop_14" }));
			_dataArray.Add(new AvatarElementsItem(1981, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_15_part_1", new short[2] { 174, 298 }, 15, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1982, 3, EAvatarElementsType.Hair2, 16, 0, 1f, new float[2], false, 6, "avatar_3_hair2_16", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/hairtop_15" }));
			_dataArray.Add(new AvatarElementsItem(1983, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_16_part_1", new short[2] { 174, 298 }, 16, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1984, 3, EAvatarElementsType.Hair2, 17, 0, 1f, new float[2], false, 6, "avatar_3_hair2_17", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/hairtop_16" }));
			_dataArray.Add(new AvatarElementsItem(1985, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_17_part_1", new short[2] { 174, 298 }, 17, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1986, 3, EAvatarElementsType.Hair2, 18, 0, 1f, new float[2], false, 6, "avatar_3_hair2_18", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/hairtop_17" }));
			_dataArray.Add(new AvatarElementsItem(1987, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_18_part_1", new short[2] { 174, 298 }, 18, false, null, -1, false, false, false, null));
			// Number 19 lists hairup_18 and hairtop_18, two paths that share the suffix 18. The
			// part row 1989 that follows points back with 19 as its twelfth argument.
			_dataArray.Add(new AvatarElementsItem(1988, 3, EAvatarElementsType.Hair2, 19, 0, 1f, new float[2], false, 6, "avatar_3_hair2_19", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/hairup_18", "hair/hairtop", "hair/hairtop_18" }));
			_dataArray.Add(new AvatarElementsItem(1989, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_19_part_1", new short[2] { 174, 298 }, 19, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1990, 3, EAvatarElementsType.Hair2, 20, 0, 1f, new float[2], false, 6, "avatar_3_hair2_20", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/hairup_19", "hair/hairtop", "hair/hairtop_19" }));
			_dataArray.Add(new AvatarElementsItem(1991, 3, EAvatarElementsType.Hair2, 21, 0, 1f, new float[2], false, 6, "avatar_3_hair2_21", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_20" }));
			_dataArray.Add(new AvatarElementsItem(1992, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_21_part_1", new short[2] { 174, 298 }, 21, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1993, 3, EAvatarElementsType.Hair2, 22, 0, 1f, new float[2], false, 6, "avatar_3_hair2_22", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/hairtop_21" }));
			_dataArray.Add(new AvatarElementsItem(1994, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_22_part_1", new short[2] { 174, 298 }, 22, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1995, 3, EAvatarElementsType.Hair2, 23, 0, 1f, new float[2], false, 6, "avatar_3_hair2_23", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hairup", "hair/hairup_22" }));
			_dataArray.Add(new AvatarElementsItem(1996, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_23_part_1", new short[2] { 174, 298 }, 23, false, null, -1, false, false, false, null));
			// Some Hair2 rows have no part row after them, such as numbers 20, 27, 30 and 31.
			// Whether a part exists shows only by a Hair2Part row directly following with the
			// matching twelfth argument.
			_dataArray.Add(new AvatarElementsItem(1997, 3, EAvatarElementsType.Hair2, 24, 0, 1f, new float[2], false, 6, "avatar_3_hair2_24", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hairup", "hair/hairup_23" }));
			_dataArray.Add(new AvatarElementsItem(1998, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_24_part_1", new short[2] { 174, 298 }, 24, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1999, 3, EAvatarElementsType.Hair2, 25, 0, 1f, new float[2], false, 6, "avatar_3_hair2_25", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/hairup_24", "hair/hairtop", "hair/hairtop_24" }));
			_dataArray.Add(new AvatarElementsItem(2000, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_25_part_1", new short[2] { 174, 298 }, 25, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(2001, 3, EAvatarElementsType.Hair2, 26, 0, 1f, new float[2], false, 6, "avatar_3_hair2_26", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/hairtop_25" }));
			_dataArray.Add(new AvatarElementsItem(2002, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_26_part_1", new short[2] { 174, 298 }, 26, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(2003, 3, EAvatarElementsType.Hair2, 27, 0, 1f, new float[2], false, 6, "avatar_3_hair2_27", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/hairtop_26" }));
			_dataArray.Add(new AvatarElementsItem(2004, 3, EAvatarElementsType.Hair2, 28, 0, 1f, new float[2], false, 6, "avatar_3_hair2_28", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_27" }));
			// This part row passes 28 as its fourth argument and ends its name in "_part_28",
			// where every other part row here uses 1 and "_part_1". Its twelfth argument, 28,
			// still matches Hair2 number 28 in row 2004 above. Anything that looks a part up by
			// its own number or name sees 28 for this row.
			_dataArray.Add(new AvatarElementsItem(2005, 3, EAvatarElementsType.Hair2Part, 28, 0, 1f, new float[2], false, 4, "avatar_3_hair2_28_part_28", new short[2] { 174, 298 }, 28, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(2006, 3, EAvatarElementsType.Hair2, 29, 0, 1f, new float[2], false, 6, "avatar_3_hair2_29", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/hairtop_28" }));
			// Back to the usual part layout: fourth argument 1, name suffix "_part_1", and twelfth
			// argument 29 pointing to row 2006 above.
			_dataArray.Add(new AvatarElementsItem(2007, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_29_part_1", new short[2] { 174, 298 }, 29, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(2008, 3, EAvatarElementsType.Hair2, 30, 0, 1f, new float[2], false, 6, "avatar_3_hair2_30", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_29" }));
			_dataArray.Add(new AvatarElementsItem(2009, 3, EAvatarElementsType.Hair2, 31, 0, 1f, new float[2], false, 6, "avatar_3_hair2_31", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_30" }));
			_dataArray.Add(new AvatarElementsItem(2010, 3, EAvatarElementsType.Hair2, 32, 0, 1f, new float[2], false, 6, "avatar_3_hair2_32", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hairup", "hair/hairup_31" }));
			_dataArray.Add(new AvatarElementsItem(2011, 3, EAvatarElementsType.Hair2, 33, 0, 1f, new float[2], false, 6, "avatar_3_hair2_33", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hairup", "hair/hairup_32" }));
			// Part for Hair2 number 33. Its parent 2011 uses the "hairup" key with
			// "hair/hairup_32", again one below 33.
			_dataArray.Add(new AvatarElementsItem(2012, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_33_part_1", new short[2] { 174, 298 }, 33, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(2013, 3, EAvatarElementsType.Hair2, 34, 0, 1f, new float[2], false, 6, "avatar_3_hair2_34", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/hairtop_33" }));
			_dataArray.Add(new AvatarElementsItem(2014, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_34_part_1", new short[2] { 174, 298 }, 34, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(2015, 3, EAvatarElementsType.Hair2, 35, 0, 1f, new float[2], false, 6, "avatar_3_hair2_35", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hairup", "hair/hairup_34" }));
			_dataArray.Add(new AvatarElementsItem(2016, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_35_part_1", new short[2] { 174, 298 }, 35, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(2017, 3, EAvatarElementsType.Hair2, 36, 0, 1f, new float[2], false, 6, "avatar_3_hair2_36", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hairup", "hair/hairup_35" }));
			_dataArray.Add(new AvatarElementsItem(2018, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_36_part_1", new short[2] { 174, 298 }, 36, false, null, -1, false, false, false, null));
			// Last row added by the method, id 2019 and Hair2 number 37, with "hair/hair_36" under
			// the "hair" key. No part row follows it inside this method.
			_dataArray.Add(new AvatarElementsItem(2019, 3, EAvatarElementsType.Hair2, 37, 0, 1f, new float[2], false, 6, "avatar_3_hair2_37", new short[2] { 174, 298 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/hair_36" }));
		}
	}
}
