/*
 * Fills the AvatarElements collection with a fixed run of records, ids 3535 through 3635, by
 * passing one new AvatarElementsItem per statement to the shared _dataArray field. The records
 * come in consecutive groups that share the second argument 6 and a fourth argument counting up
 * from 26 to 59. Each group is a Cloth row, then a ClothColor row, then a ClothSkin row, and each
 * row's asset name is built from those two numbers and its type. There is no branching or
 * computation, so the order of the statements is the order in which records reach _dataArray, and
 * every value here is a literal that must be edited by hand.
 */
using Config.Common;
using System.Collections;
using System.Collections.Generic;

namespace Config
{
    /// <summary>
    /// 捏脸部件
    /// </summary>
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IConfigData
    {
        #region Items
        /// <summary>
        /// Only appends. It neither clears _dataArray nor checks for an id that is already present,
        /// so a second call would hand every one of these records to Add again. _dataArray must
        /// already exist when this runs, because nothing here creates it.
        /// </summary>
        private void CreateItems35()
        {
            // The first argument is the record id, and ids rise by exactly one per row from 3535.
            // The string is written out as avatar_, the second argument, the lowercased type name
            // and the fourth argument, so avatar_6_cloth_26 matches 6, Cloth and 26. Changing the
            // type or either number without the string, or the reverse, breaks that match. new
            // float[2] is a two-element array of 0f, unlike the 180f and 306f pair that ClothSkin
            // rows pass.
            _dataArray.Add(new AvatarElementsItem(3535, 6, EAvatarElementsType.Cloth, 26, 80, 1, new float[2], false, 0, "avatar_6_cloth_26", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // A ClothColor row keeps the id, 6 and group number of the Cloth row above it, but
            // passes 0 as the fifth argument where the Cloth row has 80, and 4 as the ninth
            // argument where the Cloth row has 0.
            _dataArray.Add(new AvatarElementsItem(3536, 6, EAvatarElementsType.ClothColor, 26, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_26", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // ClothSkin rows differ from the other two types in two places: the ninth argument is
            // 1 and the float pair is filled with 180f and 306f instead of zeros. Every ClothSkin
            // row in this method uses that same pair.
            _dataArray.Add(new AvatarElementsItem(3537, 6, EAvatarElementsType.ClothSkin, 26, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_26", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // The group number advances by one with each Cloth row. The Cloth row's fifth argument
            // changes from group to group, here 125 after the 80 of group 26.
            _dataArray.Add(new AvatarElementsItem(3538, 6, EAvatarElementsType.Cloth, 27, 125, 1, new float[2], false, 0, "avatar_6_cloth_27", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3539, 6, EAvatarElementsType.ClothColor, 27, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_27", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3540, 6, EAvatarElementsType.ClothSkin, 27, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_27", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // In this group all three rows pass true as the thirteenth argument, where groups 26
            // and 27 pass false. Checked row by row, the flag is true in exactly the groups whose
            // Cloth row has 40 as its fifth argument (28, 32, 35, 38, 41, 44, 47, 50, 53, 56 and
            // 59), and it is never set on only part of a group.
            _dataArray.Add(new AvatarElementsItem(3541, 6, EAvatarElementsType.Cloth, 28, 40, 1, new float[2], false, 0, "avatar_6_cloth_28", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3542, 6, EAvatarElementsType.ClothColor, 28, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_28", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3543, 6, EAvatarElementsType.ClothSkin, 28, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_28", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            // Group 29 returns to 80 and false, the same fifth argument and flag as group 26. An
            // edit to one group's flag should be applied to its Cloth, ClothColor and ClothSkin
            // rows together, to keep the per-group agreement described above.
            _dataArray.Add(new AvatarElementsItem(3544, 6, EAvatarElementsType.Cloth, 29, 80, 1, new float[2], false, 0, "avatar_6_cloth_29", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3545, 6, EAvatarElementsType.ClothColor, 29, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_29", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3546, 6, EAvatarElementsType.ClothSkin, 29, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_29", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 30 has 125, so up to here the Cloth rows have run 80, 125, 40, 80, 125.
            _dataArray.Add(new AvatarElementsItem(3547, 6, EAvatarElementsType.Cloth, 30, 125, 1, new float[2], false, 0, "avatar_6_cloth_30", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3548, 6, EAvatarElementsType.ClothColor, 30, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_30", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3549, 6, EAvatarElementsType.ClothSkin, 30, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_30", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 31 repeats 125 right after group 30's 125, so the values do not simply
            // alternate from the start. From group 32 to group 59 the Cloth rows follow 40, 80,
            // 125 without a break.
            _dataArray.Add(new AvatarElementsItem(3550, 6, EAvatarElementsType.Cloth, 31, 125, 1, new float[2], false, 0, "avatar_6_cloth_31", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3551, 6, EAvatarElementsType.ClothColor, 31, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_31", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3552, 6, EAvatarElementsType.ClothSkin, 31, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_31", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 32 has 40 and true, the first group of the unbroken 40, 80, 125 run. Each 40
            // group in that run carries the true flag on its three rows.
            _dataArray.Add(new AvatarElementsItem(3553, 6, EAvatarElementsType.Cloth, 32, 40, 1, new float[2], false, 0, "avatar_6_cloth_32", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3554, 6, EAvatarElementsType.ClothColor, 32, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_32", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3555, 6, EAvatarElementsType.ClothSkin, 32, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_32", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            // Every row passes the literal new short[]{360, 440}, so each item is given its own
            // freshly allocated two-element array holding the same two values, rather than one
            // array referenced by all rows.
            _dataArray.Add(new AvatarElementsItem(3556, 6, EAvatarElementsType.Cloth, 33, 80, 1, new float[2], false, 0, "avatar_6_cloth_33", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3557, 6, EAvatarElementsType.ClothColor, 33, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_33", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3558, 6, EAvatarElementsType.ClothSkin, 33, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_33", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // The twelfth argument is 0 on every row of this method. The fourteenth and the last
            // arguments are null everywhere, and the three booleans before the final null are
            // false everywhere. Only the thirteenth argument and the fifteenth argument ever vary
            // among the trailing ones.
            _dataArray.Add(new AvatarElementsItem(3559, 6, EAvatarElementsType.Cloth, 34, 125, 1, new float[2], false, 0, "avatar_6_cloth_34", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3560, 6, EAvatarElementsType.ClothColor, 34, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_34", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3561, 6, EAvatarElementsType.ClothSkin, 34, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_34", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 35, another 40 group with the true flag. Its asset names avatar_6_cloth_35,
            // avatar_6_clothcolor_35 and avatar_6_clothskin_35 follow the same pattern as every
            // other group.
            _dataArray.Add(new AvatarElementsItem(3562, 6, EAvatarElementsType.Cloth, 35, 40, 1, new float[2], false, 0, "avatar_6_cloth_35", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3563, 6, EAvatarElementsType.ClothColor, 35, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_35", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3564, 6, EAvatarElementsType.ClothSkin, 35, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_35", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            // Group 36 pairs 80 with false on all three rows. The id of a group's Cloth row is
            // 3535 + 3 × (group − 26), so 3535 + 3 × 10 = 3565 here. That rule holds through group
            // 59, where it gives 3634.
            _dataArray.Add(new AvatarElementsItem(3565, 6, EAvatarElementsType.Cloth, 36, 80, 1, new float[2], false, 0, "avatar_6_cloth_36", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3566, 6, EAvatarElementsType.ClothColor, 36, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_36", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3567, 6, EAvatarElementsType.ClothSkin, 36, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_36", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 37: 125 and false. The ClothColor and ClothSkin ids follow their Cloth row as
            // that id plus 1 and plus 2, giving 3569 and 3570 here.
            _dataArray.Add(new AvatarElementsItem(3568, 6, EAvatarElementsType.Cloth, 37, 125, 1, new float[2], false, 0, "avatar_6_cloth_37", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3569, 6, EAvatarElementsType.ClothColor, 37, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_37", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3570, 6, EAvatarElementsType.ClothSkin, 37, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_37", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 38: 40 and true. The tenth argument string is the only field that names the
            // asset outright, so a renamed asset needs its new name here as well.
            _dataArray.Add(new AvatarElementsItem(3571, 6, EAvatarElementsType.Cloth, 38, 40, 1, new float[2], false, 0, "avatar_6_cloth_38", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3572, 6, EAvatarElementsType.ClothColor, 38, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_38", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3573, 6, EAvatarElementsType.ClothSkin, 38, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_38", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3574, 6, EAvatarElementsType.Cloth, 39, 80, 1, new float[2], false, 0, "avatar_6_cloth_39", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3575, 6, EAvatarElementsType.ClothColor, 39, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_39", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3576, 6, EAvatarElementsType.ClothSkin, 39, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_39", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 40 closes the fifth of the 40, 80, 125 cycles that start at group 32 (32–34,
            // 35–37, 38–40 and so on): 40, then 80, then 125.
            _dataArray.Add(new AvatarElementsItem(3577, 6, EAvatarElementsType.Cloth, 40, 125, 1, new float[2], false, 0, "avatar_6_cloth_40", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3578, 6, EAvatarElementsType.ClothColor, 40, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_40", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3579, 6, EAvatarElementsType.ClothSkin, 40, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_40", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 41: 40 and true on all three rows, with ids 3580 to 3582 from the id rule
            // above (3535 + 3 × 15 = 3580).
            _dataArray.Add(new AvatarElementsItem(3580, 6, EAvatarElementsType.Cloth, 41, 40, 1, new float[2], false, 0, "avatar_6_cloth_41", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3581, 6, EAvatarElementsType.ClothColor, 41, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_41", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3582, 6, EAvatarElementsType.ClothSkin, 41, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_41", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3583, 6, EAvatarElementsType.Cloth, 42, 80, 1, new float[2], false, 0, "avatar_6_cloth_42", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3584, 6, EAvatarElementsType.ClothColor, 42, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_42", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3585, 6, EAvatarElementsType.ClothSkin, 42, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_42", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3586, 6, EAvatarElementsType.Cloth, 43, 125, 1, new float[2], false, 0, "avatar_6_cloth_43", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3587, 6, EAvatarElementsType.ClothColor, 43, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_43", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3588, 6, EAvatarElementsType.ClothSkin, 43, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_43", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 44: 40 and true again. A new group inserted in the middle of this run would
            // need every following id, group number and asset name shifted to keep ids consecutive
            // and the pattern intact.
            _dataArray.Add(new AvatarElementsItem(3589, 6, EAvatarElementsType.Cloth, 44, 40, 1, new float[2], false, 0, "avatar_6_cloth_44", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3590, 6, EAvatarElementsType.ClothColor, 44, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_44", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3591, 6, EAvatarElementsType.ClothSkin, 44, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_44", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3592, 6, EAvatarElementsType.Cloth, 45, 80, 1, new float[2], false, 0, "avatar_6_cloth_45", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3593, 6, EAvatarElementsType.ClothColor, 45, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_45", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3594, 6, EAvatarElementsType.ClothSkin, 45, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_45", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3595, 6, EAvatarElementsType.Cloth, 46, 125, 1, new float[2], false, 0, "avatar_6_cloth_46", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3596, 6, EAvatarElementsType.ClothColor, 46, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_46", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3597, 6, EAvatarElementsType.ClothSkin, 46, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_46", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 47: 40 and true, ids 3598 to 3600. The ClothSkin row here is the one that
            // reaches id 3600.
            _dataArray.Add(new AvatarElementsItem(3598, 6, EAvatarElementsType.Cloth, 47, 40, 1, new float[2], false, 0, "avatar_6_cloth_47", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3599, 6, EAvatarElementsType.ClothColor, 47, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_47", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3600, 6, EAvatarElementsType.ClothSkin, 47, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_47", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3601, 6, EAvatarElementsType.Cloth, 48, 80, 1, new float[2], false, 0, "avatar_6_cloth_48", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3602, 6, EAvatarElementsType.ClothColor, 48, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_48", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3603, 6, EAvatarElementsType.ClothSkin, 48, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_48", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3604, 6, EAvatarElementsType.Cloth, 49, 125, 1, new float[2], false, 0, "avatar_6_cloth_49", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3605, 6, EAvatarElementsType.ClothColor, 49, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_49", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3606, 6, EAvatarElementsType.ClothSkin, 49, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_49", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 50: 40 and true, starting at 3535 + 3 × 24 = 3607.
            _dataArray.Add(new AvatarElementsItem(3607, 6, EAvatarElementsType.Cloth, 50, 40, 1, new float[2], false, 0, "avatar_6_cloth_50", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3608, 6, EAvatarElementsType.ClothColor, 50, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_50", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3609, 6, EAvatarElementsType.ClothSkin, 50, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_50", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3610, 6, EAvatarElementsType.Cloth, 51, 80, 1, new float[2], false, 0, "avatar_6_cloth_51", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3611, 6, EAvatarElementsType.ClothColor, 51, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_51", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3612, 6, EAvatarElementsType.ClothSkin, 51, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_51", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3613, 6, EAvatarElementsType.Cloth, 52, 125, 1, new float[2], false, 0, "avatar_6_cloth_52", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3614, 6, EAvatarElementsType.ClothColor, 52, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_52", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3615, 6, EAvatarElementsType.ClothSkin, 52, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_52", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 53: 40 and true. Like the other groups, it has the rows in the fixed order
            // Cloth, ClothColor, ClothSkin.
            _dataArray.Add(new AvatarElementsItem(3616, 6, EAvatarElementsType.Cloth, 53, 40, 1, new float[2], false, 0, "avatar_6_cloth_53", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3617, 6, EAvatarElementsType.ClothColor, 53, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_53", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3618, 6, EAvatarElementsType.ClothSkin, 53, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_53", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3619, 6, EAvatarElementsType.Cloth, 54, 80, 1, new float[2], false, 0, "avatar_6_cloth_54", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3620, 6, EAvatarElementsType.ClothColor, 54, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_54", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3621, 6, EAvatarElementsType.ClothSkin, 54, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_54", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 55: 125 and false, the last group before the fifteenth argument starts to
            // differ from -1 on some Cloth rows.
            _dataArray.Add(new AvatarElementsItem(3622, 6, EAvatarElementsType.Cloth, 55, 125, 1, new float[2], false, 0, "avatar_6_cloth_55", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3623, 6, EAvatarElementsType.ClothColor, 55, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_55", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3624, 6, EAvatarElementsType.ClothSkin, 55, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_55", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // This Cloth row passes 21 as the fifteenth argument instead of the -1 used on every
            // row above. Its ClothColor and ClothSkin rows keep -1, so the value is set on the
            // Cloth row alone.
            _dataArray.Add(new AvatarElementsItem(3625, 6, EAvatarElementsType.Cloth, 56, 40, 1, new float[2], false, 0, "avatar_6_cloth_56", new short[]{360, 440}, 0, true, null, 21, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3626, 6, EAvatarElementsType.ClothColor, 56, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_56", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3627, 6, EAvatarElementsType.ClothSkin, 56, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_56", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            // Group 57's Cloth row passes 22 in that position. It is the second of the three
            // consecutive Cloth rows, groups 56, 57 and 58, that use 21, 22 and 23, each one
            // higher than the previous.
            _dataArray.Add(new AvatarElementsItem(3628, 6, EAvatarElementsType.Cloth, 57, 80, 1, new float[2], false, 0, "avatar_6_cloth_57", new short[]{360, 440}, 0, false, null, 22, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3629, 6, EAvatarElementsType.ClothColor, 57, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_57", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3630, 6, EAvatarElementsType.ClothSkin, 57, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_57", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 58's Cloth row passes 23, the last non-default value in that position. The
            // group otherwise matches the other 125 groups, with false as the thirteenth argument
            // on all three rows.
            _dataArray.Add(new AvatarElementsItem(3631, 6, EAvatarElementsType.Cloth, 58, 125, 1, new float[2], false, 0, "avatar_6_cloth_58", new short[]{360, 440}, 0, false, null, 23, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3632, 6, EAvatarElementsType.ClothColor, 58, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_58", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3633, 6, EAvatarElementsType.ClothSkin, 58, 0, 1, new float[]{180f, 306f}, false, 1, "avatar_6_clothskin_58", new short[]{360, 440}, 0, false, null, -1, false, false, false, null));
            // Group 59 is the highest group number here. Its Cloth row has 40, and its rows carry
            // true, matching the 40 groups before it. The id 3634 agrees with the id rule given at
            // group 36.
            _dataArray.Add(new AvatarElementsItem(3634, 6, EAvatarElementsType.Cloth, 59, 40, 1, new float[2], false, 0, "avatar_6_cloth_59", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
            // Id 3635 is the highest id this method adds and the last record it passes to
            // _dataArray. Its ClothColor values (fifth argument 0, ninth argument 4) match every
            // other ClothColor row.
            _dataArray.Add(new AvatarElementsItem(3635, 6, EAvatarElementsType.ClothColor, 59, 0, 1, new float[2], false, 4, "avatar_6_clothcolor_59", new short[]{360, 440}, 0, true, null, -1, false, false, false, null));
        }
        #endregion
    }
}
