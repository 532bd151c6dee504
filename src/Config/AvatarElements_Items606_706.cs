/*
 * Appends avatar element entries 606 through 706 to the shared _dataArray collection, one
 * AvatarElementsItem per call, in ascending id order. The batch holds four kinds of element. Hair2
 * entries each carry a list of key/path strings. Hair2Part entries point back at the Hair2 entry
 * just before them by that entry's number. Feature1 and Feature2 entries carry float pairs and
 * have no string list. Every value is a literal passed by position to the AvatarElementsItem
 * constructor, so what each slot means is settled by that constructor, not here.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Appends exactly 101 items, ids 606u to 706u with no gaps, so each id in that range
        /// occurs once in this method. The method reads no other state and checks nothing. If
        /// _dataArray is null, the first Add throws a NullReferenceException before any item is
        /// added. Items land in _dataArray in the order the calls are written, so moving a line
        /// changes their relative position.
        /// </summary>
        private void CreateItems6()
        {
            // Every Hair2 entry here has the same shape: second argument 1, fifth argument 0,
            // float 1f, pair {0, 0}, false, the int 6, the short pair {128, 213}, a 0 in the slot
            // after that pair, and a trailing string array. The name takes the form
            // avatar_1_hair2_N, where N is the fourth argument. Here N is 11, so the name is
            // avatar_1_hair2_11.
            _dataArray.Add(new AvatarElementsItem(606u, 1, EAvatarElementsType.Hair2, 11, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_11", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_10" }));
            // Each call builds its own float and short arrays, so no two items share an array
            // instance even when their values are equal. The trailing string array pairs a bare
            // key with a path whose index is one less than the item's number. For number 12 the
            // path is hair/hair_11.
            _dataArray.Add(new AvatarElementsItem(607u, 1, EAvatarElementsType.Hair2, 12, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_12", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_11" }));
            _dataArray.Add(new AvatarElementsItem(608u, 1, EAvatarElementsType.Hair2, 13, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_13", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_12" }));
            // The number-minus-one rule holds for every Hair2 entry in this method. Number 14
            // gives hair/hair_13, and the last entry, number 55, gives hair/hair_54.
            _dataArray.Add(new AvatarElementsItem(609u, 1, EAvatarElementsType.Hair2, 14, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_14", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_13" }));
            // The path pair changes with the entry, not with its position. 610 switches from the
            // hair/hair_k pair to hair/hairtop with hair/hairtop_14, still using 15 minus 1.
            _dataArray.Add(new AvatarElementsItem(610u, 1, EAvatarElementsType.Hair2, 15, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_15", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_14" }));
            // A Hair2Part entry differs from Hair2 in three places: the int 4 instead of 6, a null
            // string array, and the slot after the short pair. That slot holds the number of the
            // Hair2 entry it belongs to. Here it is 15, which matches 610 (avatar_1_hair2_15)
            // added just before. The name repeats it as avatar_1_hair2_15_part_1.
            _dataArray.Add(new AvatarElementsItem(611u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_15_part_1", new short[2] { 128, 213 }, 15,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(612u, 1, EAvatarElementsType.Hair2, 16, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_16", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_15" }));
            // Each Hair2Part in this method comes directly after the Hair2 entry whose number it
            // stores. Here 16 follows 612, number 16.
            _dataArray.Add(new AvatarElementsItem(613u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_16_part_1", new short[2] { 128, 213 }, 16,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(614u, 1, EAvatarElementsType.Hair2, 17, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_17", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_16" }));
            _dataArray.Add(new AvatarElementsItem(615u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_17_part_1", new short[2] { 128, 213 }, 17,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(616u, 1, EAvatarElementsType.Hair2, 18, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_18", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_17" }));
            _dataArray.Add(new AvatarElementsItem(617u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_18_part_1", new short[2] { 128, 213 }, 18,
                false, null, -1, false, false, false, null));
            // Some Hair2 arrays hold two pairs instead of one: hairup with its path, then
            // hair/hairtop with its path, both using the same index. For number 19 both paths end
            // in _18, which makes the array four long.
            _dataArray.Add(new AvatarElementsItem(618u, 1, EAvatarElementsType.Hair2, 19, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_19", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_18", "hair/hairtop", "hair/hairtop_18" }));
            _dataArray.Add(new AvatarElementsItem(619u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_19_part_1", new short[2] { 128, 213 }, 19,
                false, null, -1, false, false, false, null));
            // Not every Hair2 entry gets a Hair2Part. 620, number 20, is followed directly by 621,
            // another Hair2 entry.
            _dataArray.Add(new AvatarElementsItem(620u, 1, EAvatarElementsType.Hair2, 20, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_20", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_19", "hair/hairtop", "hair/hairtop_19" }));
            _dataArray.Add(new AvatarElementsItem(621u, 1, EAvatarElementsType.Hair2, 21, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_21", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_20" }));
            _dataArray.Add(new AvatarElementsItem(622u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_21_part_1", new short[2] { 128, 213 }, 21,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(623u, 1, EAvatarElementsType.Hair2, 22, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_22", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_21" }));
            _dataArray.Add(new AvatarElementsItem(624u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_22_part_1", new short[2] { 128, 213 }, 22,
                false, null, -1, false, false, false, null));
            // A single hairup pair is also used. Number 23 lists only hairup and hair/hairup_22,
            // with no hairtop pair.
            _dataArray.Add(new AvatarElementsItem(625u, 1, EAvatarElementsType.Hair2, 23, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_23", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_22" }));
            _dataArray.Add(new AvatarElementsItem(626u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_23_part_1", new short[2] { 128, 213 }, 23,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(627u, 1, EAvatarElementsType.Hair2, 24, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_24", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_23" }));
            _dataArray.Add(new AvatarElementsItem(628u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_24_part_1", new short[2] { 128, 213 }, 24,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(629u, 1, EAvatarElementsType.Hair2, 25, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_25", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_24", "hair/hairtop", "hair/hairtop_24" }));
            _dataArray.Add(new AvatarElementsItem(630u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_25_part_1", new short[2] { 128, 213 }, 25,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(631u, 1, EAvatarElementsType.Hair2, 26, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_26", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_25" }));
            _dataArray.Add(new AvatarElementsItem(632u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_26_part_1", new short[2] { 128, 213 }, 26,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(633u, 1, EAvatarElementsType.Hair2, 27, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_27", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_26" }));
            _dataArray.Add(new AvatarElementsItem(634u, 1, EAvatarElementsType.Hair2, 28, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_28", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_27" }));
            // This Hair2Part uses 28 both as its own number and as the parent number, so its name
            // ends in part_28 where the others end in part_1. The name still has the form
            // avatar_1_hair2_<parent>_part_<own number>, and the parent is 634, number 28.
            _dataArray.Add(new AvatarElementsItem(635u, 1, EAvatarElementsType.Hair2Part, 28, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_28_part_28", new short[2] { 128, 213 }, 28,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(636u, 1, EAvatarElementsType.Hair2, 29, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_29", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_28" }));
            _dataArray.Add(new AvatarElementsItem(637u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_29_part_1", new short[2] { 128, 213 }, 29,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(638u, 1, EAvatarElementsType.Hair2, 30, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_30", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_29" }));
            // 638 to 641 add four Hair2 entries in a row. Of these, only 641, number 33, is
            // followed by a Hair2Part (642).
            _dataArray.Add(new AvatarElementsItem(639u, 1, EAvatarElementsType.Hair2, 31, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_31", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_30" }));
            _dataArray.Add(new AvatarElementsItem(640u, 1, EAvatarElementsType.Hair2, 32, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_32", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_31" }));
            _dataArray.Add(new AvatarElementsItem(641u, 1, EAvatarElementsType.Hair2, 33, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_33", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_32" }));
            _dataArray.Add(new AvatarElementsItem(642u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_33_part_1", new short[2] { 128, 213 }, 33,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(643u, 1, EAvatarElementsType.Hair2, 34, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_34", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_33" }));
            _dataArray.Add(new AvatarElementsItem(644u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_34_part_1", new short[2] { 128, 213 }, 34,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(645u, 1, EAvatarElementsType.Hair2, 35, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_35", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_34" }));
            _dataArray.Add(new AvatarElementsItem(646u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_35_part_1", new short[2] { 128, 213 }, 35,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(647u, 1, EAvatarElementsType.Hair2, 36, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_36", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_35" }));
            _dataArray.Add(new AvatarElementsItem(648u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_36_part_1", new short[2] { 128, 213 }, 36,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(649u, 1, EAvatarElementsType.Hair2, 37, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_37", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_36" }));
            _dataArray.Add(new AvatarElementsItem(650u, 1, EAvatarElementsType.Hair2, 38, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_38", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_37" }));
            _dataArray.Add(new AvatarElementsItem(651u, 1, EAvatarElementsType.Hair2, 39, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_39", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_38" }));
            _dataArray.Add(new AvatarElementsItem(652u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_39_part_1", new short[2] { 128, 213 }, 39,
                false, null, -1, false, false, false, null));
            // Number 40 is another two-pair entry: hairup_39 and hairtop_39. Its part, 654, stores
            // 40 in the parent slot.
            _dataArray.Add(new AvatarElementsItem(653u, 1, EAvatarElementsType.Hair2, 40, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_40", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_39", "hair/hairtop", "hair/hairtop_39" }));
            _dataArray.Add(new AvatarElementsItem(654u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_40_part_1", new short[2] { 128, 213 }, 40,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(655u, 1, EAvatarElementsType.Hair2, 41, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_41", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_40" }));
            _dataArray.Add(new AvatarElementsItem(656u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_41_part_1", new short[2] { 128, 213 }, 41,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(657u, 1, EAvatarElementsType.Hair2, 42, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_42", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_41", "hair/hairtop", "hair/hairtop_41" }));
            _dataArray.Add(new AvatarElementsItem(658u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_42_part_1", new short[2] { 128, 213 }, 42,
                false, null, -1, false, false, false, null));
            // 659 and 660 are consecutive Hair2 entries. The part at 661 stores 44, so it belongs
            // to 660, not 659.
            _dataArray.Add(new AvatarElementsItem(659u, 1, EAvatarElementsType.Hair2, 43, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_43", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_42" }));
            _dataArray.Add(new AvatarElementsItem(660u, 1, EAvatarElementsType.Hair2, 44, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_44", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_43" }));
            _dataArray.Add(new AvatarElementsItem(661u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_44_part_1", new short[2] { 128, 213 }, 44,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(662u, 1, EAvatarElementsType.Hair2, 45, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_45", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_44", "hair/hairtop", "hair/hairtop_44" }));
            _dataArray.Add(new AvatarElementsItem(663u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_45_part_1", new short[2] { 128, 213 }, 45,
                false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(664u, 1, EAvatarElementsType.Hair2, 46, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_46", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_45" }));
            // 664 to 667 are four Hair2 entries with no part between them. Three use hairtop paths
            // and the last uses a hair path.
            _dataArray.Add(new AvatarElementsItem(665u, 1, EAvatarElementsType.Hair2, 47, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_47", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_46" }));
            _dataArray.Add(new AvatarElementsItem(666u, 1, EAvatarElementsType.Hair2, 48, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_48", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair/hairtop", "hair/hairtop_47" }));
            _dataArray.Add(new AvatarElementsItem(667u, 1, EAvatarElementsType.Hair2, 49, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_49", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_48" }));
            _dataArray.Add(new AvatarElementsItem(668u, 1, EAvatarElementsType.Hair2, 50, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_50", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_49", "hair/hairtop", "hair/hairtop_49" }));
            _dataArray.Add(new AvatarElementsItem(669u, 1, EAvatarElementsType.Hair2Part, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 4, "avatar_1_hair2_50_part_1", new short[2] { 128, 213 }, 50,
                false, null, -1, false, false, false, null));
            // 669 stored 50, tying it to 668. From 670 on, no more Hair2Part entries appear in
            // this method.
            _dataArray.Add(new AvatarElementsItem(670u, 1, EAvatarElementsType.Hair2, 51, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_51", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_50" }));
            _dataArray.Add(new AvatarElementsItem(671u, 1, EAvatarElementsType.Hair2, 52, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_52", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hairup", "hair/hairup_51", "hair/hairtop", "hair/hairtop_51" }));
            _dataArray.Add(new AvatarElementsItem(672u, 1, EAvatarElementsType.Hair2, 53, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_53", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_52" }));
            _dataArray.Add(new AvatarElementsItem(673u, 1, EAvatarElementsType.Hair2, 54, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_54", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_53" }));
            // Last Hair2 entry. Hair2 numbers here run 11 to 55 with none skipped, which makes 45
            // Hair2 entries. Together with 24 Hair2Part, 20 Feature1 and 12 Feature2 entries, that
            // gives the 101 items.
            _dataArray.Add(new AvatarElementsItem(674u, 1, EAvatarElementsType.Hair2, 55, 0, 1f,
                new float[2] { 0f, 0f }, false, 6, "avatar_1_hair2_55", new short[2] { 128, 213 }, 0, false,
                null, -1, false, false, false, new string[] { "hair", "hair/hair_54" }));
            // Feature1 number 1 has 0 as its fifth argument, float 1f, pair {0, 0} and the short
            // pair {1, 1}. Every later Feature1 entry has a positive fifth argument and a non-zero
            // pair. Feature2 number 1 (695) has the same shape as this entry.
            _dataArray.Add(new AvatarElementsItem(675u, 1, EAvatarElementsType.Feature1, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 0, "avatar_1_feature1_1", new short[2] { 1, 1 }, 0, false,
                null, -1, false, false, false, null));
            // From here on, the fifth argument of Feature1 entries never rises: 100, 100, 80, 70,
            // 70, 60, 60, then 50 four times, 40 four times, 30 twice and 20 twice. The block
            // therefore stays ordered by that value as well as by number.
            _dataArray.Add(new AvatarElementsItem(676u, 1, EAvatarElementsType.Feature1, 2, 100, 1f,
                new float[2] { 17f, 34f }, false, 0, "avatar_1_feature1_2", new short[2] { 10, 6 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(677u, 1, EAvatarElementsType.Feature1, 3, 100, 1f,
                new float[2] { 16f, 25f }, false, 0, "avatar_1_feature1_3", new short[2] { 10, 15 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(678u, 1, EAvatarElementsType.Feature1, 4, 80, 1f,
                new float[2] { 30f, 10f }, false, 0, "avatar_1_feature1_4", new short[2] { 22, 12 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(679u, 1, EAvatarElementsType.Feature1, 5, 70, 1f,
                new float[2] { 10f, 32f }, false, 0, "avatar_1_feature1_5", new short[2] { 64, 30 }, 0, false,
                null, -1, false, false, false, null));
            // The bool right after the float pair is true for 680 and 681 here. Elsewhere in this
            // method it is true only for 692, 699 and 700.
            _dataArray.Add(new AvatarElementsItem(680u, 1, EAvatarElementsType.Feature1, 6, 70, 1f,
                new float[2] { 64f, 37f }, true, 0, "avatar_1_feature1_6", new short[2] { 3, 3 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(681u, 1, EAvatarElementsType.Feature1, 7, 60, 1f,
                new float[2] { 17f, 37f }, true, 0, "avatar_1_feature1_7", new short[2] { 3, 3 }, 0, false,
                null, -1, false, false, false, null));
            // Feature1 numbers 8 through 15 (ids 682 to 689) use the int 2 in the slot where every
            // other feature entry in this method has 0.
            _dataArray.Add(new AvatarElementsItem(682u, 1, EAvatarElementsType.Feature1, 8, 60, 1f,
                new float[2] { 37.5f, 51f }, false, 2, "avatar_1_feature1_8", new short[2] { 8, 19 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(683u, 1, EAvatarElementsType.Feature1, 9, 50, 1f,
                new float[2] { 34.5f, 54f }, false, 2, "avatar_1_feature1_9", new short[2] { 15, 14 }, 0, false,
                null, -1, false, false, false, null));
            // 684 and 685 share the fifth argument 50 and differ in their float pair: {39.5, 57}
            // against {38, 57}. Fractional values are written as float literals such as 39.5f.
            _dataArray.Add(new AvatarElementsItem(684u, 1, EAvatarElementsType.Feature1, 10, 50, 1f,
                new float[2] { 39.5f, 57f }, false, 2, "avatar_1_feature1_10", new short[2] { 5, 10 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(685u, 1, EAvatarElementsType.Feature1, 11, 50, 1f,
                new float[2] { 38f, 57f }, false, 2, "avatar_1_feature1_11", new short[2] { 10, 10 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(686u, 1, EAvatarElementsType.Feature1, 12, 50, 1f,
                new float[2] { 38.5f, 56f }, false, 2, "avatar_1_feature1_12", new short[2] { 7, 12 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(687u, 1, EAvatarElementsType.Feature1, 13, 40, 1f,
                new float[2] { 40f, 58f }, false, 2, "avatar_1_feature1_13", new short[2] { 4, 5 }, 0, false,
                null, -1, false, false, false, null));
            // 688 has -1 as the second value of its float pair and sets the middle one of the
            // three trailing bools to true. That bool is true only here, in 690 and in 698.
            _dataArray.Add(new AvatarElementsItem(688u, 1, EAvatarElementsType.Feature1, 14, 40, 1f,
                new float[2] { 0f, -1f }, false, 2, "avatar_1_feature1_14", new short[2] { 63, 11 }, 0, false,
                null, -1, false, true, false, null));
            _dataArray.Add(new AvatarElementsItem(689u, 1, EAvatarElementsType.Feature1, 15, 40, 1f,
                new float[2] { 38.5f, 56f }, false, 2, "avatar_1_feature1_15", new short[2] { 7, 10 }, 0, false,
                null, -1, false, false, false, null));
            // 690 sets the same middle bool with the pair {0, 0}. So a negative pair value does
            // not come with that flag in every case.
            _dataArray.Add(new AvatarElementsItem(690u, 1, EAvatarElementsType.Feature1, 16, 40, 1f,
                new float[2] { 0f, 0f }, false, 0, "avatar_1_feature1_16", new short[2] { 61, 11 }, 0, false,
                null, -1, false, true, false, null));
            _dataArray.Add(new AvatarElementsItem(691u, 1, EAvatarElementsType.Feature1, 17, 30, 1f,
                new float[2] { 31f, 18f }, false, 0, "avatar_1_feature1_17", new short[2] { 23, 26 }, 0, false,
                null, -1, false, false, false, null));
            // 692 is the last Feature1 entry whose post-pair bool is true. Its short pair {61, 39}
            // is the widest among Feature1 entries.
            _dataArray.Add(new AvatarElementsItem(692u, 1, EAvatarElementsType.Feature1, 18, 30, 1f,
                new float[2] { 12f, 12f }, true, 0, "avatar_1_feature1_18", new short[2] { 61, 39 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(693u, 1, EAvatarElementsType.Feature1, 19, 20, 1f,
                new float[2] { 12f, 31f }, false, 0, "avatar_1_feature1_19", new short[2] { 59, 9 }, 0, false,
                null, -1, false, false, false, null));
            // Last Feature1 entry. Feature1 numbers run 1 to 20 on ids 675 to 694, and each name
            // ends in the entry's number.
            _dataArray.Add(new AvatarElementsItem(694u, 1, EAvatarElementsType.Feature1, 20, 20, 1f,
                new float[2] { 17f, 36f }, false, 0, "avatar_1_feature1_20", new short[2] { 50, 7 }, 0, false,
                null, -1, false, false, false, null));
            // Feature2 entries start here. Like Feature1 number 1, this one has all-zero values,
            // float 1f and the short pair {1, 1}.
            _dataArray.Add(new AvatarElementsItem(695u, 1, EAvatarElementsType.Feature2, 1, 0, 1f,
                new float[2] { 0f, 0f }, false, 0, "avatar_1_feature2_1", new short[2] { 1, 1 }, 0, false,
                null, -1, false, false, false, null));
            // Feature2 entries keep the fifth argument at 0 and vary the float instead: 0.9 for
            // numbers 2 to 6, 0.8 for 7 to 10, and 0.7 for 11 and 12. The values never rise down
            // the block.
            _dataArray.Add(new AvatarElementsItem(696u, 1, EAvatarElementsType.Feature2, 2, 0, 0.9f,
                new float[2] { 11f, 18f }, false, 0, "avatar_1_feature2_2", new short[2] { 61, 29 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(697u, 1, EAvatarElementsType.Feature2, 3, 0, 0.9f,
                new float[2] { 50f, 12f }, false, 0, "avatar_1_feature2_3", new short[2] { 8, 9 }, 0, false,
                null, -1, false, false, false, null));
            // 698 is the Feature2 entry with -1 as its second pair value and the middle trailing
            // bool set to true, matching 688 in the Feature1 block.
            _dataArray.Add(new AvatarElementsItem(698u, 1, EAvatarElementsType.Feature2, 4, 0, 0.9f,
                new float[2] { 2f, -1f }, false, 0, "avatar_1_feature2_4", new short[2] { 50, 15 }, 0, false,
                null, -1, false, true, false, null));
            _dataArray.Add(new AvatarElementsItem(699u, 1, EAvatarElementsType.Feature2, 5, 0, 0.9f,
                new float[2] { 33f, 10f }, true, 0, "avatar_1_feature2_5", new short[2] { 3, 4 }, 0, false,
                null, -1, false, false, false, null));
            // 699 and 700 both set the post-pair bool to true with the short pair {3, 4}. They
            // differ only in id, number, name and the first pair value: 33 against 48.
            _dataArray.Add(new AvatarElementsItem(700u, 1, EAvatarElementsType.Feature2, 6, 0, 0.9f,
                new float[2] { 48f, 10f }, true, 0, "avatar_1_feature2_6", new short[2] { 3, 4 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(701u, 1, EAvatarElementsType.Feature2, 7, 0, 0.8f,
                new float[2] { 19f, 14f }, false, 0, "avatar_1_feature2_7", new short[2] { 12, 14 }, 0, false,
                null, -1, false, false, false, null));
            // All Feature2 entries use the int 0 in the slot where Hair2 has 6 and Hair2Part has
            // 4.
            _dataArray.Add(new AvatarElementsItem(702u, 1, EAvatarElementsType.Feature2, 8, 0, 0.8f,
                new float[2] { 53f, 33f }, false, 0, "avatar_1_feature2_8", new short[2] { 11, 21 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(703u, 1, EAvatarElementsType.Feature2, 9, 0, 0.8f,
                new float[2] { 19f, 15f }, false, 0, "avatar_1_feature2_9", new short[2] { 15, 21 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(704u, 1, EAvatarElementsType.Feature2, 10, 0, 0.8f,
                new float[2] { 29f, 35f }, false, 0, "avatar_1_feature2_10", new short[2] { 26, 6 }, 0, false,
                null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(705u, 1, EAvatarElementsType.Feature2, 11, 0, 0.7f,
                new float[2] { 16f, 7f }, false, 0, "avatar_1_feature2_11", new short[2] { 35, 33 }, 0, false,
                null, -1, false, false, false, null));
            // 706 is the final entry. The method ends with twelve Feature2 entries, numbers 1 to
            // 12 on ids 695 to 706.
            _dataArray.Add(new AvatarElementsItem(706u, 1, EAvatarElementsType.Feature2, 12, 0, 0.7f,
                new float[2] { 12f, 14f }, false, 0, "avatar_1_feature2_12", new short[2] { 19, 21 }, 0, false,
                null, -1, false, false, false, null));
        }
    }
}
