/*
 * Builds a fixed run of avatar element records, ids 2828 through 2928, and hands each to
 * _dataArray.Add on the partial AvatarElements class, which exposes its items as an enumerable of
 * AvatarElementsItem. Every record passes 5 as its second argument. Records follow a three-entry
 * cycle per index: a Cloth, a ClothColor and a ClothSkin entry sharing that index, each named
 * avatar_5_ plus the lowercase type and the index. The run opens on the ClothSkin of index 29,
 * holds complete triplets for indices 30 through 62 and ends on the Cloth of index 63. Ids rise by
 * one per call, so id order and insertion order are the same.
 */
namespace Config
{
	public partial class AvatarElements : global::System.Collections.Generic.IEnumerable<AvatarElementsItem>, global::System.Collections.IEnumerable, global::Config.Common.IConfigData
	{
		/// <summary>
		/// Runs straight through with no branches, loops or lookups. It constructs 101 items, one
		/// per id from 2828 to 2928 with no gaps or repeats, and adds them in ascending id order.
		/// Nothing here checks whether an id is already present in _dataArray.
		/// </summary>
		private void CreateItems28()
		{
			// Id and index are tied by fixed arithmetic throughout: Cloth id = 3 × index + 2739,
			// ClothColor is one higher and ClothSkin two higher. For this first entry, index 29
			// gives 87 + 2741 = 2828. Inserting or dropping an entry would shift every later id
			// off this formula.
			this._dataArray.Add(new AvatarElementsItem(2828u, 5, EAvatarElementsType.ClothSkin, 29, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_29", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Only Cloth entries pass a non-zero fifth argument (125 here); ClothColor and
			// ClothSkin pass 0. The int just before the name is also type-specific on every entry
			// in this method: 0 for Cloth, 4 for ClothColor, 1 for ClothSkin.
			this._dataArray.Add(new AvatarElementsItem(2829u, 5, EAvatarElementsType.Cloth, 30, 125, 1f, new float[2], false, 0, "avatar_5_cloth_30", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// new float[2] yields a two-element array of zeros. Cloth and ClothColor entries
			// therefore receive the same length-two shape as the explicit pair given to ClothSkin
			// entries, only with both values 0.
			this._dataArray.Add(new AvatarElementsItem(2830u, 5, EAvatarElementsType.ClothColor, 30, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_30", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Each call builds its own float and short arrays, so no two items share an array
			// instance, even though the short values {360, 440} are identical on all 101 entries.
			this._dataArray.Add(new AvatarElementsItem(2831u, 5, EAvatarElementsType.ClothSkin, 30, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_30", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Indices 30 and 31 both pass 125. From 32 onward the Cloth fifth argument cycles 40,
			// 80, 125: index n gets 40 when (n − 32) mod 3 is 0, 80 when it is 1 and 125 when it
			// is 2. Example: index 47 gives 15 mod 3 = 0, so 40.
			this._dataArray.Add(new AvatarElementsItem(2832u, 5, EAvatarElementsType.Cloth, 31, 125, 1f, new float[2], false, 0, "avatar_5_cloth_31", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// The name string is written out in full rather than derived, so a changed type or
			// index has to be mirrored by hand in the avatar_5_<type>_<index> text to keep the two
			// consistent.
			this._dataArray.Add(new AvatarElementsItem(2833u, 5, EAvatarElementsType.ClothColor, 31, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_31", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Within an index, ClothSkin id = Cloth id + 2: here 2832 + 2 = 2834.
			this._dataArray.Add(new AvatarElementsItem(2834u, 5, EAvatarElementsType.ClothSkin, 31, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_31", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// The boolean after the short array and its trailing 0 becomes true on every index
			// whose Cloth value is 40 (32, 35, 38, … 62). It is true on all three entries of such
			// an index, not just the Cloth.
			this._dataArray.Add(new AvatarElementsItem(2835u, 5, EAvatarElementsType.Cloth, 32, 40, 1f, new float[2], false, 0, "avatar_5_cloth_32", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Matches the flag of Cloth 32 above; within each index the three entries carry the
			// same boolean in this slot.
			this._dataArray.Add(new AvatarElementsItem(2836u, 5, EAvatarElementsType.ClothColor, 32, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_32", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Only ClothSkin entries pass a non-zero float pair, and it is {180, 318} on every
			// ClothSkin from index 29 to 62.
			this._dataArray.Add(new AvatarElementsItem(2837u, 5, EAvatarElementsType.ClothSkin, 32, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_32", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// (33 − 32) mod 3 = 1 selects 80, and the flag drops back to false because the value
			// is not 40.
			this._dataArray.Add(new AvatarElementsItem(2838u, 5, EAvatarElementsType.Cloth, 33, 80, 1f, new float[2], false, 0, "avatar_5_cloth_33", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// ClothColor entries always pass 0 in the fifth argument and 4 before the name,
			// whatever value their Cloth sibling carries.
			this._dataArray.Add(new AvatarElementsItem(2839u, 5, EAvatarElementsType.ClothColor, 33, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_33", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2840u, 5, EAvatarElementsType.ClothSkin, 33, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_33", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// (34 − 32) mod 3 = 2 selects 125, the last step of the cycle; index 35 restarts it at
			// 40.
			this._dataArray.Add(new AvatarElementsItem(2841u, 5, EAvatarElementsType.Cloth, 34, 125, 1f, new float[2], false, 0, "avatar_5_cloth_34", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2842u, 5, EAvatarElementsType.ClothColor, 34, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_34", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2843u, 5, EAvatarElementsType.ClothSkin, 34, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_34", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// 35 − 32 = 3, a multiple of three, so this index takes 40 and sets the flag on its
			// Cloth, ClothColor and ClothSkin (ids 2844–2846).
			this._dataArray.Add(new AvatarElementsItem(2844u, 5, EAvatarElementsType.Cloth, 35, 40, 1f, new float[2], false, 0, "avatar_5_cloth_35", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2845u, 5, EAvatarElementsType.ClothColor, 35, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_35", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2846u, 5, EAvatarElementsType.ClothSkin, 35, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_35", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Several arguments never vary in this method: the sixth (1f), eighth (false), twelfth
			// (0), fourteenth (null), sixteenth to eighteenth (false) and the last (null). The
			// per-entry data lives in the type, the index, the fifth argument, the float pair, the
			// int before the name, the flag and the argument after the first null.
			this._dataArray.Add(new AvatarElementsItem(2847u, 5, EAvatarElementsType.Cloth, 36, 80, 1f, new float[2], false, 0, "avatar_5_cloth_36", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2848u, 5, EAvatarElementsType.ClothColor, 36, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_36", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2849u, 5, EAvatarElementsType.ClothSkin, 36, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_36", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 37: 3 × 37 + 2739 = 2850, and (37 − 32) mod 3 = 2 gives 125.
			this._dataArray.Add(new AvatarElementsItem(2850u, 5, EAvatarElementsType.Cloth, 37, 125, 1f, new float[2], false, 0, "avatar_5_cloth_37", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2851u, 5, EAvatarElementsType.ClothColor, 37, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_37", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2852u, 5, EAvatarElementsType.ClothSkin, 37, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_37", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 38 lands on a multiple of three past 32, so it takes 40 and the flag is true;
			// its id is 3 × 38 + 2739 = 2853.
			this._dataArray.Add(new AvatarElementsItem(2853u, 5, EAvatarElementsType.Cloth, 38, 40, 1f, new float[2], false, 0, "avatar_5_cloth_38", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2854u, 5, EAvatarElementsType.ClothColor, 38, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_38", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2855u, 5, EAvatarElementsType.ClothSkin, 38, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_38", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Index 39 follows with 80 and false; its ClothColor and ClothSkin below carry ids
			// 2857 and 2858.
			this._dataArray.Add(new AvatarElementsItem(2856u, 5, EAvatarElementsType.Cloth, 39, 80, 1f, new float[2], false, 0, "avatar_5_cloth_39", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2857u, 5, EAvatarElementsType.ClothColor, 39, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_39", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2858u, 5, EAvatarElementsType.ClothSkin, 39, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_39", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2859u, 5, EAvatarElementsType.Cloth, 40, 125, 1f, new float[2], false, 0, "avatar_5_cloth_40", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2860u, 5, EAvatarElementsType.ClothColor, 40, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_40", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2861u, 5, EAvatarElementsType.ClothSkin, 40, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_40", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 41: id 123 + 2739 = 2862, value 40, flag true on ids 2862 to 2864.
			this._dataArray.Add(new AvatarElementsItem(2862u, 5, EAvatarElementsType.Cloth, 41, 40, 1f, new float[2], false, 0, "avatar_5_cloth_41", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2863u, 5, EAvatarElementsType.ClothColor, 41, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_41", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2864u, 5, EAvatarElementsType.ClothSkin, 41, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_41", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Index 42: 3 × 42 + 2739 = 2865; (42 − 32) mod 3 = 1 gives 80.
			this._dataArray.Add(new AvatarElementsItem(2865u, 5, EAvatarElementsType.Cloth, 42, 80, 1f, new float[2], false, 0, "avatar_5_cloth_42", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2866u, 5, EAvatarElementsType.ClothColor, 42, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_42", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2867u, 5, EAvatarElementsType.ClothSkin, 42, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_42", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2868u, 5, EAvatarElementsType.Cloth, 43, 125, 1f, new float[2], false, 0, "avatar_5_cloth_43", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2869u, 5, EAvatarElementsType.ClothColor, 43, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_43", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2870u, 5, EAvatarElementsType.ClothSkin, 43, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_43", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 44: 132 + 2739 = 2871; 44 − 32 = 12, so 40 and true.
			this._dataArray.Add(new AvatarElementsItem(2871u, 5, EAvatarElementsType.Cloth, 44, 40, 1f, new float[2], false, 0, "avatar_5_cloth_44", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2872u, 5, EAvatarElementsType.ClothColor, 44, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_44", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2873u, 5, EAvatarElementsType.ClothSkin, 44, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_44", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Index 45: 135 + 2739 = 2874; 13 mod 3 = 1 gives 80 and false.
			this._dataArray.Add(new AvatarElementsItem(2874u, 5, EAvatarElementsType.Cloth, 45, 80, 1f, new float[2], false, 0, "avatar_5_cloth_45", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2875u, 5, EAvatarElementsType.ClothColor, 45, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_45", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2876u, 5, EAvatarElementsType.ClothSkin, 45, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_45", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 46 closes a cycle with 125; the cycle start at 47 sets the flag again.
			this._dataArray.Add(new AvatarElementsItem(2877u, 5, EAvatarElementsType.Cloth, 46, 125, 1f, new float[2], false, 0, "avatar_5_cloth_46", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2878u, 5, EAvatarElementsType.ClothColor, 46, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_46", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2879u, 5, EAvatarElementsType.ClothSkin, 46, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_46", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 47: id 2880, value 40, flag true on 2880–2882.
			this._dataArray.Add(new AvatarElementsItem(2880u, 5, EAvatarElementsType.Cloth, 47, 40, 1f, new float[2], false, 0, "avatar_5_cloth_47", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2881u, 5, EAvatarElementsType.ClothColor, 47, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_47", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2882u, 5, EAvatarElementsType.ClothSkin, 47, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_47", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Index 48: (48 − 32) mod 3 = 1 gives 80; flag false.
			this._dataArray.Add(new AvatarElementsItem(2883u, 5, EAvatarElementsType.Cloth, 48, 80, 1f, new float[2], false, 0, "avatar_5_cloth_48", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2884u, 5, EAvatarElementsType.ClothColor, 48, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_48", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2885u, 5, EAvatarElementsType.ClothSkin, 48, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_48", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2886u, 5, EAvatarElementsType.Cloth, 49, 125, 1f, new float[2], false, 0, "avatar_5_cloth_49", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2887u, 5, EAvatarElementsType.ClothColor, 49, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_49", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2888u, 5, EAvatarElementsType.ClothSkin, 49, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_49", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 50: 150 + 2739 = 2889; 50 − 32 = 18, a multiple of three, so 40 and true.
			this._dataArray.Add(new AvatarElementsItem(2889u, 5, EAvatarElementsType.Cloth, 50, 40, 1f, new float[2], false, 0, "avatar_5_cloth_50", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2890u, 5, EAvatarElementsType.ClothColor, 50, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_50", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2891u, 5, EAvatarElementsType.ClothSkin, 50, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_50", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Index 51: 153 + 2739 = 2892; 19 mod 3 = 1 gives 80.
			this._dataArray.Add(new AvatarElementsItem(2892u, 5, EAvatarElementsType.Cloth, 51, 80, 1f, new float[2], false, 0, "avatar_5_cloth_51", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2893u, 5, EAvatarElementsType.ClothColor, 51, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_51", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2894u, 5, EAvatarElementsType.ClothSkin, 51, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_51", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2895u, 5, EAvatarElementsType.Cloth, 52, 125, 1f, new float[2], false, 0, "avatar_5_cloth_52", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2896u, 5, EAvatarElementsType.ClothColor, 52, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_52", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2897u, 5, EAvatarElementsType.ClothSkin, 52, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_52", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 53: 159 + 2739 = 2898; 53 − 32 = 21, so 40 and true on 2898–2900.
			this._dataArray.Add(new AvatarElementsItem(2898u, 5, EAvatarElementsType.Cloth, 53, 40, 1f, new float[2], false, 0, "avatar_5_cloth_53", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2899u, 5, EAvatarElementsType.ClothColor, 53, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_53", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// 3 × 53 + 2741 = 2900, two above its Cloth id like every ClothSkin here.
			this._dataArray.Add(new AvatarElementsItem(2900u, 5, EAvatarElementsType.ClothSkin, 53, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_53", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2901u, 5, EAvatarElementsType.Cloth, 54, 80, 1f, new float[2], false, 0, "avatar_5_cloth_54", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2902u, 5, EAvatarElementsType.ClothColor, 54, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_54", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2903u, 5, EAvatarElementsType.ClothSkin, 54, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_54", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 55 takes 125, the third step after index 53's 40 and index 54's 80.
			this._dataArray.Add(new AvatarElementsItem(2904u, 5, EAvatarElementsType.Cloth, 55, 125, 1f, new float[2], false, 0, "avatar_5_cloth_55", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2905u, 5, EAvatarElementsType.ClothColor, 55, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_55", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2906u, 5, EAvatarElementsType.ClothSkin, 55, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_55", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// The argument after the null is -1 on every other entry in this method. Only the
			// Cloth entries of indices 56, 57 and 58 replace it, with 18, 19 and 20, one higher
			// per index. Index 56 also opens a cycle, so it carries 40 and true as well.
			this._dataArray.Add(new AvatarElementsItem(2907u, 5, EAvatarElementsType.Cloth, 56, 40, 1f, new float[2], false, 0, "avatar_5_cloth_56", new short[]
			{
				360,
				440
			}, 0, true, null, 18, false, false, false, null));
			// The ClothColor and ClothSkin of index 56 keep -1 in that slot; the non-default value
			// sits on the Cloth entry alone.
			this._dataArray.Add(new AvatarElementsItem(2908u, 5, EAvatarElementsType.ClothColor, 56, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_56", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2909u, 5, EAvatarElementsType.ClothSkin, 56, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_56", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// 19 is one above the 18 on index 56; the flag is false here since 57 takes 80.
			this._dataArray.Add(new AvatarElementsItem(2910u, 5, EAvatarElementsType.Cloth, 57, 80, 1f, new float[2], false, 0, "avatar_5_cloth_57", new short[]
			{
				360,
				440
			}, 0, false, null, 19, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2911u, 5, EAvatarElementsType.ClothColor, 57, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_57", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2912u, 5, EAvatarElementsType.ClothSkin, 57, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_57", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// 20 ends that run of three; from index 59 on, every entry passes -1 again.
			this._dataArray.Add(new AvatarElementsItem(2913u, 5, EAvatarElementsType.Cloth, 58, 125, 1f, new float[2], false, 0, "avatar_5_cloth_58", new short[]
			{
				360,
				440
			}, 0, false, null, 20, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2914u, 5, EAvatarElementsType.ClothColor, 58, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_58", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2915u, 5, EAvatarElementsType.ClothSkin, 58, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_58", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// (59 − 32) mod 3 = 0 gives 40 and true, with -1 back after the null.
			this._dataArray.Add(new AvatarElementsItem(2916u, 5, EAvatarElementsType.Cloth, 59, 40, 1f, new float[2], false, 0, "avatar_5_cloth_59", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2917u, 5, EAvatarElementsType.ClothColor, 59, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_59", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2918u, 5, EAvatarElementsType.ClothSkin, 59, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_59", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Index 60: 180 + 2739 = 2919; 28 mod 3 = 1 gives 80.
			this._dataArray.Add(new AvatarElementsItem(2919u, 5, EAvatarElementsType.Cloth, 60, 80, 1f, new float[2], false, 0, "avatar_5_cloth_60", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2920u, 5, EAvatarElementsType.ClothColor, 60, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_60", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2921u, 5, EAvatarElementsType.ClothSkin, 60, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_60", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 61: 3 × 61 + 2739 = 2922, value 125.
			this._dataArray.Add(new AvatarElementsItem(2922u, 5, EAvatarElementsType.Cloth, 61, 125, 1f, new float[2], false, 0, "avatar_5_cloth_61", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2923u, 5, EAvatarElementsType.ClothColor, 61, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_61", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2924u, 5, EAvatarElementsType.ClothSkin, 61, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_61", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 62 is the last index with a full triplet and the last with the flag true,
			// since 62 − 32 = 30.
			this._dataArray.Add(new AvatarElementsItem(2925u, 5, EAvatarElementsType.Cloth, 62, 40, 1f, new float[2], false, 0, "avatar_5_cloth_62", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2926u, 5, EAvatarElementsType.ClothColor, 62, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_62", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(2927u, 5, EAvatarElementsType.ClothSkin, 62, 0, 1f, new float[]
			{
				180f,
				318f
			}, false, 1, "avatar_5_clothskin_62", new short[]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Final item, id 2928 = 3 × 63 + 2739; (63 − 32) mod 3 = 1 gives 80 and false. Index
			// 63 has only this Cloth entry in this method.
			this._dataArray.Add(new AvatarElementsItem(2928u, 5, EAvatarElementsType.Cloth, 63, 80, 1f, new float[2], false, 0, "avatar_5_cloth_63", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
		}
	}
}
