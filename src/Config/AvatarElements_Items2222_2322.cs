/*
 * Builds config records by appending AvatarElementsItem objects to the class's _dataArray. There
 * are 101 records with ids 2222 through 2322, added in ascending order with no gaps. Every record
 * passes 4 as its second argument and 1f as its sixth. The first 78 records come in Cloth,
 * ClothColor and ClothSkin triples that share a number and a matching suffix in their string. The
 * last 23 are Eye and EyeBall entries. The method reads no input, has no branches and checks
 * nothing before each Add.
 */
using System.Collections;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

namespace Config
{
	public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, Common.IConfigData
	{
		/// <summary>
		/// Takes no arguments and returns nothing; its only effect is the Add calls below, made in
		/// id order. All arguments are positional literals with no names, so when editing a record,
		/// match each value to the AvatarElementsItem constructor parameter at the same position.
		/// </summary>
		private void CreateItems22()
		{
			// Group 45 opens the cloth triples. The Cloth record carries the group's nonzero fifth
			// argument and 0 in the int after the first bool, while its two partners below carry 0
			// in the fifth argument. All three share the number, the {360,440} short pair and the
			// flag after it.
			this._dataArray.Add(new AvatarElementsItem(2222U, 4, EAvatarElementsType.Cloth, 45, 80, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_45", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// ClothColor records pass 0 as the fifth argument, {0,0} as the float pair and 4 in
			// the int after the first bool, and every ClothColor record in this method does the
			// same.
			this._dataArray.Add(new AvatarElementsItem(2223U, 4, EAvatarElementsType.ClothColor, 45, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_45", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// ClothSkin is the only cloth type with a nonzero float pair: every ClothSkin record
			// here passes {180,292}. It also passes 1 in the int after the first bool, so the
			// three cloth types use 0, 4 and 1 in that slot.
			this._dataArray.Add(new AvatarElementsItem(2224U, 4, EAvatarElementsType.ClothSkin, 45, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_45", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Cloth records cycle their fifth argument through 80, 125 and 40 as the number rises.
			// 45 gets 80, 46 gets 125, 47 gets 40, and 48 starts over at 80; the cycle holds up to
			// 64.
			this._dataArray.Add(new AvatarElementsItem(2225U, 4, EAvatarElementsType.Cloth, 46, 125, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_46", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2226U, 4, EAvatarElementsType.ClothColor, 46, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_46", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2227U, 4, EAvatarElementsType.ClothSkin, 46, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_46", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 47 is the first whose bool after the short pair is true, and it is set on all
			// three records of the group, not only the Cloth one. The groups that carry it are 47,
			// 50, 53, 56, 59 and 62. These are exactly the groups whose Cloth record has 40 as its
			// fifth argument, so changing one value without the other breaks that match in the
			// data.
			this._dataArray.Add(new AvatarElementsItem(2228U, 4, EAvatarElementsType.Cloth, 47, 40, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_47", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2229U, 4, EAvatarElementsType.ClothColor, 47, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_47", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2230U, 4, EAvatarElementsType.ClothSkin, 47, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_47", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2231U, 4, EAvatarElementsType.Cloth, 48, 80, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_48", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2232U, 4, EAvatarElementsType.ClothColor, 48, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_48", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2233U, 4, EAvatarElementsType.ClothSkin, 48, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_48", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2234U, 4, EAvatarElementsType.Cloth, 49, 125, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_49", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2235U, 4, EAvatarElementsType.ClothColor, 49, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_49", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2236U, 4, EAvatarElementsType.ClothSkin, 49, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_49", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 50 repeats the pattern of 47 three numbers on: 40 in the fifth argument and
			// the flag true across the whole triple.
			this._dataArray.Add(new AvatarElementsItem(2237U, 4, EAvatarElementsType.Cloth, 50, 40, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_50", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2238U, 4, EAvatarElementsType.ClothColor, 50, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_50", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2239U, 4, EAvatarElementsType.ClothSkin, 50, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_50", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2240U, 4, EAvatarElementsType.Cloth, 51, 80, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_51", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2241U, 4, EAvatarElementsType.ClothColor, 51, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_51", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2242U, 4, EAvatarElementsType.ClothSkin, 51, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_51", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2243U, 4, EAvatarElementsType.Cloth, 52, 125, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_52", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2244U, 4, EAvatarElementsType.ClothColor, 52, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_52", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2245U, 4, EAvatarElementsType.ClothSkin, 52, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_52", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2246U, 4, EAvatarElementsType.Cloth, 53, 40, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_53", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2247U, 4, EAvatarElementsType.ClothColor, 53, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_53", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2248U, 4, EAvatarElementsType.ClothSkin, 53, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_53", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2249U, 4, EAvatarElementsType.Cloth, 54, 80, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_54", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2250U, 4, EAvatarElementsType.ClothColor, 54, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_54", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2251U, 4, EAvatarElementsType.ClothSkin, 54, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_54", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2252U, 4, EAvatarElementsType.Cloth, 55, 125, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_55", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2253U, 4, EAvatarElementsType.ClothColor, 55, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_55", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2254U, 4, EAvatarElementsType.ClothSkin, 55, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_55", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 56 has the first Cloth record with a value other than -1 in the int after the
			// null argument. It is 15 here, then 16 for 57 and 17 for 58, one more per group. The
			// ClothColor and ClothSkin partners keep -1, so this value is set per record and is
			// not shared across a triple.
			this._dataArray.Add(new AvatarElementsItem(2255U, 4, EAvatarElementsType.Cloth, 56, 40, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_56", new short[]
			{
				360,
				440
			}, 0, true, null, 15, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2256U, 4, EAvatarElementsType.ClothColor, 56, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_56", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2257U, 4, EAvatarElementsType.ClothSkin, 56, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_56", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// 57 carries 16 in that int, and unlike 56 its flag after the short pair is false. The
			// flag follows the 40-value rule, not the 15 to 17 run.
			this._dataArray.Add(new AvatarElementsItem(2258U, 4, EAvatarElementsType.Cloth, 57, 80, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_57", new short[]
			{
				360,
				440
			}, 0, false, null, 16, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2259U, 4, EAvatarElementsType.ClothColor, 57, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_57", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2260U, 4, EAvatarElementsType.ClothSkin, 57, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_57", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// 58 closes the 15, 16, 17 run with 17. Every Cloth record added after this one passes
			// -1 there again.
			this._dataArray.Add(new AvatarElementsItem(2261U, 4, EAvatarElementsType.Cloth, 58, 125, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_58", new short[]
			{
				360,
				440
			}, 0, false, null, 17, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2262U, 4, EAvatarElementsType.ClothColor, 58, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_58", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2263U, 4, EAvatarElementsType.ClothSkin, 58, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_58", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2264U, 4, EAvatarElementsType.Cloth, 59, 40, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_59", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2265U, 4, EAvatarElementsType.ClothColor, 59, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_59", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2266U, 4, EAvatarElementsType.ClothSkin, 59, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_59", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2267U, 4, EAvatarElementsType.Cloth, 60, 80, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_60", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2268U, 4, EAvatarElementsType.ClothColor, 60, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_60", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2269U, 4, EAvatarElementsType.ClothSkin, 60, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_60", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2270U, 4, EAvatarElementsType.Cloth, 61, 125, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_61", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2271U, 4, EAvatarElementsType.ClothColor, 61, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_61", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2272U, 4, EAvatarElementsType.ClothSkin, 61, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_61", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 62 is the last to carry 40 and the true flag; 63 and 64 return to 80 and 125
			// with the flag false.
			this._dataArray.Add(new AvatarElementsItem(2273U, 4, EAvatarElementsType.Cloth, 62, 40, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_62", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2274U, 4, EAvatarElementsType.ClothColor, 62, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_62", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2275U, 4, EAvatarElementsType.ClothSkin, 62, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_62", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2276U, 4, EAvatarElementsType.Cloth, 63, 80, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_63", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2277U, 4, EAvatarElementsType.ClothColor, 63, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_63", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2278U, 4, EAvatarElementsType.ClothSkin, 63, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_63", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// 64 ends the 45 to 64 run on 125, partway through the cycle, so the values are not
			// spread evenly. Counting the 20 groups, 80 appears seven times (45, 48 … 63), 125
			// seven times (46 … 64) and 40 six times (47 … 62).
			this._dataArray.Add(new AvatarElementsItem(2279U, 4, EAvatarElementsType.Cloth, 64, 125, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_64", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2280U, 4, EAvatarElementsType.ClothColor, 64, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_64", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2281U, 4, EAvatarElementsType.ClothSkin, 64, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_64", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// The numbering jumps from 64 to 10000 while the ids stay consecutive. In groups
			// 10000, 10001 and 10002 the Cloth record passes 0 as its fifth argument, like its
			// partners, so no record of these triples has a nonzero value there.
			this._dataArray.Add(new AvatarElementsItem(2282U, 4, EAvatarElementsType.Cloth, 10000, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_10000", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2283U, 4, EAvatarElementsType.ClothColor, 10000, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_10000", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2284U, 4, EAvatarElementsType.ClothSkin, 10000, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_10000", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2285U, 4, EAvatarElementsType.Cloth, 10001, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_10001", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2286U, 4, EAvatarElementsType.ClothColor, 10001, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_10001", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2287U, 4, EAvatarElementsType.ClothSkin, 10001, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_10001", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2288U, 4, EAvatarElementsType.Cloth, 10002, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_10002", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2289U, 4, EAvatarElementsType.ClothColor, 10002, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_10002", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2290U, 4, EAvatarElementsType.ClothSkin, 10002, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_10002", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// A second block runs from 20000 to 20002, again with 0 in the fifth argument on every
			// record and -1 in the later int.
			this._dataArray.Add(new AvatarElementsItem(2291U, 4, EAvatarElementsType.Cloth, 20000, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_20000", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2292U, 4, EAvatarElementsType.ClothColor, 20000, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_20000", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// ClothSkin records of the 20000 block pass {1,1} as the short pair, where every other
			// cloth record here passes {360,440}. The float pair stays {180,292}, so the two pairs
			// are set independently per record.
			this._dataArray.Add(new AvatarElementsItem(2293U, 4, EAvatarElementsType.ClothSkin, 20000, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_20000", new short[]
			{
				1,
				1
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2294U, 4, EAvatarElementsType.Cloth, 20001, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_20001", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2295U, 4, EAvatarElementsType.ClothColor, 20001, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_20001", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2296U, 4, EAvatarElementsType.ClothSkin, 20001, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_20001", new short[]
			{
				1,
				1
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2297U, 4, EAvatarElementsType.Cloth, 20002, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 0, "avatar_4_cloth_20002", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2298U, 4, EAvatarElementsType.ClothColor, 20002, 0, 1f, new float[]
			{
				0f,
				0f
			}, false, 4, "avatar_4_clothcolor_20002", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// 2299 is the last cloth record; the 20000 block's {1,1} short pair appears only on
			// its three ClothSkin records, 2293, 2296 and this one.
			this._dataArray.Add(new AvatarElementsItem(2299U, 4, EAvatarElementsType.ClothSkin, 20002, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_20002", new short[]
			{
				1,
				1
			}, 0, false, null, -1, false, false, false, null));
			// From 2300 the records switch to Eye and EyeBall pairs that share a number and a
			// string suffix. They pass true as the bool after the float pair, where every cloth
			// record passes false, and {23,12} as the short pair. The Eye record gets 900 as its
			// fifth argument and the EyeBall gets 0, matching how only the Cloth record of a
			// triple gets a nonzero value.
			this._dataArray.Add(new AvatarElementsItem(2300U, 4, EAvatarElementsType.Eye, 1, 900, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_1", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			// EyeBall records use 5 in the int after the first bool, a value no other type in this
			// method uses; Eye records use 0 there, like Cloth.
			this._dataArray.Add(new AvatarElementsItem(2301U, 4, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[]
			{
				0f,
				0f
			}, true, 5, "avatar_4_eyeball_1", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2302U, 4, EAvatarElementsType.Eye, 2, 900, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_2", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2303U, 4, EAvatarElementsType.EyeBall, 2, 0, 1f, new float[]
			{
				0f,
				0f
			}, true, 5, "avatar_4_eyeball_2", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2304U, 4, EAvatarElementsType.Eye, 3, 900, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_3", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2305U, 4, EAvatarElementsType.EyeBall, 3, 0, 1f, new float[]
			{
				0f,
				0f
			}, true, 5, "avatar_4_eyeball_3", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			// 2306 is the only record in this method with 3 in the int after the short pair and
			// true in the second of the last three bools. It reuses Eye number 1, already taken by
			// 2300, so type and number together don't single out one record here; the id and the
			// string still do. Its string names eye 3 with a style suffix, and no EyeBall record
			// of its own follows it.
			this._dataArray.Add(new AvatarElementsItem(2306U, 4, EAvatarElementsType.Eye, 1, 900, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_3_style_1", new short[]
			{
				23,
				12
			}, 3, false, null, -1, false, false, true, null));
			// After the styled entry the pairs pick up at number 4 with id 2307. From here each
			// Eye id is odd (2307, 2309 … 2321), while the earlier Eye ids, 2300, 2302 and 2304,
			// are even.
			this._dataArray.Add(new AvatarElementsItem(2307U, 4, EAvatarElementsType.Eye, 4, 900, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_4", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2308U, 4, EAvatarElementsType.EyeBall, 4, 0, 1f, new float[]
			{
				0f,
				0f
			}, true, 5, "avatar_4_eyeball_4", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2309U, 4, EAvatarElementsType.Eye, 5, 900, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_5", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2310U, 4, EAvatarElementsType.EyeBall, 5, 0, 1f, new float[]
			{
				0f,
				0f
			}, true, 5, "avatar_4_eyeball_5", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			// From number 6 the string suffix no longer equals the number: 6 maps to 20, 7 to 21,
			// and so on up to 10 at 24. For these records the number can't be read off the string.
			// The Eye fifth argument also drops here from 900 to 800.
			this._dataArray.Add(new AvatarElementsItem(2311U, 4, EAvatarElementsType.Eye, 6, 800, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_20", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2312U, 4, EAvatarElementsType.EyeBall, 6, 0, 1f, new float[]
			{
				0f,
				0f
			}, true, 5, "avatar_4_eyeball_20", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2313U, 4, EAvatarElementsType.Eye, 7, 800, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_21", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2314U, 4, EAvatarElementsType.EyeBall, 7, 0, 1f, new float[]
			{
				0f,
				0f
			}, true, 5, "avatar_4_eyeball_21", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2315U, 4, EAvatarElementsType.Eye, 8, 800, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_22", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2316U, 4, EAvatarElementsType.EyeBall, 8, 0, 1f, new float[]
			{
				0f,
				0f
			}, true, 5, "avatar_4_eyeball_22", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2317U, 4, EAvatarElementsType.Eye, 9, 800, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_23", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2318U, 4, EAvatarElementsType.EyeBall, 9, 0, 1f, new float[]
			{
				0f,
				0f
			}, true, 5, "avatar_4_eyeball_23", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2319U, 4, EAvatarElementsType.Eye, 10, 800, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_24", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2320U, 4, EAvatarElementsType.EyeBall, 10, 0, 1f, new float[]
			{
				0f,
				0f
			}, true, 5, "avatar_4_eyeball_24", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			// The last pair, number 11, uses suffix 40 and the lowest Eye value in this method,
			// 700. Eye values here are 900 for numbers 1 to 5 (including the styled entry), 800
			// for 6 to 10, and 700 for 11.
			this._dataArray.Add(new AvatarElementsItem(2321U, 4, EAvatarElementsType.Eye, 11, 700, 1f, new float[]
			{
				0f,
				0f
			}, true, 0, "avatar_4_eye_40", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
			// 2322 is the final record; the method appends nothing after it, and its string suffix
			// matches the Eye record above rather than its number.
			this._dataArray.Add(new AvatarElementsItem(2322U, 4, EAvatarElementsType.EyeBall, 11, 0, 1f, new float[]
			{
				0f,
				0f
			}, true, 5, "avatar_4_eyeball_40", new short[]
			{
				23,
				12
			}, 0, false, null, -1, false, false, false, null));
		}
	}
}
