/*
 * Fills the _dataArray list with 101 fixed AvatarElementsItem rows, one constructor call per row,
 * all inside CreateItems0. Rows come in groups keyed by the fourth argument, a group index from 0
 * to 33. Group 0 holds a Cloth row and a ClothSkin row. Each later group holds a Cloth, a
 * ClothColor and a ClothSkin row, in that order. The leading uint rises by one per row, so in
 * group n ≥ 1 the three rows get 3n−1, 3n and 3n+1, and anything reading _dataArray sees the rows
 * in this append order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
[Serializable]
public partial class AvatarElements: IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
{
    /// <summary>
    /// Appends rows and returns nothing. It neither clears _dataArray nor checks for repeated
    /// leading uints, so calling it twice on one instance puts every row in the list twice. Four
    /// arguments are the same in all 101 rows: the second is 1, the sixth is 1f, the eighth is
    /// false and the eleventh is a new short array {360, 440}. Every call builds fresh array
    /// expressions, so no two rows share an array instance, and changing one row's arrays cannot
    /// touch another row.
    /// </summary>
    private void CreateItems0()
    {
        // Group 0 has no ClothColor row, so it takes only the leading uints 0 and 1, and the
        // three-per-group numbering starts at group 1. A bare new float[2] is zero-filled to {0f,
        // 0f}; every Cloth and ClothColor row uses that form for the seventh argument. The ninth
        // argument is 0 on every Cloth row.
        _dataArray.Add(new AvatarElementsItem(0u, 1, EAvatarElementsType.Cloth, 0, 0, 1f, new float[2], false, 0, "avatar_1_cloth_0", new short[2]
        {
            360,
            440
        }));
        // A ClothSkin row differs from its group's Cloth row in three places: the seventh argument
        // is {180f, 290f} instead of zeros, the ninth is 1, and the fifth is always 0. The tenth
        // argument follows avatar_1_, then the type in lower case, an underscore and the group
        // index, so this row gets avatar_1_clothskin_0; a new row matches its neighbours only if
        // it follows the same pattern.
        _dataArray.Add(new AvatarElementsItem(1u, 1, EAvatarElementsType.ClothSkin, 0, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_0", new short[2]
        {
            360,
            440
        }));
        // Group 1 is the first group to pass the two extra trailing arguments 0 and true; rows
        // without them use the shorter constructor form. The flag is set on every row of a group
        // or on none of them. The fifth argument here, -50, is the only negative value in that
        // column besides group 10's. Only Cloth rows ever have a nonzero fifth argument.
        _dataArray.Add(new AvatarElementsItem(2u, 1, EAvatarElementsType.Cloth, 1, -50, 1f, new float[2], false, 0, "avatar_1_cloth_1", new short[2]
        {
            360,
            440
        }, 0, true));
        // ClothColor rows appear from group 1 on and sit between the group's Cloth and ClothSkin
        // rows. They keep a zero seventh argument and a zero fifth argument, and they set the
        // ninth argument to 4. With 0 on Cloth and 1 on ClothSkin, each of the three types has one
        // fixed ninth value across the whole file.
        _dataArray.Add(new AvatarElementsItem(3u, 1, EAvatarElementsType.ClothColor, 1, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_1", new short[2]
        {
            360,
            440
        }, 0, true));
        // Third row of group 1, with leading uint 4 = 3·1+1. Its trailing 0 and true match the
        // Cloth and ClothColor rows above it, so the whole group carries the flag.
        _dataArray.Add(new AvatarElementsItem(4u, 1, EAvatarElementsType.ClothSkin, 1, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_1", new short[2]
        {
            360,
            440
        }, 0, true));
        // Group 2 also carries the trailing flag. Across groups 1 to 9 the Cloth rows' fifth
        // argument runs -50, 25, 0, 50, 75, 60, 90, 100, 125.
        _dataArray.Add(new AvatarElementsItem(5u, 1, EAvatarElementsType.Cloth, 2, 25, 1f, new float[2], false, 0, "avatar_1_cloth_2", new short[2]
        {
            360,
            440
        }, 0, true));
        // Group 2's ClothColor row takes leading uint 6 = 3·2, and its tenth argument
        // avatar_1_clothcolor_2 ends in the group index, not the leading uint.
        _dataArray.Add(new AvatarElementsItem(6u, 1, EAvatarElementsType.ClothColor, 2, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_2", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(7u, 1, EAvatarElementsType.ClothSkin, 2, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_2", new short[2]
        {
            360,
            440
        }, 0, true));
        // Group 3 goes back to the short constructor form. Its fifth argument is 0, as in groups 0
        // and 12, and these are the only Cloth rows with 0 there.
        _dataArray.Add(new AvatarElementsItem(8u, 1, EAvatarElementsType.Cloth, 3, 0, 1f, new float[2], false, 0, "avatar_1_cloth_3", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(9u, 1, EAvatarElementsType.ClothColor, 3, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_3", new short[2]
        {
            360,
            440
        }));
        // Group 3's ClothSkin row uses the short form like the other two rows of the group. The
        // seventh argument {180f, 290f} is the same on every ClothSkin row from group 0 through
        // group 33.
        _dataArray.Add(new AvatarElementsItem(10u, 1, EAvatarElementsType.ClothSkin, 3, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_3", new short[2]
        {
            360,
            440
        }));
        // Group 4's Cloth row has a fifth argument of 50, and group 13 repeats that value.
        _dataArray.Add(new AvatarElementsItem(11u, 1, EAvatarElementsType.Cloth, 4, 50, 1f, new float[2], false, 0, "avatar_1_cloth_4", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(12u, 1, EAvatarElementsType.ClothColor, 4, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_4", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(13u, 1, EAvatarElementsType.ClothSkin, 4, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_4", new short[2]
        {
            360,
            440
        }));
        // Group 5 gives 75 in the fifth argument, and group 14 repeats it.
        _dataArray.Add(new AvatarElementsItem(14u, 1, EAvatarElementsType.Cloth, 5, 75, 1f, new float[2], false, 0, "avatar_1_cloth_5", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(15u, 1, EAvatarElementsType.ClothColor, 5, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_5", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(16u, 1, EAvatarElementsType.ClothSkin, 5, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_5", new short[2]
        {
            360,
            440
        }));
        // The fifth-argument column does not rise steadily. Group 6 has 60 after group 5's 75, and
        // group 15 repeats that same dip.
        _dataArray.Add(new AvatarElementsItem(17u, 1, EAvatarElementsType.Cloth, 6, 60, 1f, new float[2], false, 0, "avatar_1_cloth_6", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(18u, 1, EAvatarElementsType.ClothColor, 6, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_6", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(19u, 1, EAvatarElementsType.ClothSkin, 6, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_6", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(20u, 1, EAvatarElementsType.Cloth, 7, 90, 1f, new float[2], false, 0, "avatar_1_cloth_7", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(21u, 1, EAvatarElementsType.ClothColor, 7, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_7", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(22u, 1, EAvatarElementsType.ClothSkin, 7, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_7", new short[2]
        {
            360,
            440
        }));
        // Group 8 gives 100, a value seen elsewhere only in group 17.
        _dataArray.Add(new AvatarElementsItem(23u, 1, EAvatarElementsType.Cloth, 8, 100, 1f, new float[2], false, 0, "avatar_1_cloth_8", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(24u, 1, EAvatarElementsType.ClothColor, 8, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_8", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(25u, 1, EAvatarElementsType.ClothSkin, 8, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_8", new short[2]
        {
            360,
            440
        }));
        // 125 is the largest fifth argument in the file. Groups 9, 18, 21, 24, 27, 30 and 31 all
        // use it.
        _dataArray.Add(new AvatarElementsItem(26u, 1, EAvatarElementsType.Cloth, 9, 125, 1f, new float[2], false, 0, "avatar_1_cloth_9", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(27u, 1, EAvatarElementsType.ClothColor, 9, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_9", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(28u, 1, EAvatarElementsType.ClothSkin, 9, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_9", new short[2]
        {
            360,
            440
        }));
        // Groups 10 to 18 repeat groups 1 to 9 exactly, both in the Cloth rows' fifth argument and
        // in which groups carry the trailing flag. Groups 10 and 11 are flagged and use -50 and
        // 25, like groups 1 and 2. Only the leading uints, the group indexes and the strings
        // differ.
        _dataArray.Add(new AvatarElementsItem(29u, 1, EAvatarElementsType.Cloth, 10, -50, 1f, new float[2], false, 0, "avatar_1_cloth_10", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(30u, 1, EAvatarElementsType.ClothColor, 10, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_10", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(31u, 1, EAvatarElementsType.ClothSkin, 10, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_10", new short[2]
        {
            360,
            440
        }, 0, true));
        // Group 11 mirrors group 2: a fifth argument of 25 and the trailing 0 and true on all
        // three rows, ids 32 to 34.
        _dataArray.Add(new AvatarElementsItem(32u, 1, EAvatarElementsType.Cloth, 11, 25, 1f, new float[2], false, 0, "avatar_1_cloth_11", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(33u, 1, EAvatarElementsType.ClothColor, 11, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_11", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(34u, 1, EAvatarElementsType.ClothSkin, 11, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_11", new short[2]
        {
            360,
            440
        }, 0, true));
        // Group 12 mirrors group 3: fifth argument 0 and no trailing arguments.
        _dataArray.Add(new AvatarElementsItem(35u, 1, EAvatarElementsType.Cloth, 12, 0, 1f, new float[2], false, 0, "avatar_1_cloth_12", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(36u, 1, EAvatarElementsType.ClothColor, 12, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_12", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(37u, 1, EAvatarElementsType.ClothSkin, 12, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_12", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(38u, 1, EAvatarElementsType.Cloth, 13, 50, 1f, new float[2], false, 0, "avatar_1_cloth_13", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(39u, 1, EAvatarElementsType.ClothColor, 13, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_13", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(40u, 1, EAvatarElementsType.ClothSkin, 13, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_13", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(41u, 1, EAvatarElementsType.Cloth, 14, 75, 1f, new float[2], false, 0, "avatar_1_cloth_14", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(42u, 1, EAvatarElementsType.ClothColor, 14, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_14", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(43u, 1, EAvatarElementsType.ClothSkin, 14, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_14", new short[2]
        {
            360,
            440
        }));
        // Group 15 mirrors group 6 and gives 60 in the fifth argument, again lower than the 75
        // just before it.
        _dataArray.Add(new AvatarElementsItem(44u, 1, EAvatarElementsType.Cloth, 15, 60, 1f, new float[2], false, 0, "avatar_1_cloth_15", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(45u, 1, EAvatarElementsType.ClothColor, 15, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_15", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(46u, 1, EAvatarElementsType.ClothSkin, 15, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_15", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(47u, 1, EAvatarElementsType.Cloth, 16, 90, 1f, new float[2], false, 0, "avatar_1_cloth_16", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(48u, 1, EAvatarElementsType.ClothColor, 16, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_16", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(49u, 1, EAvatarElementsType.ClothSkin, 16, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_16", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(50u, 1, EAvatarElementsType.Cloth, 17, 100, 1f, new float[2], false, 0, "avatar_1_cloth_17", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(51u, 1, EAvatarElementsType.ClothColor, 17, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_17", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(52u, 1, EAvatarElementsType.ClothSkin, 17, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_17", new short[2]
        {
            360,
            440
        }));
        // Group 18 closes the repeat of groups 1 to 9 with 125, the same value as group 9.
        _dataArray.Add(new AvatarElementsItem(53u, 1, EAvatarElementsType.Cloth, 18, 125, 1f, new float[2], false, 0, "avatar_1_cloth_18", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(54u, 1, EAvatarElementsType.ClothColor, 18, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_18", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(55u, 1, EAvatarElementsType.ClothSkin, 18, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_18", new short[2]
        {
            360,
            440
        }));
        // From group 19, the Cloth rows' fifth argument follows a 40, 80, 125 cycle through group
        // 30. Every group whose Cloth row has 40 takes the trailing 0 and true, and no group with
        // 80 or 125 does.
        _dataArray.Add(new AvatarElementsItem(56u, 1, EAvatarElementsType.Cloth, 19, 40, 1f, new float[2], false, 0, "avatar_1_cloth_19", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(57u, 1, EAvatarElementsType.ClothColor, 19, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_19", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(58u, 1, EAvatarElementsType.ClothSkin, 19, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_19", new short[2]
        {
            360,
            440
        }, 0, true));
        // Group 20 takes 80 from the cycle and the short form, so rows 59 to 61 have no trailing
        // arguments.
        _dataArray.Add(new AvatarElementsItem(59u, 1, EAvatarElementsType.Cloth, 20, 80, 1f, new float[2], false, 0, "avatar_1_cloth_20", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(60u, 1, EAvatarElementsType.ClothColor, 20, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_20", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(61u, 1, EAvatarElementsType.ClothSkin, 20, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_20", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(62u, 1, EAvatarElementsType.Cloth, 21, 125, 1f, new float[2], false, 0, "avatar_1_cloth_21", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(63u, 1, EAvatarElementsType.ClothColor, 21, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_21", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(64u, 1, EAvatarElementsType.ClothSkin, 21, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_21", new short[2]
        {
            360,
            440
        }));
        // Group 22 starts the next cycle at 40 and, like group 19, carries the trailing flag on
        // all three rows.
        _dataArray.Add(new AvatarElementsItem(65u, 1, EAvatarElementsType.Cloth, 22, 40, 1f, new float[2], false, 0, "avatar_1_cloth_22", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(66u, 1, EAvatarElementsType.ClothColor, 22, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_22", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(67u, 1, EAvatarElementsType.ClothSkin, 22, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_22", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(68u, 1, EAvatarElementsType.Cloth, 23, 80, 1f, new float[2], false, 0, "avatar_1_cloth_23", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(69u, 1, EAvatarElementsType.ClothColor, 23, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_23", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(70u, 1, EAvatarElementsType.ClothSkin, 23, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_23", new short[2]
        {
            360,
            440
        }));
        // Group 24 completes the cycle with 125. Since 24 = 19 + 5, it holds the same place in the
        // cycle as group 21.
        _dataArray.Add(new AvatarElementsItem(71u, 1, EAvatarElementsType.Cloth, 24, 125, 1f, new float[2], false, 0, "avatar_1_cloth_24", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(72u, 1, EAvatarElementsType.ClothColor, 24, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_24", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(73u, 1, EAvatarElementsType.ClothSkin, 24, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_24", new short[2]
        {
            360,
            440
        }));
        // Group 25 is the next 40 in the cycle and is flagged, as groups 19 and 22 were.
        _dataArray.Add(new AvatarElementsItem(74u, 1, EAvatarElementsType.Cloth, 25, 40, 1f, new float[2], false, 0, "avatar_1_cloth_25", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(75u, 1, EAvatarElementsType.ClothColor, 25, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_25", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(76u, 1, EAvatarElementsType.ClothSkin, 25, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_25", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(77u, 1, EAvatarElementsType.Cloth, 26, 80, 1f, new float[2], false, 0, "avatar_1_cloth_26", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(78u, 1, EAvatarElementsType.ClothColor, 26, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_26", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(79u, 1, EAvatarElementsType.ClothSkin, 26, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_26", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(80u, 1, EAvatarElementsType.Cloth, 27, 125, 1f, new float[2], false, 0, "avatar_1_cloth_27", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(81u, 1, EAvatarElementsType.ClothColor, 27, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_27", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(82u, 1, EAvatarElementsType.ClothSkin, 27, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_27", new short[2]
        {
            360,
            440
        }));
        // Group 28 has 40 and the trailing flag. 19, 22, 25 and 28 step by three, matching the
        // cycle length.
        _dataArray.Add(new AvatarElementsItem(83u, 1, EAvatarElementsType.Cloth, 28, 40, 1f, new float[2], false, 0, "avatar_1_cloth_28", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(84u, 1, EAvatarElementsType.ClothColor, 28, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_28", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(85u, 1, EAvatarElementsType.ClothSkin, 28, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_28", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(86u, 1, EAvatarElementsType.Cloth, 29, 80, 1f, new float[2], false, 0, "avatar_1_cloth_29", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(87u, 1, EAvatarElementsType.ClothColor, 29, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_29", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(88u, 1, EAvatarElementsType.ClothSkin, 29, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_29", new short[2]
        {
            360,
            440
        }));
        // Group 30 gives 125 and ends the regular run of the cycle.
        _dataArray.Add(new AvatarElementsItem(89u, 1, EAvatarElementsType.Cloth, 30, 125, 1f, new float[2], false, 0, "avatar_1_cloth_30", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(90u, 1, EAvatarElementsType.ClothColor, 30, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_30", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(91u, 1, EAvatarElementsType.ClothSkin, 30, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_30", new short[2]
        {
            360,
            440
        }));
        // Group 31 repeats 125 right after group 30 instead of going back to 40. That moves 40 and
        // its flag to group 32.
        _dataArray.Add(new AvatarElementsItem(92u, 1, EAvatarElementsType.Cloth, 31, 125, 1f, new float[2], false, 0, "avatar_1_cloth_31", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(93u, 1, EAvatarElementsType.ClothColor, 31, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_31", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(94u, 1, EAvatarElementsType.ClothSkin, 31, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_31", new short[2]
        {
            360,
            440
        }));
        // Group 32 takes 40 and the trailing flag. It is the last flagged group, and its rows use
        // the leading uints 95 to 97.
        _dataArray.Add(new AvatarElementsItem(95u, 1, EAvatarElementsType.Cloth, 32, 40, 1f, new float[2], false, 0, "avatar_1_cloth_32", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(96u, 1, EAvatarElementsType.ClothColor, 32, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_32", new short[2]
        {
            360,
            440
        }, 0, true));
        _dataArray.Add(new AvatarElementsItem(97u, 1, EAvatarElementsType.ClothSkin, 32, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_32", new short[2]
        {
            360,
            440
        }, 0, true));
        // Group 33 is the last group. Its three rows take the leading uints 98, 99 and 100, which
        // brings the total to 2 + 33·3 = 101 rows.
        _dataArray.Add(new AvatarElementsItem(98u, 1, EAvatarElementsType.Cloth, 33, 80, 1f, new float[2], false, 0, "avatar_1_cloth_33", new short[2]
        {
            360,
            440
        }));
        _dataArray.Add(new AvatarElementsItem(99u, 1, EAvatarElementsType.ClothColor, 33, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_33", new short[2]
        {
            360,
            440
        }));
        // If _dataArray was empty before the call, this row lands at index 100, and every row's
        // list index equals its leading uint. Inserting a row out of sequence would break that
        // match for every row after it.
        _dataArray.Add(new AvatarElementsItem(100u, 1, EAvatarElementsType.ClothSkin, 33, 0, 1f, new float[2]
        {
            180f,
            290f
        }, false, 1, "avatar_1_clothskin_33", new short[2]
        {
            360,
            440
        }));
    }
}
}
