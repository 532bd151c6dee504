/*
 * Defines sbyte code constants: one set for the kinds of character data a monitor can cover, and
 * one for the secondary attribute kinds, numbered from zero.
 */
using System;

namespace CharacterDataMonitor
{
    public class MonitorType
    {
        /// <summary>
        /// Negative sentinel that lies below every other code here, which all run from 0 to 18.
        /// </summary>
        public const sbyte Invalid = -1;
        public const sbyte BasicInfo = 0;
        public const sbyte Avatar = 1;
        public const sbyte AgeHealth = 2;
        public const sbyte DetailInfo = 3;
        public const sbyte Personality = 4;
        public const sbyte Feature = 5;
        public const sbyte LifeSkill = 6;
        public const sbyte CombatSkill = 7;
        public const sbyte Attribute = 8;
        public const sbyte SecondaryAttribute = 9;
        public const sbyte InjuryPoison = 10;
        public const sbyte EatingItem = 11;
        public const sbyte DisorderOfQi = 12;
        public const sbyte Samsara = 13;
        public const sbyte Equipment = 14;
        /// <summary>
        /// Codes jump from 14 to 16; no constant in this class has the value 15.
        /// </summary>
        public const sbyte Resource = 16;
        public const sbyte EquipCombatSkill = 17;
        public const sbyte SkillQualificationBonuses = 18;
    }

    public class SecondaryAttributeType
    {
        public const sbyte RecoveryOfStance = 0;
        public const sbyte RecoveryOfBreath = 1;
        public const sbyte MoveSpeed = 2;
        public const sbyte RecoveryOfFlaw = 3;
        public const sbyte CastSpeed = 4;
        public const sbyte RecoveryOfBlockedAcupoint = 5;
        public const sbyte WeaponSwitchSpeed = 6;
        public const sbyte AttackSpeed = 7;
        public const sbyte InnerRatio = 8;
        public const sbyte RecoveryOfQiDisorder = 9;
        /// <summary>
        /// Count is one above the highest code, 9, so the codes 0 to 9 form a contiguous index
        /// range of ten entries.
        /// </summary>
        public const sbyte Count = 10; // 二级属性总数
    }
}
