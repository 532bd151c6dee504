/*
 * Fills AvatarElements with entries 303 through 403 by appending one AvatarElementsItem per line,
 * in ascending id order, to the partial class's shared _dataArray field. The order is fixed: first
 * the last three Eye/EyeBall pairs, then a full EyeBrow run, then a full Nose run, then the first
 * Mouth entries with one MouthPart among them. Every entry passes the same literal second argument
 * 1, the factor 1f, a fresh zero-filled two-element float array, true, -1 and the same trailing
 * false and null values. Only the type, the per-type index, the tiered fifth value, the ninth
 * value, the name, the short pair and the twelfth value vary. CreateItems3 reads no state and only
 * adds, so a second call would append every id again.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IConfigData
    {
        /// <summary>
        /// Takes no input and returns nothing; its whole effect is the 101 Add calls below, for ids
        /// 303 to 403 with no gaps. The ids are literals, not counters, so adding or removing a
        /// line does not renumber the rest. A new entry needs an unused id chosen by hand, and its
        /// name string, per-type index and tier value must be typed to match its neighbours.
        /// </summary>
        private void CreateItems3()
        {
            // Eye and EyeBall entries come in pairs that share the fourth argument (43, 44 or 45
            // here), the zero fifth value and the {21, 13} short pair. The two entries of a pair
            // differ only in type, ninth argument and name stem. Index 43 maps to name suffix 162,
            // so the index cannot be read off the string.
            _dataArray.Add(new AvatarElementsItem(303u, 1, EAvatarElementsType.Eye, 43, 0, 1f, new float[2], true, 0, "avatar_1_eye_162", new short[]{21, 13}, 0, false, null, -1, false, false, false, null));
            // EyeBall partner of index 43, with ninth argument 5 against the Eye entry's 0 on the
            // line above. Editing one side of a pair without the other gives the two different
            // fourth arguments or short pairs, which breaks the pairing every Eye/EyeBall couple
            // in this block keeps.
            _dataArray.Add(new AvatarElementsItem(304u, 1, EAvatarElementsType.EyeBall, 43, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_162", new short[]{21, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(305u, 1, EAvatarElementsType.Eye, 44, 0, 1f, new float[2], true, 0, "avatar_1_eye_163", new short[]{21, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(306u, 1, EAvatarElementsType.EyeBall, 44, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_163", new short[]{21, 13}, 0, false, null, -1, false, false, false, null));
            // Index 45 takes suffix 164, just as index 44 takes 163. This is the same
            // index-to-suffix step as the 160 block of the EyeBrow and Nose runs below.
            _dataArray.Add(new AvatarElementsItem(307u, 1, EAvatarElementsType.Eye, 45, 0, 1f, new float[2], true, 0, "avatar_1_eye_164", new short[]{21, 13}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(308u, 1, EAvatarElementsType.EyeBall, 45, 0, 1f, new float[2], true, 5, "avatar_1_eyeball_164", new short[]{21, 13}, 0, false, null, -1, false, false, false, null));
            // The EyeBrow run starts at index 0, with fifth value 0 and name suffix 0, and counts
            // up without gaps to index 45 at id 354. Every EyeBrow entry uses the short pair {24,
            // 12} and ninth argument 0.
            _dataArray.Add(new AvatarElementsItem(309u, 1, EAvatarElementsType.EyeBrow, 0, 0, 1f, new float[2], true, 0, "avatar_1_eyebrow_0", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // From index 1 the fifth value falls in tiers as the index rises: indices 1–5 use 900,
            // 6–10 use 800, 11–15 use 700, 16–18 use 600, 19–21 use 500, 22–24 use 400, 25–27 use
            // 350, 28–30 use 300, 31–33 use 250, 34–36 use 200, 37–39 use 100 and 40–45 use 0. The
            // Nose run below repeats this table index for index.
            _dataArray.Add(new AvatarElementsItem(310u, 1, EAvatarElementsType.EyeBrow, 1, 900, 1f, new float[2], true, 0, "avatar_1_eyebrow_1", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(311u, 1, EAvatarElementsType.EyeBrow, 2, 900, 1f, new float[2], true, 0, "avatar_1_eyebrow_2", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(312u, 1, EAvatarElementsType.EyeBrow, 3, 900, 1f, new float[2], true, 0, "avatar_1_eyebrow_3", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(313u, 1, EAvatarElementsType.EyeBrow, 4, 900, 1f, new float[2], true, 0, "avatar_1_eyebrow_4", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(314u, 1, EAvatarElementsType.EyeBrow, 5, 900, 1f, new float[2], true, 0, "avatar_1_eyebrow_5", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // Index 6 takes name suffix 20, not 6. The suffixes run in blocks of 1–5, 20–24,
            // 40–44, 60–64, 80–84, 100–104, 120–124, 140–144 and 160–164, while the index simply
            // counts up. For example, index 10 is "avatar_1_eyebrow_24" and index 11 jumps to
            // suffix 40, so the two numbers must be kept in step by hand.
            _dataArray.Add(new AvatarElementsItem(315u, 1, EAvatarElementsType.EyeBrow, 6, 800, 1f, new float[2], true, 0, "avatar_1_eyebrow_20", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(316u, 1, EAvatarElementsType.EyeBrow, 7, 800, 1f, new float[2], true, 0, "avatar_1_eyebrow_21", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(317u, 1, EAvatarElementsType.EyeBrow, 8, 800, 1f, new float[2], true, 0, "avatar_1_eyebrow_22", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(318u, 1, EAvatarElementsType.EyeBrow, 9, 800, 1f, new float[2], true, 0, "avatar_1_eyebrow_23", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(319u, 1, EAvatarElementsType.EyeBrow, 10, 800, 1f, new float[2], true, 0, "avatar_1_eyebrow_24", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // The 700 tier begins at index 11, where the 40–44 name block also begins. Tier and
            // name block line up here, but further on they stop doing so.
            _dataArray.Add(new AvatarElementsItem(320u, 1, EAvatarElementsType.EyeBrow, 11, 700, 1f, new float[2], true, 0, "avatar_1_eyebrow_40", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(321u, 1, EAvatarElementsType.EyeBrow, 12, 700, 1f, new float[2], true, 0, "avatar_1_eyebrow_41", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(322u, 1, EAvatarElementsType.EyeBrow, 13, 700, 1f, new float[2], true, 0, "avatar_1_eyebrow_42", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(323u, 1, EAvatarElementsType.EyeBrow, 14, 700, 1f, new float[2], true, 0, "avatar_1_eyebrow_43", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(324u, 1, EAvatarElementsType.EyeBrow, 15, 700, 1f, new float[2], true, 0, "avatar_1_eyebrow_44", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // Only three entries (indices 16–18, suffixes 60–62) use 600. Suffixes 63 and 64 fall
            // into the 500 tier, so a tier boundary can split a name block.
            _dataArray.Add(new AvatarElementsItem(325u, 1, EAvatarElementsType.EyeBrow, 16, 600, 1f, new float[2], true, 0, "avatar_1_eyebrow_60", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(326u, 1, EAvatarElementsType.EyeBrow, 17, 600, 1f, new float[2], true, 0, "avatar_1_eyebrow_61", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(327u, 1, EAvatarElementsType.EyeBrow, 18, 600, 1f, new float[2], true, 0, "avatar_1_eyebrow_62", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // Index 19 carries suffix 63 with value 500. The 500 tier then runs across the block
            // boundary to index 21, suffix 80.
            _dataArray.Add(new AvatarElementsItem(328u, 1, EAvatarElementsType.EyeBrow, 19, 500, 1f, new float[2], true, 0, "avatar_1_eyebrow_63", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(329u, 1, EAvatarElementsType.EyeBrow, 20, 500, 1f, new float[2], true, 0, "avatar_1_eyebrow_64", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(330u, 1, EAvatarElementsType.EyeBrow, 21, 500, 1f, new float[2], true, 0, "avatar_1_eyebrow_80", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // The 400 tier covers indices 22–24, suffixes 81–83. Suffix 84, at index 25, opens the
            // 350 tier two lines below.
            _dataArray.Add(new AvatarElementsItem(331u, 1, EAvatarElementsType.EyeBrow, 22, 400, 1f, new float[2], true, 0, "avatar_1_eyebrow_81", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(332u, 1, EAvatarElementsType.EyeBrow, 23, 400, 1f, new float[2], true, 0, "avatar_1_eyebrow_82", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(333u, 1, EAvatarElementsType.EyeBrow, 24, 400, 1f, new float[2], true, 0, "avatar_1_eyebrow_83", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // The 350 tier covers indices 25–27, which span suffixes 84, 100 and 101. It is
            // another tier that straddles two name blocks.
            _dataArray.Add(new AvatarElementsItem(334u, 1, EAvatarElementsType.EyeBrow, 25, 350, 1f, new float[2], true, 0, "avatar_1_eyebrow_84", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(335u, 1, EAvatarElementsType.EyeBrow, 26, 350, 1f, new float[2], true, 0, "avatar_1_eyebrow_100", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(336u, 1, EAvatarElementsType.EyeBrow, 27, 350, 1f, new float[2], true, 0, "avatar_1_eyebrow_101", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // The 300 tier covers indices 28–30 (suffixes 102–104) and closes out the 100 block.
            _dataArray.Add(new AvatarElementsItem(337u, 1, EAvatarElementsType.EyeBrow, 28, 300, 1f, new float[2], true, 0, "avatar_1_eyebrow_102", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(338u, 1, EAvatarElementsType.EyeBrow, 29, 300, 1f, new float[2], true, 0, "avatar_1_eyebrow_103", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(339u, 1, EAvatarElementsType.EyeBrow, 30, 300, 1f, new float[2], true, 0, "avatar_1_eyebrow_104", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // The 250 tier covers indices 31–33 (suffixes 120–122).
            _dataArray.Add(new AvatarElementsItem(340u, 1, EAvatarElementsType.EyeBrow, 31, 250, 1f, new float[2], true, 0, "avatar_1_eyebrow_120", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(341u, 1, EAvatarElementsType.EyeBrow, 32, 250, 1f, new float[2], true, 0, "avatar_1_eyebrow_121", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(342u, 1, EAvatarElementsType.EyeBrow, 33, 250, 1f, new float[2], true, 0, "avatar_1_eyebrow_122", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // The 200 tier covers indices 34–36, which carry suffixes 123, 124 and 140.
            _dataArray.Add(new AvatarElementsItem(343u, 1, EAvatarElementsType.EyeBrow, 34, 200, 1f, new float[2], true, 0, "avatar_1_eyebrow_123", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(344u, 1, EAvatarElementsType.EyeBrow, 35, 200, 1f, new float[2], true, 0, "avatar_1_eyebrow_124", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(345u, 1, EAvatarElementsType.EyeBrow, 36, 200, 1f, new float[2], true, 0, "avatar_1_eyebrow_140", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // The 100 tier covers indices 37–39 (suffixes 141–143) and is the last non-zero tier.
            _dataArray.Add(new AvatarElementsItem(346u, 1, EAvatarElementsType.EyeBrow, 37, 100, 1f, new float[2], true, 0, "avatar_1_eyebrow_141", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(347u, 1, EAvatarElementsType.EyeBrow, 38, 100, 1f, new float[2], true, 0, "avatar_1_eyebrow_142", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(348u, 1, EAvatarElementsType.EyeBrow, 39, 100, 1f, new float[2], true, 0, "avatar_1_eyebrow_143", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // From index 40 (suffix 144) through index 45 (suffix 164) the fifth value is 0. The
            // Eye/EyeBall entries at indices 43–45 carry the same 0.
            _dataArray.Add(new AvatarElementsItem(349u, 1, EAvatarElementsType.EyeBrow, 40, 0, 1f, new float[2], true, 0, "avatar_1_eyebrow_144", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(350u, 1, EAvatarElementsType.EyeBrow, 41, 0, 1f, new float[2], true, 0, "avatar_1_eyebrow_160", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(351u, 1, EAvatarElementsType.EyeBrow, 42, 0, 1f, new float[2], true, 0, "avatar_1_eyebrow_161", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(352u, 1, EAvatarElementsType.EyeBrow, 43, 0, 1f, new float[2], true, 0, "avatar_1_eyebrow_162", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(353u, 1, EAvatarElementsType.EyeBrow, 44, 0, 1f, new float[2], true, 0, "avatar_1_eyebrow_163", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(354u, 1, EAvatarElementsType.EyeBrow, 45, 0, 1f, new float[2], true, 0, "avatar_1_eyebrow_164", new short[]{24, 12}, 0, false, null, -1, false, false, false, null));
            // The Nose run starts at index 1 and, unlike EyeBrow, has no index 0 entry. It
            // therefore holds 45 entries (ids 355–399) against EyeBrow's 46 (ids 309–354). Each
            // Nose entry uses the short pair {16, 24} and ninth argument 0. Its indices, tiers and
            // name suffixes follow the EyeBrow table one for one; for example, index 6 is
            // "avatar_1_nose_20" at 800.
            _dataArray.Add(new AvatarElementsItem(355u, 1, EAvatarElementsType.Nose, 1, 900, 1f, new float[2], true, 0, "avatar_1_nose_1", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(356u, 1, EAvatarElementsType.Nose, 2, 900, 1f, new float[2], true, 0, "avatar_1_nose_2", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(357u, 1, EAvatarElementsType.Nose, 3, 900, 1f, new float[2], true, 0, "avatar_1_nose_3", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(358u, 1, EAvatarElementsType.Nose, 4, 900, 1f, new float[2], true, 0, "avatar_1_nose_4", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(359u, 1, EAvatarElementsType.Nose, 5, 900, 1f, new float[2], true, 0, "avatar_1_nose_5", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            // As with EyeBrow index 6, the name jumps to suffix 20 while the index moves to 6 and
            // the value drops from 900 to 800.
            _dataArray.Add(new AvatarElementsItem(360u, 1, EAvatarElementsType.Nose, 6, 800, 1f, new float[2], true, 0, "avatar_1_nose_20", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(361u, 1, EAvatarElementsType.Nose, 7, 800, 1f, new float[2], true, 0, "avatar_1_nose_21", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(362u, 1, EAvatarElementsType.Nose, 8, 800, 1f, new float[2], true, 0, "avatar_1_nose_22", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(363u, 1, EAvatarElementsType.Nose, 9, 800, 1f, new float[2], true, 0, "avatar_1_nose_23", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(364u, 1, EAvatarElementsType.Nose, 10, 800, 1f, new float[2], true, 0, "avatar_1_nose_24", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(365u, 1, EAvatarElementsType.Nose, 11, 700, 1f, new float[2], true, 0, "avatar_1_nose_40", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(366u, 1, EAvatarElementsType.Nose, 12, 700, 1f, new float[2], true, 0, "avatar_1_nose_41", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(367u, 1, EAvatarElementsType.Nose, 13, 700, 1f, new float[2], true, 0, "avatar_1_nose_42", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(368u, 1, EAvatarElementsType.Nose, 14, 700, 1f, new float[2], true, 0, "avatar_1_nose_43", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(369u, 1, EAvatarElementsType.Nose, 15, 700, 1f, new float[2], true, 0, "avatar_1_nose_44", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(370u, 1, EAvatarElementsType.Nose, 16, 600, 1f, new float[2], true, 0, "avatar_1_nose_60", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(371u, 1, EAvatarElementsType.Nose, 17, 600, 1f, new float[2], true, 0, "avatar_1_nose_61", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(372u, 1, EAvatarElementsType.Nose, 18, 600, 1f, new float[2], true, 0, "avatar_1_nose_62", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(373u, 1, EAvatarElementsType.Nose, 19, 500, 1f, new float[2], true, 0, "avatar_1_nose_63", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(374u, 1, EAvatarElementsType.Nose, 20, 500, 1f, new float[2], true, 0, "avatar_1_nose_64", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            // Index 21 has suffix 80 and value 500, matching EyeBrow entry 330. A tier changed in
            // one run has a twin line in the other run to update if the two runs are to stay
            // aligned.
            _dataArray.Add(new AvatarElementsItem(375u, 1, EAvatarElementsType.Nose, 21, 500, 1f, new float[2], true, 0, "avatar_1_nose_80", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(376u, 1, EAvatarElementsType.Nose, 22, 400, 1f, new float[2], true, 0, "avatar_1_nose_81", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(377u, 1, EAvatarElementsType.Nose, 23, 400, 1f, new float[2], true, 0, "avatar_1_nose_82", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(378u, 1, EAvatarElementsType.Nose, 24, 400, 1f, new float[2], true, 0, "avatar_1_nose_83", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(379u, 1, EAvatarElementsType.Nose, 25, 350, 1f, new float[2], true, 0, "avatar_1_nose_84", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(380u, 1, EAvatarElementsType.Nose, 26, 350, 1f, new float[2], true, 0, "avatar_1_nose_100", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(381u, 1, EAvatarElementsType.Nose, 27, 350, 1f, new float[2], true, 0, "avatar_1_nose_101", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(382u, 1, EAvatarElementsType.Nose, 28, 300, 1f, new float[2], true, 0, "avatar_1_nose_102", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(383u, 1, EAvatarElementsType.Nose, 29, 300, 1f, new float[2], true, 0, "avatar_1_nose_103", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(384u, 1, EAvatarElementsType.Nose, 30, 300, 1f, new float[2], true, 0, "avatar_1_nose_104", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(385u, 1, EAvatarElementsType.Nose, 31, 250, 1f, new float[2], true, 0, "avatar_1_nose_120", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(386u, 1, EAvatarElementsType.Nose, 32, 250, 1f, new float[2], true, 0, "avatar_1_nose_121", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(387u, 1, EAvatarElementsType.Nose, 33, 250, 1f, new float[2], true, 0, "avatar_1_nose_122", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(388u, 1, EAvatarElementsType.Nose, 34, 200, 1f, new float[2], true, 0, "avatar_1_nose_123", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(389u, 1, EAvatarElementsType.Nose, 35, 200, 1f, new float[2], true, 0, "avatar_1_nose_124", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(390u, 1, EAvatarElementsType.Nose, 36, 200, 1f, new float[2], true, 0, "avatar_1_nose_140", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(391u, 1, EAvatarElementsType.Nose, 37, 100, 1f, new float[2], true, 0, "avatar_1_nose_141", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(392u, 1, EAvatarElementsType.Nose, 38, 100, 1f, new float[2], true, 0, "avatar_1_nose_142", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(393u, 1, EAvatarElementsType.Nose, 39, 100, 1f, new float[2], true, 0, "avatar_1_nose_143", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            // Index 40 opens the zero tier for Nose, which ends with index 45 at id 399, the last
            // Nose entry.
            _dataArray.Add(new AvatarElementsItem(394u, 1, EAvatarElementsType.Nose, 40, 0, 1f, new float[2], true, 0, "avatar_1_nose_144", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(395u, 1, EAvatarElementsType.Nose, 41, 0, 1f, new float[2], true, 0, "avatar_1_nose_160", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(396u, 1, EAvatarElementsType.Nose, 42, 0, 1f, new float[2], true, 0, "avatar_1_nose_161", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(397u, 1, EAvatarElementsType.Nose, 43, 0, 1f, new float[2], true, 0, "avatar_1_nose_162", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(398u, 1, EAvatarElementsType.Nose, 44, 0, 1f, new float[2], true, 0, "avatar_1_nose_163", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(399u, 1, EAvatarElementsType.Nose, 45, 0, 1f, new float[2], true, 0, "avatar_1_nose_164", new short[]{16, 24}, 0, false, null, -1, false, false, false, null));
            // Mouth entries differ from the runs above: they use ninth argument 3 and the short
            // pair {23, 9}, and the index equals the name suffix directly (1, 2, 3). Their fifth
            // value of 900 is the same as the first tier of EyeBrow and Nose.
            _dataArray.Add(new AvatarElementsItem(400u, 1, EAvatarElementsType.Mouth, 1, 900, 1f, new float[2], true, 3, "avatar_1_mouth_1", new short[]{23, 9}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(401u, 1, EAvatarElementsType.Mouth, 2, 900, 1f, new float[2], true, 3, "avatar_1_mouth_2", new short[]{23, 9}, 0, false, null, -1, false, false, false, null));
            // This is the only MouthPart entry, and it is the only entry with a nonzero twelfth
            // argument, 2. Its name extends that of Mouth index 2 (id 401) with "_part_1", and its
            // twelfth argument equals that Mouth's fourth argument. It sits between ids 401 and
            // 403 so the ids stay ascending. Its own fourth argument 1 and fifth value 0 do not
            // follow the Mouth pattern.
            _dataArray.Add(new AvatarElementsItem(402u, 1, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_1_mouth_2_part_1", new short[]{23, 9}, 2, false, null, -1, false, false, false, null));
            // Mouth index 3 resumes after the MouthPart. The Mouth ids are therefore 400, 401 and
            // 403, not consecutive, because the part took 402.
            _dataArray.Add(new AvatarElementsItem(403u, 1, EAvatarElementsType.Mouth, 3, 900, 1f, new float[2], true, 3, "avatar_1_mouth_3", new short[]{23, 9}, 0, false, null, -1, false, false, false, null));
        }
    }
}
