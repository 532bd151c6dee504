/*
 * Builds a fixed block of 101 AvatarElementsItem records, ids 3636 through 3736, by appending each
 * one to the _dataArray field that this partial class shares with its other parts. CreateItems36
 * reads nothing and only calls Add, and nothing here checks whether an id is already present
 * before adding it. The first 34 records are cloth entries: Cloth, ClothColor and ClothSkin
 * records grouped by a shared fourth argument. The other 67 are Eye records, most followed by an
 * EyeBall record with the same fourth argument, plus four Eye style records that refer back to a
 * base Eye record.
 */
using System.Collections;
using System.Collections.Generic;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, Config.Common.IConfigData
    {
        /// <summary>
        /// Appends in strictly ascending id order with no gaps, so within this block a record's
        /// offset equals its id minus 3636; for example, id 3700 lands at offset 64 and is the 65th
        /// record added. _dataArray must be set before this runs, because Add is called on it with
        /// no null check. Arguments are positional, and the fourth, fifth, ninth, twelfth and
        /// fifteenth are all integer literals. A value moved into the wrong slot may therefore
        /// still compile, so when editing a record keep each value in its column.
        /// </summary>
        private void CreateItems36()
        {
            // Id 3636 is the only record here with fourth argument 59, so this block opens with
            // that group's ClothSkin record. Its thirteenth argument is true, as on the three
            // records of group 62 below. Every other record in this method passes false there.
            _dataArray.Add(new AvatarElementsItem(3636u, 6, EAvatarElementsType.ClothSkin, 59, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_59", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            // From 60 upward, each cloth group is three consecutive ids in the order Cloth,
            // ClothColor, ClothSkin, all with the same fourth argument. Only the Cloth record may
            // carry a nonzero fifth argument, 80 here, and its partners pass 0. new float[2] is a
            // two-element array of zeros; Cloth and ClothColor pass it where ClothSkin passes {
            // 180f, 306f }.
            _dataArray.Add(new AvatarElementsItem(3637u, 6, EAvatarElementsType.Cloth, 60, 80, 1f, new float[2], false, 0, "avatar_6_cloth_60", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // The ninth argument follows the element type across the whole block: 0 for Cloth, 4
            // for ClothColor, 1 for ClothSkin, and later 0 for Eye and 5 for EyeBall. A new record
            // should keep the value used by its type.
            _dataArray.Add(new AvatarElementsItem(3638u, 6, EAvatarElementsType.ClothColor, 60, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_60", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3639u, 6, EAvatarElementsType.ClothSkin, 60, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_60", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // Across groups 60 to 64, the Cloth fifth argument runs 80, 125, 40, 80, 125. Each
            // value is written out per record rather than computed from the fourth argument, so
            // each new group needs its own value.
            _dataArray.Add(new AvatarElementsItem(3640u, 6, EAvatarElementsType.Cloth, 61, 125, 1f, new float[2], false, 0, "avatar_6_cloth_61", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3641u, 6, EAvatarElementsType.ClothColor, 61, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_61", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3642u, 6, EAvatarElementsType.ClothSkin, 61, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_61", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // All three records of group 62 (ids 3643 to 3645) pass true as the thirteenth
            // argument, while the groups on either side pass false. The flag is set per record, so
            // changing it on one record of the group leaves the other two as they are.
            _dataArray.Add(new AvatarElementsItem(3643u, 6, EAvatarElementsType.Cloth, 62, 40, 1f, new float[2], false, 0, "avatar_6_cloth_62", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3644u, 6, EAvatarElementsType.ClothColor, 62, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_62", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3645u, 6, EAvatarElementsType.ClothSkin, 62, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_62", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            // Every record in this method passes 1f as the sixth argument, null as the fourteenth
            // and nineteenth, -1 as the fifteenth, and false as the sixteenth and seventeenth.
            // Only the eighth, thirteenth and eighteenth boolean slots differ between records.
            _dataArray.Add(new AvatarElementsItem(3646u, 6, EAvatarElementsType.Cloth, 63, 80, 1f, new float[2], false, 0, "avatar_6_cloth_63", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3647u, 6, EAvatarElementsType.ClothColor, 63, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_63", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3648u, 6, EAvatarElementsType.ClothSkin, 63, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_63", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // Group 64 closes the consecutive run 59 to 64, and the next fourth argument jumps to
            // 10000. The fourth argument values in this block are therefore not contiguous and
            // cannot stand in for positions.
            _dataArray.Add(new AvatarElementsItem(3649u, 6, EAvatarElementsType.Cloth, 64, 125, 1f, new float[2], false, 0, "avatar_6_cloth_64", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3650u, 6, EAvatarElementsType.ClothColor, 64, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_64", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3651u, 6, EAvatarElementsType.ClothSkin, 64, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_64", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // In the 10000 range, the Cloth record's fifth argument is 0, the same as its
            // ClothColor and ClothSkin partners. No record in groups 10000 to 10002 or 20000 to
            // 20002 carries a nonzero fifth argument.
            _dataArray.Add(new AvatarElementsItem(3652u, 6, EAvatarElementsType.Cloth, 10000, 0, 1f, new float[2], false, 0, "avatar_6_cloth_10000", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3653u, 6, EAvatarElementsType.ClothColor, 10000, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_10000", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3654u, 6, EAvatarElementsType.ClothSkin, 10000, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_10000", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3655u, 6, EAvatarElementsType.Cloth, 10001, 0, 1f, new float[2], false, 0, "avatar_6_cloth_10001", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3656u, 6, EAvatarElementsType.ClothColor, 10001, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_10001", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3657u, 6, EAvatarElementsType.ClothSkin, 10001, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_10001", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3658u, 6, EAvatarElementsType.Cloth, 10002, 0, 1f, new float[2], false, 0, "avatar_6_cloth_10002", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3659u, 6, EAvatarElementsType.ClothColor, 10002, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_10002", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3660u, 6, EAvatarElementsType.ClothSkin, 10002, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_10002", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // Groups 20000 to 20002 repeat the triple layout of the 10000 range. They differ from
            // it only in the ClothSkin record's eleventh argument, noted below.
            _dataArray.Add(new AvatarElementsItem(3661u, 6, EAvatarElementsType.Cloth, 20000, 0, 1f, new float[2], false, 0, "avatar_6_cloth_20000", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3662u, 6, EAvatarElementsType.ClothColor, 20000, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_20000", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // The ClothSkin records of groups 20000, 20001 and 20002 pass { 1, 1 } as the eleventh
            // argument. Every other cloth record here passes { 360, 440 }, including the Cloth and
            // ClothColor records of these same groups.
            _dataArray.Add(new AvatarElementsItem(3663u, 6, EAvatarElementsType.ClothSkin, 20000, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_20000", new short[2] { 1, 1 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3664u, 6, EAvatarElementsType.Cloth, 20001, 0, 1f, new float[2], false, 0, "avatar_6_cloth_20001", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3665u, 6, EAvatarElementsType.ClothColor, 20001, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_20001", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3666u, 6, EAvatarElementsType.ClothSkin, 20001, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_20001", new short[2] { 1, 1 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3667u, 6, EAvatarElementsType.Cloth, 20002, 0, 1f, new float[2], false, 0, "avatar_6_cloth_20002", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3668u, 6, EAvatarElementsType.ClothColor, 20002, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_20002", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // Id 3669 is the last cloth record. From the next id on, every record is of type Eye
            // or EyeBall.
            _dataArray.Add(new AvatarElementsItem(3669u, 6, EAvatarElementsType.ClothSkin, 20002, 0, 1f, new float[2] { 180f, 306f }, false, 1, "avatar_6_clothskin_20002", new short[2] { 1, 1 }, 0, false, null, -1, false, false, false, null));
            // Eye and EyeBall records differ from cloth records in fixed columns: the eighth
            // argument is true, the eleventh is { 23, 12 }, and the seventh is all zeros. Each Eye
            // record carries a nonzero fifth argument, 900 here. An EyeBall record with the same
            // fourth argument and a fifth argument of 0 normally follows it.
            _dataArray.Add(new AvatarElementsItem(3670u, 6, EAvatarElementsType.Eye, 1, 900, 1f, new float[2], true, 0, "avatar_6_eye_1", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            // EyeBall 1 relates to id 3670 only through the shared fourth argument and its
            // adjacent position; neither record names the other's id.
            _dataArray.Add(new AvatarElementsItem(3671u, 6, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_1", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3672u, 6, EAvatarElementsType.Eye, 2, 900, 1f, new float[2], true, 0, "avatar_6_eye_2", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3673u, 6, EAvatarElementsType.EyeBall, 2, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_2", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3674u, 6, EAvatarElementsType.Eye, 3, 900, 1f, new float[2], true, 0, "avatar_6_eye_3", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3675u, 6, EAvatarElementsType.EyeBall, 3, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_3", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            // This is a style record: an Eye record with fourth argument 1, twelfth argument 3 and
            // eighteenth argument true, and no EyeBall record follows it. The 3 equals the fourth
            // argument of id 3674, whose name is this record's name without the _style_1 suffix.
            // Id 3670 is also an Eye record with fourth argument 1, so type plus fourth argument
            // does not single out one record. The twelfth argument, 0 on base records, tells them
            // apart.
            _dataArray.Add(new AvatarElementsItem(3676u, 6, EAvatarElementsType.Eye, 1, 900, 1f, new float[2], true, 0, "avatar_6_eye_3_style_1", new short[2] { 23, 12 }, 3, false, null, -1, false, false, true, null));
            // The Eye fourth arguments resume at 4 after the style record, so style records take
            // no value from the base sequence, which runs 1 to 32.
            _dataArray.Add(new AvatarElementsItem(3677u, 6, EAvatarElementsType.Eye, 4, 900, 1f, new float[2], true, 0, "avatar_6_eye_4", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3678u, 6, EAvatarElementsType.EyeBall, 4, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_4", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3679u, 6, EAvatarElementsType.Eye, 5, 900, 1f, new float[2], true, 0, "avatar_6_eye_5", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3680u, 6, EAvatarElementsType.EyeBall, 5, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_5", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            // From fourth argument 6 on, the number in the name stops matching the fourth
            // argument: Eye 6 is named eye_20 and Eye 11 is named eye_40. The name is written out
            // per record and follows from no other argument. The Eye fifth argument also steps
            // down here from 900 to 800. In list order, it never rises from one Eye record to the
            // next through the end of this method.
            _dataArray.Add(new AvatarElementsItem(3681u, 6, EAvatarElementsType.Eye, 6, 800, 1f, new float[2], true, 0, "avatar_6_eye_20", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3682u, 6, EAvatarElementsType.EyeBall, 6, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_20", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3683u, 6, EAvatarElementsType.Eye, 7, 800, 1f, new float[2], true, 0, "avatar_6_eye_21", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3684u, 6, EAvatarElementsType.EyeBall, 7, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_21", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3685u, 6, EAvatarElementsType.Eye, 8, 800, 1f, new float[2], true, 0, "avatar_6_eye_22", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3686u, 6, EAvatarElementsType.EyeBall, 8, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_22", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3687u, 6, EAvatarElementsType.Eye, 9, 800, 1f, new float[2], true, 0, "avatar_6_eye_23", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3688u, 6, EAvatarElementsType.EyeBall, 9, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_23", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3689u, 6, EAvatarElementsType.Eye, 10, 800, 1f, new float[2], true, 0, "avatar_6_eye_24", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3690u, 6, EAvatarElementsType.EyeBall, 10, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_24", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            // Eye 11 and 12 pass 700 as the fifth argument. It then falls to 650 for Eye 13 to 15
            // and to 600 for Eye 16 to 18.
            _dataArray.Add(new AvatarElementsItem(3691u, 6, EAvatarElementsType.Eye, 11, 700, 1f, new float[2], true, 0, "avatar_6_eye_40", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3692u, 6, EAvatarElementsType.EyeBall, 11, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_40", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            // This is the second style record. Its twelfth argument, 11, matches the fourth
            // argument of id 3691, the eye_40 record its name is built on. Its fifth argument,
            // 700, equals that base record's.
            _dataArray.Add(new AvatarElementsItem(3693u, 6, EAvatarElementsType.Eye, 1, 700, 1f, new float[2], true, 0, "avatar_6_eye_40_style_1", new short[2] { 23, 12 }, 11, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(3694u, 6, EAvatarElementsType.Eye, 12, 700, 1f, new float[2], true, 0, "avatar_6_eye_41", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3695u, 6, EAvatarElementsType.EyeBall, 12, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_41", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3696u, 6, EAvatarElementsType.Eye, 13, 650, 1f, new float[2], true, 0, "avatar_6_eye_42", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3697u, 6, EAvatarElementsType.EyeBall, 13, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_42", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3698u, 6, EAvatarElementsType.Eye, 14, 650, 1f, new float[2], true, 0, "avatar_6_eye_43", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3699u, 6, EAvatarElementsType.EyeBall, 14, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_43", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3700u, 6, EAvatarElementsType.Eye, 15, 650, 1f, new float[2], true, 0, "avatar_6_eye_44", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3701u, 6, EAvatarElementsType.EyeBall, 15, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_44", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3702u, 6, EAvatarElementsType.Eye, 16, 600, 1f, new float[2], true, 0, "avatar_6_eye_60", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3703u, 6, EAvatarElementsType.EyeBall, 16, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_60", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3704u, 6, EAvatarElementsType.Eye, 17, 600, 1f, new float[2], true, 0, "avatar_6_eye_61", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3705u, 6, EAvatarElementsType.EyeBall, 17, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_61", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3706u, 6, EAvatarElementsType.Eye, 18, 600, 1f, new float[2], true, 0, "avatar_6_eye_62", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3707u, 6, EAvatarElementsType.EyeBall, 18, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_62", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            // The third style record is based on id 3706 (fourth argument 18). Its fifth argument
            // is 550 while the base record passes 600, so a style record does not simply copy its
            // base record's fifth argument. Eye 19 and 20 after it also pass 550.
            _dataArray.Add(new AvatarElementsItem(3708u, 6, EAvatarElementsType.Eye, 1, 550, 1f, new float[2], true, 0, "avatar_6_eye_62_style_1", new short[2] { 23, 12 }, 18, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(3709u, 6, EAvatarElementsType.Eye, 19, 550, 1f, new float[2], true, 0, "avatar_6_eye_63", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3710u, 6, EAvatarElementsType.EyeBall, 19, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_63", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3711u, 6, EAvatarElementsType.Eye, 20, 550, 1f, new float[2], true, 0, "avatar_6_eye_64", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3712u, 6, EAvatarElementsType.EyeBall, 20, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_64", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3713u, 6, EAvatarElementsType.Eye, 21, 500, 1f, new float[2], true, 0, "avatar_6_eye_80", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3714u, 6, EAvatarElementsType.EyeBall, 21, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_80", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            // The fourth style record has twelfth argument 21, pointing at id 3713. Here the fifth
            // argument, 500, does match the base record's.
            _dataArray.Add(new AvatarElementsItem(3715u, 6, EAvatarElementsType.Eye, 1, 500, 1f, new float[2], true, 0, "avatar_6_eye_80_style_1", new short[2] { 23, 12 }, 21, false, null, -1, false, false, true, null));
            _dataArray.Add(new AvatarElementsItem(3716u, 6, EAvatarElementsType.Eye, 22, 500, 1f, new float[2], true, 0, "avatar_6_eye_81", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3717u, 6, EAvatarElementsType.EyeBall, 22, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_81", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            // Over the last Eye records, the fifth argument falls in steps of 50: 450 for Eye 23
            // to 25, 400 for Eye 26 to 28, 350 for Eye 29 to 31, and 300 for Eye 32.
            _dataArray.Add(new AvatarElementsItem(3718u, 6, EAvatarElementsType.Eye, 23, 450, 1f, new float[2], true, 0, "avatar_6_eye_82", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3719u, 6, EAvatarElementsType.EyeBall, 23, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_82", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3720u, 6, EAvatarElementsType.Eye, 24, 450, 1f, new float[2], true, 0, "avatar_6_eye_83", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3721u, 6, EAvatarElementsType.EyeBall, 24, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_83", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3722u, 6, EAvatarElementsType.Eye, 25, 450, 1f, new float[2], true, 0, "avatar_6_eye_84", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3723u, 6, EAvatarElementsType.EyeBall, 25, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_84", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3724u, 6, EAvatarElementsType.Eye, 26, 400, 1f, new float[2], true, 0, "avatar_6_eye_100", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3725u, 6, EAvatarElementsType.EyeBall, 26, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_100", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3726u, 6, EAvatarElementsType.Eye, 27, 400, 1f, new float[2], true, 0, "avatar_6_eye_101", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3727u, 6, EAvatarElementsType.EyeBall, 27, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_101", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3728u, 6, EAvatarElementsType.Eye, 28, 400, 1f, new float[2], true, 0, "avatar_6_eye_102", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3729u, 6, EAvatarElementsType.EyeBall, 28, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_102", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3730u, 6, EAvatarElementsType.Eye, 29, 350, 1f, new float[2], true, 0, "avatar_6_eye_103", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3731u, 6, EAvatarElementsType.EyeBall, 29, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_103", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3732u, 6, EAvatarElementsType.Eye, 30, 350, 1f, new float[2], true, 0, "avatar_6_eye_104", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3733u, 6, EAvatarElementsType.EyeBall, 30, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_104", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3734u, 6, EAvatarElementsType.Eye, 31, 350, 1f, new float[2], true, 0, "avatar_6_eye_120", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(3735u, 6, EAvatarElementsType.EyeBall, 31, 0, 1f, new float[2], true, 5, "avatar_6_eyeball_120", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
            // Id 3736 is the last record this method appends. Eye 32 has no EyeBall record with
            // fourth argument 32 here, unlike each non-style Eye record from 1 to 31, which is
            // directly followed by its EyeBall record.
            _dataArray.Add(new AvatarElementsItem(3736u, 6, EAvatarElementsType.Eye, 32, 300, 1f, new float[2], true, 0, "avatar_6_eye_121", new short[2] { 23, 12 }, 0, false, null, -1, false, false, false, null));
        }
    }
}
