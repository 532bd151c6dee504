/*
 * Appends 101 hard-coded AvatarElementsItem rows, ids 3737 through 3837, to the shared _dataArray
 * of the partial AvatarElements table, which the class exposes as an enumerable IConfigData
 * collection. CreateItems37 holds no logic and calls Add once per row in ascending id order, so
 * these items sit in _dataArray in the order of these lines. Every row passes 6 as its second
 * argument. In turn, the rows cover the tail of the Eye and EyeBall entries, a full EyeBrow run
 * and the start of the Nose run.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config;

public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
{
    /// <summary>
    /// Each call adds exactly one item per row, and nothing here checks for duplicates, so calling
    /// this method twice would add every id from 3737 to 3837 a second time. The ids run without
    /// gaps. Arguments are positional, so a reordering of constructor parameters has to be mirrored
    /// in every row below.
    /// </summary>
    private void CreateItems37()
    {
        // Eye and EyeBall rows come in pairs that share the fourth argument and the name suffix,
        // as 3739 and 3740 both pass 33 with suffix 122. EyeBall rows pass 0 as the fifth argument
        // and 5 as the ninth, while Eye rows pass 0 as the ninth. Both kinds share the pair {23,
        // 12}.
        _dataArray.Add(new AvatarElementsItem(3737u, 6, EAvatarElementsType.EyeBall, 32, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_121", new short[2] { 23, 12 }));
        // This is a style_1 variant. Its fourth argument is 1 rather than the next number in the
        // run, and its trailing 32 repeats the fourth argument of the eyeball_121 row above. It is
        // the only row here that also spells out the further trailing arguments (false, null, -1,
        // false, false, true, null). The other rows stop at the short pair or at a single extra
        // number.
        _dataArray.Add(new AvatarElementsItem(3738u, 6, EAvatarElementsType.Eye, 1, 300, 1f, new float[2], true, 0, "avatar_6_eye_121_style_1", new short[2] { 23, 12 }, 32, false, null, -1, false, false, true, null));
        // The fifth argument on Eye rows drops as the run advances. It is 300 here and on the
        // style variant above, 200 for 34 to 36, and 100 for 37 to 40 and the 140 style variant.
        // From 41 on it is 0, while EyeBall rows keep 0 throughout.
        _dataArray.Add(new AvatarElementsItem(3739u, 6, EAvatarElementsType.Eye, 33, 300, 1f, new float[2], true, 0, "avatar_6_eye_122", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3740u, 6, EAvatarElementsType.EyeBall, 33, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_122", new short[2] { 23, 12 }));
        // Every row passes 1f, a new two-element float array whose elements start at 0 as in any
        // fresh C# float array, and true. Only the other arguments vary between rows.
        _dataArray.Add(new AvatarElementsItem(3741u, 6, EAvatarElementsType.Eye, 34, 200, 1f, new float[2], true, 0, "avatar_6_eye_123", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3742u, 6, EAvatarElementsType.EyeBall, 34, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_123", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3743u, 6, EAvatarElementsType.Eye, 35, 200, 1f, new float[2], true, 0, "avatar_6_eye_124", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3744u, 6, EAvatarElementsType.EyeBall, 35, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_124", new short[2] { 23, 12 }));
        // Number 36 maps to suffix 140, not 125. Within a kind, running numbers map to suffixes in
        // blocks of five whose starts jump by 20, so 31 to 35 give 120 to 124 and 36 to 40 give
        // 140 to 144. For example, 38 is the third of its block and so gives 142, as on the pair
        // at ids 3751 and 3752.
        _dataArray.Add(new AvatarElementsItem(3745u, 6, EAvatarElementsType.Eye, 36, 200, 1f, new float[2], true, 0, "avatar_6_eye_140", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3746u, 6, EAvatarElementsType.EyeBall, 36, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_140", new short[2] { 23, 12 }));
        // Both the Eye and the EyeBall style_1 variant for 140 pass 1 as the fourth argument and
        // 36 as the trailing argument. That 36 equals the fourth argument of the base 140 pair
        // just above, so renumbering that pair means updating these two trailing values as well.
        _dataArray.Add(new AvatarElementsItem(3747u, 6, EAvatarElementsType.Eye, 1, 100, 1f, new float[2], true, 0, "avatar_6_eye_140_style_1", new short[2] { 23, 12 }, 36));
        _dataArray.Add(new AvatarElementsItem(3748u, 6, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_140_style_1", new short[2] { 23, 12 }, 36));
        _dataArray.Add(new AvatarElementsItem(3749u, 6, EAvatarElementsType.Eye, 37, 100, 1f, new float[2], true, 0, "avatar_6_eye_141", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3750u, 6, EAvatarElementsType.EyeBall, 37, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_141", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3751u, 6, EAvatarElementsType.Eye, 38, 100, 1f, new float[2], true, 0, "avatar_6_eye_142", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3752u, 6, EAvatarElementsType.EyeBall, 38, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_142", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3753u, 6, EAvatarElementsType.Eye, 39, 100, 1f, new float[2], true, 0, "avatar_6_eye_143", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3754u, 6, EAvatarElementsType.EyeBall, 39, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_143", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3755u, 6, EAvatarElementsType.Eye, 40, 100, 1f, new float[2], true, 0, "avatar_6_eye_144", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3756u, 6, EAvatarElementsType.EyeBall, 40, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_144", new short[2] { 23, 12 }));
        // From number 41, with suffixes 160 to 164, Eye rows also pass 0 as the fifth argument,
        // matching their EyeBall partners.
        _dataArray.Add(new AvatarElementsItem(3757u, 6, EAvatarElementsType.Eye, 41, 0, 1f, new float[2], true, 0, "avatar_6_eye_160", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3758u, 6, EAvatarElementsType.EyeBall, 41, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_160", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3759u, 6, EAvatarElementsType.Eye, 42, 0, 1f, new float[2], true, 0, "avatar_6_eye_161", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3760u, 6, EAvatarElementsType.EyeBall, 42, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_161", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3761u, 6, EAvatarElementsType.Eye, 43, 0, 1f, new float[2], true, 0, "avatar_6_eye_162", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3762u, 6, EAvatarElementsType.EyeBall, 43, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_162", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3763u, 6, EAvatarElementsType.Eye, 44, 0, 1f, new float[2], true, 0, "avatar_6_eye_163", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3764u, 6, EAvatarElementsType.EyeBall, 44, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_163", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3765u, 6, EAvatarElementsType.Eye, 45, 0, 1f, new float[2], true, 0, "avatar_6_eye_164", new short[2] { 23, 12 }));
        _dataArray.Add(new AvatarElementsItem(3766u, 6, EAvatarElementsType.EyeBall, 45, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_164", new short[2] { 23, 12 }));
        // EyeBrow rows begin at number 0 with suffix 0 and fifth argument 0, then follow the block
        // pattern again. Numbers 1 to 5 map to suffixes 1 to 5, after which each block of five
        // starts at a multiple of 20. All EyeBrow rows use the pair {23, 11}, which differs from
        // the eye pair only in its second value.
        _dataArray.Add(new AvatarElementsItem(3767u, 6, EAvatarElementsType.EyeBrow, 0, 0, 1f, new float[2], true, 0, "avatar_6_eyebrow_0", new short[2] { 23, 11 }));
        // The fifth argument for EyeBrow falls as the number rises. It is 900 for 1 to 5, 800 for
        // 6 to 10 and 700 for 11 to 15, then steps through 600, 500, 400, 350, 300, 250, 200 and
        // 100 in groups of three rows, and is 0 for 40 to 45. For example, 26 sits in the 25 to 27
        // group, so it gets 350.
        _dataArray.Add(new AvatarElementsItem(3768u, 6, EAvatarElementsType.EyeBrow, 1, 900, 1f, new float[2], true, 0, "avatar_6_eyebrow_1", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3769u, 6, EAvatarElementsType.EyeBrow, 2, 900, 1f, new float[2], true, 0, "avatar_6_eyebrow_2", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3770u, 6, EAvatarElementsType.EyeBrow, 3, 900, 1f, new float[2], true, 0, "avatar_6_eyebrow_3", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3771u, 6, EAvatarElementsType.EyeBrow, 4, 900, 1f, new float[2], true, 0, "avatar_6_eyebrow_4", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3772u, 6, EAvatarElementsType.EyeBrow, 5, 900, 1f, new float[2], true, 0, "avatar_6_eyebrow_5", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3773u, 6, EAvatarElementsType.EyeBrow, 6, 800, 1f, new float[2], true, 0, "avatar_6_eyebrow_20", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3774u, 6, EAvatarElementsType.EyeBrow, 7, 800, 1f, new float[2], true, 0, "avatar_6_eyebrow_21", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3775u, 6, EAvatarElementsType.EyeBrow, 8, 800, 1f, new float[2], true, 0, "avatar_6_eyebrow_22", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3776u, 6, EAvatarElementsType.EyeBrow, 9, 800, 1f, new float[2], true, 0, "avatar_6_eyebrow_23", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3777u, 6, EAvatarElementsType.EyeBrow, 10, 800, 1f, new float[2], true, 0, "avatar_6_eyebrow_24", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3778u, 6, EAvatarElementsType.EyeBrow, 11, 700, 1f, new float[2], true, 0, "avatar_6_eyebrow_40", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3779u, 6, EAvatarElementsType.EyeBrow, 12, 700, 1f, new float[2], true, 0, "avatar_6_eyebrow_41", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3780u, 6, EAvatarElementsType.EyeBrow, 13, 700, 1f, new float[2], true, 0, "avatar_6_eyebrow_42", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3781u, 6, EAvatarElementsType.EyeBrow, 14, 700, 1f, new float[2], true, 0, "avatar_6_eyebrow_43", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3782u, 6, EAvatarElementsType.EyeBrow, 15, 700, 1f, new float[2], true, 0, "avatar_6_eyebrow_44", new short[2] { 23, 11 }));
        // Here the value groups shrink from five rows to three, so a value band no longer lines up
        // with a suffix block. Numbers 16 to 18 share 600, but 19 and 20 (suffixes 63 and 64) move
        // to 500 together with 21 (suffix 80).
        _dataArray.Add(new AvatarElementsItem(3783u, 6, EAvatarElementsType.EyeBrow, 16, 600, 1f, new float[2], true, 0, "avatar_6_eyebrow_60", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3784u, 6, EAvatarElementsType.EyeBrow, 17, 600, 1f, new float[2], true, 0, "avatar_6_eyebrow_61", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3785u, 6, EAvatarElementsType.EyeBrow, 18, 600, 1f, new float[2], true, 0, "avatar_6_eyebrow_62", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3786u, 6, EAvatarElementsType.EyeBrow, 19, 500, 1f, new float[2], true, 0, "avatar_6_eyebrow_63", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3787u, 6, EAvatarElementsType.EyeBrow, 20, 500, 1f, new float[2], true, 0, "avatar_6_eyebrow_64", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3788u, 6, EAvatarElementsType.EyeBrow, 21, 500, 1f, new float[2], true, 0, "avatar_6_eyebrow_80", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3789u, 6, EAvatarElementsType.EyeBrow, 22, 400, 1f, new float[2], true, 0, "avatar_6_eyebrow_81", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3790u, 6, EAvatarElementsType.EyeBrow, 23, 400, 1f, new float[2], true, 0, "avatar_6_eyebrow_82", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3791u, 6, EAvatarElementsType.EyeBrow, 24, 400, 1f, new float[2], true, 0, "avatar_6_eyebrow_83", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3792u, 6, EAvatarElementsType.EyeBrow, 25, 350, 1f, new float[2], true, 0, "avatar_6_eyebrow_84", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3793u, 6, EAvatarElementsType.EyeBrow, 26, 350, 1f, new float[2], true, 0, "avatar_6_eyebrow_100", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3794u, 6, EAvatarElementsType.EyeBrow, 27, 350, 1f, new float[2], true, 0, "avatar_6_eyebrow_101", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3795u, 6, EAvatarElementsType.EyeBrow, 28, 300, 1f, new float[2], true, 0, "avatar_6_eyebrow_102", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3796u, 6, EAvatarElementsType.EyeBrow, 29, 300, 1f, new float[2], true, 0, "avatar_6_eyebrow_103", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3797u, 6, EAvatarElementsType.EyeBrow, 30, 300, 1f, new float[2], true, 0, "avatar_6_eyebrow_104", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3798u, 6, EAvatarElementsType.EyeBrow, 31, 250, 1f, new float[2], true, 0, "avatar_6_eyebrow_120", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3799u, 6, EAvatarElementsType.EyeBrow, 32, 250, 1f, new float[2], true, 0, "avatar_6_eyebrow_121", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3800u, 6, EAvatarElementsType.EyeBrow, 33, 250, 1f, new float[2], true, 0, "avatar_6_eyebrow_122", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3801u, 6, EAvatarElementsType.EyeBrow, 34, 200, 1f, new float[2], true, 0, "avatar_6_eyebrow_123", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3802u, 6, EAvatarElementsType.EyeBrow, 35, 200, 1f, new float[2], true, 0, "avatar_6_eyebrow_124", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3803u, 6, EAvatarElementsType.EyeBrow, 36, 200, 1f, new float[2], true, 0, "avatar_6_eyebrow_140", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3804u, 6, EAvatarElementsType.EyeBrow, 37, 100, 1f, new float[2], true, 0, "avatar_6_eyebrow_141", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3805u, 6, EAvatarElementsType.EyeBrow, 38, 100, 1f, new float[2], true, 0, "avatar_6_eyebrow_142", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3806u, 6, EAvatarElementsType.EyeBrow, 39, 100, 1f, new float[2], true, 0, "avatar_6_eyebrow_143", new short[2] { 23, 11 }));
        // The last six EyeBrow rows, 40 to 45, share fifth argument 0, the same value as number 0
        // at the start of the run.
        _dataArray.Add(new AvatarElementsItem(3807u, 6, EAvatarElementsType.EyeBrow, 40, 0, 1f, new float[2], true, 0, "avatar_6_eyebrow_144", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3808u, 6, EAvatarElementsType.EyeBrow, 41, 0, 1f, new float[2], true, 0, "avatar_6_eyebrow_160", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3809u, 6, EAvatarElementsType.EyeBrow, 42, 0, 1f, new float[2], true, 0, "avatar_6_eyebrow_161", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3810u, 6, EAvatarElementsType.EyeBrow, 43, 0, 1f, new float[2], true, 0, "avatar_6_eyebrow_162", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3811u, 6, EAvatarElementsType.EyeBrow, 44, 0, 1f, new float[2], true, 0, "avatar_6_eyebrow_163", new short[2] { 23, 11 }));
        _dataArray.Add(new AvatarElementsItem(3812u, 6, EAvatarElementsType.EyeBrow, 45, 0, 1f, new float[2], true, 0, "avatar_6_eyebrow_164", new short[2] { 23, 11 }));
        // Nose rows start at number 1, with no 0 entry, and use the pair {16, 24}. Their numbers,
        // suffixes and fifth-argument bands match the EyeBrow rows one for one, so Nose 25 and
        // EyeBrow 25 both name suffix 84 and pass 350.
        _dataArray.Add(new AvatarElementsItem(3813u, 6, EAvatarElementsType.Nose, 1, 900, 1f, new float[2], true, 0, "avatar_6_nose_1", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3814u, 6, EAvatarElementsType.Nose, 2, 900, 1f, new float[2], true, 0, "avatar_6_nose_2", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3815u, 6, EAvatarElementsType.Nose, 3, 900, 1f, new float[2], true, 0, "avatar_6_nose_3", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3816u, 6, EAvatarElementsType.Nose, 4, 900, 1f, new float[2], true, 0, "avatar_6_nose_4", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3817u, 6, EAvatarElementsType.Nose, 5, 900, 1f, new float[2], true, 0, "avatar_6_nose_5", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3818u, 6, EAvatarElementsType.Nose, 6, 800, 1f, new float[2], true, 0, "avatar_6_nose_20", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3819u, 6, EAvatarElementsType.Nose, 7, 800, 1f, new float[2], true, 0, "avatar_6_nose_21", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3820u, 6, EAvatarElementsType.Nose, 8, 800, 1f, new float[2], true, 0, "avatar_6_nose_22", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3821u, 6, EAvatarElementsType.Nose, 9, 800, 1f, new float[2], true, 0, "avatar_6_nose_23", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3822u, 6, EAvatarElementsType.Nose, 10, 800, 1f, new float[2], true, 0, "avatar_6_nose_24", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3823u, 6, EAvatarElementsType.Nose, 11, 700, 1f, new float[2], true, 0, "avatar_6_nose_40", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3824u, 6, EAvatarElementsType.Nose, 12, 700, 1f, new float[2], true, 0, "avatar_6_nose_41", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3825u, 6, EAvatarElementsType.Nose, 13, 700, 1f, new float[2], true, 0, "avatar_6_nose_42", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3826u, 6, EAvatarElementsType.Nose, 14, 700, 1f, new float[2], true, 0, "avatar_6_nose_43", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3827u, 6, EAvatarElementsType.Nose, 15, 700, 1f, new float[2], true, 0, "avatar_6_nose_44", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3828u, 6, EAvatarElementsType.Nose, 16, 600, 1f, new float[2], true, 0, "avatar_6_nose_60", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3829u, 6, EAvatarElementsType.Nose, 17, 600, 1f, new float[2], true, 0, "avatar_6_nose_61", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3830u, 6, EAvatarElementsType.Nose, 18, 600, 1f, new float[2], true, 0, "avatar_6_nose_62", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3831u, 6, EAvatarElementsType.Nose, 19, 500, 1f, new float[2], true, 0, "avatar_6_nose_63", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3832u, 6, EAvatarElementsType.Nose, 20, 500, 1f, new float[2], true, 0, "avatar_6_nose_64", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3833u, 6, EAvatarElementsType.Nose, 21, 500, 1f, new float[2], true, 0, "avatar_6_nose_80", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3834u, 6, EAvatarElementsType.Nose, 22, 400, 1f, new float[2], true, 0, "avatar_6_nose_81", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3835u, 6, EAvatarElementsType.Nose, 23, 400, 1f, new float[2], true, 0, "avatar_6_nose_82", new short[2] { 16, 24 }));
        _dataArray.Add(new AvatarElementsItem(3836u, 6, EAvatarElementsType.Nose, 24, 400, 1f, new float[2], true, 0, "avatar_6_nose_83", new short[2] { 16, 24 }));
        // The 350 band spans numbers 25 to 27 on the EyeBrow run, so the Nose rows here stop at
        // the first row of that band, id 3837.
        _dataArray.Add(new AvatarElementsItem(3837u, 6, EAvatarElementsType.Nose, 25, 350, 1f, new float[2], true, 0, "avatar_6_nose_84", new short[2] { 16, 24 }));
    }
}
