/*
 * Fills the shared _dataArray of AvatarElements with 101 hard-coded AvatarElementsItem rows. The
 * ids run 3939 through 4039 in ascending order with no gaps. CreateItems39 only calls
 * _dataArray.Add once per row, so the order of the calls is the order of the rows, and running it
 * twice would append the same ids again. The rows use four types: Hair1, Hair1Part, Hair2 and
 * Hair2Part. Each part row comes directly after the base row it belongs to and repeats that row's
 * number in its twelfth argument. Most arguments are identical on every row; what varies is the
 * type, the number, the name, the short pair, a float, one flag and the trailing string array.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Config.Common;

namespace Config
{
	public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Appends rows and nothing else: it reads no input, checks nothing and does not look for
		/// ids already present, so duplicate ids are not caught here. _dataArray must already exist
		/// when this runs, or the first Add throws a NullReferenceException.
		/// </summary>
		private void CreateItems39()
		{
			// Arguments by position for id 3939: 6, type Hair1, number 15, 0, 1f, a new float[2]
			// (zero-filled by the language, so {0, 0}), false, 6, and the name avatar_6_hair1_15.
			// The name is built from the 6, the type in lower case and the number 15. Then come
			// the pair {141, 270} and a twelfth argument of 0, which base rows use where part rows
			// give their base's number. The row ends with false, null, -1, three false flags and a
			// two-string array.
			_dataArray.Add(new AvatarElementsItem(3939u, 6, EAvatarElementsType.Hair1, 15, 0, 1f, new float[2], false, 6, "avatar_6_hair1_15", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			// A null last argument is how a row with no string pairs is written. Code reading this
			// argument meets both null and arrays, and every array in this method has an even
			// length.
			_dataArray.Add(new AvatarElementsItem(3940u, 6, EAvatarElementsType.Hair1, 16, 0, 1f, new float[2], false, 6, "avatar_6_hair1_16", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, null));
			// Each new short[2] and new float[2] is built inside its own constructor call, so no
			// array instance is written twice in this method's source.
			_dataArray.Add(new AvatarElementsItem(3941u, 6, EAvatarElementsType.Hair1, 17, 0, 1f, new float[2], false, 6, "avatar_6_hair1_17", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			// The bangs key takes one of three paths across these rows: bangs/bangs_01, _02 or
			// _03. The choice does not follow the row number; here number 18 uses _01 while number
			// 17 uses _03.
			_dataArray.Add(new AvatarElementsItem(3942u, 6, EAvatarElementsType.Hair1, 18, 0, 1f, new float[2], false, 6, "avatar_6_hair1_18", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// First part row. It has type Hair1Part, number 1, ninth argument 4 instead of 6, and
			// a null string array. Its twelfth argument is 18, the number of the Hair1 row 3942
			// just above. Its name is the base name plus _part_ plus its own number, giving
			// avatar_6_hair1_18_part_1. It also repeats the base row's {141, 270} pair.
			_dataArray.Add(new AvatarElementsItem(3943u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_18_part_1", new short[2] { 141, 270 }, 18, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3944u, 6, EAvatarElementsType.Hair1, 19, 0, 1f, new float[2], false, 6, "avatar_6_hair1_19", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, null));
			// Four strings form two key-path pairs. The keys hairdown_double_l_front and
			// hairdown_double_r_front both get the path hair/female_double_hairdown_20, so the _l_
			// and _r_ keys share one path.
			_dataArray.Add(new AvatarElementsItem(3945u, 6, EAvatarElementsType.Hair1, 20, 0, 1f, new float[2], false, 6, "avatar_6_hair1_20", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hairdown_double_l_front", "hair/female_double_hairdown_20", "hairdown_double_r_front", "hair/female_double_hairdown_20" }));
			// Six strings make three pairs, with the bangs pair first and then the two
			// hairdown_double pairs. Every Hair1 row in this method that has both kinds lists
			// bangs first.
			_dataArray.Add(new AvatarElementsItem(3946u, 6, EAvatarElementsType.Hair1, 21, 0, 1f, new float[2], false, 6, "avatar_6_hair1_21", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[6] { "bangs", "bangs/bangs_02", "hairdown_double_l_front", "hair/female_double_hairdown_21", "hairdown_double_r_front", "hair/female_double_hairdown_21" }));
			_dataArray.Add(new AvatarElementsItem(3947u, 6, EAvatarElementsType.Hair1, 22, 0, 1f, new float[2], false, 6, "avatar_6_hair1_22", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(3948u, 6, EAvatarElementsType.Hair1, 23, 0, 1f, new float[2], false, 6, "avatar_6_hair1_23", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			// Part row for number 23, following base row 3948. Its twelfth argument 23 and its
			// name avatar_6_hair1_23_part_1 both carry the base number.
			_dataArray.Add(new AvatarElementsItem(3949u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_23_part_1", new short[2] { 141, 270 }, 23, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3950u, 6, EAvatarElementsType.Hair1, 24, 0, 1f, new float[2], false, 6, "avatar_6_hair1_24", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			_dataArray.Add(new AvatarElementsItem(3951u, 6, EAvatarElementsType.Hair1, 25, 0, 1f, new float[2], false, 6, "avatar_6_hair1_25", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			// Part row for number 25, following base row 3951.
			_dataArray.Add(new AvatarElementsItem(3952u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_25_part_1", new short[2] { 141, 270 }, 25, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3953u, 6, EAvatarElementsType.Hair1, 26, 0, 1f, new float[2], false, 6, "avatar_6_hair1_26", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// Number 27 uses hairdown path 27 here. The next row shows that the path number does
			// not have to match the row number.
			_dataArray.Add(new AvatarElementsItem(3954u, 6, EAvatarElementsType.Hair1, 27, 0, 1f, new float[2], false, 6, "avatar_6_hair1_27", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[6] { "bangs", "bangs/bangs_01", "hairdown_double_l_front", "hair/female_double_hairdown_27", "hairdown_double_r_front", "hair/female_double_hairdown_27" }));
			_dataArray.Add(new AvatarElementsItem(3955u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_27_part_1", new short[2] { 141, 270 }, 27, false, null, -1, false, false, false, null));
			// Row number 28 points its hairdown keys at female_double_hairdown_22. Likewise, rows
			// 43 and 55 below both use female_double_hairdown_42, so one path can serve several
			// rows.
			_dataArray.Add(new AvatarElementsItem(3956u, 6, EAvatarElementsType.Hair1, 28, 0, 1f, new float[2], false, 6, "avatar_6_hair1_28", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[6] { "bangs", "bangs/bangs_01", "hairdown_double_l_front", "hair/female_double_hairdown_22", "hairdown_double_r_front", "hair/female_double_hairdown_22" }));
			_dataArray.Add(new AvatarElementsItem(3957u, 6, EAvatarElementsType.Hair1, 29, 0, 1f, new float[2], false, 6, "avatar_6_hair1_29", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(3958u, 6, EAvatarElementsType.Hair1, 30, 0, 1f, new float[2], false, 6, "avatar_6_hair1_30", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(3959u, 6, EAvatarElementsType.Hair1, 31, 0, 1f, new float[2], false, 6, "avatar_6_hair1_31", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(3960u, 6, EAvatarElementsType.Hair1, 32, 0, 1f, new float[2], false, 6, "avatar_6_hair1_32", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			// Part row for number 32, placed directly after its base 3960.
			_dataArray.Add(new AvatarElementsItem(3961u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_32_part_1", new short[2] { 141, 270 }, 32, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3962u, 6, EAvatarElementsType.Hair1, 33, 0, 1f, new float[2], false, 6, "avatar_6_hair1_33", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(3963u, 6, EAvatarElementsType.Hair1, 34, 0, 1f, new float[2], false, 6, "avatar_6_hair1_34", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(3964u, 6, EAvatarElementsType.Hair1, 35, 0, 1f, new float[2], false, 6, "avatar_6_hair1_35", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// Part row for number 35, following base row 3964.
			_dataArray.Add(new AvatarElementsItem(3965u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_35_part_1", new short[2] { 141, 270 }, 35, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3966u, 6, EAvatarElementsType.Hair1, 36, 0, 1f, new float[2], false, 6, "avatar_6_hair1_36", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(3967u, 6, EAvatarElementsType.Hair1, 37, 0, 1f, new float[2], false, 6, "avatar_6_hair1_37", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			// Number 38 has no string pairs. Its plain null is the same form used by numbers 16,
			// 19, 45, 46, 49 and 50.
			_dataArray.Add(new AvatarElementsItem(3968u, 6, EAvatarElementsType.Hair1, 38, 0, 1f, new float[2], false, 6, "avatar_6_hair1_38", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, null));
			// The only Hair1 row here that uses hairup_double_l_front and hairup_double_r_front
			// instead of the hairdown keys. Its path number 22 again differs from the row number
			// 39.
			_dataArray.Add(new AvatarElementsItem(3969u, 6, EAvatarElementsType.Hair1, 39, 0, 1f, new float[2], false, 6, "avatar_6_hair1_39", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hairup_double_l_front", "hair/female_double_hairup_22", "hairup_double_r_front", "hair/female_double_hairup_22" }));
			_dataArray.Add(new AvatarElementsItem(3970u, 6, EAvatarElementsType.Hair1, 40, 0, 1f, new float[2], false, 6, "avatar_6_hair1_40", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(3971u, 6, EAvatarElementsType.Hair1, 41, 0, 1f, new float[2], false, 6, "avatar_6_hair1_41", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			// Part row for number 41, following base row 3971.
			_dataArray.Add(new AvatarElementsItem(3972u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_41_part_1", new short[2] { 141, 270 }, 41, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3973u, 6, EAvatarElementsType.Hair1, 42, 0, 1f, new float[2], false, 6, "avatar_6_hair1_42", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			_dataArray.Add(new AvatarElementsItem(3974u, 6, EAvatarElementsType.Hair1, 43, 0, 1f, new float[2], false, 6, "avatar_6_hair1_43", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[6] { "bangs", "bangs/bangs_01", "hairdown_double_l_front", "hair/female_double_hairdown_42", "hairdown_double_r_front", "hair/female_double_hairdown_42" }));
			// Part row for number 43. The base row above pairs bangs_01 with hairdown path 42.
			_dataArray.Add(new AvatarElementsItem(3975u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_43_part_1", new short[2] { 141, 270 }, 43, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3976u, 6, EAvatarElementsType.Hair1, 44, 0, 1f, new float[2], false, 6, "avatar_6_hair1_44", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// Two part rows sit close together: 3975 gives 43 in its twelfth argument and 3977
			// gives 44, each right after the Hair1 row with that number.
			_dataArray.Add(new AvatarElementsItem(3977u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_44_part_1", new short[2] { 141, 270 }, 44, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3978u, 6, EAvatarElementsType.Hair1, 45, 0, 1f, new float[2], false, 6, "avatar_6_hair1_45", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3979u, 6, EAvatarElementsType.Hair1, 46, 0, 1f, new float[2], false, 6, "avatar_6_hair1_46", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, null));
			// Id 3980 is the only row in this method whose fifth-position float is 0.6f instead of
			// 1f. It is also one of three rows with the sixteenth argument set to true. No part
			// row follows it.
			_dataArray.Add(new AvatarElementsItem(3980u, 6, EAvatarElementsType.Hair1, 47, 0, 0.6f, new float[2], false, 6, "avatar_6_hair1_47", new short[2] { 141, 270 }, 0, false, null, -1, true, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(3981u, 6, EAvatarElementsType.Hair1, 48, 0, 1f, new float[2], false, 6, "avatar_6_hair1_48", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
			// Part row for number 48, following base row 3981.
			_dataArray.Add(new AvatarElementsItem(3982u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_48_part_1", new short[2] { 141, 270 }, 48, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3983u, 6, EAvatarElementsType.Hair1, 49, 0, 1f, new float[2], false, 6, "avatar_6_hair1_49", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3984u, 6, EAvatarElementsType.Hair1, 50, 0, 1f, new float[2], false, 6, "avatar_6_hair1_50", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3985u, 6, EAvatarElementsType.Hair1, 51, 0, 1f, new float[2], false, 6, "avatar_6_hair1_51", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			// Part row for number 51, following base row 3985.
			_dataArray.Add(new AvatarElementsItem(3986u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_51_part_1", new short[2] { 141, 270 }, 51, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3987u, 6, EAvatarElementsType.Hair1, 52, 0, 1f, new float[2], false, 6, "avatar_6_hair1_52", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(3988u, 6, EAvatarElementsType.Hair1, 53, 0, 1f, new float[2], false, 6, "avatar_6_hair1_53", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// Id 3989 also sets the sixteenth argument to true. Its part row 3990 below repeats
			// that true, just as part rows repeat their base's short pair. On every other row in
			// this method both values are false.
			_dataArray.Add(new AvatarElementsItem(3989u, 6, EAvatarElementsType.Hair1, 54, 0, 1f, new float[2], false, 6, "avatar_6_hair1_54", new short[2] { 141, 270 }, 0, false, null, -1, true, false, false, new string[6] { "bangs", "bangs/bangs_02", "hairdown_double_l_front", "hair/female_double_hairdown_37", "hairdown_double_r_front", "hair/female_double_hairdown_37" }));
			// Part row for number 54. It is the only part row with the sixteenth argument set to
			// true, matching its base 3989.
			_dataArray.Add(new AvatarElementsItem(3990u, 6, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair1_54_part_1", new short[2] { 141, 270 }, 54, false, null, -1, true, false, false, null));
			// Last Hair1 row, number 55. It closes the Hair1 run of numbers 15 through 55 with no
			// numbers skipped.
			_dataArray.Add(new AvatarElementsItem(3991u, 6, EAvatarElementsType.Hair1, 55, 0, 1f, new float[2], false, 6, "avatar_6_hair1_55", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hairdown_double_l_front", "hair/female_double_hairdown_42", "hairdown_double_r_front", "hair/female_double_hairdown_42" }));
			// Hair2 numbering restarts at 1. For numbers 1 to 10 the short pair is {141, 274}
			// instead of the {141, 270} used by every Hair1 row. Number 1 has no string pairs.
			_dataArray.Add(new AvatarElementsItem(3992u, 6, EAvatarElementsType.Hair2, 1, 0, 1f, new float[2], false, 6, "avatar_6_hair2_1", new short[2] { 141, 274 }, 0, false, null, -1, false, false, false, null));
			// Hair2 rows bring other keys: hair/hairtop, hairup, hair and hairdown. A key may
			// itself contain a slash. For every Hair2 row in this method, the number in each path
			// is one less than the row number, so number 2 uses female_hairtop_01.
			_dataArray.Add(new AvatarElementsItem(3993u, 6, EAvatarElementsType.Hair2, 2, 0, 1f, new float[2], false, 6, "avatar_6_hair2_2", new short[2] { 141, 274 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_01" }));
			// Two pairs with the keys hair/female_double_hairtop_l and _r, both using path
			// female_double_hairtop_02, which is row number 3 minus one.
			_dataArray.Add(new AvatarElementsItem(3994u, 6, EAvatarElementsType.Hair2, 3, 0, 1f, new float[2], false, 6, "avatar_6_hair2_3", new short[2] { 141, 274 }, 0, false, null, -1, false, false, false, new string[4] { "hair/female_double_hairtop_l", "hair/female_double_hairtop_02", "hair/female_double_hairtop_r", "hair/female_double_hairtop_02" }));
			// Part row for Hair2 number 3. It repeats its base's {141, 274} pair rather than the
			// {141, 270} used by Hair1 parts.
			_dataArray.Add(new AvatarElementsItem(3995u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_3_part_1", new short[2] { 141, 274 }, 3, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3996u, 6, EAvatarElementsType.Hair2, 4, 0, 1f, new float[2], false, 6, "avatar_6_hair2_4", new short[2] { 141, 274 }, 0, false, null, -1, false, false, false, new string[2] { "hairup", "hair/female_hairup_03" }));
			_dataArray.Add(new AvatarElementsItem(3997u, 6, EAvatarElementsType.Hair2, 5, 0, 1f, new float[2], false, 6, "avatar_6_hair2_5", new short[2] { 141, 274 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_04" }));
			// Part row for Hair2 number 5, following base row 3997.
			_dataArray.Add(new AvatarElementsItem(3998u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_5_part_1", new short[2] { 141, 274 }, 5, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(3999u, 6, EAvatarElementsType.Hair2, 6, 0, 1f, new float[2], false, 6, "avatar_6_hair2_6", new short[2] { 141, 274 }, 0, false, null, -1, false, false, false, new string[2] { "hairup", "hair/female_hairup_05" }));
			// Two pairs with different keys, hairup and hair/hairtop. Both paths end in 06,
			// matching number 7 minus one.
			_dataArray.Add(new AvatarElementsItem(4000u, 6, EAvatarElementsType.Hair2, 7, 0, 1f, new float[2], false, 6, "avatar_6_hair2_7", new short[2] { 141, 274 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/female_hairup_06", "hair/hairtop", "hair/female_hairtop_06" }));
			// The key hair is a single word here, while other rows use keys such as hair/hairtop.
			// Code matching keys must compare the full string.
			_dataArray.Add(new AvatarElementsItem(4001u, 6, EAvatarElementsType.Hair2, 8, 0, 1f, new float[2], false, 6, "avatar_6_hair2_8", new short[2] { 141, 274 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/female_hair_07" }));
			_dataArray.Add(new AvatarElementsItem(4002u, 6, EAvatarElementsType.Hair2, 9, 0, 1f, new float[2], false, 6, "avatar_6_hair2_9", new short[2] { 141, 274 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/female_hair_08" }));
			_dataArray.Add(new AvatarElementsItem(4003u, 6, EAvatarElementsType.Hair2, 10, 0, 1f, new float[2], false, 6, "avatar_6_hair2_10", new short[2] { 141, 274 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/female_hair_09" }));
			// From number 11 on, Hair2 rows switch to {141, 270}, the same pair as Hair1. The
			// Hair2 part rows below follow their base and use it too.
			_dataArray.Add(new AvatarElementsItem(4004u, 6, EAvatarElementsType.Hair2, 11, 0, 1f, new float[2], false, 6, "avatar_6_hair2_11", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hair/female_double_hairtop_l", "hair/female_double_hairtop_10", "hair/female_double_hairtop_r", "hair/female_double_hairtop_10" }));
			// Three pairs: the left and right hair/hairup_double keys plus hair/hairtop. All use
			// number 11, that is 12 minus one.
			_dataArray.Add(new AvatarElementsItem(4005u, 6, EAvatarElementsType.Hair2, 12, 0, 1f, new float[2], false, 6, "avatar_6_hair2_12", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[6] { "hair/hairup_double_l", "hair/female_double_hairup_11", "hair/hairup_double_r", "hair/female_double_hairup_11", "hair/hairtop", "hair/female_hairtop_11" }));
			// Part row for Hair2 number 12. It repeats {141, 270} from base 4005.
			_dataArray.Add(new AvatarElementsItem(4006u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_12_part_1", new short[2] { 141, 270 }, 12, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4007u, 6, EAvatarElementsType.Hair2, 13, 0, 1f, new float[2], false, 6, "avatar_6_hair2_13", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "hairup", "hair/female_hairup_12" }));
			// Part row for Hair2 number 13, following base row 4007.
			_dataArray.Add(new AvatarElementsItem(4008u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_13_part_1", new short[2] { 141, 270 }, 13, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4009u, 6, EAvatarElementsType.Hair2, 14, 0, 1f, new float[2], false, 6, "avatar_6_hair2_14", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hair/female_double_hairtop_l", "hair/female_double_hairtop_13", "hair/female_double_hairtop_r", "hair/female_double_hairtop_13" }));
			_dataArray.Add(new AvatarElementsItem(4010u, 6, EAvatarElementsType.Hair2, 15, 0, 1f, new float[2], false, 6, "avatar_6_hair2_15", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/female_hairup_14", "hair/hairtop", "hair/female_hairtop_14" }));
			// Uses the single key hairdown with path female_hairdown_15. This is the only row in
			// this method with that key.
			_dataArray.Add(new AvatarElementsItem(4011u, 6, EAvatarElementsType.Hair2, 16, 0, 1f, new float[2], false, 6, "avatar_6_hair2_16", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "hairdown", "hair/female_hairdown_15" }));
			// Part row for Hair2 number 16, following base row 4011.
			_dataArray.Add(new AvatarElementsItem(4012u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_16_part_1", new short[2] { 141, 270 }, 16, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4013u, 6, EAvatarElementsType.Hair2, 17, 0, 1f, new float[2], false, 6, "avatar_6_hair2_17", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hair/hairup_double_l", "hair/female_double_hairup_16", "hair/hairup_double_r", "hair/female_double_hairup_16" }));
			// Part row for Hair2 number 17, following base row 4013.
			_dataArray.Add(new AvatarElementsItem(4014u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_17_part_1", new short[2] { 141, 270 }, 17, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4015u, 6, EAvatarElementsType.Hair2, 18, 0, 1f, new float[2], false, 6, "avatar_6_hair2_18", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hair/hairup_double_l", "hair/female_double_hairup_17", "hair/hairup_double_r", "hair/female_double_hairup_17" }));
			// Part row for Hair2 number 18, following base row 4015.
			_dataArray.Add(new AvatarElementsItem(4016u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_18_part_1", new short[2] { 141, 270 }, 18, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4017u, 6, EAvatarElementsType.Hair2, 19, 0, 1f, new float[2], false, 6, "avatar_6_hair2_19", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_18" }));
			_dataArray.Add(new AvatarElementsItem(4018u, 6, EAvatarElementsType.Hair2, 20, 0, 1f, new float[2], false, 6, "avatar_6_hair2_20", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/female_hair_19" }));
			// Eight strings make four pairs: hairup, hair/hairtop and the two hairdown_double
			// keys, all numbered 20 for row 21. On Hair2 rows the hairdown_double keys have no
			// _front suffix, unlike the Hair1 rows' hairdown_double_l_front.
			_dataArray.Add(new AvatarElementsItem(4019u, 6, EAvatarElementsType.Hair2, 21, 0, 1f, new float[2], false, 6, "avatar_6_hair2_21", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[8] { "hairup", "hair/female_hairup_20", "hair/hairtop", "hair/female_hairtop_20", "hairdown_double_l", "hair/female_double_hairdown_20", "hairdown_double_r", "hair/female_double_hairdown_20" }));
			// Part row for Hair2 number 21, following base row 4019.
			_dataArray.Add(new AvatarElementsItem(4020u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_21_part_1", new short[2] { 141, 270 }, 21, false, null, -1, false, false, false, null));
			// Four pairs that combine the double hairtop keys with the double hairdown keys, all
			// numbered 21 for row 22.
			_dataArray.Add(new AvatarElementsItem(4021u, 6, EAvatarElementsType.Hair2, 22, 0, 1f, new float[2], false, 6, "avatar_6_hair2_22", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[8] { "hair/female_double_hairtop_l", "hair/female_double_hairtop_21", "hair/female_double_hairtop_r", "hair/female_double_hairtop_21", "hairdown_double_l", "hair/female_double_hairdown_21", "hairdown_double_r", "hair/female_double_hairdown_21" }));
			// Part row for Hair2 number 22, following base row 4021.
			_dataArray.Add(new AvatarElementsItem(4022u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_22_part_1", new short[2] { 141, 270 }, 22, false, null, -1, false, false, false, null));
			// The longest string array in this method: ten strings in five pairs, all numbered 22
			// for row 23. Any code that walks these arrays two at a time handles lengths from 2 up
			// to at least 10.
			_dataArray.Add(new AvatarElementsItem(4023u, 6, EAvatarElementsType.Hair2, 23, 0, 1f, new float[2], false, 6, "avatar_6_hair2_23", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[10]
			{
				"hair/hairup_double_l", "hair/female_double_hairup_22", "hair/hairup_double_r", "hair/female_double_hairup_22", "hair/hairtop", "hair/female_hairtop_22", "hairdown_double_l", "hair/female_double_hairdown_22", "hairdown_double_r", "hair/female_double_hairdown_22"
			}));
			// Part row for Hair2 number 23. It comes after the multi-line base row, whose array
			// literal spans several source lines.
			_dataArray.Add(new AvatarElementsItem(4024u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_23_part_1", new short[2] { 141, 270 }, 23, false, null, -1, false, false, false, null));
			// Only the two hairdown_double pairs, numbered 23 for row 24, with no hairup or
			// hairtop key.
			_dataArray.Add(new AvatarElementsItem(4025u, 6, EAvatarElementsType.Hair2, 24, 0, 1f, new float[2], false, 6, "avatar_6_hair2_24", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hairdown_double_l", "hair/female_double_hairdown_23", "hairdown_double_r", "hair/female_double_hairdown_23" }));
			// Part row for Hair2 number 24, following base row 4025.
			_dataArray.Add(new AvatarElementsItem(4026u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_24_part_1", new short[2] { 141, 270 }, 24, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4027u, 6, EAvatarElementsType.Hair2, 25, 0, 1f, new float[2], false, 6, "avatar_6_hair2_25", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/female_hairup_24", "hair/hairtop", "hair/female_hairtop_24" }));
			// Part row for Hair2 number 25, following base row 4027.
			_dataArray.Add(new AvatarElementsItem(4028u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_25_part_1", new short[2] { 141, 270 }, 25, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4029u, 6, EAvatarElementsType.Hair2, 26, 0, 1f, new float[2], false, 6, "avatar_6_hair2_26", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "hair", "hair/female_hair_25" }));
			_dataArray.Add(new AvatarElementsItem(4030u, 6, EAvatarElementsType.Hair2, 27, 0, 1f, new float[2], false, 6, "avatar_6_hair2_27", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/female_hairup_26", "hair/hairtop", "hair/female_hairtop_26" }));
			// Four pairs: the double hairtop keys and the double hairdown keys, both numbered 27
			// for row 28.
			_dataArray.Add(new AvatarElementsItem(4031u, 6, EAvatarElementsType.Hair2, 28, 0, 1f, new float[2], false, 6, "avatar_6_hair2_28", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[8] { "hair/female_double_hairtop_l", "hair/female_double_hairtop_27", "hair/female_double_hairtop_r", "hair/female_double_hairtop_27", "hairdown_double_l", "hair/female_double_hairdown_27", "hairdown_double_r", "hair/female_double_hairdown_27" }));
			// Part row for Hair2 number 28, following base row 4031.
			_dataArray.Add(new AvatarElementsItem(4032u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_28_part_1", new short[2] { 141, 270 }, 28, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4033u, 6, EAvatarElementsType.Hair2, 29, 0, 1f, new float[2], false, 6, "avatar_6_hair2_29", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_28" }));
			_dataArray.Add(new AvatarElementsItem(4034u, 6, EAvatarElementsType.Hair2, 30, 0, 1f, new float[2], false, 6, "avatar_6_hair2_30", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_29" }));
			// Two hair/hairup_double pairs numbered 30 for row 31. No part row follows this one.
			_dataArray.Add(new AvatarElementsItem(4035u, 6, EAvatarElementsType.Hair2, 31, 0, 1f, new float[2], false, 6, "avatar_6_hair2_31", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hair/hairup_double_l", "hair/female_double_hairup_30", "hair/hairup_double_r", "hair/female_double_hairup_30" }));
			_dataArray.Add(new AvatarElementsItem(4036u, 6, EAvatarElementsType.Hair2, 32, 0, 1f, new float[2], false, 6, "avatar_6_hair2_32", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_31" }));
			_dataArray.Add(new AvatarElementsItem(4037u, 6, EAvatarElementsType.Hair2, 33, 0, 1f, new float[2], false, 6, "avatar_6_hair2_33", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_32" }));
			_dataArray.Add(new AvatarElementsItem(4038u, 6, EAvatarElementsType.Hair2, 34, 0, 1f, new float[2], false, 6, "avatar_6_hair2_34", new short[2] { 141, 270 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/female_hairup_33", "hair/hairtop", "hair/female_hairtop_33" }));
			// Last row: the part row for Hair2 number 34, id 4039. The Hair2 run covers numbers 1
			// through 34 with no gaps, and this method adds nothing after it.
			_dataArray.Add(new AvatarElementsItem(4039u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_34_part_1", new short[2] { 141, 270 }, 34, false, null, -1, false, false, false, null));
		}
	}
}
