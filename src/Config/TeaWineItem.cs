/*
 * Holds one immutable tea or wine item template. It is built by a positional constructor whose
 * arguments map one-to-one onto the readonly fields in declaration order. The name and description
 * are the exception: they arrive as integer indices and are resolved to text through
 * LocalStringManager. GetCharacterPropertyBonusInt then returns any of the fourteen combat-related
 * short fields as an int, chosen by an ECharacterPropertyReferencedType key.
 */
using System;

namespace Config
{
    [Serializable]
    public class TeaWineItem
    {
        /// <summary>
        /// Every field is readonly, so each value is fixed when the constructor runs and nothing in
        /// this class changes it afterwards.
        /// </summary>
        public readonly short TemplateId;
        public readonly string Name;
        public readonly sbyte ItemType;
        public readonly short ItemSubType;
        public readonly sbyte Grade;
        public readonly string Icon;
        public readonly string Desc;
        public readonly bool Transferable;
        public readonly bool Stackable;
        public readonly bool Wagerable;
        public readonly bool Refinable;
        public readonly bool Poisonable;
        public readonly bool Repairable;
        public readonly short MaxDurability;
        public readonly int BaseWeight;
        public readonly int BaseValue;
        public readonly int BasePrice;
        public readonly sbyte HappinessChange;
        public readonly int FavorabilityChange;
        public readonly sbyte DropRate;
        public readonly sbyte ResourceType;
        public readonly short PreservationDuration;
        public readonly short Duration;
        public readonly short DirectChangeOfQiDisorder;
        public readonly sbyte ConsumedFeatureMedals;
        /// <summary>
        /// The fields from here through RecoveryOfQiDisorder are the only ones
        /// GetCharacterPropertyBonusInt can return. Fields declared above, such as HappinessChange
        /// or DurationS, are never reached through that method.
        /// </summary>
        public readonly short HitRateStrength;
        public readonly short HitRateTechnique;
        public readonly short HitRateSpeed;
        public readonly short HitRateMind;
        public readonly short PenetrateOfOuter;
        public readonly short PenetrateOfInner;
        public readonly short AvoidRateStrength;
        public readonly short AvoidRateTechnique;
        public readonly short AvoidRateSpeed;
        public readonly short AvoidRateMind;
        public readonly short PenetrateResistOfOuter;
        public readonly short PenetrateResistOfInner;
        public readonly short InnerRatio;
        public readonly short RecoveryOfQiDisorder;

        /// <summary>
        /// Argument position follows field declaration order: arg0 is TemplateId, arg1 feeds Name
        /// and arg38 is RecoveryOfQiDisorder. Many neighbouring arguments share a type, so
        /// reordering fields or arguments moves values into the wrong fields without a compile
        /// error.
        /// </summary>
        public TeaWineItem(short arg0, int arg1, sbyte arg2, short arg3, sbyte arg4, string arg5, int arg6, bool arg7, bool arg8, bool arg9, bool arg10, bool arg11, bool arg12, short arg13, int arg14, int arg15, int arg16, sbyte arg17, int arg18, sbyte arg19, sbyte arg20, short arg21, short arg22, short arg23, sbyte arg24, short arg25, short arg26, short arg27, short arg28, short arg29, short arg30, short arg31, short arg32, short arg33, short arg34, short arg35, short arg36, short arg37, short arg38)
        {
            TemplateId = arg0;
            // arg1 is not the name itself but an index into the TeaWine_language table. The
            // looked-up string is stored here once, when the item is constructed.
            Name = LocalStringManager.GetConfig("TeaWine_language", arg1);
            ItemType = arg2;
            ItemSubType = arg3;
            Grade = arg4;
            Icon = arg5;
            // Desc is looked up in the same table as Name, using its own index arg6.
            Desc = LocalStringManager.GetConfig("TeaWine_language", arg6);
            Transferable = arg7;
            Stackable = arg8;
            Wagerable = arg9;
            Refinable = arg10;
            Poisonable = arg11;
            Repairable = arg12;
            MaxDurability = arg13;
            BaseWeight = arg14;
            BaseValue = arg15;
            BasePrice = arg16;
            HappinessChange = arg17;
            FavorabilityChange = arg18;
            DropRate = arg19;
            ResourceType = arg20;
            PreservationDuration = arg21;
            Duration = arg22;
            DirectChangeOfQiDisorder = arg23;
            ConsumedFeatureMedals = arg24;
            HitRateStrength = arg25;
            HitRateTechnique = arg26;
            HitRateSpeed = arg27;
            HitRateMind = arg28;
            PenetrateOfOuter = arg29;
            PenetrateOfInner = arg30;
            AvoidRateStrength = arg31;
            AvoidRateTechnique = arg32;
            AvoidRateSpeed = arg33;
            AvoidRateMind = arg34;
            PenetrateResistOfOuter = arg35;
            PenetrateResistOfInner = arg36;
            InnerRatio = arg37;
            RecoveryOfQiDisorder = arg38;
        }

        /// <summary>
        /// Maps a property key to the field of the same name and widens its short value to int. For
        /// example, key AvoidRateMind on an item whose AvoidRateMind is -15 returns -15.
        /// </summary>
        public int GetCharacterPropertyBonusInt(ECharacterPropertyReferencedType key)
        {
            switch (key)
            {
                case ECharacterPropertyReferencedType.HitRateStrength: return HitRateStrength;
                case ECharacterPropertyReferencedType.HitRateTechnique: return HitRateTechnique;
                case ECharacterPropertyReferencedType.HitRateSpeed: return HitRateSpeed;
                case ECharacterPropertyReferencedType.HitRateMind: return HitRateMind;
                case ECharacterPropertyReferencedType.PenetrateOfOuter: return PenetrateOfOuter;
                case ECharacterPropertyReferencedType.PenetrateOfInner: return PenetrateOfInner;
                case ECharacterPropertyReferencedType.AvoidRateStrength: return AvoidRateStrength;
                case ECharacterPropertyReferencedType.AvoidRateTechnique: return AvoidRateTechnique;
                case ECharacterPropertyReferencedType.AvoidRateSpeed: return AvoidRateSpeed;
                case ECharacterPropertyReferencedType.AvoidRateMind: return AvoidRateMind;
                case ECharacterPropertyReferencedType.PenetrateResistOfOuter: return PenetrateResistOfOuter;
                case ECharacterPropertyReferencedType.PenetrateResistOfInner: return PenetrateResistOfInner;
                case ECharacterPropertyReferencedType.InnerRatio: return InnerRatio;
                case ECharacterPropertyReferencedType.RecoveryOfQiDisorder: return RecoveryOfQiDisorder;
                // Any key without a case above, including enum members outside these fourteen,
                // returns 0. An unmatched key therefore reads the same as a field holding zero.
                default: return 0;
            }
        }
    }
}
