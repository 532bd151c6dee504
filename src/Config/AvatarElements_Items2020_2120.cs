/*
 * Fills the _dataArray member of the partial AvatarElements collection with 101 AvatarElementsItem
 * records whose IDs run without gaps from 2020 to 2120. Every record is built from literal
 * constructor arguments, with no branching or computed values. CreateItems20 appends them in
 * ascending ID order: Hair2 styles and their Hair2Part companions come first, then Feature1,
 * Feature2 and three wrinkle entries under group 3, then Cloth, ClothColor and ClothSkin entries
 * under group 4. Every step calls Add on _dataArray, so that member must already hold a list
 * before this method runs.
 */
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IConfigData
    {
/// <summary>
/// Each statement passes one item to _dataArray.Add in source order, so the appended sequence
/// follows the order written here. Every array argument comes from its own new expression, so no
/// two items share an array instance. A new float[2] argument is a zero-filled pair, the same as
/// {0f, 0f}.
/// </summary>
private void CreateItems20()
{
// The closing string array holds pairs of strings whose numbered suffix is one less than the Hair2
// index. For example, index 38 here pairs with hair/hair_37, and that offset of one holds for
// every Hair2 entry from 38 through 55. All hair entries share the {174, 298} short pair and leave
// the twelfth argument at 0. Hair2 entries pass 6 as the ninth argument.
_dataArray.Add(new AvatarElementsItem(2020u, 3, EAvatarElementsType.Hair2, 38, 0, 1f, new float[2], false, 6, "avatar_3_hair2_38", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair",
"hair/hair_37"
}));
// Index 39 lists the hairup pair with suffix 38, keeping the minus-one rule. The Hair2Part entry
// directly after it points back to this style.
_dataArray.Add(new AvatarElementsItem(2021u, 3, EAvatarElementsType.Hair2, 39, 0, 1f, new float[2], false, 6, "avatar_3_hair2_39", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hairup",
"hair/hairup_38"
}));
// A Hair2Part entry takes its own index, 1, in the fourth argument and the parent Hair2 index,
// here 39, in the twelfth argument, matching the _39_part_1 segment of its key. Parts pass null
// where Hair2 passes a string array, and use 4 rather than 6 for the ninth argument.
_dataArray.Add(new AvatarElementsItem(2022u, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_39_part_1", new short[]
{
174,
298
}, 39, false, null, -1, false, false, false, null));
// Index 40 combines two pairs, hairup_39 and hairtop_39, so a Hair2 array can hold four strings
// instead of two.
_dataArray.Add(new AvatarElementsItem(2023u, 3, EAvatarElementsType.Hair2, 40, 0, 1f, new float[2], false, 6, "avatar_3_hair2_40", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hairup",
"hair/hairup_39",
"hair/hairtop",
"hair/hairtop_39"
}));
// Part of index 40; its twelfth argument, 40, ties it to the entry just above.
_dataArray.Add(new AvatarElementsItem(2024u, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_40_part_1", new short[]
{
174,
298
}, 40, false, null, -1, false, false, false, null));
// In this data, the pairs a style lists do not decide whether it gets a Hair2Part entry. Indexes
// 41 and 44 list only hairtop and do have parts, while 46 to 48 list only hairtop and have none.
_dataArray.Add(new AvatarElementsItem(2025u, 3, EAvatarElementsType.Hair2, 41, 0, 1f, new float[2], false, 6, "avatar_3_hair2_41", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair/hairtop",
"hair/hairtop_40"
}));
_dataArray.Add(new AvatarElementsItem(2026u, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_41_part_1", new short[]
{
174,
298
}, 41, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2027u, 3, EAvatarElementsType.Hair2, 42, 0, 1f, new float[2], false, 6, "avatar_3_hair2_42", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hairup",
"hair/hairup_41",
"hair/hairtop",
"hair/hairtop_41"
}));
_dataArray.Add(new AvatarElementsItem(2028u, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_42_part_1", new short[]
{
174,
298
}, 42, false, null, -1, false, false, false, null));
// Index 43 has no part, so the next ID moves straight on to index 44.
_dataArray.Add(new AvatarElementsItem(2029u, 3, EAvatarElementsType.Hair2, 43, 0, 1f, new float[2], false, 6, "avatar_3_hair2_43", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair",
"hair/hair_42"
}));
_dataArray.Add(new AvatarElementsItem(2030u, 3, EAvatarElementsType.Hair2, 44, 0, 1f, new float[2], false, 6, "avatar_3_hair2_44", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair/hairtop",
"hair/hairtop_43"
}));
// Part of index 44, placed directly after 2030. In this method every Hair2Part comes immediately
// after its parent Hair2 entry.
_dataArray.Add(new AvatarElementsItem(2031u, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_44_part_1", new short[]
{
174,
298
}, 44, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2032u, 3, EAvatarElementsType.Hair2, 45, 0, 1f, new float[2], false, 6, "avatar_3_hair2_45", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hairup",
"hair/hairup_44",
"hair/hairtop",
"hair/hairtop_44"
}));
_dataArray.Add(new AvatarElementsItem(2033u, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_45_part_1", new short[]
{
174,
298
}, 45, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2034u, 3, EAvatarElementsType.Hair2, 46, 0, 1f, new float[2], false, 6, "avatar_3_hair2_46", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair/hairtop",
"hair/hairtop_45"
}));
// Indexes 46 through 48 are hairtop-only styles with no part entries.
_dataArray.Add(new AvatarElementsItem(2035u, 3, EAvatarElementsType.Hair2, 47, 0, 1f, new float[2], false, 6, "avatar_3_hair2_47", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair/hairtop",
"hair/hairtop_46"
}));
_dataArray.Add(new AvatarElementsItem(2036u, 3, EAvatarElementsType.Hair2, 48, 0, 1f, new float[2], false, 6, "avatar_3_hair2_48", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair/hairtop",
"hair/hairtop_47"
}));
// Index 49 goes back to a plain hair pair, hair/hair_48.
_dataArray.Add(new AvatarElementsItem(2037u, 3, EAvatarElementsType.Hair2, 49, 0, 1f, new float[2], false, 6, "avatar_3_hair2_49", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair",
"hair/hair_48"
}));
_dataArray.Add(new AvatarElementsItem(2038u, 3, EAvatarElementsType.Hair2, 50, 0, 1f, new float[2], false, 6, "avatar_3_hair2_50", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hairup",
"hair/hairup_49",
"hair/hairtop",
"hair/hairtop_49"
}));
// This is the last Hair2Part in the method, tied to index 50 through its twelfth argument.
_dataArray.Add(new AvatarElementsItem(2039u, 3, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair2_50_part_1", new short[]
{
174,
298
}, 50, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2040u, 3, EAvatarElementsType.Hair2, 51, 0, 1f, new float[2], false, 6, "avatar_3_hair2_51", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair",
"hair/hair_50"
}));
// Index 52 lists both hairup and hairtop pairs, like 40, 42, 45 and 50. Unlike those four, it has
// no part entry after it.
_dataArray.Add(new AvatarElementsItem(2041u, 3, EAvatarElementsType.Hair2, 52, 0, 1f, new float[2], false, 6, "avatar_3_hair2_52", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hairup",
"hair/hairup_51",
"hair/hairtop",
"hair/hairtop_51"
}));
_dataArray.Add(new AvatarElementsItem(2042u, 3, EAvatarElementsType.Hair2, 53, 0, 1f, new float[2], false, 6, "avatar_3_hair2_53", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair",
"hair/hair_52"
}));
_dataArray.Add(new AvatarElementsItem(2043u, 3, EAvatarElementsType.Hair2, 54, 0, 1f, new float[2], false, 6, "avatar_3_hair2_54", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair",
"hair/hair_53"
}));
// Index 55 ends the Hair2 run. From ID 2045 the entries switch to Feature1, each with its own
// short pair and offsets.
_dataArray.Add(new AvatarElementsItem(2044u, 3, EAvatarElementsType.Hair2, 55, 0, 1f, new float[2], false, 6, "avatar_3_hair2_55", new short[]
{
174,
298
}, 0, false, null, -1, false, false, false, new string[]
{
"hair",
"hair/hair_54"
}));
// Feature1 index 1 has a fifth argument of 0, a zero offset pair and a {1, 1} short pair. Every
// later Feature1 entry has a nonzero fifth argument and a short pair other than {1, 1}.
_dataArray.Add(new AvatarElementsItem(2045u, 3, EAvatarElementsType.Feature1, 1, 0, 1f, new float[2], false, 0, "avatar_3_feature1_1", new short[]
{
1,
1
}, 0, false, null, -1, false, false, false, null));
// From index 2 onward the fifth argument never rises: 100, 100, 80, 70, 70, then 60, 50, 40, 30
// and 20 in runs, ending at index 20.
_dataArray.Add(new AvatarElementsItem(2046u, 3, EAvatarElementsType.Feature1, 2, 100, 1f, new float[]
{
20f,
40f
}, false, 0, "avatar_3_feature1_2", new short[]
{
10,
5
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2047u, 3, EAvatarElementsType.Feature1, 3, 100, 1f, new float[]
{
19f,
32f
}, false, 0, "avatar_3_feature1_3", new short[]
{
10,
14
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2048u, 3, EAvatarElementsType.Feature1, 4, 80, 1f, new float[]
{
32f,
13f
}, false, 0, "avatar_3_feature1_4", new short[]
{
23,
11
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2049u, 3, EAvatarElementsType.Feature1, 5, 70, 1f, new float[]
{
13f,
37f
}, false, 0, "avatar_3_feature1_5", new short[]
{
64,
29
}, 0, false, null, -1, false, false, false, null));
// The eighth argument is true here and for Feature1 indexes 7 and 18; every other Feature1 entry
// passes false.
_dataArray.Add(new AvatarElementsItem(2050u, 3, EAvatarElementsType.Feature1, 6, 70, 1f, new float[]
{
68f,
41f
}, true, 0, "avatar_3_feature1_6", new short[]
{
3,
4
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2051u, 3, EAvatarElementsType.Feature1, 7, 60, 1f, new float[]
{
20f,
41f
}, true, 0, "avatar_3_feature1_7", new short[]
{
4,
4
}, 0, false, null, -1, false, false, false, null));
// Indexes 8 through 15 pass 2 as the ninth argument, while indexes 1 to 7 and 16 to 20 pass 0.
_dataArray.Add(new AvatarElementsItem(2052u, 3, EAvatarElementsType.Feature1, 8, 60, 1f, new float[]
{
41f,
60f
}, false, 2, "avatar_3_feature1_8", new short[]
{
8,
25
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2053u, 3, EAvatarElementsType.Feature1, 9, 50, 1f, new float[]
{
37f,
63f
}, false, 2, "avatar_3_feature1_9", new short[]
{
15,
15
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2054u, 3, EAvatarElementsType.Feature1, 10, 50, 1f, new float[]
{
42f,
66f
}, false, 2, "avatar_3_feature1_10", new short[]
{
5,
10
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2055u, 3, EAvatarElementsType.Feature1, 11, 50, 1f, new float[]
{
40f,
63f
}, false, 2, "avatar_3_feature1_11", new short[]
{
11,
12
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2056u, 3, EAvatarElementsType.Feature1, 12, 50, 1f, new float[]
{
41f,
62f
}, false, 2, "avatar_3_feature1_12", new short[]
{
7,
14
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2057u, 3, EAvatarElementsType.Feature1, 13, 40, 1f, new float[]
{
42f,
62f
}, false, 2, "avatar_3_feature1_13", new short[]
{
6,
5
}, 0, false, null, -1, false, false, false, null));
// Index 14 passes a zero offset pair and sets the seventeenth argument to true. Only 2058, 2060
// and 2068 set that flag in this method.
_dataArray.Add(new AvatarElementsItem(2058u, 3, EAvatarElementsType.Feature1, 14, 40, 1f, new float[2], false, 2, "avatar_3_feature1_14", new short[]
{
63,
11
}, 0, false, null, -1, false, true, false, null));
// The value 40.5f shows that offset values here are not limited to whole numbers.
_dataArray.Add(new AvatarElementsItem(2059u, 3, EAvatarElementsType.Feature1, 15, 40, 1f, new float[]
{
40.5f,
60f
}, false, 2, "avatar_3_feature1_15", new short[]
{
9,
12
}, 0, false, null, -1, false, false, false, null));
// Index 16 matches index 14 in having a zero offset and the seventeenth flag set, but passes 0
// rather than 2 as the ninth argument.
_dataArray.Add(new AvatarElementsItem(2060u, 3, EAvatarElementsType.Feature1, 16, 40, 1f, new float[2], false, 0, "avatar_3_feature1_16", new short[]
{
61,
11
}, 0, false, null, -1, false, true, false, null));
_dataArray.Add(new AvatarElementsItem(2061u, 3, EAvatarElementsType.Feature1, 17, 30, 1f, new float[]
{
34f,
23f
}, false, 0, "avatar_3_feature1_17", new short[]
{
22,
30
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2062u, 3, EAvatarElementsType.Feature1, 18, 30, 1f, new float[]
{
14f,
14f
}, true, 0, "avatar_3_feature1_18", new short[]
{
61,
42
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2063u, 3, EAvatarElementsType.Feature1, 19, 20, 1f, new float[]
{
14f,
36f
}, false, 0, "avatar_3_feature1_19", new short[]
{
59,
8
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2064u, 3, EAvatarElementsType.Feature1, 20, 20, 1f, new float[]
{
21f,
41f
}, false, 0, "avatar_3_feature1_20", new short[]
{
48,
9
}, 0, false, null, -1, false, false, false, null));
// Feature2 index 1 follows the same pattern as Feature1 index 1, with zeros and a {1, 1} short
// pair. It is also the only Feature2 entry whose sixth argument is 1f.
_dataArray.Add(new AvatarElementsItem(2065u, 3, EAvatarElementsType.Feature2, 1, 0, 1f, new float[2], false, 0, "avatar_3_feature2_1", new short[]
{
1,
1
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2066u, 3, EAvatarElementsType.Feature2, 2, 0, 0.9f, new float[]
{
13f,
24f
}, false, 0, "avatar_3_feature2_2", new short[]
{
61,
32
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2067u, 3, EAvatarElementsType.Feature2, 3, 0, 0.9f, new float[]
{
53f,
13f
}, false, 0, "avatar_3_feature2_3", new short[]
{
9,
9
}, 0, false, null, -1, false, false, false, null));
// Offsets can be negative, as the -2f here shows. This entry also sets the seventeenth flag.
_dataArray.Add(new AvatarElementsItem(2068u, 3, EAvatarElementsType.Feature2, 4, 0, 0.9f, new float[]
{
1f,
-2f
}, false, 0, "avatar_3_feature2_4", new short[]
{
50,
14
}, 0, false, null, -1, false, true, false, null));
// Within Feature2, the eighth argument is true for indexes 5, 6, 13, 14, 15, 18 and 19, and false
// for all the others.
_dataArray.Add(new AvatarElementsItem(2069u, 3, EAvatarElementsType.Feature2, 5, 0, 0.9f, new float[]
{
34f,
13f
}, true, 0, "avatar_3_feature2_5", new short[]
{
4,
4
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2070u, 3, EAvatarElementsType.Feature2, 6, 0, 0.9f, new float[]
{
51f,
13f
}, true, 0, "avatar_3_feature2_6", new short[]
{
3,
4
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2071u, 3, EAvatarElementsType.Feature2, 7, 0, 0.8f, new float[]
{
17f,
24f
}, false, 0, "avatar_3_feature2_7", new short[]
{
12,
17
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2072u, 3, EAvatarElementsType.Feature2, 8, 0, 0.8f, new float[]
{
52f,
39f
}, false, 0, "avatar_3_feature2_8", new short[]
{
15,
25
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2073u, 3, EAvatarElementsType.Feature2, 9, 0, 0.8f, new float[]
{
20f,
20f
}, false, 0, "avatar_3_feature2_9", new short[]
{
13,
19
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2074u, 3, EAvatarElementsType.Feature2, 10, 0, 0.8f, new float[]
{
33f,
38f
}, false, 0, "avatar_3_feature2_10", new short[]
{
24,
5
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2075u, 3, EAvatarElementsType.Feature2, 11, 0, 0.7f, new float[]
{
18f,
9f
}, false, 0, "avatar_3_feature2_11", new short[]
{
37,
39
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2076u, 3, EAvatarElementsType.Feature2, 12, 0, 0.7f, new float[]
{
13f,
17f
}, false, 0, "avatar_3_feature2_12", new short[]
{
18,
24
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2077u, 3, EAvatarElementsType.Feature2, 13, 0, 0.7f, new float[]
{
25f,
38f
}, true, 0, "avatar_3_feature2_13", new short[]
{
38,
7
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2078u, 3, EAvatarElementsType.Feature2, 14, 0, 0.7f, new float[]
{
21f,
24f
}, true, 0, "avatar_3_feature2_14", new short[]
{
50,
21
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2079u, 3, EAvatarElementsType.Feature2, 15, 0, 0.7f, new float[]
{
52f,
24f
}, true, 0, "avatar_3_feature2_15", new short[]
{
4,
4
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2080u, 3, EAvatarElementsType.Feature2, 16, 0, 0.6f, new float[]
{
47f,
15f
}, false, 0, "avatar_3_feature2_16", new short[]
{
28,
29
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2081u, 3, EAvatarElementsType.Feature2, 17, 0, 0.6f, new float[]
{
18f,
41f
}, false, 0, "avatar_3_feature2_17", new short[]
{
20,
16
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2082u, 3, EAvatarElementsType.Feature2, 18, 0, 0.6f, new float[]
{
50f,
10f
}, true, 0, "avatar_3_feature2_18", new short[]
{
9,
7
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2083u, 3, EAvatarElementsType.Feature2, 19, 0, 0.4f, new float[]
{
52f,
36f
}, true, 0, "avatar_3_feature2_19", new short[]
{
20,
29
}, 0, false, null, -1, false, false, false, null));
// Index 20 has the smallest sixth float in the method, 0.3f.
_dataArray.Add(new AvatarElementsItem(2084u, 3, EAvatarElementsType.Feature2, 20, 0, 0.3f, new float[]
{
51f,
33f
}, false, 0, "avatar_3_feature2_20", new short[]
{
26,
36
}, 0, false, null, -1, false, false, false, null));
// Apart from Cloth 1 and Cloth 10, which pass -50, the three wrinkle entries are the only ones
// here with a negative fifth argument: -65, -100 and -35.
_dataArray.Add(new AvatarElementsItem(2085u, 3, EAvatarElementsType.Wrinkle1, 1, -65, 1f, new float[]
{
18f,
65f
}, false, 0, "avatar_3_wrinkle1_1", new short[]
{
54,
99
}, 0, false, null, -1, false, false, false, null));
// Wrinkle2 and Wrinkle3 each appear only at index 1, with a zero offset pair.
_dataArray.Add(new AvatarElementsItem(2086u, 3, EAvatarElementsType.Wrinkle2, 1, -100, 1f, new float[2], false, 0, "avatar_3_wrinkle2_1", new short[]
{
29,
17
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2087u, 3, EAvatarElementsType.Wrinkle3, 1, -35, 1f, new float[2], false, 0, "avatar_3_wrinkle3_1", new short[]
{
16,
10
}, 0, false, null, -1, false, false, false, null));
// Group 4 starts here, and every Cloth, ClothColor and ClothSkin entry shares the {360, 440} short
// pair. Cloth 0 is followed by ClothSkin 0 with no ClothColor 0. Indexes 1 to 10 each get a Cloth,
// ClothColor and ClothSkin triple in that order.
_dataArray.Add(new AvatarElementsItem(2088u, 4, EAvatarElementsType.Cloth, 0, 0, 1f, new float[2], false, 0, "avatar_4_cloth_0", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
// Every ClothSkin entry uses the offset {180, 292} and passes 1 as the ninth argument. Cloth
// entries pass 0 and ClothColor entries pass 4.
_dataArray.Add(new AvatarElementsItem(2089u, 4, EAvatarElementsType.ClothSkin, 0, 0, 1f, new float[]
{
180f,
292f
}, false, 1, "avatar_4_clothskin_0", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
// Cloth 1 sets the thirteenth argument to true, and so do its ClothColor and ClothSkin siblings.
// The same holds for the Cloth 2 and Cloth 10 triples and for Cloth 11, while indexes 0 and 3 to 9
// pass false throughout.
_dataArray.Add(new AvatarElementsItem(2090u, 4, EAvatarElementsType.Cloth, 1, -50, 1f, new float[2], false, 0, "avatar_4_cloth_1", new short[]
{
360,
440
}, 0, true, null, -1, false, false, false, null));
// ClothColor and ClothSkin entries always pass 0 as the fifth argument, so every nonzero fifth
// argument in group 4 is on a Cloth entry.
_dataArray.Add(new AvatarElementsItem(2091u, 4, EAvatarElementsType.ClothColor, 1, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_1", new short[]
{
360,
440
}, 0, true, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2092u, 4, EAvatarElementsType.ClothSkin, 1, 0, 1f, new float[]
{
180f,
292f
}, false, 1, "avatar_4_clothskin_1", new short[]
{
360,
440
}, 0, true, null, -1, false, false, false, null));
// Cloth 2 passes 25 as its fifth argument and is the second flagged index.
_dataArray.Add(new AvatarElementsItem(2093u, 4, EAvatarElementsType.Cloth, 2, 25, 1f, new float[2], false, 0, "avatar_4_cloth_2", new short[]
{
360,
440
}, 0, true, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2094u, 4, EAvatarElementsType.ClothColor, 2, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_2", new short[]
{
360,
440
}, 0, true, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2095u, 4, EAvatarElementsType.ClothSkin, 2, 0, 1f, new float[]
{
180f,
292f
}, false, 1, "avatar_4_clothskin_2", new short[]
{
360,
440
}, 0, true, null, -1, false, false, false, null));
// From Cloth 3 onward the thirteenth argument is false again, until Cloth 10.
_dataArray.Add(new AvatarElementsItem(2096u, 4, EAvatarElementsType.Cloth, 3, 0, 1f, new float[2], false, 0, "avatar_4_cloth_3", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2097u, 4, EAvatarElementsType.ClothColor, 3, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_3", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2098u, 4, EAvatarElementsType.ClothSkin, 3, 0, 1f, new float[]
{
180f,
292f
}, false, 1, "avatar_4_clothskin_3", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
// For Cloth 4 to 9 the fifth argument runs 50, 75, 60, 90, 100, 125, so unlike Feature1 it is not
// ordered by index.
_dataArray.Add(new AvatarElementsItem(2099u, 4, EAvatarElementsType.Cloth, 4, 50, 1f, new float[2], false, 0, "avatar_4_cloth_4", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2100u, 4, EAvatarElementsType.ClothColor, 4, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_4", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2101u, 4, EAvatarElementsType.ClothSkin, 4, 0, 1f, new float[]
{
180f,
292f
}, false, 1, "avatar_4_clothskin_4", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2102u, 4, EAvatarElementsType.Cloth, 5, 75, 1f, new float[2], false, 0, "avatar_4_cloth_5", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2103u, 4, EAvatarElementsType.ClothColor, 5, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_5", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2104u, 4, EAvatarElementsType.ClothSkin, 5, 0, 1f, new float[]
{
180f,
292f
}, false, 1, "avatar_4_clothskin_5", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2105u, 4, EAvatarElementsType.Cloth, 6, 60, 1f, new float[2], false, 0, "avatar_4_cloth_6", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2106u, 4, EAvatarElementsType.ClothColor, 6, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_6", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2107u, 4, EAvatarElementsType.ClothSkin, 6, 0, 1f, new float[]
{
180f,
292f
}, false, 1, "avatar_4_clothskin_6", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2108u, 4, EAvatarElementsType.Cloth, 7, 90, 1f, new float[2], false, 0, "avatar_4_cloth_7", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2109u, 4, EAvatarElementsType.ClothColor, 7, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_7", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2110u, 4, EAvatarElementsType.ClothSkin, 7, 0, 1f, new float[]
{
180f,
292f
}, false, 1, "avatar_4_clothskin_7", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2111u, 4, EAvatarElementsType.Cloth, 8, 100, 1f, new float[2], false, 0, "avatar_4_cloth_8", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2112u, 4, EAvatarElementsType.ClothColor, 8, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_8", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2113u, 4, EAvatarElementsType.ClothSkin, 8, 0, 1f, new float[]
{
180f,
292f
}, false, 1, "avatar_4_clothskin_8", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2114u, 4, EAvatarElementsType.Cloth, 9, 125, 1f, new float[2], false, 0, "avatar_4_cloth_9", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2115u, 4, EAvatarElementsType.ClothColor, 9, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_9", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2116u, 4, EAvatarElementsType.ClothSkin, 9, 0, 1f, new float[]
{
180f,
292f
}, false, 1, "avatar_4_clothskin_9", new short[]
{
360,
440
}, 0, false, null, -1, false, false, false, null));
// Cloth 10 repeats Cloth 1's -50 with a true thirteenth argument, and Cloth 11 below repeats Cloth
// 2's 25 with true.
_dataArray.Add(new AvatarElementsItem(2117u, 4, EAvatarElementsType.Cloth, 10, -50, 1f, new float[2], false, 0, "avatar_4_cloth_10", new short[]
{
360,
440
}, 0, true, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2118u, 4, EAvatarElementsType.ClothColor, 10, 0, 1f, new float[2], false, 4, "avatar_4_clothcolor_10", new short[]
{
360,
440
}, 0, true, null, -1, false, false, false, null));
_dataArray.Add(new AvatarElementsItem(2119u, 4, EAvatarElementsType.ClothSkin, 10, 0, 1f, new float[]
{
180f,
292f
}, false, 1, "avatar_4_clothskin_10", new short[]
{
360,
440
}, 0, true, null, -1, false, false, false, null));
// ID 2120 ends the run. Cloth 11 is the only group 4 index here with no ClothColor or ClothSkin
// entry after it, just as Cloth 0 is the only one without a ClothColor.
_dataArray.Add(new AvatarElementsItem(2120u, 4, EAvatarElementsType.Cloth, 11, 25, 1f, new float[2], false, 0, "avatar_4_cloth_11", new short[]
{
360,
440
}, 0, true, null, -1, false, false, false, null));
}
    }
}
