/*
 * Builds and serves a fixed table of 105 character property display entries held in one list. Init
 * allocates the list and fills it through CreateItems0 and then CreateItems1. The first
 * constructor argument of these entries runs 0 to 104 in insertion order, so each entry's id
 * equals its list position. The two indexers and GetItem look entries up by that position: the
 * indexers throw on a bad id, while GetItem returns null. GetAllKeys, Iterate and the enumerators
 * walk the list in insertion order. The shared Instance holds no list until Init has run, so every
 * lookup depends on Init being called first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config.Common;

namespace Config
{
    /// <summary>
    /// 角色属性显示
    /// </summary>
    [Serializable]
    public class CharacterPropertyDisplay : IEnumerable<CharacterPropertyDisplayItem>, System.Collections.IEnumerable, IConfigData
    {
        /// <summary>
        /// Adds ids 0 to 100 in ascending order. Each added row's id must equal the list Count at
        /// the moment it is added; otherwise this[id] and GetItem would return a different row than
        /// the one asked for.
        /// </summary>
        private void CreateItems0()
        {
            // Each row passes, in order, the id, the display type, two integers, an optional
            // string, a second string, a flag and two optional strings. Across this method the two
            // integers run consecutively, so row n gets 2n and 2n+1 (row 0 gets 0 and 1, row 50
            // gets 100 and 101).
            _dataArray.Add(new CharacterPropertyDisplayItem(0, ECharacterPropertyDisplayType.Strength, 0, 1, "sp_icon_attribute_0", "mousetip_zhuyao_0", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(1, ECharacterPropertyDisplayType.Dexterity, 2, 3, "sp_icon_attribute_1", "mousetip_zhuyao_1", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(2, ECharacterPropertyDisplayType.Concentration, 4, 5, "sp_icon_attribute_2", "mousetip_zhuyao_2", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(3, ECharacterPropertyDisplayType.Vitality, 6, 7, "sp_icon_attribute_3", "mousetip_zhuyao_3", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(4, ECharacterPropertyDisplayType.Energy, 8, 9, "sp_icon_attribute_4", "mousetip_zhuyao_4", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(5, ECharacterPropertyDisplayType.Intelligence, 10, 11, "sp_icon_attribute_5", "mousetip_zhuyao_5", false, null, null));
            // Rows 6 to 9 and rows 12 to 15 form matching sets of four display types, and their
            // fifth-argument strings interleave: row 6 uses suffix 10 and row 12 uses suffix 11,
            // continuing in steps of two up to rows 9 and 15.
            _dataArray.Add(new CharacterPropertyDisplayItem(6, ECharacterPropertyDisplayType.HitRateStrength, 12, 13, "sp_icon_attribute_10", "mousetip_mingzhong_1_0", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(7, ECharacterPropertyDisplayType.HitRateTechnique, 14, 15, "sp_icon_attribute_12", "mousetip_mingzhong_1_1", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(8, ECharacterPropertyDisplayType.HitRateSpeed, 16, 17, "sp_icon_attribute_14", "mousetip_mingzhong_1_2", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(9, ECharacterPropertyDisplayType.HitRateMind, 18, 19, "sp_icon_attribute_16", "mousetip_mingzhong_1_3", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(10, ECharacterPropertyDisplayType.PenetrateOfOuter, 20, 21, "sp_icon_attribute_6", "mousetip_gongji_0", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(11, ECharacterPropertyDisplayType.PenetrateOfInner, 22, 23, "sp_icon_attribute_7", "mousetip_gongji_1", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(12, ECharacterPropertyDisplayType.AvoidRateStrength, 24, 25, "sp_icon_attribute_11", "mousetip_huajie_0", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(13, ECharacterPropertyDisplayType.AvoidRateTechnique, 26, 27, "sp_icon_attribute_13", "mousetip_huajie_1", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(14, ECharacterPropertyDisplayType.AvoidRateSpeed, 28, 29, "sp_icon_attribute_15", "mousetip_huajie_2", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(15, ECharacterPropertyDisplayType.AvoidRateMind, 30, 31, "sp_icon_attribute_17", "mousetip_huajie_3", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(16, ECharacterPropertyDisplayType.PenetrateResistOfOuter, 32, 33, "sp_icon_attribute_8", "mousetip_fangyu_0", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(17, ECharacterPropertyDisplayType.PenetrateResistOfInner, 34, 35, "sp_icon_attribute_9", "mousetip_fangyu_1", false, null, null));
            // Rows 18 to 27 are the only rows in this method with the flag set to true. They come
            // in pairs that reuse one fifth and one sixth string, so rows 18 and 19 both pass the
            // same two strings.
            _dataArray.Add(new CharacterPropertyDisplayItem(18, ECharacterPropertyDisplayType.RecoveryOfStance, 36, 37, "sp_icon_attribute_18", "mousetip_ciyao_0", true, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(19, ECharacterPropertyDisplayType.RecoveryOfBreath, 38, 39, "sp_icon_attribute_18", "mousetip_ciyao_0", true, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(20, ECharacterPropertyDisplayType.MoveSpeed, 40, 41, "sp_icon_attribute_19", "mousetip_ciyao_1", true, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(21, ECharacterPropertyDisplayType.RecoveryOfFlaw, 42, 43, "sp_icon_attribute_19", "mousetip_ciyao_1", true, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(22, ECharacterPropertyDisplayType.CastSpeed, 44, 45, "sp_icon_attribute_20", "mousetip_ciyao_2", true, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(23, ECharacterPropertyDisplayType.RecoveryOfBlockedAcupoint, 46, 47, "sp_icon_attribute_20", "mousetip_ciyao_2", true, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(24, ECharacterPropertyDisplayType.WeaponSwitchSpeed, 48, 49, "sp_icon_attribute_21", "mousetip_ciyao_3", true, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(25, ECharacterPropertyDisplayType.AttackSpeed, 50, 51, "sp_icon_attribute_21", "mousetip_ciyao_3", true, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(26, ECharacterPropertyDisplayType.InnerRatio, 52, 53, "sp_icon_attribute_22", "mousetip_ciyao_4", true, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(27, ECharacterPropertyDisplayType.RecoveryOfQiDisorder, 54, 55, "sp_icon_attribute_22", "mousetip_ciyao_4", true, null, null));
            // Rows 28 to 49 pass null as the fifth argument, so code reading that value must
            // handle null for these entries. Rows 66 to 79 and 101 to 103 do the same.
            _dataArray.Add(new CharacterPropertyDisplayItem(28, ECharacterPropertyDisplayType.ResistOfHotPoison, 56, 57, null, "mousetip_duxing_0", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(29, ECharacterPropertyDisplayType.ResistOfGloomyPoison, 58, 59, null, "mousetip_duxing_1", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(30, ECharacterPropertyDisplayType.ResistOfColdPoison, 60, 61, null, "mousetip_duxing_2", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(31, ECharacterPropertyDisplayType.ResistOfRedPoison, 62, 63, null, "mousetip_duxing_3", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(32, ECharacterPropertyDisplayType.ResistOfRottenPoison, 64, 65, null, "mousetip_duxing_4", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(33, ECharacterPropertyDisplayType.ResistOfIllusoryPoison, 66, 67, null, "mousetip_duxing_5", false, null, null));
            // Rows 34 to 49 each take a sixth-argument string whose suffix runs from 0 to 15, one
            // suffix per row.
            _dataArray.Add(new CharacterPropertyDisplayItem(34, ECharacterPropertyDisplayType.QualificationMusic, 68, 69, null, "mousetip_jiyi_0", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(35, ECharacterPropertyDisplayType.QualificationChess, 70, 71, null, "mousetip_jiyi_1", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(36, ECharacterPropertyDisplayType.QualificationPoem, 72, 73, null, "mousetip_jiyi_2", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(37, ECharacterPropertyDisplayType.QualificationPainting, 74, 75, null, "mousetip_jiyi_3", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(38, ECharacterPropertyDisplayType.QualificationMath, 76, 77, null, "mousetip_jiyi_4", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(39, ECharacterPropertyDisplayType.QualificationAppraisal, 78, 79, null, "mousetip_jiyi_5", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(40, ECharacterPropertyDisplayType.QualificationForging, 80, 81, null, "mousetip_jiyi_6", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(41, ECharacterPropertyDisplayType.QualificationWoodworking, 82, 83, null, "mousetip_jiyi_7", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(42, ECharacterPropertyDisplayType.QualificationMedicine, 84, 85, null, "mousetip_jiyi_8", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(43, ECharacterPropertyDisplayType.QualificationToxicology, 86, 87, null, "mousetip_jiyi_9", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(44, ECharacterPropertyDisplayType.QualificationWeaving, 88, 89, null, "mousetip_jiyi_10", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(45, ECharacterPropertyDisplayType.QualificationJade, 90, 91, null, "mousetip_jiyi_11", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(46, ECharacterPropertyDisplayType.QualificationTaoism, 92, 93, null, "mousetip_jiyi_12", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(47, ECharacterPropertyDisplayType.QualificationBuddhism, 94, 95, null, "mousetip_jiyi_13", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(48, ECharacterPropertyDisplayType.QualificationCooking, 96, 97, null, "mousetip_jiyi_14", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(49, ECharacterPropertyDisplayType.QualificationEclectic, 98, 99, null, "mousetip_jiyi_15", false, null, null));
            // Rows 50 to 65 reuse the sixth-argument strings of rows 34 to 49 in the same order.
            // They differ from those rows only in display type, the two integers and a non-null
            // fifth argument.
            _dataArray.Add(new CharacterPropertyDisplayItem(50, ECharacterPropertyDisplayType.AttainmentMusic, 100, 101, "sp_14_iconjiyizhanshi_0", "mousetip_jiyi_0", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(51, ECharacterPropertyDisplayType.AttainmentChess, 102, 103, "sp_14_iconjiyizhanshi_1", "mousetip_jiyi_1", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(52, ECharacterPropertyDisplayType.AttainmentPoem, 104, 105, "sp_14_iconjiyizhanshi_2", "mousetip_jiyi_2", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(53, ECharacterPropertyDisplayType.AttainmentPainting, 106, 107, "sp_14_iconjiyizhanshi_3", "mousetip_jiyi_3", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(54, ECharacterPropertyDisplayType.AttainmentMath, 108, 109, "sp_14_iconjiyizhanshi_4", "mousetip_jiyi_4", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(55, ECharacterPropertyDisplayType.AttainmentAppraisal, 110, 111, "sp_14_iconjiyizhanshi_5", "mousetip_jiyi_5", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(56, ECharacterPropertyDisplayType.AttainmentForging, 112, 113, "sp_14_iconjiyizhanshi_6", "mousetip_jiyi_6", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(57, ECharacterPropertyDisplayType.AttainmentWoodworking, 114, 115, "sp_14_iconjiyizhanshi_7", "mousetip_jiyi_7", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(58, ECharacterPropertyDisplayType.AttainmentMedicine, 116, 117, "sp_14_iconjiyizhanshi_10", "mousetip_jiyi_8", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(59, ECharacterPropertyDisplayType.AttainmentToxicology, 118, 119, "sp_14_iconjiyizhanshi_11", "mousetip_jiyi_9", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(60, ECharacterPropertyDisplayType.AttainmentWeaving, 120, 121, "sp_14_iconjiyizhanshi_9", "mousetip_jiyi_10", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(61, ECharacterPropertyDisplayType.AttainmentJade, 122, 123, "sp_14_iconjiyizhanshi_8", "mousetip_jiyi_11", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(62, ECharacterPropertyDisplayType.AttainmentTaoism, 124, 125, "sp_14_iconjiyizhanshi_12", "mousetip_jiyi_12", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(63, ECharacterPropertyDisplayType.AttainmentBuddhism, 126, 127, "sp_14_iconjiyizhanshi_13", "mousetip_jiyi_13", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(64, ECharacterPropertyDisplayType.AttainmentCooking, 128, 129, "sp_14_iconjiyizhanshi_14", "mousetip_jiyi_14", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(65, ECharacterPropertyDisplayType.AttainmentEclectic, 130, 131, "sp_14_iconjiyizhanshi_15", "mousetip_jiyi_15", false, null, null));
            // Rows 66 to 79 and rows 80 to 93 follow the same pairing: row 80+k shares its
            // sixth-argument string with row 66+k, and only the later block supplies a
            // fifth-argument string.
            _dataArray.Add(new CharacterPropertyDisplayItem(66, ECharacterPropertyDisplayType.QualificationNeigong, 132, 133, null, "mousetip_gongfa_0", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(67, ECharacterPropertyDisplayType.QualificationPosing, 134, 135, null, "mousetip_gongfa_1", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(68, ECharacterPropertyDisplayType.QualificationStunt, 136, 137, null, "mousetip_gongfa_2", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(69, ECharacterPropertyDisplayType.QualificationFistAndPalm, 138, 139, null, "mousetip_gongfa_3", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(70, ECharacterPropertyDisplayType.QualificationFinger, 140, 141, null, "mousetip_gongfa_4", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(71, ECharacterPropertyDisplayType.QualificationLeg, 142, 143, null, "mousetip_gongfa_5", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(72, ECharacterPropertyDisplayType.QualificationThrow, 144, 145, null, "mousetip_gongfa_6", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(73, ECharacterPropertyDisplayType.QualificationSword, 146, 147, null, "mousetip_gongfa_7", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(74, ECharacterPropertyDisplayType.QualificationBlade, 148, 149, null, "mousetip_gongfa_8", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(75, ECharacterPropertyDisplayType.QualificationPolearm, 150, 151, null, "mousetip_gongfa_9", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(76, ECharacterPropertyDisplayType.QualificationSpecial, 152, 153, null, "mousetip_gongfa_10", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(77, ECharacterPropertyDisplayType.QualificationWhip, 154, 155, null, "mousetip_gongfa_11", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(78, ECharacterPropertyDisplayType.QualificationControllableShot, 156, 157, null, "mousetip_gongfa_12", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(79, ECharacterPropertyDisplayType.QualificationCombatMusic, 158, 159, null, "mousetip_gongfa_13", false, null, null));
            // In rows 80 to 93 the fifth-argument suffix equals the row id minus 80, so row 80
            // uses suffix 0 and row 93 uses suffix 13.
            _dataArray.Add(new CharacterPropertyDisplayItem(80, ECharacterPropertyDisplayType.AttainmentNeigong, 160, 161, "sp_18_iconwuxuezhanshi_0", "mousetip_gongfa_0", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(81, ECharacterPropertyDisplayType.AttainmentPosing, 162, 163, "sp_18_iconwuxuezhanshi_1", "mousetip_gongfa_1", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(82, ECharacterPropertyDisplayType.AttainmentStunt, 164, 165, "sp_18_iconwuxuezhanshi_2", "mousetip_gongfa_2", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(83, ECharacterPropertyDisplayType.AttainmentFistAndPalm, 166, 167, "sp_18_iconwuxuezhanshi_3", "mousetip_gongfa_3", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(84, ECharacterPropertyDisplayType.AttainmentFinger, 168, 169, "sp_18_iconwuxuezhanshi_4", "mousetip_gongfa_4", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(85, ECharacterPropertyDisplayType.AttainmentLeg, 170, 171, "sp_18_iconwuxuezhanshi_5", "mousetip_gongfa_5", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(86, ECharacterPropertyDisplayType.AttainmentThrow, 172, 173, "sp_18_iconwuxuezhanshi_6", "mousetip_gongfa_6", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(87, ECharacterPropertyDisplayType.AttainmentSword, 174, 175, "sp_18_iconwuxuezhanshi_7", "mousetip_gongfa_7", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(88, ECharacterPropertyDisplayType.AttainmentBlade, 176, 177, "sp_18_iconwuxuezhanshi_8", "mousetip_gongfa_8", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(89, ECharacterPropertyDisplayType.AttainmentPolearm, 178, 179, "sp_18_iconwuxuezhanshi_9", "mousetip_gongfa_9", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(90, ECharacterPropertyDisplayType.AttainmentSpecial, 180, 181, "sp_18_iconwuxuezhanshi_10", "mousetip_gongfa_10", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(91, ECharacterPropertyDisplayType.AttainmentWhip, 182, 183, "sp_18_iconwuxuezhanshi_11", "mousetip_gongfa_11", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(92, ECharacterPropertyDisplayType.AttainmentControllableShot, 184, 185, "sp_18_iconwuxuezhanshi_12", "mousetip_gongfa_12", false, null, null));
            _dataArray.Add(new CharacterPropertyDisplayItem(93, ECharacterPropertyDisplayType.AttainmentCombatMusic, 186, 187, "sp_18_iconwuxuezhanshi_13", "mousetip_gongfa_13", false, null, null));
            // Rows 94 to 100 are the only rows in this method that pass non-null strings in the
            // last two positions, and they pass the same string in both.
            _dataArray.Add(new CharacterPropertyDisplayItem(94, ECharacterPropertyDisplayType.PersonalityCalm, 188, 189, "sp_personality_0", "mousetip_qiyuan_0", false, "yellow", "yellow"));
            _dataArray.Add(new CharacterPropertyDisplayItem(95, ECharacterPropertyDisplayType.PersonalityClever, 190, 191, "sp_personality_1", "mousetip_qiyuan_1", false, "yellow", "yellow"));
            _dataArray.Add(new CharacterPropertyDisplayItem(96, ECharacterPropertyDisplayType.PersonalityEnthusiastic, 192, 193, "sp_personality_2", "mousetip_qiyuan_2", false, "yellow", "yellow"));
            _dataArray.Add(new CharacterPropertyDisplayItem(97, ECharacterPropertyDisplayType.PersonalityBrave, 194, 195, "sp_personality_3", "mousetip_qiyuan_3", false, "yellow", "yellow"));
            _dataArray.Add(new CharacterPropertyDisplayItem(98, ECharacterPropertyDisplayType.PersonalityFirm, 196, 197, "sp_personality_4", "mousetip_qiyuan_4", false, "yellow", "yellow"));
            _dataArray.Add(new CharacterPropertyDisplayItem(99, ECharacterPropertyDisplayType.PersonalityLucky, 198, 199, "sp_personality_5", "mousetip_qiyuan_5", false, "yellow", "yellow"));
            _dataArray.Add(new CharacterPropertyDisplayItem(100, ECharacterPropertyDisplayType.PersonalityPerceptive, 200, 201, "sp_personality_6", "mousetip_qiyuan_6", false, "yellow", "yellow"));
        }

        /// <summary>
        /// Adds ids 101 to 104. It must run after CreateItems0, because these ids continue from
        /// where that method stops and are used as list positions.
        /// </summary>
        private void CreateItems1()
        {
            // Row 101 keeps the two-integer pattern of the rows before it, taking 202 and 203.
            _dataArray.Add(new CharacterPropertyDisplayItem(101, ECharacterPropertyDisplayType.Attraction, 202, 203, null, "mousetip_meili", false, null, null));
            // Row 102 is the only row here with the flag set, and it passes null for both middle
            // strings. It and row 103 each use one integer with -1 in the second slot, which is
            // why row 104 starts at 206 rather than 208.
            _dataArray.Add(new CharacterPropertyDisplayItem(102, ECharacterPropertyDisplayType.Fertility, 204, -1, null, null, true, null, null));
            // Row 103 keeps a sixth-argument string but no fifth. Like rows 94 to 100, it passes
            // the same non-null string as the last two arguments.
            _dataArray.Add(new CharacterPropertyDisplayItem(103, ECharacterPropertyDisplayType.HobbyChangingPeriod, 205, -1, null, "mousetip_xiwu", false, "yellow", "yellow"));
            // Row 104, the last entry, sets the fifth argument and leaves the sixth null, the
            // reverse of rows such as 28 to 49.
            _dataArray.Add(new CharacterPropertyDisplayItem(104, ECharacterPropertyDisplayType.Experience, 206, 207, "sp_icon_liliankuang", null, false, null, null));
        }

        /// <summary>
        /// Creates a fresh list and refills it, so a second call replaces any earlier list with the
        /// same 105 entries. It must run before any lookup, Count or enumeration, since those read
        /// the list directly.
        /// </summary>
        public void Init()
        {
            // The capacity of 105 equals the number of rows added by the two calls below, so
            // filling the list needs no reallocation. Adding rows beyond that only grows the list.
            _dataArray = new List<CharacterPropertyDisplayItem>(105);
            // Order matters: CreateItems0 fills positions 0 to 100 and CreateItems1 appends 101 to
            // 104, which keeps each row's id equal to its index.
            CreateItems0();
            CreateItems1();
        }

        /// <summary>
        /// 直接通过Template Id访问数据
        /// </summary>
        /// <param name="id">配置表Id</param>
        /// <returns>数据</returns>
        public CharacterPropertyDisplayItem this[short id] => _dataArray[id];

        /// <summary>
        /// 直接通过Template Id访问数据
        /// </summary>
        /// <param name="id">配置表Id</param>
        /// <returns>数据</returns>
        public CharacterPropertyDisplayItem this[int id] => _dataArray[id];

        /// <summary>
        /// 获取对应ID的数据
        /// </summary>
        /// <param name="id">配置表ID</param>
        /// <returns>对应ID的数据项, 输入参数非法时返回null</returns>
        public CharacterPropertyDisplayItem GetItem(short id)
        {
            // Checks both ends before indexing, so GetItem(-1) and GetItem(105) return null
            // instead of throwing as the indexers do. With the full table, GetItem(104) returns
            // the last row.
            return id < 0 || id >= _dataArray.Count ? null : _dataArray[id];
        }

        /// <summary>
        /// 获取所有物件的ID列表
        /// </summary>
        /// <returns>ID列表</returns>
        public List<short> GetAllKeys()
        {
            // Skips null entries and takes each remaining item's TemplateId in list order. With
            // the current table no entry is null, so the result has one key per row, 105 in all.
            return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }

        /// <summary>
        /// 物件总数
        /// </summary>
        public int Count => _dataArray.Count;

        /// <summary>
        /// 遍历所有物件
        /// </summary>
        /// <param name="iterateFunc">接收单个物件为参数,返回true时继续遍历下一个物件,返回false时终止</param>
        public void Iterate(Func<CharacterPropertyDisplayItem, bool> iterateFunc)
        {
            // A null callback returns at once without touching the list, so this early exit does
            // not depend on Init having run.
            if (iterateFunc == null) return;
            // Walks entries in insertion order, which for the current table is ascending id order.
            foreach (CharacterPropertyDisplayItem obj in _dataArray)
            {
                // Null entries are skipped and never passed to the callback; the enumerators below
                // do not skip them.
                if (obj == null) continue;
                // The first false result ends the walk, so later entries are not visited. A
                // callback that always returns true sees every non-null entry.
                if (!iterateFunc(obj)) break;
            }
        }

        /// <summary>
        /// The only storage for the table. It stays null until Init assigns a list, and list
        /// position doubles as the lookup key for the indexers and GetItem.
        /// </summary>
        private List<CharacterPropertyDisplayItem> _dataArray = null;

        /// <summary>
        /// Explicit interface implementation that returns the list's own enumerator. A foreach over
        /// this object therefore yields entries in insertion order, nulls included, and throws if
        /// the list is changed mid-walk, as List enumerators do.
        /// </summary>
        System.Collections.Generic.IEnumerator<CharacterPropertyDisplayItem> System.Collections.Generic.IEnumerable<CharacterPropertyDisplayItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        /// <summary>
        /// Non-generic counterpart that returns the same list enumerator, so both forms of
        /// enumeration see identical order and contents.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
        /// <summary>
        /// Shared instance created by a static field initializer. It is a public, non-readonly
        /// static field, and Init must be called on it before its data can be read.
        /// </summary>
        public static CharacterPropertyDisplay Instance = new CharacterPropertyDisplay();
    }
}
