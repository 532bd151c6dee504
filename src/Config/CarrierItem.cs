/*
 * Holds one carrier item's configuration as immutable fields that are all set once in the
 * constructor. Most values are copied straight from the arguments. Name and Desc are the
 * exception: they arrive as integer keys and are resolved to text through LocalStringManager's
 * "Carrier_language" table when the object is built.
 */
using System;

namespace Config;

/// <summary>
/// Marking the class serializable lets the runtime serializer store and restore every readonly
/// field as it is.
/// </summary>
[Serializable]
public class CarrierItem
{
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

    public readonly short MakeItemSubType;

    public readonly sbyte EquipmentType;

    public readonly short EquipmentEffectId;

    public readonly sbyte TravelTimeReduction;

    public readonly short MaxInventoryLoadBonus;

    public readonly short MaxKidnapSlotCountBonus;

    public readonly short DropRateBonus;

    public readonly short CaptureRateBonus;

    public readonly bool IsFlying;

    public readonly string Animation;

    public readonly string Sound;

    /// <summary>
    /// Parameters follow the field declaration order one to one, arg0 to arg32, so callers must
    /// pass values in that exact order. Each parameter has its field's type, except arg1 and arg6,
    /// which are int keys instead of strings.
    /// </summary>
    public CarrierItem(short arg0, int arg1, sbyte arg2, short arg3, sbyte arg4, string arg5, int arg6, bool arg7, bool arg8, bool arg9, bool arg10, bool arg11, bool arg12, short arg13, int arg14, int arg15, int arg16, sbyte arg17, int arg18, sbyte arg19, sbyte arg20, short arg21, short arg22, sbyte arg23, short arg24, sbyte arg25, short arg26, short arg27, short arg28, short arg29, bool arg30, string arg31, string arg32)
    {
        TemplateId = arg0;
        // Text is looked up once here, so later changes to the string table do not reach an object
        // that already exists.
        Name = LocalStringManager.GetConfig("Carrier_language", arg1);
        ItemType = arg2;
        ItemSubType = arg3;
        Grade = arg4;
        Icon = arg5;
        // Desc uses the same "Carrier_language" table as Name, with its own key from arg6.
        Desc = LocalStringManager.GetConfig("Carrier_language", arg6);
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
        MakeItemSubType = arg22;
        EquipmentType = arg23;
        EquipmentEffectId = arg24;
        TravelTimeReduction = arg25;
        MaxInventoryLoadBonus = arg26;
        MaxKidnapSlotCountBonus = arg27;
        DropRateBonus = arg28;
        CaptureRateBonus = arg29;
        IsFlying = arg30;
        Animation = arg31;
        Sound = arg32;
    }
}
