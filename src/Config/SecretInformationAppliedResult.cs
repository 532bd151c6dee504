/*
 * Fills _dataArray with 101 SecretInformationAppliedResultItem entries, each built from literal
 * constructor arguments in a fixed order. The first argument of each call rises by one from 0 to
 * 100, in the same order the calls run. Every call uses the same eighteen positional slots. An
 * entry leaves a slot unset by passing -1, null, or a list holding a single ShortList of -1. Every
 * call builds its own arrays and lists, so no two entries are handed the same instance.
 * CreateItems0 only appends: it neither clears _dataArray nor checks for repeats, so a second call
 * would add all 101 entries again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config {
	//密信应用结果
	[Serializable]
	public partial class SecretInformationAppliedResult : IEnumerable<SecretInformationAppliedResultItem>, IConfigData {
		/// <summary>
		/// Appends the entries in ascending order of their first argument. If _dataArray is empty
		/// when this runs, each entry's position equals that number; for example, entry 41 lands at
		/// position 41. Inserting, removing or reordering a call shifts every later position, so
		/// any lookup by position would then return a different entry. In these comments, "entry N"
		/// means the call whose first argument is N. Slots are counted from one: the fourth, ninth
		/// and eighteenth are bools, the fifth is the five-int array, the sixth is the short array,
		/// and the twelfth through seventeenth are the six trailing numbers.
		/// </summary>
		private void CreateItems0() {
			// Entries 0 and 64 are the only calls that pass a string in the third slot; every
			// other call passes null. Entry 0 otherwise uses only unset values, and all six of its
			// trailing numbers are 0.
			_dataArray.Add(new SecretInformationAppliedResultItem(0, -1, "567d1caf-8b28-4dbf-8cbe-e746e8ac8cfd", false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entries 1 through 8 vary only their trailing numbers. The twelfth and fourteenth
			// stay 0. The thirteenth and fifteenth switch together between 3 with 1000 and -3 with
			// -2000, and in each of these entries the sixteenth and seventeenth hold the same
			// value.
			_dataArray.Add(new SecretInformationAppliedResultItem(1, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 3, 0, 1000, -1, -1, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(2, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, -3, 0, -2000, 1, 1, false));
			// Across entries 1 to 10 the sixteenth slot runs -1, 1, -2, 2, 3, 3, -1, 1, -2, 2.
			// Entries 7 to 10 therefore repeat the values of entries 1 to 4, while entries 5 and 6
			// both hold 3.
			_dataArray.Add(new SecretInformationAppliedResultItem(3, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 3, 0, 1000, -2, -2, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(4, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, -3, 0, -2000, 2, 2, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(5, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 3, 0, 1000, 3, 3, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(6, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, -3, 0, -2000, 3, 3, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(7, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 3, 0, 1000, -1, -1, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(8, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, -3, 0, -2000, 1, 1, false));
			// Entries 9 and 10 depart from the pattern of entries 1 to 8. The twelfth slot matches
			// the thirteenth at -3, and the fourteenth matches the fifteenth: -1000 here and -2000
			// in entry 10.
			_dataArray.Add(new SecretInformationAppliedResultItem(9, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, -3, -3, -1000, -1000, -2, -2, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(10, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, -3, -3, -2000, -2000, 2, 2, false));
			// Entry 11 is the first to set the fourth slot to true, to fill the five-int array,
			// and to pass a short array in the sixth slot. In every entry here, the sixth slot is
			// null exactly when all five ints are -1, and the five-int array always holds exactly
			// five values.
			_dataArray.Add(new SecretInformationAppliedResultItem(11, -1, null, true, new int[]{0,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)-1)}, -1, false, 38, new List<ShortList>{new ShortList((short)-1)}, 0, 10, 0, 6000, 3, 3, false));
			// Entries 12 and 13 are the only ones that fill all five ints, with 1 to 5 and 6 to
			// 10. Elsewhere, either only the first int differs from -1 or none does.
			_dataArray.Add(new SecretInformationAppliedResultItem(12, -1, null, true, new int[]{1,2,3,4,5}, new short[]{40}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, -10, 0, -12000, 1, 1, false));
			// Entry 13 is the only call whose eighteenth slot is true. Its trailing numbers mirror
			// entry 11 by moving 10 and 6000 from the thirteenth and fifteenth slots to the
			// twelfth and fourteenth.
			_dataArray.Add(new SecretInformationAppliedResultItem(13, -1, null, true, new int[]{6,7,8,9,10}, new short[]{36}, new List<ShortList>{new ShortList((short)-1)}, -1, false, 39, new List<ShortList>{new ShortList((short)-1)}, 10, 0, 6000, 0, 3, 3, true));
			// Entry 14 mirrors entry 12 in the same way, with -10 and -12000 moved into the
			// twelfth and fourteenth slots. Its short array {39, 0} is the only one here that
			// contains 0.
			_dataArray.Add(new SecretInformationAppliedResultItem(14, -1, null, true, new int[]{11,-1,-1,-1,-1}, new short[]{39,0}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, -10, 0, -12000, 0, 1, 1, false));
			// Entries 15 to 17 set the eighth slot to 1 or 2 and the tenth slot to 17. Their
			// eleventh slot holds two ShortLists: the first has seven values with 30, 31 and 27 in
			// the third to fifth positions, and the second has one value. The ninth slot is false
			// in every entry here.
			_dataArray.Add(new SecretInformationAppliedResultItem(15, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, 1, false, 17, new List<ShortList>{new ShortList((short)18, (short)19, (short)30, (short)31, (short)27, (short)23, (short)28), new ShortList((short)69)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(16, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, 2, false, 17, new List<ShortList>{new ShortList((short)20, (short)24, (short)30, (short)31, (short)27, (short)21, (short)29), new ShortList((short)67)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(17, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, 2, false, 17, new List<ShortList>{new ShortList((short)22, (short)25, (short)30, (short)31, (short)27, (short)23, (short)28), new ShortList((short)68)}, 0, 0, 0, 0, 0, 0, false));
			// In entries 18 to 25, 41 to 46, 84 to 86 and 89, the twelfth and thirteenth slots
			// carry opposite signs. The fourteenth and fifteenth are both negative and 3000 apart,
			// and the more negative of the two sits beside the negative one of the pair. Exactly
			// one of the sixteenth and seventeenth holds 3, and it is the seventeenth when the
			// twelfth is positive. For example, entry 18 has 3 and -3, then -3000 and -6000, then
			// 0 and 3.
			_dataArray.Add(new SecretInformationAppliedResultItem(18, -1, null, true, new int[]{12,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 3, -3, -3000, -6000, 0, 3, false));
			// Entry 19 is entry 18 with each pair of trailing numbers swapped: -3 and 3, -6000 and
			// -3000, 3 and 0. It also uses 13 and {37} in place of 12 and {36}.
			_dataArray.Add(new SecretInformationAppliedResultItem(19, -1, null, true, new int[]{13,-1,-1,-1,-1}, new short[]{37}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, -3, 3, -6000, -3000, 3, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(20, -1, null, true, new int[]{14,-1,-1,-1,-1}, new short[]{68,46}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 3, -3, -6000, -9000, 0, 3, false));
			// Entries 20 to 23 all start their five-int array with 14. Entries 22 and 23 have
			// identical trailing numbers and differ only in whether 46 follows 67 and 69 in the
			// short array.
			_dataArray.Add(new SecretInformationAppliedResultItem(21, -1, null, true, new int[]{14,-1,-1,-1,-1}, new short[]{67,69}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 5, -5, -6000, -9000, 0, 3, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(22, -1, null, true, new int[]{14,-1,-1,-1,-1}, new short[]{67,69,46}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 5, -5, -9000, -12000, 0, 3, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(23, -1, null, true, new int[]{14,-1,-1,-1,-1}, new short[]{67,69}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 5, -5, -9000, -12000, 0, 3, false));
			// Entries 24 and 25 leave the five ints and the short array unset, yet set the tenth
			// slot to 27. Each carries three ShortLists of one, two and two values, and the two
			// entries' lists are identical. Entry 46 repeats these lists with 63 in place of 62.
			_dataArray.Add(new SecretInformationAppliedResultItem(24, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 27, new List<ShortList>{new ShortList((short)62), new ShortList((short)56,(short)57), new ShortList((short)59,(short)60)}, -3, 3, -9000, -6000, 3, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(25, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 27, new List<ShortList>{new ShortList((short)62), new ShortList((short)56,(short)57), new ShortList((short)59,(short)60)}, -5, 5, -12000, -9000, 3, 0, false));
			// Entries 26 and 27 share the short array {51} and have all-zero trailing numbers.
			// Their first ints are 15 and 16, and only entry 27 sets the tenth slot.
			_dataArray.Add(new SecretInformationAppliedResultItem(26, -1, null, true, new int[]{15,-1,-1,-1,-1}, new short[]{51}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(27, -1, null, true, new int[]{16,-1,-1,-1,-1}, new short[]{51}, new List<ShortList>{new ShortList((short)-1)}, -1, false, 27, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entries 28 and 29 both start their five-int array with 17. Their short arrays, {70,
			// 72, 46} and {71, 46}, both end in 46.
			_dataArray.Add(new SecretInformationAppliedResultItem(28, -1, null, true, new int[]{17,-1,-1,-1,-1}, new short[]{70,72,46}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(29, -1, null, true, new int[]{17,-1,-1,-1,-1}, new short[]{71,46}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(30, -1, null, true, new int[]{18,-1,-1,-1,-1}, new short[]{65}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(31, -1, null, true, new int[]{19,-1,-1,-1,-1}, new short[]{66}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entries 32 and 33 each put the other's first argument in the tenth slot, 33 and 32
			// respectively, and leave everything else unset or zero.
			_dataArray.Add(new SecretInformationAppliedResultItem(32, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 33, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(33, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 32, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entry 34 sets the eighth slot to 2 and the tenth to 25. Its seven-value list has 46
			// in both the second and fifth positions.
			_dataArray.Add(new SecretInformationAppliedResultItem(34, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, 2, false, 25, new List<ShortList>{new ShortList((short)43, (short)46, (short)30, (short)31, (short)46, (short)23, (short)28), new ShortList((short)40)}, 0, 0, 0, 0, 0, 0, false));
			// Entry 35 lists 36, 37 and 38, then 39: the first arguments of the four entries that
			// follow it.
			_dataArray.Add(new SecretInformationAppliedResultItem(35, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 24, new List<ShortList>{new ShortList((short)36, (short)37, (short)38), new ShortList((short)39)}, 0, 0, 0, 0, 0, 0, false));
			// Entries 36 to 38 each carry one seven-value ShortList with 30 and 31 in the third
			// and fourth positions, and set the eighth slot to 1 or 2.
			_dataArray.Add(new SecretInformationAppliedResultItem(36, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, 1, false, -1, new List<ShortList>{new ShortList((short)41, (short)44, (short)30, (short)31, (short)46, (short)23, (short)28)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(37, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, 2, false, -1, new List<ShortList>{new ShortList((short)42, (short)45, (short)30, (short)31, (short)58, (short)23, (short)28)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(38, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, 2, false, -1, new List<ShortList>{new ShortList((short)43, (short)46, (short)30, (short)31, (short)27, (short)23, (short)28)}, 0, 0, 0, 0, 0, 0, false));
			// Entries 39 and 40 share the short array {41}, and their first ints are 20 and 21.
			_dataArray.Add(new SecretInformationAppliedResultItem(39, -1, null, true, new int[]{20,-1,-1,-1,-1}, new short[]{41}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(40, -1, null, true, new int[]{21,-1,-1,-1,-1}, new short[]{41}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entry 41 is the first entry with a second slot other than -1; only entries 41, 43,
			// 47 and 48 set it. Its value, 18, is the first argument of entry 18, and every slot
			// from the fourth onward matches entry 18 exactly.
			_dataArray.Add(new SecretInformationAppliedResultItem(41, 18, null, true, new int[]{12,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 3, -3, -3000, -6000, 0, 3, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(42, -1, null, true, new int[]{14,-1,-1,-1,-1}, new short[]{67,69,46}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 3, -3, -6000, -9000, 0, 3, false));
			// Entry 43 puts 22 in the second slot and has the same trailing numbers as entry 22.
			// Unlike entry 22, it leaves the five ints at -1 and the short array null.
			_dataArray.Add(new SecretInformationAppliedResultItem(43, 22, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 5, -5, -9000, -12000, 0, 3, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(44, -1, null, true, new int[]{13,-1,-1,-1,-1}, new short[]{37}, new List<ShortList>{new ShortList((short)-1)}, -1, false, 38, new List<ShortList>{new ShortList((short)-1)}, -3, 3, -6000, -3000, 3, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(45, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 28, new List<ShortList>{new ShortList((short)63), new ShortList((short)58), new ShortList((short)61)}, -3, 3, -9000, -6000, 3, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(46, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 27, new List<ShortList>{new ShortList((short)63), new ShortList((short)56,(short)57), new ShortList((short)59,(short)60)}, -5, 5, -12000, -9000, 3, 0, false));
			// Entries 47 and 48 set the second slot to 28 and 23 and leave everything else unset
			// or zero. Entry 23's trailing numbers are not zero, so the matching seen in entries
			// 41 and 43 does not hold for entry 48.
			_dataArray.Add(new SecretInformationAppliedResultItem(47, 28, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(48, 23, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entries 49 to 54 each hold one three-value ShortList ending in 5, 3. The first
			// values are 1, 95, 3, 2, 96 and 4. The sixteenth slot is 10 for the first three of
			// these entries and 5 for the last three, while the seventeenth stays 0.
			_dataArray.Add(new SecretInformationAppliedResultItem(49, -1, null, false, new int[]{22,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)1,(short)5,(short)3)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 10, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(50, -1, null, false, new int[]{23,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)95,(short)5,(short)3)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 10, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(51, -1, null, false, new int[]{24,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)3,(short)5,(short)3)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 10, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(52, -1, null, false, new int[]{25,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)2,(short)5,(short)3)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 5, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(53, -1, null, false, new int[]{26,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)96,(short)5,(short)3)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 5, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(54, -1, null, false, new int[]{27,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)4,(short)5,(short)3)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 5, 0, false));
			// Entry 55 shares the short array {36} with entries 49 to 54 but leaves the seventh
			// slot unset, and its trailing numbers are all zero.
			_dataArray.Add(new SecretInformationAppliedResultItem(55, -1, null, false, new int[]{28,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entries 56 to 61 mirror entries 49 to 54: they use the same first values in the same
			// order, but each list ends in 3, 5 and the 10 or 5 moves to the seventeenth slot. For
			// example, entry 56 pairs 1 with 10 as entry 49 does, and entry 59 pairs 2 with 5 as
			// entry 52 does. They use {51} instead of {36}, and entries 56 to 58 share the first
			// int 29.
			_dataArray.Add(new SecretInformationAppliedResultItem(56, -1, null, false, new int[]{29,-1,-1,-1,-1}, new short[]{51}, new List<ShortList>{new ShortList((short)1,(short)3,(short)5)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 10, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(57, -1, null, false, new int[]{29,-1,-1,-1,-1}, new short[]{51}, new List<ShortList>{new ShortList((short)95,(short)3,(short)5)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 10, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(58, -1, null, false, new int[]{29,-1,-1,-1,-1}, new short[]{51}, new List<ShortList>{new ShortList((short)3,(short)3,(short)5)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 10, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(59, -1, null, false, new int[]{30,-1,-1,-1,-1}, new short[]{51}, new List<ShortList>{new ShortList((short)2,(short)3,(short)5)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 5, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(60, -1, null, false, new int[]{31,-1,-1,-1,-1}, new short[]{51}, new List<ShortList>{new ShortList((short)96,(short)3,(short)5)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 5, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(61, -1, null, false, new int[]{32,-1,-1,-1,-1}, new short[]{51}, new List<ShortList>{new ShortList((short)4,(short)3,(short)5)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 5, false));
			// Entries 62 and 63 are identical apart from their first argument and the tenth slot,
			// which only entry 63 sets, to 38.
			_dataArray.Add(new SecretInformationAppliedResultItem(62, -1, null, false, new int[]{33,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(63, -1, null, false, new int[]{33,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)-1)}, -1, false, 38, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Apart from its string, entry 64 sets only the fourth slot to true and leaves every
			// other slot unset or zero.
			_dataArray.Add(new SecretInformationAppliedResultItem(64, -1, "24b66f5e-cd47-486c-ad8f-6e069bd8dd71", true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entries 65 and 66 set only the fourth slot and the tenth slot, to 30 and 31.
			_dataArray.Add(new SecretInformationAppliedResultItem(65, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 30, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(66, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 31, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entries 67 to 72 all start their five-int array with 34. Entries 70 to 72 also share
			// 47 as the first short and set the tenth slot to 34.
			_dataArray.Add(new SecretInformationAppliedResultItem(67, -1, null, true, new int[]{34,-1,-1,-1,-1}, new short[]{44,68,46}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(68, -1, null, true, new int[]{34,-1,-1,-1,-1}, new short[]{43,45,46}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(69, -1, null, true, new int[]{34,-1,-1,-1,-1}, new short[]{42,46}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(70, -1, null, true, new int[]{34,-1,-1,-1,-1}, new short[]{47,48}, new List<ShortList>{new ShortList((short)-1)}, -1, false, 34, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(71, -1, null, true, new int[]{34,-1,-1,-1,-1}, new short[]{47,49}, new List<ShortList>{new ShortList((short)-1)}, -1, false, 34, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(72, -1, null, true, new int[]{34,-1,-1,-1,-1}, new short[]{47,50}, new List<ShortList>{new ShortList((short)-1)}, -1, false, 34, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entry 73 sets the tenth slot to 35 and holds one list of 74 and 28. The entry that
			// follows it starts its five-int array with 35.
			_dataArray.Add(new SecretInformationAppliedResultItem(73, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 35, new List<ShortList>{new ShortList((short)74,(short)28)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(74, -1, null, true, new int[]{35,-1,-1,-1,-1}, new short[]{66}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entry 75's single ShortList names 76 to 80, the first arguments of the five entries
			// that follow it. Those five entries carry the first ints 36 to 40 in the same order.
			_dataArray.Add(new SecretInformationAppliedResultItem(75, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 18, new List<ShortList>{new ShortList((short)76,(short)77,(short)78,(short)79,(short)80)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(76, -1, null, true, new int[]{36,-1,-1,-1,-1}, new short[]{38}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(77, -1, null, true, new int[]{37,-1,-1,-1,-1}, new short[]{38}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(78, -1, null, true, new int[]{38,-1,-1,-1,-1}, new short[]{38}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entry 79 is the first to set the fifteenth slot on its own, to -1200, with the rest
			// of the trailing numbers at 0. Entries 80, 82 and 83 use the same form, and entry 94
			// uses it with -2400.
			_dataArray.Add(new SecretInformationAppliedResultItem(79, -1, null, true, new int[]{39,-1,-1,-1,-1}, new short[]{37}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, -1200, 0, 0, false));
			// Entry 80's four-value list {25, 5, 1, 3} appears again in entry 95, which has the
			// same short array {52}.
			_dataArray.Add(new SecretInformationAppliedResultItem(80, -1, null, true, new int[]{40,-1,-1,-1,-1}, new short[]{52}, new List<ShortList>{new ShortList((short)25,(short)5,(short)1,(short)3)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, -1200, 0, 0, false));
			// Entry 81 sets the eighth slot to 1 and the tenth to 21. It holds three ShortLists:
			// 84 to 89 with 27 in the fifth position and 89 before 88, then 82 and 83, then 98 and
			// 97 in descending order.
			_dataArray.Add(new SecretInformationAppliedResultItem(81, -1, null, true, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, 1, false, 21, new List<ShortList>{new ShortList((short)84,(short)85,(short)86,(short)87,(short)27,(short)89,(short)88), new ShortList((short)82,(short)83), new ShortList((short)98,(short)97)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(82, -1, null, true, new int[]{41,-1,-1,-1,-1}, new short[]{41}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, -1200, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(83, -1, null, true, new int[]{42,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, -1200, 0, 0, false));
			// Entry 84 uses the first int 12 and the short array {36} like entries 18 and 41. Its
			// fourteenth and fifteenth slots are -6000 and -9000 instead of -3000 and -6000, which
			// keeps the 3000 gap.
			_dataArray.Add(new SecretInformationAppliedResultItem(84, -1, null, true, new int[]{12,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 3, -3, -6000, -9000, 0, 3, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(85, -1, null, true, new int[]{43,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, -3, 3, -9000, -6000, 3, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(86, -1, null, true, new int[]{44,-1,-1,-1,-1}, new short[]{65}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, -3, 3, -9000, -6000, 3, 0, false));
			// Entry 87 matches entry 31 in every slot except its first argument: first int 19,
			// short array {66}, and all-zero trailing numbers.
			_dataArray.Add(new SecretInformationAppliedResultItem(87, -1, null, true, new int[]{19,-1,-1,-1,-1}, new short[]{66}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entry 88's short array {70, 72, 77} differs from entry 28's {70, 72, 46} only in its
			// last value.
			_dataArray.Add(new SecretInformationAppliedResultItem(88, -1, null, true, new int[]{45,-1,-1,-1,-1}, new short[]{70,72,77}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entry 89 has the same six trailing numbers as entries 25 and 46: -5, 5, -12000,
			// -9000, 3, 0.
			_dataArray.Add(new SecretInformationAppliedResultItem(89, -1, null, true, new int[]{46,-1,-1,-1,-1}, new short[]{67,69}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, -5, 5, -12000, -9000, 3, 0, false));
			// Entry 90 sets the tenth slot to 19. Its two lists name the six entries that follow
			// it, split as 91 to 94 and then 95 and 96.
			_dataArray.Add(new SecretInformationAppliedResultItem(90, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, -1, false, 19, new List<ShortList>{new ShortList((short)91,(short)92,(short)93,(short)94), new ShortList((short)95,(short)96)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(91, -1, null, true, new int[]{47,-1,-1,-1,-1}, new short[]{38}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(92, -1, null, true, new int[]{48,-1,-1,-1,-1}, new short[]{38}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(93, -1, null, true, new int[]{49,-1,-1,-1,-1}, new short[]{38}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entry 94's fifteenth slot of -2400 is twice the -1200 used by entries 79, 80, 82 and
			// 83.
			_dataArray.Add(new SecretInformationAppliedResultItem(94, -1, null, true, new int[]{50,-1,-1,-1,-1}, new short[]{73}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, -2400, 0, 0, false));
			// Entry 95 repeats entry 80's short array and four-value list, but its trailing
			// numbers are all zero.
			_dataArray.Add(new SecretInformationAppliedResultItem(95, -1, null, true, new int[]{51,-1,-1,-1,-1}, new short[]{52}, new List<ShortList>{new ShortList((short)25,(short)5,(short)1,(short)3)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(96, -1, null, true, new int[]{52,-1,-1,-1,-1}, new short[]{37}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(97, -1, null, true, new int[]{53,-1,-1,-1,-1}, new short[]{36}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			_dataArray.Add(new SecretInformationAppliedResultItem(98, -1, null, true, new int[]{54,-1,-1,-1,-1}, new short[]{41}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
			// Entry 99 sets the eighth slot to 1 and the tenth to 20. Its first list has 27 in the
			// fifth position, as entries 15 to 17 and 81 do, and its second list begins with 100.
			_dataArray.Add(new SecretInformationAppliedResultItem(99, -1, null, false, new int[]{-1,-1,-1,-1,-1}, null, new List<ShortList>{new ShortList((short)-1)}, 1, false, 20, new List<ShortList>{new ShortList((short)105,(short)106,(short)107,(short)108,(short)27,(short)109,(short)110), new ShortList((short)100,(short)101,(short)102,(short)103,(short)104)}, 0, 0, 0, 0, 0, 0, false));
			// Entry 100 is the last call, which brings the count to 101. Nothing here sorts
			// _dataArray afterward, so the entries stay in call order.
			_dataArray.Add(new SecretInformationAppliedResultItem(100, -1, null, true, new int[]{55,-1,-1,-1,-1}, new short[]{38}, new List<ShortList>{new ShortList((short)-1)}, -1, false, -1, new List<ShortList>{new ShortList((short)-1)}, 0, 0, 0, 0, 0, 0, false));
		}
	}
}
