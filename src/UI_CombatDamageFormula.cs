/*
 * Breaks down the combat damage formula for one attack into on-screen rows. InitMonitorFieldIds
 * subscribes to domain 8, data 6, and each modification of that data is deserialized into _data
 * and written stage by stage into prebuilt rows. There are four hit types (a hit row beside an
 * avoid row), two penetrate types (penetration beside resistance), and two injury types (damage
 * plus mark on one row). Awake must cache the row references before the first notification
 * arrives. A row is hidden whenever the Show flag for its type in _data is false.
 */
using System.Collections.Generic;
using FrameWork;
using GameData.Common;
using GameData.Domains.Combat;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using System;
using UnityEngine;

using TMPro;

/// <summary>
/// Keeps no state beyond the latest snapshot and the cached rows, and redraws every row from
/// scratch on each matching notification.
/// </summary>
public class UI_CombatDamageFormula : UIBase
{
    /// <summary>
    /// Replaced by each matching notification, which passes it to the Serializer by ref.
    /// </summary>
    private TestDamageFormulaData _data;

    /// <summary>
    /// Its first four children are the hit-type rows, matched by child index to hit types 0 to 3,
    /// so it needs at least four children.
    /// </summary>
    private RectTransform _hitHolder;

    /// <summary>
    /// Avoid-side rows, in the same child order as _hitHolder so one index addresses both rows of a
    /// hit type.
    /// </summary>
    private RectTransform _avoidHolder;

    /// <summary>
    /// Index 0 is the outer row and 1 the inner row, matching penetrateType in the refresh loop.
    /// </summary>
    private readonly Refers[] _penetrateRefers = new Refers[2];

    /// <summary>
    /// Same outer/inner indexing as _penetrateRefers, so each penetration row pairs with its
    /// resistance row.
    /// </summary>
    private readonly Refers[] _penetrateResistRefers = new Refers[2];

    /// <summary>
    /// Index 0 is the outer injury row and 1 the inner one, matching injuryType in the refresh
    /// loop.
    /// </summary>
    private readonly Refers[] _injuryRefers = new Refers[2];

    public override void OnInit(ArgumentBox argsBox)
    {
        // Forced off on every init, so the panel always opens with its toggle off whatever state
        // it was left in.
        CGet<CToggle>("ShowTog").isOn = false;
        Element.ShowAfterRefresh();
    }

    public override void InitMonitorFieldIds()
    {
        // Passes ulong.MaxValue as the sub-id; the refresh checks only the domain and data id, so
        // any sub-id it receives is accepted.
        MonitorFields.Add(new MonitorDataField(8, 6, ulong.MaxValue, null));
    }

