/*
 * Appends a fixed block of 101 avatar element rows to the class's _dataArray, with ids 505 through
 * 605 in strictly ascending order and no gaps. The rows fall into three runs: 22 Beard2 styles,
 * then 55 Hair1 styles interleaved with 10 Hair1Part rows, then 10 Hair2 styles interleaved with 4
 * Hair2Part rows. Each part row sits directly after the style it belongs to and points back to it
 * by repeating that style's index. Nothing here looks rows up, checks them or removes duplicates,
 * so ids and indexes are unique only because the literal values are.
 */
using System.Collections.Generic;

namespace Config {
    public partial class AvatarElements : System.Collections.Generic.IEnumerable<AvatarElementsItem>, System.Collections.IEnumerable, Config.Common.IConfigData {
        /// <summary>
        /// Every row passes 19 positional arguments to the AvatarElementsItem constructor. Across
        /// all 101 rows, the 2nd (1), 5th (0), 8th (false), 13th (false), 14th (null), 15th (-1),
        /// 17th (false) and 18th (false) arguments never change. Only the id, type, index, 6th
        /// float, 9th int, name text, short pair, 12th int, 16th flag and trailing string array
        /// vary. Each row also gets its own fresh, zero-filled float[2], so no two rows share that
        /// array.
        /// </summary>
        private void CreateItems5() {
            // The Beard2 run starts at index 9, not 1. Id and index differ by a fixed offset until
            // the gap further down: 505 − 9 = 496, and this holds through id 519 with index 23.
            // The name text ends with the same number as the 4th argument ("avatar_1_beard2_9").
            // Changing one without the other makes them disagree.
            _dataArray.Add(new AvatarElementsItem(505u, 1, EAvatarElementsType.Beard2, 9, 0, 1f, new float[2], false, 6, "avatar_1_beard2_9", new short[]{41, 41}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(506u, 1, EAvatarElementsType.Beard2, 10, 0, 1f, new float[2], false, 6, "avatar_1_beard2_10", new short[]{41, 41}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(507u, 1, EAvatarElementsType.Beard2, 11, 0, 1f, new float[2], false, 6, "avatar_1_beard2_11", new short[]{41, 41}, 0, false, null, -1, false, false, false, null));
            // This is the first Beard2 row with the pair {96, 79}. The run mixes three pairs, {41,
            // 41}, {96, 79} and {57, 109}, in no sorted order. Each is a new two-element short
            // array, so rows never share one instance.
            _dataArray.Add(new AvatarElementsItem(508u, 1, EAvatarElementsType.Beard2, 12, 0, 1f, new float[2], false, 6, "avatar_1_beard2_12", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(509u, 1, EAvatarElementsType.Beard2, 13, 0, 1f, new float[2], false, 6, "avatar_1_beard2_13", new short[]{41, 41}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(510u, 1, EAvatarElementsType.Beard2, 14, 0, 1f, new float[2], false, 6, "avatar_1_beard2_14", new short[]{41, 41}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(511u, 1, EAvatarElementsType.Beard2, 15, 0, 1f, new float[2], false, 6, "avatar_1_beard2_15", new short[]{57, 109}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(512u, 1, EAvatarElementsType.Beard2, 16, 0, 1f, new float[2], false, 6, "avatar_1_beard2_16", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(513u, 1, EAvatarElementsType.Beard2, 17, 0, 1f, new float[2], false, 6, "avatar_1_beard2_17", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(514u, 1, EAvatarElementsType.Beard2, 18, 0, 1f, new float[2], false, 6, "avatar_1_beard2_18", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(515u, 1, EAvatarElementsType.Beard2, 19, 0, 1f, new float[2], false, 6, "avatar_1_beard2_19", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(516u, 1, EAvatarElementsType.Beard2, 20, 0, 1f, new float[2], false, 6, "avatar_1_beard2_20", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(517u, 1, EAvatarElementsType.Beard2, 21, 0, 1f, new float[2], false, 6, "avatar_1_beard2_21", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            // This row and id 525 are the only Beard2 rows whose 6th argument is 0.6f rather than
            // 1f. Every other argument matches the neighbouring rows in kind, so the float is set
            // per row and is not tied to the short pair or the 9th argument.
            _dataArray.Add(new AvatarElementsItem(518u, 1, EAvatarElementsType.Beard2, 22, 0, 0.6f, new float[2], false, 6, "avatar_1_beard2_22", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(519u, 1, EAvatarElementsType.Beard2, 23, 0, 1f, new float[2], false, 6, "avatar_1_beard2_23", new short[]{41, 41}, 0, false, null, -1, false, false, false, null));
            // Index 24 is skipped. Id 519 carries index 23 and id 520 carries index 25, so from
            // here the offset drops from 496 to 495 (520 − 25). No Beard2 row with index 24 is
            // added, and a single subtraction cannot turn every Beard2 id into its index.
            _dataArray.Add(new AvatarElementsItem(520u, 1, EAvatarElementsType.Beard2, 25, 0, 1f, new float[2], false, 6, "avatar_1_beard2_25", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(521u, 1, EAvatarElementsType.Beard2, 26, 0, 1f, new float[2], false, 6, "avatar_1_beard2_26", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(522u, 1, EAvatarElementsType.Beard2, 27, 0, 1f, new float[2], false, 6, "avatar_1_beard2_27", new short[]{57, 109}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(523u, 1, EAvatarElementsType.Beard2, 28, 0, 1f, new float[2], false, 6, "avatar_1_beard2_28", new short[]{57, 109}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(524u, 1, EAvatarElementsType.Beard2, 29, 0, 1f, new float[2], false, 6, "avatar_1_beard2_29", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(525u, 1, EAvatarElementsType.Beard2, 30, 0, 0.6f, new float[2], false, 6, "avatar_1_beard2_30", new short[]{96, 79}, 0, false, null, -1, false, false, false, null));
            // This is the last Beard2 row, at index 31. The next row switches type with no marker
            // in between, so the boundary between runs shows only in the 3rd argument.
            _dataArray.Add(new AvatarElementsItem(526u, 1, EAvatarElementsType.Beard2, 31, 0, 1f, new float[2], false, 6, "avatar_1_beard2_31", new short[]{41, 41}, 0, false, null, -1, false, false, false, null));
            // Hair1 numbering restarts at 1 and runs without gaps up to 55. Here the 16th flag is
            // true while the 6th argument is 1f. Id 548 has 0.8f with the flag false, so the flag
            // and the float are set independently of each other.
            _dataArray.Add(new AvatarElementsItem(527u, 1, EAvatarElementsType.Hair1, 1, 0, 1f, new float[2], false, 6, "avatar_1_hair1_1", new short[]{111, 185}, 0, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(528u, 1, EAvatarElementsType.Hair1, 2, 0, 0.8f, new float[2], false, 6, "avatar_1_hair1_2", new short[]{111, 185}, 0, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(529u, 1, EAvatarElementsType.Hair1, 3, 0, 0.4f, new float[2], false, 6, "avatar_1_hair1_3", new short[]{111, 185}, 0, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(530u, 1, EAvatarElementsType.Hair1, 4, 0, 1f, new float[2], false, 6, "avatar_1_hair1_4", new short[]{111, 185}, 0, false, null, -1, false, false, false, null));
            // This is the first row with a trailing string array. Every non-null array in this
            // method has an even length (2, 4 or 6) and alternates a short name with a
            // slash-separated path. Entries are therefore added or removed two at a time to keep
            // that layout. Many rows repeat the same pair, such as "bangs" with "bangs/bangs_01".
            _dataArray.Add(new AvatarElementsItem(531u, 1, EAvatarElementsType.Hair1, 5, 0, 1f, new float[2], false, 6, "avatar_1_hair1_5", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(532u, 1, EAvatarElementsType.Hair1, 6, 0, 1f, new float[2], false, 6, "avatar_1_hair1_6", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(533u, 1, EAvatarElementsType.Hair1, 7, 0, 1f, new float[2], false, 6, "avatar_1_hair1_7", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(534u, 1, EAvatarElementsType.Hair1, 8, 0, 1f, new float[2], false, 6, "avatar_1_hair1_8", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(535u, 1, EAvatarElementsType.Hair1, 9, 0, 1f, new float[2], false, 6, "avatar_1_hair1_9", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02"}));
            _dataArray.Add(new AvatarElementsItem(536u, 1, EAvatarElementsType.Hair1, 10, 0, 1f, new float[2], false, 6, "avatar_1_hair1_10", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02"}));
            _dataArray.Add(new AvatarElementsItem(537u, 1, EAvatarElementsType.Hair1, 11, 0, 1f, new float[2], false, 6, "avatar_1_hair1_11", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(538u, 1, EAvatarElementsType.Hair1, 12, 0, 1f, new float[2], false, 6, "avatar_1_hair1_12", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(539u, 1, EAvatarElementsType.Hair1, 13, 0, 1f, new float[2], false, 6, "avatar_1_hair1_13", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(540u, 1, EAvatarElementsType.Hair1, 14, 0, 1f, new float[2], false, 6, "avatar_1_hair1_14", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            // This array has four entries: the "bangs" pair followed by a "hair_front" pair. It is
            // also the first Hair1 style that is followed by a part row.
            _dataArray.Add(new AvatarElementsItem(541u, 1, EAvatarElementsType.Hair1, 15, 0, 1f, new float[2], false, 6, "avatar_1_hair1_15", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02", "hair_front", "hair/hair_10"}));
            // This is the part row for Hair1 index 15. Its 4th argument is the part's own number
            // (1), and its 9th drops from 6 to 4. The 12th holds the parent index 15, where style
            // rows hold 0. The name is the parent's name plus "_part_1", and the string array is
            // null. It copies the parent's short pair and 16th flag. All 14 part rows here follow
            // this pattern.
            _dataArray.Add(new AvatarElementsItem(542u, 1, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair1_15_part_1", new short[]{111, 185}, 15, false, null, -1, false, false, false, null));
            // The part row took id 542, so Hair1 index 16 lands on id 543. Each part row shifts
            // the id-to-index offset by one: 527 − 1 = 526 at the start of the run, and 543 − 16 =
            // 527 here.
            _dataArray.Add(new AvatarElementsItem(543u, 1, EAvatarElementsType.Hair1, 16, 0, 1f, new float[2], false, 6, "avatar_1_hair1_16", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(544u, 1, EAvatarElementsType.Hair1, 17, 0, 1f, new float[2], false, 6, "avatar_1_hair1_17", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(545u, 1, EAvatarElementsType.Hair1, 18, 0, 1f, new float[2], false, 6, "avatar_1_hair1_18", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(546u, 1, EAvatarElementsType.Hair1, 19, 0, 1f, new float[2], false, 6, "avatar_1_hair1_19", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02"}));
            _dataArray.Add(new AvatarElementsItem(547u, 1, EAvatarElementsType.Hair1, 20, 0, 1f, new float[2], false, 6, "avatar_1_hair1_20", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02"}));
            // The 6th argument is 0.8f while the 16th flag stays false. The second pair,
            // "hair_front" with "hair/hair_11", follows the bangs pair, as in ids 541 and 551.
            _dataArray.Add(new AvatarElementsItem(548u, 1, EAvatarElementsType.Hair1, 21, 0, 0.8f, new float[2], false, 6, "avatar_1_hair1_21", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02", "hair_front", "hair/hair_11"}));
            _dataArray.Add(new AvatarElementsItem(549u, 1, EAvatarElementsType.Hair1, 22, 0, 1f, new float[2], false, 6, "avatar_1_hair1_22", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(550u, 1, EAvatarElementsType.Hair1, 23, 0, 1f, new float[2], false, 6, "avatar_1_hair1_23", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(551u, 1, EAvatarElementsType.Hair1, 24, 0, 1f, new float[2], false, 6, "avatar_1_hair1_24", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02", "hair_front", "hair/hair_12"}));
            _dataArray.Add(new AvatarElementsItem(552u, 1, EAvatarElementsType.Hair1, 25, 0, 1f, new float[2], false, 6, "avatar_1_hair1_25", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02"}));
            // This is the part row for index 25. It directly follows id 552, the style whose index
            // it repeats in the 12th argument.
            _dataArray.Add(new AvatarElementsItem(553u, 1, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair1_25_part_1", new short[]{111, 185}, 25, false, null, -1, false, false, false, null));
            // This style passes null instead of an array. In total, ten Hair1 styles do this
            // (527–530, 554, 573, 576, 581, 582 and 590), as well as every part row, so the
            // trailing argument is null in many rows, not only in parts.
            _dataArray.Add(new AvatarElementsItem(554u, 1, EAvatarElementsType.Hair1, 26, 0, 1f, new float[2], false, 6, "avatar_1_hair1_26", new short[]{111, 185}, 0, false, null, -1, false, false, false, null));
            // This is the first row with the short pair {145, 265}. Among Hair1 styles that carry
            // an array, {145, 265} always goes with "bangs/bangs_03", and {111, 185} never does.
            // Changing the pair or the bangs path alone breaks that consistent match across the
            // run.
            _dataArray.Add(new AvatarElementsItem(555u, 1, EAvatarElementsType.Hair1, 27, 0, 1f, new float[2], false, 6, "avatar_1_hair1_27", new short[]{145, 265}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_03"}));
            _dataArray.Add(new AvatarElementsItem(556u, 1, EAvatarElementsType.Hair1, 28, 0, 1f, new float[2], false, 6, "avatar_1_hair1_28", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02"}));
            _dataArray.Add(new AvatarElementsItem(557u, 1, EAvatarElementsType.Hair1, 29, 0, 1f, new float[2], false, 6, "avatar_1_hair1_29", new short[]{145, 265}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_03"}));
            // This is the only Hair1 row with a 6th argument of 0.6f. Its 16th flag is true, and
            // its array still holds the plain "bangs_01" pair.
            _dataArray.Add(new AvatarElementsItem(558u, 1, EAvatarElementsType.Hair1, 30, 0, 0.6f, new float[2], false, 6, "avatar_1_hair1_30", new short[]{111, 185}, 0, false, null, -1, true, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(559u, 1, EAvatarElementsType.Hair1, 31, 0, 1f, new float[2], false, 6, "avatar_1_hair1_31", new short[]{145, 265}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_03"}));
            _dataArray.Add(new AvatarElementsItem(560u, 1, EAvatarElementsType.Hair1, 32, 0, 1f, new float[2], false, 6, "avatar_1_hair1_32", new short[]{145, 265}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_03"}));
            _dataArray.Add(new AvatarElementsItem(561u, 1, EAvatarElementsType.Hair1, 33, 0, 1f, new float[2], false, 6, "avatar_1_hair1_33", new short[]{145, 265}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_03"}));
            // This part row for index 33 copies its parent's {145, 265} pair rather than the {111,
            // 185} used by most Hair1 rows.
            _dataArray.Add(new AvatarElementsItem(562u, 1, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair1_33_part_1", new short[]{145, 265}, 33, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(563u, 1, EAvatarElementsType.Hair1, 34, 0, 1f, new float[2], false, 6, "avatar_1_hair1_34", new short[]{145, 265}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_03"}));
            _dataArray.Add(new AvatarElementsItem(564u, 1, EAvatarElementsType.Hair1, 35, 0, 1f, new float[2], false, 6, "avatar_1_hair1_35", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            // This is the part row for index 35. Ids 562 and 565 are both parts, yet each refers
            // to a different style through its 12th argument (33 and 35).
            _dataArray.Add(new AvatarElementsItem(565u, 1, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair1_35_part_1", new short[]{111, 185}, 35, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(566u, 1, EAvatarElementsType.Hair1, 36, 0, 1f, new float[2], false, 6, "avatar_1_hair1_36", new short[]{145, 265}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_03"}));
            _dataArray.Add(new AvatarElementsItem(567u, 1, EAvatarElementsType.Hair1, 37, 0, 1f, new float[2], false, 6, "avatar_1_hair1_37", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02"}));
            _dataArray.Add(new AvatarElementsItem(568u, 1, EAvatarElementsType.Hair1, 38, 0, 1f, new float[2], false, 6, "avatar_1_hair1_38", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02"}));
            _dataArray.Add(new AvatarElementsItem(569u, 1, EAvatarElementsType.Hair1, 39, 0, 1f, new float[2], false, 6, "avatar_1_hair1_39", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02"}));
            // The array has six entries, forming three pairs. The last two pairs list the same
            // path "hair/female_double_hairtop_12" under different names, so a path can repeat
            // within one row. The 6th argument is 0.4f, matching id 529, and the flag is true.
            _dataArray.Add(new AvatarElementsItem(570u, 1, EAvatarElementsType.Hair1, 40, 0, 0.4f, new float[2], false, 6, "avatar_1_hair1_40", new short[]{111, 185}, 0, false, null, -1, true, false, false, new string[]{"bangs", "bangs/bangs_01", "hair/female_double_hairtop_l_front", "hair/female_double_hairtop_12", "hair/female_double_hairtop_r_front", "hair/female_double_hairtop_12"}));
            // The part keeps its parent's true 16th flag. This shows the flag is copied from the
            // style to its part and is not fixed at false for part rows.
            _dataArray.Add(new AvatarElementsItem(571u, 1, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair1_40_part_1", new short[]{111, 185}, 40, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(572u, 1, EAvatarElementsType.Hair1, 41, 0, 1f, new float[2], false, 6, "avatar_1_hair1_41", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(573u, 1, EAvatarElementsType.Hair1, 42, 0, 0.8f, new float[2], false, 6, "avatar_1_hair1_42", new short[]{111, 185}, 0, false, null, -1, true, false, false, null));
            // The parent, id 573, has no string array but still gets a part row. Whether a style
            // has a part does not depend on its trailing array.
            _dataArray.Add(new AvatarElementsItem(574u, 1, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair1_42_part_1", new short[]{111, 185}, 42, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(575u, 1, EAvatarElementsType.Hair1, 43, 0, 1f, new float[2], false, 6, "avatar_1_hair1_43", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02"}));
            _dataArray.Add(new AvatarElementsItem(576u, 1, EAvatarElementsType.Hair1, 44, 0, 1f, new float[2], false, 6, "avatar_1_hair1_44", new short[]{111, 185}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(577u, 1, EAvatarElementsType.Hair1, 45, 0, 1f, new float[2], false, 6, "avatar_1_hair1_45", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01", "hair_front", "hair/hair_07"}));
            _dataArray.Add(new AvatarElementsItem(578u, 1, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair1_45_part_1", new short[]{111, 185}, 45, false, null, -1, false, false, false, null));
            // The 16th flag is true here while the 6th argument is 1f, like id 527. The part row
            // that follows repeats both the flag and {145, 265}.
            _dataArray.Add(new AvatarElementsItem(579u, 1, EAvatarElementsType.Hair1, 46, 0, 1f, new float[2], false, 6, "avatar_1_hair1_46", new short[]{145, 265}, 0, false, null, -1, true, false, false, new string[]{"bangs", "bangs/bangs_03"}));
            _dataArray.Add(new AvatarElementsItem(580u, 1, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair1_46_part_1", new short[]{145, 265}, 46, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(581u, 1, EAvatarElementsType.Hair1, 47, 0, 1f, new float[2], false, 6, "avatar_1_hair1_47", new short[]{111, 185}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(582u, 1, EAvatarElementsType.Hair1, 48, 0, 1f, new float[2], false, 6, "avatar_1_hair1_48", new short[]{111, 185}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(583u, 1, EAvatarElementsType.Hair1, 49, 0, 1f, new float[2], false, 6, "avatar_1_hair1_49", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_02"}));
            // This is the part row for index 49. Its parent at id 583 uses {111, 185} with
            // "bangs_02", and the part copies only the pair.
            _dataArray.Add(new AvatarElementsItem(584u, 1, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair1_49_part_1", new short[]{111, 185}, 49, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(585u, 1, EAvatarElementsType.Hair1, 50, 0, 1f, new float[2], false, 6, "avatar_1_hair1_50", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            // This style has a 6th argument of 0.8f, the flag true and the bangs_03 pair. Its part
            // row at id 587 copies the flag and {145, 265} but keeps the part's own 1f.
            _dataArray.Add(new AvatarElementsItem(586u, 1, EAvatarElementsType.Hair1, 51, 0, 0.8f, new float[2], false, 6, "avatar_1_hair1_51", new short[]{145, 265}, 0, false, null, -1, true, false, false, new string[]{"bangs", "bangs/bangs_03"}));
            _dataArray.Add(new AvatarElementsItem(587u, 1, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair1_51_part_1", new short[]{145, 265}, 51, false, null, -1, true, false, false, null));
            _dataArray.Add(new AvatarElementsItem(588u, 1, EAvatarElementsType.Hair1, 52, 0, 1f, new float[2], false, 6, "avatar_1_hair1_52", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(589u, 1, EAvatarElementsType.Hair1, 53, 0, 1f, new float[2], false, 6, "avatar_1_hair1_53", new short[]{111, 185}, 0, false, null, -1, false, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            _dataArray.Add(new AvatarElementsItem(590u, 1, EAvatarElementsType.Hair1, 54, 0, 1f, new float[2], false, 6, "avatar_1_hair1_54", new short[]{111, 185}, 0, false, null, -1, false, false, false, null));
            // This is the last Hair1 style. Index 55 at id 591 gives an offset of 536, which is
            // the starting 526 plus one for each of the 10 part rows.
            _dataArray.Add(new AvatarElementsItem(591u, 1, EAvatarElementsType.Hair1, 55, 0, 0.8f, new float[2], false, 6, "avatar_1_hair1_55", new short[]{111, 185}, 0, false, null, -1, true, false, false, new string[]{"bangs", "bangs/bangs_01"}));
            // Hair2 numbering restarts at 1 and runs to 10 without gaps. All 14 Hair2 and
            // Hair2Part rows use {128, 213}. Their arrays use the names "hair/hairtop", "hairup"
            // and "hair" instead of "bangs".
            _dataArray.Add(new AvatarElementsItem(592u, 1, EAvatarElementsType.Hair2, 1, 0, 1f, new float[2], false, 6, "avatar_1_hair2_1", new short[]{128, 213}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(593u, 1, EAvatarElementsType.Hair2, 2, 0, 1f, new float[2], false, 6, "avatar_1_hair2_2", new short[]{128, 213}, 0, false, null, -1, false, false, false, new string[]{"hair/hairtop", "hair/hairtop_01"}));
            // This is the part row for Hair2 index 2, with the 12th argument set to 2. It follows
            // the same rules as the Hair1 parts: 9th argument 4, null array, and the parent's pair
            // and flag.
            _dataArray.Add(new AvatarElementsItem(594u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair2_2_part_1", new short[]{128, 213}, 2, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(595u, 1, EAvatarElementsType.Hair2, 3, 0, 1f, new float[2], false, 6, "avatar_1_hair2_3", new short[]{128, 213}, 0, false, null, -1, false, false, false, new string[]{"hair/hairtop", "hair/hairtop_02"}));
            // This array has four entries: a "hairup" pair followed by a "hair/hairtop" pair. Ids
            // 593 and 595 list only the hairtop pair, and id 599 lists only the hairup pair.
            _dataArray.Add(new AvatarElementsItem(596u, 1, EAvatarElementsType.Hair2, 4, 0, 1f, new float[2], false, 6, "avatar_1_hair2_4", new short[]{128, 213}, 0, false, null, -1, false, false, false, new string[]{"hairup", "hair/hairup_03", "hair/hairtop", "hair/hairtop_03"}));
            _dataArray.Add(new AvatarElementsItem(597u, 1, EAvatarElementsType.Hair2, 5, 0, 1f, new float[2], false, 6, "avatar_1_hair2_5", new short[]{128, 213}, 0, false, null, -1, false, false, false, new string[]{"hairup", "hair/hairup_04", "hair/hairtop", "hair/hairtop_04"}));
            _dataArray.Add(new AvatarElementsItem(598u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair2_5_part_1", new short[]{128, 213}, 5, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(599u, 1, EAvatarElementsType.Hair2, 6, 0, 1f, new float[2], false, 6, "avatar_1_hair2_6", new short[]{128, 213}, 0, false, null, -1, false, false, false, new string[]{"hairup", "hair/hairup_05"}));
            _dataArray.Add(new AvatarElementsItem(600u, 1, EAvatarElementsType.Hair2, 7, 0, 1f, new float[2], false, 6, "avatar_1_hair2_7", new short[]{128, 213}, 0, false, null, -1, false, false, false, new string[]{"hair", "hair/hair_06"}));
            _dataArray.Add(new AvatarElementsItem(601u, 1, EAvatarElementsType.Hair2, 8, 0, 1f, new float[2], false, 6, "avatar_1_hair2_8", new short[]{128, 213}, 0, false, null, -1, false, false, false, new string[]{"hair", "hair/hair_07"}));
            // Ids 601–604 are two style-and-part couples in a row. Both parts have the 4th
            // argument 1 and the same pair, so only the 12th argument (8 here, 9 below) tells
            // which style each belongs to.
            _dataArray.Add(new AvatarElementsItem(602u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair2_8_part_1", new short[]{128, 213}, 8, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(603u, 1, EAvatarElementsType.Hair2, 9, 0, 1f, new float[2], false, 6, "avatar_1_hair2_9", new short[]{128, 213}, 0, false, null, -1, false, false, false, new string[]{"hair", "hair/hair_08"}));
            _dataArray.Add(new AvatarElementsItem(604u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_1_hair2_9_part_1", new short[]{128, 213}, 9, false, null, -1, false, false, false, null));
            // This is the final row. Id 605 with Hair2 index 10 gives an offset of 595: the run
            // starts at 591 (id 592, index 1) and gains 4 from the part rows at 594, 598, 602 and
            // 604.
            _dataArray.Add(new AvatarElementsItem(605u, 1, EAvatarElementsType.Hair2, 10, 0, 1f, new float[2], false, 6, "avatar_1_hair2_10", new short[]{128, 213}, 0, false, null, -1, false, false, false, new string[]{"hair", "hair/hair_09"}));
        }
    }
}
