/*
 * Builds one fixed run of configuration records by appending 101
 * SecretInformationAppliedStructItem objects, with template ids 2121 through 2221 in ascending
 * order and no gaps, to the class's shared _dataArray list. CreateItems21 reads no input and
 * returns nothing; each block sets up local values, wraps the list-shaped ones in ShortList,
 * narrows the ints to short or sbyte, and calls Add. The order of the Add calls fixes each
 * record's position in the list, so moving a block moves its record. Because Add appends without
 * checking, a second call would store every template id twice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
	public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Appends entries 2121 through 2221 to _dataArray in the written order. _dataArray must
		/// already refer to a list when this runs, or the first Add throws a
		/// NullReferenceException. The entries fall into three runs by their second constructor
		/// argument (2119, then 2134, then 2181), and within the 2134 and 2181 runs they step
		/// through characterType groups.
		/// </summary>
		private void CreateItems21()
		{
			// Each dataArrayN local below is just another reference to the same _dataArray list,
			// so all 101 Add calls extend one list. Nothing is cleared or copied between blocks.
			List<SecretInformationAppliedStructItem> dataArray = _dataArray;
			// 2121 opens the first run of 13 entries (2121 to 2133) that all pass 2119 as their
			// second argument. No entry in this method has template id 2119.
			int templateId = 2121;
			int secretInformationTemplateId = 2119;
			// informationType 19 shows up here with isSelfAffectObject 2 and relationTypes {1,2},
			// a pairing repeated by 2128, 2132, 2184, 2196 and others further down.
			int informationType = 19;
			// appliedType -1 goes with a null tenth constructor argument. In this method every -1
			// entry passes null there, and every entry with appliedType 45 passes a {15,16} array.
			int appliedType = -1;
			// A one-element ShortList holding -1. Compare the appliedType 45 entries, where `new
			// short[1]` with no initializer gives {0} instead.
			List<ShortList> charIdsParames = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// changeRelationList is {-1} here; only a few characterType 1 entries carry the
			// four-value list {46,23,3,5} instead.
			List<ShortList> changeRelationList = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType = 0;
			sbyte isSelfAffectObject = 2;
			// relationTypes is a plain short[] passed as the ninth argument, not wrapped in a
			// ShortList.
			short[] relationTypes = new short[2]
			{
				1,
				2
			};
			// The last constructor argument is {35} for entries 2121 through 2193 and switches to
			// {-1} from 2194 to the end.
			List<ShortList> partParames = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Casting int to short is narrowing, but every value here (the largest is 2221) fits
			// in the short range of -32768 to 32767, so nothing wraps. The (sbyte) casts act on
			// locals that are already sbyte and change nothing.
			dataArray.Add(new SecretInformationAppliedStructItem((short)templateId, (short)secretInformationTemplateId, (short)informationType, (short)appliedType, charIdsParames, changeRelationList, (sbyte)characterType, (sbyte)isSelfAffectObject, relationTypes, null, partParames));
			List<SecretInformationAppliedStructItem> dataArray2 = _dataArray;
			// 2122 shares 2119 and characterType 0 with 2121 and differs only in informationType 7
			// and isSelfAffectObject 3.
			int templateId2 = 2122;
			int secretInformationTemplateId2 = 2119;
			// informationType 7 is paired with isSelfAffectObject 3 in this entry and in most
			// later entries that have 7.
			int informationType2 = 7;
			int appliedType2 = -1;
			List<ShortList> charIdsParames2 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList2 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType2 = 0;
			sbyte isSelfAffectObject2 = 3;
			short[] relationTypes2 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames2 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same argument order as 2121: template id, 2119, type 7, applied -1, the two {-1}
			// lists, characterType 0, isSelfAffectObject 3, {1,2}, null, {35}.
			dataArray2.Add(new SecretInformationAppliedStructItem((short)templateId2, (short)secretInformationTemplateId2, (short)informationType2, (short)appliedType2, charIdsParames2, changeRelationList2, (sbyte)characterType2, (sbyte)isSelfAffectObject2, relationTypes2, null, partParames2));
			List<SecretInformationAppliedStructItem> dataArray3 = _dataArray;
			// 2123 is the first characterType 1 entry of the 2119 run.
			int templateId3 = 2123;
			int secretInformationTemplateId3 = 2119;
			// informationType 2 appears in this method only together with isSelfAffectObject 0 and
			// relationTypes {0}. Each characterType group in the 2134 and 2181 runs opens with
			// such an entry.
			int informationType3 = 2;
			int appliedType3 = -1;
			List<ShortList> charIdsParames3 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// The only non-placeholder changeRelationList in this method: the four values 46, 23,
			// 3, 5 in one ShortList. Every entry that carries it has characterType 1.
			List<ShortList> changeRelationList3 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			// characterType 1 marks 2123 through 2125 as a group inside the 2119 run.
			sbyte characterType3 = 1;
			sbyte isSelfAffectObject3 = 0;
			// `new short[1]` with no initializer is a one-element array holding 0, so
			// relationTypes here is {0}, not empty and not {-1}.
			short[] relationTypes3 = new short[1];
			List<ShortList> partParames3 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The zero-valued relationTypes from above is passed as the ninth argument. The tenth
			// is null because appliedType is -1.
			dataArray3.Add(new SecretInformationAppliedStructItem((short)templateId3, (short)secretInformationTemplateId3, (short)informationType3, (short)appliedType3, charIdsParames3, changeRelationList3, (sbyte)characterType3, (sbyte)isSelfAffectObject3, relationTypes3, null, partParames3));
			List<SecretInformationAppliedStructItem> dataArray4 = _dataArray;
			// 2124 keeps the four-value changeRelationList and characterType 1 but uses
			// isSelfAffectObject 2.
			int templateId4 = 2124;
			int secretInformationTemplateId4 = 2119;
			int informationType4 = 19;
			int appliedType4 = -1;
			List<ShortList> charIdsParames4 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Same four-value list as 2123, built again as a new List and a new ShortList, not
			// shared with the earlier entry.
			List<ShortList> changeRelationList4 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType4 = 1;
			sbyte isSelfAffectObject4 = 2;
			// {1,10} differs from the usual {1,2} in its second value. The same pair shows up
			// again in entry 2190, which also has characterType 1 and isSelfAffectObject 2.
			short[] relationTypes4 = new short[2]
			{
				1,
				10
			};
			List<ShortList> partParames4 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The second argument stays 2119 and the tenth stays null, since appliedType is -1.
			dataArray4.Add(new SecretInformationAppliedStructItem((short)templateId4, (short)secretInformationTemplateId4, (short)informationType4, (short)appliedType4, charIdsParames4, changeRelationList4, (sbyte)characterType4, (sbyte)isSelfAffectObject4, relationTypes4, null, partParames4));
			List<SecretInformationAppliedStructItem> dataArray5 = _dataArray;
			// 2125 is the last characterType 1 entry of the 2119 run.
			int templateId5 = 2125;
			int secretInformationTemplateId5 = 2119;
			// informationType 12 together with isSelfAffectObject 3 and relationTypes {9} recurs
			// in 2144 and 2191.
			int informationType5 = 12;
			int appliedType5 = -1;
			List<ShortList> charIdsParames5 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList5 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType5 = 1;
			sbyte isSelfAffectObject5 = 3;
			// A one-element relationTypes holding 9, set explicitly, unlike the zero produced by
			// an uninitialized `new short[1]`.
			short[] relationTypes5 = new short[1]
			{
				9
			};
			List<ShortList> partParames5 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Finishes the characterType 1 block of the 2119 run; the next entry switches to
			// characterType 2.
			dataArray5.Add(new SecretInformationAppliedStructItem((short)templateId5, (short)secretInformationTemplateId5, (short)informationType5, (short)appliedType5, charIdsParames5, changeRelationList5, (sbyte)characterType5, (sbyte)isSelfAffectObject5, relationTypes5, null, partParames5));
			List<SecretInformationAppliedStructItem> dataArray6 = _dataArray;
			// 2126 opens the characterType 2 block of the 2119 run, with the usual informationType
			// 2 and isSelfAffectObject 0 opener values.
			int templateId6 = 2126;
			int secretInformationTemplateId6 = 2119;
			int informationType6 = 2;
			int appliedType6 = -1;
			List<ShortList> charIdsParames6 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList6 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType6 = 2;
			sbyte isSelfAffectObject6 = 0;
			// Another uninitialized one-element array, so relationTypes is {0}, the same as every
			// other isSelfAffectObject 0 entry.
			short[] relationTypes6 = new short[1];
			List<ShortList> partParames6 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Tenth argument null, last argument {35}, as for the other appliedType -1 entries
			// before 2194.
			dataArray6.Add(new SecretInformationAppliedStructItem((short)templateId6, (short)secretInformationTemplateId6, (short)informationType6, (short)appliedType6, charIdsParames6, changeRelationList6, (sbyte)characterType6, (sbyte)isSelfAffectObject6, relationTypes6, null, partParames6));
			List<SecretInformationAppliedStructItem> dataArray7 = _dataArray;
			// 2127 is the first entry in this method with appliedType 45.
			int templateId7 = 2127;
			int secretInformationTemplateId7 = 2119;
			// informationType 20 occurs in this method only on entries with appliedType 45, and so
			// only on entries that pass {15,16} as the tenth argument.
			int informationType7 = 20;
			// 45 is the only appliedType other than -1 used in this method; it appears on the
			// informationType 14 and 20 entries.
			int appliedType7 = 45;
			// `new short[1]` with no initializer, so charIdsParames is one ShortList holding {0}
			// rather than the {-1} placeholder. Only 2127 and 2131 use this single-element form
			// for an appliedType 45 entry; the others append four more two-value lists.
			List<ShortList> charIdsParames7 = new List<ShortList>
			{
				new ShortList(new short[1])
			};
			List<ShortList> changeRelationList7 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// characterType 2 with isSelfAffectObject 1; every isSelfAffectObject 1 entry here has
			// appliedType 45.
			sbyte characterType7 = 2;
			sbyte isSelfAffectObject7 = 1;
			// Five relation values. Entry 2201 repeats the exact set {5,6,32,33,34}, and entry
			// 2195 starts with 30 and 11 instead of 5 and 6.
			short[] relationTypes7 = new short[5]
			{
				5,
				6,
				32,
				33,
				34
			};
			// Despite the name, this short[] {15,16} is the tenth constructor argument, the one
			// that is null for appliedType -1 entries. It is not the trailing List<ShortList>.
			short[] partParames7 = new short[2]
			{
				15,
				16
			};
			// This partParames8 list is the eleventh argument. The local numbering drifts by one
			// from the entry numbering from here on, so match locals by their position in the Add
			// call, not by their suffix.
			List<ShortList> partParames8 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The tenth and eleventh arguments are partParames7 (the short[]) and partParames8
			// (the list), in that order. Swapping them would not compile, because the types
			// differ.
			dataArray7.Add(new SecretInformationAppliedStructItem((short)templateId7, (short)secretInformationTemplateId7, (short)informationType7, (short)appliedType7, charIdsParames7, changeRelationList7, (sbyte)characterType7, (sbyte)isSelfAffectObject7, relationTypes7, partParames7, partParames8));
			List<SecretInformationAppliedStructItem> dataArray8 = _dataArray;
			// 2128 returns to appliedType -1 for the rest of the characterType 2 block.
			int templateId8 = 2128;
			int secretInformationTemplateId8 = 2119;
			int informationType8 = 19;
			int appliedType8 = -1;
			List<ShortList> charIdsParames8 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList8 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType8 = 2;
			sbyte isSelfAffectObject8 = 2;
			short[] relationTypes8 = new short[2]
			{
				1,
				2
			};
			// partParames9 belongs to entry 2128 even though its suffix is 9; it is the eleventh
			// argument of dataArray8.Add.
			List<ShortList> partParames9 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same shape as 2121, except characterType is 2.
			dataArray8.Add(new SecretInformationAppliedStructItem((short)templateId8, (short)secretInformationTemplateId8, (short)informationType8, (short)appliedType8, charIdsParames8, changeRelationList8, (sbyte)characterType8, (sbyte)isSelfAffectObject8, relationTypes8, null, partParames9));
			List<SecretInformationAppliedStructItem> dataArray9 = _dataArray;
			// 2129 is isSelfAffectObject 3 with informationType 7, matching 2122 but in
			// characterType 2.
			int templateId9 = 2129;
			int secretInformationTemplateId9 = 2119;
			int informationType9 = 7;
			int appliedType9 = -1;
			List<ShortList> charIdsParames9 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList9 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType9 = 2;
			sbyte isSelfAffectObject9 = 3;
			short[] relationTypes9 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames10 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Closes the characterType 2 block of the 2119 run.
			dataArray9.Add(new SecretInformationAppliedStructItem((short)templateId9, (short)secretInformationTemplateId9, (short)informationType9, (short)appliedType9, charIdsParames9, changeRelationList9, (sbyte)characterType9, (sbyte)isSelfAffectObject9, relationTypes9, null, partParames10));
			List<SecretInformationAppliedStructItem> dataArray10 = _dataArray;
			// 2130 opens the characterType 3 block of the 2119 run.
			int templateId10 = 2130;
			int secretInformationTemplateId10 = 2119;
			int informationType10 = 2;
			int appliedType10 = -1;
			List<ShortList> charIdsParames10 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList10 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType10 = 3;
			sbyte isSelfAffectObject10 = 0;
			// The one-element zero array again, making relationTypes {0} for this
			// isSelfAffectObject 0 entry.
			short[] relationTypes10 = new short[1];
			List<ShortList> partParames11 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The eleventh argument is partParames11 for entry 2130; the suffixes stay offset from
			// the entry number.
			dataArray10.Add(new SecretInformationAppliedStructItem((short)templateId10, (short)secretInformationTemplateId10, (short)informationType10, (short)appliedType10, charIdsParames10, changeRelationList10, (sbyte)characterType10, (sbyte)isSelfAffectObject10, relationTypes10, null, partParames11));
			List<SecretInformationAppliedStructItem> dataArray11 = _dataArray;
			// 2131 is the second and last appliedType 45 entry in the 2119 run.
			int templateId11 = 2131;
			int secretInformationTemplateId11 = 2119;
			int informationType11 = 20;
			int appliedType11 = 45;
			// One ShortList holding {0}, the same single-element form as 2127.
			List<ShortList> charIdsParames11 = new List<ShortList>
			{
				new ShortList(new short[1])
			};
			List<ShortList> changeRelationList11 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType11 = 3;
			sbyte isSelfAffectObject11 = 1;
			// Three relation values {5,6,11}. Entries 2182 and 2208 use the same set.
			short[] relationTypes11 = new short[3]
			{
				5,
				6,
				11
			};
			// The {15,16} array passed as the tenth argument, named partParames12 here.
			short[] partParames12 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames13 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// partParames12 (short[]) and partParames13 (list) fill the last two argument slots.
			dataArray11.Add(new SecretInformationAppliedStructItem((short)templateId11, (short)secretInformationTemplateId11, (short)informationType11, (short)appliedType11, charIdsParames11, changeRelationList11, (sbyte)characterType11, (sbyte)isSelfAffectObject11, relationTypes11, partParames12, partParames13));
			List<SecretInformationAppliedStructItem> dataArray12 = _dataArray;
			// 2132 pairs informationType 19 with isSelfAffectObject 2, as 2121 and 2128 do.
			int templateId12 = 2132;
			int secretInformationTemplateId12 = 2119;
			int informationType12 = 19;
			int appliedType12 = -1;
			List<ShortList> charIdsParames12 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList12 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType12 = 3;
			sbyte isSelfAffectObject12 = 2;
			// relationTypes13 is 2132's relation array; no local named relationTypes12 exists, so
			// the suffix is one ahead of the entry from here on.
			short[] relationTypes13 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames14 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same shape as 2128, with characterType 3.
			dataArray12.Add(new SecretInformationAppliedStructItem((short)templateId12, (short)secretInformationTemplateId12, (short)informationType12, (short)appliedType12, charIdsParames12, changeRelationList12, (sbyte)characterType12, (sbyte)isSelfAffectObject12, relationTypes13, null, partParames14));
			List<SecretInformationAppliedStructItem> dataArray13 = _dataArray;
			// 2133 is the last entry that points at 2119.
			int templateId13 = 2133;
			int secretInformationTemplateId13 = 2119;
			int informationType13 = 7;
			int appliedType13 = -1;
			List<ShortList> charIdsParames13 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList13 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType13 = 3;
			sbyte isSelfAffectObject13 = 3;
			short[] relationTypes14 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames15 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// After this Add the 2119 run is complete with 13 records: 2121 through 2133.
			dataArray13.Add(new SecretInformationAppliedStructItem((short)templateId13, (short)secretInformationTemplateId13, (short)informationType13, (short)appliedType13, charIdsParames13, changeRelationList13, (sbyte)characterType13, (sbyte)isSelfAffectObject13, relationTypes14, null, partParames15));
			List<SecretInformationAppliedStructItem> dataArray14 = _dataArray;
			// 2134 starts the second run. Its template id equals its own
			// secretInformationTemplateId, and the next 46 entries (2135 to 2180) point back to
			// it.
			int templateId14 = 2134;
			// Set to the entry's own template id. The only other entry in this method that does
			// this is 2181.
			int secretInformationTemplateId14 = 2134;
			// informationType 1 appears only on the two self-referencing entries, 2134 and 2181.
			int informationType14 = 1;
			int appliedType14 = -1;
			// charIdsParames16 is this entry's list; no charIdsParames15 is declared, so charIds
			// suffixes now run two ahead of the entry number.
			List<ShortList> charIdsParames16 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList14 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType14 = 0;
			sbyte isSelfAffectObject14 = 0;
			// relationTypes is {0}, as for the informationType 2 openers.
			short[] relationTypes15 = new short[1];
			List<ShortList> partParames16 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The self-referencing entry goes in before the entries that point to it. Nothing in
			// this method checks that order; it only follows from the sequence of Add calls.
			dataArray14.Add(new SecretInformationAppliedStructItem((short)templateId14, (short)secretInformationTemplateId14, (short)informationType14, (short)appliedType14, charIdsParames16, changeRelationList14, (sbyte)characterType14, (sbyte)isSelfAffectObject14, relationTypes15, null, partParames16));
			List<SecretInformationAppliedStructItem> dataArray15 = _dataArray;
			// 2135 is the first informationType 14 entry; the informationType 14 entries mostly
			// come in pairs that differ in isSelfAffectObject (1 then 4) and in the second value
			// of the charIds pairs (0 then 1).
			int templateId15 = 2135;
			int secretInformationTemplateId15 = 2134;
			int informationType15 = 14;
			int appliedType15 = 45;
			// Five ShortLists. The first is {0} (from an uninitialized one-element array); the
			// next four are two-value lists whose first values are 4, 6, 3, 8 and whose second
			// values are all 0 in this entry.
			List<ShortList> charIdsParames17 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					0
				}),
				new ShortList(new short[2]
				{
					6,
					0
				}),
				new ShortList(new short[2]
				{
					3,
					0
				}),
				new ShortList(new short[2]
				{
					8,
					0
				})
			};
			List<ShortList> changeRelationList15 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType15 = 0;
			sbyte isSelfAffectObject15 = 1;
			// {5,6} is the relation set for most informationType 14 entries; the exception in this
			// method is 2148, which uses {3,4}.
			short[] relationTypes16 = new short[2]
			{
				5,
				6
			};
			// The tenth-argument array {15,16}, required here since appliedType is 45.
			short[] partParames17 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames18 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The eleventh argument is still {35}; the switch to {-1} does not come until entry
			// 2194.
			dataArray15.Add(new SecretInformationAppliedStructItem((short)templateId15, (short)secretInformationTemplateId15, (short)informationType15, (short)appliedType15, charIdsParames17, changeRelationList15, (sbyte)characterType15, (sbyte)isSelfAffectObject15, relationTypes16, partParames17, partParames18));
			List<SecretInformationAppliedStructItem> dataArray16 = _dataArray;
			// 2136 is the isSelfAffectObject 4 partner of 2135.
			int templateId16 = 2136;
			int secretInformationTemplateId16 = 2134;
			int informationType16 = 14;
			int appliedType16 = 45;
			// The same first values 4, 6, 3, 8 as 2135, but each second value is 1 instead of 0;
			// that is the only difference between the two charIds lists.
			List<ShortList> charIdsParames18 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					1
				}),
				new ShortList(new short[2]
				{
					6,
					1
				}),
				new ShortList(new short[2]
				{
					3,
					1
				}),
				new ShortList(new short[2]
				{
					8,
					1
				})
			};
			List<ShortList> changeRelationList16 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType16 = 0;
			// isSelfAffectObject 4, paired with the charIds lists whose second values are 1, as in
			// 2142, 2155, 2162, 2169 and 2176.
			sbyte isSelfAffectObject16 = 4;
			short[] relationTypes17 = new short[2]
			{
				5,
				6
			};
			short[] partParames19 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames20 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Added right after 2135, so the two informationType 14 records sit next to each other
			// in the list.
			dataArray16.Add(new SecretInformationAppliedStructItem((short)templateId16, (short)secretInformationTemplateId16, (short)informationType16, (short)appliedType16, charIdsParames18, changeRelationList16, (sbyte)characterType16, (sbyte)isSelfAffectObject16, relationTypes17, partParames19, partParames20));
			List<SecretInformationAppliedStructItem> dataArray17 = _dataArray;
			// 2137 uses informationType 27, which in this method appears only in the 2134 run, on
			// isSelfAffectObject 2 and 5 entries.
			int templateId17 = 2137;
			int secretInformationTemplateId17 = 2134;
			int informationType17 = 27;
			int appliedType17 = -1;
			List<ShortList> charIdsParames19 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList17 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType17 = 0;
			sbyte isSelfAffectObject17 = 2;
			short[] relationTypes18 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames21 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same shape as 2121 apart from the second argument 2134 and informationType 27.
			dataArray17.Add(new SecretInformationAppliedStructItem((short)templateId17, (short)secretInformationTemplateId17, (short)informationType17, (short)appliedType17, charIdsParames19, changeRelationList17, (sbyte)characterType17, (sbyte)isSelfAffectObject17, relationTypes18, null, partParames21));
			List<SecretInformationAppliedStructItem> dataArray18 = _dataArray;
			// 2138 carries informationType 7 with isSelfAffectObject 3, the same pairing as in the
			// 2119 run.
			int templateId18 = 2138;
			int secretInformationTemplateId18 = 2134;
			int informationType18 = 7;
			int appliedType18 = -1;
			List<ShortList> charIdsParames20 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList18 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType18 = 0;
			sbyte isSelfAffectObject18 = 3;
			short[] relationTypes19 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames22 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Added between the two informationType 27 entries, 2137 and 2139.
			dataArray18.Add(new SecretInformationAppliedStructItem((short)templateId18, (short)secretInformationTemplateId18, (short)informationType18, (short)appliedType18, charIdsParames20, changeRelationList18, (sbyte)characterType18, (sbyte)isSelfAffectObject18, relationTypes19, null, partParames22));
			List<SecretInformationAppliedStructItem> dataArray19 = _dataArray;
			// 2139 is informationType 27 with isSelfAffectObject 5.
			int templateId19 = 2139;
			int secretInformationTemplateId19 = 2134;
			int informationType19 = 27;
			int appliedType19 = -1;
			List<ShortList> charIdsParames21 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList19 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType19 = 0;
			// isSelfAffectObject 5 appears only from the 2134 run onward.
			sbyte isSelfAffectObject19 = 5;
			short[] relationTypes20 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames23 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same arguments as 2137 except isSelfAffectObject.
			dataArray19.Add(new SecretInformationAppliedStructItem((short)templateId19, (short)secretInformationTemplateId19, (short)informationType19, (short)appliedType19, charIdsParames21, changeRelationList19, (sbyte)characterType19, (sbyte)isSelfAffectObject19, relationTypes20, null, partParames23));
			List<SecretInformationAppliedStructItem> dataArray20 = _dataArray;
			// 2140 closes the characterType 0 block of the 2134 run.
			int templateId20 = 2140;
			int secretInformationTemplateId20 = 2134;
			// informationType 5 appears in this method only with isSelfAffectObject 6, and every
			// isSelfAffectObject 6 entry has informationType 5.
			int informationType20 = 5;
			int appliedType20 = -1;
			List<ShortList> charIdsParames22 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList20 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType20 = 0;
			sbyte isSelfAffectObject20 = 6;
			short[] relationTypes21 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames24 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The six entries 2135 to 2140 give characterType 0 the isSelfAffectObject values 1,
			// 4, 2, 3, 5, 6; the 0 slot is held by 2134 itself.
			dataArray20.Add(new SecretInformationAppliedStructItem((short)templateId20, (short)secretInformationTemplateId20, (short)informationType20, (short)appliedType20, charIdsParames22, changeRelationList20, (sbyte)characterType20, (sbyte)isSelfAffectObject20, relationTypes21, null, partParames24));
			List<SecretInformationAppliedStructItem> dataArray21 = _dataArray;
			// 2141 opens the characterType 1 block of the 2134 run.
			int templateId21 = 2141;
			int secretInformationTemplateId21 = 2134;
			int informationType21 = 2;
			int appliedType21 = -1;
			List<ShortList> charIdsParames23 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// The four-value changeRelationList reappears for this characterType 1 block.
			List<ShortList> changeRelationList21 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType21 = 1;
			sbyte isSelfAffectObject21 = 0;
			short[] relationTypes22 = new short[1];
			List<ShortList> partParames25 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// relationTypes22, an uninitialized one-element array, makes the ninth argument {0}.
			dataArray21.Add(new SecretInformationAppliedStructItem((short)templateId21, (short)secretInformationTemplateId21, (short)informationType21, (short)appliedType21, charIdsParames23, changeRelationList21, (sbyte)characterType21, (sbyte)isSelfAffectObject21, relationTypes22, null, partParames25));
			List<SecretInformationAppliedStructItem> dataArray22 = _dataArray;
			// 2142 is the only characterType 1 entry with informationType 14; it has no
			// isSelfAffectObject 1 partner with second values 0.
			int templateId22 = 2142;
			int secretInformationTemplateId22 = 2134;
			int informationType22 = 14;
			int appliedType22 = 45;
			// The second values are all 1, matching isSelfAffectObject 4 below.
			List<ShortList> charIdsParames24 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					1
				}),
				new ShortList(new short[2]
				{
					6,
					1
				}),
				new ShortList(new short[2]
				{
					3,
					1
				}),
				new ShortList(new short[2]
				{
					8,
					1
				})
			};
			// Although characterType is 1, this entry keeps the {-1} changeRelationList, unlike
			// its characterType 1 neighbours.
			List<ShortList> changeRelationList22 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType22 = 1;
			sbyte isSelfAffectObject22 = 4;
			short[] relationTypes23 = new short[2]
			{
				5,
				6
			};
			short[] partParames26 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames27 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// partParames26 and partParames27 go into the tenth and eleventh slots.
			dataArray22.Add(new SecretInformationAppliedStructItem((short)templateId22, (short)secretInformationTemplateId22, (short)informationType22, (short)appliedType22, charIdsParames24, changeRelationList22, (sbyte)characterType22, (sbyte)isSelfAffectObject22, relationTypes23, partParames26, partParames27));
			List<SecretInformationAppliedStructItem> dataArray23 = _dataArray;
			// 2143 pairs informationType 27 with characterType 1 and the four-value
			// changeRelationList.
			int templateId23 = 2143;
			int secretInformationTemplateId23 = 2134;
			int informationType23 = 27;
			int appliedType23 = -1;
			List<ShortList> charIdsParames25 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList23 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType23 = 1;
			sbyte isSelfAffectObject23 = 2;
			short[] relationTypes24 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames28 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same as 2137 except characterType 1 and the changeRelationList.
			dataArray23.Add(new SecretInformationAppliedStructItem((short)templateId23, (short)secretInformationTemplateId23, (short)informationType23, (short)appliedType23, charIdsParames25, changeRelationList23, (sbyte)characterType23, (sbyte)isSelfAffectObject23, relationTypes24, null, partParames28));
			List<SecretInformationAppliedStructItem> dataArray24 = _dataArray;
			// 2144 repeats the informationType 12, isSelfAffectObject 3, relationTypes {9}
			// combination first seen in 2125.
			int templateId24 = 2144;
			int secretInformationTemplateId24 = 2134;
			int informationType24 = 12;
			int appliedType24 = -1;
			List<ShortList> charIdsParames26 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList24 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType24 = 1;
			sbyte isSelfAffectObject24 = 3;
			short[] relationTypes25 = new short[1]
			{
				9
			};
			List<ShortList> partParames29 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Added with null tenth argument because appliedType is -1.
			dataArray24.Add(new SecretInformationAppliedStructItem((short)templateId24, (short)secretInformationTemplateId24, (short)informationType24, (short)appliedType24, charIdsParames26, changeRelationList24, (sbyte)characterType24, (sbyte)isSelfAffectObject24, relationTypes25, null, partParames29));
			List<SecretInformationAppliedStructItem> dataArray25 = _dataArray;
			// 2145 uses informationType 12 with isSelfAffectObject 5, where most other
			// isSelfAffectObject 5 entries use 27 or 10.
			int templateId25 = 2145;
			int secretInformationTemplateId25 = 2134;
			int informationType25 = 12;
			int appliedType25 = -1;
			List<ShortList> charIdsParames27 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList25 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType25 = 1;
			sbyte isSelfAffectObject25 = 5;
			// Two values {31,14}. This is the only relationTypes array in this method that
			// contains 14.
			short[] relationTypes26 = new short[2]
			{
				31,
				14
			};
			List<ShortList> partParames30 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The eleventh argument is partParames30, still {35}.
			dataArray25.Add(new SecretInformationAppliedStructItem((short)templateId25, (short)secretInformationTemplateId25, (short)informationType25, (short)appliedType25, charIdsParames27, changeRelationList25, (sbyte)characterType25, (sbyte)isSelfAffectObject25, relationTypes26, null, partParames30));
			List<SecretInformationAppliedStructItem> dataArray26 = _dataArray;
			// 2146 closes the characterType 1 block of the 2134 run with the informationType 5 and
			// isSelfAffectObject 6 pairing.
			int templateId26 = 2146;
			int secretInformationTemplateId26 = 2134;
			int informationType26 = 5;
			int appliedType26 = -1;
			List<ShortList> charIdsParames28 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// The four-value list is used for all characterType 1 entries in this run except 2142.
			List<ShortList> changeRelationList26 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType26 = 1;
			sbyte isSelfAffectObject26 = 6;
			short[] relationTypes27 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames31 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The characterType 1 block of the 2134 run has six entries: 2141 to 2146.
			dataArray26.Add(new SecretInformationAppliedStructItem((short)templateId26, (short)secretInformationTemplateId26, (short)informationType26, (short)appliedType26, charIdsParames28, changeRelationList26, (sbyte)characterType26, (sbyte)isSelfAffectObject26, relationTypes27, null, partParames31));
			List<SecretInformationAppliedStructItem> dataArray27 = _dataArray;
			// 2147 opens a characterType 4 block. In the 2134 run, characterType 4 comes between 1
			// and 2, so characterType does not increase across the blocks.
			int templateId27 = 2147;
			int secretInformationTemplateId27 = 2134;
			int informationType27 = 2;
			int appliedType27 = -1;
			List<ShortList> charIdsParames29 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList27 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType27 = 4;
			sbyte isSelfAffectObject27 = 0;
			// Zero-filled one-element relationTypes again.
			short[] relationTypes28 = new short[1];
			List<ShortList> partParames32 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Standard opener entry for a characterType block.
			dataArray27.Add(new SecretInformationAppliedStructItem((short)templateId27, (short)secretInformationTemplateId27, (short)informationType27, (short)appliedType27, charIdsParames29, changeRelationList27, (sbyte)characterType27, (sbyte)isSelfAffectObject27, relationTypes28, null, partParames32));
			List<SecretInformationAppliedStructItem> dataArray28 = _dataArray;
			// 2148 is an informationType 14 entry with no isSelfAffectObject 4 partner in
			// characterType 4.
			int templateId28 = 2148;
			int secretInformationTemplateId28 = 2134;
			int informationType28 = 14;
			int appliedType28 = 45;
			// The five charIds lists with second values 0, matching isSelfAffectObject 1.
			List<ShortList> charIdsParames30 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					0
				}),
				new ShortList(new short[2]
				{
					6,
					0
				}),
				new ShortList(new short[2]
				{
					3,
					0
				}),
				new ShortList(new short[2]
				{
					8,
					0
				})
			};
			List<ShortList> changeRelationList28 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType28 = 4;
			sbyte isSelfAffectObject28 = 1;
			// Uses {3,4} where the other informationType 14 entries use {5,6}.
			short[] relationTypes29 = new short[2]
			{
				3,
				4
			};
			short[] partParames33 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames34 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// partParames33 is the {15,16} array; partParames34 is the trailing list.
			dataArray28.Add(new SecretInformationAppliedStructItem((short)templateId28, (short)secretInformationTemplateId28, (short)informationType28, (short)appliedType28, charIdsParames30, changeRelationList28, (sbyte)characterType28, (sbyte)isSelfAffectObject28, relationTypes29, partParames33, partParames34));
			List<SecretInformationAppliedStructItem> dataArray29 = _dataArray;
			// 2149 is informationType 27 with isSelfAffectObject 2 for characterType 4.
			int templateId29 = 2149;
			int secretInformationTemplateId29 = 2134;
			int informationType29 = 27;
			int appliedType29 = -1;
			List<ShortList> charIdsParames31 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList29 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType29 = 4;
			sbyte isSelfAffectObject29 = 2;
			short[] relationTypes30 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames35 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same shape as 2137, with characterType 4.
			dataArray29.Add(new SecretInformationAppliedStructItem((short)templateId29, (short)secretInformationTemplateId29, (short)informationType29, (short)appliedType29, charIdsParames31, changeRelationList29, (sbyte)characterType29, (sbyte)isSelfAffectObject29, relationTypes30, null, partParames35));
			List<SecretInformationAppliedStructItem> dataArray30 = _dataArray;
			// 2150 is informationType 7 with isSelfAffectObject 3.
			int templateId30 = 2150;
			int secretInformationTemplateId30 = 2134;
			int informationType30 = 7;
			int appliedType30 = -1;
			List<ShortList> charIdsParames32 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList30 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType30 = 4;
			sbyte isSelfAffectObject30 = 3;
			short[] relationTypes31 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames36 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// No changeRelationList values other than {-1} appear in this characterType 4 block.
			dataArray30.Add(new SecretInformationAppliedStructItem((short)templateId30, (short)secretInformationTemplateId30, (short)informationType30, (short)appliedType30, charIdsParames32, changeRelationList30, (sbyte)characterType30, (sbyte)isSelfAffectObject30, relationTypes31, null, partParames36));
			List<SecretInformationAppliedStructItem> dataArray31 = _dataArray;
			// 2151 is informationType 27 with isSelfAffectObject 5.
			int templateId31 = 2151;
			int secretInformationTemplateId31 = 2134;
			int informationType31 = 27;
			int appliedType31 = -1;
			List<ShortList> charIdsParames33 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList31 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType31 = 4;
			sbyte isSelfAffectObject31 = 5;
			short[] relationTypes32 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames37 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same as 2149 except for isSelfAffectObject.
			dataArray31.Add(new SecretInformationAppliedStructItem((short)templateId31, (short)secretInformationTemplateId31, (short)informationType31, (short)appliedType31, charIdsParames33, changeRelationList31, (sbyte)characterType31, (sbyte)isSelfAffectObject31, relationTypes32, null, partParames37));
			List<SecretInformationAppliedStructItem> dataArray32 = _dataArray;
			// 2152 closes characterType 4 for the 2134 run.
			int templateId32 = 2152;
			int secretInformationTemplateId32 = 2134;
			int informationType32 = 5;
			int appliedType32 = -1;
			List<ShortList> charIdsParames34 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList32 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType32 = 4;
			sbyte isSelfAffectObject32 = 6;
			// {9} here, not the {1,2} used by the other informationType 5 entries of this run.
			short[] relationTypes33 = new short[1]
			{
				9
			};
			List<ShortList> partParames38 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// With 2152 the characterType 4 block has six entries and lacks an isSelfAffectObject
			// 4 entry.
			dataArray32.Add(new SecretInformationAppliedStructItem((short)templateId32, (short)secretInformationTemplateId32, (short)informationType32, (short)appliedType32, charIdsParames34, changeRelationList32, (sbyte)characterType32, (sbyte)isSelfAffectObject32, relationTypes33, null, partParames38));
			List<SecretInformationAppliedStructItem> dataArray33 = _dataArray;
			// 2153 opens the characterType 2 block of the 2134 run, which has seven entries: 2153
			// to 2159.
			int templateId33 = 2153;
			int secretInformationTemplateId33 = 2134;
			int informationType33 = 2;
			int appliedType33 = -1;
			List<ShortList> charIdsParames35 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList33 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType33 = 2;
			sbyte isSelfAffectObject33 = 0;
			short[] relationTypes34 = new short[1];
			List<ShortList> partParames39 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Opener entry, same values as 2147 except characterType.
			dataArray33.Add(new SecretInformationAppliedStructItem((short)templateId33, (short)secretInformationTemplateId33, (short)informationType33, (short)appliedType33, charIdsParames35, changeRelationList33, (sbyte)characterType33, (sbyte)isSelfAffectObject33, relationTypes34, null, partParames39));
			List<SecretInformationAppliedStructItem> dataArray34 = _dataArray;
			// 2154 is the isSelfAffectObject 1 half of a full informationType 14 pair for
			// characterType 2.
			int templateId34 = 2154;
			int secretInformationTemplateId34 = 2134;
			int informationType34 = 14;
			int appliedType34 = 45;
			// Five charIds lists with second values 0.
			List<ShortList> charIdsParames36 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					0
				}),
				new ShortList(new short[2]
				{
					6,
					0
				}),
				new ShortList(new short[2]
				{
					3,
					0
				}),
				new ShortList(new short[2]
				{
					8,
					0
				})
			};
			List<ShortList> changeRelationList34 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType34 = 2;
			sbyte isSelfAffectObject34 = 1;
			short[] relationTypes35 = new short[2]
			{
				5,
				6
			};
			short[] partParames40 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames41 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Tenth argument {15,16} since appliedType is 45.
			dataArray34.Add(new SecretInformationAppliedStructItem((short)templateId34, (short)secretInformationTemplateId34, (short)informationType34, (short)appliedType34, charIdsParames36, changeRelationList34, (sbyte)characterType34, (sbyte)isSelfAffectObject34, relationTypes35, partParames40, partParames41));
			List<SecretInformationAppliedStructItem> dataArray35 = _dataArray;
			// 2155 is the isSelfAffectObject 4 half of the pair.
			int templateId35 = 2155;
			int secretInformationTemplateId35 = 2134;
			int informationType35 = 14;
			int appliedType35 = 45;
			// Five charIds lists with second values 1.
			List<ShortList> charIdsParames37 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					1
				}),
				new ShortList(new short[2]
				{
					6,
					1
				}),
				new ShortList(new short[2]
				{
					3,
					1
				}),
				new ShortList(new short[2]
				{
					8,
					1
				})
			};
			List<ShortList> changeRelationList35 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType35 = 2;
			sbyte isSelfAffectObject35 = 4;
			short[] relationTypes36 = new short[2]
			{
				5,
				6
			};
			short[] partParames42 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames43 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Added directly after 2154, keeping the pair adjacent.
			dataArray35.Add(new SecretInformationAppliedStructItem((short)templateId35, (short)secretInformationTemplateId35, (short)informationType35, (short)appliedType35, charIdsParames37, changeRelationList35, (sbyte)characterType35, (sbyte)isSelfAffectObject35, relationTypes36, partParames42, partParames43));
			List<SecretInformationAppliedStructItem> dataArray36 = _dataArray;
			// 2156 uses informationType 27 with isSelfAffectObject 2.
			int templateId36 = 2156;
			int secretInformationTemplateId36 = 2134;
			int informationType36 = 27;
			int appliedType36 = -1;
			List<ShortList> charIdsParames38 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList36 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType36 = 2;
			sbyte isSelfAffectObject36 = 2;
			short[] relationTypes37 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames44 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same shape as 2137, with characterType 2.
			dataArray36.Add(new SecretInformationAppliedStructItem((short)templateId36, (short)secretInformationTemplateId36, (short)informationType36, (short)appliedType36, charIdsParames38, changeRelationList36, (sbyte)characterType36, (sbyte)isSelfAffectObject36, relationTypes37, null, partParames44));
			List<SecretInformationAppliedStructItem> dataArray37 = _dataArray;
			// 2157 uses informationType 7 with isSelfAffectObject 3.
			int templateId37 = 2157;
			int secretInformationTemplateId37 = 2134;
			int informationType37 = 7;
			int appliedType37 = -1;
			List<ShortList> charIdsParames39 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList37 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType37 = 2;
			sbyte isSelfAffectObject37 = 3;
			short[] relationTypes38 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames45 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Added with null tenth argument.
			dataArray37.Add(new SecretInformationAppliedStructItem((short)templateId37, (short)secretInformationTemplateId37, (short)informationType37, (short)appliedType37, charIdsParames39, changeRelationList37, (sbyte)characterType37, (sbyte)isSelfAffectObject37, relationTypes38, null, partParames45));
			List<SecretInformationAppliedStructItem> dataArray38 = _dataArray;
			// 2158 uses informationType 27 with isSelfAffectObject 5.
			int templateId38 = 2158;
			int secretInformationTemplateId38 = 2134;
			int informationType38 = 27;
			int appliedType38 = -1;
			List<ShortList> charIdsParames40 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList38 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType38 = 2;
			sbyte isSelfAffectObject38 = 5;
			short[] relationTypes39 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames46 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same as 2156 except isSelfAffectObject.
			dataArray38.Add(new SecretInformationAppliedStructItem((short)templateId38, (short)secretInformationTemplateId38, (short)informationType38, (short)appliedType38, charIdsParames40, changeRelationList38, (sbyte)characterType38, (sbyte)isSelfAffectObject38, relationTypes39, null, partParames46));
			List<SecretInformationAppliedStructItem> dataArray39 = _dataArray;
			// 2159 closes the characterType 2 block with informationType 5.
			int templateId39 = 2159;
			int secretInformationTemplateId39 = 2134;
			int informationType39 = 5;
			int appliedType39 = -1;
			List<ShortList> charIdsParames41 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList39 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType39 = 2;
			sbyte isSelfAffectObject39 = 6;
			short[] relationTypes40 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames47 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The characterType 2 block covers isSelfAffectObject 0, 1, 4, 2, 3, 5, 6 in that
			// order.
			dataArray39.Add(new SecretInformationAppliedStructItem((short)templateId39, (short)secretInformationTemplateId39, (short)informationType39, (short)appliedType39, charIdsParames41, changeRelationList39, (sbyte)characterType39, (sbyte)isSelfAffectObject39, relationTypes40, null, partParames47));
			List<SecretInformationAppliedStructItem> dataArray40 = _dataArray;
			// 2160 opens the characterType 3 block: seven entries, 2160 to 2166, in the same order
			// as the characterType 2 block.
			int templateId40 = 2160;
			int secretInformationTemplateId40 = 2134;
			int informationType40 = 2;
			int appliedType40 = -1;
			List<ShortList> charIdsParames42 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList40 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType40 = 3;
			sbyte isSelfAffectObject40 = 0;
			short[] relationTypes41 = new short[1];
			List<ShortList> partParames48 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Opener entry with relationTypes {0}.
			dataArray40.Add(new SecretInformationAppliedStructItem((short)templateId40, (short)secretInformationTemplateId40, (short)informationType40, (short)appliedType40, charIdsParames42, changeRelationList40, (sbyte)characterType40, (sbyte)isSelfAffectObject40, relationTypes41, null, partParames48));
			List<SecretInformationAppliedStructItem> dataArray41 = _dataArray;
			// 2161 is the isSelfAffectObject 1 informationType 14 entry for characterType 3.
			int templateId41 = 2161;
			int secretInformationTemplateId41 = 2134;
			int informationType41 = 14;
			int appliedType41 = 45;
			// Second values 0 in the four pair lists.
			List<ShortList> charIdsParames43 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					0
				}),
				new ShortList(new short[2]
				{
					6,
					0
				}),
				new ShortList(new short[2]
				{
					3,
					0
				}),
				new ShortList(new short[2]
				{
					8,
					0
				})
			};
			List<ShortList> changeRelationList41 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType41 = 3;
			sbyte isSelfAffectObject41 = 1;
			short[] relationTypes42 = new short[2]
			{
				5,
				6
			};
			short[] partParames49 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames50 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// partParames49 and partParames50 fill the last two slots.
			dataArray41.Add(new SecretInformationAppliedStructItem((short)templateId41, (short)secretInformationTemplateId41, (short)informationType41, (short)appliedType41, charIdsParames43, changeRelationList41, (sbyte)characterType41, (sbyte)isSelfAffectObject41, relationTypes42, partParames49, partParames50));
			List<SecretInformationAppliedStructItem> dataArray42 = _dataArray;
			// 2162 is the isSelfAffectObject 4 partner.
			int templateId42 = 2162;
			int secretInformationTemplateId42 = 2134;
			int informationType42 = 14;
			int appliedType42 = 45;
			// Second values 1 in the four pair lists.
			List<ShortList> charIdsParames44 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					1
				}),
				new ShortList(new short[2]
				{
					6,
					1
				}),
				new ShortList(new short[2]
				{
					3,
					1
				}),
				new ShortList(new short[2]
				{
					8,
					1
				})
			};
			List<ShortList> changeRelationList42 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType42 = 3;
			sbyte isSelfAffectObject42 = 4;
			short[] relationTypes43 = new short[2]
			{
				5,
				6
			};
			short[] partParames51 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames52 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Paired with 2161 and added right after it.
			dataArray42.Add(new SecretInformationAppliedStructItem((short)templateId42, (short)secretInformationTemplateId42, (short)informationType42, (short)appliedType42, charIdsParames44, changeRelationList42, (sbyte)characterType42, (sbyte)isSelfAffectObject42, relationTypes43, partParames51, partParames52));
			List<SecretInformationAppliedStructItem> dataArray43 = _dataArray;
			// 2163: informationType 27, isSelfAffectObject 2.
			int templateId43 = 2163;
			int secretInformationTemplateId43 = 2134;
			int informationType43 = 27;
			int appliedType43 = -1;
			List<ShortList> charIdsParames45 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList43 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType43 = 3;
			sbyte isSelfAffectObject43 = 2;
			short[] relationTypes44 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames53 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same shape as 2156, with characterType 3.
			dataArray43.Add(new SecretInformationAppliedStructItem((short)templateId43, (short)secretInformationTemplateId43, (short)informationType43, (short)appliedType43, charIdsParames45, changeRelationList43, (sbyte)characterType43, (sbyte)isSelfAffectObject43, relationTypes44, null, partParames53));
			List<SecretInformationAppliedStructItem> dataArray44 = _dataArray;
			// 2164: informationType 7, isSelfAffectObject 3.
			int templateId44 = 2164;
			int secretInformationTemplateId44 = 2134;
			int informationType44 = 7;
			int appliedType44 = -1;
			List<ShortList> charIdsParames46 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList44 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType44 = 3;
			sbyte isSelfAffectObject44 = 3;
			short[] relationTypes45 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames54 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Null tenth argument, {35} eleventh.
			dataArray44.Add(new SecretInformationAppliedStructItem((short)templateId44, (short)secretInformationTemplateId44, (short)informationType44, (short)appliedType44, charIdsParames46, changeRelationList44, (sbyte)characterType44, (sbyte)isSelfAffectObject44, relationTypes45, null, partParames54));
			List<SecretInformationAppliedStructItem> dataArray45 = _dataArray;
			// 2165: informationType 27, isSelfAffectObject 5.
			int templateId45 = 2165;
			int secretInformationTemplateId45 = 2134;
			int informationType45 = 27;
			int appliedType45 = -1;
			List<ShortList> charIdsParames47 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList45 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType45 = 3;
			sbyte isSelfAffectObject45 = 5;
			short[] relationTypes46 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames55 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same as 2163 except isSelfAffectObject.
			dataArray45.Add(new SecretInformationAppliedStructItem((short)templateId45, (short)secretInformationTemplateId45, (short)informationType45, (short)appliedType45, charIdsParames47, changeRelationList45, (sbyte)characterType45, (sbyte)isSelfAffectObject45, relationTypes46, null, partParames55));
			List<SecretInformationAppliedStructItem> dataArray46 = _dataArray;
			// 2166 closes characterType 3 with informationType 5.
			int templateId46 = 2166;
			int secretInformationTemplateId46 = 2134;
			int informationType46 = 5;
			int appliedType46 = -1;
			List<ShortList> charIdsParames48 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList46 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType46 = 3;
			sbyte isSelfAffectObject46 = 6;
			short[] relationTypes47 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames56 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Last characterType 3 entry of the 2134 run.
			dataArray46.Add(new SecretInformationAppliedStructItem((short)templateId46, (short)secretInformationTemplateId46, (short)informationType46, (short)appliedType46, charIdsParames48, changeRelationList46, (sbyte)characterType46, (sbyte)isSelfAffectObject46, relationTypes47, null, partParames56));
			List<SecretInformationAppliedStructItem> dataArray47 = _dataArray;
			// 2167 opens the characterType 5 block: seven entries, 2167 to 2173.
			int templateId47 = 2167;
			int secretInformationTemplateId47 = 2134;
			int informationType47 = 2;
			int appliedType47 = -1;
			List<ShortList> charIdsParames49 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList47 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType47 = 5;
			sbyte isSelfAffectObject47 = 0;
			short[] relationTypes48 = new short[1];
			List<ShortList> partParames57 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Opener entry with relationTypes {0}.
			dataArray47.Add(new SecretInformationAppliedStructItem((short)templateId47, (short)secretInformationTemplateId47, (short)informationType47, (short)appliedType47, charIdsParames49, changeRelationList47, (sbyte)characterType47, (sbyte)isSelfAffectObject47, relationTypes48, null, partParames57));
			List<SecretInformationAppliedStructItem> dataArray48 = _dataArray;
			// 2168 is the isSelfAffectObject 1 informationType 14 entry for characterType 5.
			int templateId48 = 2168;
			int secretInformationTemplateId48 = 2134;
			int informationType48 = 14;
			int appliedType48 = 45;
			// Second values 0.
			List<ShortList> charIdsParames50 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					0
				}),
				new ShortList(new short[2]
				{
					6,
					0
				}),
				new ShortList(new short[2]
				{
					3,
					0
				}),
				new ShortList(new short[2]
				{
					8,
					0
				})
			};
			List<ShortList> changeRelationList48 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType48 = 5;
			sbyte isSelfAffectObject48 = 1;
			short[] relationTypes49 = new short[2]
			{
				5,
				6
			};
			short[] partParames58 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames59 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The {15,16} array is passed as the tenth argument.
			dataArray48.Add(new SecretInformationAppliedStructItem((short)templateId48, (short)secretInformationTemplateId48, (short)informationType48, (short)appliedType48, charIdsParames50, changeRelationList48, (sbyte)characterType48, (sbyte)isSelfAffectObject48, relationTypes49, partParames58, partParames59));
			List<SecretInformationAppliedStructItem> dataArray49 = _dataArray;
			// 2169 is the isSelfAffectObject 4 partner.
			int templateId49 = 2169;
			int secretInformationTemplateId49 = 2134;
			int informationType49 = 14;
			int appliedType49 = 45;
			// Second values 1.
			List<ShortList> charIdsParames51 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					1
				}),
				new ShortList(new short[2]
				{
					6,
					1
				}),
				new ShortList(new short[2]
				{
					3,
					1
				}),
				new ShortList(new short[2]
				{
					8,
					1
				})
			};
			List<ShortList> changeRelationList49 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType49 = 5;
			sbyte isSelfAffectObject49 = 4;
			short[] relationTypes50 = new short[2]
			{
				5,
				6
			};
			short[] partParames60 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames61 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Completes the characterType 5 informationType 14 pair.
			dataArray49.Add(new SecretInformationAppliedStructItem((short)templateId49, (short)secretInformationTemplateId49, (short)informationType49, (short)appliedType49, charIdsParames51, changeRelationList49, (sbyte)characterType49, (sbyte)isSelfAffectObject49, relationTypes50, partParames60, partParames61));
			List<SecretInformationAppliedStructItem> dataArray50 = _dataArray;
			// 2170: informationType 27, isSelfAffectObject 2.
			int templateId50 = 2170;
			int secretInformationTemplateId50 = 2134;
			int informationType50 = 27;
			int appliedType50 = -1;
			List<ShortList> charIdsParames52 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList50 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType50 = 5;
			sbyte isSelfAffectObject50 = 2;
			short[] relationTypes51 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames62 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same shape as 2163, with characterType 5.
			dataArray50.Add(new SecretInformationAppliedStructItem((short)templateId50, (short)secretInformationTemplateId50, (short)informationType50, (short)appliedType50, charIdsParames52, changeRelationList50, (sbyte)characterType50, (sbyte)isSelfAffectObject50, relationTypes51, null, partParames62));
			List<SecretInformationAppliedStructItem> dataArray51 = _dataArray;
			// 2171: informationType 7, isSelfAffectObject 3.
			int templateId51 = 2171;
			int secretInformationTemplateId51 = 2134;
			int informationType51 = 7;
			int appliedType51 = -1;
			List<ShortList> charIdsParames53 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList51 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType51 = 5;
			sbyte isSelfAffectObject51 = 3;
			short[] relationTypes52 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames63 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Null tenth argument.
			dataArray51.Add(new SecretInformationAppliedStructItem((short)templateId51, (short)secretInformationTemplateId51, (short)informationType51, (short)appliedType51, charIdsParames53, changeRelationList51, (sbyte)characterType51, (sbyte)isSelfAffectObject51, relationTypes52, null, partParames63));
			List<SecretInformationAppliedStructItem> dataArray52 = _dataArray;
			// 2172: informationType 27, isSelfAffectObject 5.
			int templateId52 = 2172;
			int secretInformationTemplateId52 = 2134;
			int informationType52 = 27;
			int appliedType52 = -1;
			List<ShortList> charIdsParames54 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList52 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType52 = 5;
			sbyte isSelfAffectObject52 = 5;
			short[] relationTypes53 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames64 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same as 2170 except isSelfAffectObject.
			dataArray52.Add(new SecretInformationAppliedStructItem((short)templateId52, (short)secretInformationTemplateId52, (short)informationType52, (short)appliedType52, charIdsParames54, changeRelationList52, (sbyte)characterType52, (sbyte)isSelfAffectObject52, relationTypes53, null, partParames64));
			List<SecretInformationAppliedStructItem> dataArray53 = _dataArray;
			// 2173 closes characterType 5 with informationType 5.
			int templateId53 = 2173;
			int secretInformationTemplateId53 = 2134;
			int informationType53 = 5;
			int appliedType53 = -1;
			List<ShortList> charIdsParames55 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList53 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType53 = 5;
			sbyte isSelfAffectObject53 = 6;
			short[] relationTypes54 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames65 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Last characterType 5 entry of the 2134 run.
			dataArray53.Add(new SecretInformationAppliedStructItem((short)templateId53, (short)secretInformationTemplateId53, (short)informationType53, (short)appliedType53, charIdsParames55, changeRelationList53, (sbyte)characterType53, (sbyte)isSelfAffectObject53, relationTypes54, null, partParames65));
			List<SecretInformationAppliedStructItem> dataArray54 = _dataArray;
			// 2174 opens the characterType 6 block, the last block of the 2134 run: seven entries,
			// 2174 to 2180.
			int templateId54 = 2174;
			int secretInformationTemplateId54 = 2134;
			int informationType54 = 2;
			int appliedType54 = -1;
			List<ShortList> charIdsParames56 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList54 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType54 = 6;
			sbyte isSelfAffectObject54 = 0;
			short[] relationTypes55 = new short[1];
			List<ShortList> partParames66 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Opener entry with relationTypes {0}.
			dataArray54.Add(new SecretInformationAppliedStructItem((short)templateId54, (short)secretInformationTemplateId54, (short)informationType54, (short)appliedType54, charIdsParames56, changeRelationList54, (sbyte)characterType54, (sbyte)isSelfAffectObject54, relationTypes55, null, partParames66));
			List<SecretInformationAppliedStructItem> dataArray55 = _dataArray;
			// 2175 is the isSelfAffectObject 1 informationType 14 entry for characterType 6.
			int templateId55 = 2175;
			int secretInformationTemplateId55 = 2134;
			int informationType55 = 14;
			int appliedType55 = 45;
			// Second values 0.
			List<ShortList> charIdsParames57 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					0
				}),
				new ShortList(new short[2]
				{
					6,
					0
				}),
				new ShortList(new short[2]
				{
					3,
					0
				}),
				new ShortList(new short[2]
				{
					8,
					0
				})
			};
			List<ShortList> changeRelationList55 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType55 = 6;
			sbyte isSelfAffectObject55 = 1;
			short[] relationTypes56 = new short[2]
			{
				5,
				6
			};
			short[] partParames67 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames68 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// partParames67 and partParames68 are the tenth and eleventh arguments.
			dataArray55.Add(new SecretInformationAppliedStructItem((short)templateId55, (short)secretInformationTemplateId55, (short)informationType55, (short)appliedType55, charIdsParames57, changeRelationList55, (sbyte)characterType55, (sbyte)isSelfAffectObject55, relationTypes56, partParames67, partParames68));
			List<SecretInformationAppliedStructItem> dataArray56 = _dataArray;
			// 2176 is the isSelfAffectObject 4 partner.
			int templateId56 = 2176;
			int secretInformationTemplateId56 = 2134;
			int informationType56 = 14;
			int appliedType56 = 45;
			// Second values 1.
			List<ShortList> charIdsParames58 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					1
				}),
				new ShortList(new short[2]
				{
					6,
					1
				}),
				new ShortList(new short[2]
				{
					3,
					1
				}),
				new ShortList(new short[2]
				{
					8,
					1
				})
			};
			List<ShortList> changeRelationList56 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType56 = 6;
			sbyte isSelfAffectObject56 = 4;
			short[] relationTypes57 = new short[2]
			{
				5,
				6
			};
			short[] partParames69 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames70 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Last informationType 14 entry in this method.
			dataArray56.Add(new SecretInformationAppliedStructItem((short)templateId56, (short)secretInformationTemplateId56, (short)informationType56, (short)appliedType56, charIdsParames58, changeRelationList56, (sbyte)characterType56, (sbyte)isSelfAffectObject56, relationTypes57, partParames69, partParames70));
			List<SecretInformationAppliedStructItem> dataArray57 = _dataArray;
			// 2177: informationType 27, isSelfAffectObject 2.
			int templateId57 = 2177;
			int secretInformationTemplateId57 = 2134;
			int informationType57 = 27;
			int appliedType57 = -1;
			List<ShortList> charIdsParames59 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList57 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType57 = 6;
			sbyte isSelfAffectObject57 = 2;
			short[] relationTypes58 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames71 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same shape as 2170, with characterType 6.
			dataArray57.Add(new SecretInformationAppliedStructItem((short)templateId57, (short)secretInformationTemplateId57, (short)informationType57, (short)appliedType57, charIdsParames59, changeRelationList57, (sbyte)characterType57, (sbyte)isSelfAffectObject57, relationTypes58, null, partParames71));
			List<SecretInformationAppliedStructItem> dataArray58 = _dataArray;
			// 2178: informationType 7, isSelfAffectObject 3.
			int templateId58 = 2178;
			int secretInformationTemplateId58 = 2134;
			int informationType58 = 7;
			int appliedType58 = -1;
			List<ShortList> charIdsParames60 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList58 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType58 = 6;
			sbyte isSelfAffectObject58 = 3;
			short[] relationTypes59 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames72 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Null tenth argument.
			dataArray58.Add(new SecretInformationAppliedStructItem((short)templateId58, (short)secretInformationTemplateId58, (short)informationType58, (short)appliedType58, charIdsParames60, changeRelationList58, (sbyte)characterType58, (sbyte)isSelfAffectObject58, relationTypes59, null, partParames72));
			List<SecretInformationAppliedStructItem> dataArray59 = _dataArray;
			// 2179 is the last informationType 27 entry in this method.
			int templateId59 = 2179;
			int secretInformationTemplateId59 = 2134;
			int informationType59 = 27;
			int appliedType59 = -1;
			List<ShortList> charIdsParames61 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList59 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType59 = 6;
			sbyte isSelfAffectObject59 = 5;
			short[] relationTypes60 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames73 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same as 2177 except isSelfAffectObject.
			dataArray59.Add(new SecretInformationAppliedStructItem((short)templateId59, (short)secretInformationTemplateId59, (short)informationType59, (short)appliedType59, charIdsParames61, changeRelationList59, (sbyte)characterType59, (sbyte)isSelfAffectObject59, relationTypes60, null, partParames73));
			List<SecretInformationAppliedStructItem> dataArray60 = _dataArray;
			// 2180 is the last entry that points at 2134; the run has 47 records counting 2134
			// itself.
			int templateId60 = 2180;
			int secretInformationTemplateId60 = 2134;
			int informationType60 = 5;
			int appliedType60 = -1;
			List<ShortList> charIdsParames62 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList60 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType60 = 6;
			sbyte isSelfAffectObject60 = 6;
			short[] relationTypes61 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames74 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// After this Add the 2134 run is complete.
			dataArray60.Add(new SecretInformationAppliedStructItem((short)templateId60, (short)secretInformationTemplateId60, (short)informationType60, (short)appliedType60, charIdsParames62, changeRelationList60, (sbyte)characterType60, (sbyte)isSelfAffectObject60, relationTypes61, null, partParames74));
			List<SecretInformationAppliedStructItem> dataArray61 = _dataArray;
			// 2181 starts the third run and, like 2134, points at itself. The remaining 40 entries
			// (2182 to 2221) point back to it.
			int templateId61 = 2181;
			// The second self-referencing value in this method.
			int secretInformationTemplateId61 = 2181;
			// informationType 1 again marks the self-referencing entry.
			int informationType61 = 1;
			int appliedType61 = -1;
			List<ShortList> charIdsParames63 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList61 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType61 = 0;
			sbyte isSelfAffectObject61 = 0;
			// relationTypes is {0}.
			short[] relationTypes62 = new short[1];
			List<ShortList> partParames75 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// This root record is added before its 40 dependents.
			dataArray61.Add(new SecretInformationAppliedStructItem((short)templateId61, (short)secretInformationTemplateId61, (short)informationType61, (short)appliedType61, charIdsParames63, changeRelationList61, (sbyte)characterType61, (sbyte)isSelfAffectObject61, relationTypes62, null, partParames75));
			List<SecretInformationAppliedStructItem> dataArray62 = _dataArray;
			// 2182 uses informationType 20 rather than 14 for its characterType 0,
			// isSelfAffectObject 1 slot.
			int templateId62 = 2182;
			int secretInformationTemplateId62 = 2181;
			int informationType62 = 20;
			int appliedType62 = 45;
			// The five-list charIds form with second values 0. In the 2181 run every appliedType
			// 45 entry uses this form, and all of them use 0.
			List<ShortList> charIdsParames64 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					0
				}),
				new ShortList(new short[2]
				{
					6,
					0
				}),
				new ShortList(new short[2]
				{
					3,
					0
				}),
				new ShortList(new short[2]
				{
					8,
					0
				})
			};
			List<ShortList> changeRelationList62 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType62 = 0;
			sbyte isSelfAffectObject62 = 1;
			// {5,6,11}, the same three values as 2131 and 2208.
			short[] relationTypes63 = new short[3]
			{
				5,
				6,
				11
			};
			// The tenth-argument {15,16} array that goes with appliedType 45.
			short[] partParames76 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames77 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// partParames76 and partParames77 fill the last two slots.
			dataArray62.Add(new SecretInformationAppliedStructItem((short)templateId62, (short)secretInformationTemplateId62, (short)informationType62, (short)appliedType62, charIdsParames64, changeRelationList62, (sbyte)characterType62, (sbyte)isSelfAffectObject62, relationTypes63, partParames76, partParames77));
			List<SecretInformationAppliedStructItem> dataArray63 = _dataArray;
			// 2183 introduces informationType 10, which appears only in the 2181 run, on
			// isSelfAffectObject 4 and 5 entries.
			int templateId63 = 2183;
			int secretInformationTemplateId63 = 2181;
			int informationType63 = 10;
			int appliedType63 = -1;
			List<ShortList> charIdsParames65 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList63 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType63 = 0;
			sbyte isSelfAffectObject63 = 4;
			// {3,4} on an isSelfAffectObject 4 entry, the same relation pair used by 2202, 2209
			// and 2216.
			short[] relationTypes64 = new short[2]
			{
				3,
				4
			};
			List<ShortList> partParames78 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// appliedType -1, so the tenth argument is null even though isSelfAffectObject is 4.
			dataArray63.Add(new SecretInformationAppliedStructItem((short)templateId63, (short)secretInformationTemplateId63, (short)informationType63, (short)appliedType63, charIdsParames65, changeRelationList63, (sbyte)characterType63, (sbyte)isSelfAffectObject63, relationTypes64, null, partParames78));
			List<SecretInformationAppliedStructItem> dataArray64 = _dataArray;
			// 2184: informationType 19, isSelfAffectObject 2.
			int templateId64 = 2184;
			int secretInformationTemplateId64 = 2181;
			int informationType64 = 19;
			int appliedType64 = -1;
			List<ShortList> charIdsParames66 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList64 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType64 = 0;
			sbyte isSelfAffectObject64 = 2;
			short[] relationTypes65 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames79 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same shape as 2121 except that it points at 2181.
			dataArray64.Add(new SecretInformationAppliedStructItem((short)templateId64, (short)secretInformationTemplateId64, (short)informationType64, (short)appliedType64, charIdsParames66, changeRelationList64, (sbyte)characterType64, (sbyte)isSelfAffectObject64, relationTypes65, null, partParames79));
			List<SecretInformationAppliedStructItem> dataArray65 = _dataArray;
			// 2185: informationType 7, isSelfAffectObject 3.
			int templateId65 = 2185;
			int secretInformationTemplateId65 = 2181;
			int informationType65 = 7;
			int appliedType65 = -1;
			List<ShortList> charIdsParames67 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList65 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType65 = 0;
			sbyte isSelfAffectObject65 = 3;
			short[] relationTypes66 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames80 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Null tenth argument.
			dataArray65.Add(new SecretInformationAppliedStructItem((short)templateId65, (short)secretInformationTemplateId65, (short)informationType65, (short)appliedType65, charIdsParames67, changeRelationList65, (sbyte)characterType65, (sbyte)isSelfAffectObject65, relationTypes66, null, partParames80));
			List<SecretInformationAppliedStructItem> dataArray66 = _dataArray;
			// 2186 uses informationType 10 with isSelfAffectObject 5.
			int templateId66 = 2186;
			int secretInformationTemplateId66 = 2181;
			int informationType66 = 10;
			int appliedType66 = -1;
			List<ShortList> charIdsParames68 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList66 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType66 = 0;
			sbyte isSelfAffectObject66 = 5;
			short[] relationTypes67 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames81 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same as 2183 except isSelfAffectObject and relationTypes {1,2}.
			dataArray66.Add(new SecretInformationAppliedStructItem((short)templateId66, (short)secretInformationTemplateId66, (short)informationType66, (short)appliedType66, charIdsParames68, changeRelationList66, (sbyte)characterType66, (sbyte)isSelfAffectObject66, relationTypes67, null, partParames81));
			List<SecretInformationAppliedStructItem> dataArray67 = _dataArray;
			// 2187 closes characterType 0 of the 2181 run with informationType 5.
			int templateId67 = 2187;
			int secretInformationTemplateId67 = 2181;
			int informationType67 = 5;
			int appliedType67 = -1;
			List<ShortList> charIdsParames69 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList67 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType67 = 0;
			sbyte isSelfAffectObject67 = 6;
			short[] relationTypes68 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames82 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// The characterType 0 block of the 2181 run has six entries after the root, 2182 to
			// 2187.
			dataArray67.Add(new SecretInformationAppliedStructItem((short)templateId67, (short)secretInformationTemplateId67, (short)informationType67, (short)appliedType67, charIdsParames69, changeRelationList67, (sbyte)characterType67, (sbyte)isSelfAffectObject67, relationTypes68, null, partParames82));
			List<SecretInformationAppliedStructItem> dataArray68 = _dataArray;
			// 2188 opens characterType 1 of the 2181 run; all six entries 2188 to 2193 carry the
			// four-value changeRelationList.
			int templateId68 = 2188;
			int secretInformationTemplateId68 = 2181;
			int informationType68 = 2;
			int appliedType68 = -1;
			List<ShortList> charIdsParames70 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Four-value changeRelationList again.
			List<ShortList> changeRelationList68 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType68 = 1;
			sbyte isSelfAffectObject68 = 0;
			short[] relationTypes69 = new short[1];
			List<ShortList> partParames83 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Opener entry with relationTypes {0}.
			dataArray68.Add(new SecretInformationAppliedStructItem((short)templateId68, (short)secretInformationTemplateId68, (short)informationType68, (short)appliedType68, charIdsParames70, changeRelationList68, (sbyte)characterType68, (sbyte)isSelfAffectObject68, relationTypes69, null, partParames83));
			List<SecretInformationAppliedStructItem> dataArray69 = _dataArray;
			// 2189 has informationType 12 with isSelfAffectObject 4; this characterType 1 block
			// has no informationType 14 or 20 entry.
			int templateId69 = 2189;
			int secretInformationTemplateId69 = 2181;
			int informationType69 = 12;
			int appliedType69 = -1;
			List<ShortList> charIdsParames71 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList69 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType69 = 1;
			sbyte isSelfAffectObject69 = 4;
			// {31}, also used by 2192; 2145 pairs 31 with 14.
			short[] relationTypes70 = new short[1]
			{
				31
			};
			List<ShortList> partParames84 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// appliedType -1, so null tenth argument.
			dataArray69.Add(new SecretInformationAppliedStructItem((short)templateId69, (short)secretInformationTemplateId69, (short)informationType69, (short)appliedType69, charIdsParames71, changeRelationList69, (sbyte)characterType69, (sbyte)isSelfAffectObject69, relationTypes70, null, partParames84));
			List<SecretInformationAppliedStructItem> dataArray70 = _dataArray;
			// 2190 repeats the 2124 combination: characterType 1, informationType 19,
			// isSelfAffectObject 2, relationTypes {1,10}.
			int templateId70 = 2190;
			int secretInformationTemplateId70 = 2181;
			int informationType70 = 19;
			int appliedType70 = -1;
			List<ShortList> charIdsParames72 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList70 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType70 = 1;
			sbyte isSelfAffectObject70 = 2;
			// {1,10} again.
			short[] relationTypes71 = new short[2]
			{
				1,
				10
			};
			List<ShortList> partParames85 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same values as 2124 except the second argument.
			dataArray70.Add(new SecretInformationAppliedStructItem((short)templateId70, (short)secretInformationTemplateId70, (short)informationType70, (short)appliedType70, charIdsParames72, changeRelationList70, (sbyte)characterType70, (sbyte)isSelfAffectObject70, relationTypes71, null, partParames85));
			List<SecretInformationAppliedStructItem> dataArray71 = _dataArray;
			// 2191 repeats the 2125 and 2144 combination: informationType 12, isSelfAffectObject
			// 3, {9}.
			int templateId71 = 2191;
			int secretInformationTemplateId71 = 2181;
			int informationType71 = 12;
			int appliedType71 = -1;
			List<ShortList> charIdsParames73 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList71 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType71 = 1;
			sbyte isSelfAffectObject71 = 3;
			// {9}.
			short[] relationTypes72 = new short[1]
			{
				9
			};
			List<ShortList> partParames86 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Null tenth argument.
			dataArray71.Add(new SecretInformationAppliedStructItem((short)templateId71, (short)secretInformationTemplateId71, (short)informationType71, (short)appliedType71, charIdsParames73, changeRelationList71, (sbyte)characterType71, (sbyte)isSelfAffectObject71, relationTypes72, null, partParames86));
			List<SecretInformationAppliedStructItem> dataArray72 = _dataArray;
			// 2192 uses informationType 12 with isSelfAffectObject 5.
			int templateId72 = 2192;
			int secretInformationTemplateId72 = 2181;
			int informationType72 = 12;
			int appliedType72 = -1;
			List<ShortList> charIdsParames74 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList72 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType72 = 1;
			sbyte isSelfAffectObject72 = 5;
			// {31}, as in 2189.
			short[] relationTypes73 = new short[1]
			{
				31
			};
			List<ShortList> partParames87 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// Same as 2189 except isSelfAffectObject.
			dataArray72.Add(new SecretInformationAppliedStructItem((short)templateId72, (short)secretInformationTemplateId72, (short)informationType72, (short)appliedType72, charIdsParames74, changeRelationList72, (sbyte)characterType72, (sbyte)isSelfAffectObject72, relationTypes73, null, partParames87));
			List<SecretInformationAppliedStructItem> dataArray73 = _dataArray;
			// 2193 closes characterType 1 of the 2181 run.
			int templateId73 = 2193;
			int secretInformationTemplateId73 = 2181;
			int informationType73 = 5;
			int appliedType73 = -1;
			List<ShortList> charIdsParames75 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList73 = new List<ShortList>
			{
				new ShortList(new short[4]
				{
					46,
					23,
					3,
					5
				})
			};
			sbyte characterType73 = 1;
			sbyte isSelfAffectObject73 = 6;
			short[] relationTypes74 = new short[2]
			{
				1,
				2
			};
			// 2193 is the last entry whose final argument is {35}.
			List<ShortList> partParames88 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					35
				})
			};
			// All later entries pass {-1} as the eleventh argument.
			dataArray73.Add(new SecretInformationAppliedStructItem((short)templateId73, (short)secretInformationTemplateId73, (short)informationType73, (short)appliedType73, charIdsParames75, changeRelationList73, (sbyte)characterType73, (sbyte)isSelfAffectObject73, relationTypes74, null, partParames88));
			List<SecretInformationAppliedStructItem> dataArray74 = _dataArray;
			// 2194 opens characterType 4 of the 2181 run, six entries 2194 to 2199, and is the
			// first entry with {-1} as its last argument.
			int templateId74 = 2194;
			int secretInformationTemplateId74 = 2181;
			int informationType74 = 2;
			int appliedType74 = -1;
			List<ShortList> charIdsParames76 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList74 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType74 = 4;
			sbyte isSelfAffectObject74 = 0;
			short[] relationTypes75 = new short[1];
			// The trailing list is now {-1} instead of {35}, for this and every remaining entry.
			List<ShortList> partParames89 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Opener entry: informationType 2, isSelfAffectObject 0, relationTypes {0}.
			dataArray74.Add(new SecretInformationAppliedStructItem((short)templateId74, (short)secretInformationTemplateId74, (short)informationType74, (short)appliedType74, charIdsParames76, changeRelationList74, (sbyte)characterType74, (sbyte)isSelfAffectObject74, relationTypes75, null, partParames89));
			List<SecretInformationAppliedStructItem> dataArray75 = _dataArray;
			// 2195 is the characterType 4, isSelfAffectObject 1 entry, using informationType 20.
			int templateId75 = 2195;
			int secretInformationTemplateId75 = 2181;
			int informationType75 = 20;
			int appliedType75 = 45;
			// Five charIds lists with second values 0.
			List<ShortList> charIdsParames77 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					0
				}),
				new ShortList(new short[2]
				{
					6,
					0
				}),
				new ShortList(new short[2]
				{
					3,
					0
				}),
				new ShortList(new short[2]
				{
					8,
					0
				})
			};
			List<ShortList> changeRelationList75 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType75 = 4;
			sbyte isSelfAffectObject75 = 1;
			// Five values {30,11,32,33,34}; entry 2215 contains all of these plus 5 and 6.
			short[] relationTypes76 = new short[5]
			{
				30,
				11,
				32,
				33,
				34
			};
			// The tenth-argument {15,16} array.
			short[] partParames90 = new short[2]
			{
				15,
				16
			};
			// The eleventh argument is {-1}, even though the tenth is the {15,16} array; the two
			// slots are set independently.
			List<ShortList> partParames91 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// partParames90 and partParames91 fill the last two slots.
			dataArray75.Add(new SecretInformationAppliedStructItem((short)templateId75, (short)secretInformationTemplateId75, (short)informationType75, (short)appliedType75, charIdsParames77, changeRelationList75, (sbyte)characterType75, (sbyte)isSelfAffectObject75, relationTypes76, partParames90, partParames91));
			List<SecretInformationAppliedStructItem> dataArray76 = _dataArray;
			// 2196: informationType 19, isSelfAffectObject 2.
			int templateId76 = 2196;
			int secretInformationTemplateId76 = 2181;
			int informationType76 = 19;
			int appliedType76 = -1;
			List<ShortList> charIdsParames78 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList76 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType76 = 4;
			sbyte isSelfAffectObject76 = 2;
			short[] relationTypes77 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames92 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Same shape as 2184 except characterType 4 and the trailing {-1}.
			dataArray76.Add(new SecretInformationAppliedStructItem((short)templateId76, (short)secretInformationTemplateId76, (short)informationType76, (short)appliedType76, charIdsParames78, changeRelationList76, (sbyte)characterType76, (sbyte)isSelfAffectObject76, relationTypes77, null, partParames92));
			List<SecretInformationAppliedStructItem> dataArray77 = _dataArray;
			// 2197: informationType 7, isSelfAffectObject 3.
			int templateId77 = 2197;
			int secretInformationTemplateId77 = 2181;
			int informationType77 = 7;
			int appliedType77 = -1;
			List<ShortList> charIdsParames79 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList77 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType77 = 4;
			sbyte isSelfAffectObject77 = 3;
			short[] relationTypes78 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames93 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Null tenth argument, {-1} eleventh.
			dataArray77.Add(new SecretInformationAppliedStructItem((short)templateId77, (short)secretInformationTemplateId77, (short)informationType77, (short)appliedType77, charIdsParames79, changeRelationList77, (sbyte)characterType77, (sbyte)isSelfAffectObject77, relationTypes78, null, partParames93));
			List<SecretInformationAppliedStructItem> dataArray78 = _dataArray;
			// 2198: informationType 10, isSelfAffectObject 5.
			int templateId78 = 2198;
			int secretInformationTemplateId78 = 2181;
			int informationType78 = 10;
			int appliedType78 = -1;
			List<ShortList> charIdsParames80 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList78 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType78 = 4;
			sbyte isSelfAffectObject78 = 5;
			short[] relationTypes79 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames94 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Same as 2186 except characterType and the trailing list.
			dataArray78.Add(new SecretInformationAppliedStructItem((short)templateId78, (short)secretInformationTemplateId78, (short)informationType78, (short)appliedType78, charIdsParames80, changeRelationList78, (sbyte)characterType78, (sbyte)isSelfAffectObject78, relationTypes79, null, partParames94));
			List<SecretInformationAppliedStructItem> dataArray79 = _dataArray;
			// 2199 closes characterType 4 of the 2181 run.
			int templateId79 = 2199;
			int secretInformationTemplateId79 = 2181;
			int informationType79 = 5;
			int appliedType79 = -1;
			List<ShortList> charIdsParames81 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList79 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType79 = 4;
			sbyte isSelfAffectObject79 = 6;
			// {9}, as on the characterType 4 closer 2152 in the 2134 run.
			short[] relationTypes80 = new short[1]
			{
				9
			};
			List<ShortList> partParames95 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Like its counterpart 2152, this characterType 4 block has no isSelfAffectObject 4
			// entry.
			dataArray79.Add(new SecretInformationAppliedStructItem((short)templateId79, (short)secretInformationTemplateId79, (short)informationType79, (short)appliedType79, charIdsParames81, changeRelationList79, (sbyte)characterType79, (sbyte)isSelfAffectObject79, relationTypes80, null, partParames95));
			List<SecretInformationAppliedStructItem> dataArray80 = _dataArray;
			// 2200 opens characterType 2 of the 2181 run, seven entries 2200 to 2206.
			int templateId80 = 2200;
			int secretInformationTemplateId80 = 2181;
			int informationType80 = 2;
			int appliedType80 = -1;
			List<ShortList> charIdsParames82 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList80 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType80 = 2;
			sbyte isSelfAffectObject80 = 0;
			short[] relationTypes81 = new short[1];
			List<ShortList> partParames96 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Opener entry with relationTypes {0}.
			dataArray80.Add(new SecretInformationAppliedStructItem((short)templateId80, (short)secretInformationTemplateId80, (short)informationType80, (short)appliedType80, charIdsParames82, changeRelationList80, (sbyte)characterType80, (sbyte)isSelfAffectObject80, relationTypes81, null, partParames96));
			List<SecretInformationAppliedStructItem> dataArray81 = _dataArray;
			// 2201 is the characterType 2, isSelfAffectObject 1 entry with informationType 20.
			int templateId81 = 2201;
			int secretInformationTemplateId81 = 2181;
			int informationType81 = 20;
			int appliedType81 = 45;
			// Second values 0.
			List<ShortList> charIdsParames83 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					0
				}),
				new ShortList(new short[2]
				{
					6,
					0
				}),
				new ShortList(new short[2]
				{
					3,
					0
				}),
				new ShortList(new short[2]
				{
					8,
					0
				})
			};
			List<ShortList> changeRelationList81 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType81 = 2;
			sbyte isSelfAffectObject81 = 1;
			// Same five values as 2127, the other characterType 2 informationType 20 entry.
			short[] relationTypes82 = new short[5]
			{
				5,
				6,
				32,
				33,
				34
			};
			short[] partParames97 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames98 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// partParames97 is the {15,16} array; partParames98 is the {-1} list.
			dataArray81.Add(new SecretInformationAppliedStructItem((short)templateId81, (short)secretInformationTemplateId81, (short)informationType81, (short)appliedType81, charIdsParames83, changeRelationList81, (sbyte)characterType81, (sbyte)isSelfAffectObject81, relationTypes82, partParames97, partParames98));
			List<SecretInformationAppliedStructItem> dataArray82 = _dataArray;
			// 2202 is informationType 10 with isSelfAffectObject 4.
			int templateId82 = 2202;
			int secretInformationTemplateId82 = 2181;
			int informationType82 = 10;
			int appliedType82 = -1;
			List<ShortList> charIdsParames84 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList82 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType82 = 2;
			sbyte isSelfAffectObject82 = 4;
			// {3,4}.
			short[] relationTypes83 = new short[2]
			{
				3,
				4
			};
			List<ShortList> partParames99 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// appliedType -1, so null tenth argument.
			dataArray82.Add(new SecretInformationAppliedStructItem((short)templateId82, (short)secretInformationTemplateId82, (short)informationType82, (short)appliedType82, charIdsParames84, changeRelationList82, (sbyte)characterType82, (sbyte)isSelfAffectObject82, relationTypes83, null, partParames99));
			List<SecretInformationAppliedStructItem> dataArray83 = _dataArray;
			// 2203: informationType 19, isSelfAffectObject 2.
			int templateId83 = 2203;
			int secretInformationTemplateId83 = 2181;
			int informationType83 = 19;
			int appliedType83 = -1;
			List<ShortList> charIdsParames85 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList83 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType83 = 2;
			sbyte isSelfAffectObject83 = 2;
			short[] relationTypes84 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames100 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Same shape as 2196 with characterType 2.
			dataArray83.Add(new SecretInformationAppliedStructItem((short)templateId83, (short)secretInformationTemplateId83, (short)informationType83, (short)appliedType83, charIdsParames85, changeRelationList83, (sbyte)characterType83, (sbyte)isSelfAffectObject83, relationTypes84, null, partParames100));
			List<SecretInformationAppliedStructItem> dataArray84 = _dataArray;
			// 2204: informationType 7, isSelfAffectObject 3.
			int templateId84 = 2204;
			int secretInformationTemplateId84 = 2181;
			int informationType84 = 7;
			int appliedType84 = -1;
			List<ShortList> charIdsParames86 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList84 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType84 = 2;
			sbyte isSelfAffectObject84 = 3;
			short[] relationTypes85 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames101 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Null tenth argument.
			dataArray84.Add(new SecretInformationAppliedStructItem((short)templateId84, (short)secretInformationTemplateId84, (short)informationType84, (short)appliedType84, charIdsParames86, changeRelationList84, (sbyte)characterType84, (sbyte)isSelfAffectObject84, relationTypes85, null, partParames101));
			List<SecretInformationAppliedStructItem> dataArray85 = _dataArray;
			// 2205: informationType 10, isSelfAffectObject 5.
			int templateId85 = 2205;
			int secretInformationTemplateId85 = 2181;
			int informationType85 = 10;
			int appliedType85 = -1;
			List<ShortList> charIdsParames87 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList85 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType85 = 2;
			sbyte isSelfAffectObject85 = 5;
			short[] relationTypes86 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames102 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Same as 2198 except characterType.
			dataArray85.Add(new SecretInformationAppliedStructItem((short)templateId85, (short)secretInformationTemplateId85, (short)informationType85, (short)appliedType85, charIdsParames87, changeRelationList85, (sbyte)characterType85, (sbyte)isSelfAffectObject85, relationTypes86, null, partParames102));
			List<SecretInformationAppliedStructItem> dataArray86 = _dataArray;
			// 2206 closes characterType 2 of the 2181 run.
			int templateId86 = 2206;
			int secretInformationTemplateId86 = 2181;
			int informationType86 = 5;
			int appliedType86 = -1;
			List<ShortList> charIdsParames88 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList86 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType86 = 2;
			sbyte isSelfAffectObject86 = 6;
			short[] relationTypes87 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames103 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// The characterType 2 block uses isSelfAffectObject 0, 1, 4, 2, 3, 5, 6 in order.
			dataArray86.Add(new SecretInformationAppliedStructItem((short)templateId86, (short)secretInformationTemplateId86, (short)informationType86, (short)appliedType86, charIdsParames88, changeRelationList86, (sbyte)characterType86, (sbyte)isSelfAffectObject86, relationTypes87, null, partParames103));
			List<SecretInformationAppliedStructItem> dataArray87 = _dataArray;
			// 2207 opens characterType 3 of the 2181 run, seven entries 2207 to 2213.
			int templateId87 = 2207;
			int secretInformationTemplateId87 = 2181;
			int informationType87 = 2;
			int appliedType87 = -1;
			List<ShortList> charIdsParames89 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList87 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType87 = 3;
			sbyte isSelfAffectObject87 = 0;
			short[] relationTypes88 = new short[1];
			List<ShortList> partParames104 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Opener entry with relationTypes {0}.
			dataArray87.Add(new SecretInformationAppliedStructItem((short)templateId87, (short)secretInformationTemplateId87, (short)informationType87, (short)appliedType87, charIdsParames89, changeRelationList87, (sbyte)characterType87, (sbyte)isSelfAffectObject87, relationTypes88, null, partParames104));
			List<SecretInformationAppliedStructItem> dataArray88 = _dataArray;
			// 2208 is informationType 20 for characterType 3, isSelfAffectObject 1.
			int templateId88 = 2208;
			int secretInformationTemplateId88 = 2181;
			int informationType88 = 20;
			int appliedType88 = 45;
			// Second values 0.
			List<ShortList> charIdsParames90 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					0
				}),
				new ShortList(new short[2]
				{
					6,
					0
				}),
				new ShortList(new short[2]
				{
					3,
					0
				}),
				new ShortList(new short[2]
				{
					8,
					0
				})
			};
			List<ShortList> changeRelationList88 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType88 = 3;
			sbyte isSelfAffectObject88 = 1;
			// {5,6,11}, matching 2131, the characterType 3 informationType 20 entry of the 2119
			// run.
			short[] relationTypes89 = new short[3]
			{
				5,
				6,
				11
			};
			short[] partParames105 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames106 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// partParames105 and partParames106 fill the last two slots.
			dataArray88.Add(new SecretInformationAppliedStructItem((short)templateId88, (short)secretInformationTemplateId88, (short)informationType88, (short)appliedType88, charIdsParames90, changeRelationList88, (sbyte)characterType88, (sbyte)isSelfAffectObject88, relationTypes89, partParames105, partParames106));
			List<SecretInformationAppliedStructItem> dataArray89 = _dataArray;
			// 2209: informationType 10, isSelfAffectObject 4.
			int templateId89 = 2209;
			int secretInformationTemplateId89 = 2181;
			int informationType89 = 10;
			int appliedType89 = -1;
			List<ShortList> charIdsParames91 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList89 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType89 = 3;
			sbyte isSelfAffectObject89 = 4;
			// {3,4}.
			short[] relationTypes90 = new short[2]
			{
				3,
				4
			};
			List<ShortList> partParames107 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Null tenth argument.
			dataArray89.Add(new SecretInformationAppliedStructItem((short)templateId89, (short)secretInformationTemplateId89, (short)informationType89, (short)appliedType89, charIdsParames91, changeRelationList89, (sbyte)characterType89, (sbyte)isSelfAffectObject89, relationTypes90, null, partParames107));
			List<SecretInformationAppliedStructItem> dataArray90 = _dataArray;
			// 2210: informationType 19, isSelfAffectObject 2.
			int templateId90 = 2210;
			int secretInformationTemplateId90 = 2181;
			int informationType90 = 19;
			int appliedType90 = -1;
			List<ShortList> charIdsParames92 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList90 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType90 = 3;
			sbyte isSelfAffectObject90 = 2;
			short[] relationTypes91 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames108 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Same shape as 2203 with characterType 3.
			dataArray90.Add(new SecretInformationAppliedStructItem((short)templateId90, (short)secretInformationTemplateId90, (short)informationType90, (short)appliedType90, charIdsParames92, changeRelationList90, (sbyte)characterType90, (sbyte)isSelfAffectObject90, relationTypes91, null, partParames108));
			List<SecretInformationAppliedStructItem> dataArray91 = _dataArray;
			// 2211: informationType 7, isSelfAffectObject 3.
			int templateId91 = 2211;
			int secretInformationTemplateId91 = 2181;
			int informationType91 = 7;
			int appliedType91 = -1;
			List<ShortList> charIdsParames93 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList91 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType91 = 3;
			sbyte isSelfAffectObject91 = 3;
			short[] relationTypes92 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames109 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Null tenth argument.
			dataArray91.Add(new SecretInformationAppliedStructItem((short)templateId91, (short)secretInformationTemplateId91, (short)informationType91, (short)appliedType91, charIdsParames93, changeRelationList91, (sbyte)characterType91, (sbyte)isSelfAffectObject91, relationTypes92, null, partParames109));
			List<SecretInformationAppliedStructItem> dataArray92 = _dataArray;
			// 2212: informationType 10, isSelfAffectObject 5.
			int templateId92 = 2212;
			int secretInformationTemplateId92 = 2181;
			int informationType92 = 10;
			int appliedType92 = -1;
			List<ShortList> charIdsParames94 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList92 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType92 = 3;
			sbyte isSelfAffectObject92 = 5;
			short[] relationTypes93 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames110 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Same as 2205 except characterType.
			dataArray92.Add(new SecretInformationAppliedStructItem((short)templateId92, (short)secretInformationTemplateId92, (short)informationType92, (short)appliedType92, charIdsParames94, changeRelationList92, (sbyte)characterType92, (sbyte)isSelfAffectObject92, relationTypes93, null, partParames110));
			List<SecretInformationAppliedStructItem> dataArray93 = _dataArray;
			// 2213 closes characterType 3 of the 2181 run.
			int templateId93 = 2213;
			int secretInformationTemplateId93 = 2181;
			int informationType93 = 5;
			int appliedType93 = -1;
			List<ShortList> charIdsParames95 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList93 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType93 = 3;
			sbyte isSelfAffectObject93 = 6;
			short[] relationTypes94 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames111 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Last characterType 3 entry in this method.
			dataArray93.Add(new SecretInformationAppliedStructItem((short)templateId93, (short)secretInformationTemplateId93, (short)informationType93, (short)appliedType93, charIdsParames95, changeRelationList93, (sbyte)characterType93, (sbyte)isSelfAffectObject93, relationTypes94, null, partParames111));
			List<SecretInformationAppliedStructItem> dataArray94 = _dataArray;
			// 2214 opens characterType 5 of the 2181 run, seven entries 2214 to 2220.
			int templateId94 = 2214;
			int secretInformationTemplateId94 = 2181;
			int informationType94 = 2;
			int appliedType94 = -1;
			List<ShortList> charIdsParames96 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList94 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType94 = 5;
			sbyte isSelfAffectObject94 = 0;
			short[] relationTypes95 = new short[1];
			List<ShortList> partParames112 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Opener entry with relationTypes {0}.
			dataArray94.Add(new SecretInformationAppliedStructItem((short)templateId94, (short)secretInformationTemplateId94, (short)informationType94, (short)appliedType94, charIdsParames96, changeRelationList94, (sbyte)characterType94, (sbyte)isSelfAffectObject94, relationTypes95, null, partParames112));
			List<SecretInformationAppliedStructItem> dataArray95 = _dataArray;
			// 2215 is informationType 20 for characterType 5, isSelfAffectObject 1.
			int templateId95 = 2215;
			int secretInformationTemplateId95 = 2181;
			int informationType95 = 20;
			int appliedType95 = 45;
			// Second values 0.
			List<ShortList> charIdsParames97 = new List<ShortList>
			{
				new ShortList(new short[1]),
				new ShortList(new short[2]
				{
					4,
					0
				}),
				new ShortList(new short[2]
				{
					6,
					0
				}),
				new ShortList(new short[2]
				{
					3,
					0
				}),
				new ShortList(new short[2]
				{
					8,
					0
				})
			};
			List<ShortList> changeRelationList95 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType95 = 5;
			sbyte isSelfAffectObject95 = 1;
			// Seven values, the longest relationTypes array in this method: the {5,6} of the
			// informationType 14 entries followed by the five values of 2195.
			short[] relationTypes96 = new short[7]
			{
				5,
				6,
				30,
				11,
				32,
				33,
				34
			};
			// The tenth-argument {15,16} array.
			short[] partParames113 = new short[2]
			{
				15,
				16
			};
			List<ShortList> partParames114 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// partParames113 and partParames114 fill the last two slots.
			dataArray95.Add(new SecretInformationAppliedStructItem((short)templateId95, (short)secretInformationTemplateId95, (short)informationType95, (short)appliedType95, charIdsParames97, changeRelationList95, (sbyte)characterType95, (sbyte)isSelfAffectObject95, relationTypes96, partParames113, partParames114));
			List<SecretInformationAppliedStructItem> dataArray96 = _dataArray;
			// 2216: informationType 10, isSelfAffectObject 4.
			int templateId96 = 2216;
			int secretInformationTemplateId96 = 2181;
			int informationType96 = 10;
			int appliedType96 = -1;
			List<ShortList> charIdsParames98 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList96 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType96 = 5;
			sbyte isSelfAffectObject96 = 4;
			// {3,4}.
			short[] relationTypes97 = new short[2]
			{
				3,
				4
			};
			List<ShortList> partParames115 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Null tenth argument.
			dataArray96.Add(new SecretInformationAppliedStructItem((short)templateId96, (short)secretInformationTemplateId96, (short)informationType96, (short)appliedType96, charIdsParames98, changeRelationList96, (sbyte)characterType96, (sbyte)isSelfAffectObject96, relationTypes97, null, partParames115));
			List<SecretInformationAppliedStructItem> dataArray97 = _dataArray;
			// 2217: informationType 19, isSelfAffectObject 2.
			int templateId97 = 2217;
			int secretInformationTemplateId97 = 2181;
			int informationType97 = 19;
			int appliedType97 = -1;
			List<ShortList> charIdsParames99 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList97 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType97 = 5;
			sbyte isSelfAffectObject97 = 2;
			short[] relationTypes98 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames116 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Same shape as 2210 with characterType 5.
			dataArray97.Add(new SecretInformationAppliedStructItem((short)templateId97, (short)secretInformationTemplateId97, (short)informationType97, (short)appliedType97, charIdsParames99, changeRelationList97, (sbyte)characterType97, (sbyte)isSelfAffectObject97, relationTypes98, null, partParames116));
			List<SecretInformationAppliedStructItem> dataArray98 = _dataArray;
			// 2218: informationType 7, isSelfAffectObject 3.
			int templateId98 = 2218;
			int secretInformationTemplateId98 = 2181;
			int informationType98 = 7;
			int appliedType98 = -1;
			List<ShortList> charIdsParames100 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList98 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType98 = 5;
			sbyte isSelfAffectObject98 = 3;
			short[] relationTypes99 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames117 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Null tenth argument.
			dataArray98.Add(new SecretInformationAppliedStructItem((short)templateId98, (short)secretInformationTemplateId98, (short)informationType98, (short)appliedType98, charIdsParames100, changeRelationList98, (sbyte)characterType98, (sbyte)isSelfAffectObject98, relationTypes99, null, partParames117));
			List<SecretInformationAppliedStructItem> dataArray99 = _dataArray;
			// 2219: informationType 10, isSelfAffectObject 5.
			int templateId99 = 2219;
			int secretInformationTemplateId99 = 2181;
			int informationType99 = 10;
			int appliedType99 = -1;
			List<ShortList> charIdsParames101 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList99 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType99 = 5;
			sbyte isSelfAffectObject99 = 5;
			short[] relationTypes100 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames118 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Same as 2212 except characterType.
			dataArray99.Add(new SecretInformationAppliedStructItem((short)templateId99, (short)secretInformationTemplateId99, (short)informationType99, (short)appliedType99, charIdsParames101, changeRelationList99, (sbyte)characterType99, (sbyte)isSelfAffectObject99, relationTypes100, null, partParames118));
			List<SecretInformationAppliedStructItem> dataArray100 = _dataArray;
			// 2220 closes characterType 5 of the 2181 run.
			int templateId100 = 2220;
			int secretInformationTemplateId100 = 2181;
			int informationType100 = 5;
			int appliedType100 = -1;
			List<ShortList> charIdsParames102 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList100 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType100 = 5;
			sbyte isSelfAffectObject100 = 6;
			short[] relationTypes101 = new short[2]
			{
				1,
				2
			};
			List<ShortList> partParames119 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Last informationType 5 entry in this method.
			dataArray100.Add(new SecretInformationAppliedStructItem((short)templateId100, (short)secretInformationTemplateId100, (short)informationType100, (short)appliedType100, charIdsParames102, changeRelationList100, (sbyte)characterType100, (sbyte)isSelfAffectObject100, relationTypes101, null, partParames119));
			List<SecretInformationAppliedStructItem> dataArray101 = _dataArray;
			// 2221 is the final entry and the only characterType 6 entry in the 2181 run; the
			// other characterType 6 block (2174 to 2180) has seven entries.
			int templateId101 = 2221;
			int secretInformationTemplateId101 = 2181;
			int informationType101 = 2;
			int appliedType101 = -1;
			List<ShortList> charIdsParames103 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			List<ShortList> changeRelationList101 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			sbyte characterType101 = 6;
			sbyte isSelfAffectObject101 = 0;
			// relationTypes {0}, as for every informationType 2 entry.
			short[] relationTypes102 = new short[1];
			List<ShortList> partParames120 = new List<ShortList>
			{
				new ShortList(new short[1]
				{
					-1
				})
			};
			// Last Add; after it the list holds 101 more records than before the call, ending with
			// template id 2221.
			dataArray101.Add(new SecretInformationAppliedStructItem((short)templateId101, (short)secretInformationTemplateId101, (short)informationType101, (short)appliedType101, charIdsParames103, changeRelationList101, (sbyte)characterType101, (sbyte)isSelfAffectObject101, relationTypes102, null, partParames120));
		}
	}
}
