/*
 * Keeps the combat screen's defeat-mark bar, drop icons, mark countdowns and skill buttons in step
 * with combat data for the ally side and the enemy side. Each mark is turned into one integer key
 * that gives its type, sub type and level. These keys are sorted to lay out the bar, and the same
 * keys are used to find a mark's display objects when countdowns, locks or hover tips are
 * refreshed. Because the timer, lock and tip updates look their objects up by key,
 * UpdateDefeatMarkBar has to run before them. Proactive and assist skill buttons are reset and
 * bound here, and GetSkillRefers finds either kind of button again by skill id.
 */
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Combat;
using GameData.Domains.CombatSkill;
using GameData.Utilities;
using System;
using System.Collections.Generic;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public partial class UI_Combat : UIBase
{
  /// <summary>
  /// Shows one drop icon for each mark gained between two snapshots and returns how many were
  /// gained. Counted marks (outer, inner, poison) use a plain difference of counts. A drop in a
  /// count gives a negative difference: it shows no icon but lowers the returned total. Listed
  /// marks (flaw, acupoint, mind, die) use a multiset difference.
  /// </summary>
  private int ShowNewMarkDropIcon(
    bool isAlly,
    DefeatMarkCollection lastCollection,
    DefeatMarkCollection currCollection)
  {
    int charId = isAlly ? this._selfCurrCharId : this._enemyCurrCharId;
    int markDisplayPointer = 0;
    for (sbyte index = 0; (int) index < 7; ++index)
    {
      markDisplayPointer += currCollection.OuterInjuryMarkList[(int) index] - lastCollection.OuterInjuryMarkList[(int) index];
      for (int idx = 0; idx < currCollection.OuterInjuryMarkList[(int) index] - lastCollection.OuterInjuryMarkList[(int) index]; ++idx)
        this.ShowIconTips(charId, this.GetDropMarkIcon(0, index));
      markDisplayPointer += currCollection.InnerInjuryMarkList[(int) index] - lastCollection.InnerInjuryMarkList[(int) index];
      for (int idx = 0; idx < currCollection.InnerInjuryMarkList[(int) index] - lastCollection.InnerInjuryMarkList[(int) index]; ++idx)
        this.ShowIconTips(charId, this.GetDropMarkIcon(1, index));
      // The pooled list is cleared before use so nothing left in a reused list adds to the count.
      // It is taken and freed once per body part.
      List<byte> byteList1 = EasyPool.Get<List<byte>>();
      byteList1.Clear();
      byteList1.AddRange((IEnumerable<byte>) currCollection.FlawMarkList[(int) index]);
      // Each old entry removes one matching occurrence, so duplicates are counted. For example,
      // current [1,1,2] minus old [1] leaves [1,2], which is two new flaws.
      foreach (byte flaw in lastCollection.FlawMarkList[(int) index])
      {
        if (byteList1.Contains(flaw))
          byteList1.Remove(flaw);
      }
      markDisplayPointer += byteList1.Count;
      for (int index1 = 0; index1 < byteList1.Count; ++index1)
        this.ShowIconTips(charId, this.GetDropMarkIcon(2, index));
      List<byte> byteList2 = currCollection.AcupointMarkList[(int) index];
      byteList1.Clear();
      byteList1.AddRange((IEnumerable<byte>) byteList2);
      foreach (byte acupoint in lastCollection.AcupointMarkList[(int) index])
      {
        if (byteList1.Contains(acupoint))
          byteList1.Remove(acupoint);
      }
      markDisplayPointer += byteList1.Count;
      for (int index2 = 0; index2 < byteList1.Count; ++index2)
        this.ShowIconTips(charId, this.GetDropMarkIcon(3, index));
      EasyPool.Free<List<byte>>(byteList1);
    }
    // Poison marks are indexed by poison type, of which there are six, not by body part.
    for (sbyte index = 0; (int) index < 6; ++index)
    {
      markDisplayPointer += currCollection.PoisonMarkList[(int) index] - lastCollection.PoisonMarkList[(int) index];
      for (int idx = 0; idx < currCollection.PoisonMarkList[(int) index] - lastCollection.PoisonMarkList[(int) index]; ++idx)
        this.ShowIconTips(charId, this.GetDropMarkIcon(4, index));
    }
    List<short> shortList1 = EasyPool.Get<List<short>>();
    shortList1.Clear();
    shortList1.AddRange((IEnumerable<short>) currCollection.MindMarkList);
    foreach (short mind in lastCollection.MindMarkList)
    {
      if (shortList1.Contains(mind))
        shortList1.Remove(mind);
    }
    markDisplayPointer += shortList1.Count;
    for (int idx = 0; idx < shortList1.Count; ++idx)
      this.ShowIconTips(charId, this.GetDropMarkIcon(5, 0));
    EasyPool.Free<List<short>>(shortList1);
    List<CombatSkillKey> combatSkillKeyList = EasyPool.Get<List<CombatSkillKey>>();
    combatSkillKeyList.Clear();
    combatSkillKeyList.AddRange((IEnumerable<CombatSkillKey>) currCollection.DieMarkList);
    foreach (CombatSkillKey die in lastCollection.DieMarkList)
    {
      if (combatSkillKeyList.Contains(die))
        combatSkillKeyList.Remove(die);
    }
    markDisplayPointer += combatSkillKeyList.Count;
    for (int idx = 0; idx < combatSkillKeyList.Count; ++idx)
      this.ShowIconTips(charId, this.GetDropMarkIcon(6, 0));
    EasyPool.Free<List<CombatSkillKey>>(combatSkillKeyList);
    return markDisplayPointer;
  }

  /// <summary>
  /// Rebuilds the bar for one side from the current collection. It makes a sorted list of keys, one
  /// per mark, and walks it against the existing queue slot by slot. A slot whose key differs gets
  /// a new pooled object inserted at that position, which pushes the old objects right. After the
  /// walk, anything past the capped length is trimmed. For example, queue [10000] and keys
  /// [0,10000]: slot 0 differs, so a new key-0 object is inserted and plays its particle. Slot 1
  /// then matches the shifted old object, and nothing is trimmed.
  /// </summary>
  private void UpdateDefeatMarkBar(bool isAlly, DefeatMarkCollection currCollection)
  {
    SortedDictionary<int, List<RectTransform>> markObjDict = isAlly ? this._selfDefeatMarkObjs : this._enemyDefeatMarkObjs;
    List<RectTransform> markAddQueue = isAlly ? this._selfDefeatMarkAddQueue : this._enemyDefeatMarkAddQueue;
    RectTransform result = (isAlly ? this._selfInfoTop : this._enemyInfoTop).CGet<RectTransform>("DefeatMarkHolder");
    // A snapshot of the keys that were on the bar before this update. A new object whose key is in
    // the snapshot counts as redrawn rather than newly gained.
    List<int> intList = EasyPool.Get<List<int>>();
    List<int> collect = EasyPool.Get<List<int>>();
    intList.Clear();
    for (int index = 0; index < markAddQueue.Count; ++index)
      intList.Add(((Component) markAddQueue[index]).GetComponent<Refers>().UserInt);
    collect.Clear();
    // Counted marks add their key once per point. Flaw and acupoint marks also carry their level
    // as the last two digits.
    for (sbyte bodyPart = 0; (int) bodyPart < 7; ++bodyPart)
    {
      for (int index = 0; index < (int) currCollection.OuterInjuryMarkList[(int) bodyPart]; ++index)
        collect.Add(this.GetDefeatMarkKey(0, bodyPart, 0));
      for (int index = 0; index < (int) currCollection.InnerInjuryMarkList[(int) bodyPart]; ++index)
        collect.Add(this.GetDefeatMarkKey(1, bodyPart, 0));
      List<byte> byteList1 = currCollection.FlawMarkList[(int) bodyPart];
      for (int index = 0; index < byteList1.Count; ++index)
        collect.Add(this.GetDefeatMarkKey(2, bodyPart, byteList1[index]));
      List<byte> byteList2 = currCollection.AcupointMarkList[(int) bodyPart];
      for (int index = 0; index < byteList2.Count; ++index)
        collect.Add(this.GetDefeatMarkKey(3, bodyPart, byteList2[index]));
    }
    for (sbyte poisonType = 0; (int) poisonType < 6; ++poisonType)
    {
      for (int index = 0; index < (int) currCollection.PoisonMarkList[(int) poisonType]; ++index)
        collect.Add(this.GetDefeatMarkKey(4, poisonType, 0));
    }
    for (int index = 0; index < currCollection.MindMarkList.Count; ++index)
      collect.Add(this.GetDefeatMarkKey(5, 0, 0));
    for (int index = 0; index < currCollection.DieMarkList.Count; ++index)
      collect.Add(this.GetDefeatMarkKey(6, 0, 0));
    // Sorting orders the bar by type, then body part, then level, so equal marks sit next to each
    // other. UpdateMarkGroupTips relies on this.
    collect.Sort();
    // At most _maxDefeatMarkCount marks are shown. Keys beyond the cap get no object.
    int num1 = Mathf.Min(collect.Count, this._maxDefeatMarkCount);
    for (int index = 0; index < num1; ++index)
    {
      int num2 = collect[index];
      if (markAddQueue.Count <= index || num2 != ((Component) markAddQueue[index]).GetComponent<Refers>().UserInt)
      {
        // This splits the key back into type, sub type and level. It only gives the original
        // values when sub type and level are both below 100.
        int num3 = num2 / 10000;
        int num4 = num2 % 10000 / 100;
        int num5 = num2 % 100;
        RectTransform objectFromPool = PoolManager.GetObject<RectTransform>(DefeatMarkPrefabKey);
        Refers component = ((Component) objectFromPool).GetComponent<Refers>();
        CImage cimage = component.CGet<CImage>("Countdown");
        ParticleSystem particle = component.CGet<ParticleSystem>("Particle");
        // The dictionary holds every object for a key, in the order they were created. The timer
        // and lock updates use the nth object of a key for the nth matching mark.
        if (!markObjDict.ContainsKey(num2))
          markObjDict.Add(num2, new List<RectTransform>());
        component.UserInt = num2;
        cimage.SetSprite(this.GetBarMarkSprite(num3, num4, num5));
        cimage.fillAmount = 1f;
        ((Component) cimage).gameObject.SetActive(true);
        ((Component) objectFromPool).GetComponent<CImage>().SetSprite(this.GetBarMarkBack(num3, num5));
        ((Transform) objectFromPool).SetParent((Transform) result, false);
        ((Transform) objectFromPool).SetSiblingIndex(index);
        ((Component) objectFromPool).GetComponent<MouseTipDisplayer>().PresetParam[0] = this.GetDefeatMarkDesc(num3, num4);
        ((Component) objectFromPool).gameObject.SetActive(true);
        markObjDict[num2].Add(objectFromPool);
        // Inserting instead of replacing keeps later slots in place for comparison. Stale objects
        // shift toward the end, where the trim loop removes them.
        markAddQueue.Insert(index, objectFromPool);
        // A key that was already on the bar hides its particle, and one snapshot occurrence is
        // used up. A key that is truly new plays the particle for 2 seconds.
        if (!intList.Contains(num2))
          this.PlayAndHideParticle(particle, 2f);
        else
        {
          intList.Remove(num2);
          ((Component) particle).gameObject.SetActive(false);
        }
      }
    }
    // Removes from the back everything past the shown count, including objects that insertions
    // pushed out. Each one leaves its key's list and goes back to the pool.
    for (int index = markAddQueue.Count - 1; index >= num1; --index)
    {
      RectTransform markObj = markAddQueue[index];
      markObjDict[((Component) markObj).GetComponent<Refers>().UserInt].Remove(markObj);
      markAddQueue.RemoveAt(index);
      PoolManager.Destroy(DefeatMarkPrefabKey, ((Component) markObj).gameObject);
      ((Transform) markObj).SetParent(this.transform);
    }
    EasyPool.Free<List<int>>(intList);
    EasyPool.Free<List<int>>(collect);
  }

  /// <summary>
  /// Packs a mark into one sortable integer. For example, type 2, body part 3, level 1 gives 20301.
  /// </summary>
  private int GetDefeatMarkKey(int type, int subType, int subType2)
  {
    return type * 10000 + subType * 100 + subType2;
  }

  /// <summary>
  /// Picks the background sprite for a bar mark. Outer and inner injuries share one. Flaw and
  /// acupoint use their level, and any level of 3 or more gets the last sprite. Types 6 and above
  /// get an empty string.
  /// </summary>
  private string GetBarMarkBack(int type, int subType2)
  {
    if (type < 2)
      return "combat_top_xuetiaoicon_waishang_2";
    if (type == 2 || type == 3)
    {
      switch (subType2)
      {
        case 0:
          return "combat_top_xuetiaoicon_dianxue_4";
        case 1:
          return "combat_top_xuetiaoicon_dianxue_5";
        case 2:
          return "combat_top_xuetiaoicon_dianxue_6";
        default:
          return "combat_top_xuetiaoicon_dianxue_7";
      }
    }
    else
    {
      if (type == 4)
        return "combat_top_xuetiaoicon_zhongdu_12";
      return type == 5 ? "combat_top_xuetiaoicon_shishen_1" : "";
    }
  }

  /// <summary>
  /// Picks the foreground sprite. Outer, inner and poison marks have a separate "old" sprite that
  /// UpdateInjuryMarksLock uses for locked injuries. Flaw and acupoint vary by level, and poison
  /// varies by poison type, with type 5 and above sharing the default. Any type above 5 gets the
  /// die-mark sprite.
  /// </summary>
  private string GetBarMarkSprite(int type, int subType, int subType2, bool oldMark = false)
  {
    if (type == 0)
      return !oldMark ? "combat_top_xuetiaoicon_waishang_1" : "combat_top_xuetiaoicon_waishang_0";
    if (type == 1)
      return !oldMark ? "combat_top_xuetiaoicon_neishang_1" : "combat_top_xuetiaoicon_neishang_0";
    if (type == 2 || type == 3)
    {
      switch (subType2)
      {
        case 0:
          return type == 2 ? "combat_top_xuetiaoicon_pozhan_0" : "combat_top_xuetiaoicon_dianxue_0";
        case 1:
          return type == 2 ? "combat_top_xuetiaoicon_pozhan_1" : "combat_top_xuetiaoicon_dianxue_1";
        case 2:
          return type == 2 ? "combat_top_xuetiaoicon_pozhan_2" : "combat_top_xuetiaoicon_dianxue_2";
        default:
          return type == 2 ? "combat_top_xuetiaoicon_pozhan_3" : "combat_top_xuetiaoicon_dianxue_3";
      }
    }
    else if (type == 4)
    {
      switch (subType)
      {
        case 0:
          return !oldMark ? "combat_top_xuetiaoicon_zhongdu_8" : "combat_top_xuetiaoicon_zhongdu_2";
        case 1:
          return !oldMark ? "combat_top_xuetiaoicon_zhongdu_11" : "combat_top_xuetiaoicon_zhongdu_5";
        case 2:
          return !oldMark ? "combat_top_xuetiaoicon_zhongdu_7" : "combat_top_xuetiaoicon_zhongdu_1";
        case 3:
          return !oldMark ? "combat_top_xuetiaoicon_zhongdu_9" : "combat_top_xuetiaoicon_zhongdu_3";
        case 4:
          return !oldMark ? "combat_top_xuetiaoicon_zhongdu_6" : "combat_top_xuetiaoicon_zhongdu_0";
        default:
          return !oldMark ? "combat_top_xuetiaoicon_zhongdu_10" : "combat_top_xuetiaoicon_zhongdu_4";
      }
    }
    else
    {
      return type == 5 ? "combat_top_xuetiaoicon_shishen_0" : "combat_top_xuetiaoicon_pozhan_bisi";
    }
  }

  /// <summary>
  /// Picks the floating drop icon. Injury icons come from the body part config and poison icons
  /// from the poison config. Flaw and acupoint have one icon each whatever the body part.
  /// </summary>
  private string GetDropMarkIcon(int type, int subType)
  {
    if (type < 2)
    {
      Config.BodyPartItem bodyPartItem = Config.BodyPart.Instance[subType];
      return type == 0 ? bodyPartItem.OuterInjuryIcon : bodyPartItem.InnerInjuryIcon;
    }
    if (type == 2 || type == 3)
    {
      return type != 2 ? "sp_combat_icon_dianxue" : "sp_combat_icon_pozhan";
    }
    else
    {
      if (type == 4)
        return Config.Poison.Instance[subType].Icon;
      return type == 5 ? "sp_combat_icon_shishen" : "sp_combat_icon_bisi";
    }
  }

  /// <summary>
  /// Builds the hover text: a body part name plus a localized suffix for types 0 to 3, a poison
  /// name for type 4, and a fixed localized string for types 5 and 6. Any other type gives an empty
  /// string.
  /// </summary>
  private string GetDefeatMarkDesc(int type, int subType)
  {
    StringBuilder stringBuilder = EasyPool.Get<StringBuilder>();
    stringBuilder.Clear();
    if (type < 4)
    {
      stringBuilder.Append(Config.BodyPart.Instance[subType].Name);
      if (type == 0)
        stringBuilder.Append(LocalStringManager.Get(1363));
      else if (type == 1)
        stringBuilder.Append(LocalStringManager.Get(1365));
      else if (type == 2)
        stringBuilder.Append(LocalStringManager.Get(626));
      else if (type == 3)
        stringBuilder.Append(LocalStringManager.Get(629));
    }
    else if (type == 4)
      stringBuilder.Append(Config.Poison.Instance[subType].Name);
    else if (type == 5)
      stringBuilder.Append(LocalStringManager.Get(633));
    else if (type == 6)
      stringBuilder.Append(LocalStringManager.Get(634));
    return stringBuilder.ToString();
  }

  /// <summary>
  /// Does nothing until the side's bar has been set up. For each body part, the first N objects of
  /// an injury key get the "old" sprite and the rest get the normal one. N is the stored old injury
  /// value, capped at the number of objects. For example, an old value of 2 with 3 objects gives
  /// old, old, normal.
  /// </summary>
  private void UpdateInjuryMarksLock(bool isAlly)
  {
    if (!(isAlly ? this._selfDefeatMarkInited : this._enemyDefeatMarkInited))
      return;
    Injuries injuries = isAlly ? this._selfOldInjuries : this._enemyOldInjuries;
    SortedDictionary<int, List<RectTransform>> defeatAllMarkObjs = isAlly ? this._selfDefeatMarkObjs : this._enemyDefeatMarkObjs;
    for (sbyte index = 0; (int) index < 7; ++index)
    {
      (sbyte oldOuterMarkValue, sbyte oldInnerMarkValue) = injuries.Get(index);
      // Despite the variable names, index*100 is the type-0 key and is paired with the outer value
      // and the type-0 sprite. 10000 + index*100 is the type-1 key, paired with the inner value.
      int innerBodyPartKey = (int) index * 100;
      int outerBodyPartKey = 10000 + (int) index * 100;
      if (defeatAllMarkObjs.ContainsKey(innerBodyPartKey))
      {
        List<RectTransform> defeatMarkObjs = defeatAllMarkObjs[innerBodyPartKey];
        int num1 = Mathf.Min((int) oldOuterMarkValue, defeatMarkObjs.Count);
        for (int index1 = 0; index1 < num1; ++index1)
          ((Component) defeatMarkObjs[index1]).GetComponent<Refers>().CGet<CImage>("Countdown").SetSprite(this.GetBarMarkSprite(0, (int) index, 0, true));
        for (int index2 = num1; index2 < defeatMarkObjs.Count; ++index2)
          ((Component) defeatMarkObjs[index2]).GetComponent<Refers>().CGet<CImage>("Countdown").SetSprite(this.GetBarMarkSprite(0, (int) index, 0, false));
      }
      if (defeatAllMarkObjs.ContainsKey(outerBodyPartKey))
      {
        List<RectTransform> defeatMarkObjs = defeatAllMarkObjs[outerBodyPartKey];
        int num2 = Mathf.Min((int) oldInnerMarkValue, defeatMarkObjs.Count);
        for (int index3 = 0; index3 < num2; ++index3)
          ((Component) defeatMarkObjs[index3]).GetComponent<Refers>().CGet<CImage>("Countdown").SetSprite(this.GetBarMarkSprite(1, (int) index, 0, true));
        for (int index4 = num2; index4 < defeatMarkObjs.Count; ++index4)
          ((Component) defeatMarkObjs[index4]).GetComponent<Refers>().CGet<CImage>("Countdown").SetSprite(this.GetBarMarkSprite(1, (int) index, 0, false));
      }
    }
  }

  /// <summary>
  /// Sets each flaw mark's countdown fill from the flaw timers stored for the character. The key
  /// 20000 + part*100 + level finds the objects for one level.
  /// </summary>
  private void UpdateFlawTime(int charId, bool isAlly)
  {
    FlawOrAcupointCollection acupointTime = this._flawTimeDict[charId];
    SortedDictionary<int, List<RectTransform>> defeatAllMarkObjs = isAlly ? this._selfDefeatMarkObjs : this._enemyDefeatMarkObjs;
    for (sbyte index = 0; (int) index < 7; ++index)
    {
      List<(sbyte, int, int)> valueTupleList = acupointTime.BodyPartDict[index];
      List<int> intList = EasyPool.Get<List<int>>();
      intList.Clear();
      // One counter per level, 0 to 3, so the nth timer of a level fills the nth object of that
      // level. A level of 4 or more would index past this list.
      for (int index1 = 0; index1 < 4; ++index1)
        intList.Add(0);
      for (int index2 = 0; index2 < valueTupleList.Count; ++index2)
      {
        (sbyte flawMark, int flawStartTick, int flawTotalTick) = valueTupleList[index2];
        int num = intList[(int) flawMark];
        List<RectTransform> defeatMarkObjs;
        if (defeatAllMarkObjs.TryGetValue(20000 + (int) index * 100 + (int) flawMark, out defeatMarkObjs) && defeatMarkObjs.Count > num)
          ((Component) defeatMarkObjs[num]).GetComponent<Refers>().CGet<CImage>("Countdown").fillAmount = (float) flawTotalTick / (float) flawStartTick;
        intList[(int) flawMark]++;
      }
      EasyPool.Free<List<int>>(intList);
    }
  }

  /// <summary>
  /// Does the same as UpdateFlawTime for acupoint marks, under keys starting at 30000.
  /// </summary>
  private void UpdateAcupointTime(int charId, bool isAlly)
  {
    FlawOrAcupointCollection acupointTime = this._acupointTimeDict[charId];
    SortedDictionary<int, List<RectTransform>> defeatAllMarkObjs = isAlly ? this._selfDefeatMarkObjs : this._enemyDefeatMarkObjs;
    for (sbyte index = 0; (int) index < 7; ++index)
    {
      List<(sbyte, int, int)> valueTupleList = acupointTime.BodyPartDict[index];
      List<int> intList = EasyPool.Get<List<int>>();
      intList.Clear();
      for (int index1 = 0; index1 < 4; ++index1)
        intList.Add(0);
      for (int index2 = 0; index2 < valueTupleList.Count; ++index2)
      {
        (sbyte acupointMark, int acupointStartTick, int acupointTotalTick) = valueTupleList[index2];
        int num = intList[(int) acupointMark];
        List<RectTransform> defeatMarkObjs;
        if (defeatAllMarkObjs.TryGetValue(30000 + (int) index * 100 + (int) acupointMark, out defeatMarkObjs) && defeatMarkObjs.Count > num)
          ((Component) defeatMarkObjs[num]).GetComponent<Refers>().CGet<CImage>("Countdown").fillAmount = (float) acupointTotalTick / (float) acupointStartTick;
        intList[(int) acupointMark]++;
      }
      EasyPool.Free<List<int>>(intList);
    }
  }

  /// <summary>
  /// Mind marks all share the key 50000, so marks and objects are paired by position, up to the
  /// shorter list. Fill is Item2 over Item1. A null mark list or no mind objects leaves the bar
  /// unchanged.
  /// </summary>
  private void UpdateMindMarkTime(bool isAlly, MindMarkList markList)
  {
    SortedDictionary<int, List<RectTransform>> defeatAllMarkObjs = isAlly ? this._selfDefeatMarkObjs : this._enemyDefeatMarkObjs;
    List<RectTransform> defeatMarkObjs;
    if (markList.MarkList == null || !defeatAllMarkObjs.TryGetValue(50000, out defeatMarkObjs))
      return;
    for (int index = 0; index < defeatMarkObjs.Count && index < markList.MarkList.Count; ++index)
      ((Component) defeatMarkObjs[index]).GetComponent<Refers>().CGet<CImage>("Countdown").fillAmount = (float) markList.MarkList[index].Item2 / (float) markList.MarkList[index].Item1;
  }

  /// <summary>
  /// Sets auto-heal progress only on injury objects beyond the old injury count. The first N
  /// objects stand for the old injuries and are left as they are.
  /// </summary>
  private void UpdateInjuryAutoHealProgress(
    bool isAlly,
    InjuryAutoHealCollection autoHealCollection)
  {
    Injuries injuries = isAlly ? this._selfOldInjuries : this._enemyOldInjuries;
    SortedDictionary<int, List<RectTransform>> defeatAllMarkObjs = isAlly ? this._selfDefeatMarkObjs : this._enemyDefeatMarkObjs;
    for (sbyte index1 = 0; (int) index1 < 7; ++index1)
    {
      (sbyte oldOuterMarkValue, sbyte oldInnerMarkValue) = injuries.Get(index1);
      int num1 = (int) index1 * 100;
      int num2 = 10000 + (int) index1 * 100;
      List<short> timeElapsedList1 = autoHealCollection.OuterBodyPartList[(int) index1];
      List<short> timeElapsedList2 = autoHealCollection.InnerBodyPartList[(int) index1];
      if (defeatAllMarkObjs.ContainsKey(num1))
      {
        List<RectTransform> outerMarkObjs = defeatAllMarkObjs[num1];
        for (int index2 = (int) oldOuterMarkValue; index2 < outerMarkObjs.Count; ++index2)
        {
          // Shifts the index so the first object after the old ones reads the first heal timer.
          int index3 = index2 - (int) oldOuterMarkValue;
          // A missing timer counts as 0 elapsed, which gives a full fill. With 900 as the full
          // span, 450 elapsed gives a fill of 0.5.
          int timeElapsed = timeElapsedList1.Count <= index3 ? 0 : (int) timeElapsedList1[index3];
          ((Component) outerMarkObjs[index2]).GetComponent<Refers>().CGet<CImage>("Countdown").fillAmount = 1f - (float) timeElapsed / 900f;
        }
      }
      if (defeatAllMarkObjs.ContainsKey(num2))
      {
        List<RectTransform> innerMarkObjs = defeatAllMarkObjs[num2];
        for (int index2 = (int) oldInnerMarkValue; index2 < innerMarkObjs.Count; ++index2)
        {
          int index3 = index2 - (int) oldInnerMarkValue;
          int timeElapsed = timeElapsedList2.Count <= index3 ? 0 : (int) timeElapsedList2[index3];
          ((Component) innerMarkObjs[index2]).GetComponent<Refers>().CGet<CImage>("Countdown").fillAmount = 1f - (float) timeElapsed / 900f;
        }
      }
    }
  }

  /// <summary>
  /// Refreshes the grouped hover tip for both sides, using each side's own holder and tip objects.
  /// </summary>
  private void UpdateMarkGroupTips()
  {
    this.UpdateMarkGroupTips(true, this._selfInfoTop.CGet<RectTransform>("DefeatMarkHolder"), this._selfInfoTop.CGet<RectTransform>("DefeatMarkGroupTips"));
    this.UpdateMarkGroupTips(false, this._enemyInfoTop.CGet<RectTransform>("DefeatMarkHolder"), this._enemyInfoTop.CGet<RectTransform>("DefeatMarkGroupTips"));
  }

  /// <summary>
  /// Finds the bar slot under the mouse, grows it to the run of next-to-each-other slots that
  /// belong to the same group, and stretches one tip across that run. The pointed index is stored,
  /// so the tip is only rebuilt when the mouse leaves the current run.
  /// </summary>
  private void UpdateMarkGroupTips(
    bool isAlly,
    RectTransform markHolder,
    RectTransform groupTips)
  {
    Vector2 localPoint;
    if (RectTransformUtility.RectangleContainsScreenPoint(markHolder, Input.mousePosition, UIManager.Instance.UiCamera) && RectTransformUtility.ScreenPointToLocalPointInRectangle(markHolder, Input.mousePosition, UIManager.Instance.UiCamera, out localPoint))
    {
      List<RectTransform> defeatMarkAddQueue = isAlly ? this._selfDefeatMarkAddQueue : this._enemyDefeatMarkAddQueue;
      // Slots are 24 units wide. The enemy bar grows leftward, so its x is negated. The cast to
      // int happens before the division, so x=50 gives slot 2. The slot is capped at the last
      // possible slot.
      int index1 = Mathf.Min((int) (isAlly ? localPoint.x : -localPoint.x) / 24, this._maxDefeatMarkCount - 1);
      if (index1 >= defeatMarkAddQueue.Count)
      {
        if (isAlly)
          this._selfPointingDefeatMarkIndex = -1;
        else
          this._enemyPointingDefeatMarkIndex = -1;
        ((Component) groupTips).gameObject.SetActive(false);
      }
      else
      {
        int userInt = ((Component) defeatMarkAddQueue[index1]).GetComponent<Refers>().UserInt;
        int num = userInt / 10000;
        int index2 = index1;
        // Walks left to the start of the run. Flaw and acupoint group by key/100, meaning type and
        // body part together, so all their levels join one run. Other types need an equal key.
        for (; index2 > 0; --index2)
        {
          int index3 = index2 - 1;
          int index4 = ((Component) defeatMarkAddQueue[index3]).GetComponent<Refers>().UserInt;
          int num2;
          switch (num)
          {
            case 2:
            case 3:
              num2 = index4 / 100 == userInt / 100 ? 1 : 0;
              break;
            default:
              num2 = index4 == userInt ? 1 : 0;
              break;
          }
          if (num2 == 0)
            break;
        }
        int index5 = index1;
        // Walks right to the end of the run with the same grouping rule.
        for (; index5 < defeatMarkAddQueue.Count - 1; ++index5)
        {
          int index6 = index5 + 1;
          int index7 = ((Component) defeatMarkAddQueue[index6]).GetComponent<Refers>().UserInt;
          int num3;
          switch (num)
          {
            case 2:
            case 3:
              num3 = index7 / 100 == userInt / 100 ? 1 : 0;
              break;
            default:
              num3 = index7 == userInt ? 1 : 0;
              break;
          }
          if (num3 == 0)
            break;
        }
        int num4 = !isAlly ? this._enemyPointingDefeatMarkIndex : this._selfPointingDefeatMarkIndex;
        // If the stored index is already inside this run, the tip is already correct. A stored -1
        // never matches, because the run start is at least 0.
        if (index2 <= num4 && num4 <= index5)
          return;
        if (isAlly)
          this._selfPointingDefeatMarkIndex = index1;
        else
          this._enemyPointingDefeatMarkIndex = index1;
        MouseTipDisplayer component = ((Component) groupTips).GetComponent<MouseTipDisplayer>();
        component.PresetParam[0] = ((Component) defeatMarkAddQueue[index1]).GetComponent<MouseTipDisplayer>().PresetParam[0];
        component.Refresh(false);
        // The tip starts at a base x and moves 24 units per slot toward the side's growth
        // direction. It is 34 units wide plus 24 per extra slot. For example, an ally run from
        // slot 2 to slot 4 gives x=459 and width 82.
        groupTips.anchoredPosition = new Vector2((float) ((isAlly ? 411 : -404) + 24 * index2 * (isAlly ? 1 : -1)), groupTips.anchoredPosition.y);
        groupTips.sizeDelta = new Vector2((float) (34 + 24 * (index5 - index2)), groupTips.sizeDelta.y);
        ((Component) ((Transform) groupTips).GetChild(0)).GetComponent<CImage>().SetSprite(this.GetDropMarkIcon(userInt / 10000, userInt % 10000 / 100));
        ((Component) groupTips).gameObject.SetActive(true);
      }
    }
    else
    {
      if (isAlly)
        this._selfPointingDefeatMarkIndex = -1;
      else
        this._enemyPointingDefeatMarkIndex = -1;
      ((Component) groupTips).gameObject.SetActive(false);
    }
  }

  /// <summary>
  /// Resets a reused proactive skill view and binds it to this skill. A click casts the skill by
  /// its index in _proactiveSkillList.
  /// </summary>
  private void OnRenderProactiveSkill(
    CombatSkillDisplayData skillData,
    CombatSkillView skillView)
  {
    Config.CombatSkillItem skillConfig = Config.CombatSkill.Instance[skillData.TemplateId];
    ((Behaviour) skillView.CGet<CImage>("FiveElementsType")).enabled = false;
    skillView.CGet<GameObject>("PracticeLevelBack").SetActive(false);
    ((Component) skillView.CGet<RectTransform>("BreakPageHolder")).gameObject.SetActive(false);
    skillView.CGet<DisableStyleRoot>("GrayRoot").SetStyleEffect(false);
    skillView.CGet<GameObject>("DisableMask").SetActive(false);
    ((Component) skillView).GetComponent<CButton>().ClearAndAddListener((Action) (() => this.CastProactiveSkill(this._proactiveSkillList.IndexOf(skillData.TemplateId))));
    this.UpdateSkillCdAndLock(true, skillData.TemplateId, skillView);
    PointerTrigger pointerTrigger = ((Component) skillView).GetComponent<PointerTrigger>();
    Sequence userObject;
    // Any scrolling tween left in UserObject by an earlier render is killed, and the name is reset
    // to center before new handlers are added.
    if ((userObject = (Sequence) skillView.UserObject) != null)
      TweenExtensions.Kill((Tween) userObject);
    skillView.UserObject = (object) null;
    skillView.CGet<TextMeshProUGUI>("Name").rectTransform.anchoredPosition = Vector2.zero;
    // Listeners are removed so that rendering the same view again does not stack enter and exit
    // handlers.
    pointerTrigger.EnterEvent.RemoveAllListeners();
    pointerTrigger.ExitEvent.RemoveAllListeners();
    // Names longer than five characters scroll on hover. The widths are read one frame later.
    if (skillConfig.Name.Length > 5)
    {
      SingletonObject.getInstance<YieldHelper>().DelayFrameDo(1U, (Action) (() =>
      {
        RectTransform rectTransform1 = skillView.CGet<TextMeshProUGUI>("Name").rectTransform;
        RectTransform component1 = ((Component) ((Transform) rectTransform1).parent).GetComponent<RectTransform>();
        // initX is half the overflow plus 4. For example, a 200-wide name in a 120-wide parent
        // gives 44. The name rests at +initX and scrolls to -initX.
        float initX = (rectTransform1.sizeDelta.x - component1.sizeDelta.x) / 2f + 4f;
        rectTransform1.anchoredPosition = new Vector2(initX, rectTransform1.anchoredPosition.y);
        pointerTrigger.EnterEvent.AddListener((UnityAction) (() =>
        {
          RectTransform rectTransform2 = rectTransform1;
          // The scroll takes one second per character past five, moves linearly, and runs on
          // unscaled time. The sequence then pauses 2s, snaps back, pauses 2s, and loops forever.
          Sequence sequence = DOTween.Sequence().Append(DOTweenModuleUI.DOAnchorPosX(rectTransform2, -initX, (float) (skillConfig.Name.Length - 5)).SetEase<TweenerCore<Vector2, Vector2, VectorOptions>>(Ease.Linear).SetUpdate<TweenerCore<Vector2, Vector2, VectorOptions>>(true));
          TweenSettingsExtensions.AppendInterval(sequence, 2f);
          TweenSettingsExtensions.AppendCallback(sequence, (TweenCallback) (() => rectTransform1.anchoredPosition = new Vector2(initX, rectTransform1.anchoredPosition.y)));
          TweenSettingsExtensions.AppendInterval(sequence, 2f);
          TweenSettingsExtensions.SetUpdate<Sequence>(sequence, true);
          TweenSettingsExtensions.SetLoops<Sequence>(sequence, -1);
          TweenExtensions.Play<Sequence>(sequence);
          // The sequence is kept on the view so the exit handler, or the next render, can kill it.
          skillView.UserObject = (object) sequence;
          skillView.OnMouseEnter();
        }));
        pointerTrigger.ExitEvent.AddListener((UnityAction) (() =>
        {
          TweenExtensions.Kill((Tween) (Sequence) skillView.UserObject);
          skillView.UserObject = (object) null;
          rectTransform1.anchoredPosition = new Vector2(initX, rectTransform1.anchoredPosition.y);
          skillView.OnMouseExit();
        }));
      }));
    }
    else
    {
      pointerTrigger.EnterEvent.AddListener(new UnityAction(skillView.OnMouseEnter));
      pointerTrigger.ExitEvent.AddListener(new UnityAction(skillView.OnMouseExit));
    }
  }

  /// <summary>
  /// Rebuilds one side's assist skill icons from the current character's list. Existing children
  /// are reused by index, and pooled objects are added when more are needed. The id-to-Refers map
  /// is cleared and refilled, so skill ids must not repeat or Add throws.
  /// </summary>
  private void UpdateAssistSkillList(bool isAlly)
  {
    int key = isAlly ? this._selfCurrCharId : this._enemyCurrCharId;
    List<short> assistSkill = this._assistSkillDict[key];
    Dictionary<short, Refers> assistSkillRefers = isAlly ? this._selfAssistSkillRefers : this._enemyAssistSkillRefers;
    RectTransform result = (isAlly ? this._selfInfoTop : this._enemyInfoTop).CGet<RectTransform>("AssistSkillHolder");
    assistSkillRefers.Clear();
    ((Component) result).gameObject.SetActive(assistSkill.Count > 0);
    // The holder is hidden when the list is empty. The trim loop below still runs and removes
    // every child.
    if (assistSkill.Count > 0)
    {
      for (int index = 0; index < assistSkill.Count; ++index)
      {
        short skillId = assistSkill[index];
        Config.CombatSkillItem skillItem = Config.CombatSkill.Instance[(int) skillId];
        RectTransform component1;
        if (index < ((Transform) result).childCount)
        {
          component1 = ((Component) ((Transform) result).GetChild(index)).GetComponent<RectTransform>();
        }
        else
        {
          component1 = PoolManager.GetObject<RectTransform>(AssistSkillPrefab);
          ((Transform) component1).SetParent((Transform) result, false);
        }
        Refers component2 = ((Component) component1).GetComponent<Refers>();
        component2.CGet<CImage>("SkillType").SetSprite(skillItem.Icon);
        component2.CGet<CImage>("SkillType").SetColor(Colors.Instance.FiveElementsColors[skillItem.FiveElements]);
        component2.CGet<CImage>("ConstEffectIcon").SetSprite(isAlly ? "combat_dian_0" : "combat_dian_1");
        ((Component) component1).GetComponent<MouseTipDisplayer>().RuntimeParam = EasyPool.Get<ArgumentBox>().Set("CombatSkillId", skillId).Set("CharId", key).Set("UsePracticeLevelInDisplayData", true);
        assistSkillRefers.Add(skillId, ((Component) component1).GetComponent<Refers>());
      }
    }
    // Removes surplus children from the last one back. Reparenting each one moves it out of the
    // holder, so lower child indices stay valid.
    for (int childCount = ((Transform) result).childCount - 1; childCount >= assistSkill.Count; --childCount)
    {
      Transform child = ((Transform) result).GetChild(childCount);
      PoolManager.Destroy(AssistSkillPrefab, ((Component) child).gameObject);
      child.SetParent(((Component) this).transform);
    }
  }

  /// <summary>
  /// Equip type 4 is looked up in the side's assist map. Any other type is found as the scroll
  /// child at the skill's index in _proactiveSkillList, whichever side is asked for. The skill must
  /// be present in the matching map or list.
  /// </summary>
  private Refers GetSkillRefers(bool isAlly, short skillId)
  {
    return Config.CombatSkill.Instance[(int) skillId].EquipType == 4 ? (isAlly ? this._selfAssistSkillRefers : this._enemyAssistSkillRefers)[skillId] : ((Component) ((Transform) this._skillScroll.Content).GetChild(this._proactiveSkillList.IndexOf(skillId))).GetComponent<CombatSkillView>();
  }
}
