/*
 * Adds 101 avatar element records, with consecutive ids 2121 to 2221, to the _dataArray collection
 * held by the AvatarElements partial class. Every argument is a literal, so the records and their
 * order come only from the sequence of Add calls in CreateItems21. Records are grouped in threes
 * by the fourth argument, always in the order Cloth, ClothColor, ClothSkin. Within each record,
 * the second argument, the type in lower case and the group number reappear in the string literal.
 * The run opens partway through group 11, with only its ClothColor and ClothSkin records, and then
 * covers groups 12 through 44 in full.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;
using GameData.Utilities;

namespace Config
{
	public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Takes no input, returns nothing and performs no checks; its whole effect is 101 Add
		/// calls on _dataArray in ascending id order. For a group number n, the ids follow 3n +
		/// 2087 for Cloth, 3n + 2088 for ClothColor and 3n + 2089 for ClothSkin. For example, n =
		/// 12 gives 2123, 2124 and 2125, and n = 44 gives 2219, 2220 and 2221, the last id added.
		/// Inserting or removing a record mid-run would throw that arithmetic off for every later
		/// group.
		/// </summary>
		private void CreateItems21()
		{
			// Group 11 enters without its Cloth record; ids 2121 and 2122 still fit the formula
			// with n = 11, since 3 × 11 + 2088 = 2121. The thirteenth argument is true on both
			// group 11 records here. Elsewhere it is true only in groups 19, 22, 25, 28, 32, 35,
			// 38, 41 and 44, where it is set on all three records of the group.
			this._dataArray.Add(new AvatarElementsItem(2121U, 4, EAvatarElementsType.ClothColor, 11, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_11", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// ClothSkin records differ from the other two types in two places. The seventh
			// argument is the pair 180f, 292f rather than new float[2], which is two zeros, and
			// the ninth argument is 1. Every ClothSkin record in the method uses exactly these
			// values, along with the short pair 360, 440 that all records carry.
			this._dataArray.Add(new AvatarElementsItem(2122U, 4, EAvatarElementsType.ClothSkin, 11, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_11", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Cloth records use 0 as the ninth argument, ClothColor records 4 and ClothSkin
			// records 1, so that argument follows the type one to one throughout the method. The
			// fifth argument is 0 here, as it is on every ClothColor and ClothSkin record; group
			// 12 is the only group whose Cloth record also has 0.
			this._dataArray.Add(new AvatarElementsItem(2123U, 4, EAvatarElementsType.Cloth, 12, 0, 1f, new float[2], false, 0, "avatar_4_cloth_12", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// From the twelfth argument on, every record passes 0, the group flag, null, -1,
			// false, false, false and null, so the thirteenth argument is the only one of these
			// that varies. The sixth argument is 1f on every record.
			this._dataArray.Add(new AvatarElementsItem(2124U, 4, EAvatarElementsType.ClothColor, 12, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_12", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// The string literal is written out in full, here avatar_4_clothskin_12, and nothing
			// in this code derives it from the other arguments. An edit to the group number or
			// type therefore has to be mirrored in the literal by hand.
			this._dataArray.Add(new AvatarElementsItem(2125U, 4, EAvatarElementsType.ClothSkin, 12, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_12", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// From group 13 on, each Cloth record carries a nonzero fifth argument. Groups 13 to
			// 18 use 50, 75, 60, 90, 100 and 125, a run that no later group repeats.
			this._dataArray.Add(new AvatarElementsItem(2126U, 4, EAvatarElementsType.Cloth, 13, 50, 1f, new float[2], false, 0, "avatar_4_cloth_13", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Each array literal, new float[2] and new short[] alike, creates a separate array at
			// every call, so no two records share an array instance even where the values match.
			this._dataArray.Add(new AvatarElementsItem(2127U, 4, EAvatarElementsType.ClothColor, 13, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_13", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2128U, 4, EAvatarElementsType.ClothSkin, 13, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_13", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2129U, 4, EAvatarElementsType.Cloth, 14, 75, 1f, new float[2], false, 0, "avatar_4_cloth_14", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2130U, 4, EAvatarElementsType.ClothColor, 14, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_14", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2131U, 4, EAvatarElementsType.ClothSkin, 14, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_14", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 15 drops to 60 after group 14's 75, so the fifth argument does not rise
			// steadily with the group number.
			this._dataArray.Add(new AvatarElementsItem(2132U, 4, EAvatarElementsType.Cloth, 15, 60, 1f, new float[2], false, 0, "avatar_4_cloth_15", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2133U, 4, EAvatarElementsType.ClothColor, 15, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_15", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2134U, 4, EAvatarElementsType.ClothSkin, 15, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_15", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2135U, 4, EAvatarElementsType.Cloth, 16, 90, 1f, new float[2], false, 0, "avatar_4_cloth_16", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2136U, 4, EAvatarElementsType.ClothColor, 16, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_16", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2137U, 4, EAvatarElementsType.ClothSkin, 16, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_16", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 17 takes 100, with ids 2138 to 2140, which is 3 × 17 + 2087 through 3 × 17 +
			// 2089.
			this._dataArray.Add(new AvatarElementsItem(2138U, 4, EAvatarElementsType.Cloth, 17, 100, 1f, new float[2], false, 0, "avatar_4_cloth_17", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2139U, 4, EAvatarElementsType.ClothColor, 17, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_17", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2140U, 4, EAvatarElementsType.ClothSkin, 17, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_17", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 18 closes the irregular run with 125. From the next group on, the Cloth values
			// follow a repeating cycle.
			this._dataArray.Add(new AvatarElementsItem(2141U, 4, EAvatarElementsType.Cloth, 18, 125, 1f, new float[2], false, 0, "avatar_4_cloth_18", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2142U, 4, EAvatarElementsType.ClothColor, 18, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_18", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2143U, 4, EAvatarElementsType.ClothSkin, 18, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_18", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 19 starts the cycle 40, 80, 125, so groups 19, 20 and 21 take 40, 80 and 125.
			// In every group of this method, a Cloth fifth argument of 40 comes with the
			// thirteenth argument true on all three records of the group. The values 80 and 125
			// always come with false.
			this._dataArray.Add(new AvatarElementsItem(2144U, 4, EAvatarElementsType.Cloth, 19, 40, 1f, new float[2], false, 0, "avatar_4_cloth_19", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2145U, 4, EAvatarElementsType.ClothColor, 19, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_19", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2146U, 4, EAvatarElementsType.ClothSkin, 19, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_19", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Group 20 takes 80 with the flag false; ids 2147 to 2149 equal 3 × 20 + 2087 through
			// 3 × 20 + 2089.
			this._dataArray.Add(new AvatarElementsItem(2147U, 4, EAvatarElementsType.Cloth, 20, 80, 1f, new float[2], false, 0, "avatar_4_cloth_20", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2148U, 4, EAvatarElementsType.ClothColor, 20, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_20", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2149U, 4, EAvatarElementsType.ClothSkin, 20, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_20", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2150U, 4, EAvatarElementsType.Cloth, 21, 125, 1f, new float[2], false, 0, "avatar_4_cloth_21", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2151U, 4, EAvatarElementsType.ClothColor, 21, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_21", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2152U, 4, EAvatarElementsType.ClothSkin, 21, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_21", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 22 restarts the cycle with 40 and the flag true on all three records, the same
			// pattern as group 19 three groups earlier.
			this._dataArray.Add(new AvatarElementsItem(2153U, 4, EAvatarElementsType.Cloth, 22, 40, 1f, new float[2], false, 0, "avatar_4_cloth_22", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2154U, 4, EAvatarElementsType.ClothColor, 22, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_22", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2155U, 4, EAvatarElementsType.ClothSkin, 22, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_22", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Group 23 takes 80 with the flag false; its Cloth id, 2156, is 3 × 23 + 2087.
			this._dataArray.Add(new AvatarElementsItem(2156U, 4, EAvatarElementsType.Cloth, 23, 80, 1f, new float[2], false, 0, "avatar_4_cloth_23", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2157U, 4, EAvatarElementsType.ClothColor, 23, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_23", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2158U, 4, EAvatarElementsType.ClothSkin, 23, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_23", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2159U, 4, EAvatarElementsType.Cloth, 24, 125, 1f, new float[2], false, 0, "avatar_4_cloth_24", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2160U, 4, EAvatarElementsType.ClothColor, 24, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_24", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2161U, 4, EAvatarElementsType.ClothSkin, 24, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_24", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 25 takes 40 and sets the flag true on all three records, ids 2162 to 2164.
			this._dataArray.Add(new AvatarElementsItem(2162U, 4, EAvatarElementsType.Cloth, 25, 40, 1f, new float[2], false, 0, "avatar_4_cloth_25", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2163U, 4, EAvatarElementsType.ClothColor, 25, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_25", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2164U, 4, EAvatarElementsType.ClothSkin, 25, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_25", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2165U, 4, EAvatarElementsType.Cloth, 26, 80, 1f, new float[2], false, 0, "avatar_4_cloth_26", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2166U, 4, EAvatarElementsType.ClothColor, 26, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_26", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2167U, 4, EAvatarElementsType.ClothSkin, 26, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_26", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2168U, 4, EAvatarElementsType.Cloth, 27, 125, 1f, new float[2], false, 0, "avatar_4_cloth_27", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2169U, 4, EAvatarElementsType.ClothColor, 27, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_27", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2170U, 4, EAvatarElementsType.ClothSkin, 27, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_27", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 28 is the fourth group to take 40, after 19, 22 and 25, and again sets the
			// flag true on ids 2171 to 2173.
			this._dataArray.Add(new AvatarElementsItem(2171U, 4, EAvatarElementsType.Cloth, 28, 40, 1f, new float[2], false, 0, "avatar_4_cloth_28", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2172U, 4, EAvatarElementsType.ClothColor, 28, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_28", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2173U, 4, EAvatarElementsType.ClothSkin, 28, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_28", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2174U, 4, EAvatarElementsType.Cloth, 29, 80, 1f, new float[2], false, 0, "avatar_4_cloth_29", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2175U, 4, EAvatarElementsType.ClothColor, 29, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_29", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2176U, 4, EAvatarElementsType.ClothSkin, 29, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_29", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 30 takes 125 as the cycle predicts, but group 31 below takes 125 again instead
			// of 40. This shifts the cycle by one group, so from here 40 falls on groups 32, 35,
			// 38, 41 and 44.
			this._dataArray.Add(new AvatarElementsItem(2177U, 4, EAvatarElementsType.Cloth, 30, 125, 1f, new float[2], false, 0, "avatar_4_cloth_30", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2178U, 4, EAvatarElementsType.ClothColor, 30, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_30", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2179U, 4, EAvatarElementsType.ClothSkin, 30, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_30", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// This is the second 125 in a row, and the flag stays false, matching the rule that
			// only a Cloth value of 40 goes with true.
			this._dataArray.Add(new AvatarElementsItem(2180U, 4, EAvatarElementsType.Cloth, 31, 125, 1f, new float[2], false, 0, "avatar_4_cloth_31", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2181U, 4, EAvatarElementsType.ClothColor, 31, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_31", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2182U, 4, EAvatarElementsType.ClothSkin, 31, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_31", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 32 resumes the cycle with 40 and the flag true, three groups before group 35
			// does the same.
			this._dataArray.Add(new AvatarElementsItem(2183U, 4, EAvatarElementsType.Cloth, 32, 40, 1f, new float[2], false, 0, "avatar_4_cloth_32", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2184U, 4, EAvatarElementsType.ClothColor, 32, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_32", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2185U, 4, EAvatarElementsType.ClothSkin, 32, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_32", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Group 33 takes 80, the middle step of the shifted cycle, with the flag false.
			this._dataArray.Add(new AvatarElementsItem(2186U, 4, EAvatarElementsType.Cloth, 33, 80, 1f, new float[2], false, 0, "avatar_4_cloth_33", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2187U, 4, EAvatarElementsType.ClothColor, 33, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_33", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2188U, 4, EAvatarElementsType.ClothSkin, 33, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_33", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2189U, 4, EAvatarElementsType.Cloth, 34, 125, 1f, new float[2], false, 0, "avatar_4_cloth_34", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2190U, 4, EAvatarElementsType.ClothColor, 34, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_34", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2191U, 4, EAvatarElementsType.ClothSkin, 34, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_34", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2192U, 4, EAvatarElementsType.Cloth, 35, 40, 1f, new float[2], false, 0, "avatar_4_cloth_35", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2193U, 4, EAvatarElementsType.ClothColor, 35, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_35", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2194U, 4, EAvatarElementsType.ClothSkin, 35, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_35", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Group 36 takes 80; its ClothColor id, 2196, is 3 × 36 + 2088.
			this._dataArray.Add(new AvatarElementsItem(2195U, 4, EAvatarElementsType.Cloth, 36, 80, 1f, new float[2], false, 0, "avatar_4_cloth_36", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2196U, 4, EAvatarElementsType.ClothColor, 36, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_36", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2197U, 4, EAvatarElementsType.ClothSkin, 36, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_36", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2198U, 4, EAvatarElementsType.Cloth, 37, 125, 1f, new float[2], false, 0, "avatar_4_cloth_37", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2199U, 4, EAvatarElementsType.ClothColor, 37, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_37", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2200U, 4, EAvatarElementsType.ClothSkin, 37, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_37", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2201U, 4, EAvatarElementsType.Cloth, 38, 40, 1f, new float[2], false, 0, "avatar_4_cloth_38", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2202U, 4, EAvatarElementsType.ClothColor, 38, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_38", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2203U, 4, EAvatarElementsType.ClothSkin, 38, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_38", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Group 39 takes 80 with the flag false, on ids 2204 to 2206.
			this._dataArray.Add(new AvatarElementsItem(2204U, 4, EAvatarElementsType.Cloth, 39, 80, 1f, new float[2], false, 0, "avatar_4_cloth_39", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2205U, 4, EAvatarElementsType.ClothColor, 39, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_39", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2206U, 4, EAvatarElementsType.ClothSkin, 39, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_39", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 40 takes 125, completing three full 40, 80, 125 cycles across groups 32 to 40.
			this._dataArray.Add(new AvatarElementsItem(2207U, 4, EAvatarElementsType.Cloth, 40, 125, 1f, new float[2], false, 0, "avatar_4_cloth_40", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2208U, 4, EAvatarElementsType.ClothColor, 40, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_40", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2209U, 4, EAvatarElementsType.ClothSkin, 40, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_40", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2210U, 4, EAvatarElementsType.Cloth, 41, 40, 1f, new float[2], false, 0, "avatar_4_cloth_41", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2211U, 4, EAvatarElementsType.ClothColor, 41, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_41", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2212U, 4, EAvatarElementsType.ClothSkin, 41, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_41", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Group 42 takes 80 with the flag false, on ids 2213 to 2215.
			this._dataArray.Add(new AvatarElementsItem(2213U, 4, EAvatarElementsType.Cloth, 42, 80, 1f, new float[2], false, 0, "avatar_4_cloth_42", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2214U, 4, EAvatarElementsType.ClothColor, 42, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_42", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2215U, 4, EAvatarElementsType.ClothSkin, 42, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_42", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 43 takes 125, the last 125 in the method, on ids 2216 to 2218.
			this._dataArray.Add(new AvatarElementsItem(2216U, 4, EAvatarElementsType.Cloth, 43, 125, 1f, new float[2], false, 0, "avatar_4_cloth_43", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2217U, 4, EAvatarElementsType.ClothColor, 43, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_43", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2218U, 4, EAvatarElementsType.ClothSkin, 43, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_43", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Group 44 restarts the cycle with 40 and the flag true. Its three ids, 2219 to 2221,
			// close the run, and 44 is the highest group number added here.
			this._dataArray.Add(new AvatarElementsItem(2219U, 4, EAvatarElementsType.Cloth, 44, 40, 1f, new float[2], false, 0, "avatar_4_cloth_44", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2220U, 4, EAvatarElementsType.ClothColor, 44, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_44", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// This is the final Add: the ClothSkin record for group 44, id 2221. It carries the
			// same 180f, 292f pair as every ClothSkin record and the flag true like the other two
			// records of its group.
			this._dataArray.Add(new AvatarElementsItem(2221U, 4, EAvatarElementsType.ClothSkin, 44, 0, 1f, new float[]
			{
				180f,
				292f
			}, false, 1, "avatar_4_clothskin_44", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
		}
	}
}
