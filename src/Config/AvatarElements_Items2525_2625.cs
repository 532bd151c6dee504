/*
 * Fills part of the AvatarElements configuration table by appending 101 fixed AvatarElementsItem
 * records, with uint ids 2525 through 2625 in ascending order, to the shared _dataArray
 * collection. CreateItems25 reads no input and makes no checks; every value is a literal, so the
 * records enter the collection in exactly the order written here. Three families are added in
 * turn: Mouth with MouthPart, then Hair1 with Hair1Part, then Hair2 with Hair2Part. A Part record
 * names its owner by the owner's index number, not by its id, so when rows change, the owners'
 * indices and the numbers in their parts must be kept in step.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Adds the records one call after another with no branches, so the result is fixed: after
        /// it returns, the collection holds 101 more entries than before, and the first new one has
        /// id 2525. Nothing here checks whether these ids are already present, so running the
        /// method a second time adds the same ids again unless the collection's Add rejects them.
        /// The first argument equals 2525 plus the row's position in this method, which keeps ids
        /// unique inside the block; inserting a row means renumbering the ids below it or using an
        /// id outside this range.
        /// </summary>
        private void CreateItems25()
        {
            // A MouthPart row: its fourth argument is 1, its fifth is 0 and its ninth is 0, the
            // same values every MouthPart in this method uses. The twelfth argument, 27 here,
            // pairs a part with the Mouth whose fourth argument holds the same number. The Mouth
            // indices set in this method start at 28, so this first row's number matches none of
            // the Mouth rows added below.
            _dataArray.Add(new AvatarElementsItem(2525u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_101_part_1", new short[2] { 21, 11 }, 27, false, null, -1, false, false, false, null));
            // A Mouth row: the fourth argument is its index within the Mouth type (28 here, rising
            // by one per Mouth up to 45 at id 2552), and the twelfth argument is 0 where part rows
            // put their owner's index. Every Mouth and MouthPart row in this method has true in
            // the eighth argument and the shorts pair {21, 11}, while every Hair row below has
            // false and a different pair.
            _dataArray.Add(new AvatarElementsItem(2526u, 4, EAvatarElementsType.Mouth, 28, 300, 1f, new float[2], true, 3, "avatar_4_mouth_102", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // Worked link: this part's twelfth argument is 28, the fourth argument of Mouth 2526
            // just above, so the pair 2526/2527 is tied by the number 28 rather than by their ids.
            // The part sits right after its owner, but only the number carries the link.
            _dataArray.Add(new AvatarElementsItem(2527u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_102_part_1", new short[2] { 21, 11 }, 28, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2528u, 4, EAvatarElementsType.Mouth, 29, 300, 1f, new float[2], true, 3, "avatar_4_mouth_103", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2529u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_103_part_1", new short[2] { 21, 11 }, 29, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2530u, 4, EAvatarElementsType.Mouth, 30, 300, 1f, new float[2], true, 3, "avatar_4_mouth_104", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // From here, the fifth argument on Mouth rows drops in steps: 300 for indices 28 to
            // 30, 250 for 31 to 33, 200 for 34 to 36, 100 for 37 to 40, and 0 for 41 to 45. It
            // never rises as the index grows. Part rows carry 0 there whatever their owner holds.
            _dataArray.Add(new AvatarElementsItem(2531u, 4, EAvatarElementsType.Mouth, 31, 250, 1f, new float[2], true, 3, "avatar_4_mouth_120", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2532u, 4, EAvatarElementsType.Mouth, 32, 250, 1f, new float[2], true, 3, "avatar_4_mouth_121", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2533u, 4, EAvatarElementsType.Mouth, 33, 250, 1f, new float[2], true, 3, "avatar_4_mouth_122", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2534u, 4, EAvatarElementsType.Mouth, 34, 200, 1f, new float[2], true, 3, "avatar_4_mouth_123", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // Part of Mouth 34 (id 2534), holding 0 in the fifth argument even though its owner
            // holds 200. Not every Mouth has a part: Mouths 31, 32 and 33 are each followed
            // directly by the next Mouth, so a search for parts by Mouth index can come back
            // empty.
            _dataArray.Add(new AvatarElementsItem(2535u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_123_part_1", new short[2] { 21, 11 }, 34, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2536u, 4, EAvatarElementsType.Mouth, 35, 200, 1f, new float[2], true, 3, "avatar_4_mouth_124", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2537u, 4, EAvatarElementsType.Mouth, 36, 200, 1f, new float[2], true, 3, "avatar_4_mouth_140", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2538u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_140_part_1", new short[2] { 21, 11 }, 36, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2539u, 4, EAvatarElementsType.Mouth, 37, 100, 1f, new float[2], true, 3, "avatar_4_mouth_141", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2540u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_141_part_1", new short[2] { 21, 11 }, 37, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2541u, 4, EAvatarElementsType.Mouth, 38, 100, 1f, new float[2], true, 3, "avatar_4_mouth_142", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2542u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_142_part_1", new short[2] { 21, 11 }, 38, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2543u, 4, EAvatarElementsType.Mouth, 39, 100, 1f, new float[2], true, 3, "avatar_4_mouth_143", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2544u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_143_part_1", new short[2] { 21, 11 }, 39, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2545u, 4, EAvatarElementsType.Mouth, 40, 100, 1f, new float[2], true, 3, "avatar_4_mouth_144", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // First Mouth row with 0 in the fifth argument; from index 41 on, every Mouth row
            // carries 0 there, the same value the part rows use. Its part follows at 2547 with the
            // number 41.
            _dataArray.Add(new AvatarElementsItem(2546u, 4, EAvatarElementsType.Mouth, 41, 0, 1f, new float[2], true, 3, "avatar_4_mouth_160", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2547u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_160_part_1", new short[2] { 21, 11 }, 41, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2548u, 4, EAvatarElementsType.Mouth, 42, 0, 1f, new float[2], true, 3, "avatar_4_mouth_161", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2549u, 4, EAvatarElementsType.Mouth, 43, 0, 1f, new float[2], true, 3, "avatar_4_mouth_162", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2550u, 4, EAvatarElementsType.Mouth, 44, 0, 1f, new float[2], true, 3, "avatar_4_mouth_163", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2551u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_163_part_1", new short[2] { 21, 11 }, 44, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2552u, 4, EAvatarElementsType.Mouth, 45, 0, 1f, new float[2], true, 3, "avatar_4_mouth_164", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2553u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_164_part_1", new short[2] { 21, 11 }, 45, false, null, -1, false, false, false, null));
            // The Hair1 family starts here with index 1 and runs without gaps to 55 at id 2621.
            // Hair1 and Hair2 rows use 6 in the ninth argument where Mouth rows use 3. Most Hair1
            // rows use the pair {125, 211}, and a few use {125, 266}. This row also differs from
            // most Hair1 rows in two places: the sixth argument is 0.6 instead of 1, and the
            // sixteenth argument is true.
            _dataArray.Add(new AvatarElementsItem(2554u, 4, EAvatarElementsType.Hair1, 1, 0, 0.6f, new float[2], false, 6, "avatar_4_hair1_1", new short[2] { 125, 211 }, 0, false, null, -1, true, false, false, null));
            // Like 2554, this row has a sixth argument below 1 (0.8) together with true in the
            // sixteenth argument. The same pairing shows at 2610 (0.6). But 2619 and 2620 set the
            // sixteenth argument true while keeping 1 in the sixth, so the two values vary
            // independently and neither can be read off the other.
            _dataArray.Add(new AvatarElementsItem(2555u, 4, EAvatarElementsType.Hair1, 2, 0, 0.8f, new float[2], false, 6, "avatar_4_hair1_2", new short[2] { 125, 211 }, 0, false, null, -1, true, false, false, null));
            // The last argument is a string array laid out as pairs, a name followed by a
            // path-like value; here there is one pair, "bangs" with "bangs/bangs_01". Rows without
            // pairs pass null, as 2554 does, so code that walks this array has to allow for null.
            // The arrays in this method hold 2, 4 or 6 strings, always an even count.
            _dataArray.Add(new AvatarElementsItem(2556u, 4, EAvatarElementsType.Hair1, 3, 0, 1f, new float[2], false, 6, "avatar_4_hair1_3", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            _dataArray.Add(new AvatarElementsItem(2557u, 4, EAvatarElementsType.Hair1, 4, 0, 1f, new float[2], false, 6, "avatar_4_hair1_4", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            _dataArray.Add(new AvatarElementsItem(2558u, 4, EAvatarElementsType.Hair1, 5, 0, 1f, new float[2], false, 6, "avatar_4_hair1_5", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2559u, 4, EAvatarElementsType.Hair1, 6, 0, 1f, new float[2], false, 6, "avatar_4_hair1_6", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2560u, 4, EAvatarElementsType.Hair1, 7, 0, 1f, new float[2], false, 6, "avatar_4_hair1_7", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2561u, 4, EAvatarElementsType.Hair1, 8, 0, 1f, new float[2], false, 6, "avatar_4_hair1_8", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2562u, 4, EAvatarElementsType.Hair1, 9, 0, 1f, new float[2], false, 6, "avatar_4_hair1_9", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            _dataArray.Add(new AvatarElementsItem(2563u, 4, EAvatarElementsType.Hair1, 10, 0, 1f, new float[2], false, 6, "avatar_4_hair1_10", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            // First Hair1Part row: its fourth argument is 1, its ninth argument is 4 instead of
            // the 6 on Hair1 rows, and its twelfth argument is 10, matching Hair1 2563 just above.
            // It repeats its owner's shorts pair {125, 211} and passes null for the string-pair
            // array, as every part row in this method does.
            _dataArray.Add(new AvatarElementsItem(2564u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_10_part_1", new short[2] { 125, 211 }, 10, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2565u, 4, EAvatarElementsType.Hair1, 11, 0, 1f, new float[2], false, 6, "avatar_4_hair1_11", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            _dataArray.Add(new AvatarElementsItem(2566u, 4, EAvatarElementsType.Hair1, 12, 0, 1f, new float[2], false, 6, "avatar_4_hair1_12", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2567u, 4, EAvatarElementsType.Hair1, 13, 0, 1f, new float[2], false, 6, "avatar_4_hair1_13", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2568u, 4, EAvatarElementsType.Hair1, 14, 0, 1f, new float[2], false, 6, "avatar_4_hair1_14", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2569u, 4, EAvatarElementsType.Hair1, 15, 0, 1f, new float[2], false, 6, "avatar_4_hair1_15", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2570u, 4, EAvatarElementsType.Hair1, 16, 0, 1f, new float[2], false, 6, "avatar_4_hair1_16", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2571u, 4, EAvatarElementsType.Hair1, 17, 0, 1f, new float[2], false, 6, "avatar_4_hair1_17", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            _dataArray.Add(new AvatarElementsItem(2572u, 4, EAvatarElementsType.Hair1, 18, 0, 1f, new float[2], false, 6, "avatar_4_hair1_18", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            _dataArray.Add(new AvatarElementsItem(2573u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_18_part_1", new short[2] { 125, 211 }, 18, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2574u, 4, EAvatarElementsType.Hair1, 19, 0, 1f, new float[2], false, 6, "avatar_4_hair1_19", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, null));
            // First Hair1 row with the pair {125, 266} and with four strings. These form two pairs
            // whose second values are the same path, one for each of the two names. Editing one
            // side without the other gives the two names different values.
            _dataArray.Add(new AvatarElementsItem(2575u, 4, EAvatarElementsType.Hair1, 20, 0, 1f, new float[2], false, 6, "avatar_4_hair1_20", new short[2] { 125, 266 }, 0, false, null, -1, false, false, false, new string[4] { "hairdown_double_l_front", "hair/female_double_hairdown_20", "hairdown_double_r_front", "hair/female_double_hairdown_20" }));
            // Six strings make three pairs, so one row sets bangs and both hairdown names
            // together. Inserting or dropping a single string shifts every later pair, so a name
            // would land in the value slot.
            _dataArray.Add(new AvatarElementsItem(2576u, 4, EAvatarElementsType.Hair1, 21, 0, 1f, new float[2], false, 6, "avatar_4_hair1_21", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[6] { "bangs", "bangs/bangs_02", "hairdown_double_l_front", "hair/female_double_hairdown_21", "hairdown_double_r_front", "hair/female_double_hairdown_21" }));
            _dataArray.Add(new AvatarElementsItem(2577u, 4, EAvatarElementsType.Hair1, 22, 0, 1f, new float[2], false, 6, "avatar_4_hair1_22", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            _dataArray.Add(new AvatarElementsItem(2578u, 4, EAvatarElementsType.Hair1, 23, 0, 1f, new float[2], false, 6, "avatar_4_hair1_23", new short[2] { 125, 266 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            // Part of Hair1 23 (id 2578). It repeats its owner's {125, 266} pair, as do the parts
            // at 2605 and 2620, whose owners 2604 and 2619 use that pair too.
            _dataArray.Add(new AvatarElementsItem(2579u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_23_part_1", new short[2] { 125, 266 }, 23, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2580u, 4, EAvatarElementsType.Hair1, 24, 0, 1f, new float[2], false, 6, "avatar_4_hair1_24", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            _dataArray.Add(new AvatarElementsItem(2581u, 4, EAvatarElementsType.Hair1, 25, 0, 1f, new float[2], false, 6, "avatar_4_hair1_25", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            _dataArray.Add(new AvatarElementsItem(2582u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_25_part_1", new short[2] { 125, 211 }, 25, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2583u, 4, EAvatarElementsType.Hair1, 26, 0, 1f, new float[2], false, 6, "avatar_4_hair1_26", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            _dataArray.Add(new AvatarElementsItem(2584u, 4, EAvatarElementsType.Hair1, 27, 0, 1f, new float[2], false, 6, "avatar_4_hair1_27", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[6] { "bangs", "bangs/bangs_01", "hairdown_double_l_front", "hair/female_double_hairdown_27", "hairdown_double_r_front", "hair/female_double_hairdown_27" }));
            _dataArray.Add(new AvatarElementsItem(2585u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_27_part_1", new short[2] { 125, 211 }, 27, false, null, -1, false, false, false, null));
            // The numbers inside the path strings do not follow the row's own index: Hair1 28
            // names hairdown_22, and later rows 54 and 55 name 37 and 42, the last shared with
            // Hair1 43 at id 2604. The paths are plain values to copy exactly, not something
            // derived from the index.
            _dataArray.Add(new AvatarElementsItem(2586u, 4, EAvatarElementsType.Hair1, 28, 0, 1f, new float[2], false, 6, "avatar_4_hair1_28", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[6] { "bangs", "bangs/bangs_01", "hairdown_double_l_front", "hair/female_double_hairdown_22", "hairdown_double_r_front", "hair/female_double_hairdown_22" }));
            _dataArray.Add(new AvatarElementsItem(2587u, 4, EAvatarElementsType.Hair1, 29, 0, 1f, new float[2], false, 6, "avatar_4_hair1_29", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2588u, 4, EAvatarElementsType.Hair1, 30, 0, 1f, new float[2], false, 6, "avatar_4_hair1_30", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2589u, 4, EAvatarElementsType.Hair1, 31, 0, 1f, new float[2], false, 6, "avatar_4_hair1_31", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            _dataArray.Add(new AvatarElementsItem(2590u, 4, EAvatarElementsType.Hair1, 32, 0, 1f, new float[2], false, 6, "avatar_4_hair1_32", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            _dataArray.Add(new AvatarElementsItem(2591u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_32_part_1", new short[2] { 125, 211 }, 32, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2592u, 4, EAvatarElementsType.Hair1, 33, 0, 1f, new float[2], false, 6, "avatar_4_hair1_33", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            _dataArray.Add(new AvatarElementsItem(2593u, 4, EAvatarElementsType.Hair1, 34, 0, 1f, new float[2], false, 6, "avatar_4_hair1_34", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2594u, 4, EAvatarElementsType.Hair1, 35, 0, 1f, new float[2], false, 6, "avatar_4_hair1_35", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            _dataArray.Add(new AvatarElementsItem(2595u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_35_part_1", new short[2] { 125, 211 }, 35, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2596u, 4, EAvatarElementsType.Hair1, 36, 0, 1f, new float[2], false, 6, "avatar_4_hair1_36", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2597u, 4, EAvatarElementsType.Hair1, 37, 0, 1f, new float[2], false, 6, "avatar_4_hair1_37", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2598u, 4, EAvatarElementsType.Hair1, 38, 0, 1f, new float[2], false, 6, "avatar_4_hair1_38", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, null));
            // Here the two pairs use hairup names instead of bangs or hairdown, and there is no
            // bangs pair at all. The set of names varies from row to row within the same type.
            _dataArray.Add(new AvatarElementsItem(2599u, 4, EAvatarElementsType.Hair1, 39, 0, 1f, new float[2], false, 6, "avatar_4_hair1_39", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[4] { "hairup_double_l_front", "hair/female_double_hairup_22", "hairup_double_r_front", "hair/female_double_hairup_22" }));
            _dataArray.Add(new AvatarElementsItem(2600u, 4, EAvatarElementsType.Hair1, 40, 0, 1f, new float[2], false, 6, "avatar_4_hair1_40", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2601u, 4, EAvatarElementsType.Hair1, 41, 0, 1f, new float[2], false, 6, "avatar_4_hair1_41", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2602u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_41_part_1", new short[2] { 125, 211 }, 41, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2603u, 4, EAvatarElementsType.Hair1, 42, 0, 1f, new float[2], false, 6, "avatar_4_hair1_42", new short[2] { 125, 266 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            _dataArray.Add(new AvatarElementsItem(2604u, 4, EAvatarElementsType.Hair1, 43, 0, 1f, new float[2], false, 6, "avatar_4_hair1_43", new short[2] { 125, 266 }, 0, false, null, -1, false, false, false, new string[6] { "bangs", "bangs/bangs_01", "hairdown_double_l_front", "hair/female_double_hairdown_42", "hairdown_double_r_front", "hair/female_double_hairdown_42" }));
            _dataArray.Add(new AvatarElementsItem(2605u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_43_part_1", new short[2] { 125, 266 }, 43, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2606u, 4, EAvatarElementsType.Hair1, 44, 0, 1f, new float[2], false, 6, "avatar_4_hair1_44", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            _dataArray.Add(new AvatarElementsItem(2607u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_44_part_1", new short[2] { 125, 211 }, 44, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2608u, 4, EAvatarElementsType.Hair1, 45, 0, 1f, new float[2], false, 6, "avatar_4_hair1_45", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2609u, 4, EAvatarElementsType.Hair1, 46, 0, 1f, new float[2], false, 6, "avatar_4_hair1_46", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, null));
            // Third row with true in the sixteenth argument and a sixth argument below 1 (0.6, the
            // same as 2554). Unlike 2554, it also carries a bangs pair.
            _dataArray.Add(new AvatarElementsItem(2610u, 4, EAvatarElementsType.Hair1, 47, 0, 0.6f, new float[2], false, 6, "avatar_4_hair1_47", new short[2] { 125, 211 }, 0, false, null, -1, true, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2611u, 4, EAvatarElementsType.Hair1, 48, 0, 1f, new float[2], false, 6, "avatar_4_hair1_48", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            _dataArray.Add(new AvatarElementsItem(2612u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_48_part_1", new short[2] { 125, 211 }, 48, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2613u, 4, EAvatarElementsType.Hair1, 49, 0, 1f, new float[2], false, 6, "avatar_4_hair1_49", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2614u, 4, EAvatarElementsType.Hair1, 50, 0, 1f, new float[2], false, 6, "avatar_4_hair1_50", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2615u, 4, EAvatarElementsType.Hair1, 51, 0, 1f, new float[2], false, 6, "avatar_4_hair1_51", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2616u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_51_part_1", new short[2] { 125, 211 }, 51, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2617u, 4, EAvatarElementsType.Hair1, 52, 0, 1f, new float[2], false, 6, "avatar_4_hair1_52", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new AvatarElementsItem(2618u, 4, EAvatarElementsType.Hair1, 53, 0, 1f, new float[2], false, 6, "avatar_4_hair1_53", new short[2] { 125, 211 }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            // Hair1 54 sets the sixteenth argument true while leaving the sixth argument at 1. Its
            // part at 2620 sets the same flag, unlike every other part row in this method, which
            // passes false there.
            _dataArray.Add(new AvatarElementsItem(2619u, 4, EAvatarElementsType.Hair1, 54, 0, 1f, new float[2], false, 6, "avatar_4_hair1_54", new short[2] { 125, 266 }, 0, false, null, -1, true, false, false, new string[6] { "bangs", "bangs/bangs_02", "hairdown_double_l_front", "hair/female_double_hairdown_37", "hairdown_double_r_front", "hair/female_double_hairdown_37" }));
            _dataArray.Add(new AvatarElementsItem(2620u, 4, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair1_54_part_1", new short[2] { 125, 266 }, 54, false, null, -1, true, false, false, null));
            // Last Hair1 row (index 55, id 2621). It has no part, and the next row switches type,
            // so the Hair1 sequence in this method ends here. Its four strings repeat the
            // hairdown_42 path used by Hair1 43.
            _dataArray.Add(new AvatarElementsItem(2621u, 4, EAvatarElementsType.Hair1, 55, 0, 1f, new float[2], false, 6, "avatar_4_hair1_55", new short[2] { 125, 266 }, 0, false, null, -1, false, false, false, new string[4] { "hairdown_double_l_front", "hair/female_double_hairdown_42", "hairdown_double_r_front", "hair/female_double_hairdown_42" }));
            // Hair2 restarts the fourth argument at 1, because indices count within one type:
            // Hair1 1 at 2554 and Hair2 1 here are different entries, told apart only by the third
            // argument. Hair2 rows use the pair {150, 236}.
            _dataArray.Add(new AvatarElementsItem(2622u, 4, EAvatarElementsType.Hair2, 1, 0, 1f, new float[2], false, 6, "avatar_4_hair2_1", new short[2] { 150, 236 }, 0, false, null, -1, false, false, false, null));
            // Unlike the Hair1 rows, the name in this pair contains a slash ("hair/hairtop"), so
            // names in the first slot are not limited to plain words.
            _dataArray.Add(new AvatarElementsItem(2623u, 4, EAvatarElementsType.Hair2, 2, 0, 1f, new float[2], false, 6, "avatar_4_hair2_2", new short[2] { 150, 236 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_01" }));
            // Two pairs for a left and a right name, both with the same value, the same two-sided
            // layout seen on several Hair1 rows.
            _dataArray.Add(new AvatarElementsItem(2624u, 4, EAvatarElementsType.Hair2, 3, 0, 1f, new float[2], false, 6, "avatar_4_hair2_3", new short[2] { 150, 236 }, 0, false, null, -1, false, false, false, new string[4] { "hair/female_double_hairtop_l", "hair/female_double_hairtop_02", "hair/female_double_hairtop_r", "hair/female_double_hairtop_02" }));
            // Last row added, id 2625: a Hair2Part whose twelfth argument 3 matches Hair2 2624
            // above and whose pair {150, 236} matches that owner too. Its ninth argument is 4, the
            // same as on Hair1Part rows, so both hair part types share that value.
            _dataArray.Add(new AvatarElementsItem(2625u, 4, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_4_hair2_3_part_1", new short[2] { 150, 236 }, 3, false, null, -1, false, false, false, null));
        }
    }
}
