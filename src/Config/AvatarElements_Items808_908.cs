/*
 * Appends a fixed run of AvatarElementsItem records, ids 808 through 908, to the _dataArray list
 * shared by the partial AvatarElements class. Its one method, CreateItems8, builds every record
 * from literal arguments, so the result depends on no input and on no other field. After two
 * opening records for number 30, the records come in triples that share a fourth argument N, from
 * 31 to 63. Each triple is a Cloth row, then a ClothColor row, then a ClothSkin row, named
 * avatar_2_cloth_N, avatar_2_clothcolor_N and avatar_2_clothskin_N. Each Add appends, so the
 * records sit in the list in the written order, with ids rising by one per call.
 */
using System.Collections;
using Config.Common;

using System.Collections.Generic;

namespace Config
{
	public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Makes 101 Add calls, one for each id from 808 to 908, and returns nothing. Nothing here
		/// checks what _dataArray already holds, so a second call passes the same ids to Add again.
		/// Any code that walks _dataArray by position sees these records after whatever was added
		/// before this call.
		/// </summary>
		private void CreateItems8()
		{
			// The run opens with the ClothColor row for N = 30, so only two rows of that group are
			// built here. new float[2] yields two zero floats, which is what every Cloth and
			// ClothColor row gets. The ninth argument is 4 here and on every ClothColor row,
			// against 0 on Cloth rows and 1 on ClothSkin rows.
			this._dataArray.Add(new AvatarElementsItem(808u, 2, EAvatarElementsType.ClothColor, 30, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_30", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// ClothSkin rows are the only ones given a non-zero float pair, {180, 268}, and every
			// skin row from 30 to 63 uses that same pair. Each Add builds its own array literal,
			// so changing the pair for one number means editing only that row.
			this._dataArray.Add(new AvatarElementsItem(809u, 2, EAvatarElementsType.ClothSkin, 30, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_30", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// From 810 on, each number N takes three consecutive ids starting at 810 + 3 × (N −
			// 31). N = 31 gives 810, 811 and 812, and N = 63 gives 906, 907 and 908. Inserting a
			// row in the middle shifts this spacing for every later group.
			this._dataArray.Add(new AvatarElementsItem(810u, 2, EAvatarElementsType.Cloth, 31, 125, 1f, new float[2], false, 0, "avatar_2_cloth_31", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// A ClothColor row copies its Cloth row's N and the boolean that follows the 0, but
			// puts 0 in the fifth slot. Only Cloth rows give the fifth argument a non-zero value
			// in this method.
			this._dataArray.Add(new AvatarElementsItem(811u, 2, EAvatarElementsType.ClothColor, 31, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_31", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Every row, whatever its type, passes the same values in several slots: {360, 440} as
			// the short array, 0 after it, and null, false, false, false, null at the end. None of
			// these columns varies between records 808 and 908.
			this._dataArray.Add(new AvatarElementsItem(812u, 2, EAvatarElementsType.ClothSkin, 31, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_31", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Number 32 is the first group with the boolean after the short array's 0 set to true,
			// and the flag is set on all three of its rows. The flag is true exactly on groups
			// whose Cloth row has 40 as its fifth argument. These are 32, 35, 38 and every third
			// number up to 62, eleven groups in all.
			this._dataArray.Add(new AvatarElementsItem(813u, 2, EAvatarElementsType.Cloth, 32, 40, 1f, new float[2], false, 0, "avatar_2_cloth_32", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// The flag is repeated on the color and skin rows rather than held only by the Cloth
			// row. Changing one group's flag therefore means touching all three of its records to
			// keep the rule that a group's rows agree.
			this._dataArray.Add(new AvatarElementsItem(814u, 2, EAvatarElementsType.ClothColor, 32, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_32", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// In a flagged group the skin row keeps the same {180, 268} pair and ninth argument 1
			// as an unflagged one. The flag is the only column that changes with the group.
			this._dataArray.Add(new AvatarElementsItem(815u, 2, EAvatarElementsType.ClothSkin, 32, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_32", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// The Cloth row's fifth argument follows a three-step cycle over N: (N − 31) mod 3 of
			// 0 gives 125, 1 gives 40 and 2 gives 80. For N = 33, (33 − 31) mod 3 = 2, so the
			// value is 80 and the flag stays false.
			this._dataArray.Add(new AvatarElementsItem(816u, 2, EAvatarElementsType.Cloth, 33, 80, 1f, new float[2], false, 0, "avatar_2_cloth_33", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// The string names follow a fixed rule: avatar_2_, then the element type in lower
			// case, then an underscore and N. The 2 in each name equals the second argument, which
			// is 2 on every record in this method.
			this._dataArray.Add(new AvatarElementsItem(817u, 2, EAvatarElementsType.ClothColor, 33, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_33", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(818u, 2, EAvatarElementsType.ClothSkin, 33, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_33", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// N = 34 gives (34 − 31) mod 3 = 0, so the Cloth row returns to 125 and the flag to
			// false, repeating the values of group 31.
			this._dataArray.Add(new AvatarElementsItem(819u, 2, EAvatarElementsType.Cloth, 34, 125, 1f, new float[2], false, 0, "avatar_2_cloth_34", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(820u, 2, EAvatarElementsType.ClothColor, 34, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_34", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(821u, 2, EAvatarElementsType.ClothSkin, 34, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_34", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// N = 35 gives (35 − 31) mod 3 = 1, so the value is 40 and the flag is set on all
			// three rows, as in group 32.
			this._dataArray.Add(new AvatarElementsItem(822u, 2, EAvatarElementsType.Cloth, 35, 40, 1f, new float[2], false, 0, "avatar_2_cloth_35", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(823u, 2, EAvatarElementsType.ClothColor, 35, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_35", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(824u, 2, EAvatarElementsType.ClothSkin, 35, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_35", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// (36 − 31) mod 3 = 2 gives 80 here, unflagged like group 33. The cycle holds for
			// every group from 31 to 63.
			this._dataArray.Add(new AvatarElementsItem(825u, 2, EAvatarElementsType.Cloth, 36, 80, 1f, new float[2], false, 0, "avatar_2_cloth_36", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(826u, 2, EAvatarElementsType.ClothColor, 36, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_36", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(827u, 2, EAvatarElementsType.ClothSkin, 36, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_36", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Id 828 = 810 + 3 × (37 − 31) is the Cloth row of group 37, and its color and skin
			// rows take 829 and 830. (37 − 31) mod 3 = 0 gives 125.
			this._dataArray.Add(new AvatarElementsItem(828u, 2, EAvatarElementsType.Cloth, 37, 125, 1f, new float[2], false, 0, "avatar_2_cloth_37", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(829u, 2, EAvatarElementsType.ClothColor, 37, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_37", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(830u, 2, EAvatarElementsType.ClothSkin, 37, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_37", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 38: (38 − 31) mod 3 = 1, so 40 and a true flag on ids 831, 832 and 833.
			this._dataArray.Add(new AvatarElementsItem(831u, 2, EAvatarElementsType.Cloth, 38, 40, 1f, new float[2], false, 0, "avatar_2_cloth_38", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(832u, 2, EAvatarElementsType.ClothColor, 38, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_38", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(833u, 2, EAvatarElementsType.ClothSkin, 38, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_38", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(834u, 2, EAvatarElementsType.Cloth, 39, 80, 1f, new float[2], false, 0, "avatar_2_cloth_39", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(835u, 2, EAvatarElementsType.ClothColor, 39, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_39", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(836u, 2, EAvatarElementsType.ClothSkin, 39, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_39", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(837u, 2, EAvatarElementsType.Cloth, 40, 125, 1f, new float[2], false, 0, "avatar_2_cloth_40", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(838u, 2, EAvatarElementsType.ClothColor, 40, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_40", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(839u, 2, EAvatarElementsType.ClothSkin, 40, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_40", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(840u, 2, EAvatarElementsType.Cloth, 41, 40, 1f, new float[2], false, 0, "avatar_2_cloth_41", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(841u, 2, EAvatarElementsType.ClothColor, 41, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_41", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(842u, 2, EAvatarElementsType.ClothSkin, 41, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_41", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// The sixth argument is 1f on every row here, Cloth, color and skin alike. Group 42,
			// like every group where (N − 31) mod 3 = 2, carries 80.
			this._dataArray.Add(new AvatarElementsItem(843u, 2, EAvatarElementsType.Cloth, 42, 80, 1f, new float[2], false, 0, "avatar_2_cloth_42", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(844u, 2, EAvatarElementsType.ClothColor, 42, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_42", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(845u, 2, EAvatarElementsType.ClothSkin, 42, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_42", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(846u, 2, EAvatarElementsType.Cloth, 43, 125, 1f, new float[2], false, 0, "avatar_2_cloth_43", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(847u, 2, EAvatarElementsType.ClothColor, 43, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_43", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(848u, 2, EAvatarElementsType.ClothSkin, 43, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_43", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 44 starts at 810 + 3 × 13 = 849, and 13 mod 3 = 1, so 40 with the flag set on
			// 849, 850 and 851.
			this._dataArray.Add(new AvatarElementsItem(849u, 2, EAvatarElementsType.Cloth, 44, 40, 1f, new float[2], false, 0, "avatar_2_cloth_44", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(850u, 2, EAvatarElementsType.ClothColor, 44, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_44", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(851u, 2, EAvatarElementsType.ClothSkin, 44, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_44", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(852u, 2, EAvatarElementsType.Cloth, 45, 80, 1f, new float[2], false, 0, "avatar_2_cloth_45", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(853u, 2, EAvatarElementsType.ClothColor, 45, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_45", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(854u, 2, EAvatarElementsType.ClothSkin, 45, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_45", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 46 starts at 810 + 3 × 15 = 855, and 15 mod 3 = 0 gives 125, unflagged.
			this._dataArray.Add(new AvatarElementsItem(855u, 2, EAvatarElementsType.Cloth, 46, 125, 1f, new float[2], false, 0, "avatar_2_cloth_46", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(856u, 2, EAvatarElementsType.ClothColor, 46, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_46", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(857u, 2, EAvatarElementsType.ClothSkin, 46, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_46", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(858u, 2, EAvatarElementsType.Cloth, 47, 40, 1f, new float[2], false, 0, "avatar_2_cloth_47", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(859u, 2, EAvatarElementsType.ClothColor, 47, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_47", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(860u, 2, EAvatarElementsType.ClothSkin, 47, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_47", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Group 48 starts at 861 = 810 + 3 × 17, and 17 mod 3 = 2 gives 80.
			this._dataArray.Add(new AvatarElementsItem(861u, 2, EAvatarElementsType.Cloth, 48, 80, 1f, new float[2], false, 0, "avatar_2_cloth_48", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(862u, 2, EAvatarElementsType.ClothColor, 48, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_48", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(863u, 2, EAvatarElementsType.ClothSkin, 48, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_48", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(864u, 2, EAvatarElementsType.Cloth, 49, 125, 1f, new float[2], false, 0, "avatar_2_cloth_49", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(865u, 2, EAvatarElementsType.ClothColor, 49, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_49", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(866u, 2, EAvatarElementsType.ClothSkin, 49, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_49", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 50 starts at 867 = 810 + 3 × 19, and 19 mod 3 = 1, so 40 and a true flag on
			// all three rows.
			this._dataArray.Add(new AvatarElementsItem(867u, 2, EAvatarElementsType.Cloth, 50, 40, 1f, new float[2], false, 0, "avatar_2_cloth_50", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(868u, 2, EAvatarElementsType.ClothColor, 50, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_50", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(869u, 2, EAvatarElementsType.ClothSkin, 50, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_50", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(870u, 2, EAvatarElementsType.Cloth, 51, 80, 1f, new float[2], false, 0, "avatar_2_cloth_51", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(871u, 2, EAvatarElementsType.ClothColor, 51, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_51", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(872u, 2, EAvatarElementsType.ClothSkin, 51, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_51", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 52 starts at 873 = 810 + 3 × 21, and 21 mod 3 = 0 gives 125.
			this._dataArray.Add(new AvatarElementsItem(873u, 2, EAvatarElementsType.Cloth, 52, 125, 1f, new float[2], false, 0, "avatar_2_cloth_52", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(874u, 2, EAvatarElementsType.ClothColor, 52, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_52", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(875u, 2, EAvatarElementsType.ClothSkin, 52, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_52", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(876u, 2, EAvatarElementsType.Cloth, 53, 40, 1f, new float[2], false, 0, "avatar_2_cloth_53", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(877u, 2, EAvatarElementsType.ClothColor, 53, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_53", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(878u, 2, EAvatarElementsType.ClothSkin, 53, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_53", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Group 54 starts at 879 = 810 + 3 × 23, and 23 mod 3 = 2 gives 80.
			this._dataArray.Add(new AvatarElementsItem(879u, 2, EAvatarElementsType.Cloth, 54, 80, 1f, new float[2], false, 0, "avatar_2_cloth_54", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(880u, 2, EAvatarElementsType.ClothColor, 54, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_54", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(881u, 2, EAvatarElementsType.ClothSkin, 54, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_54", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(882u, 2, EAvatarElementsType.Cloth, 55, 125, 1f, new float[2], false, 0, "avatar_2_cloth_55", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(883u, 2, EAvatarElementsType.ClothColor, 55, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_55", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(884u, 2, EAvatarElementsType.ClothSkin, 55, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_55", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Cloth 56 is the first row in this method to pass 9 instead of -1 in the argument
			// after the null. Groups 57 and 58 follow with 10 and 11 on their Cloth rows. Group 56
			// also fits the cycle: (56 − 31) mod 3 = 1 gives 40 and a true flag.
			this._dataArray.Add(new AvatarElementsItem(885u, 2, EAvatarElementsType.Cloth, 56, 40, 1f, new float[2], false, 0, "avatar_2_cloth_56", new short[]
			{
				360,
				440
			}, 0, true, null, 9, false, false, false, null));
			// The color and skin rows of group 56 keep -1 in the slot after the null, so the 9
			// belongs to the Cloth row alone.
			this._dataArray.Add(new AvatarElementsItem(886u, 2, EAvatarElementsType.ClothColor, 56, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_56", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(887u, 2, EAvatarElementsType.ClothSkin, 56, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_56", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Cloth 57 passes 10 after the null, one more than group 56. (57 − 31) mod 3 = 2 still
			// sets the fifth argument to 80.
			this._dataArray.Add(new AvatarElementsItem(888u, 2, EAvatarElementsType.Cloth, 57, 80, 1f, new float[2], false, 0, "avatar_2_cloth_57", new short[]
			{
				360,
				440
			}, 0, false, null, 10, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(889u, 2, EAvatarElementsType.ClothColor, 57, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_57", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(890u, 2, EAvatarElementsType.ClothSkin, 57, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_57", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Cloth 58 passes 11 after the null and 125 as its fifth argument, since (58 − 31) mod
			// 3 = 0. Its color and skin rows keep -1.
			this._dataArray.Add(new AvatarElementsItem(891u, 2, EAvatarElementsType.Cloth, 58, 125, 1f, new float[2], false, 0, "avatar_2_cloth_58", new short[]
			{
				360,
				440
			}, 0, false, null, 11, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(892u, 2, EAvatarElementsType.ClothColor, 58, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_58", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(893u, 2, EAvatarElementsType.ClothSkin, 58, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_58", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// From group 59 on, every row passes -1 after the null again. (59 − 31) mod 3 = 1
			// gives 40 and a true flag on ids 894, 895 and 896.
			this._dataArray.Add(new AvatarElementsItem(894u, 2, EAvatarElementsType.Cloth, 59, 40, 1f, new float[2], false, 0, "avatar_2_cloth_59", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(895u, 2, EAvatarElementsType.ClothColor, 59, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_59", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(896u, 2, EAvatarElementsType.ClothSkin, 59, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_59", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(897u, 2, EAvatarElementsType.Cloth, 60, 80, 1f, new float[2], false, 0, "avatar_2_cloth_60", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(898u, 2, EAvatarElementsType.ClothColor, 60, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_60", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(899u, 2, EAvatarElementsType.ClothSkin, 60, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_60", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 61 starts at 810 + 3 × 30 = 900, and 30 mod 3 = 0 gives 125, unflagged.
			this._dataArray.Add(new AvatarElementsItem(900u, 2, EAvatarElementsType.Cloth, 61, 125, 1f, new float[2], false, 0, "avatar_2_cloth_61", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(901u, 2, EAvatarElementsType.ClothColor, 61, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_61", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(902u, 2, EAvatarElementsType.ClothSkin, 61, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_61", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 62 is the last flagged group: 810 + 3 × 31 = 903, and 31 mod 3 = 1 gives 40.
			this._dataArray.Add(new AvatarElementsItem(903u, 2, EAvatarElementsType.Cloth, 62, 40, 1f, new float[2], false, 0, "avatar_2_cloth_62", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(904u, 2, EAvatarElementsType.ClothColor, 62, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_62", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(905u, 2, EAvatarElementsType.ClothSkin, 62, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_62", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(906u, 2, EAvatarElementsType.Cloth, 63, 80, 1f, new float[2], false, 0, "avatar_2_cloth_63", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(907u, 2, EAvatarElementsType.ClothColor, 63, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_63", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Id 908, the skin row for 63, is the last record appended. Group 63 follows the cycle
			// with (63 − 31) mod 3 = 2, so its Cloth row 906 carries 80 and no flag.
			this._dataArray.Add(new AvatarElementsItem(908u, 2, EAvatarElementsType.ClothSkin, 63, 0, 1f, new float[]
			{
				180f,
				268f
			}, false, 1, "avatar_2_clothskin_63", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
		}
	}
}
