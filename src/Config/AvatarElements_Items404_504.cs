/*
 * Appends a fixed block of 101 avatar element records, ids 404 through 504, to the _dataArray
 * field shared by the partial AvatarElements class. Each record is one AvatarElementsItem
 * constructor call, and the calls run in ascending id order. Mouth rows come first, mixed with
 * MouthPart rows, then the Beard1 rows and finally the Beard2 rows. A MouthPart row points back to
 * a Mouth row through its twelfth argument, which equals that Mouth's fourth argument. Nothing
 * here checks these links, so ids and cross-references have to be kept consistent by hand whenever
 * rows are edited.
 */
using System.Collections;
using Config.Common;
using System.Collections.Generic;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IConfigData
    {
        /// <summary>
        /// Adds the records in one straight run with no branching, so the order of the Add calls is
        /// the order they land in _dataArray. Ids run from 404 to 504 with no gaps. Each call
        /// allocates its own float and short arrays, so no two records share an array instance,
        /// even where the values are equal.
        /// </summary>
        private void CreateItems4()
        {
            // The block opens with a MouthPart row whose twelfth argument is 3, pointing at Mouth
            // number 3. Every MouthPart row here has 1 as its fourth argument, 0 as its fifth and
            // 0 as its ninth, and the twelfth argument carries the link.
            _dataArray.Add(new AvatarElementsItem(404u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_3_part_1", new short[] { 23, 9 }, 3, false, null, -1, false, false, false, null));
            // Mouth rows number themselves through the fourth argument, counting 4, 5, 6 and on up
            // to 45 at id 464. MouthPart rows point back to this counter, not to the number inside
            // the asset name.
            _dataArray.Add(new AvatarElementsItem(405u, 1, EAvatarElementsType.Mouth, 4, 900, 1f, new float[2], true, 3, "avatar_1_mouth_4", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // The last seven arguments are false, null, -1, false, false, false, null on every row
            // in this block, so only the leading twelve vary from record to record.
            _dataArray.Add(new AvatarElementsItem(406u, 1, EAvatarElementsType.Mouth, 5, 900, 1f, new float[2], true, 3, "avatar_1_mouth_5", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // Worked example of the link: this Mouth has fourth argument 6 and asset
            // avatar_1_mouth_20. The next row, avatar_1_mouth_20_part_1, carries 6 as its twelfth
            // argument. Renumbering this Mouth therefore means updating its part row as well.
            _dataArray.Add(new AvatarElementsItem(407u, 1, EAvatarElementsType.Mouth, 6, 800, 1f, new float[2], true, 3, "avatar_1_mouth_20", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // Each MouthPart after the first sits directly below the Mouth it points to. Here 408
            // follows 407, and the pair shares the asset name prefix avatar_1_mouth_20.
            _dataArray.Add(new AvatarElementsItem(408u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_20_part_1", new short[] { 23, 9 }, 6, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(409u, 1, EAvatarElementsType.Mouth, 7, 800, 1f, new float[2], true, 3, "avatar_1_mouth_21", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // Same pattern: the twelfth argument is 7, matching the fourth argument of id 409 just
            // above (asset avatar_1_mouth_21).
            _dataArray.Add(new AvatarElementsItem(410u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_21_part_1", new short[] { 23, 9 }, 7, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(411u, 1, EAvatarElementsType.Mouth, 8, 800, 1f, new float[2], true, 3, "avatar_1_mouth_22", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // Mouth rows with no part row simply follow one another. Here 412 and 413 take fourth
            // arguments 9 and 10, with no MouthPart between them.
            _dataArray.Add(new AvatarElementsItem(412u, 1, EAvatarElementsType.Mouth, 9, 800, 1f, new float[2], true, 3, "avatar_1_mouth_23", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(413u, 1, EAvatarElementsType.Mouth, 10, 800, 1f, new float[2], true, 3, "avatar_1_mouth_24", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // The fifth argument on Mouth rows steps down as the fourth argument rises. It is 900
            // for numbers 4 and 5, 800 for 6 to 10, 700 for 11 to 15, and so on down to 0 from 41.
            // It never increases along the list.
            _dataArray.Add(new AvatarElementsItem(414u, 1, EAvatarElementsType.Mouth, 11, 700, 1f, new float[2], true, 3, "avatar_1_mouth_40", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(415u, 1, EAvatarElementsType.Mouth, 12, 700, 1f, new float[2], true, 3, "avatar_1_mouth_41", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // The twelfth argument 12 links to id 415 just above, whose asset is
            // avatar_1_mouth_41, not avatar_1_mouth_12.
            _dataArray.Add(new AvatarElementsItem(416u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_41_part_1", new short[] { 23, 9 }, 12, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(417u, 1, EAvatarElementsType.Mouth, 13, 700, 1f, new float[2], true, 3, "avatar_1_mouth_42", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(418u, 1, EAvatarElementsType.Mouth, 14, 700, 1f, new float[2], true, 3, "avatar_1_mouth_43", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(419u, 1, EAvatarElementsType.Mouth, 15, 700, 1f, new float[2], true, 3, "avatar_1_mouth_44", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // Mouth numbers 16 to 18 carry 600 in the fifth argument. Part row 421 below points at
            // 16 through its twelfth argument.
            _dataArray.Add(new AvatarElementsItem(420u, 1, EAvatarElementsType.Mouth, 16, 600, 1f, new float[2], true, 3, "avatar_1_mouth_60", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(421u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_60_part_1", new short[] { 23, 9 }, 16, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(422u, 1, EAvatarElementsType.Mouth, 17, 600, 1f, new float[2], true, 3, "avatar_1_mouth_61", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(423u, 1, EAvatarElementsType.Mouth, 18, 600, 1f, new float[2], true, 3, "avatar_1_mouth_62", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // Links to Mouth number 18 (id 423, asset avatar_1_mouth_62).
            _dataArray.Add(new AvatarElementsItem(424u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_62_part_1", new short[] { 23, 9 }, 18, false, null, -1, false, false, false, null));
            // The fifth argument drops to 500 for Mouth numbers 19 to 21.
            _dataArray.Add(new AvatarElementsItem(425u, 1, EAvatarElementsType.Mouth, 19, 500, 1f, new float[2], true, 3, "avatar_1_mouth_63", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(426u, 1, EAvatarElementsType.Mouth, 20, 500, 1f, new float[2], true, 3, "avatar_1_mouth_64", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(427u, 1, EAvatarElementsType.Mouth, 21, 500, 1f, new float[2], true, 3, "avatar_1_mouth_80", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // Links to Mouth number 21 (id 427).
            _dataArray.Add(new AvatarElementsItem(428u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_80_part_1", new short[] { 23, 9 }, 21, false, null, -1, false, false, false, null));
            // The fifth argument is 400 for Mouth numbers 22 to 24. Both 23 and 24 have a part row
            // right after them.
            _dataArray.Add(new AvatarElementsItem(429u, 1, EAvatarElementsType.Mouth, 22, 400, 1f, new float[2], true, 3, "avatar_1_mouth_81", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(430u, 1, EAvatarElementsType.Mouth, 23, 400, 1f, new float[2], true, 3, "avatar_1_mouth_82", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(431u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_82_part_1", new short[] { 23, 9 }, 23, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(432u, 1, EAvatarElementsType.Mouth, 24, 400, 1f, new float[2], true, 3, "avatar_1_mouth_83", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // Links to Mouth number 24 (id 432, asset avatar_1_mouth_83).
            _dataArray.Add(new AvatarElementsItem(433u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_83_part_1", new short[] { 23, 9 }, 24, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(434u, 1, EAvatarElementsType.Mouth, 25, 350, 1f, new float[2], true, 0, "avatar_1_mouth_84", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // The fifth argument is 350 for Mouth numbers 25 to 27.
            _dataArray.Add(new AvatarElementsItem(435u, 1, EAvatarElementsType.Mouth, 26, 350, 1f, new float[2], true, 3, "avatar_1_mouth_100", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(436u, 1, EAvatarElementsType.Mouth, 27, 350, 1f, new float[2], true, 3, "avatar_1_mouth_101", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // Links to Mouth number 27 (id 436, asset avatar_1_mouth_101).
            _dataArray.Add(new AvatarElementsItem(437u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_101_part_1", new short[] { 23, 9 }, 27, false, null, -1, false, false, false, null));
            // The fifth argument is 300 for Mouth numbers 28 to 30. Numbers 28 and 29 each have a
            // part row, and 30 does not.
            _dataArray.Add(new AvatarElementsItem(438u, 1, EAvatarElementsType.Mouth, 28, 300, 1f, new float[2], true, 3, "avatar_1_mouth_102", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(439u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_102_part_1", new short[] { 23, 9 }, 28, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(440u, 1, EAvatarElementsType.Mouth, 29, 300, 1f, new float[2], true, 3, "avatar_1_mouth_103", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(441u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_103_part_1", new short[] { 23, 9 }, 29, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(442u, 1, EAvatarElementsType.Mouth, 30, 300, 1f, new float[2], true, 3, "avatar_1_mouth_104", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // The fifth argument is 250 for Mouth numbers 31 to 33, none of which has a part row.
            _dataArray.Add(new AvatarElementsItem(443u, 1, EAvatarElementsType.Mouth, 31, 250, 1f, new float[2], true, 3, "avatar_1_mouth_120", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(444u, 1, EAvatarElementsType.Mouth, 32, 250, 1f, new float[2], true, 3, "avatar_1_mouth_121", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(445u, 1, EAvatarElementsType.Mouth, 33, 250, 1f, new float[2], true, 3, "avatar_1_mouth_122", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // The fifth argument is 200 for Mouth numbers 34 to 36. Part rows follow 34 (id 447)
            // and 36 (id 450).
            _dataArray.Add(new AvatarElementsItem(446u, 1, EAvatarElementsType.Mouth, 34, 200, 1f, new float[2], true, 3, "avatar_1_mouth_123", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(447u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_123_part_1", new short[] { 23, 9 }, 34, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(448u, 1, EAvatarElementsType.Mouth, 35, 200, 1f, new float[2], true, 3, "avatar_1_mouth_124", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(449u, 1, EAvatarElementsType.Mouth, 36, 200, 1f, new float[2], true, 3, "avatar_1_mouth_140", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(450u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_140_part_1", new short[] { 23, 9 }, 36, false, null, -1, false, false, false, null));
            // The fifth argument is 100 for Mouth numbers 37 to 40. Numbers 37, 38 and 39 are each
            // followed by a part row, and 40 is not.
            _dataArray.Add(new AvatarElementsItem(451u, 1, EAvatarElementsType.Mouth, 37, 100, 1f, new float[2], true, 3, "avatar_1_mouth_141", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(452u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_141_part_1", new short[] { 23, 9 }, 37, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(453u, 1, EAvatarElementsType.Mouth, 38, 100, 1f, new float[2], true, 3, "avatar_1_mouth_142", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(454u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_142_part_1", new short[] { 23, 9 }, 38, false, null, -1, false, false, false, null));
            // Links to Mouth number 39 through part row 456 below, keeping the part directly under
            // its Mouth.
            _dataArray.Add(new AvatarElementsItem(455u, 1, EAvatarElementsType.Mouth, 39, 100, 1f, new float[2], true, 3, "avatar_1_mouth_143", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(456u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_143_part_1", new short[] { 23, 9 }, 39, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(457u, 1, EAvatarElementsType.Mouth, 40, 100, 1f, new float[2], true, 3, "avatar_1_mouth_144", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // From here on, Mouth rows carry 0 in the fifth argument, the lowest value in the
            // sequence. The parts still link by fourth argument, here 41 for id 459.
            _dataArray.Add(new AvatarElementsItem(458u, 1, EAvatarElementsType.Mouth, 41, 0, 1f, new float[2], true, 3, "avatar_1_mouth_160", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(459u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_160_part_1", new short[] { 23, 9 }, 41, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(460u, 1, EAvatarElementsType.Mouth, 42, 0, 1f, new float[2], true, 3, "avatar_1_mouth_161", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(461u, 1, EAvatarElementsType.Mouth, 43, 0, 1f, new float[2], true, 3, "avatar_1_mouth_162", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(462u, 1, EAvatarElementsType.Mouth, 44, 0, 1f, new float[2], true, 3, "avatar_1_mouth_163", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // Links to Mouth number 44 (id 462, asset avatar_1_mouth_163).
            _dataArray.Add(new AvatarElementsItem(463u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_163_part_1", new short[] { 23, 9 }, 44, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(464u, 1, EAvatarElementsType.Mouth, 45, 0, 1f, new float[2], true, 3, "avatar_1_mouth_164", new short[] { 23, 9 }, 0, false, null, -1, false, false, false, null));
            // This is the last MouthPart row in the block and links to fourth argument 45, the
            // highest Mouth number here.
            _dataArray.Add(new AvatarElementsItem(465u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_164_part_1", new short[] { 23, 9 }, 45, false, null, -1, false, false, false, null));
            // The Beard1 rows begin here. The eighth argument switches from true to false and the
            // ninth becomes 6. The twelfth argument is 0 on every beard row, and the fourth
            // argument counts 1 to 31 without gaps.
            _dataArray.Add(new AvatarElementsItem(466u, 1, EAvatarElementsType.Beard1, 1, 0, 1f, new float[2], false, 6, "avatar_1_beard1_1", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            // The sixth argument is a float. It is 1f on most rows, but 0.8f on Beard1 numbers 2
            // to 5 and 0.6f on numbers 20 to 22 and 31. This method only passes these values
            // through and does not depend on them.
            _dataArray.Add(new AvatarElementsItem(467u, 1, EAvatarElementsType.Beard1, 2, 0, 0.8f, new float[2], false, 6, "avatar_1_beard1_2", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(468u, 1, EAvatarElementsType.Beard1, 3, 0, 0.8f, new float[2], false, 6, "avatar_1_beard1_3", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(469u, 1, EAvatarElementsType.Beard1, 4, 0, 0.8f, new float[2], false, 6, "avatar_1_beard1_4", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(470u, 1, EAvatarElementsType.Beard1, 5, 0, 0.8f, new float[2], false, 6, "avatar_1_beard1_5", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(471u, 1, EAvatarElementsType.Beard1, 6, 0, 1f, new float[2], false, 6, "avatar_1_beard1_6", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            // Beard1 numbers 6 to 14 all share the same arguments apart from id, number and asset
            // name.
            _dataArray.Add(new AvatarElementsItem(472u, 1, EAvatarElementsType.Beard1, 7, 0, 1f, new float[2], false, 6, "avatar_1_beard1_7", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(473u, 1, EAvatarElementsType.Beard1, 8, 0, 1f, new float[2], false, 6, "avatar_1_beard1_8", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(474u, 1, EAvatarElementsType.Beard1, 9, 0, 1f, new float[2], false, 6, "avatar_1_beard1_9", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(475u, 1, EAvatarElementsType.Beard1, 10, 0, 1f, new float[2], false, 6, "avatar_1_beard1_10", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(476u, 1, EAvatarElementsType.Beard1, 11, 0, 1f, new float[2], false, 6, "avatar_1_beard1_11", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(477u, 1, EAvatarElementsType.Beard1, 12, 0, 1f, new float[2], false, 6, "avatar_1_beard1_12", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(478u, 1, EAvatarElementsType.Beard1, 13, 0, 1f, new float[2], false, 6, "avatar_1_beard1_13", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(479u, 1, EAvatarElementsType.Beard1, 14, 0, 1f, new float[2], false, 6, "avatar_1_beard1_14", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            // The short pair is {41, 29} on most Beard1 rows. Beard1 numbers 15, 27 and 28 use
            // {31, 57}, and number 24 uses {62, 29}. All Mouth and MouthPart rows use {23, 9}, and
            // Beard2 rows use {41, 41}.
            _dataArray.Add(new AvatarElementsItem(480u, 1, EAvatarElementsType.Beard1, 15, 0, 1f, new float[2], false, 6, "avatar_1_beard1_15", new short[] { 31, 57 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(481u, 1, EAvatarElementsType.Beard1, 16, 0, 1f, new float[2], false, 6, "avatar_1_beard1_16", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(482u, 1, EAvatarElementsType.Beard1, 17, 0, 1f, new float[2], false, 6, "avatar_1_beard1_17", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(483u, 1, EAvatarElementsType.Beard1, 18, 0, 1f, new float[2], false, 6, "avatar_1_beard1_18", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(484u, 1, EAvatarElementsType.Beard1, 19, 0, 1f, new float[2], false, 6, "avatar_1_beard1_19", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            // Numbers 20 to 22 take 0.6f in the sixth argument. The value returns to 1f at number
            // 23.
            _dataArray.Add(new AvatarElementsItem(485u, 1, EAvatarElementsType.Beard1, 20, 0, 0.6f, new float[2], false, 6, "avatar_1_beard1_20", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(486u, 1, EAvatarElementsType.Beard1, 21, 0, 0.6f, new float[2], false, 6, "avatar_1_beard1_21", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(487u, 1, EAvatarElementsType.Beard1, 22, 0, 0.6f, new float[2], false, 6, "avatar_1_beard1_22", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(488u, 1, EAvatarElementsType.Beard1, 23, 0, 1f, new float[2], false, 6, "avatar_1_beard1_23", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            // This is the only row in the block with the short pair {62, 29}.
            _dataArray.Add(new AvatarElementsItem(489u, 1, EAvatarElementsType.Beard1, 24, 0, 1f, new float[2], false, 6, "avatar_1_beard1_24", new short[] { 62, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(490u, 1, EAvatarElementsType.Beard1, 25, 0, 1f, new float[2], false, 6, "avatar_1_beard1_25", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(491u, 1, EAvatarElementsType.Beard1, 26, 0, 1f, new float[2], false, 6, "avatar_1_beard1_26", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            // Numbers 27 and 28 share the {31, 57} pair also used by number 15.
            _dataArray.Add(new AvatarElementsItem(492u, 1, EAvatarElementsType.Beard1, 27, 0, 1f, new float[2], false, 6, "avatar_1_beard1_27", new short[] { 31, 57 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(493u, 1, EAvatarElementsType.Beard1, 28, 0, 1f, new float[2], false, 6, "avatar_1_beard1_28", new short[] { 31, 57 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(494u, 1, EAvatarElementsType.Beard1, 29, 0, 1f, new float[2], false, 6, "avatar_1_beard1_29", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(495u, 1, EAvatarElementsType.Beard1, 30, 0, 1f, new float[2], false, 6, "avatar_1_beard1_30", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            // This is the last Beard1 row: number 31, with 0.6f in the sixth argument.
            _dataArray.Add(new AvatarElementsItem(496u, 1, EAvatarElementsType.Beard1, 31, 0, 0.6f, new float[2], false, 6, "avatar_1_beard1_31", new short[] { 41, 29 }, 0, false, null, -1, false, false, false, null));
            // The Beard2 rows restart the fourth argument at 1. That argument repeats across
            // types, and every MouthPart uses 1, so only the first argument is distinct on every
            // row in this block.
            _dataArray.Add(new AvatarElementsItem(497u, 1, EAvatarElementsType.Beard2, 1, 0, 1f, new float[2], false, 6, "avatar_1_beard2_1", new short[] { 41, 41 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(498u, 1, EAvatarElementsType.Beard2, 2, 0, 1f, new float[2], false, 6, "avatar_1_beard2_2", new short[] { 41, 41 }, 0, false, null, -1, false, false, false, null));
            // Beard2 numbers 3 and 4 take 0.8f in the sixth argument. The other Beard2 rows use
            // 1f.
            _dataArray.Add(new AvatarElementsItem(499u, 1, EAvatarElementsType.Beard2, 3, 0, 0.8f, new float[2], false, 6, "avatar_1_beard2_3", new short[] { 41, 41 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(500u, 1, EAvatarElementsType.Beard2, 4, 0, 0.8f, new float[2], false, 6, "avatar_1_beard2_4", new short[] { 41, 41 }, 0, false, null, -1, false, false, false, null));
            // The Beard2 rows keep the beard settings of the Beard1 rows: false in the eighth
            // argument, 6 in the ninth and 0 in the twelfth.
            _dataArray.Add(new AvatarElementsItem(501u, 1, EAvatarElementsType.Beard2, 5, 0, 1f, new float[2], false, 6, "avatar_1_beard2_5", new short[] { 41, 41 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(502u, 1, EAvatarElementsType.Beard2, 6, 0, 1f, new float[2], false, 6, "avatar_1_beard2_6", new short[] { 41, 41 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(503u, 1, EAvatarElementsType.Beard2, 7, 0, 1f, new float[2], false, 6, "avatar_1_beard2_7", new short[] { 41, 41 }, 0, false, null, -1, false, false, false, null));
            // This is the final record, id 504 with Beard2 number 8. Rows appended after it keep
            // the ascending order only if their ids are above 504.
            _dataArray.Add(new AvatarElementsItem(504u, 1, EAvatarElementsType.Beard2, 8, 0, 1f, new float[2], false, 6, "avatar_1_beard2_8", new short[] { 41, 41 }, 0, false, null, -1, false, false, false, null));
        }
    }
}