    private void Awake()
    {
        // All lookups happen once here; OnNotifyGameData uses these references without checking
        // them.
        _hitHolder = CGet<RectTransform>("HitHolder");
        _avoidHolder = CGet<RectTransform>("AvoidHolder");
        _penetrateRefers[0] = CGet<Refers>("OuterPenetrate");
        _penetrateRefers[1] = CGet<Refers>("InnerPenetrate");
        _penetrateResistRefers[0] = CGet<Refers>("OuterPenetrateResist");
        _penetrateResistRefers[1] = CGet<Refers>("InnerPenetrateResist");
        _injuryRefers[0] = CGet<Refers>("OuterInjury");
        _injuryRefers[1] = CGet<Refers>("InnerInjury");
    }

    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (NotificationWrapper notificationWrapper in notifications)
        {
            Notification notification = notificationWrapper.Notification;
            switch (notification.Type)
            {
            case NotificationType.DataModification:
            {
                DataUid uid = notification.Uid;
                // Other monitored data and other notification types fall through without changing
                // anything.
                if ((uid.DomainId == 8) && (uid.DataId == 6))
                {
                    // Deserialized before any row is touched, so every row below shows the same
                    // snapshot.
                    Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref this._data);
                    // hitType is both the child index into the holders and the index into every
                    // Hit* and Avoid* array, so each of those arrays needs at least four entries.
                    for (sbyte hitType = 0; hitType < 4; hitType++)
                    {
                        var outerTemp = _hitHolder.GetChild(hitType).GetComponent<Refers>();
                        var innerTemp = _avoidHolder.GetChild(hitType).GetComponent<Refers>();
                        // One flag hides or shows the hit row and its avoid row together; a hidden
                        // pair keeps its old text until it is shown again.
                        if(!_data.ShowHitType[hitType])
                        {
                            outerTemp.gameObject.SetActive(false);
                            innerTemp.gameObject.SetActive(false);
                            continue;
                        }
                        // Each stage's input (base, additions, effect) is shown next to the stored
                        // value after that stage; nothing is recomputed here, so the text matches
                        // the data side exactly.
                        outerTemp.gameObject.SetActive(true);
                        outerTemp.CGet<TextMeshProUGUI>("BaseValue").text = _data.HitBase[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("AgileAdd").text = _data.HitAgileAdd[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("TeammateAdd").text = _data.HitTeammateAdd[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("EffectA").text = _data.HitEffectA[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("ValueAfterA").text = _data.HitAfterA[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("FormulaAdd").text = _data.HitFormulaAdd[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("WeaponAdd").text = _data.HitWeaponAdd[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("SkillAdd").text = _data.HitSkillAdd[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("EffectB").text = _data.HitEffectB[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("ValueAfterB").text = _data.HitAfterB[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("EffectC").text = _data.HitEffectC[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("ValueAfterC").text = _data.HitAfterC[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("ValueAfterChangeTrick").text = _data.HitAfterChangeTrick[hitType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("ValueAfterFlaw").text = _data.HitAfterFlaw[hitType].ToString();
                        
                        
                        // The avoid row follows the same stages as the hit row but has defend and
                        // armor additions in place of agile and weapon, and no change-trick or
                        // flaw stages.
                        innerTemp.gameObject.SetActive(true);
                        innerTemp.CGet<TextMeshProUGUI>("BaseValue").text = _data.AvoidBase[hitType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("DefendAdd").text = _data.AvoidDefendAdd[hitType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("TeammateAdd").text = _data.AvoidTeammateAdd[hitType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("EffectA").text = _data.AvoidEffectA[hitType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("ValueAfterA").text = _data.AvoidAfterA[hitType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("FormulaAdd").text = _data.AvoidFormulaAdd[hitType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("ArmorAdd").text = _data.AvoidArmorAdd[hitType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("EffectB").text = _data.AvoidEffectB[hitType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("ValueAfterB").text = _data.AvoidAfterB[hitType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("EffectC").text = _data.AvoidEffectC[hitType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("ValueAfterC").text = _data.AvoidAfterC[hitType].ToString();
                    }

                    // Penetrate type 0 fills the outer rows and 1 the inner rows, and the
                    // Penetrate* and PenetrateResist* arrays need two entries each.
                    for (int penetrateType = 0; penetrateType < 2; penetrateType++)
                    {
                        var outerTemp = _penetrateRefers[penetrateType];
                        var innerTemp = _penetrateResistRefers[penetrateType];
                        // As with hit types, one flag controls both the penetration row and its
                        // resistance row.
                        if(!_data.ShowPenetrateType[penetrateType])
                        {
                            outerTemp.gameObject.SetActive(false);
                            innerTemp.gameObject.SetActive(false);
                            continue;
                        }
                        outerTemp.gameObject.SetActive(true);
                        outerTemp.CGet<TextMeshProUGUI>("BaseValue").text = _data.PenetrateBase[penetrateType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("WeaponAdd").text = _data.PenetrateWeaponAdd[penetrateType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("ValueAfterA").text = _data.PenetrateAfterA[penetrateType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("FormulaAdd").text = _data.PenetrateFormulaAdd[penetrateType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("SkillAdd").text = _data.PenetrateSkillAdd[penetrateType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("EffectB").text = _data.PenetrateEffectB[penetrateType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("ValueAfterB").text = _data.PenetrateAfterB[penetrateType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("EffectC").text = _data.PenetrateEffectC[penetrateType].ToString();
                        outerTemp.CGet<TextMeshProUGUI>("ValueAfterC").text = _data.PenetrateAfterC[penetrateType].ToString();
                        
                        // The resistance row adds armor, defend and a poison reduction step that
                        // the penetration row does not have.
                        innerTemp.gameObject.SetActive(true);
                        innerTemp.CGet<TextMeshProUGUI>("BaseValue").text = _data.PenetrateResistBase[penetrateType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("ArmorAdd").text = _data.PenetrateResistArmorAdd[penetrateType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("DefendAdd").text = _data.PenetrateResistDefendAdd[penetrateType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("ValueAfterA").text = _data.PenetrateResistAfterA[penetrateType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("FormulaAdd").text = _data.PenetrateResistFormulaAdd[penetrateType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("PoisonReduce").text = _data.PenetrateResistPoisonReduce[penetrateType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("EffectB").text = _data.PenetrateResistEffectB[penetrateType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("ValueAfterB").text = _data.PenetrateResistAfterB[penetrateType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("EffectC").text = _data.PenetrateResistEffectC[penetrateType].ToString();
                        innerTemp.CGet<TextMeshProUGUI>("ValueAfterC").text = _data.PenetrateResistAfterC[penetrateType].ToString();
                    }
                    
                    // Damage and mark share one row per injury type, so hiding it hides both
                    // breakdowns.
                    for (int injuryType = 0; injuryType < 2; injuryType++)
                    {
                        var temp = _injuryRefers[injuryType];
                        if(!_data.ShowInjuryType[injuryType])
                        {
                            temp.gameObject.SetActive(false);
                            continue;
                        }
                        // A maximum of zero or less means no upper bound: for example, a minimum
                        // of 50 with a maximum of 0 reads 50~∞%, and a maximum of 120 reads
                        // 50~120%.
                        var p = _data.DamageMaxPercent[injuryType] > 0 ? _data.DamageMaxPercent[injuryType].ToString() : "∞";
                        temp.gameObject.SetActive(true);
                        temp.CGet<TextMeshProUGUI>("BaseDamage").text = _data.DamageBase[injuryType].ToString();
                        temp.CGet<TextMeshProUGUI>("EffectB").text = _data.DamageEffectB[injuryType].ToString();
                        temp.CGet<TextMeshProUGUI>("ValueAfterB").text = _data.DamageAfterB[injuryType].ToString();
                        temp.CGet<TextMeshProUGUI>("AfterPenetrate").text = _data.DamageAfterPenetrate[injuryType].ToString();
                        temp.CGet<TextMeshProUGUI>("EffectC").text = _data.DamageEffectC[injuryType].ToString();
                        temp.CGet<TextMeshProUGUI>("ValueAfterC").text = _data.DamageAfterC[injuryType].ToString();
                        // The minimum is printed as stored, and the percent sign follows whichever
                        // maximum text was chosen above.
                        temp.CGet<TextMeshProUGUI>("DamagePercentRange").text = string.Format("{0}~{1}%", _data.DamageMinPercent[injuryType], p);
                        temp.CGet<TextMeshProUGUI>("FinalDamage").text = _data.DamageFinal[injuryType].ToString();
                        
                        temp.CGet<TextMeshProUGUI>("BaseMark").text = _data.MarkBase[injuryType].ToString();
                        temp.CGet<TextMeshProUGUI>("MarkEffectA").text = _data.MarkEffectA[injuryType].ToString();
                        temp.CGet<TextMeshProUGUI>("MarkAfterEffect").text = _data.MarkAfterEffect[injuryType].ToString();
                        // MarkRange stores a minimum and maximum per injury type back to back, so
                        // type 0 reads elements 0 and 1 and type 1 reads elements 2 and 3.
                        temp.CGet<TextMeshProUGUI>("MarkRange").text = string.Format("{0}~{1}", _data.MarkRange[injuryType*2], _data.MarkRange[injuryType*2+1]);
                        temp.CGet<TextMeshProUGUI>("FinalMark").text = _data.MarkFinal[injuryType].ToString();
                    }
                }
                break;
            }
            }
        }
    }
}
