/*
 * Fills the AvatarElements table with 101 records, ids 3232 through 3332, by appending one
 * AvatarElementsItem per line to the class's _dataArray field inside CreateItems32. CreateItems32
 * is one slice of a partial class that also implements IEnumerable<AvatarElementsItem> and
 * IConfigData. Every record uses the same positional constructor layout: an id, a leading 5, an
 * EAvatarElementsType, a number that counts up within that type, then numeric, array, flag and
 * string settings. The block covers Beard1 27 to 31, Beard2 1 to 31 without 24, and Hair1 1 to 55.
 * Ten Hair1Part rows sit directly after the Hair1 row they belong to, and a single Hair2 row ends
 * the block.
 */
using System.Collections;
using System.Collections.Generic;
using GameData.Utilities;
using System.Numerics;
using Config.Common;

namespace Config
{
    public partial class AvatarElements: IEnumerable<AvatarElementsItem>, IConfigData
    {
        /// <summary>
        /// Takes no input and returns nothing; its whole effect is the 101 Add calls, made in
        /// ascending id order. _dataArray must already hold an object when this runs, or the first
        /// Add throws. Nothing here checks for ids that are already present, so duplicates are left
        /// to whatever _dataArray does on Add.
        /// </summary>
        private void CreateItems32()
        {
            // For Beard1 rows the asset name is "avatar_5_beard1_" plus the type number, and the
            // id is 3205 plus that number, e.g. 3205 + 27 = 3232. All five rows share the short
            // pair {26, 14} and a ninth argument of 6.
            _dataArray.Add(new AvatarElementsItem(3232, 5, EAvatarElementsType.Beard1, 27, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard1_27", (new short[] { 26, 14 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3233, 5, EAvatarElementsType.Beard1, 28, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard1_28", (new short[] { 26, 14 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3234, 5, EAvatarElementsType.Beard1, 29, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard1_29", (new short[] { 26, 14 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3235, 5, EAvatarElementsType.Beard1, 30, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard1_30", (new short[] { 26, 14 }), 0, false, null, -1, false, false, false, null));
            // Besides its id, number and name, this row differs from the other Beard1 rows only in
            // its sixth argument, 0.6 where they pass 1.
            _dataArray.Add(new AvatarElementsItem(3236, 5, EAvatarElementsType.Beard1, 31, 0, 0.6f, (new float[] { 0, 0 }), false, 6, "avatar_5_beard1_31", (new short[] { 26, 14 }), 0, false, null, -1, false, false, false, null));
            // Beard2 rows switch the short pair to {108, 126}. Ids start at 3237 for number 1, so
            // id minus number is 3236 for numbers 1 through 23, e.g. 3259 − 23 = 3236.
            _dataArray.Add(new AvatarElementsItem(3237, 5, EAvatarElementsType.Beard2, 1, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_1", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3238, 5, EAvatarElementsType.Beard2, 2, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_2", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            // Numbers 3 and 4 carry 0.8 in the sixth argument; the other Beard2 rows pass 1 except
            // 22 and 30, which pass 0.6.
            _dataArray.Add(new AvatarElementsItem(3239, 5, EAvatarElementsType.Beard2, 3, 0, 0.8f, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_3", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3240, 5, EAvatarElementsType.Beard2, 4, 0, 0.8f, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_4", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3241, 5, EAvatarElementsType.Beard2, 5, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_5", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3242, 5, EAvatarElementsType.Beard2, 6, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_6", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3243, 5, EAvatarElementsType.Beard2, 7, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_7", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3244, 5, EAvatarElementsType.Beard2, 8, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_8", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3245, 5, EAvatarElementsType.Beard2, 9, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_9", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3246, 5, EAvatarElementsType.Beard2, 10, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_10", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3247, 5, EAvatarElementsType.Beard2, 11, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_11", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3248, 5, EAvatarElementsType.Beard2, 12, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_12", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3249, 5, EAvatarElementsType.Beard2, 13, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_13", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3250, 5, EAvatarElementsType.Beard2, 14, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_14", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3251, 5, EAvatarElementsType.Beard2, 15, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_15", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3252, 5, EAvatarElementsType.Beard2, 16, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_16", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3253, 5, EAvatarElementsType.Beard2, 17, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_17", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3254, 5, EAvatarElementsType.Beard2, 18, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_18", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3255, 5, EAvatarElementsType.Beard2, 19, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_19", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3256, 5, EAvatarElementsType.Beard2, 20, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_20", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3257, 5, EAvatarElementsType.Beard2, 21, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_21", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3258, 5, EAvatarElementsType.Beard2, 22, 0, 0.6f, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_22", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3259, 5, EAvatarElementsType.Beard2, 23, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_23", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            // Number 24 is absent from Beard2, so from here id minus number drops to 3235 (3260 −
            // 25). Ids stay consecutive while the number jumps from 23 to 25, and the asset name
            // follows the number, not the id.
            _dataArray.Add(new AvatarElementsItem(3260, 5, EAvatarElementsType.Beard2, 25, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_25", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3261, 5, EAvatarElementsType.Beard2, 26, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_26", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3262, 5, EAvatarElementsType.Beard2, 27, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_27", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3263, 5, EAvatarElementsType.Beard2, 28, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_28", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3264, 5, EAvatarElementsType.Beard2, 29, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_29", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3265, 5, EAvatarElementsType.Beard2, 30, 0, 0.6f, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_30", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3266, 5, EAvatarElementsType.Beard2, 31, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_beard2_31", (new short[] { 108, 126 }), 0, false, null, -1, false, false, false, null));
            // Hair1 rows use the short pair {132, 167} or {168, 298} and a ninth argument of 6.
            // The sixteenth argument is true on this row and eight other Hair1 rows, false on the
            // rest. Numbers 1 to 4 pass null as the last argument.
            _dataArray.Add(new AvatarElementsItem(3267, 5, EAvatarElementsType.Hair1, 1, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_1", (new short[] { 132, 167 }), 0, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3268, 5, EAvatarElementsType.Hair1, 2, 0, 0.8f, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_2", (new short[] { 132, 167 }), 0, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3269, 5, EAvatarElementsType.Hair1, 3, 0, 0.4f, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_3", (new short[] { 132, 167 }), 0, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3270, 5, EAvatarElementsType.Hair1, 4, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_4", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, null));
            // From number 5 most Hair1 rows pass a string array as the last argument. In every
            // non-null array here the strings come in twos, beginning with "bangs" followed by a
            // "bangs/bangs_0N" entry, where N is 1, 2 or 3 in this method.
            _dataArray.Add(new AvatarElementsItem(3271, 5, EAvatarElementsType.Hair1, 5, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_5", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3272, 5, EAvatarElementsType.Hair1, 6, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_6", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3273, 5, EAvatarElementsType.Hair1, 7, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_7", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3274, 5, EAvatarElementsType.Hair1, 8, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_8", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            // Number 9 switches its bangs entry to bangs_02 while keeping the {132, 167} pair. In
            // this method bangs_01 and bangs_02 appear only on rows with {132, 167}.
            _dataArray.Add(new AvatarElementsItem(3275, 5, EAvatarElementsType.Hair1, 9, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_9", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02" })));
            _dataArray.Add(new AvatarElementsItem(3276, 5, EAvatarElementsType.Hair1, 10, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_10", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02" })));
            _dataArray.Add(new AvatarElementsItem(3277, 5, EAvatarElementsType.Hair1, 11, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_11", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3278, 5, EAvatarElementsType.Hair1, 12, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_12", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3279, 5, EAvatarElementsType.Hair1, 13, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_13", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3280, 5, EAvatarElementsType.Hair1, 14, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_14", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            // Number 15 lists four strings, adding a "hair_front" and "hair/hair_10" pair after
            // the bangs pair. Its Hair1Part row follows it directly.
            _dataArray.Add(new AvatarElementsItem(3281, 5, EAvatarElementsType.Hair1, 15, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_15", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02", "hair_front", "hair/hair_10" })));
            // Hair1Part rows have their own number 1 and a ninth argument of 4 instead of 6. The
            // twelfth argument holds the parent's Hair1 number (15 here, where plain rows pass 0),
            // alongside the parent's short pair and a null string array; the name is the parent's
            // name plus "_part_1". Every part row in this method copies these values from the row
            // above, so changing a parent's number or short pair leaves its part row out of step
            // unless both are edited.
            _dataArray.Add(new AvatarElementsItem(3282, 5, EAvatarElementsType.Hair1Part, 1, 0, 1, (new float[] { 0, 0 }), false, 4, "avatar_5_hair1_15_part_1", (new short[] { 132, 167 }), 15, false, null, -1, false, false, false, null));
            // Because the part row took id 3282, Hair1 id minus number rises from 3266 (3267 − 1)
            // to 3267 (3283 − 16). Each later Hair1Part row raises this offset by one more.
            _dataArray.Add(new AvatarElementsItem(3283, 5, EAvatarElementsType.Hair1, 16, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_16", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3284, 5, EAvatarElementsType.Hair1, 17, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_17", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3285, 5, EAvatarElementsType.Hair1, 18, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_18", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3286, 5, EAvatarElementsType.Hair1, 19, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_19", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02" })));
            _dataArray.Add(new AvatarElementsItem(3287, 5, EAvatarElementsType.Hair1, 20, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_20", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02" })));
            // Number 21 has 0.8 in the sixth argument and, like number 15, a "hair_front" pair,
            // here naming "hair/hair_11", but no part row follows it.
            _dataArray.Add(new AvatarElementsItem(3288, 5, EAvatarElementsType.Hair1, 21, 0, 0.8f, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_21", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02", "hair_front", "hair/hair_11" })));
            _dataArray.Add(new AvatarElementsItem(3289, 5, EAvatarElementsType.Hair1, 22, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_22", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3290, 5, EAvatarElementsType.Hair1, 23, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_23", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            // Number 24 names "hair/hair_12" in its front pair and, like number 21, has no part
            // row.
            _dataArray.Add(new AvatarElementsItem(3291, 5, EAvatarElementsType.Hair1, 24, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_24", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02", "hair_front", "hair/hair_12" })));
            _dataArray.Add(new AvatarElementsItem(3292, 5, EAvatarElementsType.Hair1, 25, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_25", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02" })));
            // Part row of number 25; its twelfth argument, 25, points back at the Hair1 row
            // directly above.
            _dataArray.Add(new AvatarElementsItem(3293, 5, EAvatarElementsType.Hair1Part, 1, 0, 1, (new float[] { 0, 0 }), false, 4, "avatar_5_hair1_25_part_1", (new short[] { 132, 167 }), 25, false, null, -1, false, false, false, null));
            // Number 26 passes null where its neighbours pass a bangs array.
            _dataArray.Add(new AvatarElementsItem(3294, 5, EAvatarElementsType.Hair1, 26, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_26", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, null));
            // Number 27 is the first Hair1 row with the {168, 298} pair. Every {168, 298} row in
            // this method that has a string array names bangs_03, and bangs_03 appears on no {132,
            // 167} row.
            _dataArray.Add(new AvatarElementsItem(3295, 5, EAvatarElementsType.Hair1, 27, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_27", (new short[] { 168, 298 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_03" })));
            _dataArray.Add(new AvatarElementsItem(3296, 5, EAvatarElementsType.Hair1, 28, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_28", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02" })));
            _dataArray.Add(new AvatarElementsItem(3297, 5, EAvatarElementsType.Hair1, 29, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_29", (new short[] { 168, 298 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_03" })));
            // Number 30 combines 0.6 in the sixth argument with a true sixteenth argument and a
            // bangs_01 array.
            _dataArray.Add(new AvatarElementsItem(3298, 5, EAvatarElementsType.Hair1, 30, 0, 0.6f, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_30", (new short[] { 132, 167 }), 0, false, null, -1, true, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3299, 5, EAvatarElementsType.Hair1, 31, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_31", (new short[] { 168, 298 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_03" })));
            _dataArray.Add(new AvatarElementsItem(3300, 5, EAvatarElementsType.Hair1, 32, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_32", (new short[] { 168, 298 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_03" })));
            _dataArray.Add(new AvatarElementsItem(3301, 5, EAvatarElementsType.Hair1, 33, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_33", (new short[] { 168, 298 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_03" })));
            // Part row of number 33; it copies the {168, 298} pair from its parent rather than
            // using {132, 167}.
            _dataArray.Add(new AvatarElementsItem(3302, 5, EAvatarElementsType.Hair1Part, 1, 0, 1, (new float[] { 0, 0 }), false, 4, "avatar_5_hair1_33_part_1", (new short[] { 168, 298 }), 33, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3303, 5, EAvatarElementsType.Hair1, 34, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_34", (new short[] { 168, 298 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_03" })));
            _dataArray.Add(new AvatarElementsItem(3304, 5, EAvatarElementsType.Hair1, 35, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_35", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            // Part row of number 35. Three part rows (3282, 3293, 3302) come before its parent
            // 3304, so the parent's id minus number is 3304 − 35 = 3269, which is 3266 plus three.
            _dataArray.Add(new AvatarElementsItem(3305, 5, EAvatarElementsType.Hair1Part, 1, 0, 1, (new float[] { 0, 0 }), false, 4, "avatar_5_hair1_35_part_1", (new short[] { 132, 167 }), 35, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3306, 5, EAvatarElementsType.Hair1, 36, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_36", (new short[] { 168, 298 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_03" })));
            _dataArray.Add(new AvatarElementsItem(3307, 5, EAvatarElementsType.Hair1, 37, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_37", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02" })));
            _dataArray.Add(new AvatarElementsItem(3308, 5, EAvatarElementsType.Hair1, 38, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_38", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02" })));
            _dataArray.Add(new AvatarElementsItem(3309, 5, EAvatarElementsType.Hair1, 39, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_39", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02" })));
            // Number 40 is the one row in this method with six strings: the bangs pair, then two
            // more pairs. In those two pairs the second entries are the same string, while the
            // first entries differ only in the "_l_" and "_r_" segment. The row pairs 0.4 in the
            // sixth argument with a true sixteenth argument.
            _dataArray.Add(new AvatarElementsItem(3310, 5, EAvatarElementsType.Hair1, 40, 0, 0.4f, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_40", (new short[] { 132, 167 }), 0, false, null, -1, true, false, false, (new string[] { "bangs", "bangs/bangs_01", "hair/female_double_hairtop_l_front", "hair/female_double_hairtop_12", "hair/female_double_hairtop_r_front", "hair/female_double_hairtop_12" })));
            // Part rows repeat the parent's sixteenth argument. Here both are true, as with the
            // parts of numbers 42, 46 and 51; the other six parts and their parents pass false.
            _dataArray.Add(new AvatarElementsItem(3311, 5, EAvatarElementsType.Hair1Part, 1, 0, 1, (new float[] { 0, 0 }), false, 4, "avatar_5_hair1_40_part_1", (new short[] { 132, 167 }), 40, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3312, 5, EAvatarElementsType.Hair1, 41, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_41", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            // Number 42 has 0.8, a true sixteenth argument and a null string array, yet still has
            // the part row 3314 after it.
            _dataArray.Add(new AvatarElementsItem(3313, 5, EAvatarElementsType.Hair1, 42, 0, 0.8f, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_42", (new short[] { 132, 167 }), 0, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3314, 5, EAvatarElementsType.Hair1Part, 1, 0, 1, (new float[] { 0, 0 }), false, 4, "avatar_5_hair1_42_part_1", (new short[] { 132, 167 }), 42, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3315, 5, EAvatarElementsType.Hair1, 43, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_43", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02" })));
            // Number 44 has neither a string array nor a part row.
            _dataArray.Add(new AvatarElementsItem(3316, 5, EAvatarElementsType.Hair1, 44, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_44", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, null));
            // Number 45 adds a front pair naming "hair/hair_07". Like number 15 it is followed by
            // a part row, while numbers 21 and 24, which have the same kind of pair, are not.
            _dataArray.Add(new AvatarElementsItem(3317, 5, EAvatarElementsType.Hair1, 45, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_45", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01", "hair_front", "hair/hair_07" })));
            _dataArray.Add(new AvatarElementsItem(3318, 5, EAvatarElementsType.Hair1Part, 1, 0, 1, (new float[] { 0, 0 }), false, 4, "avatar_5_hair1_45_part_1", (new short[] { 132, 167 }), 45, false, null, -1, false, false, false, null));
            // Number 46 and its part row 3320 both use the {168, 298} pair with a true sixteenth
            // argument and 1 in the sixth argument.
            _dataArray.Add(new AvatarElementsItem(3319, 5, EAvatarElementsType.Hair1, 46, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_46", (new short[] { 168, 298 }), 0, false, null, -1, true, false, false, (new string[] { "bangs", "bangs/bangs_03" })));
            _dataArray.Add(new AvatarElementsItem(3320, 5, EAvatarElementsType.Hair1Part, 1, 0, 1, (new float[] { 0, 0 }), false, 4, "avatar_5_hair1_46_part_1", (new short[] { 168, 298 }), 46, false, null, -1, true, false, false, null));
            // Numbers 47 and 48 pass null strings and have no part rows.
            _dataArray.Add(new AvatarElementsItem(3321, 5, EAvatarElementsType.Hair1, 47, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_47", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3322, 5, EAvatarElementsType.Hair1, 48, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_48", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, null));
            // Number 49 has a bangs_02 array and is followed by the part row 3324, which repeats
            // 49 in its twelfth argument.
            _dataArray.Add(new AvatarElementsItem(3323, 5, EAvatarElementsType.Hair1, 49, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_49", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_02" })));
            _dataArray.Add(new AvatarElementsItem(3324, 5, EAvatarElementsType.Hair1Part, 1, 0, 1, (new float[] { 0, 0 }), false, 4, "avatar_5_hair1_49_part_1", (new short[] { 132, 167 }), 49, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3325, 5, EAvatarElementsType.Hair1, 50, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_50", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            // Number 51 pairs 0.8 with a true sixteenth argument and the {168, 298} pair. Its part
            // row 3327 is the tenth and last Hair1Part row in this method.
            _dataArray.Add(new AvatarElementsItem(3326, 5, EAvatarElementsType.Hair1, 51, 0, 0.8f, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_51", (new short[] { 168, 298 }), 0, false, null, -1, true, false, false, (new string[] { "bangs", "bangs/bangs_03" })));
            _dataArray.Add(new AvatarElementsItem(3327, 5, EAvatarElementsType.Hair1Part, 1, 0, 1, (new float[] { 0, 0 }), false, 4, "avatar_5_hair1_51_part_1", (new short[] { 168, 298 }), 51, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3328, 5, EAvatarElementsType.Hair1, 52, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_52", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            _dataArray.Add(new AvatarElementsItem(3329, 5, EAvatarElementsType.Hair1, 53, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_53", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            // Number 54 passes null strings and has no part row.
            _dataArray.Add(new AvatarElementsItem(3330, 5, EAvatarElementsType.Hair1, 54, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_54", (new short[] { 132, 167 }), 0, false, null, -1, false, false, false, null));
            // Last Hair1 row, number 55. With ten part rows above it, its id is 3266 + 10 + 55 =
            // 3331, which confirms the offset pattern from start to end.
            _dataArray.Add(new AvatarElementsItem(3331, 5, EAvatarElementsType.Hair1, 55, 0, 0.8f, (new float[] { 0, 0 }), false, 6, "avatar_5_hair1_55", (new short[] { 132, 167 }), 0, false, null, -1, true, false, false, (new string[] { "bangs", "bangs/bangs_01" })));
            // The single Hair2 row, number 1, uses the short pair {132, 241}, which shares its
            // first value with the {132, 167} Hair1 rows, and passes null strings. It closes the
            // method at id 3332, the top of the range in the file name.
            _dataArray.Add(new AvatarElementsItem(3332, 5, EAvatarElementsType.Hair2, 1, 0, 1, (new float[] { 0, 0 }), false, 6, "avatar_5_hair2_1", (new short[] { 132, 241 }), 0, false, null, -1, false, false, false, null));
        }
    }
}
