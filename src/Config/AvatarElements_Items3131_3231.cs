/*
 * Fills the AvatarElements collection with a fixed block of 101 AvatarElementsItem records whose
 * first constructor argument runs from 3131 to 3231. CreateItems31 appends them one at a time to
 * the _dataArray field in ascending order of that first argument. The rows are Nose entries, then
 * Mouth entries interleaved with MouthPart entries, then Beard1 entries, and all of them have 5 as
 * the second argument. Nothing is computed: every argument is a literal, so an entry is changed by
 * editing its argument list in place. Each MouthPart row links back to the Mouth row directly
 * above it, because its twelfth argument equals that row's fourth argument.
 */
namespace Config
{
    public partial class AvatarElements : global::System.Collections.Generic.IEnumerable<global::Config.AvatarElementsItem>, global::System.Collections.IEnumerable, Config.Common.IConfigData
    {
        /// <summary>
        /// Private and parameterless, so only other AvatarElements members can call it. It takes no
        /// input and returns nothing, and its whole effect is 101 Add calls on _dataArray. Each
        /// call builds a new AvatarElementsItem with its own new float[] and short[] instances, so
        /// no two rows share an array object. Nothing here checks whether a first argument is
        /// already present before calling Add.
        /// </summary>
        private void CreateItems31()
        {
            // Nose rows with sequences 37 to 39 have 100 as the fifth argument. Arguments six to
            // eleven are 1f, {0, 0}, true, 0, the string and {22, 29}. Only the Nose rows use {22,
            // 29}; every Mouth, MouthPart and Beard1 row below uses {26, 14}. The twelfth to
            // nineteenth arguments are 0, false, null, -1, false, false, false, null on every row
            // except MouthPart rows, which change only the twelfth.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3131, 5, global::Config.EAvatarElementsType.Nose, 37, 100, 1f, new  float[]{0, 0} , true, 0, "avatar_5_nose_141", new  short[]{22, 29} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3132, 5, global::Config.EAvatarElementsType.Nose, 38, 100, 1f, new  float[]{0, 0} , true, 0, "avatar_5_nose_142", new  short[]{22, 29} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3133, 5, global::Config.EAvatarElementsType.Nose, 39, 100, 1f, new  float[]{0, 0} , true, 0, "avatar_5_nose_143", new  short[]{22, 29} , 0, false, null, -1, false, false, false, null));
            // From Nose sequence 40 on, the fifth argument drops from 100 to 0 and stays 0 through
            // sequence 45. The other arguments are the same as in the rows above.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3134, 5, global::Config.EAvatarElementsType.Nose, 40, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_nose_144", new  short[]{22, 29} , 0, false, null, -1, false, false, false, null));
            // The string suffix jumps from 144 to 160 while the fourth argument only moves from 40
            // to 41. The number in the string and the sequence number are separate numberings, and
            // neither can be worked out from the other. For example, 3135 pairs sequence 41 with
            // avatar_5_nose_160.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3135, 5, global::Config.EAvatarElementsType.Nose, 41, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_nose_160", new  short[]{22, 29} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3136, 5, global::Config.EAvatarElementsType.Nose, 42, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_nose_161", new  short[]{22, 29} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3137, 5, global::Config.EAvatarElementsType.Nose, 43, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_nose_162", new  short[]{22, 29} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3138, 5, global::Config.EAvatarElementsType.Nose, 44, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_nose_163", new  short[]{22, 29} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3139, 5, global::Config.EAvatarElementsType.Nose, 45, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_nose_164", new  short[]{22, 29} , 0, false, null, -1, false, false, false, null));
            // Mouth rows restart the fourth argument at 1 under the new EAvatarElementsType value,
            // so a sequence number is unique only within one type. Mouth rows have 3 as the ninth
            // argument. Sequences 1 to 5 carry 900 as the fifth argument, the highest value in
            // this method.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3140, 5, global::Config.EAvatarElementsType.Mouth, 1, 900, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_1", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3141, 5, global::Config.EAvatarElementsType.Mouth, 2, 900, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_2", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // This is the first MouthPart row. Its fourth argument is 1, and its twelfth is 2,
            // which equals the fourth argument of Mouth 2 directly above. Its string is that Mouth
            // string with _part_1 appended. Every MouthPart row here follows this pattern: fourth
            // argument always 1, fifth and ninth always 0. Part rows are therefore told apart by
            // the twelfth argument, not the fourth.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3142, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_2_part_1", new  short[]{26, 14} , 2, false, null, -1, false, false, false, null));
            // Mouth 3 has a part row below it, while Mouth 1, 4 and 5 have none. Mouth rows with
            // and without parts have the same arguments apart from sequence, fifth value and
            // string, so nothing in a Mouth row itself marks whether a part follows.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3143, 5, global::Config.EAvatarElementsType.Mouth, 3, 900, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_3", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3144, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_3_part_1", new  short[]{26, 14} , 3, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3145, 5, global::Config.EAvatarElementsType.Mouth, 4, 900, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_4", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3146, 5, global::Config.EAvatarElementsType.Mouth, 5, 900, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_5", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // The fifth argument steps down to 800 here. The string jumps from mouth_5 to mouth_20
            // while the sequence moves from 5 to 6. The fifth argument falls in blocks: 900 for
            // sequences 1 to 5, 800 for 6 to 10, 700 for 11 to 15, 600 for 16 to 18, 500 for 19 to
            // 21, 400 for 22 to 24, 350 for 25 to 27, 300 for 28 to 30, 250 for 31 to 33, 200 for
            // 34 to 36, 100 for 37 to 40, and 0 for 41 to 45.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3147, 5, global::Config.EAvatarElementsType.Mouth, 6, 800, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_20", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // This is the part of Mouth 6. The twelfth argument 6 and the string
            // avatar_5_mouth_20_part_1 both refer to the row above, which shows that the link uses
            // the sequence number 6, not the 20 in the string.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3148, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_20_part_1", new  short[]{26, 14} , 6, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3149, 5, global::Config.EAvatarElementsType.Mouth, 7, 800, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_21", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3150, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_21_part_1", new  short[]{26, 14} , 7, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3151, 5, global::Config.EAvatarElementsType.Mouth, 8, 800, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_22", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3152, 5, global::Config.EAvatarElementsType.Mouth, 9, 800, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_23", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3153, 5, global::Config.EAvatarElementsType.Mouth, 10, 800, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_24", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // Start of the 700 block, with strings mouth_40 to mouth_44. The string number
            // restarts at the next multiple of 20 after every five Mouth rows (5 to 20, 24 to 40,
            // 44 to 60, and so on), while the sequence keeps counting up by one.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3154, 5, global::Config.EAvatarElementsType.Mouth, 11, 700, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_40", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3155, 5, global::Config.EAvatarElementsType.Mouth, 12, 700, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_41", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // Twelfth argument 12 matches the fourth argument of 3155 (avatar_5_mouth_41) directly
            // above.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3156, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_41_part_1", new  short[]{26, 14} , 12, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3157, 5, global::Config.EAvatarElementsType.Mouth, 13, 700, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_42", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3158, 5, global::Config.EAvatarElementsType.Mouth, 14, 700, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_43", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3159, 5, global::Config.EAvatarElementsType.Mouth, 15, 700, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_44", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // The 600 block has only three rows, sequences 16 to 18. From here the fifth argument
            // changes every three rows until the 100 block.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3160, 5, global::Config.EAvatarElementsType.Mouth, 16, 600, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_60", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3161, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_60_part_1", new  short[]{26, 14} , 16, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3162, 5, global::Config.EAvatarElementsType.Mouth, 17, 600, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_61", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3163, 5, global::Config.EAvatarElementsType.Mouth, 18, 600, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_62", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3164, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_62_part_1", new  short[]{26, 14} , 18, false, null, -1, false, false, false, null));
            // 500 block, sequences 19 to 21. The string jumps from mouth_64 to mouth_80 inside
            // this block, at 3167, so the five-row string groups and the three-row value blocks do
            // not line up.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3165, 5, global::Config.EAvatarElementsType.Mouth, 19, 500, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_63", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3166, 5, global::Config.EAvatarElementsType.Mouth, 20, 500, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_64", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3167, 5, global::Config.EAvatarElementsType.Mouth, 21, 500, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_80", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3168, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_80_part_1", new  short[]{26, 14} , 21, false, null, -1, false, false, false, null));
            // 400 block, sequences 22 to 24. Rows 3170 and 3172 each get a part row, with twelfth
            // arguments 23 and 24.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3169, 5, global::Config.EAvatarElementsType.Mouth, 22, 400, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_81", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3170, 5, global::Config.EAvatarElementsType.Mouth, 23, 400, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_82", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3171, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_82_part_1", new  short[]{26, 14} , 23, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3172, 5, global::Config.EAvatarElementsType.Mouth, 24, 400, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_83", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3173, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_83_part_1", new  short[]{26, 14} , 24, false, null, -1, false, false, false, null));
            // Mouth 25 starts the 350 block. It is the only Mouth row in this method with 0
            // instead of 3 as the ninth argument; elsewhere, 0 in that position appears only on
            // Nose and MouthPart rows.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3174, 5, global::Config.EAvatarElementsType.Mouth, 25, 350, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_84", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3175, 5, global::Config.EAvatarElementsType.Mouth, 26, 350, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_100", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3176, 5, global::Config.EAvatarElementsType.Mouth, 27, 350, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_101", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3177, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_101_part_1", new  short[]{26, 14} , 27, false, null, -1, false, false, false, null));
            // 300 block, sequences 28 to 30. Mouth 28 and 29 each have a part row below them;
            // Mouth 30 has none.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3178, 5, global::Config.EAvatarElementsType.Mouth, 28, 300, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_102", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3179, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_102_part_1", new  short[]{26, 14} , 28, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3180, 5, global::Config.EAvatarElementsType.Mouth, 29, 300, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_103", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3181, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_103_part_1", new  short[]{26, 14} , 29, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3182, 5, global::Config.EAvatarElementsType.Mouth, 30, 300, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_104", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // 250 block, sequences 31 to 33, none with a part row. The string numbering restarts
            // at mouth_120.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3183, 5, global::Config.EAvatarElementsType.Mouth, 31, 250, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_120", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3184, 5, global::Config.EAvatarElementsType.Mouth, 32, 250, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_121", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3185, 5, global::Config.EAvatarElementsType.Mouth, 33, 250, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_122", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // 200 block, sequences 34 to 36. The part at 3187 links to 34, and the string restarts
            // at mouth_140 with Mouth 36 at 3189.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3186, 5, global::Config.EAvatarElementsType.Mouth, 34, 200, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_123", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3187, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_123_part_1", new  short[]{26, 14} , 34, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3188, 5, global::Config.EAvatarElementsType.Mouth, 35, 200, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_124", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3189, 5, global::Config.EAvatarElementsType.Mouth, 36, 200, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_140", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3190, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_140_part_1", new  short[]{26, 14} , 36, false, null, -1, false, false, false, null));
            // 100 block, sequences 37 to 40. It is the only four-row value block. Sequences 37, 38
            // and 39 each have a part row; 40 does not.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3191, 5, global::Config.EAvatarElementsType.Mouth, 37, 100, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_141", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3192, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_141_part_1", new  short[]{26, 14} , 37, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3193, 5, global::Config.EAvatarElementsType.Mouth, 38, 100, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_142", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3194, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_142_part_1", new  short[]{26, 14} , 38, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3195, 5, global::Config.EAvatarElementsType.Mouth, 39, 100, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_143", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3196, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_143_part_1", new  short[]{26, 14} , 39, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3197, 5, global::Config.EAvatarElementsType.Mouth, 40, 100, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_144", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // Mouth 41 to 45 carry 0 as the fifth argument, like Nose 40 to 45 above. These rows
            // are still added unconditionally, since the method does not filter on that value.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3198, 5, global::Config.EAvatarElementsType.Mouth, 41, 0, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_160", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3199, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_160_part_1", new  short[]{26, 14} , 41, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3200, 5, global::Config.EAvatarElementsType.Mouth, 42, 0, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_161", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3201, 5, global::Config.EAvatarElementsType.Mouth, 43, 0, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_162", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3202, 5, global::Config.EAvatarElementsType.Mouth, 44, 0, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_163", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // Links to Mouth 44 at 3202 (avatar_5_mouth_163). Mouth 42 and 43 have no part rows.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3203, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_163_part_1", new  short[]{26, 14} , 44, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3204, 5, global::Config.EAvatarElementsType.Mouth, 45, 0, 1f, new  float[]{0, 0} , true, 3, "avatar_5_mouth_164", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // Last MouthPart row, linked to Mouth 45. No row after it has a nonzero twelfth
            // argument.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3205, 5, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new  float[]{0, 0} , true, 0, "avatar_5_mouth_164_part_1", new  short[]{26, 14} , 45, false, null, -1, false, false, false, null));
            // Beard1 rows restart the sequence at 1. They differ from the rows above in three
            // ways: the eighth argument is false, the ninth is 6, and the fifth is 0 on every row.
            // They keep {26, 14} and the same trailing arguments.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3206, 5, global::Config.EAvatarElementsType.Beard1, 1, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_1", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // Beard1 2 to 5 use 0.8f as the sixth argument instead of 1f. Among Beard1 rows, this
            // float is the only value that varies besides the sequence and the string.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3207, 5, global::Config.EAvatarElementsType.Beard1, 2, 0, 0.8f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_2", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3208, 5, global::Config.EAvatarElementsType.Beard1, 3, 0, 0.8f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_3", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3209, 5, global::Config.EAvatarElementsType.Beard1, 4, 0, 0.8f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_4", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3210, 5, global::Config.EAvatarElementsType.Beard1, 5, 0, 0.8f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_5", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // Back to 1f from Beard1 6 through 19.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3211, 5, global::Config.EAvatarElementsType.Beard1, 6, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_6", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3212, 5, global::Config.EAvatarElementsType.Beard1, 7, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_7", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3213, 5, global::Config.EAvatarElementsType.Beard1, 8, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_8", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3214, 5, global::Config.EAvatarElementsType.Beard1, 9, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_9", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3215, 5, global::Config.EAvatarElementsType.Beard1, 10, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_10", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3216, 5, global::Config.EAvatarElementsType.Beard1, 11, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_11", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3217, 5, global::Config.EAvatarElementsType.Beard1, 12, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_12", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3218, 5, global::Config.EAvatarElementsType.Beard1, 13, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_13", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3219, 5, global::Config.EAvatarElementsType.Beard1, 14, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_14", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3220, 5, global::Config.EAvatarElementsType.Beard1, 15, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_15", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3221, 5, global::Config.EAvatarElementsType.Beard1, 16, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_16", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3222, 5, global::Config.EAvatarElementsType.Beard1, 17, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_17", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3223, 5, global::Config.EAvatarElementsType.Beard1, 18, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_18", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3224, 5, global::Config.EAvatarElementsType.Beard1, 19, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_19", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // Beard1 20 to 22 use 0.6f, the smallest sixth argument in this method.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3225, 5, global::Config.EAvatarElementsType.Beard1, 20, 0, 0.6f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_20", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3226, 5, global::Config.EAvatarElementsType.Beard1, 21, 0, 0.6f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_21", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3227, 5, global::Config.EAvatarElementsType.Beard1, 22, 0, 0.6f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_22", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // Back to 1f from Beard1 23 to the end.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3228, 5, global::Config.EAvatarElementsType.Beard1, 23, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_23", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3229, 5, global::Config.EAvatarElementsType.Beard1, 24, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_24", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3230, 5, global::Config.EAvatarElementsType.Beard1, 25, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_25", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
            // Last row: 3231 with Beard1 26. The first argument rises by exactly one on each of
            // the 101 rows from 3131. On every Beard1 row the string suffix equals the sequence
            // number, unlike the Nose and Mouth rows.
            this._dataArray.Add(new  global::Config.AvatarElementsItem(3231, 5, global::Config.EAvatarElementsType.Beard1, 26, 0, 1f, new  float[]{0, 0} , false, 6, "avatar_5_beard1_26", new  short[]{26, 14} , 0, false, null, -1, false, false, false, null));
        }
    }
}
