/*
 * Builds and serves an armor configuration table. Init allocates a list with room for 542 entries
 * and fills it by calling CreateItems0 through CreateItems5 in order, each appending ArmorItem
 * rows built from literal constructor arguments. After that the list is the only state. The two
 * indexers and GetItem read it by treating an id as a list position, GetAllKeys and Iterate skip
 * null entries, and the enumerators hand the list out unchanged. Init must run before any reader,
 * since the list field starts as null, and the static Instance exposes one shared table.
 */
using System.Linq;

namespace Config
{
    public partial class Armor : global::System.Collections.Generic.IEnumerable<ArmorItem>, global::System.Collections.IEnumerable, global::Config.Common.IConfigData
    {
        /// <summary>
        /// Appends the last 37 rows, with first arguments 505 through 541 in order, to the list
        /// Init created, so it must run after CreateItems4 and only once Init has assigned the
        /// list. Each row is one ArmorItem built straight from literals and nothing is computed, so
        /// changing a value here changes the table directly. If the earlier methods leave exactly
        /// 505 items, these rows occupy positions 505 to 541, which is where the position-based
        /// indexers look for them, and they fill the 542 capacity exactly.
        /// </summary>
        private void CreateItems5()
        {
            // Rows 505 to 521 share 102 as the fourth argument and the same six booleans (true,
            // false, then four true). Each has a two-entry property list and four string paths. In
            // each of these rows the seventeenth argument is twice the sixteenth, here 300 and
            // 600. The seventh is one more than the second, here 1010 and 1011.
            _dataArray.Add(new ArmorItem(505, 1010, 1, 102, 1, "icon_Armor_manaohuwan", 1011, true, false, true, true, true, true, 55, 60, 300, 600, 4, 300, 40, 3, 120, 164, 4, -1, 620, 210, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 35), new global::Config.ConfigCells.Character.PropertyAndValue(3, 35) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(70, 40), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 0), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_431", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_431" }));
            _dataArray.Add(new ArmorItem(506, 1012, 1, 102, 2, "icon_Armor_manaohuwan", 1013, true, false, true, true, true, true, 55, 80, 900, 1800, 6, 675, 35, 3, 120, 164, 4, -1, 660, 230, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 40), new global::Config.ConfigCells.Character.PropertyAndValue(3, 40) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(90, 50), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 0), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_431", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_431" }));
            // The numeric suffix in the string list steps every few rows: 505 and 506 use 431, 507
            // to 509 use 435, and 510 to 512 use 439. Each list holds a left path and a right
            // path, and each is followed by a subpath carrying that suffix.
            _dataArray.Add(new ArmorItem(507, 1014, 1, 102, 3, "icon_Armor_yuchanbeishu", 1015, true, false, true, true, true, true, 55, 60, 2250, 4500, 8, 1500, 30, 3, 120, 164, 4, -1, 620, 210, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 45), new global::Config.ConfigCells.Character.PropertyAndValue(3, 45) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(110, 60), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 0), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_435", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_435" }));
            _dataArray.Add(new ArmorItem(508, 1016, 1, 102, 4, "icon_Armor_yuchanbeishu", 1017, true, false, true, true, true, true, 55, 100, 4650, 9300, 10, 2625, 25, 3, 120, 164, 4, -1, 700, 250, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 50), new global::Config.ConfigCells.Character.PropertyAndValue(3, 50) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(140, 80), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 0), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_435", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_435" }));
            // In this block the fifth argument fixes several others. The eighteenth is twice the
            // fifth plus 2, the twentieth is 45 minus five times the fifth, and both property
            // values are 30 plus five times the fifth. Here the fifth is 5, giving 12, 20 and 55.
            _dataArray.Add(new ArmorItem(509, 1018, 1, 102, 5, "icon_Armor_yuchanbeishu", 1019, true, false, true, true, true, true, 55, 80, 8400, 16800, 12, 4050, 20, 3, 120, 164, 4, -1, 660, 230, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 55), new global::Config.ConfigCells.Character.PropertyAndValue(3, 55) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(150, 80), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 0), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_435", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_435" }));
            _dataArray.Add(new ArmorItem(510, 1020, 1, 102, 6, "icon_Armor_shichibuduo", 1021, true, false, true, true, true, true, 55, 150, 13800, 27600, 14, 6300, 15, 3, 120, 164, 4, -1, 800, 300, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 60), new global::Config.ConfigCells.Character.PropertyAndValue(3, 60) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(190, 110), new global::GameData.Domains.Character.OuterAndInnerShorts(2, 1), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_439", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_439" }));
            _dataArray.Add(new ArmorItem(511, 1022, 1, 102, 7, "icon_Armor_yinyangzhidehuan", 1023, true, false, true, true, true, true, 55, 200, 21150, 42300, 16, 9600, 10, 3, 120, 164, 4, -1, 900, 350, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 65), new global::Config.ConfigCells.Character.PropertyAndValue(3, 65) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(220, 130), new global::GameData.Domains.Character.OuterAndInnerShorts(2, 1), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_439", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_439" }));
            _dataArray.Add(new ArmorItem(512, 1024, 1, 102, 8, "icon_Armor_qiandengyijing", 1025, true, false, true, true, true, true, 55, 250, 30750, 61500, 18, 14175, 5, 3, 120, 164, 4, -1, 1000, 400, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 70), new global::Config.ConfigCells.Character.PropertyAndValue(3, 70) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(250, 150), new global::GameData.Domains.Character.OuterAndInnerShorts(2, 1), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_439", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_439" }));
            // From 513 the fifth argument restarts at 0 and climbs to 8 by 521, and rows with the
            // same fifth value repeat the earlier block's numbers. 514 and 505 both have fifth 1
            // and carry 300 and 600. 521 and 512 both have fifth 8 and carry 30750 and 61500. In
            // this block the fourteenth argument drops to 50, the twenty-third becomes 171, and
            // the second property id is 4 instead of 3.
            _dataArray.Add(new ArmorItem(513, 1026, 1, 102, 0, "icon_Armor_yuguoshou", 1027, true, false, true, true, true, true, 50, 30, 150, 300, 2, 75, 45, 3, 120, 171, 4, -1, 660, 130, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 30), new global::Config.ConfigCells.Character.PropertyAndValue(4, 30) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(20, 40), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 0), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_411", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_411" }));
            _dataArray.Add(new ArmorItem(514, 1028, 1, 102, 1, "icon_Armor_yuguoshou", 1029, true, false, true, true, true, true, 50, 60, 300, 600, 4, 300, 40, 3, 120, 171, 4, -1, 720, 160, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 35), new global::Config.ConfigCells.Character.PropertyAndValue(4, 35) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(40, 70), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 0), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_411", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_411" }));
            _dataArray.Add(new ArmorItem(515, 1030, 1, 102, 2, "icon_Armor_yuguoshou", 1031, true, false, true, true, true, true, 50, 20, 900, 1800, 6, 675, 35, 3, 120, 171, 4, -1, 640, 120, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 40), new global::Config.ConfigCells.Character.PropertyAndValue(4, 40) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(40, 80), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 0), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_411", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_411" }));
            // The suffix pattern continues with 411 for 513 to 515, 415 for 516 to 518 and 419 for
            // 519 to 521. The second OuterAndInnerShorts also changes at these same boundaries,
            // from (0, 0) to (0, 1) to (1, 2).
            _dataArray.Add(new ArmorItem(516, 1032, 1, 102, 3, "icon_Armor_jingyunbeidang", 1033, true, false, true, true, true, true, 50, 60, 2250, 4500, 8, 1500, 30, 3, 120, 171, 4, -1, 720, 160, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 45), new global::Config.ConfigCells.Character.PropertyAndValue(4, 45) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(60, 110), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 1), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_415", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_415" }));
            _dataArray.Add(new ArmorItem(517, 1034, 1, 102, 4, "icon_Armor_jingyunbeidang", 1035, true, false, true, true, true, true, 50, 70, 4650, 9300, 10, 2625, 25, 3, 120, 171, 4, -1, 740, 170, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 50), new global::Config.ConfigCells.Character.PropertyAndValue(4, 50) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(70, 130), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 1), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_415", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_415" }));
            _dataArray.Add(new ArmorItem(518, 1036, 1, 102, 5, "icon_Armor_jingyunbeidang", 1037, true, false, true, true, true, true, 50, 40, 8400, 16800, 12, 4050, 20, 3, 120, 171, 4, -1, 680, 140, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 55), new global::Config.ConfigCells.Character.PropertyAndValue(4, 55) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(70, 140), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 1), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_415", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_415" }));
            _dataArray.Add(new ArmorItem(519, 1038, 1, 102, 6, "icon_Armor_wuzhenhuan", 1039, true, false, true, true, true, true, 50, 50, 13800, 27600, 14, 6300, 15, 3, 120, 171, 4, -1, 700, 150, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 60), new global::Config.ConfigCells.Character.PropertyAndValue(4, 60) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(90, 170), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 2), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_419", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_419" }));
            _dataArray.Add(new ArmorItem(520, 1040, 1, 102, 7, "icon_Armor_jinggouhuan", 1041, true, false, true, true, true, true, 50, 40, 21150, 42300, 16, 9600, 10, 3, 120, 171, 4, -1, 680, 140, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 65), new global::Config.ConfigCells.Character.PropertyAndValue(4, 65) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(90, 180), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 2), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_419", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_419" }));
            // Worked case for the fifth-argument rule: 521 has fifth 8, so its eighteenth is 18,
            // its twentieth is 5 and both properties are 70, the same as 512.
            _dataArray.Add(new ArmorItem(521, 1042, 1, 102, 8, "icon_Armor_xiyihuan", 1043, true, false, true, true, true, true, 50, 60, 30750, 61500, 18, 14175, 5, 3, 120, 171, 4, -1, 720, 160, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { new global::Config.ConfigCells.Character.PropertyAndValue(2, 70), new global::Config.ConfigCells.Character.PropertyAndValue(4, 70) }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(110, 210), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 2), -1, new global::System.Collections.Generic.List<string> { "equip_elbow_l", "equip_elbow_l/equip_elbow_l_419", "equip_elbow_r", "equip_elbow_r/equip_elbow_r_419" }));
            // Rows 522 to 541 switch to 104 in the fourth argument. All six booleans are false,
            // the fifteenth through twentieth arguments are zero and the property list is empty.
            // The string list is null rather than empty, so a reader of that field gets null for
            // every one of these rows. They come in runs that repeat every argument except the
            // first and the twenty-fourth, which takes 1, 3, 4 and 5 across 522 to 525.
            _dataArray.Add(new ArmorItem(522, 1044, 1, 104, 3, "icon_Armor_houpi", 1045, false, false, false, false, false, false, 25, 0, 0, 0, 0, 0, 0, -1, 12, -1, 1, -1, 200, 300, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 150, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(150, 50), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 0), -1, null));
            _dataArray.Add(new ArmorItem(523, 1044, 1, 104, 3, "icon_Armor_houpi", 1045, false, false, false, false, false, false, 25, 0, 0, 0, 0, 0, 0, -1, 12, -1, 3, -1, 200, 300, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 150, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(150, 50), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 0), -1, null));
            _dataArray.Add(new ArmorItem(524, 1044, 1, 104, 3, "icon_Armor_houpi", 1045, false, false, false, false, false, false, 25, 0, 0, 0, 0, 0, 0, -1, 12, -1, 4, -1, 200, 300, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 150, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(150, 50), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 0), -1, null));
            _dataArray.Add(new ArmorItem(525, 1044, 1, 104, 3, "icon_Armor_houpi", 1045, false, false, false, false, false, false, 25, 0, 0, 0, 0, 0, 0, -1, 12, -1, 5, -1, 200, 300, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 150, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(150, 50), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 0), -1, null));
            // 526 to 529 repeat the previous run's pattern with fifth argument 6 instead of 3.
            // With it the fourteenth rises from 25 to 50 and the single non-zero entry among the
            // four shorts rises from 150 to 240. The seventh stays 1045, so two runs share that
            // value even though their second arguments differ.
            _dataArray.Add(new ArmorItem(526, 1046, 1, 104, 6, "icon_Armor_gangpi", 1045, false, false, false, false, false, false, 50, 0, 0, 0, 0, 0, 0, -1, 12, -1, 1, -1, 600, 500, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 240, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(240, 80), new global::GameData.Domains.Character.OuterAndInnerShorts(2, 0), -1, null));
            _dataArray.Add(new ArmorItem(527, 1046, 1, 104, 6, "icon_Armor_gangpi", 1045, false, false, false, false, false, false, 50, 0, 0, 0, 0, 0, 0, -1, 12, -1, 3, -1, 600, 500, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 240, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(240, 80), new global::GameData.Domains.Character.OuterAndInnerShorts(2, 0), -1, null));
            _dataArray.Add(new ArmorItem(528, 1046, 1, 104, 6, "icon_Armor_gangpi", 1045, false, false, false, false, false, false, 50, 0, 0, 0, 0, 0, 0, -1, 12, -1, 4, -1, 600, 500, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 240, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(240, 80), new global::GameData.Domains.Character.OuterAndInnerShorts(2, 0), -1, null));
            _dataArray.Add(new ArmorItem(529, 1046, 1, 104, 6, "icon_Armor_gangpi", 1045, false, false, false, false, false, false, 50, 0, 0, 0, 0, 0, 0, -1, 12, -1, 5, -1, 600, 500, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 240, 0, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(240, 80), new global::GameData.Domains.Character.OuterAndInnerShorts(2, 0), -1, null));
            // 530 to 537 move the non-zero short to the third of the four slots and reverse the
            // OuterAndInnerShorts ordering. Here it is 50 then 150, and at fifth 6 it is 80 then
            // 240. In 522 to 529 the same pair was 150 then 50, and 240 then 80.
            _dataArray.Add(new ArmorItem(530, 1047, 1, 104, 3, "icon_Armor_houyu", 1048, false, false, false, false, false, false, 25, 0, 0, 0, 0, 0, 0, -1, 12, -1, 1, -1, 100, 150, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 150, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(50, 150), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 1), -1, null));
            _dataArray.Add(new ArmorItem(531, 1047, 1, 104, 3, "icon_Armor_houyu", 1048, false, false, false, false, false, false, 25, 0, 0, 0, 0, 0, 0, -1, 12, -1, 3, -1, 100, 150, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 150, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(50, 150), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 1), -1, null));
            _dataArray.Add(new ArmorItem(532, 1047, 1, 104, 3, "icon_Armor_houyu", 1048, false, false, false, false, false, false, 25, 0, 0, 0, 0, 0, 0, -1, 12, -1, 4, -1, 100, 150, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 150, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(50, 150), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 1), -1, null));
            _dataArray.Add(new ArmorItem(533, 1047, 1, 104, 3, "icon_Armor_houyu", 1048, false, false, false, false, false, false, 25, 0, 0, 0, 0, 0, 0, -1, 12, -1, 5, -1, 100, 150, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 150, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(50, 150), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 1), -1, null));
            // Same 3-to-6 step as 526: the fourteenth becomes 50, the short 240, and the second
            // OuterAndInnerShorts moves from (0, 1) to (0, 2).
            _dataArray.Add(new ArmorItem(534, 1049, 1, 104, 6, "icon_Armor_jinling", 1048, false, false, false, false, false, false, 50, 0, 0, 0, 0, 0, 0, -1, 12, -1, 1, -1, 200, 300, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 240, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(80, 240), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 2), -1, null));
            _dataArray.Add(new ArmorItem(535, 1049, 1, 104, 6, "icon_Armor_jinling", 1048, false, false, false, false, false, false, 50, 0, 0, 0, 0, 0, 0, -1, 12, -1, 3, -1, 200, 300, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 240, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(80, 240), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 2), -1, null));
            _dataArray.Add(new ArmorItem(536, 1049, 1, 104, 6, "icon_Armor_jinling", 1048, false, false, false, false, false, false, 50, 0, 0, 0, 0, 0, 0, -1, 12, -1, 4, -1, 200, 300, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 240, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(80, 240), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 2), -1, null));
            _dataArray.Add(new ArmorItem(537, 1049, 1, 104, 6, "icon_Armor_jinling", 1048, false, false, false, false, false, false, 50, 0, 0, 0, 0, 0, 0, -1, 12, -1, 5, -1, 200, 300, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 0, 240, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(80, 240), new global::GameData.Domains.Character.OuterAndInnerShorts(0, 2), -1, null));
            // 538 to 541 come in pairs instead of fours, with the twenty-fourth argument taking
            // only 1 and 3 and the non-zero short in the second slot. Both OuterAndInnerShorts
            // hold equal first and second values, (100, 100) here and (160, 160) at 540.
            _dataArray.Add(new ArmorItem(538, 1050, 1, 104, 3, "icon_Armor_houlin", 1051, false, false, false, false, false, false, 25, 0, 0, 0, 0, 0, 0, -1, 12, -1, 1, -1, 600, 100, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 150, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(100, 100), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 1), -1, null));
            _dataArray.Add(new ArmorItem(539, 1050, 1, 104, 3, "icon_Armor_houlin", 1051, false, false, false, false, false, false, 25, 0, 0, 0, 0, 0, 0, -1, 12, -1, 3, -1, 600, 100, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 150, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(100, 100), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 1), -1, null));
            _dataArray.Add(new ArmorItem(540, 1052, 1, 104, 6, "icon_Armor_xuanlin", 1051, false, false, false, false, false, false, 50, 0, 0, 0, 0, 0, 0, -1, 12, -1, 1, -1, 1000, 300, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 240, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(160, 160), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 1), -1, null));
            // The final row, with first argument 541. Init reserves 542 slots, one more than this
            // id; adding rows after it still works because a List grows, but the reserved size
            // then no longer matches.
            _dataArray.Add(new ArmorItem(541, 1052, 1, 104, 6, "icon_Armor_xuanlin", 1051, false, false, false, false, false, false, 50, 0, 0, 0, 0, 0, 0, -1, 12, -1, 3, -1, 1000, 300, new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue> { }, new global::GameData.Domains.Character.HitOrAvoidShorts(new short[] { 0, 240, 0, 0 }), new global::GameData.Domains.Character.OuterAndInnerShorts(160, 160), new global::GameData.Domains.Character.OuterAndInnerShorts(1, 1), -1, null));
        }

        /// <summary>
        /// Rebuilds the whole table by assigning a fresh list and appending rows in CreateItems0 to
        /// CreateItems5 order. The call order is what places each item at its list position, and
        /// the indexers rely on positions. Reordering the calls or inserting rows mid-sequence
        /// therefore shifts every later lookup. Calling Init again replaces the list instead of
        /// appending to it, so the table never holds duplicate rows.
        /// </summary>
        public void Init()
        {
            // 542 is one more than the highest first argument added in CreateItems5, so a full
            // load needs no reallocation. It is only a size hint and does not cap how many items
            // can be added.
            _dataArray = new global::System.Collections.Generic.List<ArmorItem>(542);
            // Each CreateItemsN appends at the end, so this first call's rows start at position 0.
            CreateItems0();
            CreateItems1();
            CreateItems2();
            CreateItems3();
            CreateItems4();
            CreateItems5();
        }

        /// <summary>
        /// Treats id as a list position, not a search key. A negative id, or one at or past Count,
        /// throws ArgumentOutOfRangeException, and a null slot comes back as null. For id 541 after
        /// a full load of 542 items it returns the last row CreateItems5 adds.
        /// </summary>
        public ArmorItem this[short id] => _dataArray[id];

        /// <summary>
        /// Same position lookup for callers holding an int, which saves a cast. Values outside the
        /// short range still reach the list and throw once they reach or pass Count.
        /// </summary>
        public ArmorItem this[int id] => _dataArray[id];

        /// <summary>
        /// Bounds-checked form of the short indexer, for callers that want null instead of an
        /// exception.
        /// </summary>
        public ArmorItem GetItem(short id)
        {
            // Worked case after a full load of 542 items: ids 0 and 541 return items, while 542
            // and -1 return null. A null slot also yields null, so a null result alone does not
            // tell an out-of-range id from an empty slot.
            return (id >= 0 && id < _dataArray.Count) ? _dataArray[id] : null;
        }

        /// <summary>
        /// Collects keys in list order into a new list on every call, so callers can change the
        /// result without touching the table.
        /// </summary>
        public global::System.Collections.Generic.List<short> GetAllKeys()
        {
            // The key is read from each item's TemplateId, not from its position. If a row's
            // TemplateId ever differed from its index, the key returned here would not find that
            // row through the indexers. Null slots add no key.
            return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }

        /// <summary>
        /// Counts list slots including any null ones, so it can exceed the number of keys
        /// GetAllKeys returns. The highest valid index is Count minus one.
        /// </summary>
        public int Count => _dataArray.Count;

        /// <summary>
        /// Visits items in list order and stops as soon as the callback returns false, giving an
        /// early exit without building a key list.
        /// </summary>
        public void Iterate(global::System.Func<ArmorItem, bool> iterateFunc)
        {
            // A null callback makes the call return immediately without doing anything.
            if (iterateFunc == null) return;
            // Walks the list itself, so it sees the items in position order, which is the
            // CreateItems order from Init.
            foreach (var item in _dataArray)
            {
                // Null slots are skipped without calling the callback, so they are neither visited
                // nor able to end the loop.
                if (item == null) continue;
                // The item whose callback returned false is the last one visited; returning true
                // every time walks the whole table.
                if (!iterateFunc(item)) break;
            }
        }

        /// <summary>
        /// Explicit interface implementation, so a foreach over an Armor uses it. Unlike Iterate,
        /// it hands out null slots as they are. Adding to or removing from the list during the loop
        /// makes the List enumerator throw InvalidOperationException.
        /// </summary>
        global::System.Collections.Generic.IEnumerator<ArmorItem> global::System.Collections.Generic.IEnumerable<ArmorItem>.GetEnumerator()
        {
            // Returns the List enumerator boxed as the interface, so order and contents match the
            // indexers position for position.
            return _dataArray.GetEnumerator();
        }

        /// <summary>
        /// Non-generic form for callers that work with IEnumerable; it yields the same sequence,
        /// including null slots.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        /// <summary>
        /// Backing store for every member. It stays null until Init runs, so a reader called
        /// earlier throws NullReferenceException. The one exception is Iterate given a null
        /// callback, which returns before touching the list.
        /// </summary>
        private global::System.Collections.Generic.List<ArmorItem> _dataArray = null;

        /// <summary>
        /// Shared table created once when the class is first used. It holds no rows until Init is
        /// called on it.
        /// </summary>
        public static Armor Instance = new Armor();
    }
}
