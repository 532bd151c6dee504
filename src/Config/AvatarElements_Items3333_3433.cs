/*
 * Populates the AvatarElements table with a contiguous run of 101 AvatarElementsItem records, ids
 * 3333 through 3433, by passing literal values to the AvatarElementsItem constructor and adding
 * each result to _dataArray. The run holds 54 Hair2 records with indices 2 to 55, then 19 Feature1
 * records with indices 1 to 19, and 28 Hair2Part records interleaved with the hair. Each Hair2Part
 * record sits directly after the Hair2 record whose index it carries, so ids, order and those
 * links must move together when records are added or moved. All records pass 5 as the second
 * argument.
 */
using System.Collections;
using System.Collections.Generic;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, Config.Common.IConfigData
    {
        /// <summary>
        /// Every argument is a literal, and the only effect is one _dataArray.Add per record, 101
        /// in all, in ascending id order. The constructor arguments are positional, so every record
        /// lines up in the same columns: id, 5, element type, index, an int, 1f, a float pair, a
        /// bool, an int, a string key, a short pair, a link int, a bool, null, -1, three bools, and
        /// a string array or null. A new record has to match that column order exactly.
        /// </summary>
        private void CreateItems33()
        {
            // The string key repeats the index in the fourth argument, so index 2 gives
            // "avatar_5_hair2_2", and every Hair2 key below follows that form. The trailing array
            // holds name and path pairs whose numeric suffix is the index minus one: index 2 maps
            // to "hair/hairtop_01", and index 55 at the end of the hair run maps to
            // "hair/hair_54". The link column after the short pair is 0 on every Hair2 record. A
            // bare `new float[2]` yields the pair 0f, 0f.
            _dataArray.Add(new AvatarElementsItem(3333u, 5, EAvatarElementsType.Hair2, 2, 0, 1f, new float[2], false, 6, "avatar_5_hair2_2", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_01"
            }));
            // A Hair2Part record differs from a Hair2 record in three columns. The int before the
            // key is 4 instead of 6. The link column carries the index of the Hair2 record just
            // above, here 2 from id 3333. The string array is null. The key is that Hair2 key with
            // "_part_1" appended, and the part's own index is 1.
            _dataArray.Add(new AvatarElementsItem(3334u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_2_part_1", new short[2]
            {
                132,
                241
            }, 2, false, null, -1, false, false, false, null));
            // Index 3 has no Hair2Part record after it, and id 3336 follows directly. Of the 54
            // Hair2 records in this method, 28 are followed by a part and 26 are not. A part can
            // therefore not be located by id arithmetic, only by its link value.
            _dataArray.Add(new AvatarElementsItem(3335u, 5, EAvatarElementsType.Hair2, 3, 0, 1f, new float[2], false, 6, "avatar_5_hair2_3", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_02"
            }));
            // The array has four entries because it lists two name and path pairs, and both share
            // suffix 03, which is index 4 minus one. The pairs in this method are "hairup" with
            // "hair/hairup_NN", "hair/hairtop" with "hair/hairtop_NN", and "hair" with
            // "hair/hair_NN". Only the "hairtop" name carries the "hair/" prefix. In every
            // four-entry array here the "hairup" pair comes first.
            _dataArray.Add(new AvatarElementsItem(3336u, 5, EAvatarElementsType.Hair2, 4, 0, 1f, new float[2], false, 6, "avatar_5_hair2_4", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[4]
            {
                "hairup",
                "hair/hairup_03",
                "hair/hairtop",
                "hair/hairtop_03"
            }));
            // Same two-pair layout as index 4, now with suffix 04. This record is followed by its
            // part at id 3338, which links back with the value 5.
            _dataArray.Add(new AvatarElementsItem(3337u, 5, EAvatarElementsType.Hair2, 5, 0, 1f, new float[2], false, 6, "avatar_5_hair2_5", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[4]
            {
                "hairup",
                "hair/hairup_04",
                "hair/hairtop",
                "hair/hairtop_04"
            }));
            // The link column holds 5, matching index 5 of id 3337 directly above, while the
            // part's own index stays 1. Its key is "avatar_5_hair2_5" plus "_part_1".
            _dataArray.Add(new AvatarElementsItem(3338u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_5_part_1", new short[2]
            {
                132,
                241
            }, 5, false, null, -1, false, false, false, null));
            // A two-entry array may also hold just the "hairup" pair, here "hair/hairup_05" for
            // index 6. The suffix is still index minus one.
            _dataArray.Add(new AvatarElementsItem(3339u, 5, EAvatarElementsType.Hair2, 6, 0, 1f, new float[2], false, 6, "avatar_5_hair2_6", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hairup",
                "hair/hairup_05"
            }));
            // This is the first record using the bare "hair" name. Index 7 gives the path
            // "hair/hair_06". The link column remains 0, as it does for every Hair2 record.
            _dataArray.Add(new AvatarElementsItem(3340u, 5, EAvatarElementsType.Hair2, 7, 0, 1f, new float[2], false, 6, "avatar_5_hair2_7", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_06"
            }));
            _dataArray.Add(new AvatarElementsItem(3341u, 5, EAvatarElementsType.Hair2, 8, 0, 1f, new float[2], false, 6, "avatar_5_hair2_8", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_07"
            }));
            // Links to index 8 of id 3341 just above, so the ids 3341 and 3342 form a pair that
            // should stay adjacent.
            _dataArray.Add(new AvatarElementsItem(3342u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_8_part_1", new short[2]
            {
                132,
                241
            }, 8, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3343u, 5, EAvatarElementsType.Hair2, 9, 0, 1f, new float[2], false, 6, "avatar_5_hair2_9", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_08"
            }));
            // Links to index 9 at id 3343. Ids 3341 through 3344 therefore alternate hair and part
            // twice in a row.
            _dataArray.Add(new AvatarElementsItem(3344u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_9_part_1", new short[2]
            {
                132,
                241
            }, 9, false, null, -1, false, false, false, null));
            // Starts five Hair2 records, indices 10 to 14, with no part between them. They run
            // from id 3345 to 3349, and the next part appears only after index 15 at id 3351.
            // Their paths run "hair/hair_09" through "hair/hair_13".
            _dataArray.Add(new AvatarElementsItem(3345u, 5, EAvatarElementsType.Hair2, 10, 0, 1f, new float[2], false, 6, "avatar_5_hair2_10", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_09"
            }));
            _dataArray.Add(new AvatarElementsItem(3346u, 5, EAvatarElementsType.Hair2, 11, 0, 1f, new float[2], false, 6, "avatar_5_hair2_11", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_10"
            }));
            _dataArray.Add(new AvatarElementsItem(3347u, 5, EAvatarElementsType.Hair2, 12, 0, 1f, new float[2], false, 6, "avatar_5_hair2_12", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_11"
            }));
            _dataArray.Add(new AvatarElementsItem(3348u, 5, EAvatarElementsType.Hair2, 13, 0, 1f, new float[2], false, 6, "avatar_5_hair2_13", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_12"
            }));
            _dataArray.Add(new AvatarElementsItem(3349u, 5, EAvatarElementsType.Hair2, 14, 0, 1f, new float[2], false, 6, "avatar_5_hair2_14", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_13"
            }));
            // Index 15 maps to "hair/hairtop_14", keeping the index-minus-one suffix rule. From
            // here, indices 15 to 19 each have a part record directly below.
            _dataArray.Add(new AvatarElementsItem(3350u, 5, EAvatarElementsType.Hair2, 15, 0, 1f, new float[2], false, 6, "avatar_5_hair2_15", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_14"
            }));
            _dataArray.Add(new AvatarElementsItem(3351u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_15_part_1", new short[2]
            {
                132,
                241
            }, 15, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3352u, 5, EAvatarElementsType.Hair2, 16, 0, 1f, new float[2], false, 6, "avatar_5_hair2_16", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_15"
            }));
            _dataArray.Add(new AvatarElementsItem(3353u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_16_part_1", new short[2]
            {
                132,
                241
            }, 16, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3354u, 5, EAvatarElementsType.Hair2, 17, 0, 1f, new float[2], false, 6, "avatar_5_hair2_17", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_16"
            }));
            _dataArray.Add(new AvatarElementsItem(3355u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_17_part_1", new short[2]
            {
                132,
                241
            }, 17, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3356u, 5, EAvatarElementsType.Hair2, 18, 0, 1f, new float[2], false, 6, "avatar_5_hair2_18", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_17"
            }));
            _dataArray.Add(new AvatarElementsItem(3357u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_18_part_1", new short[2]
            {
                132,
                241
            }, 18, false, null, -1, false, false, false, null));
            // Index 19 lists both the hairup and hairtop pairs with suffix 18. It is followed by
            // its part at id 3359, which carries 19 in the link column.
            _dataArray.Add(new AvatarElementsItem(3358u, 5, EAvatarElementsType.Hair2, 19, 0, 1f, new float[2], false, 6, "avatar_5_hair2_19", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[4]
            {
                "hairup",
                "hair/hairup_18",
                "hair/hairtop",
                "hair/hairtop_18"
            }));
            _dataArray.Add(new AvatarElementsItem(3359u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_19_part_1", new short[2]
            {
                132,
                241
            }, 19, false, null, -1, false, false, false, null));
            // Index 20 also has the four-entry layout but no part below. Id 3361 comes next with
            // index 21.
            _dataArray.Add(new AvatarElementsItem(3360u, 5, EAvatarElementsType.Hair2, 20, 0, 1f, new float[2], false, 6, "avatar_5_hair2_20", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[4]
            {
                "hairup",
                "hair/hairup_19",
                "hair/hairtop",
                "hair/hairtop_19"
            }));
            _dataArray.Add(new AvatarElementsItem(3361u, 5, EAvatarElementsType.Hair2, 21, 0, 1f, new float[2], false, 6, "avatar_5_hair2_21", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_20"
            }));
            _dataArray.Add(new AvatarElementsItem(3362u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_21_part_1", new short[2]
            {
                132,
                241
            }, 21, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3363u, 5, EAvatarElementsType.Hair2, 22, 0, 1f, new float[2], false, 6, "avatar_5_hair2_22", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_21"
            }));
            _dataArray.Add(new AvatarElementsItem(3364u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_22_part_1", new short[2]
            {
                132,
                241
            }, 22, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3365u, 5, EAvatarElementsType.Hair2, 23, 0, 1f, new float[2], false, 6, "avatar_5_hair2_23", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hairup",
                "hair/hairup_22"
            }));
            _dataArray.Add(new AvatarElementsItem(3366u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_23_part_1", new short[2]
            {
                132,
                241
            }, 23, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3367u, 5, EAvatarElementsType.Hair2, 24, 0, 1f, new float[2], false, 6, "avatar_5_hair2_24", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hairup",
                "hair/hairup_23"
            }));
            _dataArray.Add(new AvatarElementsItem(3368u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_24_part_1", new short[2]
            {
                132,
                241
            }, 24, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3369u, 5, EAvatarElementsType.Hair2, 25, 0, 1f, new float[2], false, 6, "avatar_5_hair2_25", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[4]
            {
                "hairup",
                "hair/hairup_24",
                "hair/hairtop",
                "hair/hairtop_24"
            }));
            _dataArray.Add(new AvatarElementsItem(3370u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_25_part_1", new short[2]
            {
                132,
                241
            }, 25, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3371u, 5, EAvatarElementsType.Hair2, 26, 0, 1f, new float[2], false, 6, "avatar_5_hair2_26", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_25"
            }));
            _dataArray.Add(new AvatarElementsItem(3372u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_26_part_1", new short[2]
            {
                132,
                241
            }, 26, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3373u, 5, EAvatarElementsType.Hair2, 27, 0, 1f, new float[2], false, 6, "avatar_5_hair2_27", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_26"
            }));
            _dataArray.Add(new AvatarElementsItem(3374u, 5, EAvatarElementsType.Hair2, 28, 0, 1f, new float[2], false, 6, "avatar_5_hair2_28", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_27"
            }));
            // This part record carries 28 as its own index and as its key suffix "_part_28", where
            // the other part records here carry 1 and "_part_1". Its link column is also 28,
            // matching index 28 of id 3374 above.
            _dataArray.Add(new AvatarElementsItem(3375u, 5, EAvatarElementsType.Hair2Part, 28, 0, 1f, new float[2], false, 4, "avatar_5_hair2_28_part_28", new short[2]
            {
                132,
                241
            }, 28, false, null, -1, false, false, false, null));
            // Index 29 maps to "hair/hairtop_28". Its part at id 3377 returns to the usual own
            // index of 1 with link 29.
            _dataArray.Add(new AvatarElementsItem(3376u, 5, EAvatarElementsType.Hair2, 29, 0, 1f, new float[2], false, 6, "avatar_5_hair2_29", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_28"
            }));
            _dataArray.Add(new AvatarElementsItem(3377u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_29_part_1", new short[2]
            {
                132,
                241
            }, 29, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3378u, 5, EAvatarElementsType.Hair2, 30, 0, 1f, new float[2], false, 6, "avatar_5_hair2_30", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_29"
            }));
            _dataArray.Add(new AvatarElementsItem(3379u, 5, EAvatarElementsType.Hair2, 31, 0, 1f, new float[2], false, 6, "avatar_5_hair2_31", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_30"
            }));
            _dataArray.Add(new AvatarElementsItem(3380u, 5, EAvatarElementsType.Hair2, 32, 0, 1f, new float[2], false, 6, "avatar_5_hair2_32", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hairup",
                "hair/hairup_31"
            }));
            _dataArray.Add(new AvatarElementsItem(3381u, 5, EAvatarElementsType.Hair2, 33, 0, 1f, new float[2], false, 6, "avatar_5_hair2_33", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hairup",
                "hair/hairup_32"
            }));
            // Links to index 33 at id 3381. Ids 3378 to 3380 above it, indices 30 to 32, have no
            // parts.
            _dataArray.Add(new AvatarElementsItem(3382u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_33_part_1", new short[2]
            {
                132,
                241
            }, 33, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3383u, 5, EAvatarElementsType.Hair2, 34, 0, 1f, new float[2], false, 6, "avatar_5_hair2_34", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_33"
            }));
            _dataArray.Add(new AvatarElementsItem(3384u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_34_part_1", new short[2]
            {
                132,
                241
            }, 34, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3385u, 5, EAvatarElementsType.Hair2, 35, 0, 1f, new float[2], false, 6, "avatar_5_hair2_35", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hairup",
                "hair/hairup_34"
            }));
            _dataArray.Add(new AvatarElementsItem(3386u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_35_part_1", new short[2]
            {
                132,
                241
            }, 35, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3387u, 5, EAvatarElementsType.Hair2, 36, 0, 1f, new float[2], false, 6, "avatar_5_hair2_36", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hairup",
                "hair/hairup_35"
            }));
            _dataArray.Add(new AvatarElementsItem(3388u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_36_part_1", new short[2]
            {
                132,
                241
            }, 36, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3389u, 5, EAvatarElementsType.Hair2, 37, 0, 1f, new float[2], false, 6, "avatar_5_hair2_37", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_36"
            }));
            _dataArray.Add(new AvatarElementsItem(3390u, 5, EAvatarElementsType.Hair2, 38, 0, 1f, new float[2], false, 6, "avatar_5_hair2_38", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_37"
            }));
            _dataArray.Add(new AvatarElementsItem(3391u, 5, EAvatarElementsType.Hair2, 39, 0, 1f, new float[2], false, 6, "avatar_5_hair2_39", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hairup",
                "hair/hairup_38"
            }));
            _dataArray.Add(new AvatarElementsItem(3392u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_39_part_1", new short[2]
            {
                132,
                241
            }, 39, false, null, -1, false, false, false, null));
            // Index 40 has the four-entry hairup and hairtop layout with suffix 39. Its part
            // follows at 3394.
            _dataArray.Add(new AvatarElementsItem(3393u, 5, EAvatarElementsType.Hair2, 40, 0, 1f, new float[2], false, 6, "avatar_5_hair2_40", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[4]
            {
                "hairup",
                "hair/hairup_39",
                "hair/hairtop",
                "hair/hairtop_39"
            }));
            _dataArray.Add(new AvatarElementsItem(3394u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_40_part_1", new short[2]
            {
                132,
                241
            }, 40, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3395u, 5, EAvatarElementsType.Hair2, 41, 0, 1f, new float[2], false, 6, "avatar_5_hair2_41", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_40"
            }));
            _dataArray.Add(new AvatarElementsItem(3396u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_41_part_1", new short[2]
            {
                132,
                241
            }, 41, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3397u, 5, EAvatarElementsType.Hair2, 42, 0, 1f, new float[2], false, 6, "avatar_5_hair2_42", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[4]
            {
                "hairup",
                "hair/hairup_41",
                "hair/hairtop",
                "hair/hairtop_41"
            }));
            _dataArray.Add(new AvatarElementsItem(3398u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_42_part_1", new short[2]
            {
                132,
                241
            }, 42, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3399u, 5, EAvatarElementsType.Hair2, 43, 0, 1f, new float[2], false, 6, "avatar_5_hair2_43", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_42"
            }));
            // Index 44 comes after index 43, which had no part. Its own part, id 3401, carries the
            // link 44.
            _dataArray.Add(new AvatarElementsItem(3400u, 5, EAvatarElementsType.Hair2, 44, 0, 1f, new float[2], false, 6, "avatar_5_hair2_44", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_43"
            }));
            _dataArray.Add(new AvatarElementsItem(3401u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_44_part_1", new short[2]
            {
                132,
                241
            }, 44, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3402u, 5, EAvatarElementsType.Hair2, 45, 0, 1f, new float[2], false, 6, "avatar_5_hair2_45", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[4]
            {
                "hairup",
                "hair/hairup_44",
                "hair/hairtop",
                "hair/hairtop_44"
            }));
            _dataArray.Add(new AvatarElementsItem(3403u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_45_part_1", new short[2]
            {
                132,
                241
            }, 45, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3404u, 5, EAvatarElementsType.Hair2, 46, 0, 1f, new float[2], false, 6, "avatar_5_hair2_46", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_45"
            }));
            // Indices 46 to 49, ids 3404 to 3407, have no parts. The next part, id 3409, belongs
            // to index 50 at id 3408.
            _dataArray.Add(new AvatarElementsItem(3405u, 5, EAvatarElementsType.Hair2, 47, 0, 1f, new float[2], false, 6, "avatar_5_hair2_47", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_46"
            }));
            _dataArray.Add(new AvatarElementsItem(3406u, 5, EAvatarElementsType.Hair2, 48, 0, 1f, new float[2], false, 6, "avatar_5_hair2_48", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair/hairtop",
                "hair/hairtop_47"
            }));
            _dataArray.Add(new AvatarElementsItem(3407u, 5, EAvatarElementsType.Hair2, 49, 0, 1f, new float[2], false, 6, "avatar_5_hair2_49", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_48"
            }));
            _dataArray.Add(new AvatarElementsItem(3408u, 5, EAvatarElementsType.Hair2, 50, 0, 1f, new float[2], false, 6, "avatar_5_hair2_50", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[4]
            {
                "hairup",
                "hair/hairup_49",
                "hair/hairtop",
                "hair/hairtop_49"
            }));
            _dataArray.Add(new AvatarElementsItem(3409u, 5, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_5_hair2_50_part_1", new short[2]
            {
                132,
                241
            }, 50, false, null, -1, false, false, false, null));
            // From index 51 to the last hair index, 55, no record has a part. The hair section
            // therefore ends on a plain Hair2 record at id 3414, and Feature1 starts right after.
            _dataArray.Add(new AvatarElementsItem(3410u, 5, EAvatarElementsType.Hair2, 51, 0, 1f, new float[2], false, 6, "avatar_5_hair2_51", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_50"
            }));
            _dataArray.Add(new AvatarElementsItem(3411u, 5, EAvatarElementsType.Hair2, 52, 0, 1f, new float[2], false, 6, "avatar_5_hair2_52", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[4]
            {
                "hairup",
                "hair/hairup_51",
                "hair/hairtop",
                "hair/hairtop_51"
            }));
            _dataArray.Add(new AvatarElementsItem(3412u, 5, EAvatarElementsType.Hair2, 53, 0, 1f, new float[2], false, 6, "avatar_5_hair2_53", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_52"
            }));
            _dataArray.Add(new AvatarElementsItem(3413u, 5, EAvatarElementsType.Hair2, 54, 0, 1f, new float[2], false, 6, "avatar_5_hair2_54", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_53"
            }));
            // Last Hair2 record, with index 55 and path "hair/hair_54". Every Hair2 and Hair2Part
            // record in this method uses the same short pair, 132 and 241.
            _dataArray.Add(new AvatarElementsItem(3414u, 5, EAvatarElementsType.Hair2, 55, 0, 1f, new float[2], false, 6, "avatar_5_hair2_55", new short[2]
            {
                132,
                241
            }, 0, false, null, -1, false, false, false, new string[2]
            {
                "hair",
                "hair/hair_54"
            }));
            // Feature1 records run from index 1 here to index 19 at id 3433, so their id is always
            // 3414 plus the index. Unlike the hair records, their short pairs differ per record
            // and their string array is null. This first record is the only Feature1 entry with 0
            // in the int column after the index and a zero float pair from the bare `new
            // float[2]`. Its short pair is 1, 1.
            _dataArray.Add(new AvatarElementsItem(3415u, 5, EAvatarElementsType.Feature1, 1, 0, 1f, new float[2], false, 0, "avatar_5_feature1_1", new short[2]
            {
                1,
                1
            }, 0, false, null, -1, false, false, false, null));
            // From here the int after the index never rises from one record to the next. It goes
            // 100, 100, 80, 70, 70, 60, 60, then 50 four times, 40 four times, 30 twice, and 20
            // last. A record inserted in the middle keeps that order only if its value lies
            // between its neighbours' values.
            _dataArray.Add(new AvatarElementsItem(3416u, 5, EAvatarElementsType.Feature1, 2, 100, 1f, new float[2]
            {
                20f,
                42f
            }, false, 0, "avatar_5_feature1_2", new short[2]
            {
                12,
                7
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3417u, 5, EAvatarElementsType.Feature1, 3, 100, 1f, new float[2]
            {
                19f,
                34f
            }, false, 0, "avatar_5_feature1_3", new short[2]
            {
                11,
                14
            }, 0, false, null, -1, false, false, false, null));
            // Float literals in these pairs carry the f suffix because a bare literal such as 34.0
            // is a double, and a double does not convert implicitly in a float[] initializer.
            // Short pair values compile only while they fit in a short.
            _dataArray.Add(new AvatarElementsItem(3418u, 5, EAvatarElementsType.Feature1, 4, 80, 1f, new float[2]
            {
                34f,
                11f
            }, false, 0, "avatar_5_feature1_4", new short[2]
            {
                24,
                11
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3419u, 5, EAvatarElementsType.Feature1, 5, 70, 1f, new float[2]
            {
                14f,
                42f
            }, false, 0, "avatar_5_feature1_5", new short[2]
            {
                65,
                29
            }, 0, false, null, -1, false, false, false, null));
            // This is one of three Feature1 records, with ids 3420, 3421 and 3432, whose bool
            // after the float pair is true. Every other record in the method has false there. The
            // first two of the three are also the only records with the short pair 3, 3.
            _dataArray.Add(new AvatarElementsItem(3420u, 5, EAvatarElementsType.Feature1, 6, 70, 1f, new float[2]
            {
                68f,
                45f
            }, true, 0, "avatar_5_feature1_6", new short[2]
            {
                3,
                3
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3421u, 5, EAvatarElementsType.Feature1, 7, 60, 1f, new float[2]
            {
                24f,
                45f
            }, true, 0, "avatar_5_feature1_7", new short[2]
            {
                3,
                3
            }, 0, false, null, -1, false, false, false, null));
            // Indices 8 through 15, ids 3422 to 3429, have 2 in the int column before the key. All
            // other Feature1 records have 0 there. Most of this group's float pairs fall between
            // 39 and 44 for the first value and between 60 and 65 for the second. This record's
            // 43.5f is the only fractional value in the method.
            _dataArray.Add(new AvatarElementsItem(3422u, 5, EAvatarElementsType.Feature1, 8, 60, 1f, new float[2]
            {
                43.5f,
                60f
            }, false, 2, "avatar_5_feature1_8", new short[2]
            {
                8,
                23
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3423u, 5, EAvatarElementsType.Feature1, 9, 50, 1f, new float[2]
            {
                39f,
                63f
            }, false, 2, "avatar_5_feature1_9", new short[2]
            {
                14,
                12
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3424u, 5, EAvatarElementsType.Feature1, 10, 50, 1f, new float[2]
            {
                43f,
                65f
            }, false, 2, "avatar_5_feature1_10", new short[2]
            {
                6,
                10
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3425u, 5, EAvatarElementsType.Feature1, 11, 50, 1f, new float[2]
            {
                41f,
                62f
            }, false, 2, "avatar_5_feature1_11", new short[2]
            {
                11,
                12
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3426u, 5, EAvatarElementsType.Feature1, 12, 50, 1f, new float[2]
            {
                42f,
                63f
            }, false, 2, "avatar_5_feature1_12", new short[2]
            {
                8,
                14
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3427u, 5, EAvatarElementsType.Feature1, 13, 40, 1f, new float[2]
            {
                44f,
                64f
            }, false, 2, "avatar_5_feature1_13", new short[2]
            {
                6,
                5
            }, 0, false, null, -1, false, false, false, null));
            // Index 14 breaks the group's float pattern with the pair 0f, 1f. It is one of two
            // records, with 3430, whose middle bool in the final three is true. Both records
            // combine those two settings.
            _dataArray.Add(new AvatarElementsItem(3428u, 5, EAvatarElementsType.Feature1, 14, 40, 1f, new float[2]
            {
                0f,
                1f
            }, false, 2, "avatar_5_feature1_14", new short[2]
            {
                64,
                11
            }, 0, false, null, -1, false, true, false, null));
            _dataArray.Add(new AvatarElementsItem(3429u, 5, EAvatarElementsType.Feature1, 15, 40, 1f, new float[2]
            {
                42f,
                62f
            }, false, 2, "avatar_5_feature1_15", new short[2]
            {
                8,
                10
            }, 0, false, null, -1, false, false, false, null));
            // This record repeats the 0f, 1f pair and the true middle bool of id 3428. Unlike
            // 3428, it has 0 instead of 2 in the int column before the key.
            _dataArray.Add(new AvatarElementsItem(3430u, 5, EAvatarElementsType.Feature1, 16, 40, 1f, new float[2]
            {
                0f,
                1f
            }, false, 0, "avatar_5_feature1_16", new short[2]
            {
                63,
                16
            }, 0, false, null, -1, false, true, false, null));
            _dataArray.Add(new AvatarElementsItem(3431u, 5, EAvatarElementsType.Feature1, 17, 30, 1f, new float[2]
            {
                33f,
                24f
            }, false, 0, "avatar_5_feature1_17", new short[2]
            {
                26,
                34
            }, 0, false, null, -1, false, false, false, null));
            // Index 18 is the last record with a true bool after the float pair. Its short pair,
            // 70 and 45, is the largest among the Feature1 entries.
            _dataArray.Add(new AvatarElementsItem(3432u, 5, EAvatarElementsType.Feature1, 18, 30, 1f, new float[2]
            {
                11f,
                12f
            }, true, 0, "avatar_5_feature1_18", new short[2]
            {
                70,
                45
            }, 0, false, null, -1, false, false, false, null));
            // This is the final record and the only one with 20 in the int after the index, which
            // ends the non-rising sequence. Like every Feature1 record, it passes null as the
            // string array.
            _dataArray.Add(new AvatarElementsItem(3433u, 5, EAvatarElementsType.Feature1, 19, 20, 1f, new float[2]
            {
                15f,
                38f
            }, false, 0, "avatar_5_feature1_19", new short[2]
            {
                60,
                9
            }, 0, false, null, -1, false, false, false, null));
        }
    }
}
