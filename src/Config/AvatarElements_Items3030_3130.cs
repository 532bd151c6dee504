/*
 * Appends a fixed batch of 101 avatar element records, ids 3030 through 3130, to the _dataArray
 * collection of the partial AvatarElements class, which is enumerable as AvatarElementsItem
 * values. CreateItems30 takes no input and builds every record from literal positional arguments,
 * in three consecutive blocks: 19 Eye and EyeBall rows, 46 EyeBrow rows, then 36 Nose rows. The
 * second argument is 5 on every row, matching the "avatar_5_" prefix of every asset name. Nothing
 * here checks for ids already present, so each call to the method appends the whole batch again.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Config.Common;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IConfigData
    {
        /// <summary>
        /// Adds the rows in strictly ascending id order, one id per statement, so the collection
        /// order within this batch matches id order. Every row passes the same trailing pattern:
        /// 1f, a freshly allocated zero-filled float[2], true, then after the short pair the values
        /// false, null, -1, false, false, false, null. Because each row constructs its own float[]
        /// and short[], no two items share an array instance. A new row must take the next unused
        /// id and keep the argument order exactly, because the constructor is positional and a
        /// shifted argument would silently land in the wrong parameter.
        /// </summary>
        void CreateItems30()
        {
            // This lone EyeBall row is the only one in the method whose twelfth argument is 36
            // instead of 0. Its fourth argument is 1 and its asset name carries a "_style_1"
            // suffix, unlike the Eye and EyeBall pairs that follow.
            _dataArray.Add(new AvatarElementsItem(3030, 5, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[2], true, 5, "avatar_5_eyeball_140_style_1", new short[]{23,15}, 36, false, null, -1, false, false, false, null));
            // From here Eye and EyeBall rows alternate in pairs that share the same fourth
            // argument, 37 in this pair. The Eye row passes 0 as the ninth argument and the
            // EyeBall row passes 5; every row of each type in this block keeps that split.
            _dataArray.Add(new AvatarElementsItem(3031, 5, EAvatarElementsType.Eye, 37, 100, 1f, new float[2], true, 0, "avatar_5_eye_141", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            // The EyeBall partner of id 3031 reuses index 37 and asset number 141, but its fifth
            // argument is 0 where the Eye row has 100.
            _dataArray.Add(new AvatarElementsItem(3032, 5, EAvatarElementsType.EyeBall, 37, 0, 1f, new float[2], true, 5, "avatar_5_eyeball_141", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            // Second pair, index 38, asset number 142. The fourth argument and the numeric asset
            // suffix move together here, so index 37 maps to 141 and index 38 maps to 142.
            _dataArray.Add(new AvatarElementsItem(3033, 5, EAvatarElementsType.Eye, 38, 100, 1f, new float[2], true, 0, "avatar_5_eye_142", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3034, 5, EAvatarElementsType.EyeBall, 38, 0, 1f, new float[2], true, 5, "avatar_5_eyeball_142", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            // Index 39 keeps the Eye fifth argument at 100, the same as indices 37 and 38.
            _dataArray.Add(new AvatarElementsItem(3035, 5, EAvatarElementsType.Eye, 39, 100, 1f, new float[2], true, 0, "avatar_5_eye_143", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3036, 5, EAvatarElementsType.EyeBall, 39, 0, 1f, new float[2], true, 5, "avatar_5_eyeball_143", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            // Index 40 is the last Eye row with a fifth argument of 100; from index 41 onward the
            // Eye rows pass 0.
            _dataArray.Add(new AvatarElementsItem(3037, 5, EAvatarElementsType.Eye, 40, 100, 1f, new float[2], true, 0, "avatar_5_eye_144", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3038, 5, EAvatarElementsType.EyeBall, 40, 0, 1f, new float[2], true, 5, "avatar_5_eyeball_144", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            // The asset number jumps from 144 to 160 while the fourth argument only rises from 40
            // to 41. The name therefore cannot be derived by adding a fixed offset to the index:
            // 37 maps to 141 but 41 maps to 160.
            _dataArray.Add(new AvatarElementsItem(3039, 5, EAvatarElementsType.Eye, 41, 0, 1f, new float[2], true, 0, "avatar_5_eye_160", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3040, 5, EAvatarElementsType.EyeBall, 41, 0, 1f, new float[2], true, 5, "avatar_5_eyeball_160", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            // Index 42 pairs with asset number 161 and, like the rest of this sub-block, passes 0
            // as the fifth argument for both Eye and EyeBall.
            _dataArray.Add(new AvatarElementsItem(3041, 5, EAvatarElementsType.Eye, 42, 0, 1f, new float[2], true, 0, "avatar_5_eye_161", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3042, 5, EAvatarElementsType.EyeBall, 42, 0, 1f, new float[2], true, 5, "avatar_5_eyeball_161", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3043, 5, EAvatarElementsType.Eye, 43, 0, 1f, new float[2], true, 0, "avatar_5_eye_162", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3044, 5, EAvatarElementsType.EyeBall, 43, 0, 1f, new float[2], true, 5, "avatar_5_eyeball_162", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            // Index 44 with asset number 163 follows the same zero-valued pattern as indices 41 to
            // 43.
            _dataArray.Add(new AvatarElementsItem(3045, 5, EAvatarElementsType.Eye, 44, 0, 1f, new float[2], true, 0, "avatar_5_eye_163", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3046, 5, EAvatarElementsType.EyeBall, 44, 0, 1f, new float[2], true, 5, "avatar_5_eyeball_163", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            // The final Eye row, index 45 with asset number 164, closes the nine Eye and EyeBall
            // pairs.
            _dataArray.Add(new AvatarElementsItem(3047, 5, EAvatarElementsType.Eye, 45, 0, 1f, new float[2], true, 0, "avatar_5_eye_164", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            // Last EyeBall row. After it the short pair changes from {23,15} to {29,19} as the
            // element type switches.
            _dataArray.Add(new AvatarElementsItem(3048, 5, EAvatarElementsType.EyeBall, 45, 0, 1f, new float[2], true, 5, "avatar_5_eyeball_164", new short[]{23,15}, 0, false, null, -1, false, false, false, null));
            // The EyeBrow block starts at index 0 with asset number 0 and a fifth argument of 0.
            // It runs without gaps from index 0 to 45, 46 rows in all.
            _dataArray.Add(new AvatarElementsItem(3049, 5, EAvatarElementsType.EyeBrow, 0, 0, 1f, new float[2], true, 0, "avatar_5_eyebrow_0", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // Indices 1 to 5 pass 900 as the fifth argument and use asset numbers 1 to 5, the only
            // stretch where the asset number equals the index.
            _dataArray.Add(new AvatarElementsItem(3050, 5, EAvatarElementsType.EyeBrow, 1, 900, 1f, new float[2], true, 0, "avatar_5_eyebrow_1", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3051, 5, EAvatarElementsType.EyeBrow, 2, 900, 1f, new float[2], true, 0, "avatar_5_eyebrow_2", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3052, 5, EAvatarElementsType.EyeBrow, 3, 900, 1f, new float[2], true, 0, "avatar_5_eyebrow_3", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3053, 5, EAvatarElementsType.EyeBrow, 4, 900, 1f, new float[2], true, 0, "avatar_5_eyebrow_4", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3054, 5, EAvatarElementsType.EyeBrow, 5, 900, 1f, new float[2], true, 0, "avatar_5_eyebrow_5", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // Index 6 maps to asset number 20, and the fifth argument drops to 800. Asset numbers
            // come in runs of five starting at multiples of twenty, so index 11 maps to 40 and
            // index 16 maps to 60.
            _dataArray.Add(new AvatarElementsItem(3055, 5, EAvatarElementsType.EyeBrow, 6, 800, 1f, new float[2], true, 0, "avatar_5_eyebrow_20", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3056, 5, EAvatarElementsType.EyeBrow, 7, 800, 1f, new float[2], true, 0, "avatar_5_eyebrow_21", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3057, 5, EAvatarElementsType.EyeBrow, 8, 800, 1f, new float[2], true, 0, "avatar_5_eyebrow_22", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3058, 5, EAvatarElementsType.EyeBrow, 9, 800, 1f, new float[2], true, 0, "avatar_5_eyebrow_23", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3059, 5, EAvatarElementsType.EyeBrow, 10, 800, 1f, new float[2], true, 0, "avatar_5_eyebrow_24", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // The 700 tier covers indices 11 to 15, which are asset numbers 40 to 44, so here the
            // fifth-argument tier lines up with the run of five asset numbers.
            _dataArray.Add(new AvatarElementsItem(3060, 5, EAvatarElementsType.EyeBrow, 11, 700, 1f, new float[2], true, 0, "avatar_5_eyebrow_40", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3061, 5, EAvatarElementsType.EyeBrow, 12, 700, 1f, new float[2], true, 0, "avatar_5_eyebrow_41", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3062, 5, EAvatarElementsType.EyeBrow, 13, 700, 1f, new float[2], true, 0, "avatar_5_eyebrow_42", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3063, 5, EAvatarElementsType.EyeBrow, 14, 700, 1f, new float[2], true, 0, "avatar_5_eyebrow_43", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3064, 5, EAvatarElementsType.EyeBrow, 15, 700, 1f, new float[2], true, 0, "avatar_5_eyebrow_44", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // The 600 tier covers only indices 16 to 18, asset numbers 60 to 62. From here the
            // fifth-argument tiers no longer line up with the runs of five asset numbers.
            _dataArray.Add(new AvatarElementsItem(3065, 5, EAvatarElementsType.EyeBrow, 16, 600, 1f, new float[2], true, 0, "avatar_5_eyebrow_60", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3066, 5, EAvatarElementsType.EyeBrow, 17, 600, 1f, new float[2], true, 0, "avatar_5_eyebrow_61", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3067, 5, EAvatarElementsType.EyeBrow, 18, 600, 1f, new float[2], true, 0, "avatar_5_eyebrow_62", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // The 500 tier spans indices 19 to 21, which crosses a run boundary: asset numbers 63
            // and 64, then 80 on the next row.
            _dataArray.Add(new AvatarElementsItem(3068, 5, EAvatarElementsType.EyeBrow, 19, 500, 1f, new float[2], true, 0, "avatar_5_eyebrow_63", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3069, 5, EAvatarElementsType.EyeBrow, 20, 500, 1f, new float[2], true, 0, "avatar_5_eyebrow_64", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3070, 5, EAvatarElementsType.EyeBrow, 21, 500, 1f, new float[2], true, 0, "avatar_5_eyebrow_80", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // The 400 tier spans indices 22 to 24, asset numbers 81 to 83. Each later tier up to
            // 100 also covers exactly three indices.
            _dataArray.Add(new AvatarElementsItem(3071, 5, EAvatarElementsType.EyeBrow, 22, 400, 1f, new float[2], true, 0, "avatar_5_eyebrow_81", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3072, 5, EAvatarElementsType.EyeBrow, 23, 400, 1f, new float[2], true, 0, "avatar_5_eyebrow_82", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3073, 5, EAvatarElementsType.EyeBrow, 24, 400, 1f, new float[2], true, 0, "avatar_5_eyebrow_83", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // The 350 tier begins at index 25 with asset number 84 and continues through index 27,
            // asset number 101.
            _dataArray.Add(new AvatarElementsItem(3074, 5, EAvatarElementsType.EyeBrow, 25, 350, 1f, new float[2], true, 0, "avatar_5_eyebrow_84", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3075, 5, EAvatarElementsType.EyeBrow, 26, 350, 1f, new float[2], true, 0, "avatar_5_eyebrow_100", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3076, 5, EAvatarElementsType.EyeBrow, 27, 350, 1f, new float[2], true, 0, "avatar_5_eyebrow_101", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // The 300 tier covers indices 28 to 30, asset numbers 102 to 104.
            _dataArray.Add(new AvatarElementsItem(3077, 5, EAvatarElementsType.EyeBrow, 28, 300, 1f, new float[2], true, 0, "avatar_5_eyebrow_102", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3078, 5, EAvatarElementsType.EyeBrow, 29, 300, 1f, new float[2], true, 0, "avatar_5_eyebrow_103", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3079, 5, EAvatarElementsType.EyeBrow, 30, 300, 1f, new float[2], true, 0, "avatar_5_eyebrow_104", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // The 250 tier covers indices 31 to 33, asset numbers 120 to 122.
            _dataArray.Add(new AvatarElementsItem(3080, 5, EAvatarElementsType.EyeBrow, 31, 250, 1f, new float[2], true, 0, "avatar_5_eyebrow_120", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3081, 5, EAvatarElementsType.EyeBrow, 32, 250, 1f, new float[2], true, 0, "avatar_5_eyebrow_121", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3082, 5, EAvatarElementsType.EyeBrow, 33, 250, 1f, new float[2], true, 0, "avatar_5_eyebrow_122", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // The 200 tier covers indices 34 to 36, asset numbers 123, 124 and 140.
            _dataArray.Add(new AvatarElementsItem(3083, 5, EAvatarElementsType.EyeBrow, 34, 200, 1f, new float[2], true, 0, "avatar_5_eyebrow_123", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3084, 5, EAvatarElementsType.EyeBrow, 35, 200, 1f, new float[2], true, 0, "avatar_5_eyebrow_124", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3085, 5, EAvatarElementsType.EyeBrow, 36, 200, 1f, new float[2], true, 0, "avatar_5_eyebrow_140", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // The 100 tier covers indices 37 to 39, asset numbers 141 to 143, the same
            // index-to-number pairs the Eye rows above use.
            _dataArray.Add(new AvatarElementsItem(3086, 5, EAvatarElementsType.EyeBrow, 37, 100, 1f, new float[2], true, 0, "avatar_5_eyebrow_141", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3087, 5, EAvatarElementsType.EyeBrow, 38, 100, 1f, new float[2], true, 0, "avatar_5_eyebrow_142", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3088, 5, EAvatarElementsType.EyeBrow, 39, 100, 1f, new float[2], true, 0, "avatar_5_eyebrow_143", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // From index 40 onward every EyeBrow row passes 0 as the fifth argument, as the Eye
            // rows did from index 41.
            _dataArray.Add(new AvatarElementsItem(3089, 5, EAvatarElementsType.EyeBrow, 40, 0, 1f, new float[2], true, 0, "avatar_5_eyebrow_144", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3090, 5, EAvatarElementsType.EyeBrow, 41, 0, 1f, new float[2], true, 0, "avatar_5_eyebrow_160", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3091, 5, EAvatarElementsType.EyeBrow, 42, 0, 1f, new float[2], true, 0, "avatar_5_eyebrow_161", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3092, 5, EAvatarElementsType.EyeBrow, 43, 0, 1f, new float[2], true, 0, "avatar_5_eyebrow_162", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3093, 5, EAvatarElementsType.EyeBrow, 44, 0, 1f, new float[2], true, 0, "avatar_5_eyebrow_163", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // Index 45 with asset number 164 is the last EyeBrow row, matching the last Eye index
            // of 45.
            _dataArray.Add(new AvatarElementsItem(3094, 5, EAvatarElementsType.EyeBrow, 45, 0, 1f, new float[2], true, 0, "avatar_5_eyebrow_164", new short[]{29,19}, 0, false, null, -1, false, false, false, null));
            // The Nose block starts at index 1, not 0, and uses the short pair {22,29}. Its
            // fifth-argument tiers repeat the EyeBrow pattern index for index: 900 for indices 1
            // to 5.
            _dataArray.Add(new AvatarElementsItem(3095, 5, EAvatarElementsType.Nose, 1, 900, 1f, new float[2], true, 0, "avatar_5_nose_1", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3096, 5, EAvatarElementsType.Nose, 2, 900, 1f, new float[2], true, 0, "avatar_5_nose_2", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3097, 5, EAvatarElementsType.Nose, 3, 900, 1f, new float[2], true, 0, "avatar_5_nose_3", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3098, 5, EAvatarElementsType.Nose, 4, 900, 1f, new float[2], true, 0, "avatar_5_nose_4", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3099, 5, EAvatarElementsType.Nose, 5, 900, 1f, new float[2], true, 0, "avatar_5_nose_5", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            // Index 6 again maps to asset number 20 and drops to 800, exactly as in the EyeBrow
            // block.
            _dataArray.Add(new AvatarElementsItem(3100, 5, EAvatarElementsType.Nose, 6, 800, 1f, new float[2], true, 0, "avatar_5_nose_20", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3101, 5, EAvatarElementsType.Nose, 7, 800, 1f, new float[2], true, 0, "avatar_5_nose_21", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3102, 5, EAvatarElementsType.Nose, 8, 800, 1f, new float[2], true, 0, "avatar_5_nose_22", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3103, 5, EAvatarElementsType.Nose, 9, 800, 1f, new float[2], true, 0, "avatar_5_nose_23", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3104, 5, EAvatarElementsType.Nose, 10, 800, 1f, new float[2], true, 0, "avatar_5_nose_24", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            // The 700 tier covers indices 11 to 15, asset numbers 40 to 44.
            _dataArray.Add(new AvatarElementsItem(3105, 5, EAvatarElementsType.Nose, 11, 700, 1f, new float[2], true, 0, "avatar_5_nose_40", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3106, 5, EAvatarElementsType.Nose, 12, 700, 1f, new float[2], true, 0, "avatar_5_nose_41", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3107, 5, EAvatarElementsType.Nose, 13, 700, 1f, new float[2], true, 0, "avatar_5_nose_42", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3108, 5, EAvatarElementsType.Nose, 14, 700, 1f, new float[2], true, 0, "avatar_5_nose_43", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3109, 5, EAvatarElementsType.Nose, 15, 700, 1f, new float[2], true, 0, "avatar_5_nose_44", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            // The 600 tier again covers only three indices, 16 to 18, asset numbers 60 to 62.
            _dataArray.Add(new AvatarElementsItem(3110, 5, EAvatarElementsType.Nose, 16, 600, 1f, new float[2], true, 0, "avatar_5_nose_60", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3111, 5, EAvatarElementsType.Nose, 17, 600, 1f, new float[2], true, 0, "avatar_5_nose_61", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3112, 5, EAvatarElementsType.Nose, 18, 600, 1f, new float[2], true, 0, "avatar_5_nose_62", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            // The 500 tier covers indices 19 to 21 and crosses from asset number 64 to 80,
            // matching the EyeBrow rows with the same indices.
            _dataArray.Add(new AvatarElementsItem(3113, 5, EAvatarElementsType.Nose, 19, 500, 1f, new float[2], true, 0, "avatar_5_nose_63", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3114, 5, EAvatarElementsType.Nose, 20, 500, 1f, new float[2], true, 0, "avatar_5_nose_64", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3115, 5, EAvatarElementsType.Nose, 21, 500, 1f, new float[2], true, 0, "avatar_5_nose_80", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            // The 400 tier covers indices 22 to 24, asset numbers 81 to 83.
            _dataArray.Add(new AvatarElementsItem(3116, 5, EAvatarElementsType.Nose, 22, 400, 1f, new float[2], true, 0, "avatar_5_nose_81", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3117, 5, EAvatarElementsType.Nose, 23, 400, 1f, new float[2], true, 0, "avatar_5_nose_82", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3118, 5, EAvatarElementsType.Nose, 24, 400, 1f, new float[2], true, 0, "avatar_5_nose_83", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            // The 350 tier covers indices 25 to 27, asset numbers 84, 100 and 101.
            _dataArray.Add(new AvatarElementsItem(3119, 5, EAvatarElementsType.Nose, 25, 350, 1f, new float[2], true, 0, "avatar_5_nose_84", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3120, 5, EAvatarElementsType.Nose, 26, 350, 1f, new float[2], true, 0, "avatar_5_nose_100", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3121, 5, EAvatarElementsType.Nose, 27, 350, 1f, new float[2], true, 0, "avatar_5_nose_101", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            // The 300 tier covers indices 28 to 30, asset numbers 102 to 104.
            _dataArray.Add(new AvatarElementsItem(3122, 5, EAvatarElementsType.Nose, 28, 300, 1f, new float[2], true, 0, "avatar_5_nose_102", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3123, 5, EAvatarElementsType.Nose, 29, 300, 1f, new float[2], true, 0, "avatar_5_nose_103", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3124, 5, EAvatarElementsType.Nose, 30, 300, 1f, new float[2], true, 0, "avatar_5_nose_104", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            // The 250 tier covers indices 31 to 33, asset numbers 120 to 122.
            _dataArray.Add(new AvatarElementsItem(3125, 5, EAvatarElementsType.Nose, 31, 250, 1f, new float[2], true, 0, "avatar_5_nose_120", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3126, 5, EAvatarElementsType.Nose, 32, 250, 1f, new float[2], true, 0, "avatar_5_nose_121", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3127, 5, EAvatarElementsType.Nose, 33, 250, 1f, new float[2], true, 0, "avatar_5_nose_122", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            // The 200 tier covers indices 34 to 36, asset numbers 123, 124 and 140.
            _dataArray.Add(new AvatarElementsItem(3128, 5, EAvatarElementsType.Nose, 34, 200, 1f, new float[2], true, 0, "avatar_5_nose_123", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3129, 5, EAvatarElementsType.Nose, 35, 200, 1f, new float[2], true, 0, "avatar_5_nose_124", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
            // Id 3130, Nose index 36 with asset number 140, is the last row the method appends. At
            // this point the batch has added 101 items, one for each id from 3030 through 3130.
            _dataArray.Add(new AvatarElementsItem(3130, 5, EAvatarElementsType.Nose, 36, 200, 1f, new float[2], true, 0, "avatar_5_nose_140", new short[]{22,29}, 0, false, null, -1, false, false, false, null));
        }
    }
}
