/*
 * Appends a fixed run of avatar element records, with ids 909 through 1009 in ascending order, to
 * the shared _dataArray collection of the partial AvatarElements class. Every record is built with
 * the same nineteen-argument AvatarElementsItem constructor, and each one passes 2 as its second
 * argument. The first twenty-one rows form seven Cloth, ClothColor and ClothSkin triples, and each
 * triple shares its fourth argument. The remaining rows are mostly Eye and EyeBall pairs that
 * share their fourth argument, with style variants of earlier Eye rows placed among them. Nothing
 * is read or computed here, so the rows land, in source order, after whatever _dataArray already
 * holds when the method runs.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IConfigData
    {
        /// <summary>
        /// Adds 101 records, since 1009 - 909 + 1 = 101, one Add per line with no checks. A second
        /// call would append all 101 again with the same ids. Any row inserted or removed shifts
        /// the positions of every later record in _dataArray.
        /// </summary>
        private void CreateItems9()
        {
            // Argument positions are the same in every row: id, 2, element type, a number shared
            // by the rows of one triple or pair, a fifth integer, 1f, a two-float array, a flag, a
            // small integer that depends on the type, a name string, a two-short array, an integer
            // that is 0 except on style rows, then false, null, -1, false, false, a flag and null.
            // Here the fifth integer is 125, the only nonzero one among the cloth rows.
            _dataArray.Add(new AvatarElementsItem(909, 2, EAvatarElementsType.Cloth, 64, 125, 1f, new float[2], false, 0, "avatar_2_cloth_64", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // ClothColor rows pass 4 as the ninth argument, where Cloth rows pass 0 and ClothSkin
            // rows pass 1, and their fifth integer is 0. The name string follows avatar_2_, then
            // the type in lower case, then the shared number, here 64.
            _dataArray.Add(new AvatarElementsItem(910, 2, EAvatarElementsType.ClothColor, 64, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_64", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // ClothSkin is the only type in this method given a filled float pair, {180f, 268f}.
            // Every other row passes new float[2], which C# fills with two zeros.
            _dataArray.Add(new AvatarElementsItem(911, 2, EAvatarElementsType.ClothSkin, 64, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_64", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // Second triple with shared number 10000. The 10001 and 10002 triples below differ
            // from it only in that number, their ids and their names.
            _dataArray.Add(new AvatarElementsItem(912, 2, EAvatarElementsType.Cloth, 10000, 0, 1f, new float[2], false, 0, "avatar_2_cloth_10000", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(913, 2, EAvatarElementsType.ClothColor, 10000, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_10000", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(914, 2, EAvatarElementsType.ClothSkin, 10000, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_10000", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(915, 2, EAvatarElementsType.Cloth, 10001, 0, 1f, new float[2], false, 0, "avatar_2_cloth_10001", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(916, 2, EAvatarElementsType.ClothColor, 10001, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_10001", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(917, 2, EAvatarElementsType.ClothSkin, 10001, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_10001", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(918, 2, EAvatarElementsType.Cloth, 10002, 0, 1f, new float[2], false, 0, "avatar_2_cloth_10002", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(919, 2, EAvatarElementsType.ClothColor, 10002, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_10002", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(920, 2, EAvatarElementsType.ClothSkin, 10002, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_10002", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // The 20000 series starts here. Its Cloth and ClothColor rows keep the {360, 440}
            // short pair used by every earlier cloth row.
            _dataArray.Add(new AvatarElementsItem(921, 2, EAvatarElementsType.Cloth, 20000, 0, 1f, new float[2], false, 0, "avatar_2_cloth_20000", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(922, 2, EAvatarElementsType.ClothColor, 20000, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_20000", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // This ClothSkin row, and those for 20001 and 20002, pass {1, 1} as the short pair
            // instead of {360, 440}. The float pair stays {180f, 268f}, as on the other ClothSkin
            // rows.
            _dataArray.Add(new AvatarElementsItem(923, 2, EAvatarElementsType.ClothSkin, 20000, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_20000", new short[2] { 1, 1 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(924, 2, EAvatarElementsType.Cloth, 20001, 0, 1f, new float[2], false, 0, "avatar_2_cloth_20001", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(925, 2, EAvatarElementsType.ClothColor, 20001, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_20001", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(926, 2, EAvatarElementsType.ClothSkin, 20001, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_20001", new short[2] { 1, 1 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(927, 2, EAvatarElementsType.Cloth, 20002, 0, 1f, new float[2], false, 0, "avatar_2_cloth_20002", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(928, 2, EAvatarElementsType.ClothColor, 20002, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_20002", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(929, 2, EAvatarElementsType.ClothSkin, 20002, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_20002", new short[2] { 1, 1 }, 0, false, null, -1, false, false, false, null));
            // Eye rows begin here. From this row on, the flag in position eight is true and the
            // short pair is {23, 13} on every row. An Eye row carries a nonzero fifth integer, 900
            // here. Its EyeBall partner, which has the same fourth argument, carries 0 there and
            // passes 5 as the ninth argument instead of 0.
            _dataArray.Add(new AvatarElementsItem(930, 2, EAvatarElementsType.Eye, 1, 900, 1f, new float[2], true, 0, "avatar_2_eye_1", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // Each EyeBall row follows the Eye row with the same fourth argument. Across the
            // numbered Eye rows that argument counts 1, 2, 3 and on to 37 without gaps, and style
            // rows do not take part in that count.
            _dataArray.Add(new AvatarElementsItem(931, 2, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_1", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(932, 2, EAvatarElementsType.Eye, 2, 900, 1f, new float[2], true, 0, "avatar_2_eye_2", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(933, 2, EAvatarElementsType.EyeBall, 2, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_2", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(934, 2, EAvatarElementsType.Eye, 3, 900, 1f, new float[2], true, 0, "avatar_2_eye_3", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(935, 2, EAvatarElementsType.EyeBall, 3, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_3", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // Style variant. Its fourth argument is 1, so it repeats the (Eye, 1) pair of id 930.
            // It is told apart by the thirteenth argument, 3, which equals the fourth argument of
            // eye_3 (id 934), and by its eighteenth flag, true. It has no EyeBall partner and
            // keeps the fifth integer 900 of the rows around it.
            _dataArray.Add(new AvatarElementsItem(936, 2, EAvatarElementsType.Eye, 1, 900, 1f, new float[2], true, 0, "avatar_2_eye_3_style_1", new short[2] { 23, 13 }, 3, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(937, 2, EAvatarElementsType.Eye, 4, 900, 1f, new float[2], true, 0, "avatar_2_eye_4", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(938, 2, EAvatarElementsType.EyeBall, 4, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_4", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(939, 2, EAvatarElementsType.Eye, 5, 900, 1f, new float[2], true, 0, "avatar_2_eye_5", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(940, 2, EAvatarElementsType.EyeBall, 5, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_5", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // The fifth integer drops to 800 for numbers 6 to 10. Down the list it never rises,
            // stepping through 900, 800, 700, 650, 600, 550, 500, 450, 400, 350, 300, 200 and 100.
            // From here on, the number in the name no longer equals the fourth argument: number 6
            // is named eye_20 and eyeball_20.
            _dataArray.Add(new AvatarElementsItem(941, 2, EAvatarElementsType.Eye, 6, 800, 1f, new float[2], true, 0, "avatar_2_eye_20", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(942, 2, EAvatarElementsType.EyeBall, 6, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_20", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(943, 2, EAvatarElementsType.Eye, 7, 800, 1f, new float[2], true, 0, "avatar_2_eye_21", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(944, 2, EAvatarElementsType.EyeBall, 7, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_21", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(945, 2, EAvatarElementsType.Eye, 8, 800, 1f, new float[2], true, 0, "avatar_2_eye_22", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(946, 2, EAvatarElementsType.EyeBall, 8, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_22", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(947, 2, EAvatarElementsType.Eye, 9, 800, 1f, new float[2], true, 0, "avatar_2_eye_23", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(948, 2, EAvatarElementsType.EyeBall, 9, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_23", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(949, 2, EAvatarElementsType.Eye, 10, 800, 1f, new float[2], true, 0, "avatar_2_eye_24", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(950, 2, EAvatarElementsType.EyeBall, 10, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_24", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // Number 11 starts the 700 band. The name suffix jumps from 24 to 40, while the fourth
            // argument keeps counting by one.
            _dataArray.Add(new AvatarElementsItem(951, 2, EAvatarElementsType.Eye, 11, 700, 1f, new float[2], true, 0, "avatar_2_eye_40", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(952, 2, EAvatarElementsType.EyeBall, 11, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_40", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // Same style pattern as id 936: fourth argument 1, thirteenth argument 11 matching
            // eye_40 (id 951), eighteenth flag true, fifth integer 700 as at that base row.
            _dataArray.Add(new AvatarElementsItem(953, 2, EAvatarElementsType.Eye, 1, 700, 1f, new float[2], true, 0, "avatar_2_eye_40_style_1", new short[2] { 23, 13 }, 11, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(954, 2, EAvatarElementsType.Eye, 12, 700, 1f, new float[2], true, 0, "avatar_2_eye_41", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(955, 2, EAvatarElementsType.EyeBall, 12, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_41", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(956, 2, EAvatarElementsType.Eye, 13, 650, 1f, new float[2], true, 0, "avatar_2_eye_42", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(957, 2, EAvatarElementsType.EyeBall, 13, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_42", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(958, 2, EAvatarElementsType.Eye, 14, 650, 1f, new float[2], true, 0, "avatar_2_eye_43", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(959, 2, EAvatarElementsType.EyeBall, 14, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_43", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(960, 2, EAvatarElementsType.Eye, 15, 650, 1f, new float[2], true, 0, "avatar_2_eye_44", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(961, 2, EAvatarElementsType.EyeBall, 15, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_44", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // Numbers 16 to 18 share 600. The step between bands is 50 from 700 down to 300 and
            // 100 outside that range.
            _dataArray.Add(new AvatarElementsItem(962, 2, EAvatarElementsType.Eye, 16, 600, 1f, new float[2], true, 0, "avatar_2_eye_60", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(963, 2, EAvatarElementsType.EyeBall, 16, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_60", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(964, 2, EAvatarElementsType.Eye, 17, 600, 1f, new float[2], true, 0, "avatar_2_eye_61", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(965, 2, EAvatarElementsType.EyeBall, 17, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_61", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(966, 2, EAvatarElementsType.Eye, 18, 600, 1f, new float[2], true, 0, "avatar_2_eye_62", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(967, 2, EAvatarElementsType.EyeBall, 18, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_62", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // Style of eye_62 (number 18, id 966). Unlike the two earlier style rows, it does not
            // share its base row's fifth integer: it takes 550 where the base has 600, matching
            // the rows that follow it.
            _dataArray.Add(new AvatarElementsItem(968, 2, EAvatarElementsType.Eye, 1, 550, 1f, new float[2], true, 0, "avatar_2_eye_62_style_1", new short[2] { 23, 13 }, 18, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(969, 2, EAvatarElementsType.Eye, 19, 550, 1f, new float[2], true, 0, "avatar_2_eye_63", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(970, 2, EAvatarElementsType.EyeBall, 19, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_63", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(971, 2, EAvatarElementsType.Eye, 20, 550, 1f, new float[2], true, 0, "avatar_2_eye_64", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(972, 2, EAvatarElementsType.EyeBall, 20, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_64", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(973, 2, EAvatarElementsType.Eye, 21, 500, 1f, new float[2], true, 0, "avatar_2_eye_80", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(974, 2, EAvatarElementsType.EyeBall, 21, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_80", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // Style of eye_80. The thirteenth argument, 21, matches id 973, and the fifth integer,
            // 500, matches that base row.
            _dataArray.Add(new AvatarElementsItem(975, 2, EAvatarElementsType.Eye, 1, 500, 1f, new float[2], true, 0, "avatar_2_eye_80_style_1", new short[2] { 23, 13 }, 21, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(976, 2, EAvatarElementsType.Eye, 22, 500, 1f, new float[2], true, 0, "avatar_2_eye_81", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(977, 2, EAvatarElementsType.EyeBall, 22, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_81", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(978, 2, EAvatarElementsType.Eye, 23, 450, 1f, new float[2], true, 0, "avatar_2_eye_82", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(979, 2, EAvatarElementsType.EyeBall, 23, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_82", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(980, 2, EAvatarElementsType.Eye, 24, 450, 1f, new float[2], true, 0, "avatar_2_eye_83", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(981, 2, EAvatarElementsType.EyeBall, 24, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_83", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(982, 2, EAvatarElementsType.Eye, 25, 450, 1f, new float[2], true, 0, "avatar_2_eye_84", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(983, 2, EAvatarElementsType.EyeBall, 25, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_84", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // Fifth integer 400 for numbers 26 to 28. Their names continue the suffix pattern 100,
            // 101, 102, with the EyeBall names mirroring the Eye names.
            _dataArray.Add(new AvatarElementsItem(984, 2, EAvatarElementsType.Eye, 26, 400, 1f, new float[2], true, 0, "avatar_2_eye_100", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(985, 2, EAvatarElementsType.EyeBall, 26, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_100", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(986, 2, EAvatarElementsType.Eye, 27, 400, 1f, new float[2], true, 0, "avatar_2_eye_101", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(987, 2, EAvatarElementsType.EyeBall, 27, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_101", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(988, 2, EAvatarElementsType.Eye, 28, 400, 1f, new float[2], true, 0, "avatar_2_eye_102", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(989, 2, EAvatarElementsType.EyeBall, 28, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_102", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(990, 2, EAvatarElementsType.Eye, 29, 350, 1f, new float[2], true, 0, "avatar_2_eye_103", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(991, 2, EAvatarElementsType.EyeBall, 29, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_103", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(992, 2, EAvatarElementsType.Eye, 30, 350, 1f, new float[2], true, 0, "avatar_2_eye_104", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(993, 2, EAvatarElementsType.EyeBall, 30, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_104", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(994, 2, EAvatarElementsType.Eye, 31, 350, 1f, new float[2], true, 0, "avatar_2_eye_120", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(995, 2, EAvatarElementsType.EyeBall, 31, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_120", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(996, 2, EAvatarElementsType.Eye, 32, 300, 1f, new float[2], true, 0, "avatar_2_eye_121", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(997, 2, EAvatarElementsType.EyeBall, 32, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_121", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // Style of eye_121. The thirteenth argument, 32, refers back to id 996, and the fifth
            // integer is 300, as at that base row. The eighteenth flag is true, as on the earlier
            // style rows.
            _dataArray.Add(new AvatarElementsItem(998, 2, EAvatarElementsType.Eye, 1, 300, 1f, new float[2], true, 0, "avatar_2_eye_121_style_1", new short[2] { 23, 13 }, 32, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(999, 2, EAvatarElementsType.Eye, 33, 300, 1f, new float[2], true, 0, "avatar_2_eye_122", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1000, 2, EAvatarElementsType.EyeBall, 33, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_122", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // The 200 band covers numbers 34 to 36, a step of 100 from the 300 band above it.
            _dataArray.Add(new AvatarElementsItem(1001, 2, EAvatarElementsType.Eye, 34, 200, 1f, new float[2], true, 0, "avatar_2_eye_123", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1002, 2, EAvatarElementsType.EyeBall, 34, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_123", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1003, 2, EAvatarElementsType.Eye, 35, 200, 1f, new float[2], true, 0, "avatar_2_eye_124", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1004, 2, EAvatarElementsType.EyeBall, 35, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_124", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1005, 2, EAvatarElementsType.Eye, 36, 200, 1f, new float[2], true, 0, "avatar_2_eye_140", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(1006, 2, EAvatarElementsType.EyeBall, 36, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_140", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
            // Style row for eye_140 (number 36, id 1005). Unlike the five earlier style rows, its
            // eighteenth flag is false, and its fifth integer is 100 where the base row has 200.
            _dataArray.Add(new AvatarElementsItem(1007, 2, EAvatarElementsType.Eye, 1, 100, 1f, new float[2], true, 0, "avatar_2_eye_140_style_1", new short[2] { 23, 13 }, 36, false, null, -1, false, false, false, null));
            // The only EyeBall style row in this method. It has fourth argument 1 and thirteenth
            // argument 36, the same pair as the Eye row above, with the usual EyeBall values 0 and
            // 5. It repeats the (EyeBall, 1) pair of id 931, so only the thirteenth argument and
            // the name set it apart.
            _dataArray.Add(new AvatarElementsItem(1008, 2, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[2], true, 5, "avatar_2_eyeball_140_style_1", new short[2] { 23, 13 }, 36, false, null, -1, false, false, false, null));
            // Last row of this method: number 37 with fifth integer 100. Unlike every earlier
            // numbered Eye row, it has no EyeBall row with the same number in this method.
            _dataArray.Add(new AvatarElementsItem(1009, 2, EAvatarElementsType.Eye, 37, 100, 1f, new float[2], true, 0, "avatar_2_eye_141", new short[2] { 23, 13 }, 0, false, null, -1, false, false, false, null));
        }
    }

}
