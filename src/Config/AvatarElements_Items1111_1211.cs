/*
 * Fills the AvatarElements table with a fixed block of 101 AvatarElementsItem rows, IDs 1111u
 * through 1211u. It makes one constructor call per row and appends each to _dataArray in ascending
 * ID order. The block covers the last seven Nose rows, all 45 Mouth rows with 21 MouthPart rows,
 * and Hair1 rows 1 to 25 with three Hair1Part rows. Each part row's twelfth argument holds the
 * fourth-argument number of the row just before it, so a parent and its part sit next to each
 * other and share that number. Every value is a literal, and the method has no branches or
 * lookups.
 */
using System.Collections.Generic;

namespace Config
{
    public partial class AvatarElements : global::System.Collections.Generic.IEnumerable<global::Config.AvatarElementsItem>, global::System.Collections.IEnumerable, global::Config.Common.IConfigData
    {
        /// <summary>
        /// Passes the same nineteen positional arguments to every constructor call, in the same
        /// order, and changes only the literals. Nothing in this method clears _dataArray or checks
        /// whether an ID is already present, so rows are added exactly as written each time it
        /// runs. The IDs step by one from 1111u to 1211u with no gaps.
        /// </summary>
        private void CreateItems11()
        {
            // This is Nose 39, the first row of the block. The second argument is 2 on every row
            // in this method. new float[2] holds two zeros, because C# fills a new float array
            // with 0f, so the seventh argument is that zero pair on all 101 rows. The Nose rows
            // here share the short pair {12, 19}, a ninth argument of 0 and an eighth argument of
            // true.
            _dataArray.Add(new global::Config.AvatarElementsItem(1111u, 2, global::Config.EAvatarElementsType.Nose, 39, 100, 1f, new float[2], true, 0, "avatar_2_nose_143", new short[2]
            {
                12,
                19
            }, 0, false, null, -1, false, false, false, null));
            // The fifth argument drops from 100 on Nose 39 to 0 here. It stays 0 for Nose 40
            // through 45, so Nose 39 is the only Nose row in this block with a nonzero fifth
            // argument.
            _dataArray.Add(new global::Config.AvatarElementsItem(1112u, 2, global::Config.EAvatarElementsType.Nose, 40, 0, 1f, new float[2], true, 0, "avatar_2_nose_144", new short[2]
            {
                12,
                19
            }, 0, false, null, -1, false, false, false, null));
            // The number in the tenth-argument string does not track the fourth argument. Nose 40
            // is named with 144 and Nose 41 with 160, so neither number can be worked out from the
            // other.
            _dataArray.Add(new global::Config.AvatarElementsItem(1113u, 2, global::Config.EAvatarElementsType.Nose, 41, 0, 1f, new float[2], true, 0, "avatar_2_nose_160", new short[2]
            {
                12,
                19
            }, 0, false, null, -1, false, false, false, null));
            // Nose 42 to 45 continue the 160 series one step at a time (161, 162, 163, 164). Apart
            // from the ID, the fourth argument and the string, they pass the same arguments as
            // Nose 41.
            _dataArray.Add(new global::Config.AvatarElementsItem(1114u, 2, global::Config.EAvatarElementsType.Nose, 42, 0, 1f, new float[2], true, 0, "avatar_2_nose_161", new short[2]
            {
                12,
                19
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1115u, 2, global::Config.EAvatarElementsType.Nose, 43, 0, 1f, new float[2], true, 0, "avatar_2_nose_162", new short[2]
            {
                12,
                19
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1116u, 2, global::Config.EAvatarElementsType.Nose, 44, 0, 1f, new float[2], true, 0, "avatar_2_nose_163", new short[2]
            {
                12,
                19
            }, 0, false, null, -1, false, false, false, null));
            // This is the last Nose row. No part row follows any Nose row here, and every non-part
            // row in the block passes 0 as its twelfth argument.
            _dataArray.Add(new global::Config.AvatarElementsItem(1117u, 2, global::Config.EAvatarElementsType.Nose, 45, 0, 1f, new float[2], true, 0, "avatar_2_nose_164", new short[2]
            {
                12,
                19
            }, 0, false, null, -1, false, false, false, null));
            // Mouth numbering restarts at 1, so the fourth argument is only unique together with
            // the third. Row 1118u is Mouth 1, while 1111u was Nose 39. Mouth rows switch the
            // short pair to {18, 9} and pass 3 as the ninth argument where Nose rows pass 0.
            _dataArray.Add(new global::Config.AvatarElementsItem(1118u, 2, global::Config.EAvatarElementsType.Mouth, 1, 900, 1f, new float[2], true, 3, "avatar_2_mouth_1", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // Mouth 1 to 5 share 900 as the fifth argument. The value then falls in tiers as the
            // fourth argument grows, for example 800 for Mouth 6 to 10 and 700 for Mouth 11 to 15.
            _dataArray.Add(new global::Config.AvatarElementsItem(1119u, 2, global::Config.EAvatarElementsType.Mouth, 2, 900, 1f, new float[2], true, 3, "avatar_2_mouth_2", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // This is the first part row. Its twelfth argument, 2, is the fourth argument of
            // 1119u, the Mouth row just above. Its string is that row's string with _part_1 added.
            // Every MouthPart row here passes 1 as the fourth argument, 0 as the fifth and ninth,
            // and the parent's short pair {18, 9}.
            _dataArray.Add(new global::Config.AvatarElementsItem(1120u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_2_part_1", new short[2]
            {
                18,
                9
            }, 2, false, null, -1, false, false, false, null));
            // Mouth 3 has a part row right after it, while Mouth 1, 4 and 5 have none. Which Mouth
            // rows get a companion is set only by these literals.
            _dataArray.Add(new global::Config.AvatarElementsItem(1121u, 2, global::Config.EAvatarElementsType.Mouth, 3, 900, 1f, new float[2], true, 3, "avatar_2_mouth_3", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // The link is the number 3, which matches the fourth argument of 1121u. Being placed
            // directly after that row follows the layout every part row in this method uses.
            _dataArray.Add(new global::Config.AvatarElementsItem(1122u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_3_part_1", new short[2]
            {
                18,
                9
            }, 3, false, null, -1, false, false, false, null));
            // Mouth 4 and 5 have no part rows, so the next MouthPart row is 1126u.
            _dataArray.Add(new global::Config.AvatarElementsItem(1123u, 2, global::Config.EAvatarElementsType.Mouth, 4, 900, 1f, new float[2], true, 3, "avatar_2_mouth_4", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1124u, 2, global::Config.EAvatarElementsType.Mouth, 5, 900, 1f, new float[2], true, 3, "avatar_2_mouth_5", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // Mouth 6 starts the 800 tier, which covers Mouth 6 to 10. The string series also
            // jumps from 5 to 20, another place where the fourth argument and the number in the
            // name differ.
            _dataArray.Add(new global::Config.AvatarElementsItem(1125u, 2, global::Config.EAvatarElementsType.Mouth, 6, 800, 1f, new float[2], true, 3, "avatar_2_mouth_20", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // The twelfth argument here is 6, the fourth argument of 1125u, whose string ends in
            // 20. Matching by the string's number instead would find Mouth 20 on 1144u, which is a
            // different row.
            _dataArray.Add(new global::Config.AvatarElementsItem(1126u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_20_part_1", new short[2]
            {
                18,
                9
            }, 6, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1127u, 2, global::Config.EAvatarElementsType.Mouth, 7, 800, 1f, new float[2], true, 3, "avatar_2_mouth_21", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // 1128u links to Mouth 7 on 1127u with the number 7. This makes Mouth 6 and 7 two
            // back-to-back Mouth rows that each have a part.
            _dataArray.Add(new global::Config.AvatarElementsItem(1128u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_21_part_1", new short[2]
            {
                18,
                9
            }, 7, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1129u, 2, global::Config.EAvatarElementsType.Mouth, 8, 800, 1f, new float[2], true, 3, "avatar_2_mouth_22", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1130u, 2, global::Config.EAvatarElementsType.Mouth, 9, 800, 1f, new float[2], true, 3, "avatar_2_mouth_23", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // Mouth 10 closes the 800 tier. The next row's fifth argument drops to 700.
            _dataArray.Add(new global::Config.AvatarElementsItem(1131u, 2, global::Config.EAvatarElementsType.Mouth, 10, 800, 1f, new float[2], true, 3, "avatar_2_mouth_24", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // The 700 tier covers Mouth 11 to 15, whose strings end in 40 through 44.
            _dataArray.Add(new global::Config.AvatarElementsItem(1132u, 2, global::Config.EAvatarElementsType.Mouth, 11, 700, 1f, new float[2], true, 3, "avatar_2_mouth_40", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1133u, 2, global::Config.EAvatarElementsType.Mouth, 12, 700, 1f, new float[2], true, 3, "avatar_2_mouth_41", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // The twelfth argument 12 names 1133u, the row directly above, and not 1132u, which is
            // Mouth 11. Mouth 12 is the only row in the 700 tier with a part row.
            _dataArray.Add(new global::Config.AvatarElementsItem(1134u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_41_part_1", new short[2]
            {
                18,
                9
            }, 12, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1135u, 2, global::Config.EAvatarElementsType.Mouth, 13, 700, 1f, new float[2], true, 3, "avatar_2_mouth_42", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1136u, 2, global::Config.EAvatarElementsType.Mouth, 14, 700, 1f, new float[2], true, 3, "avatar_2_mouth_43", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1137u, 2, global::Config.EAvatarElementsType.Mouth, 15, 700, 1f, new float[2], true, 3, "avatar_2_mouth_44", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // The 600 tier covers only Mouth 16 to 18. The tiers are not a fixed width of five
            // rows: they hold five, five, five, then three here.
            _dataArray.Add(new global::Config.AvatarElementsItem(1138u, 2, global::Config.EAvatarElementsType.Mouth, 16, 600, 1f, new float[2], true, 3, "avatar_2_mouth_60", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // This row links to Mouth 16 on 1138u through its twelfth argument, 16.
            _dataArray.Add(new global::Config.AvatarElementsItem(1139u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_60_part_1", new short[2]
            {
                18,
                9
            }, 16, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1140u, 2, global::Config.EAvatarElementsType.Mouth, 17, 600, 1f, new float[2], true, 3, "avatar_2_mouth_61", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1141u, 2, global::Config.EAvatarElementsType.Mouth, 18, 600, 1f, new float[2], true, 3, "avatar_2_mouth_62", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // This row links to Mouth 18. Together with 1139u, the 600 tier has part rows for two
            // of its three Mouth rows.
            _dataArray.Add(new global::Config.AvatarElementsItem(1142u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_62_part_1", new short[2]
            {
                18,
                9
            }, 18, false, null, -1, false, false, false, null));
            // The 500 tier covers Mouth 19 to 21, and only Mouth 21 gets a part row, 1146u.
            _dataArray.Add(new global::Config.AvatarElementsItem(1143u, 2, global::Config.EAvatarElementsType.Mouth, 19, 500, 1f, new float[2], true, 3, "avatar_2_mouth_63", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1144u, 2, global::Config.EAvatarElementsType.Mouth, 20, 500, 1f, new float[2], true, 3, "avatar_2_mouth_64", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1145u, 2, global::Config.EAvatarElementsType.Mouth, 21, 500, 1f, new float[2], true, 3, "avatar_2_mouth_80", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1146u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_80_part_1", new short[2]
            {
                18,
                9
            }, 21, false, null, -1, false, false, false, null));
            // The 400 tier covers Mouth 22 to 24. Mouth 23 and 24 both have part rows, 1149u and
            // 1151u, and each sits right after its own parent rather than being grouped at the end
            // of the tier.
            _dataArray.Add(new global::Config.AvatarElementsItem(1147u, 2, global::Config.EAvatarElementsType.Mouth, 22, 400, 1f, new float[2], true, 3, "avatar_2_mouth_81", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1148u, 2, global::Config.EAvatarElementsType.Mouth, 23, 400, 1f, new float[2], true, 3, "avatar_2_mouth_82", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1149u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_82_part_1", new short[2]
            {
                18,
                9
            }, 23, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1150u, 2, global::Config.EAvatarElementsType.Mouth, 24, 400, 1f, new float[2], true, 3, "avatar_2_mouth_83", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1151u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_83_part_1", new short[2]
            {
                18,
                9
            }, 24, false, null, -1, false, false, false, null));
            // Mouth 25 is the only Mouth row in this block whose ninth argument is 0 instead of 3.
            // It also starts the 350 tier, which covers Mouth 25 to 27.
            _dataArray.Add(new global::Config.AvatarElementsItem(1152u, 2, global::Config.EAvatarElementsType.Mouth, 25, 350, 1f, new float[2], true, 0, "avatar_2_mouth_84", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1153u, 2, global::Config.EAvatarElementsType.Mouth, 26, 350, 1f, new float[2], true, 3, "avatar_2_mouth_100", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1154u, 2, global::Config.EAvatarElementsType.Mouth, 27, 350, 1f, new float[2], true, 3, "avatar_2_mouth_101", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1155u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_101_part_1", new short[2]
            {
                18,
                9
            }, 27, false, null, -1, false, false, false, null));
            // The 300 tier covers Mouth 28 to 30. Mouth 28 and 29 have part rows, 1157u and 1159u,
            // so Mouth and MouthPart rows alternate from 1156u to 1159u.
            _dataArray.Add(new global::Config.AvatarElementsItem(1156u, 2, global::Config.EAvatarElementsType.Mouth, 28, 300, 1f, new float[2], true, 3, "avatar_2_mouth_102", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1157u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_102_part_1", new short[2]
            {
                18,
                9
            }, 28, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1158u, 2, global::Config.EAvatarElementsType.Mouth, 29, 300, 1f, new float[2], true, 3, "avatar_2_mouth_103", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1159u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_103_part_1", new short[2]
            {
                18,
                9
            }, 29, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1160u, 2, global::Config.EAvatarElementsType.Mouth, 30, 300, 1f, new float[2], true, 3, "avatar_2_mouth_104", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // The 250 tier covers Mouth 31 to 33, and none of them has a part row.
            _dataArray.Add(new global::Config.AvatarElementsItem(1161u, 2, global::Config.EAvatarElementsType.Mouth, 31, 250, 1f, new float[2], true, 3, "avatar_2_mouth_120", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1162u, 2, global::Config.EAvatarElementsType.Mouth, 32, 250, 1f, new float[2], true, 3, "avatar_2_mouth_121", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1163u, 2, global::Config.EAvatarElementsType.Mouth, 33, 250, 1f, new float[2], true, 3, "avatar_2_mouth_122", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // The 200 tier covers Mouth 34 to 36. Mouth 34 and 36 have part rows, linked by the
            // numbers 34 and 36.
            _dataArray.Add(new global::Config.AvatarElementsItem(1164u, 2, global::Config.EAvatarElementsType.Mouth, 34, 200, 1f, new float[2], true, 3, "avatar_2_mouth_123", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1165u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_123_part_1", new short[2]
            {
                18,
                9
            }, 34, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1166u, 2, global::Config.EAvatarElementsType.Mouth, 35, 200, 1f, new float[2], true, 3, "avatar_2_mouth_124", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1167u, 2, global::Config.EAvatarElementsType.Mouth, 36, 200, 1f, new float[2], true, 3, "avatar_2_mouth_140", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1168u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_140_part_1", new short[2]
            {
                18,
                9
            }, 36, false, null, -1, false, false, false, null));
            // The 100 tier covers Mouth 37 to 40. Mouth 37, 38 and 39 each have a part, so rows
            // alternate between Mouth and MouthPart from 1169u to 1174u.
            _dataArray.Add(new global::Config.AvatarElementsItem(1169u, 2, global::Config.EAvatarElementsType.Mouth, 37, 100, 1f, new float[2], true, 3, "avatar_2_mouth_141", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1170u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_141_part_1", new short[2]
            {
                18,
                9
            }, 37, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1171u, 2, global::Config.EAvatarElementsType.Mouth, 38, 100, 1f, new float[2], true, 3, "avatar_2_mouth_142", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1172u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_142_part_1", new short[2]
            {
                18,
                9
            }, 38, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1173u, 2, global::Config.EAvatarElementsType.Mouth, 39, 100, 1f, new float[2], true, 3, "avatar_2_mouth_143", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1174u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_143_part_1", new short[2]
            {
                18,
                9
            }, 39, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1175u, 2, global::Config.EAvatarElementsType.Mouth, 40, 100, 1f, new float[2], true, 3, "avatar_2_mouth_144", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // From Mouth 41 to 45 the fifth argument is 0, the same value every part row passes.
            // Only the third argument separates these Mouth rows from part rows on that point.
            _dataArray.Add(new global::Config.AvatarElementsItem(1176u, 2, global::Config.EAvatarElementsType.Mouth, 41, 0, 1f, new float[2], true, 3, "avatar_2_mouth_160", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1177u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_160_part_1", new short[2]
            {
                18,
                9
            }, 41, false, null, -1, false, false, false, null));
            // Mouth 42 and 43 have no part row, while Mouth 44 and 45 do.
            _dataArray.Add(new global::Config.AvatarElementsItem(1178u, 2, global::Config.EAvatarElementsType.Mouth, 42, 0, 1f, new float[2], true, 3, "avatar_2_mouth_161", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1179u, 2, global::Config.EAvatarElementsType.Mouth, 43, 0, 1f, new float[2], true, 3, "avatar_2_mouth_162", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1180u, 2, global::Config.EAvatarElementsType.Mouth, 44, 0, 1f, new float[2], true, 3, "avatar_2_mouth_163", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            // The twelfth argument 44 links this part to 1180u, the row just above.
            _dataArray.Add(new global::Config.AvatarElementsItem(1181u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_163_part_1", new short[2]
            {
                18,
                9
            }, 44, false, null, -1, false, false, false, null));
            // This is the last Mouth row. 1183u follows it with the link 45, so the Mouth block
            // ends on a part row.
            _dataArray.Add(new global::Config.AvatarElementsItem(1182u, 2, global::Config.EAvatarElementsType.Mouth, 45, 0, 1f, new float[2], true, 3, "avatar_2_mouth_164", new short[2]
            {
                18,
                9
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1183u, 2, global::Config.EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_2_mouth_164_part_1", new short[2]
            {
                18,
                9
            }, 45, false, null, -1, false, false, false, null));
            // This is Hair1 1, the first hair row. Hair rows change several shared values at once:
            // the eighth argument becomes false, the ninth becomes 6, and the short pair becomes
            // {119, 239}. This row and the next are the only rows in the block with a sixth
            // argument below 1f (0.6f here) and true as the sixteenth argument.
            _dataArray.Add(new global::Config.AvatarElementsItem(1184u, 2, global::Config.EAvatarElementsType.Hair1, 1, 0, 0.6f, new float[2], false, 6, "avatar_2_hair1_1", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, true, false, false, null));
            // Hair1 2 uses 0.8f as the sixth argument. From Hair1 3 on, the sixth argument goes
            // back to 1f and the sixteenth to false.
            _dataArray.Add(new global::Config.AvatarElementsItem(1185u, 2, global::Config.EAvatarElementsType.Hair1, 2, 0, 0.8f, new float[2], false, 6, "avatar_2_hair1_2", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, true, false, false, null));
            // This is the first row with a non-null last argument. Every such array in this block
            // has an even length and alternates a short key with a slash-separated string. Here it
            // is a single pair with the key bangs.
            _dataArray.Add(new global::Config.AvatarElementsItem(1186u, 2, global::Config.EAvatarElementsType.Hair1, 3, 0, 1f, new float[2], false, 6, "avatar_2_hair1_3", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1187u, 2, global::Config.EAvatarElementsType.Hair1, 4, 0, 1f, new float[2], false, 6, "avatar_2_hair1_4", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            // Hair1 5 passes null as the last argument. Hair1 1, 2, 16 and 19 do the same, and
            // every other Hair1 row passes an array.
            _dataArray.Add(new global::Config.AvatarElementsItem(1188u, 2, global::Config.EAvatarElementsType.Hair1, 5, 0, 1f, new float[2], false, 6, "avatar_2_hair1_5", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, null));
            // The second string of a bangs pair takes one of three values in this block, ending in
            // 01, 02 or 03. Rows that share a value each build their own array literal.
            _dataArray.Add(new global::Config.AvatarElementsItem(1189u, 2, global::Config.EAvatarElementsType.Hair1, 6, 0, 1f, new float[2], false, 6, "avatar_2_hair1_6", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1190u, 2, global::Config.EAvatarElementsType.Hair1, 7, 0, 1f, new float[2], false, 6, "avatar_2_hair1_7", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1191u, 2, global::Config.EAvatarElementsType.Hair1, 8, 0, 1f, new float[2], false, 6, "avatar_2_hair1_8", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1192u, 2, global::Config.EAvatarElementsType.Hair1, 9, 0, 1f, new float[2], false, 6, "avatar_2_hair1_9", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1193u, 2, global::Config.EAvatarElementsType.Hair1, 10, 0, 1f, new float[2], false, 6, "avatar_2_hair1_10", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            // This is the first Hair1Part row. Its twelfth argument, 10, links it to Hair1 10 on
            // 1193u. Hair1Part rows pass 4 as the ninth argument where Hair1 rows pass 6. They
            // pass null as the last argument even when the parent has a bangs pair.
            _dataArray.Add(new global::Config.AvatarElementsItem(1194u, 2, global::Config.EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_2_hair1_10_part_1", new short[2]
            {
                119,
                239
            }, 10, false, null, -1, false, false, false, null));
            // Hair1 11 follows the part row, so Hair1 numbering continues unchanged after each
            // inserted part.
            _dataArray.Add(new global::Config.AvatarElementsItem(1195u, 2, global::Config.EAvatarElementsType.Hair1, 11, 0, 1f, new float[2], false, 6, "avatar_2_hair1_11", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1196u, 2, global::Config.EAvatarElementsType.Hair1, 12, 0, 1f, new float[2], false, 6, "avatar_2_hair1_12", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1197u, 2, global::Config.EAvatarElementsType.Hair1, 13, 0, 1f, new float[2], false, 6, "avatar_2_hair1_13", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1198u, 2, global::Config.EAvatarElementsType.Hair1, 14, 0, 1f, new float[2], false, 6, "avatar_2_hair1_14", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1199u, 2, global::Config.EAvatarElementsType.Hair1, 15, 0, 1f, new float[2], false, 6, "avatar_2_hair1_15", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
            // Hair1 16 passes null as the last argument, in the middle of a run of rows that carry
            // bangs pairs.
            _dataArray.Add(new global::Config.AvatarElementsItem(1200u, 2, global::Config.EAvatarElementsType.Hair1, 16, 0, 1f, new float[2], false, 6, "avatar_2_hair1_16", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1201u, 2, global::Config.EAvatarElementsType.Hair1, 17, 0, 1f, new float[2], false, 6, "avatar_2_hair1_17", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1202u, 2, global::Config.EAvatarElementsType.Hair1, 18, 0, 1f, new float[2], false, 6, "avatar_2_hair1_18", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            // This part row links to Hair1 18 on 1202u with the number 18. The parent's bangs pair
            // ends in 01 and is not copied to the part.
            _dataArray.Add(new global::Config.AvatarElementsItem(1203u, 2, global::Config.EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_2_hair1_18_part_1", new short[2]
            {
                119,
                239
            }, 18, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1204u, 2, global::Config.EAvatarElementsType.Hair1, 19, 0, 1f, new float[2], false, 6, "avatar_2_hair1_19", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, null));
            // Hair1 20's array has four elements, or two pairs, and no bangs key. Both pairs use
            // the same second string, and their keys differ only in _l_ versus _r_.
            _dataArray.Add(new global::Config.AvatarElementsItem(1205u, 2, global::Config.EAvatarElementsType.Hair1, 20, 0, 1f, new float[2], false, 6, "avatar_2_hair1_20", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[4] { "hairdown_double_l_front", "hair/female_double_hairdown_20", "hairdown_double_r_front", "hair/female_double_hairdown_20" }));
            // Hair1 21 has the longest array in the block, with six elements. The bangs pair comes
            // first, followed by the same two-pair layout as Hair1 20 with strings ending in 21.
            _dataArray.Add(new global::Config.AvatarElementsItem(1206u, 2, global::Config.EAvatarElementsType.Hair1, 21, 0, 1f, new float[2], false, 6, "avatar_2_hair1_21", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[6] { "bangs", "bangs/bangs_02", "hairdown_double_l_front", "hair/female_double_hairdown_21", "hairdown_double_r_front", "hair/female_double_hairdown_21" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1207u, 2, global::Config.EAvatarElementsType.Hair1, 22, 0, 1f, new float[2], false, 6, "avatar_2_hair1_22", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
            _dataArray.Add(new global::Config.AvatarElementsItem(1208u, 2, global::Config.EAvatarElementsType.Hair1, 23, 0, 1f, new float[2], false, 6, "avatar_2_hair1_23", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            // This is the last part row in the block, linked by the number 23 to 1208u directly
            // above.
            _dataArray.Add(new global::Config.AvatarElementsItem(1209u, 2, global::Config.EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_2_hair1_23_part_1", new short[2]
            {
                119,
                239
            }, 23, false, null, -1, false, false, false, null));
            _dataArray.Add(new global::Config.AvatarElementsItem(1210u, 2, global::Config.EAvatarElementsType.Hair1, 24, 0, 1f, new float[2], false, 6, "avatar_2_hair1_24", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
            // This is the final row, Hair1 25 at 1211u. Like Hair1 23 and 24, it carries a bangs
            // pair ending in 03.
            _dataArray.Add(new global::Config.AvatarElementsItem(1211u, 2, global::Config.EAvatarElementsType.Hair1, 25, 0, 1f, new float[2], false, 6, "avatar_2_hair1_25", new short[2]
            {
                119,
                239
            }, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_03" }));
        }
    }
}
