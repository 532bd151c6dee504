/*
 * Builds a fixed block of avatar element records in code. CreateItems10 appends 101
 * AvatarElementsItem rows to the class's _dataArray field, with first arguments running from 1010
 * to 1110 in ascending order. The rows cover, in order: the Eye and EyeBall entries for indices 37
 * to 45, then EyeBrow for indices 0 to 45, then Nose for indices 1 to 38. Each row names an asset
 * string made of "avatar_2_", the element kind and a numeric suffix. The method reads no input and
 * has no branches, and nothing in it checks whether a row with the same first argument is already
 * in _dataArray.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;
using Config.Common;

namespace Config
{
    public partial class AvatarElements:IEnumerable<AvatarElementsItem>, IConfigData
    {

        /// <summary>
        /// Appends the rows in statement order, so their relative order in _dataArray matches the
        /// order below. Every row passes the same values for several arguments: 2 as the second, 1f
        /// as the sixth, a {0.0f, 0.0f} pair, true, and the trailing group 0, false, null, -1,
        /// false, false, false, null. Only the first argument, kind, index, fifth argument, ninth
        /// argument, asset name and short pair vary. The safest way to add a row is to copy a
        /// neighbour of the same kind and change only those.
        /// </summary>
        private void CreateItems10()
        {
            // 1010 is the EyeBall row for index 37. From 1011 on, each index from 38 to 45 gets an
            // Eye row on the odd first argument and an EyeBall row on the next even one. Both rows
            // share the index and the asset suffix, for example index 38 gives avatar_2_eye_142
            // and avatar_2_eyeball_142. EyeBall rows pass 5 as the ninth argument where Eye rows
            // pass 0, and both kinds use the short pair {23, 13}.
            _dataArray.Add(new AvatarElementsItem(1010, 2, EAvatarElementsType.EyeBall,  37,  0,  1f,  new [] {0.0f, 0.0f}, true, 5, "avatar_2_eyeball_141", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            // Eye rows for indices 38 to 40 pass 100 as the fifth argument, while every EyeBall
            // row here passes 0. When editing one row of a pair, keep its index and suffix in step
            // with the other.
            _dataArray.Add(new AvatarElementsItem(1011, 2, EAvatarElementsType.Eye,  38,  100,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eye_142", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1012, 2, EAvatarElementsType.EyeBall,  38,  0,  1f,  new [] {0.0f, 0.0f}, true, 5, "avatar_2_eyeball_142", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            // Index 39 maps to suffix 143: indices 36 to 40 take names 140 to 144, so the suffix
            // is 140 plus the index minus 36.
            _dataArray.Add(new AvatarElementsItem(1013, 2, EAvatarElementsType.Eye,  39,  100,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eye_143", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1014, 2, EAvatarElementsType.EyeBall,  39,  0,  1f,  new [] {0.0f, 0.0f}, true, 5, "avatar_2_eyeball_143", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1015, 2, EAvatarElementsType.Eye,  40,  100,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eye_144", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1016, 2, EAvatarElementsType.EyeBall,  40,  0,  1f,  new [] {0.0f, 0.0f}, true, 5, "avatar_2_eyeball_144", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            // From index 41 the Eye rows pass 0 as the fifth argument, and the suffix jumps from
            // the 140 block to the 160 block. Index 41 gives avatar_2_eye_160, and index 45 gives
            // avatar_2_eye_164.
            _dataArray.Add(new AvatarElementsItem(1017, 2, EAvatarElementsType.Eye,  41,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eye_160", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1018, 2, EAvatarElementsType.EyeBall,  41,  0,  1f,  new [] {0.0f, 0.0f}, true, 5, "avatar_2_eyeball_160", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1019, 2, EAvatarElementsType.Eye,  42,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eye_161", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            // This EyeBall row repeats the mapping of the Eye row just above it: index 42 gives
            // suffix 161, with 5 in the ninth argument and 0 in the fifth.
            _dataArray.Add(new AvatarElementsItem(1020, 2, EAvatarElementsType.EyeBall,  42,  0,  1f,  new [] {0.0f, 0.0f}, true, 5, "avatar_2_eyeball_161", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1021, 2, EAvatarElementsType.Eye,  43,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eye_162", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1022, 2, EAvatarElementsType.EyeBall,  43,  0,  1f,  new [] {0.0f, 0.0f}, true, 5, "avatar_2_eyeball_162", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1023, 2, EAvatarElementsType.Eye,  44,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eye_163", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1024, 2, EAvatarElementsType.EyeBall,  44,  0,  1f,  new [] {0.0f, 0.0f}, true, 5, "avatar_2_eyeball_163", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1025, 2, EAvatarElementsType.Eye,  45,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eye_164", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            // Last EyeBall row, index 45, first argument 1026. The EyeBrow rows start immediately
            // after with no gap in the first arguments.
            _dataArray.Add(new AvatarElementsItem(1026, 2, EAvatarElementsType.EyeBall,  45,  0,  1f,  new [] {0.0f, 0.0f}, true, 5, "avatar_2_eyeball_164", new short[]{23, 13}, 0, false, null, -1, false, false, false, null));
            // EyeBrow rows run from index 0 to 45 and use the short pair {20, 11}. The asset
            // suffix is not the index. Indices 0 to 5 keep their own number; after that, each run
            // of five indices takes a block of twenty names. So indices 6 to 10 give 20 to 24, 11
            // to 15 give 40 to 44, and so on up to 41 to 45, which give 160 to 164. Index 0 is the
            // only EyeBrow row below index 40 with 0 as its fifth argument.
            _dataArray.Add(new AvatarElementsItem(1027, 2, EAvatarElementsType.EyeBrow,  0,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_0", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            // The fifth argument falls in tiers as the index grows. Through the EyeBrow rows:
            // indices 1 to 5 take 900, 6 to 10 take 800, 11 to 15 take 700, 16 to 18 take 600, 19
            // to 21 take 500, 22 to 24 take 400, 25 to 27 take 350, 28 to 30 take 300, 31 to 33
            // take 250, 34 to 36 take 200, 37 to 39 take 100, and 40 to 45 take 0.
            _dataArray.Add(new AvatarElementsItem(1028, 2, EAvatarElementsType.EyeBrow,  1,  900,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_1", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1029, 2, EAvatarElementsType.EyeBrow,  2,  900,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_2", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1030, 2, EAvatarElementsType.EyeBrow,  3,  900,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_3", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1031, 2, EAvatarElementsType.EyeBrow,  4,  900,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_4", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1032, 2, EAvatarElementsType.EyeBrow,  5,  900,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_5", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            // Index 6 is the first to take a twenty-wide name block: its asset is
            // avatar_2_eyebrow_20, not eyebrow_6. Here the 800 tier still lines up exactly with
            // the 20 to 24 names.
            _dataArray.Add(new AvatarElementsItem(1033, 2, EAvatarElementsType.EyeBrow,  6,  800,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_20", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1034, 2, EAvatarElementsType.EyeBrow,  7,  800,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_21", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1035, 2, EAvatarElementsType.EyeBrow,  8,  800,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_22", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1036, 2, EAvatarElementsType.EyeBrow,  9,  800,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_23", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1037, 2, EAvatarElementsType.EyeBrow,  10,  800,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_24", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            // Index 11 opens both the 700 tier and the 40 to 44 name block. Up to index 15 the
            // tiers and name blocks coincide.
            _dataArray.Add(new AvatarElementsItem(1038, 2, EAvatarElementsType.EyeBrow,  11,  700,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_40", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1039, 2, EAvatarElementsType.EyeBrow,  12,  700,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_41", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1040, 2, EAvatarElementsType.EyeBrow,  13,  700,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_42", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1041, 2, EAvatarElementsType.EyeBrow,  14,  700,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_43", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1042, 2, EAvatarElementsType.EyeBrow,  15,  700,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_44", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            // From here the tiers stop matching the name blocks. Indices 16 to 18 (suffixes 60 to
            // 62) take 600, but indices 19 and 20 (suffixes 63 and 64) already take 500, the same
            // as index 21 in the 80 block. Neither value can be worked out from the other, so each
            // row has to be read as written.
            _dataArray.Add(new AvatarElementsItem(1043, 2, EAvatarElementsType.EyeBrow,  16,  600,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_60", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1044, 2, EAvatarElementsType.EyeBrow,  17,  600,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_61", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1045, 2, EAvatarElementsType.EyeBrow,  18,  600,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_62", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1046, 2, EAvatarElementsType.EyeBrow,  19,  500,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_63", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1047, 2, EAvatarElementsType.EyeBrow,  20,  500,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_64", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1048, 2, EAvatarElementsType.EyeBrow,  21,  500,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_80", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            // The 400 tier covers indices 22 to 24, which take suffixes 81 to 83. Index 25 (suffix
            // 84) moves down to 350 while still in the 80 block.
            _dataArray.Add(new AvatarElementsItem(1049, 2, EAvatarElementsType.EyeBrow,  22,  400,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_81", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1050, 2, EAvatarElementsType.EyeBrow,  23,  400,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_82", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1051, 2, EAvatarElementsType.EyeBrow,  24,  400,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_83", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1052, 2, EAvatarElementsType.EyeBrow,  25,  350,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_84", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            // Index 26 gives suffix 100, the start of a new block, but it keeps the 350 tier of
            // index 25. Tiers here run three indices wide: 25 to 27, 28 to 30, and 31 to 33.
            _dataArray.Add(new AvatarElementsItem(1053, 2, EAvatarElementsType.EyeBrow,  26,  350,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_100", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1054, 2, EAvatarElementsType.EyeBrow,  27,  350,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_101", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1055, 2, EAvatarElementsType.EyeBrow,  28,  300,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_102", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1056, 2, EAvatarElementsType.EyeBrow,  29,  300,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_103", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1057, 2, EAvatarElementsType.EyeBrow,  30,  300,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_104", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            // Index 31 opens the 120 name block and the 250 tier together. That is the only other
            // place after index 16 where a tier boundary and a block boundary coincide.
            _dataArray.Add(new AvatarElementsItem(1058, 2, EAvatarElementsType.EyeBrow,  31,  250,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_120", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1059, 2, EAvatarElementsType.EyeBrow,  32,  250,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_121", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1060, 2, EAvatarElementsType.EyeBrow,  33,  250,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_122", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1061, 2, EAvatarElementsType.EyeBrow,  34,  200,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_123", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1062, 2, EAvatarElementsType.EyeBrow,  35,  200,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_124", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            // Index 36 opens the 140 name block but still carries the 200 tier along with indices
            // 34 and 35. The 100 tier starts at index 37.
            _dataArray.Add(new AvatarElementsItem(1063, 2, EAvatarElementsType.EyeBrow,  36,  200,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_140", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1064, 2, EAvatarElementsType.EyeBrow,  37,  100,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_141", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1065, 2, EAvatarElementsType.EyeBrow,  38,  100,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_142", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1066, 2, EAvatarElementsType.EyeBrow,  39,  100,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_143", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            // Indices 40 to 45 pass 0 as the fifth argument, the same value as index 0. Their
            // suffixes are 144, then 160 to 164 for indices 41 to 45.
            _dataArray.Add(new AvatarElementsItem(1067, 2, EAvatarElementsType.EyeBrow,  40,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_144", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1068, 2, EAvatarElementsType.EyeBrow,  41,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_160", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1069, 2, EAvatarElementsType.EyeBrow,  42,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_161", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1070, 2, EAvatarElementsType.EyeBrow,  43,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_162", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1071, 2, EAvatarElementsType.EyeBrow,  44,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_163", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            // Last EyeBrow row: index 45 gives avatar_2_eyebrow_164, first argument 1072.
            _dataArray.Add(new AvatarElementsItem(1072, 2, EAvatarElementsType.EyeBrow,  45,  0,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_eyebrow_164", new short[]{20, 11}, 0, false, null, -1, false, false, false, null));
            // Nose rows start at index 1, with no index 0 row in this method, and use the short
            // pair {12, 19}. The index-to-suffix mapping is the same as for EyeBrow: index 1 gives
            // avatar_2_nose_1, index 6 gives avatar_2_nose_20, and index 26 gives
            // avatar_2_nose_100.
            _dataArray.Add(new AvatarElementsItem(1073, 2, EAvatarElementsType.Nose,  1,  900,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_1", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1074, 2, EAvatarElementsType.Nose,  2,  900,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_2", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1075, 2, EAvatarElementsType.Nose,  3,  900,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_3", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1076, 2, EAvatarElementsType.Nose,  4,  900,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_4", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1077, 2, EAvatarElementsType.Nose,  5,  900,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_5", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            // The Nose tiers match the EyeBrow tiers index for index. Indices 6 to 10 take 800, 11
            // to 15 take 700, 16 to 18 take 600, and 19 to 21 take 500. A change to one kind's
            // tier for an index therefore leaves the two kinds out of step.
            _dataArray.Add(new AvatarElementsItem(1078, 2, EAvatarElementsType.Nose,  6,  800,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_20", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1079, 2, EAvatarElementsType.Nose,  7,  800,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_21", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1080, 2, EAvatarElementsType.Nose,  8,  800,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_22", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1081, 2, EAvatarElementsType.Nose,  9,  800,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_23", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1082, 2, EAvatarElementsType.Nose,  10,  800,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_24", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1083, 2, EAvatarElementsType.Nose,  11,  700,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_40", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1084, 2, EAvatarElementsType.Nose,  12,  700,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_41", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1085, 2, EAvatarElementsType.Nose,  13,  700,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_42", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1086, 2, EAvatarElementsType.Nose,  14,  700,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_43", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1087, 2, EAvatarElementsType.Nose,  15,  700,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_44", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            // As with EyeBrow, the 600 tier covers only indices 16 to 18. Suffixes 63 and 64 on
            // the next two rows already fall to 500.
            _dataArray.Add(new AvatarElementsItem(1088, 2, EAvatarElementsType.Nose,  16,  600,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_60", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1089, 2, EAvatarElementsType.Nose,  17,  600,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_61", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1090, 2, EAvatarElementsType.Nose,  18,  600,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_62", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1091, 2, EAvatarElementsType.Nose,  19,  500,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_63", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1092, 2, EAvatarElementsType.Nose,  20,  500,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_64", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1093, 2, EAvatarElementsType.Nose,  21,  500,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_80", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            // Indices 22 to 24 take 400 and index 25 takes 350, the same three-then-one split
            // across the 80 name block as in the EyeBrow rows.
            _dataArray.Add(new AvatarElementsItem(1094, 2, EAvatarElementsType.Nose,  22,  400,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_81", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1095, 2, EAvatarElementsType.Nose,  23,  400,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_82", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1096, 2, EAvatarElementsType.Nose,  24,  400,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_83", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1097, 2, EAvatarElementsType.Nose,  25,  350,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_84", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1098, 2, EAvatarElementsType.Nose,  26,  350,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_100", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1099, 2, EAvatarElementsType.Nose,  27,  350,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_101", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            // Indices 28 to 30 take 300, then 31 to 33 take 250 and 34 to 36 take 200. Index 28
            // (suffix 102) sits inside the 100 block while the tier changes.
            _dataArray.Add(new AvatarElementsItem(1100, 2, EAvatarElementsType.Nose,  28,  300,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_102", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1101, 2, EAvatarElementsType.Nose,  29,  300,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_103", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1102, 2, EAvatarElementsType.Nose,  30,  300,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_104", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1103, 2, EAvatarElementsType.Nose,  31,  250,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_120", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1104, 2, EAvatarElementsType.Nose,  32,  250,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_121", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1105, 2, EAvatarElementsType.Nose,  33,  250,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_122", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1106, 2, EAvatarElementsType.Nose,  34,  200,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_123", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1107, 2, EAvatarElementsType.Nose,  35,  200,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_124", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1108, 2, EAvatarElementsType.Nose,  36,  200,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_140", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            // Indices 37 and 38 take 100, matching EyeBrow indices 37 and 38. There are no Nose
            // rows for indices 39 to 45 in this method.
            _dataArray.Add(new AvatarElementsItem(1109, 2, EAvatarElementsType.Nose,  37,  100,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_141", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
            // Final row: first argument 1110 ends the range. Index 38 gives avatar_2_nose_142
            // under the shared mapping, where indices 36 to 40 take names 140 to 144.
            _dataArray.Add(new AvatarElementsItem(1110, 2, EAvatarElementsType.Nose,  38,  100,  1f,  new [] {0.0f, 0.0f}, true, 0, "avatar_2_nose_142", new short[]{12, 19}, 0, false, null, -1, false, false, false, null));
        }

    }
}
