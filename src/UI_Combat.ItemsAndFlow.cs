/*
 * Builds the combat screen's tooltips, compare panel, menus and hand-over flows from config tables
 * and values from the game data side. Many helpers take an isAlly flag and pick the self or enemy
 * copy of a field, and element 0 of _selfTeam or _enemyTeam is treated as that side's main
 * character. Text is assembled in StringBuilders borrowed from EasyPool and returned after use.
 * Values that live on the game data side are fetched with AsynchMethodCall, and the tooltips are
 * filled in when the callback runs. ChangeCombatChar and CombatOver are coroutines that drive the
 * swap and end-of-combat animations, lock the camera, and then open further UI. Time.timeScale is
 * switched around menus and confirmations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Combat;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using Spine.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.UI;
using UICommon;
using UICommon.Character;
using UICommon.Character.Avatar;

public partial class UI_Combat : UIBase
{
    /// <summary>
    /// Builds the tooltip text for active combat states. Each key is a state id and each value
    /// holds (power percent, reverse flag, source char id). Every state gets a header line with its
    /// name and power. It then gets either its property lines scaled by power, or, when it has no
    /// properties and a non-negative source id, its TipsDesc formatted with that character's name.
    /// A state with no properties and a negative source id gets only the header.
    /// </summary>
    private string GetCombatStateDesc(Dictionary<short, ValueTuple<short, bool, int>> combatStateDict)
    {
        // The pooled builder may still hold text from an earlier user, so it is cleared first. The
        // string is taken before the builder is freed back to the pool.
        StringBuilder builder = EasyPool.Get<StringBuilder>();
        builder.Clear();
        string result;
        foreach (KeyValuePair<short, ValueTuple<short, bool, int>> pair in combatStateDict)
        {
            int stateId = pair.Key;
            short power = pair.Value.Item1;
            bool reverse = pair.Value.Item2;
            int srcCharId = pair.Value.Item3;
            Config.CombatStateItem stateConfig = Config.CombatState.Instance[stateId];
            string powerText = string.Format("({0}%)", power);
            builder.Append(stateConfig.Name + " " + powerText + " :\n");
            if (stateConfig.PropertyList.Count > 0 || srcCharId < 0)
            {
                foreach (var property in stateConfig.PropertyList)
                {
                    string propertyName = Config.SpecialEffectDataField.Instance[property.SpecialEffectDataId].Name;
                    // Multiplies first, then divides, then applies the sign. For example, Value
                    // 30, power 50 and reverse true give 30*50/100 = 15, then -15. Integer
                    // division truncates: Value 3 at power 50 gives 1.
                    int value = property.Value * power / 100 * (reverse ? -1 : 1);
                    // The sign is written explicitly and the magnitude comes from Mathf.Abs, so
                    // zero shows as "+0". A positive ModifyType adds a percent sign.
                    string valueText = string.Concat(value < 0 ? "-" : "+", Mathf.Abs(value), property.ModifyType > 0 ? "%" : "");
                    builder.Append(" ·" + propertyName + valueText + "\n");
                }
            }
            else
            {
                // Reached only when the state has no properties and srcCharId is non-negative, so
                // _charDisplayDataDict must hold that id. The name is flagged as Taiwu's when the
                // id equals _taiwuCharId.
                builder.Append(string.Format(stateConfig.TipsDesc, NameCenter.GetNameByDisplayData(_charDisplayDataDict[srcCharId], srcCharId == _taiwuCharId, false)));
            }
        }
        result = builder.ToString();
        EasyPool.Free(builder);
        return result;
    }

    /// <summary>
    /// Rewrites the consummate-level icon tooltip for the side's current character. It joins two
    /// localized strings with the level stored under that character id in _consummateLevelDict.
    /// </summary>
    private void UpdateConsummateLevelTips(bool isAlly)
    {
        int charId = isAlly ? _selfCurrCharId : _enemyCurrCharId;
        (isAlly ? _selfInfoTop : _enemyInfoTop).CGet<CImage>("ConsumateIcon").GetComponent<MouseTipDisplayer>().PresetParam[0] = string.Format("{0}{1}{2}", LocalStringManager.Get((ushort)1966), LocalStringManager.Get((ushort)414), _consummateLevelDict[charId]);
    }

    /// <summary>
    /// Adds one property line when neili allocation reaches at least one full step. For example,
    /// allocation 25, step 10 and unit 3 give 25/10*3 = 6, which appends "+6". An allocation below
    /// one step gives 0 and appends nothing. The early return keeps a step of zero or less out of
    /// the division.
    /// </summary>
    private void AppendNeiliAllocationAddPropertyTips(StringBuilder strBuilder, short neiliAllocationValue, int stepValue, int addUnit, int propertyType)
    {
        if (stepValue <= 0)
        {
            return;
        }
        int addValue = neiliAllocationValue / stepValue * addUnit;
        if (addValue > 0)
        {
            strBuilder.Append(string.Format("\n·{0}+{1}", Config.CharacterPropertyDisplay.Instance[propertyType].Name, addValue));
        }
    }

    /// <summary>
    /// Sprite index 1 means auto combat and 0 means manual. DOKill stops any running rotation
    /// first, so repeated calls do not stack tweens.
    /// </summary>
    private void UpdateAutoFightMark(bool autoCombat, bool reset = false)
    {
        CImage icon = this.CGet<CImage>("AutoFightIcon");
        icon.SetSprite(_autoFightSprite[autoCombat ? 1 : 0], false, null);
        icon.rectTransform.DOKill(false);
        if (autoCombat)
        {
            // Spins the icon endlessly, one relative -360° turn every 3 seconds at linear speed.
            icon.rectTransform.DOLocalRotate(Vector3.zero.SetZ(-360f), 3f, RotateMode.Fast).SetRelative(true).SetEase(Ease.Linear).SetLoops(-1);
        }
        else if (reset)
        {
            icon.rectTransform.localRotation = Quaternion.identity;
        }
        this.CGet<TextMeshProUGUI>("AutoFightTips").text = LocalStringManager.Get(autoCombat ? (ushort)604 : (ushort)603);
    }

    private void UpdateTrickIcon(Refers trickRefers, bool isAlly, sbyte trickType, bool hideCurrTrickMark = true, bool changed = false)
    {
        // Background sprite and coloured name come from the TrickType config row for trickType.
        Config.TrickTypeItem trickConfig = Config.TrickType.Instance[trickType];
        trickRefers.GetComponent<CImage>().SetSprite(trickConfig.BackIcon, false, null);
        trickRefers.CGet<TextMeshProUGUI>("TrickName").text = trickConfig.Name.SetColor(trickConfig.FontColor);
        if (hideCurrTrickMark)
        {
            trickRefers.CGet<CImage>("CurrTrickMark").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The hide callback runs after hideTime seconds. Its last argument makes DOTween ignore the
    /// time scale, so the particle is still hidden while the game is paused.
    /// </summary>
    private void PlayAndHideParticle(ParticleSystem particle, float hideTime = 2f)
    {
        particle.gameObject.SetActive(true);
        particle.Play(true);
        DOVirtual.DelayedCall(hideTime, () => particle.gameObject.SetActive(false), true);
    }

    /// <summary>
    /// The usable range is the intersection of the combat config distance limits and the
    /// character's attack range, with Outer as the lower bound and Inner as the upper. For example,
    /// config 20..120 with range outer 30 and inner 90 gives 30..90. A _distance of 50 is then in
    /// range. Both ends are inclusive.
    /// </summary>
    private bool InAttackRange(bool isAlly)
    {
        OuterAndInnerShorts attackRange = isAlly ? _selfAttackRange : _enemyAttackRange;
        int minDistance = Mathf.Max((int)_combatConfig.MinDistance, (int)attackRange.Outer);
        int maxDistance = Mathf.Min((int)_combatConfig.MaxDistance, (int)attackRange.Inner);
        return minDistance <= _distance && _distance <= maxDistance;
    }

    private void HideAttackTips()
    {
        _selfInfoChar.CGet<GameObject>("AttackTips").SetActive(false);
        // Resetting the timer stops any pending countdown from showing the tip again.
        _showAttackTipsTimer = 0f;
    }

    private bool IsBoss(bool isAlly)
    {
        // A side counts as a boss purely because its boss config is set.
        return (isAlly ? _selfBossConfig : _enemyBossConfig) != null;
    }

    private bool IsAnimal(bool isAlly)
    {
        return (isAlly ? _selfAnimalConfig : _enemyAnimalConfig) != null;
    }

    /// <summary>
    /// Checks both team lists, so it covers reserve teammates as well as the active fighters.
    /// </summary>
    public bool IsCharInCombat(int charId) => _selfTeam.Contains(charId) || _enemyTeam.Contains(charId);

    /// <summary>
    /// Fills and shows the damage comparison panel. The attacker's values go on the side given by
    /// IsAlly. A negative raw attack value hides the outer or inner row. Clamping to at least 1
    /// only keeps the percentage division away from zero.
    /// </summary>
    private void UpdateDataCompare()
    {
        bool isAlly = _damageCompareData.IsAlly;
        int outerAttack = Mathf.Max(_damageCompareData.OuterAttackValue, 1);
        int innerAttack = Mathf.Max(_damageCompareData.InnerAttackValue, 1);
        int outerDefend = Mathf.Max(_damageCompareData.OuterDefendValue, 1);
        int innerDefend = Mathf.Max(_damageCompareData.InnerDefendValue, 1);
        GameObject outerObj = _dataCompare.CGet<GameObject>("Outer");
        GameObject innerObj = _dataCompare.CGet<GameObject>("Inner");
        RectTransform selfHitTypeHolder = _dataCompare.CGet<RectTransform>("SelfHitTypeHolder");
        RectTransform enemyHitTypeHolder = _dataCompare.CGet<RectTransform>("EnemyHitTypeHolder");
        _dataCompare.CGet<GameObject>("SelfAttackTag").SetActive(isAlly);
        _dataCompare.CGet<GameObject>("SelfDefendTag").SetActive(!isAlly);
        _dataCompare.CGet<GameObject>("EnemyAttackTag").SetActive(!isAlly);
        _dataCompare.CGet<GameObject>("EnemyDefendTag").SetActive(isAlly);
        outerObj.SetActive(_damageCompareData.OuterAttackValue >= 0);
        if (outerObj.activeSelf)
        {
            // Shown values are stored values divided by 100. For example, outer attack 15000
            // against defence 5000 shows 150 and 50.
            _dataCompare.CGet<TextMeshProUGUI>("SelfOuterValue").text = CommonUtils.GetDisplayStringForNum((isAlly ? outerAttack : outerDefend) / 100);
            _dataCompare.CGet<TextMeshProUGUI>("EnemyOuterValue").text = CommonUtils.GetDisplayStringForNum((isAlly ? outerDefend : outerAttack) / 100);
            // Uses the same example: 15000*100/5000 shows "300%". The ratio is capped at 999.
            _dataCompare.CGet<TextMeshProUGUI>("OuterPercent").text = string.Format("{0}%", Mathf.Min(outerAttack * 100 / outerDefend, 999));
        }
        innerObj.SetActive(_damageCompareData.InnerAttackValue >= 0);
        if (innerObj.activeSelf)
        {
            _dataCompare.CGet<TextMeshProUGUI>("SelfInnerValue").text = CommonUtils.GetDisplayStringForNum((isAlly ? innerAttack : innerDefend) / 100);
            _dataCompare.CGet<TextMeshProUGUI>("EnemyInnerValue").text = CommonUtils.GetDisplayStringForNum((isAlly ? innerDefend : innerAttack) / 100);
            _dataCompare.CGet<TextMeshProUGUI>("InnerPercent").text = string.Format("{0}%", Mathf.Min(innerAttack * 100 / innerDefend, 999));
        }
        // Hit types 0 to 3 map to holder children in reverse, so type 0 uses child 3. A type
        // missing from HitType hides both its entries.
        for (sbyte hitType = 0; hitType < 4; hitType++)
        {
            bool exist = _damageCompareData.HitType.Exist(hitType);
            Refers selfRefers = selfHitTypeHolder.GetChild(3 - hitType).GetComponent<Refers>();
            Refers enemyRefers = enemyHitTypeHolder.GetChild(3 - hitType).GetComponent<Refers>();
            selfRefers.gameObject.SetActive(exist);
            enemyRefers.gameObject.SetActive(exist);
            if (exist)
            {
                int index = _damageCompareData.HitType.IndexOf(hitType);
                // A negative hit value is shown as "-".
                string hitText = _damageCompareData.HitValue[index] >= 0 ? (_damageCompareData.HitValue[index] / 100).ToString() : "-";
                string avoidText = (_damageCompareData.AvoidValue[index] / 100).ToString();
                // When the player attacks, the result is good if hit is negative or at least
                // avoid. When the enemy attacks, it is good only if hit is non-negative and below
                // avoid. Only the self-side value is coloured by this.
                bool good = _damageCompareData.IsAlly
                    ? _damageCompareData.HitValue[index] < 0 || _damageCompareData.HitValue[index] >= _damageCompareData.AvoidValue[index]
                    : _damageCompareData.HitValue[index] >= 0 && _damageCompareData.HitValue[index] < _damageCompareData.AvoidValue[index];
                selfRefers.CGet<TextMeshProUGUI>("Name").text = _damageCompareData.IsAlly ? LocalStringManager.Get(string.Format("LK_HitType_{0}", hitType)) : LocalStringManager.Get(string.Format("LK_AvoidType_{0}", hitType));
                selfRefers.CGet<TextMeshProUGUI>("Value").text = (_damageCompareData.IsAlly ? hitText : avoidText).SetColor(good ? "brightblue" : "brightred");
                selfRefers.CGet<GameObject>("AttackIcon").SetActive(_damageCompareData.IsAlly);
                selfRefers.CGet<GameObject>("DefendIcon").SetActive(!_damageCompareData.IsAlly);
                enemyRefers.CGet<TextMeshProUGUI>("Name").text = _damageCompareData.IsAlly ? LocalStringManager.Get(string.Format("LK_AvoidType_{0}", hitType)) : LocalStringManager.Get(string.Format("LK_HitType_{0}", hitType));
                enemyRefers.CGet<TextMeshProUGUI>("Value").text = _damageCompareData.IsAlly ? avoidText : hitText;
                enemyRefers.CGet<GameObject>("AttackIcon").SetActive(!_damageCompareData.IsAlly);
                enemyRefers.CGet<GameObject>("DefendIcon").SetActive(_damageCompareData.IsAlly);
            }
        }
        _dataCompare.gameObject.SetActive(true);
    }

    /// <summary>
    /// Opens the character menu. Clicking a team's first member lists the whole team, and any other
    /// member lists only that character. _charMenuIdList is a shared field that is rebuilt on every
    /// call.
    /// </summary>
    private void ShowCharMenu(int charId)
    {
        ArgumentBox argBox = EasyPool.Get<ArgumentBox>();
        bool isTaiwuTeam = _selfTeam.Contains(charId);
        _charMenuIdList.Clear();
        if (isTaiwuTeam)
        {
            if (charId == _selfTeam[0])
            {
                _charMenuIdList.AddRange(_selfTeam);
            }
            else
            {
                _charMenuIdList.Add(charId);
            }
        }
        else
        {
            if (charId == _enemyTeam[0])
            {
                _charMenuIdList.AddRange(_enemyTeam);
            }
            else
            {
                _charMenuIdList.Add(charId);
            }
        }
        argBox.SetObject("CharacterIdList", _charMenuIdList);
        argBox.Set("IsTaiwuTeam", isTaiwuTeam);
        // While the menu is shown, the particle camera is off.
        UIElement.CharacterMenu.OnShowed = () => _particleCamera.enabled = false;
        UIElement.CharacterMenu.OnHide = () =>
        {
            // On hide, time is set back to 0 whatever it was before the menu opened, and skeletons
            // and effects resume.
            Time.timeScale = 0f;
            SetSkeletonAndVfxTimePause(false);
            _particleCamera.enabled = true;
        };
        UIElement.CharacterMenu.SetOnInitArgs(argBox);
        UIManager.Instance.ShowUI(UIElement.CharacterMenu);
        // Skeletons and effects are frozen while Time.timeScale is set to 1 for the menu.
        SetSkeletonAndVfxTimePause(true);
        Time.timeScale = 1f;
    }

    private unsafe void UpdateUseItemTips()
    {
        MouseTipDisplayer tipDisplayer = _selfInfoTop.CGet<CButton>("UseItem").GetComponent<MouseTipDisplayer>();
        // The tooltip is active only when the first eating slot holds a valid item key.
        tipDisplayer.enabled = ((ItemKey)_selfEatingItems.ItemKeys[0]).IsValid();
        if (tipDisplayer.enabled)
        {
            if (tipDisplayer.RuntimeParam == null)
            {
                // Created on first use and reused afterwards, so only these three entries are
                // refreshed.
                tipDisplayer.RuntimeParam = new ArgumentBox();
            }
            tipDisplayer.RuntimeParam.Set("CharId", _taiwuCharId);
            tipDisplayer.RuntimeParam.SetObject("EatingItems", _selfEatingItems);
            tipDisplayer.RuntimeParam.Set("AvailableSlotCount", _selfEatingItems.GetAvailableEatingSlotsCount(_selfMaxEatingSlotCount));
        }
    }

    /// <summary>
    /// Sets the heal-injury or detox button tooltip. Teammate command buttons are gated on
    /// interactable, and the main buttons on enabled. An active button asks game data for a cost,
    /// using method 27 for injury or 28 for poison. doctorId defaults to the team's first member.
    /// </summary>
    private void UpdateHealInjuryPoisonBtnTips(MouseTipDisplayer tipDisplayer, bool isHealInjury, int doctorId = -1, bool isTeammateCmd = false)
    {
        CButton button = tipDisplayer.GetComponent<CButton>();
        if (isTeammateCmd ? button.interactable : button.enabled)
        {
            ushort methodId = isHealInjury ? (ushort)27 : (ushort)28;
            if (doctorId < 0)
            {
                doctorId = _selfTeam[0];
            }
            this.AsynchMethodCall<int, int>((ushort)8, methodId, doctorId, _selfTeam[0], (int offset, RawDataPool rawDataPool) =>
            {
                // The reply arrives later, so it is dropped if the cursor has already left the
                // button.
                if (!RectTransformUtility.RectangleContainsScreenPoint(tipDisplayer.GetComponent<RectTransform>(), (Vector2)Input.mousePosition, UIManager.Instance.UiCamera))
                {
                    return;
                }
                int cost = 0;
                Serializer.Deserialize(rawDataPool, offset, ref cost);
                // Counts as having marks when the summed outer or inner injury marks are positive
                // for healing, or the summed poison marks for detox.
                bool hasMark = isHealInjury
                    ? _selfDefeatMarks.OuterInjuryMarkList.Sum(m => m) > 0 || _selfDefeatMarks.InnerInjuryMarkList.Sum(m => m) > 0
                    : _selfDefeatMarks.PoisonMarkList.Sum(m => m) > 0;
                StringBuilder builder = EasyPool.Get<StringBuilder>();
                builder.Clear();
                if (!isTeammateCmd)
                {
                    builder.Append(LocalStringManager.Get(isHealInjury ? (ushort)621 : (ushort)623));
                }
                // A warning is added when there is nothing to treat or the cost is zero. Its text
                // depends on which of the two applies.
                if (!hasMark || cost == 0)
                {
                    if (!isTeammateCmd)
                    {
                        builder.Append("\n\n");
                    }
                    ushort warningKey = hasMark
                        ? (isHealInjury ? (ushort)2173 : (ushort)2174)
                        : (isHealInjury ? (ushort)2169 : (ushort)2170);
                    builder.Append(LocalStringManager.Get(warningKey).SetColor("brightred"));
                }
                // A teammate tooltip holds only the warning and stays enabled only while there is
                // one. The main tooltip keeps its base text in slot 1 and is refreshed or switched
                // on.
                if (isTeammateCmd)
                {
                    tipDisplayer.PresetParam[0] = builder.ToString();
                    tipDisplayer.enabled = !hasMark || cost == 0;
                }
                else
                {
                    tipDisplayer.PresetParam[1] = builder.ToString();
                    if (tipDisplayer.enabled)
                    {
                        tipDisplayer.Refresh(false);
                    }
                    else
                    {
                        tipDisplayer.enabled = true;
                    }
                }
                EasyPool.Free(builder);
            });
        }
        else if (!isTeammateCmd)
        {
            // A disabled main button still gets its base text, just without the cost warning.
            tipDisplayer.PresetParam[1] = LocalStringManager.Get(isHealInjury ? (ushort)621 : (ushort)623);
            if (tipDisplayer.enabled)
            {
                tipDisplayer.Refresh(false);
            }
            else
            {
                tipDisplayer.enabled = true;
            }
        }
    }

    private void OnUseItem(ItemKey itemKey, sbyte useType, sbyte bodyPart)
    {
        // The local item list is decremented here, and the entry removed at zero. This is skipped
        // for Misc items unless the template id is within 73..81.
        if (itemKey.ItemType != ItemType.Misc || (itemKey.TemplateId >= 73 && itemKey.TemplateId <= 81))
        {
            ItemDisplayData itemData = _selfItemList.Find(data => data.Key.Equals(itemKey));
            itemData.Amount--;
            if (itemData.Amount <= 0)
            {
                _selfItemList.Remove(itemData);
            }
        }
        // The use request goes to game data for every item, including the Misc items whose local
        // count was left unchanged.
        GameDataBridge.AddMethodCall<ItemKey, sbyte, sbyte>(Element.GameDataListenerId, (ushort)8, (ushort)29, itemKey, useType, bodyPart);
        HideAttackTips();
    }

    /// <summary>
    /// Swaps a side's active fighter. The old avatar and skeleton slide out over 0.75 s and the new
    /// skeleton is activated in its setup pose. For the player, controls are disabled. After a
    /// pause, monitoring and current ids move to the new character and the tips are refreshed. The
    /// new skeleton then slides into the old one's x position, and the camera is released once that
    /// tween ends.
    /// </summary>
    private IEnumerator ChangeCombatChar(int fromCharId, int toCharId)
    {
        bool isAlly = _selfTeam.Contains(fromCharId);
        // The new fighter is the main character when it is element 0 of its team.
        bool changeToMainChar = toCharId == (isAlly ? _selfTeam : _enemyTeam)[0];
        SkeletonAnimation skeletonOld = GetSkeleton(fromCharId);
        SkeletonAnimation skeletonNew = GetSkeleton(toCharId);
        float skeletonX = skeletonOld.GetComponent<RectTransform>().anchoredPosition.x;
        RectTransform avatarTransform = (isAlly ? _selfAvatar : _enemyAvatar).GetComponent<RectTransform>();
        TextMeshProUGUI nameText = isAlly ? _selfName : _enemyName;
        float aniTime = 0.75f;
        _lockCamera = true;
        avatarTransform.DOAnchorPosX(isAlly ? -500f : 500f, aniTime, false);
        // Pushes the old skeleton 1500 units outward, leftward for the player and rightward for
        // the enemy. For example, an ally at -300 ends at -1800.
        SetSkeletonPos(skeletonOld, skeletonX - 1500 * (isAlly ? 1 : -1), aniTime, false);
        nameText.text = "";
        skeletonNew.Skeleton.SetBonesToSetupPose();
        skeletonNew.gameObject.SetActive(true);
        if (isAlly)
        {
            // Switching to a teammate always shows the auto-fight mark as active. Returning to the
            // main character shows the real _autoCombat state.
            UpdateAutoFightMark(!changeToMainChar || _autoCombat, false);
            _selfInfoTop.CGet<CButton>("UseItem").gameObject.SetActive(false);
            _selfInfoBottom.CGet<CButton>("ChangeTrick").interactable = false;
            for (int i = 0; i < _selfWeaponHolder.childCount; i++)
            {
                _selfWeaponHolder.GetChild(i).GetComponent<CButton>().interactable = false;
            }
            for (int i = 0; i < _proactiveSkillList.Count; i++)
            {
                _skillScroll.Content.GetChild(i).GetComponent<CombatSkillView>().SetInteractable(false);
            }
            for (int i = 0; i < _selfOtherActionHolder.childCount; i++)
            {
                CButton actionBtn = _selfOtherActionHolder.GetChild(i).GetComponent<CButton>();
                actionBtn.enabled = false;
                // Buttons 0 and 1 are heal injury and detox. They were just disabled, so the tip
                // update takes its disabled branch and sets only the base text.
                if (i < 2)
                {
                    UpdateHealInjuryPoisonBtnTips(actionBtn.GetComponent<MouseTipDisplayer>(), i == 0, -1, false);
                }
            }
            for (int i = 0; i < _selfTeammateHolder.childCount; i++)
            {
                RectTransform cmdHolder = _selfTeammateHolder.GetChild(i).GetComponent<Refers>().CGet<RectTransform>("CommandHolder");
                for (int j = 0; j < cmdHolder.childCount; j++)
                {
                    cmdHolder.GetChild(j).GetComponent<Refers>().CGet<CButton>("RemoveCommand").gameObject.SetActive(false);
                }
            }
            HideAttackTips();
        }
        // Monitoring for the new character is dropped here and re-added after the wait with
        // _combatCharSubIds.
        RemoveMonitorFieldId((ushort)8, (ushort)16, (ulong)(uint)toCharId);
        // Waits for the slide-out (0.75 s) plus 0.5 s, which is 1.25 s in total.
        yield return new WaitForSeconds(aniTime + 0.5f);
        AppendMonitorFieldId(new MonitorDataField(8, 16, (uint)toCharId, _combatCharSubIds));
        _gettingProactiveSkillCharList.Clear();
        _gettingProactiveSkillCharList.Add(toCharId);
        // The new character is listed in _gettingProactiveSkillCharList before method 6 is sent
        // for it.
        GameDataBridge.AddMethodCall<int>(Element.GameDataListenerId, (ushort)8, (ushort)6, toCharId);
        ConstraintSource constraintSource = default(ConstraintSource);
        constraintSource.sourceTransform = skeletonNew.GetComponent<RectTransform>();
        constraintSource.weight = 1f;
        if (isAlly)
        {
            _selfCurrCharId = toCharId;
            // Clears the flag so the new character's defeat marks are treated as not yet
            // initialised.
            _selfDefeatMarkInited = false;
            // Re-targets the info panel's ParentConstraint so it follows the new skeleton.
            _selfInfoChar.GetComponent<ParentConstraint>().SetSource(0, constraintSource);
            if (changeToMainChar)
            {
                _selfInfoTop.CGet<CButton>("UseItem").gameObject.SetActive(true);
            }
        }
        else
        {
            _enemyCurrCharId = toCharId;
            _enemyDefeatMarkInited = false;
            _enemyInfoChar.GetComponent<ParentConstraint>().SetSource(0, constraintSource);
        }
        // Only the player's main character is named as Taiwu.
        nameText.text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(_charDisplayDataDict[toCharId], isAlly && changeToMainChar, false);
        UpdateAssistSkillList(isAlly);
        UpdateNeiliTypeAndAllocationTips(isAlly);
        UpdateConsummateLevelTips(isAlly);
        (isAlly ? _selfCharAvatar : _enemyCharAvatar).CharacterId = toCharId;
        skeletonOld.gameObject.SetActive(false);
        avatarTransform.DOAnchorPosX(0f, aniTime, false);
        // The new skeleton ends where the old one stood before sliding out.
        SetSkeletonPos(skeletonNew, skeletonX, aniTime, false);
        // The camera stays locked until the slide-in finishes. The delay ignores the time scale.
        DOVirtual.DelayedCall(aniTime, () =>
        {
            _lockCamera = false;
            _limitCameraAdjustSpeed = true;
        }, true);
    }

    /// <summary>
    /// Closes the fight. Combat panels are hidden, pausing is blocked, time runs at normal speed
    /// and the camera is locked. A fleeing side slides 1500 units outward. After one second, result
    /// display data is requested with method 44, and the CombatResult UI opens from the callback.
    /// </summary>
    private IEnumerator CombatOver(sbyte statusType)
    {
        _dataCompare.gameObject.SetActive(false);
        _selfInfoTop.CGet<Refers>("CastSkill").gameObject.SetActive(false);
        _enemyInfoTop.CGet<Refers>("CastSkill").gameObject.SetActive(false);
        _pauseToggle.interactable = false;
        UpdateTimeScale(1f);
        _lockCamera = true;
        if (statusType == CombatStatusType.SelfFlee)
        {
            SelfCurrCharSkeleton.transform.DOLocalMoveX(SelfCurrCharSkeleton.transform.localPosition.x - 1500f, 1.5f, false).SetDelay(0.1f);
        }
        else if (statusType == CombatStatusType.EnemyFlee)
        {
            EnemyCurrCharSkeleton.transform.DOLocalMoveX(EnemyCurrCharSkeleton.transform.localPosition.x + 1500f, 1.5f, false).SetDelay(0.1f);
        }
        // The request goes out while the 1.5 s flee slide, which starts after a 0.1 s delay, is
        // still running.
        yield return new WaitForSeconds(1f);
        AsynchMethodCall((ushort)8, (ushort)44, (int offset, RawDataPool pool) =>
        {
            CombatResultDisplayData displayData = new CombatResultDisplayData();
            Serializer.Deserialize(pool, offset, ref displayData);
            ArgumentBox argBox = EasyPool.Get<ArgumentBox>();
            sbyte combatResult;
            // Result codes are 0 or 5 for an enemy defeat and 1 or 4 for a player defeat, with the
            // higher code chosen when _selectedMercyOption is above 0.
            if (statusType == CombatStatusType.EnemyFail)
            {
                combatResult = _selectedMercyOption <= 0 ? (sbyte)0 : (sbyte)5;
            }
            else if (statusType == CombatStatusType.SelfFail)
            {
                combatResult = _selectedMercyOption <= 0 ? (sbyte)1 : (sbyte)4;
            }
            else
            {
                // SelfFlee gives 2. Every other status, including EnemyFlee, gives 3.
                combatResult = statusType == CombatStatusType.SelfFlee ? (sbyte)2 : (sbyte)3;
            }
            // Defence and loop particle objects are destroyed and both dictionaries are cleared
            // before the result screen opens.
            foreach (ParticleSystem particle in _defendParticleDict.Values)
            {
                UnityEngine.Object.Destroy(particle.gameObject);
            }
            _defendParticleDict.Clear();
            foreach (ParticleSystem particle in _loopParticleDict.Values)
            {
                UnityEngine.Object.Destroy(particle.gameObject);
            }
            _loopParticleDict.Clear();
            argBox.Set("CombatResult", combatResult);
            argBox.Set("CombatType", _combatType);
            argBox.Set("MainEnemyId", _enemyTeam[0]);
            argBox.Set("MainEnemyTemplateId", _charDisplayDataDict[_enemyTeam[0]].TemplateId);
            argBox.SetObject("DisplayData", displayData);
            UIElement.CombatResult.SetOnInitArgs(argBox);
            UIManager.Instance.ShowUI(UIElement.CombatResult);
        });
    }

    /// <summary>
    /// Reacts to the quit confirmation being shown or hidden. While the combat-begin tips are
    /// visible, time is switched directly. Otherwise the game is paused only if it is running, and
    /// _pausedByExitConfirm makes sure closing the dialog resumes only a pause this method started.
    /// </summary>
    private void OnConfirmQuitGameState(ArgumentBox argBox)
    {
        bool showState;
        argBox.Get("ShowState", out showState);
        if (this.CGet<CanvasGroup>("CombatBeginTips").gameObject.activeSelf)
        {
            Time.timeScale = showState ? 0f : 1f;
        }
        else if (showState && _realTimeScale != 0f)
        {
            _pausedByExitConfirm = true;
            SwitchPauseState();
        }
        else if (!showState && _pausedByExitConfirm)
        {
            _pausedByExitConfirm = false;
            SwitchPauseState();
        }
        // Audio and the particle camera follow the dialog in every branch.
        if (showState)
        {
            AudioManager.Instance.Pause();
            _particleCamera.enabled = false;
        }
        else
        {
            AudioManager.Instance.Resume();
            _particleCamera.enabled = true;
        }
    }

    /// <summary>
    /// Pausing goes through the pause toggle's state rather than calling SwitchPauseState directly.
    /// </summary>
    public void Pause()
    {
        _pauseToggle.isOn = true;
    }

    /// <summary>
    /// Same as Pause: clearing the toggle is the only step taken.
    /// </summary>
    public void Resume()
    {
        _pauseToggle.isOn = false;
    }
}
