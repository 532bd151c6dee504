/*
 * Fills the shared _dataArray collection of the partial AvatarElements class with 101 fixed
 * AvatarElementsItem records, ids 2323 through 2423 in ascending order. The records cover Eye,
 * EyeBall and EyeBrow entries, and every row passes 4 as its second argument. CreateItems23 only
 * builds each record from literal arguments and appends it, so the order of the Add calls is the
 * order in which the records reach the collection. Eye and EyeBall rows come in pairs that share a
 * fourth argument, a few Eye rows with a style_1 suffix point back to a base row, and the EyeBrow
 * rows follow as one contiguous run. Because every line calls Add on _dataArray, that field must
 * already hold a collection when this method runs, or the first call throws a
 * NullReferenceException.
 */
using System.Collections;
using System.Collections.Generic;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, Config.Common.IConfigData
    {
        /// <summary>
        /// Takes no input, returns nothing and touches no state except _dataArray, so calling it
        /// again makes another 101 Add calls with the same values. No row is checked here: unique
        /// ids, the pairing of Eye and EyeBall rows and the links between rows all rest on the
        /// literals. Every row allocates its own float and short arrays with new, so no two records
        /// built here receive the same array instance. Arguments are positional, and the comments
        /// below count them from the id as the first.
        /// </summary>
        void CreateItems23()
        {
            // Row 2323 has the style_1 shape: fourth argument 1, a nonzero twelfth argument (11
            // here) and true as the eighteenth. Plain Eye rows instead carry their own running
            // number in the fourth position, 0 in the twelfth and false in the eighteenth. In the
            // later style_1 rows, the twelfth argument equals the fourth argument of the Eye row
            // whose asset name the style row extends. For example, row 2338 passes 18, and
            // avatar_4_eye_62 at row 2336 has fourth argument 18.
            _dataArray.Add(new AvatarElementsItem(2323, 4, EAvatarElementsType.Eye, 1, 700, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_40_style_1", new short[] { 23, 12 }, 11, false, default, -1, false, false, true, null));
            // From here the plain Eye rows number their fourth argument consecutively, from 12 at
            // 2324 up to 45 at 2395, while the style_1 rows use 1. Along the Eye rows the fifth
            // argument never rises: 700, 650, 600, 550, 500, 450, 400, 350, 300, 200, 100 and
            // finally 0, mostly in runs of three. The number inside the asset string is not the
            // fourth argument: index 12 carries avatar_4_eye_41 and index 16 carries
            // avatar_4_eye_60.
            _dataArray.Add(new AvatarElementsItem(2324, 4, EAvatarElementsType.Eye, 12, 700, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_41", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            // Each EyeBall row follows the Eye row it matches and repeats that row's fourth
            // argument, here 12 after 2324. Apart from id and type, an EyeBall row differs from
            // its Eye partner in three ways: the fifth argument is 0, the ninth argument is 5
            // instead of 0, and the asset string says eyeball where the partner says eye. Both
            // halves of a pair pass a short array holding 23 and 12.
            _dataArray.Add(new AvatarElementsItem(2325, 4, EAvatarElementsType.EyeBall, 12, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_41", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2326, 4, EAvatarElementsType.Eye, 13, 650, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_42", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2327, 4, EAvatarElementsType.EyeBall, 13, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_42", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2328, 4, EAvatarElementsType.Eye, 14, 650, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_43", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2329, 4, EAvatarElementsType.EyeBall, 14, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_43", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2330, 4, EAvatarElementsType.Eye, 15, 650, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_44", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2331, 4, EAvatarElementsType.EyeBall, 15, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_44", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            // At index 16 the asset names jump from the 40s to avatar_4_eye_60, and the fifth
            // argument steps down to 600. The same grouping of names, through the 80s, 100s, 120s,
            // 140s and 160s, recurs in the later Eye rows.
            _dataArray.Add(new AvatarElementsItem(2332, 4, EAvatarElementsType.Eye, 16, 600, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_60", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2333, 4, EAvatarElementsType.EyeBall, 16, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_60", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2334, 4, EAvatarElementsType.Eye, 17, 600, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_61", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2335, 4, EAvatarElementsType.EyeBall, 17, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_61", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2336, 4, EAvatarElementsType.Eye, 18, 600, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_62", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2337, 4, EAvatarElementsType.EyeBall, 18, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_62", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            // Style_1 row for avatar_4_eye_62, and it has no EyeBall partner, since the next row,
            // 2339, is again an Eye row. Its twelfth argument, 18, is the fourth argument of row
            // 2336. Its fifth argument, 550, matches the rows after it rather than the 600 of row
            // 2336.
            _dataArray.Add(new AvatarElementsItem(2338, 4, EAvatarElementsType.Eye, 1, 550, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_62_style_1", new short[] { 23, 12 }, 18, false, default, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(2339, 4, EAvatarElementsType.Eye, 19, 550, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_63", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2340, 4, EAvatarElementsType.EyeBall, 19, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_63", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2341, 4, EAvatarElementsType.Eye, 20, 550, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_64", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2342, 4, EAvatarElementsType.EyeBall, 20, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_64", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2343, 4, EAvatarElementsType.Eye, 21, 500, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_80", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2344, 4, EAvatarElementsType.EyeBall, 21, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_80", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            // Same style_1 shape as 2338: the twelfth argument 21 matches the fourth argument of
            // row 2343, avatar_4_eye_80, and here the fifth argument 500 equals that row's value.
            _dataArray.Add(new AvatarElementsItem(2345, 4, EAvatarElementsType.Eye, 1, 500, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_80_style_1", new short[] { 23, 12 }, 21, false, default, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(2346, 4, EAvatarElementsType.Eye, 22, 500, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_81", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2347, 4, EAvatarElementsType.EyeBall, 22, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_81", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2348, 4, EAvatarElementsType.Eye, 23, 450, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_82", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2349, 4, EAvatarElementsType.EyeBall, 23, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_82", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2350, 4, EAvatarElementsType.Eye, 24, 450, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_83", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2351, 4, EAvatarElementsType.EyeBall, 24, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_83", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2352, 4, EAvatarElementsType.Eye, 25, 450, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_84", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2353, 4, EAvatarElementsType.EyeBall, 25, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_84", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2354, 4, EAvatarElementsType.Eye, 26, 400, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_100", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2355, 4, EAvatarElementsType.EyeBall, 26, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_100", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2356, 4, EAvatarElementsType.Eye, 27, 400, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_101", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2357, 4, EAvatarElementsType.EyeBall, 27, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_101", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2358, 4, EAvatarElementsType.Eye, 28, 400, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_102", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2359, 4, EAvatarElementsType.EyeBall, 28, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_102", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2360, 4, EAvatarElementsType.Eye, 29, 350, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_103", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2361, 4, EAvatarElementsType.EyeBall, 29, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_103", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2362, 4, EAvatarElementsType.Eye, 30, 350, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_104", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2363, 4, EAvatarElementsType.EyeBall, 30, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_104", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2364, 4, EAvatarElementsType.Eye, 31, 350, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_120", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2365, 4, EAvatarElementsType.EyeBall, 31, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_120", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2366, 4, EAvatarElementsType.Eye, 32, 300, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_121", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2367, 4, EAvatarElementsType.EyeBall, 32, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_121", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            // Style_1 row for avatar_4_eye_121, whose row 2366 has fourth argument 32, the value
            // passed twelfth here. In this block the combination of type Eye and fourth argument 1
            // is not unique: rows 2323, 2338, 2345, 2368 and 2377 all carry it, and only the
            // twelfth argument tells them apart.
            _dataArray.Add(new AvatarElementsItem(2368, 4, EAvatarElementsType.Eye, 1, 300, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_121_style_1", new short[] { 23, 12 }, 32, false, default, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(2369, 4, EAvatarElementsType.Eye, 33, 300, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_122", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2370, 4, EAvatarElementsType.EyeBall, 33, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_122", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            // At index 34 the fifth argument falls from 300 to 200. Every earlier step along the
            // Eye rows is 50, while this step and the later steps to 100 and to 0 are each 100.
            _dataArray.Add(new AvatarElementsItem(2371, 4, EAvatarElementsType.Eye, 34, 200, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_123", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2372, 4, EAvatarElementsType.EyeBall, 34, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_123", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2373, 4, EAvatarElementsType.Eye, 35, 200, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_124", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2374, 4, EAvatarElementsType.EyeBall, 35, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_124", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2375, 4, EAvatarElementsType.Eye, 36, 200, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_140", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2376, 4, EAvatarElementsType.EyeBall, 36, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_140", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            // Rows 2377 and 2378 form the only style_1 pair in this block that includes an EyeBall
            // row. Both pass 1 as the fourth argument and 36 as the twelfth, matching the fourth
            // argument of avatar_4_eye_140 and avatar_4_eyeball_140 at rows 2375 and 2376. Unlike
            // the other style_1 Eye rows here, 2377 passes false as its eighteenth argument, so a
            // test on that position alone does not separate it from the plain rows. Its fifth
            // argument, 100, also differs from the 200 of row 2375.
            _dataArray.Add(new AvatarElementsItem(2377, 4, EAvatarElementsType.Eye, 1, 100, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_140_style_1", new short[] { 23, 12 }, 36, false, default, -1, false, false, false, null));
            // This style EyeBall row keeps the EyeBall conventions, fifth argument 0 and ninth
            // argument 5, and also carries the twelfth-argument link 36 and the false eighteenth
            // argument of its Eye partner.
            _dataArray.Add(new AvatarElementsItem(2378, 4, EAvatarElementsType.EyeBall, 1, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_140_style_1", new short[] { 23, 12 }, 36, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2379, 4, EAvatarElementsType.Eye, 37, 100, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_141", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2380, 4, EAvatarElementsType.EyeBall, 37, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_141", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2381, 4, EAvatarElementsType.Eye, 38, 100, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_142", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2382, 4, EAvatarElementsType.EyeBall, 38, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_142", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2383, 4, EAvatarElementsType.Eye, 39, 100, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_143", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2384, 4, EAvatarElementsType.EyeBall, 39, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_143", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2385, 4, EAvatarElementsType.Eye, 40, 100, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_144", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2386, 4, EAvatarElementsType.EyeBall, 40, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_144", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            // From index 41, rows 2387 to 2396, the Eye rows also pass 0 as the fifth argument, so
            // both halves of these last five pairs carry 0 in that position.
            _dataArray.Add(new AvatarElementsItem(2387, 4, EAvatarElementsType.Eye, 41, 0, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_160", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2388, 4, EAvatarElementsType.EyeBall, 41, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_160", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2389, 4, EAvatarElementsType.Eye, 42, 0, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_161", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2390, 4, EAvatarElementsType.EyeBall, 42, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_161", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2391, 4, EAvatarElementsType.Eye, 43, 0, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_162", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2392, 4, EAvatarElementsType.EyeBall, 43, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_162", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2393, 4, EAvatarElementsType.Eye, 44, 0, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_163", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2394, 4, EAvatarElementsType.EyeBall, 44, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_163", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2395, 4, EAvatarElementsType.Eye, 45, 0, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eye_164", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2396, 4, EAvatarElementsType.EyeBall, 45, 0, 1, new float[] { 0, 0 }, true, 5, "avatar_4_eyeball_164", new short[] { 23, 12 }, 0, false, default, -1, false, false, false, null));
            // The EyeBrow run starts here, with fourth argument 0, fifth argument 0 and the asset
            // name avatar_4_eyebrow_0. Its short array holds 23 and 11, where the Eye and EyeBall
            // rows hold 23 and 12. Every EyeBrow row passes 0 as its ninth and twelfth arguments
            // and false as its eighteenth, and none has a partner row or a style_1 variant.
            _dataArray.Add(new AvatarElementsItem(2397, 4, EAvatarElementsType.EyeBrow, 0, 0, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_0", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            // After the 0 row the EyeBrow fifth argument never rises. It gives five rows each at
            // 900, 800 and 700, three rows each at 600, 500 and 400, and then two at 350 to close
            // the block.
            _dataArray.Add(new AvatarElementsItem(2398, 4, EAvatarElementsType.EyeBrow, 1, 900, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_1", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2399, 4, EAvatarElementsType.EyeBrow, 2, 900, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_2", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2400, 4, EAvatarElementsType.EyeBrow, 3, 900, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_3", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2401, 4, EAvatarElementsType.EyeBrow, 4, 900, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_4", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2402, 4, EAvatarElementsType.EyeBrow, 5, 900, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_5", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            // As with the Eye rows, the fourth argument runs from 0 to 26 without gaps while the
            // asset names jump in groups. Here the names go from avatar_4_eyebrow_5 at index 5 to
            // avatar_4_eyebrow_20 at index 6, so no fixed offset turns the fourth argument into
            // the number in the name.
            _dataArray.Add(new AvatarElementsItem(2403, 4, EAvatarElementsType.EyeBrow, 6, 800, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_20", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2404, 4, EAvatarElementsType.EyeBrow, 7, 800, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_21", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2405, 4, EAvatarElementsType.EyeBrow, 8, 800, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_22", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2406, 4, EAvatarElementsType.EyeBrow, 9, 800, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_23", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2407, 4, EAvatarElementsType.EyeBrow, 10, 800, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_24", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2408, 4, EAvatarElementsType.EyeBrow, 11, 700, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_40", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2409, 4, EAvatarElementsType.EyeBrow, 12, 700, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_41", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2410, 4, EAvatarElementsType.EyeBrow, 13, 700, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_42", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2411, 4, EAvatarElementsType.EyeBrow, 14, 700, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_43", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2412, 4, EAvatarElementsType.EyeBrow, 15, 700, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_44", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            // EyeBrow index 16 switches to the 60s names and to a fifth argument of 600, the same
            // index and value at which the Eye rows switch at 2332.
            _dataArray.Add(new AvatarElementsItem(2413, 4, EAvatarElementsType.EyeBrow, 16, 600, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_60", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2414, 4, EAvatarElementsType.EyeBrow, 17, 600, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_61", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2415, 4, EAvatarElementsType.EyeBrow, 18, 600, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_62", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            // Index 19 drops to 500 here, while Eye index 19 at row 2339 carries 550. The two
            // types pair each index with the same name number (avatar_4_eye_63 and
            // avatar_4_eyebrow_63) but not always with the same fifth argument.
            _dataArray.Add(new AvatarElementsItem(2416, 4, EAvatarElementsType.EyeBrow, 19, 500, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_63", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2417, 4, EAvatarElementsType.EyeBrow, 20, 500, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_64", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2418, 4, EAvatarElementsType.EyeBrow, 21, 500, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_80", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2419, 4, EAvatarElementsType.EyeBrow, 22, 400, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_81", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2420, 4, EAvatarElementsType.EyeBrow, 23, 400, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_82", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2421, 4, EAvatarElementsType.EyeBrow, 24, 400, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_83", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2422, 4, EAvatarElementsType.EyeBrow, 25, 350, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_84", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
            // Row 2423, avatar_4_eyebrow_100 with fourth argument 26, is the last record appended.
            // The method returns after it, having made 101 Add calls.
            _dataArray.Add(new AvatarElementsItem(2423, 4, EAvatarElementsType.EyeBrow, 26, 350, 1, new float[] { 0, 0 }, true, 0, "avatar_4_eyebrow_100", new short[] { 23, 11 }, 0, false, default, -1, false, false, false, null));
        }
    }
}
