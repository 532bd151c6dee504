/*
 * Fills the AvatarElements config table with a hard-coded block of 101 AvatarElementsItem records,
 * ids 202 through 302, by calling Add on the shared _dataArray field once per record. The block
 * opens with a short cloth section: one lone ClothSkin row, then Cloth, ClothColor and ClothSkin
 * triples that share a fourth argument of 20000, 20001 or 20002. Eye and EyeBall rows follow, most
 * of them in pairs that share a fourth argument running from 1 to 42. Every row is built from
 * literals, and nothing is computed, looked up or validated, so each link between rows is kept
 * only by hand. The records reach _dataArray in the order they are written.
 */
using System.Collections.Generic;
using Config.Common;

// ReSharper disable once CheckNamespace
namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IConfigData
    {
        /// <summary>
        /// Every row is a positional 19-argument constructor call, and the roles of the arguments
        /// are not visible here, so the comments below refer to arguments by position. Each call
        /// allocates its own float and short arrays, so no two records are handed the same array
        /// instance. The method does not check whether an id is already in _dataArray or whether it
        /// has run before, so a second call would Add ids 202 to 302 again. The ids rise by exactly
        /// one per line, so inserting a row in the middle means renumbering every later id.
        /// </summary>
        private void CreateItems2()
        {
            // A few arguments are the same in all 101 rows here: the second is 1, the sixth 1f,
            // the thirteenth false, the fourteenth null, the fifteenth -1, the sixteenth and
            // seventeenth false, and the last null. Only the type and the fourth, fifth, seventh
            // through twelfth and eighteenth arguments vary. This lone ClothSkin row has fourth
            // argument 10002. Unlike the ClothSkin rows at 205, 208 and 211, it passes {360, 440}
            // as its short pair.
            _dataArray.Add(new AvatarElementsItem(202, 1, EAvatarElementsType.ClothSkin, 10002, 0, 1f, new float[] { 180f, 290f }, false, 1, "avatar_1_clothskin_10002", new short[] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // Cloth rows come in triples of Cloth, ClothColor and ClothSkin that share a fourth
            // argument, here 20000 at ids 203 to 205. The string is avatar_1_ plus the lower-cased
            // type plus that number. Within a triple the ninth argument is 0 for Cloth, 4 for
            // ClothColor and 1 for ClothSkin. Only ClothSkin passes {180f, 290f} for the float
            // pair; elsewhere new float[2] gives {0f, 0f}.
            _dataArray.Add(new AvatarElementsItem(203, 1, EAvatarElementsType.Cloth, 20000, 0, 1f, new float[2], false, 0, "avatar_1_cloth_20000", new short[] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(204, 1, EAvatarElementsType.ClothColor, 20000, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_20000", new short[] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // The three ClothSkin rows in the 2000x triples pass {1, 1}, where every other cloth
            // row here passes {360, 440}. A new triple modelled on row 202's ClothSkin row would
            // therefore differ from these neighbours.
            _dataArray.Add(new AvatarElementsItem(205, 1, EAvatarElementsType.ClothSkin, 20000, 0, 1f, new float[] { 180f, 290f }, false, 1, "avatar_1_clothskin_20000", new short[] { 1, 1 }, 0, false, null, -1, false, false, false, null));
            // Second triple, fourth argument 20001 at ids 206 to 208, laid out the same way as the
            // 20000 triple above.
            _dataArray.Add(new AvatarElementsItem(206, 1, EAvatarElementsType.Cloth, 20001, 0, 1f, new float[2], false, 0, "avatar_1_cloth_20001", new short[] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(207, 1, EAvatarElementsType.ClothColor, 20001, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_20001", new short[] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(208, 1, EAvatarElementsType.ClothSkin, 20001, 0, 1f, new float[] { 180f, 290f }, false, 1, "avatar_1_clothskin_20001", new short[] { 1, 1 }, 0, false, null, -1, false, false, false, null));
            // Last cloth triple, fourth argument 20002 at ids 209 to 211. After it the list
            // switches to Eye and EyeBall rows.
            _dataArray.Add(new AvatarElementsItem(209, 1, EAvatarElementsType.Cloth, 20002, 0, 1f, new float[2], false, 0, "avatar_1_cloth_20002", new short[] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(210, 1, EAvatarElementsType.ClothColor, 20002, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_20002", new short[] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(211, 1, EAvatarElementsType.ClothSkin, 20002, 0, 1f, new float[] { 180f, 290f }, false, 1, "avatar_1_clothskin_20002", new short[] { 1, 1 }, 0, false, null, -1, false, false, false, null));
            // From here on every row is Eye or EyeBall, with eighth argument true and short pair
            // {21, 13}. The usual shape is an Eye row followed by an EyeBall row with the same
            // fourth argument, counting up from 1 to 42. The Eye row passes ninth argument 0 and
            // carries the fifth-argument value, 900 here. The EyeBall row passes ninth argument 5
            // and fifth argument 0.
            _dataArray.Add(new AvatarElementsItem(212, 1, EAvatarElementsType.Eye, 1, 900, 1f, new float[2], true, 0, "avatar_1_eye_1", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(213, 1, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_1", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(214, 1, EAvatarElementsType.Eye, 2, 900, 1f, new float[2], true, 0, "avatar_1_eye_2", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(215, 1, EAvatarElementsType.EyeBall, 2, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_2", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(216, 1, EAvatarElementsType.Eye, 3, 900, 1f, new float[2], true, 0, "avatar_1_eye_3", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(217, 1, EAvatarElementsType.EyeBall, 3, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_3", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            // This extra Eye row breaks the pairing: it has fourth argument 1, twelfth argument 3,
            // eighteenth argument true and no EyeBall partner. The twelfth argument equals the
            // fourth argument of Eye row 216 above it, and the string is that row's string with
            // _style_1 appended. Rows shaped like this recur at 235, 250, 257, 280, 289 and 290,
            // each with a different twelfth argument. So Eye with fourth argument 1 repeats across
            // this block, and only the twelfth argument tells those rows apart.
            _dataArray.Add(new AvatarElementsItem(218, 1, EAvatarElementsType.Eye, 1, 900, 1f, new float[2], true, 0, "avatar_1_eye_3_style_1", new short[] { 21, 13 }, 3, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(219, 1, EAvatarElementsType.Eye, 4, 900, 1f, new float[2], true, 0, "avatar_1_eye_4", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(220, 1, EAvatarElementsType.EyeBall, 4, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_4", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(221, 1, EAvatarElementsType.Eye, 5, 900, 1f, new float[2], true, 0, "avatar_1_eye_5", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(222, 1, EAvatarElementsType.EyeBall, 5, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_5", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            // From this row on, the number in the string no longer equals the fourth argument:
            // fourth argument 6 goes with avatar_1_eye_20 and avatar_1_eyeball_20. The string and
            // the fourth argument are separate literals, so changing one never updates the other.
            // The fifth argument also steps down here, from 900 to 800. Across all Eye rows, in
            // the order written, it never rises: it starts at 900 and reaches 0 at ids 299 and
            // 301.
            _dataArray.Add(new AvatarElementsItem(223, 1, EAvatarElementsType.Eye, 6, 800, 1f, new float[2], true, 0, "avatar_1_eye_20", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(224, 1, EAvatarElementsType.EyeBall, 6, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_20", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(225, 1, EAvatarElementsType.Eye, 7, 800, 1f, new float[2], true, 0, "avatar_1_eye_21", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(226, 1, EAvatarElementsType.EyeBall, 7, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_21", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(227, 1, EAvatarElementsType.Eye, 8, 800, 1f, new float[2], true, 0, "avatar_1_eye_22", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(228, 1, EAvatarElementsType.EyeBall, 8, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_22", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(229, 1, EAvatarElementsType.Eye, 9, 800, 1f, new float[2], true, 0, "avatar_1_eye_23", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(230, 1, EAvatarElementsType.EyeBall, 9, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_23", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(231, 1, EAvatarElementsType.Eye, 10, 800, 1f, new float[2], true, 0, "avatar_1_eye_24", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(232, 1, EAvatarElementsType.EyeBall, 10, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_24", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            // Fourth argument 11 with fifth argument 700. The string suffix jumps from 24 to 40
            // here.
            _dataArray.Add(new AvatarElementsItem(233, 1, EAvatarElementsType.Eye, 11, 700, 1f, new float[2], true, 0, "avatar_1_eye_40", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(234, 1, EAvatarElementsType.EyeBall, 11, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_40", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            // Second styled Eye row. Its twelfth argument 11 equals the fourth argument of row
            // 233, its fifth argument 700 matches that row, and its eighteenth argument is true,
            // as at 218.
            _dataArray.Add(new AvatarElementsItem(235, 1, EAvatarElementsType.Eye, 1, 700, 1f, new float[2], true, 0, "avatar_1_eye_40_style_1", new short[] { 21, 13 }, 11, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(236, 1, EAvatarElementsType.Eye, 12, 700, 1f, new float[2], true, 0, "avatar_1_eye_41", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(237, 1, EAvatarElementsType.EyeBall, 12, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_41", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(238, 1, EAvatarElementsType.Eye, 13, 650, 1f, new float[2], true, 0, "avatar_1_eye_42", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(239, 1, EAvatarElementsType.EyeBall, 13, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_42", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(240, 1, EAvatarElementsType.Eye, 14, 650, 1f, new float[2], true, 0, "avatar_1_eye_43", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(241, 1, EAvatarElementsType.EyeBall, 14, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_43", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(242, 1, EAvatarElementsType.Eye, 15, 650, 1f, new float[2], true, 0, "avatar_1_eye_44", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(243, 1, EAvatarElementsType.EyeBall, 15, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_44", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(244, 1, EAvatarElementsType.Eye, 16, 600, 1f, new float[2], true, 0, "avatar_1_eye_60", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(245, 1, EAvatarElementsType.EyeBall, 16, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_60", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(246, 1, EAvatarElementsType.Eye, 17, 600, 1f, new float[2], true, 0, "avatar_1_eye_61", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(247, 1, EAvatarElementsType.EyeBall, 17, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_61", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(248, 1, EAvatarElementsType.Eye, 18, 600, 1f, new float[2], true, 0, "avatar_1_eye_62", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(249, 1, EAvatarElementsType.EyeBall, 18, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_62", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            // Styled row for base row 248: its twelfth argument 18 equals that row's fourth
            // argument, and its eighteenth argument is true. Its fifth argument, 550, is below the
            // 600 of row 248 and matches the rows that follow it rather than the base row.
            _dataArray.Add(new AvatarElementsItem(250, 1, EAvatarElementsType.Eye, 1, 550, 1f, new float[2], true, 0, "avatar_1_eye_62_style_1", new short[] { 21, 13 }, 18, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(251, 1, EAvatarElementsType.Eye, 19, 550, 1f, new float[2], true, 0, "avatar_1_eye_63", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(252, 1, EAvatarElementsType.EyeBall, 19, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_63", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(253, 1, EAvatarElementsType.Eye, 20, 550, 1f, new float[2], true, 0, "avatar_1_eye_64", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(254, 1, EAvatarElementsType.EyeBall, 20, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_64", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(255, 1, EAvatarElementsType.Eye, 21, 500, 1f, new float[2], true, 0, "avatar_1_eye_80", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(256, 1, EAvatarElementsType.EyeBall, 21, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_80", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            // Styled row for base row 255. Its twelfth argument 21 and its fifth argument 500 both
            // equal that row's values, and its eighteenth argument is true.
            _dataArray.Add(new AvatarElementsItem(257, 1, EAvatarElementsType.Eye, 1, 500, 1f, new float[2], true, 0, "avatar_1_eye_80_style_1", new short[] { 21, 13 }, 21, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(258, 1, EAvatarElementsType.Eye, 22, 500, 1f, new float[2], true, 0, "avatar_1_eye_81", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(259, 1, EAvatarElementsType.EyeBall, 22, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_81", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(260, 1, EAvatarElementsType.Eye, 23, 450, 1f, new float[2], true, 0, "avatar_1_eye_82", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(261, 1, EAvatarElementsType.EyeBall, 23, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_82", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(262, 1, EAvatarElementsType.Eye, 24, 450, 1f, new float[2], true, 0, "avatar_1_eye_83", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(263, 1, EAvatarElementsType.EyeBall, 24, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_83", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(264, 1, EAvatarElementsType.Eye, 25, 450, 1f, new float[2], true, 0, "avatar_1_eye_84", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(265, 1, EAvatarElementsType.EyeBall, 25, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_84", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(266, 1, EAvatarElementsType.Eye, 26, 400, 1f, new float[2], true, 0, "avatar_1_eye_100", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(267, 1, EAvatarElementsType.EyeBall, 26, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_100", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(268, 1, EAvatarElementsType.Eye, 27, 400, 1f, new float[2], true, 0, "avatar_1_eye_101", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(269, 1, EAvatarElementsType.EyeBall, 27, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_101", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(270, 1, EAvatarElementsType.Eye, 28, 400, 1f, new float[2], true, 0, "avatar_1_eye_102", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(271, 1, EAvatarElementsType.EyeBall, 28, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_102", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(272, 1, EAvatarElementsType.Eye, 29, 350, 1f, new float[2], true, 0, "avatar_1_eye_103", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(273, 1, EAvatarElementsType.EyeBall, 29, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_103", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(274, 1, EAvatarElementsType.Eye, 30, 350, 1f, new float[2], true, 0, "avatar_1_eye_104", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(275, 1, EAvatarElementsType.EyeBall, 30, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_104", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(276, 1, EAvatarElementsType.Eye, 31, 350, 1f, new float[2], true, 0, "avatar_1_eye_120", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(277, 1, EAvatarElementsType.EyeBall, 31, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_120", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(278, 1, EAvatarElementsType.Eye, 32, 300, 1f, new float[2], true, 0, "avatar_1_eye_121", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(279, 1, EAvatarElementsType.EyeBall, 32, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_121", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            // Styled row for base row 278. Its twelfth argument 32 and fifth argument 300 equal
            // that row's values, and its string is that row's string plus _style_1. Unlike the
            // styled rows 218, 235, 250 and 257, it passes false as its eighteenth argument.
            _dataArray.Add(new AvatarElementsItem(280, 1, EAvatarElementsType.Eye, 1, 300, 1f, new float[2], true, 0, "avatar_1_eye_121_style_1", new short[] { 21, 13 }, 32, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(281, 1, EAvatarElementsType.Eye, 33, 300, 1f, new float[2], true, 0, "avatar_1_eye_122", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(282, 1, EAvatarElementsType.EyeBall, 33, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_122", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(283, 1, EAvatarElementsType.Eye, 34, 200, 1f, new float[2], true, 0, "avatar_1_eye_123", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(284, 1, EAvatarElementsType.EyeBall, 34, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_123", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(285, 1, EAvatarElementsType.Eye, 35, 200, 1f, new float[2], true, 0, "avatar_1_eye_124", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(286, 1, EAvatarElementsType.EyeBall, 35, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_124", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            // Row 287, fourth argument 36, is referenced by the twelfth argument of both styled
            // rows 289 and 290. No other row in this block is referenced by both an Eye and an
            // EyeBall styled row.
            _dataArray.Add(new AvatarElementsItem(287, 1, EAvatarElementsType.Eye, 36, 200, 1f, new float[2], true, 0, "avatar_1_eye_140", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(288, 1, EAvatarElementsType.EyeBall, 36, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_140", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            // Styled Eye row for base row 287, with twelfth argument 36, string avatar_1_eye_140
            // plus _style_1, and eighteenth argument false. Its fifth argument, 100, is below the
            // 200 of row 287 and equal to the rows that follow.
            _dataArray.Add(new AvatarElementsItem(289, 1, EAvatarElementsType.Eye, 1, 100, 1f, new float[2], true, 0, "avatar_1_eye_140_style_1", new short[] { 21, 13 }, 36, false, null, -1, false, false, false, null));
            // The only styled EyeBall row in this block. It has fourth argument 1 and twelfth
            // argument 36, and it follows styled Eye row 289 the way ordinary EyeBall rows follow
            // their Eye row. The only other EyeBall row with fourth argument 1 is 213, whose
            // twelfth argument is 0.
            _dataArray.Add(new AvatarElementsItem(290, 1, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_140_style_1", new short[] { 21, 13 }, 36, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(291, 1, EAvatarElementsType.Eye, 37, 100, 1f, new float[2], true, 0, "avatar_1_eye_141", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(292, 1, EAvatarElementsType.EyeBall, 37, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_141", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(293, 1, EAvatarElementsType.Eye, 38, 100, 1f, new float[2], true, 0, "avatar_1_eye_142", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(294, 1, EAvatarElementsType.EyeBall, 38, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_142", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(295, 1, EAvatarElementsType.Eye, 39, 100, 1f, new float[2], true, 0, "avatar_1_eye_143", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(296, 1, EAvatarElementsType.EyeBall, 39, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_143", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(297, 1, EAvatarElementsType.Eye, 40, 100, 1f, new float[2], true, 0, "avatar_1_eye_144", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(298, 1, EAvatarElementsType.EyeBall, 40, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_144", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            // Fourth argument 41. The fifth argument drops to 0, the value every EyeBall row
            // passes; this row and row 301 are the only Eye rows here with 0 in that position.
            _dataArray.Add(new AvatarElementsItem(299, 1, EAvatarElementsType.Eye, 41, 0, 1f, new float[2], true, 0, "avatar_1_eye_160", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(300, 1, EAvatarElementsType.EyeBall, 41, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_160", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(301, 1, EAvatarElementsType.Eye, 42, 0, 1f, new float[2], true, 0, "avatar_1_eye_161", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
            // Last row this method adds: id 302, the EyeBall partner of Eye row 301, both with
            // fourth argument 42.
            _dataArray.Add(new AvatarElementsItem(302, 1, EAvatarElementsType.EyeBall, 42, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_161", new short[] { 21, 13 }, 0, false, null, -1, false, false, false, null));
        }
    }
}
