/*
 * Fills the AvatarElements table with 101 AvatarElementsItem records whose first constructor
 * argument runs from 2626 to 2726 with no gaps, and whose second argument is 4 in every record.
 * CreateItems26 builds each record from literal values and appends it to _dataArray, the
 * collection through which the partial class exposes its items as an
 * IEnumerable<AvatarElementsItem>. The records come in four runs: 52 Hair2 entries with 19
 * Hair2Part entries mixed in, then 20 Feature1 entries, then 10 Feature2 entries. Each Hair2Part
 * comes right after the Hair2 entry it refers to. The method body is nothing but Add calls in
 * source order, and it never reads _dataArray back.
 */
using System.Collections.Generic;

namespace Config
{
    public partial class AvatarElements : System.Collections.Generic.IEnumerable<AvatarElementsItem>, System.Collections.IEnumerable, Config.Common.IConfigData
    {
		#region For Init
        
        /// <summary>
        /// Appends one record per call to _dataArray.Add. After it returns, the items it added sit
        /// in ascending order of their first argument. Among those items, an entry's position
        /// equals its first argument minus 2626, so 2626 is at offset 0 and 2726 at offset 100.
        /// Every argument is a literal, so the method takes no input and builds identical items on
        /// each call. Nothing in it guards against being called more than once. It sits in the "For
        /// Init" region, next to the class's other initialisation code.
        /// </summary>
        void CreateItems26() {
            // The fourth argument here is 4, and it matches the trailing number of the asset name
            // "avatar_4_hair2_4", whose "avatar_4" prefix matches the second argument. The final
            // string array has an even length. Its odd-position strings are "hair/female_..."
            // paths whose number is the fourth argument minus one (4 − 1 = 3, hence "_03"). Every
            // Hair2 entry here has the same float pair {0, 0}, the float 1f, 6 in the int before
            // the name, and the short pair {150, 236}.
            _dataArray.Add(new AvatarElementsItem(2626, 4, EAvatarElementsType.Hair2, 4, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_4", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_03"}));
            // Index 5 produces "avatar_4_hair2_5", and by the minus-one rule "_04" in its path.
            // Its single pair starts with "hair/hairtop" rather than a bare word, so the first
            // string of a pair is not always a plain keyword. The Hair2Part entry created next
            // refers back to index 5.
            _dataArray.Add(new AvatarElementsItem(2627, 4, EAvatarElementsType.Hair2, 5, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_5", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_04"}));
            // A Hair2Part differs from a Hair2 in four places. Its fourth argument is always 1,
            // matching the "_part_1" suffix. The int before its name is 4 instead of 6. The int
            // after its short pair holds the fourth argument of its Hair2 entry: 5 here, which
            // matches "avatar_4_hair2_5_part_1" and the entry just above. Its final argument is
            // null instead of a string array. Changing a Hair2 index therefore means updating its
            // part's number and asset name together.
            _dataArray.Add(new AvatarElementsItem(2628, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_5_part_1", new short[]{
                    (short)150,
                    (short)236}, 5, false, null, -1, false, false, false, null));
            // Numbering resumes at 6 right after the part, so the Hair2 indices stay consecutive.
            // A Hair2Part takes a first-argument value (2628 went to the part) but no Hair2 index,
            // which is why this entry is 2629.
            _dataArray.Add(new AvatarElementsItem(2629, 4, EAvatarElementsType.Hair2, 6, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_6", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_05"}));
            // This array holds two pairs, an "hairup" pair and a "hair/hairtop" pair. Both are
            // numbered 06 because the fourth argument is 7. Entries with several pairs use the
            // same number in every "hair/female_..." path.
            _dataArray.Add(new AvatarElementsItem(2630, 4, EAvatarElementsType.Hair2, 7, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_7", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_06", "hair/hairtop", "hair/female_hairtop_06"}));
            // Here the first string of the pair is "hair". Each plain first word ("hair",
            // "hairup", and "hairdown" further down) pairs with a path whose segment after
            // "female_" repeats that word, as "hair/female_hair_07" does.
            _dataArray.Add(new AvatarElementsItem(2631, 4, EAvatarElementsType.Hair2, 8, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_8", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair", "hair/female_hair_07"}));
            _dataArray.Add(new AvatarElementsItem(2632, 4, EAvatarElementsType.Hair2, 9, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_9", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair", "hair/female_hair_08"}));
            _dataArray.Add(new AvatarElementsItem(2633, 4, EAvatarElementsType.Hair2, 10, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_10", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair", "hair/female_hair_09"}));
            // Left and right keys appear here. The array lists a "_l" key and an "_r" key that
            // both point at "hair/female_double_hairtop_10", so one path can be listed twice under
            // different first strings. Index 11 minus one still gives the suffix 10.
            _dataArray.Add(new AvatarElementsItem(2634, 4, EAvatarElementsType.Hair2, 11, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_11", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/female_double_hairtop_l", "hair/female_double_hairtop_10", "hair/female_double_hairtop_r", "hair/female_double_hairtop_10"}));
            // Six strings make three pairs. Left and right "hair/hairup_double_*" keys share
            // "female_double_hairup_11", and a "hair/hairtop" key pairs with "female_hairtop_11".
            // The array length stays even, as every string array in this method does.
            _dataArray.Add(new AvatarElementsItem(2635, 4, EAvatarElementsType.Hair2, 12, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_12", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairup_double_l", "hair/female_double_hairup_11", "hair/hairup_double_r", "hair/female_double_hairup_11", "hair/hairtop", "hair/female_hairtop_11"}));
            // Part for index 12, the entry just above. Every part follows its Hair2 entry
            // directly, so its first argument is one more than that entry's (2636 after 2635).
            _dataArray.Add(new AvatarElementsItem(2636, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_12_part_1", new short[]{
                    (short)150,
                    (short)236}, 12, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2637, 4, EAvatarElementsType.Hair2, 13, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_13", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_12"}));
            _dataArray.Add(new AvatarElementsItem(2638, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_13_part_1", new short[]{
                    (short)150,
                    (short)236}, 13, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2639, 4, EAvatarElementsType.Hair2, 14, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_14", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/female_double_hairtop_l", "hair/female_double_hairtop_13", "hair/female_double_hairtop_r", "hair/female_double_hairtop_13"}));
            _dataArray.Add(new AvatarElementsItem(2640, 4, EAvatarElementsType.Hair2, 15, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_15", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_14", "hair/hairtop", "hair/female_hairtop_14"}));
            _dataArray.Add(new AvatarElementsItem(2641, 4, EAvatarElementsType.Hair2, 16, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_16", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairdown", "hair/female_hairdown_15"}));
            // Part for index 16. It follows the only entry keyed by the plain word "hairdown"
            // (2641), which otherwise has the usual single-pair form with path number 15.
            _dataArray.Add(new AvatarElementsItem(2642, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_16_part_1", new short[]{
                    (short)150,
                    (short)236}, 16, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2643, 4, EAvatarElementsType.Hair2, 17, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_17", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairup_double_l", "hair/female_double_hairup_16", "hair/hairup_double_r", "hair/female_double_hairup_16"}));
            // Part for index 17. Its Hair2 entry (2643) holds a left/right double hairup couple
            // sharing "_16", which is 17 − 1.
            _dataArray.Add(new AvatarElementsItem(2644, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_17_part_1", new short[]{
                    (short)150,
                    (short)236}, 17, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2645, 4, EAvatarElementsType.Hair2, 18, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_18", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairup_double_l", "hair/female_double_hairup_17", "hair/hairup_double_r", "hair/female_double_hairup_17"}));
            _dataArray.Add(new AvatarElementsItem(2646, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_18_part_1", new short[]{
                    (short)150,
                    (short)236}, 18, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2647, 4, EAvatarElementsType.Hair2, 19, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_19", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_18"}));
            _dataArray.Add(new AvatarElementsItem(2648, 4, EAvatarElementsType.Hair2, 20, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_20", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair", "hair/female_hair_19"}));
            // This entry mixes "hairup" and "hair/hairtop" with the unprefixed keys
            // "hairdown_double_l" and "hairdown_double_r". That makes eight strings, or four
            // pairs, and every path ends in 20 because the fourth argument is 21.
            _dataArray.Add(new AvatarElementsItem(2649, 4, EAvatarElementsType.Hair2, 21, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_21", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_20", "hair/hairtop", "hair/female_hairtop_20", "hairdown_double_l", "hair/female_double_hairdown_20", "hairdown_double_r", "hair/female_double_hairdown_20"}));
            _dataArray.Add(new AvatarElementsItem(2650, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_21_part_1", new short[]{
                    (short)150,
                    (short)236}, 21, false, null, -1, false, false, false, null));
            // Combines the "hair/female_double_hairtop_l/_r" keys first seen at index 11 with the
            // "hairdown_double_l/_r" keys. Both halves of each left/right couple share a path, so
            // the four pairs name only two distinct paths, both ending in 21.
            _dataArray.Add(new AvatarElementsItem(2651, 4, EAvatarElementsType.Hair2, 22, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_22", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/female_double_hairtop_l", "hair/female_double_hairtop_21", "hair/female_double_hairtop_r", "hair/female_double_hairtop_21", "hairdown_double_l", "hair/female_double_hairdown_21", "hairdown_double_r", "hair/female_double_hairdown_21"}));
            _dataArray.Add(new AvatarElementsItem(2652, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_22_part_1", new short[]{
                    (short)150,
                    (short)236}, 22, false, null, -1, false, false, false, null));
            // The longest array in the method: ten strings, or five pairs, with double hairup,
            // single hairtop and double hairdown keys. All five paths end in 22 (23 − 1), and the
            // part for this entry follows as 2654.
            _dataArray.Add(new AvatarElementsItem(2653, 4, EAvatarElementsType.Hair2, 23, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_23", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairup_double_l", "hair/female_double_hairup_22", "hair/hairup_double_r", "hair/female_double_hairup_22", "hair/hairtop", "hair/female_hairtop_22", "hairdown_double_l", "hair/female_double_hairdown_22", "hairdown_double_r", "hair/female_double_hairdown_22"}));
            _dataArray.Add(new AvatarElementsItem(2654, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_23_part_1", new short[]{
                    (short)150,
                    (short)236}, 23, false, null, -1, false, false, false, null));
            // Holds only the double hairdown couple, so its four strings name one path twice. A
            // part still follows it (2656, numbered 24), as parts do after entries with other key
            // sets.
            _dataArray.Add(new AvatarElementsItem(2655, 4, EAvatarElementsType.Hair2, 24, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_24", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairdown_double_l", "hair/female_double_hairdown_23", "hairdown_double_r", "hair/female_double_hairdown_23"}));
            _dataArray.Add(new AvatarElementsItem(2656, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_24_part_1", new short[]{
                    (short)150,
                    (short)236}, 24, false, null, -1, false, false, false, null));
            // The two pairs, "hairup" and "hair/hairtop", share the number 24. Index 25's part
            // follows.
            _dataArray.Add(new AvatarElementsItem(2657, 4, EAvatarElementsType.Hair2, 25, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_25", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_24", "hair/hairtop", "hair/female_hairtop_24"}));
            _dataArray.Add(new AvatarElementsItem(2658, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_25_part_1", new short[]{
                    (short)150,
                    (short)236}, 25, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2659, 4, EAvatarElementsType.Hair2, 26, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_26", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair", "hair/female_hair_25"}));
            _dataArray.Add(new AvatarElementsItem(2660, 4, EAvatarElementsType.Hair2, 27, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_27", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_26", "hair/hairtop", "hair/female_hairtop_26"}));
            // Same key layout as index 22 (2651): left and right double hairtop plus left and
            // right double hairdown, all ending in 27.
            _dataArray.Add(new AvatarElementsItem(2661, 4, EAvatarElementsType.Hair2, 28, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_28", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/female_double_hairtop_l", "hair/female_double_hairtop_27", "hair/female_double_hairtop_r", "hair/female_double_hairtop_27", "hairdown_double_l", "hair/female_double_hairdown_27", "hairdown_double_r", "hair/female_double_hairdown_27"}));
            _dataArray.Add(new AvatarElementsItem(2662, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_28_part_1", new short[]{
                    (short)150,
                    (short)236}, 28, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2663, 4, EAvatarElementsType.Hair2, 29, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_29", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_28"}));
            _dataArray.Add(new AvatarElementsItem(2664, 4, EAvatarElementsType.Hair2, 30, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_30", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_29"}));
            // Index 31 holds a double hairup couple with no hairtop pair, and no part follows it.
            _dataArray.Add(new AvatarElementsItem(2665, 4, EAvatarElementsType.Hair2, 31, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_31", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairup_double_l", "hair/female_double_hairup_30", "hair/hairup_double_r", "hair/female_double_hairup_30"}));
            _dataArray.Add(new AvatarElementsItem(2666, 4, EAvatarElementsType.Hair2, 32, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_32", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_31"}));
            _dataArray.Add(new AvatarElementsItem(2667, 4, EAvatarElementsType.Hair2, 33, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_33", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_32"}));
            _dataArray.Add(new AvatarElementsItem(2668, 4, EAvatarElementsType.Hair2, 34, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_34", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_33", "hair/hairtop", "hair/female_hairtop_33"}));
            // Part for index 34. Indices 29 to 33 have no part, so parts are not evenly spaced.
            // Their positions have to be read from the data rather than computed.
            _dataArray.Add(new AvatarElementsItem(2669, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_34_part_1", new short[]{
                    (short)150,
                    (short)236}, 34, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2670, 4, EAvatarElementsType.Hair2, 35, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_35", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_34"}));
            _dataArray.Add(new AvatarElementsItem(2671, 4, EAvatarElementsType.Hair2, 36, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_36", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair", "hair/female_hair_35"}));
            _dataArray.Add(new AvatarElementsItem(2672, 4, EAvatarElementsType.Hair2, 37, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_37", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_36"}));
            // Another entry with only the double hairdown couple, numbered 37 from index 38, and
            // again followed by its part.
            _dataArray.Add(new AvatarElementsItem(2673, 4, EAvatarElementsType.Hair2, 38, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_38", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairdown_double_l", "hair/female_double_hairdown_37", "hairdown_double_r", "hair/female_double_hairdown_37"}));
            _dataArray.Add(new AvatarElementsItem(2674, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_38_part_1", new short[]{
                    (short)150,
                    (short)236}, 38, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2675, 4, EAvatarElementsType.Hair2, 39, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_39", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_38", "hair/hairtop", "hair/female_hairtop_38"}));
            _dataArray.Add(new AvatarElementsItem(2676, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_39_part_1", new short[]{
                    (short)150,
                    (short)236}, 39, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2677, 4, EAvatarElementsType.Hair2, 40, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_40", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair", "hair/female_hair_39"}));
            _dataArray.Add(new AvatarElementsItem(2678, 4, EAvatarElementsType.Hair2, 41, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_41", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_40"}));
            _dataArray.Add(new AvatarElementsItem(2679, 4, EAvatarElementsType.Hair2, 42, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_42", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_41"}));
            // Indices 24, 38 and 43 are the three entries whose array holds only the double
            // hairdown couple, and each one is followed by a part.
            _dataArray.Add(new AvatarElementsItem(2680, 4, EAvatarElementsType.Hair2, 43, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_43", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairdown_double_l", "hair/female_double_hairdown_42", "hairdown_double_r", "hair/female_double_hairdown_42"}));
            _dataArray.Add(new AvatarElementsItem(2681, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_43_part_1", new short[]{
                    (short)150,
                    (short)236}, 43, false, null, -1, false, false, false, null));
            // Index 44 has only a hairtop pair yet is followed by a part. Most hairtop-only
            // entries here, such as 19, 29 and 30, are not.
            _dataArray.Add(new AvatarElementsItem(2682, 4, EAvatarElementsType.Hair2, 44, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_44", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_43"}));
            _dataArray.Add(new AvatarElementsItem(2683, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_44_part_1", new short[]{
                    (short)150,
                    (short)236}, 44, false, null, -1, false, false, false, null));
            // Index 45 has no part, although the entries on either side (44 and 46) each have one.
            // Like every Hair2 entry, it keeps 0 in the int after its short pair.
            _dataArray.Add(new AvatarElementsItem(2684, 4, EAvatarElementsType.Hair2, 45, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_45", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_44", "hair/hairtop", "hair/female_hairtop_44"}));
            _dataArray.Add(new AvatarElementsItem(2685, 4, EAvatarElementsType.Hair2, 46, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_46", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_45"}));
            _dataArray.Add(new AvatarElementsItem(2686, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_46_part_1", new short[]{
                    (short)150,
                    (short)236}, 46, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2687, 4, EAvatarElementsType.Hair2, 47, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_47", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_46"}));
            _dataArray.Add(new AvatarElementsItem(2688, 4, EAvatarElementsType.Hair2, 48, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_48", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_47"}));
            // Index 49 gets the last part in the hair run (2690). The remaining Hair2 entries, up
            // to index 55, have none.
            _dataArray.Add(new AvatarElementsItem(2689, 4, EAvatarElementsType.Hair2, 49, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_49", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_48", "hair/hairtop", "hair/female_hairtop_48"}));
            _dataArray.Add(new AvatarElementsItem(2690, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 4, "avatar_4_hair2_49_part_1", new short[]{
                    (short)150,
                    (short)236}, 49, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2691, 4, EAvatarElementsType.Hair2, 50, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_50", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_49"}));
            _dataArray.Add(new AvatarElementsItem(2692, 4, EAvatarElementsType.Hair2, 51, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_51", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hair/hairtop", "hair/female_hairtop_50"}));
            _dataArray.Add(new AvatarElementsItem(2693, 4, EAvatarElementsType.Hair2, 52, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_52", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_51", "hair/hairtop", "hair/female_hairtop_51"}));
            _dataArray.Add(new AvatarElementsItem(2694, 4, EAvatarElementsType.Hair2, 53, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_53", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_52", "hair/hairtop", "hair/female_hairtop_52"}));
            // The last Hair2 entry: index 55, path numbers 54, first argument 2696. The next entry
            // switches to Feature1 and restarts the fourth argument at 1, so that argument counts
            // within a type, not across the whole table.
            _dataArray.Add(new AvatarElementsItem(2695, 4, EAvatarElementsType.Hair2, 54, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_54", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_53", "hair/hairtop", "hair/female_hairtop_53"}));
            _dataArray.Add(new AvatarElementsItem(2696, 4, EAvatarElementsType.Hair2, 55, 0, 1f, new float[]{
                    0f,
                    0f}, false, 6, "avatar_4_hair2_55", new short[]{
                    (short)150,
                    (short)236}, 0, false, null, -1, false, false, false, new[]{"hairup", "hair/female_hairup_54", "hair/hairtop", "hair/female_hairtop_54"}));
            // The Feature1 run opens with "feature_1_[0,0]_0", which does not follow the
            // "avatar_4_feature1_N" pattern the other 19 use. It also has 0 as its fifth argument,
            // the float pair {0, 0}, and the short pair {1, 1}. From here to the end of the
            // method, the final string array is null in every entry.
            _dataArray.Add(new AvatarElementsItem(2697, 4, EAvatarElementsType.Feature1, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 0, "feature_1_[0,0]_0", new short[]{
                    (short)1,
                    (short)1}, 0, false, null, -1, false, false, false, null));
            // From this entry on, the fifth argument in Feature1 never rises: 100, 100, 80, 70,
            // 70, 60, 60, then 50 four times, 40 four times, 30, 30, 20, 20. Feature entries also
            // use varied float and short pairs instead of the fixed hair values.
            _dataArray.Add(new AvatarElementsItem(2698, 4, EAvatarElementsType.Feature1, 2, 100, 1f, new float[]{
                    19f,
                    37f}, false, 0, "avatar_4_feature1_2", new short[]{
                    (short)10,
                    (short)5}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2699, 4, EAvatarElementsType.Feature1, 3, 100, 1f, new float[]{
                    18f,
                    29f}, false, 0, "avatar_4_feature1_3", new short[]{
                    (short)10,
                    (short)13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2700, 4, EAvatarElementsType.Feature1, 4, 80, 1f, new float[]{
                    13f,
                    12f}, false, 0, "avatar_4_feature1_4", new short[]{
                    (short)62,
                    (short)39}, 0, false, null, -1, false, false, false, null));
            // One of three entries in the method whose seventeenth argument is true, the others
            // being 2710 and 2720. All three have a first float of 0 or 1 and a first short of 53
            // or 65. This entry also sets the bool after its float pair to true and puts 2 in the
            // int before its name.
            _dataArray.Add(new AvatarElementsItem(2701, 4, EAvatarElementsType.Feature1, 5, 70, 1f, new float[]{
                    0f,
                    2f}, true, 2, "avatar_4_feature1_5", new short[]{
                    (short)65,
                    (short)36}, 0, false, null, -1, false, true, false, null));
            // Indices 6 and 7 share the short pair {3, 3}. They differ in their first float (68
            // against 18) and their fifth argument (70 against 60).
            _dataArray.Add(new AvatarElementsItem(2702, 4, EAvatarElementsType.Feature1, 6, 70, 1f, new float[]{
                    68f,
                    39f}, true, 0, "avatar_4_feature1_6", new short[]{
                    (short)3,
                    (short)3}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2703, 4, EAvatarElementsType.Feature1, 7, 60, 1f, new float[]{
                    18f,
                    39f}, true, 0, "avatar_4_feature1_7", new short[]{
                    (short)3,
                    (short)3}, 0, false, null, -1, false, false, false, null));
            // `(float)38.5` converts a double literal. Since 38.5 is exactly representable, the
            // stored value equals 38.5f, and the same holds for 28.5, 37.5 and 41.5 below.
            // Feature1 indices 5 and 8 to 15 put 2 in the int before the name; the rest use 0.
            _dataArray.Add(new AvatarElementsItem(2704, 4, EAvatarElementsType.Feature1, 8, 60, 1f, new float[]{
                    (float)38.5,
                    60f}, false, 2, "avatar_4_feature1_8", new short[]{
                    (short)14,
                    (short)9}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2705, 4, EAvatarElementsType.Feature1, 9, 50, 1f, new float[]{
                    (float)28.5,
                    59f}, false, 2, "avatar_4_feature1_9", new short[]{
                    (short)35,
                    (short)14}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2706, 4, EAvatarElementsType.Feature1, 10, 50, 1f, new float[]{
                    (float)38.5,
                    60f}, false, 2, "avatar_4_feature1_10", new short[]{
                    (short)13,
                    (short)7}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2707, 4, EAvatarElementsType.Feature1, 11, 50, 1f, new float[]{
                    (float)37.5,
                    57f}, false, 2, "avatar_4_feature1_11", new short[]{
                    (short)16,
                    (short)11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2708, 4, EAvatarElementsType.Feature1, 12, 50, 1f, new float[]{
                    (float)41.5,
                    57f}, false, 2, "avatar_4_feature1_12", new short[]{
                    (short)7,
                    (short)13}, 0, false, null, -1, false, false, false, null));
            // Whole-number casts such as `(float)42` produce the same float as the `57f` form in
            // the second slot, so the two spellings are interchangeable here.
            _dataArray.Add(new AvatarElementsItem(2709, 4, EAvatarElementsType.Feature1, 13, 40, 1f, new float[]{
                    (float)42,
                    57f}, false, 2, "avatar_4_feature1_13", new short[]{
                    (short)5,
                    (short)5}, 0, false, null, -1, false, false, false, null));
            // The second entry with its seventeenth argument true. Its float pair {0, 2} matches
            // index 5's exactly, and both have 65 as the first short, though the second shorts
            // differ (13 against 36).
            _dataArray.Add(new AvatarElementsItem(2710, 4, EAvatarElementsType.Feature1, 14, 40, 1f, new float[]{
                    0f,
                    2f}, false, 2, "avatar_4_feature1_14", new short[]{
                    (short)65,
                    (short)13}, 0, false, null, -1, false, true, false, null));
            _dataArray.Add(new AvatarElementsItem(2711, 4, EAvatarElementsType.Feature1, 15, 40, 1f, new float[]{
                    (float)11,
                    46f}, false, 2, "avatar_4_feature1_15", new short[]{
                    (short)65,
                    (short)11}, 0, false, null, -1, false, false, false, null));
            // Feature1 indices 16 to 20 go back to 0 in the int before the name, after the run of
            // 2 from index 8 to 15.
            _dataArray.Add(new AvatarElementsItem(2712, 4, EAvatarElementsType.Feature1, 16, 40, 1f, new float[]{
                    (float)14,
                    29f}, false, 0, "avatar_4_feature1_16", new short[]{
                    (short)61,
                    (short)26}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2713, 4, EAvatarElementsType.Feature1, 17, 30, 1f, new float[]{
                    (float)12,
                    4f}, false, 0, "avatar_4_feature1_17", new short[]{
                    (short)65,
                    (short)59}, 0, false, null, -1, false, false, false, null));
            // In Feature1, the bool after the float pair is true for indices 5, 6, 7, 18 and 20
            // and false elsewhere. It varies independently of the int before the name, which is 2
            // for index 5 but 0 for 18 and 20.
            _dataArray.Add(new AvatarElementsItem(2714, 4, EAvatarElementsType.Feature1, 18, 30, 1f, new float[]{
                    (float)16,
                    13f}, true, 0, "avatar_4_feature1_18", new short[]{
                    (short)57,
                    (short)35}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2715, 4, EAvatarElementsType.Feature1, 19, 20, 1f, new float[]{
                    (float)16,
                    31f}, false, 0, "avatar_4_feature1_19", new short[]{
                    (short)55,
                    (short)23}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2716, 4, EAvatarElementsType.Feature1, 20, 20, 1f, new float[]{
                    (float)19,
                    37f}, true, 0, "avatar_4_feature1_20", new short[]{
                    (short)51,
                    (short)11}, 0, false, null, -1, false, false, false, null));
            // Feature2 restarts the fourth argument at 1 and has 0 as the fifth argument in all
            // ten entries. Like the first Feature1 entry, this one uses the float pair {0, 0} and
            // the short pair {1, 1}, but its name follows the "avatar_4_feature2_N" pattern.
            _dataArray.Add(new AvatarElementsItem(2717, 4, EAvatarElementsType.Feature2, 1, 0, 1f, new float[]{
                    0f,
                    0f}, false, 0, "avatar_4_feature2_1", new short[]{
                    (short)1,
                    (short)1}, 0, false, null, -1, false, false, false, null));
            // The sixth argument, 1f in every earlier entry, drops here to 0.9f for Feature2
            // indices 2 to 6 and to 0.8f for 7 to 10. Within Feature2 it never increases.
            _dataArray.Add(new AvatarElementsItem(2718, 4, EAvatarElementsType.Feature2, 2, 0, 0.9f, new float[]{
                    28f,
                    29f}, false, 0, "avatar_4_feature2_2", new short[]{
                    (short)33,
                    (short)13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2719, 4, EAvatarElementsType.Feature2, 3, 0, 0.9f, new float[]{
                    29f,
                    17f}, false, 0, "avatar_4_feature2_3", new short[]{
                    (short)31,
                    (short)3}, 0, false, null, -1, false, false, false, null));
            // `- 1f` is unary minus written with a space and gives -1, the only negative float in
            // any pair here. This is the third entry with its seventeenth argument true, and its
            // first float of 1 and first short of 53 fit the other two.
            _dataArray.Add(new AvatarElementsItem(2720, 4, EAvatarElementsType.Feature2, 4, 0, 0.9f, new float[]{
                    1f,
                    - 1f}, false, 0, "avatar_4_feature2_4", new short[]{
                    (short)53,
                    (short)16}, 0, false, null, -1, false, true, false, null));
            // Feature2 indices 5, 6 and 10 set the bool after the float pair to true. Every
            // Feature2 entry keeps 0 in the int before the name.
            _dataArray.Add(new AvatarElementsItem(2721, 4, EAvatarElementsType.Feature2, 5, 0, 0.9f, new float[]{
                    35f,
                    9f}, true, 0, "avatar_4_feature2_5", new short[]{
                    (short)3,
                    (short)3}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2722, 4, EAvatarElementsType.Feature2, 6, 0, 0.9f, new float[]{
                    51f,
                    9f}, true, 0, "avatar_4_feature2_6", new short[]{
                    (short)2,
                    (short)3}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2723, 4, EAvatarElementsType.Feature2, 7, 0, 0.8f, new float[]{
                    22f,
                    17f}, false, 0, "avatar_4_feature2_7", new short[]{
                    (short)10,
                    (short)14}, 0, false, null, -1, false, false, false, null));
            // Indices 8 and 9 share the second float 22. They differ in the first float (53
            // against 58) and in both shorts.
            _dataArray.Add(new AvatarElementsItem(2724, 4, EAvatarElementsType.Feature2, 8, 0, 0.8f, new float[]{
                    53f,
                    22f}, false, 0, "avatar_4_feature2_8", new short[]{
                    (short)14,
                    (short)20}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2725, 4, EAvatarElementsType.Feature2, 9, 0, 0.8f, new float[]{
                    58f,
                    22f}, false, 0, "avatar_4_feature2_9", new short[]{
                    (short)11,
                    (short)17}, 0, false, null, -1, false, false, false, null));
            // The last record in the method: first argument 2726, Feature2 index 10. A record
            // appended after it here would take 2727 to keep the first arguments consecutive.
            _dataArray.Add(new AvatarElementsItem(2726, 4, EAvatarElementsType.Feature2, 10, 0, 0.8f, new float[]{
                    33f,
                    35f}, true, 0, "avatar_4_feature2_10", new short[]{
                    (short)23,
                    (short)6}, 0, false, null, -1, false, false, false, null));
        }
        #endregion
    }
}
