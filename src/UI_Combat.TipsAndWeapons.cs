/*
 * Refreshes the per-character combat HUD: the defend-skill badge and its pooled particle, the
 * mobility lock, the preparation bars, transient tips, the mercy panel, weapon slots and
 * cooldowns, the inner/outer ratio bar and trick icons. Most methods take an isAlly flag and
 * choose between paired self and enemy fields and Refers, so both sides share one code path. State
 * is shared across calls: _defendParticleDict is keyed by char id, the weapon dictionaries are
 * keyed by ItemKey, and the weapon index and list fields are read by GetUsingWeaponKey.
 * SetUsingWeaponIndex stores the index first, then UpdateUsingWeapon refreshes the slot, the
 * ratio, the range and the marks, and shows a name tip. Objects taken from PoolManager are handed
 * back with PoolManager.Destroy in tween callbacks, using the same prefab key they were fetched
 * with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.Animations;
using UnityEngine.UI;
using FrameWork;
using UnityEngine.Video;
using TMPro;
using GameData.Domains.CombatSkill;
using Spine.Unity;
using GameData.Domains.Combat;
using GameData.Domains.Character;
using System.Security.Cryptography.X509Certificates;
using GameData.Domains;
using HarmonyLib;
using GameData.Domains.Character.AvatarSystem;
using GameData.Domains.Information;
using System.Threading;
using GameData.Domains.Item;
using GameData.GameDataBridge;
using GameData.Serializer;
using DG.Tweening.Core;
using UnityEngine.Rendering;
using GameData.Domains.Map;
using UnityEngine.SceneManagement;
using UnityEngine.Profiling;

public partial class UI_Combat : UIBase
{
    /// <summary>
    /// Fills the defend-skill badge for charId. It sets the tooltip arguments in a pooled
    /// ArgumentBox, uses the skill icon tinted by its five-elements colour and sets the range text.
    /// It then replaces that character's defend particle, if the skill config names one, before
    /// showing the badge.
    /// </summary>
    private void UpdateAffectingDefendSkill(Refers defendSkillRefers, int charId, short skillId)
    {
        var config = Config.CombatSkill.Instance[skillId];
        var displayer = defendSkillRefers.CGet<MouseTipDisplayer>("TipDisplayer");
        // Records the owning character id on the badge's Refers.
        defendSkillRefers.UserInt = charId;
        displayer.RuntimeParam = EasyPool.Get<ArgumentBox>()
            .Set("CombatSkillId", skillId)
            .Set("CharId", charId)
            .Set("UsePracticeLevelInDisplayData", true);
        defendSkillRefers.CGet<CImage>("SkillType").SetSprite(config.Icon);
        defendSkillRefers.CGet<CImage>("SkillType").SetColor(Colors.Instance.FiveElementsColors[(int)config.FiveElements]);
        defendSkillRefers.CGet<CImage>("LeftTime").fillAmount = .5f;
        UpdateDefendSkillRangeText(skillId, defendSkillRefers);
        // 粒子特效
        DestroyDefendSkillParticle(charId);
        if (!Config.CombatSkill.Instance[skillId].DefendParticle.IsNullOrEmpty())
        {
            var defendParticle = PoolManager.GetObject(Config.CombatSkill.Instance[skillId].DefendParticle);
            if (defendParticle != null)
            {
                var defendPraticleTran = defendParticle.transform;
                var comp = defendParticle.GetComponent<ParticleSystem>();
                // A pooled object may lack a Refers component, so one is added only when it is
                // missing. The character's skeleton is then stored on it.
                if(defendParticle.GetComponent<Refers>() == null)
                    defendParticle.AddComponent<Refers>();
                defendParticle.GetComponent<Refers>().UserObject = GetSkeleton(charId);
                defendParticle.name = Config.CombatSkill.Instance[skillId].DefendParticle;
                defendParticle.SetActive(true);
                defendPraticleTran.SetParent(_particleHolder, false);
                // Self-team characters keep a Y rotation of 0 and enemies get 180, which mirrors
                // the effect to the enemy's side.
                defendPraticleTran.localEulerAngles = Vector3.zero.SetY(_selfTeam.Contains(charId) ? 0 : 180);
                UpdateParticlePos(defendPraticleTran);
                comp.Play();
                // The key is free at this point because DestroyDefendSkillParticle removed any
                // earlier entry for this character.
                _defendParticleDict.Add(charId, comp);
            }
        }
        defendSkillRefers.gameObject.SetActive(true);
    }

    /// <summary>
    /// Shows either the "In" or the "Out" range text, depending on whether the current _distance is
    /// at or within the skill's BounceDistance. Distances are stored in tenths. For example, a
    /// MinDistance of 20 and a BounceDistance of 65 give "2.0-6.5". A BounceDistance of zero or
    /// less gives empty text. A negative skill id returns before anything changes.
    /// </summary>
    private void UpdateDefendSkillRangeText(short defendSkillId, Refers defendSkillRefers)
    {
        if (defendSkillId < 0)
            return;
        var bounceDistance = Config.CombatSkill.Instance[defendSkillId].BounceDistance;
        var drawingDistance = _distance;
        bool showInDefense = drawingDistance <= bounceDistance;
        defendSkillRefers.CGet<TextMeshProUGUI>("DefendDistanceIn").gameObject.SetActive(showInDefense);
        defendSkillRefers.CGet<TextMeshProUGUI>("DefendDistanceOut").gameObject.SetActive(!showInDefense);
        defendSkillRefers.CGet<TextMeshProUGUI>(showInDefense ? "DefendDistanceIn" : "DefendDistanceOut").text =
            bounceDistance > 0 ? $"{_combatConfig.MinDistance / 10f:f1}-{bounceDistance / 10f:f1}" : string.Empty;
    }

    /// <summary>
    /// Destroys the stored particle's GameObject outright and removes the entry. It does nothing if
    /// the character has no particle.
    /// </summary>
    private void DestroyDefendSkillParticle(int charId)
    {
        if (_defendParticleDict.ContainsKey(charId))
        {
            Destroy(_defendParticleDict[charId].gameObject);
            _defendParticleDict.Remove(charId);
        }
    }

    private void UpdateMobilityLock(bool isAlly)
    {
        var mobility = isAlly ? _selfMobility : _enemyMobility;
        var skillMobility = isAlly ? _selfSkillMobility : _enemySkillMobility;
        var mobilityLockEffectCount = isAlly ? _selfMobilityLockEffectCount : _enemyMobilityLockEffectCount;
        var charRefers = isAlly ? _selfInfoChar : _enemyInfoChar;
        // The && is evaluated before the ||. The lock shows when both base and skill mobility are
        // at zero or below, or when at least one lock effect is counted.
        charRefers.CGet<GameObject>("MobilityLock").SetActive(mobility <= 0 && skillMobility <= 0 || mobilityLockEffectCount > 0);
    }

    /// <summary>
    /// Progress is held in hundredths and divided by 100 to give a fill fraction. The distance
    /// label uses integer division by 10, so 37 shows "3". The bar stays visible if either value is
    /// positive.
    /// </summary>
    private void UpdateJumpPrepare(bool isAlly)
    {
        var jumpPrepareProgress = isAlly ? _selfJumpPrepareProgress : _enemyJumpPrepareProgress;
        var jumpPreparedDistance = isAlly ? _selfJumpPreparedDistance : _enemyJumpPreparedDistance;
        // The jump, other-action and item prepare updates all drive this same PrepareProgress
        // object, so whichever of them runs last decides whether it is shown.
        var progressRefers = (isAlly ? _selfInfoChar : _enemyInfoChar).CGet<Refers>("PrepareProgress");
        if (jumpPrepareProgress > 0 || jumpPreparedDistance > 0)
            ShowCharPrepareProgress(progressRefers, LocalStringManager.Get(651), jumpPrepareProgress / 100f, ItemKey.Invalid, "combat_xuanfu_icon_3", (jumpPreparedDistance / 10).ToString());
        else
            progressRefers.gameObject.SetActive(false);
    }

    private void UpdateOtherActionPrepare(bool isAlly)
    {
        var prepareOtherActionProgress = isAlly ? _selfPrepareOtherActionProgress : _enemyPrepareOtherActionProgress;
        var preparingOtherAction = isAlly ? _selfPreparingOtherAction : _enemyPreparingOtherAction;
        var progressRefers = (isAlly ? _selfInfoChar : _enemyInfoChar).CGet<Refers>("PrepareProgress");
        // A negative value means no action is being prepared. Value 0 and value 1 each pick their
        // own string and sprite, and every value of 2 or more falls through to the third pair.
        if (preparingOtherAction >= 0)
        {
            var tips = LocalStringManager.Get((ushort)(preparingOtherAction == 0 ? 1314 : (preparingOtherAction == 1 ? 1315 : 1316)));
            var sprite = preparingOtherAction == 0 ? "combat_xuanfu_icon_0" : (preparingOtherAction == 1 ? "combat_xuanfu_icon_1" : "combat_xuanfu_icon_2");
            ShowCharPrepareProgress(progressRefers, tips, prepareOtherActionProgress / 100f, ItemKey.Invalid, sprite);
        }
        else
        {
            progressRefers.gameObject.SetActive(false);
        }
    }
    
    private void UpdateUseItemPrepare(bool isAlly)
    {
        var prepareItemProgress = isAlly ? _selfPrepareItemProgress : _enemyPrepareItemProgress;
        var preparingItem = isAlly ? _selfPreparingItem : _enemyPreparingItem;
        var progressRefers = (isAlly ? _selfInfoChar : _enemyInfoChar).CGet<Refers>("PrepareProgress");
        // Passing the item key, rather than ItemKey.Invalid, makes ShowCharPrepareProgress show
        // the item icon instead of the action icon.
        if (preparingItem.IsValid())
            ShowCharPrepareProgress(progressRefers, ItemTemplateHelper.GetName(preparingItem.ItemType, preparingItem.TemplateId), prepareItemProgress / 100f, preparingItem);
        else
            progressRefers.gameObject.SetActive(false);
    }
    
    /// <summary>
    /// A valid itemKey shows the item image, with its grade background on itself and the template
    /// icon on its first child. Otherwise the action icon is shown with actionSprite and the num
    /// label, both of which default to empty. The panel is activated last, after all fields are
    /// set.
    /// </summary>
    private void ShowCharPrepareProgress(Refers progressRefers, string tips, float progress, ItemKey itemKey,
        string actionSprite = "", string num = "")
    {
        var actionIcon = progressRefers.CGet<CImage>("ActionIcon");
        var item = progressRefers.CGet<CImage>("Item");
        progressRefers.CGet<TextMeshProUGUI>("Tips").text = tips;
        progressRefers.CGet<CImage>("ProgressBar").fillAmount = progress;
        actionIcon.gameObject.SetActive(!itemKey.IsValid());
        item.gameObject.SetActive(itemKey.IsValid());
        if (!itemKey.IsValid())
        {
            actionIcon.SetSprite(actionSprite);
            progressRefers.CGet<TextMeshProUGUI>("ActionNum").text = num;
        }
        else
        {
            var itemGrade = ItemTemplateHelper.GetGrade(itemKey.ItemType, itemKey.TemplateId);
            item.SetSprite(ItemView.GetGradeBack(itemGrade));
            item.transform.GetChild(0).GetComponent<CImage>().SetSprite(
                ItemTemplateHelper.GetIcon(itemKey.ItemType, itemKey.TemplateId)
            );
        }
        progressRefers.gameObject.SetActive(true);
    }

    /// <summary>
    /// Sets the tip text, an optional item icon and, when trickType is zero or more, a trick icon.
    /// The whole tip is then shown, held for 2 seconds, faded out over 0.5 seconds and deactivated.
    /// </summary>
    private void ShowCharCommonTips(bool isAlly, string tips, ItemKey itemKey, sbyte trickType = -1)
    {
        var commonTipsRefers = (isAlly ? _selfInfoChar : _enemyInfoChar).CGet<Refers>("CommonTips");
        var canvasGroup = commonTipsRefers.GetComponent<CanvasGroup>();
        var item = commonTipsRefers.CGet<CImage>("Item");
        var trick = commonTipsRefers.CGet<CImage>("Trick");
        commonTipsRefers.CGet<TextMeshProUGUI>("Tips").text = tips;
        item.gameObject.SetActive(itemKey.IsValid());
        if(itemKey.IsValid())
        {
            var itemGrade = ItemTemplateHelper.GetGrade(itemKey.ItemType, itemKey.TemplateId);
            item.SetSprite(ItemView.GetGradeBack(itemGrade));
            item.transform.GetChild(0).GetComponent<CImage>().SetSprite(
                ItemTemplateHelper.GetIcon(itemKey.ItemType, itemKey.TemplateId)
            );
        }
        trick.gameObject.SetActive(trickType >= 0);
        if (trickType >= 0)
            UpdateTrickIcon(trick.GetComponent<Refers>(), isAlly, trickType, false);
        // Kills any fade still running from an earlier tip so that its OnComplete cannot hide this
        // new one, and restores full alpha before the new fade starts.
        canvasGroup.DOKill();
        canvasGroup.alpha = 1f;
        DOTweenModuleUI.DOFade(canvasGroup, 0f, .5f).SetDelay(2f)
            .OnComplete(() => commonTipsRefers.gameObject.SetActive(false));
        commonTipsRefers.gameObject.SetActive(true);
    }
    
    private void OpenMercyPanel()
    {
        // _showMercyOption 0 uses the self side's Mercy panel and 1 uses the enemy's. The time bar
        // starts full and the kill bar starts at half.
        var mercyRefers = (_showMercyOption == 0 ? _selfInfoChar : _enemyInfoChar).CGet<Refers>("Mercy");
        var killProgress = mercyRefers.CGet<CImage>("KillProgress");
        mercyRefers.CGet<CImage>("TimeBar").fillAmount = 1;
        killProgress.fillAmount = .5f;
        mercyRefers.gameObject.SetActive(true);
        // Disables the pause toggle when the flag for the opposite side (enemy for option 0, ally
        // for option 1) says its character is the main char.
        if(_showMercyOption == 0 ? IsEnemyMainChar : IsAllyMainChar)
            _pauseToggle.interactable = false;
        // 如果触发对面求饶，要等动画结束
        if (_showMercyOption == 1)
        {
            // Loops clip "C_007" on the first enemy in the team. After a 1-second delay the kill
            // bar fills linearly from 0.5 to 1 over 1 second, and only then is EndCombat called on
            // the combat domain and the panel closed.
            SetLoopAni(_enemyTeam[0], "C_007");
            killProgress.DOFillAmount(1, 1).SetDelay(1).SetEase(Ease.Linear).OnComplete(() =>
            {
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Combat, CombatDomainHelper.MethodIds.EndCombat, false, false);
                CloseMercyPanel();
            });
        }
    }

    /// <summary>
    /// Resets the option to -1 and hides both sides' mercy panels, whichever one was opened.
    /// </summary>
    private void CloseMercyPanel()
    {
        _showMercyOption = -1;
        _selfInfoChar.CGet<Refers>("Mercy").gameObject.SetActive(false);
        _enemyInfoChar.CGet<Refers>("Mercy").gameObject.SetActive(false);
    }

    /// <summary>
    /// Fetches with TextTipsPrefabKey. DoDropTipsAni returns the object to the pool with that same
    /// key when isText is true.
    /// </summary>
    private void ShowTextTips(int charId, string tips)
    {
        var textTipsTransform = PoolManager.GetObject<RectTransform>(TextTipsPrefabKey);
        textTipsTransform.GetComponent<TextMeshProUGUI>().text = tips;
        DoDropTipsAni(charId, textTipsTransform, true);
    }

    /// <summary>
    /// Fetches with IconTipsPrefab. DoDropTipsAni returns the object with that key on the non-text
    /// path, so the isText argument must match the prefab used.
    /// </summary>
    private void ShowIconTips(int charId, string iconSprite, string tips = "")
    {
        var iconTipsTransform = PoolManager.GetObject<RectTransform>(IconTipsPrefab);
        iconTipsTransform.GetComponent<CImage>().SetSprite(iconSprite);
        iconTipsTransform.GetChild(0).GetComponent<TextMeshProUGUI>().text = tips;
        DoDropTipsAni(charId, iconTipsTransform, false);
    }
    
    /// <summary>
    /// Launches a tip bubble from 30 units above the character's skeleton origin, in the skeleton's
    /// local space, using a random Rigidbody2D force. Each axis is drawn from 50 to 200, and x is
    /// negated for allies. After 0.5 seconds the bubble is pinned horizontally to its side's info
    /// panel. Once a 1.5-second delay has passed, it fades to 0.3 alpha over 1.5 seconds and goes
    /// back to the pool.
    /// </summary>
    private void DoDropTipsAni(int charId, RectTransform tipsTransform, bool isText)
    {
        var isAlly = _selfTeam.Contains(charId);
        var constraint = tipsTransform.GetComponent<PositionConstraint>();
        var velocity = new Vector2(UnityEngine.Random.Range(50f, 200f) * (isAlly ? -1 : 1),
            UnityEngine.Random.Range(50f, 200f));
        constraint.constraintActive = false;
        constraint.locked = false;
        // Pooled bubbles keep the constraint sources from earlier uses, so every source is
        // removed, always from index 0, until none remain.
        while (constraint.sourceCount > 0)
            constraint.RemoveSource(0);
        // 防止出现气泡飞太远
        DOVirtual.DelayedCall(.5f, () =>
        {
            // 加上对角色的PositionContstant
            var constraintSource = new ConstraintSource();
            var targetRefer = isAlly ? _selfInfoChar : _enemyInfoChar;
            var targetRect = targetRefer.GetComponent<RectTransform>();
            constraintSource.sourceTransform = targetRect;
            constraintSource.weight = 1;
                
            constraint.AddSource(constraintSource);
            // The x offset is the gap between the bubble's anchored x and the panel's anchored x
            // at that moment, and the y offset is zero. For example, a bubble at 400 and a panel
            // at 250 give an offset of 150.
            constraint.translationOffset = new Vector3(tipsTransform.anchoredPosition.x - targetRect.anchoredPosition.x, 0f, 0);
            constraint.locked = true;
            constraint.constraintActive = true;
        });

        tipsTransform.gameObject.SetActive(true);
        tipsTransform.SetParent(CGet<RectTransform>("InjuryTextLayer"), false);
        tipsTransform.position = GetSkeleton(charId).transform.TransformPoint(Vector3.zero.SetY(30));
        tipsTransform.GetComponent<Rigidbody2D>().AddForce(velocity);
        if (isText)
        {
            var tipsText = tipsTransform.GetComponent<TextMeshProUGUI>();
            tipsText.alpha = 1f;
            DOTweenModuleUI.DOFade(tipsText, .3f, 1.5f).SetDelay(1.5f).OnComplete(() => PoolManager.Destroy(TextTipsPrefabKey, tipsTransform.gameObject));
        }
        else
        {
            var canvasGroup = tipsTransform.GetComponent<CanvasGroup>();
            canvasGroup.alpha = 1f;
            DOTweenModuleUI.DOFade(canvasGroup, .3f, 1.5f).SetDelay(1.5f).OnComplete(() => PoolManager.Destroy(IconTipsPrefab, tipsTransform.gameObject));
        }
    }
    
    /// <summary>
    /// Pops up a special-effect badge at a random anchored spot over the side's info panel.
    /// Random.Range for ints excludes its maximum, so allies get x in [-310,-109) and enemies the
    /// mirrored positive range, with y in [120,281). The short description is indexed by state.
    /// </summary>
    private void ShowSpecialEffectTip(bool isAlly, (int effectTemplateId, byte state, ItemKey itemKey) effectInfo)
    {
        var effectConfig = Config.SpecialEffect.Instance[effectInfo.effectTemplateId];
        var state = effectInfo.state;
        var effectTransform = PoolManager.GetObject<RectTransform>(EffectTipsPrefabKey);
        var canvasGroup = effectTransform.GetComponent<CanvasGroup>();
        var displayer = effectTransform.GetComponent<MouseTipDisplayer>();
        var pointerTrigger = effectTransform.GetComponent<PointerTrigger>();
        var highLight = effectTransform.GetChild(0).gameObject;
        var itemDesc = effectInfo.itemKey.TemplateId >= 0 ? ItemTemplateHelper.GetDesc(effectInfo.itemKey.ItemType, effectInfo.itemKey.TemplateId) : null;
        effectTransform.SetParent((isAlly ? _selfInfoChar : _enemyInfoChar).transform);
        effectTransform.anchoredPosition = new Vector2(UnityEngine.Random.Range(-310, -109) * (isAlly ? 1 : -1), UnityEngine.Random.Range(120, 281));
        effectTransform.GetComponent<CImage>().SetSprite(isAlly ? "combat_xuanfu_gongfa_0" : "combat_xuanfu_gongfa_1");
        effectTransform.GetChild(1).GetComponent<TextMeshProUGUI>().text = effectConfig.Name;
        effectTransform.GetChild(2).GetComponent<TextMeshProUGUI>().text = effectConfig.ShortDesc[state];
        
        displayer.PresetParam[0] = effectConfig.Name;
        // The item description is used when the item template id is zero or more. Otherwise,
        // allies get PlayerCastBossSkillDesc[state] when that array is longer than state, and
        // every other case gets Desc[state].
        displayer.PresetParam[1] = itemDesc ?? (effectConfig.PlayerCastBossSkillDesc.Length > state & isAlly ? effectConfig.PlayerCastBossSkillDesc : effectConfig.Desc)[state].ColorReplace();

        effectTransform.gameObject.SetActive(true);
        highLight.SetActive(false);
        // The pooled badge keeps its listeners between uses, so old hover listeners are cleared
        // before the highlight toggles are added.
        pointerTrigger.EnterEvent.RemoveAllListeners();
        pointerTrigger.EnterEvent.AddListener(() => highLight.SetActive(true));
        pointerTrigger.ExitEvent.RemoveAllListeners();
        pointerTrigger.ExitEvent.AddListener(() => highLight.SetActive(false));
        canvasGroup.alpha = 0;
        effectTransform.localScale = Vector3.zero;

        // The badge fades in over 0.3 seconds and scales from 0 to 2 in 0.1 seconds, then settles
        // to 1 in 0.2 seconds. After 3 seconds it fades out and grows to 2 over 0.6 seconds, then
        // returns to the pool under EffectTipsPrefabKey.
        DOTweenModuleUI.DOFade(canvasGroup, 1, .3f);
        effectTransform.DOScale(2, .1f).SetEase(Ease.OutBack);
        effectTransform.DOScale(1, .2f).SetDelay(.1f).SetEase(Ease.OutBack);
        DOTweenModuleUI.DOFade(canvasGroup, 0, .6f).SetDelay(3f);
        effectTransform.DOScale(2, .6f).SetEase(Ease.InBack).SetDelay(3f).OnComplete(() => PoolManager.Destroy(EffectTipsPrefabKey, effectTransform.gameObject));
    }
    
    private void UpdateWeaponSlot(bool isAlly, int index, ItemKey itemKey)
    {
        var weaponCom = (isAlly ? _selfWeaponHolder : _enemyWeaponHolder).GetChild(index).GetComponent<Refers>();
        // Only slot indices 0 to 2 get the item icon, grade background and grade label refreshed
        // from itemKey.
        if (index < 3)
        {
            var itemGrade = ItemTemplateHelper.GetGrade(itemKey.ItemType, itemKey.TemplateId);
            weaponCom.CGet<CImage>("Icon").SetSprite(ItemTemplateHelper.GetIcon(itemKey.ItemType, itemKey.TemplateId));
            weaponCom.CGet<CImage>("IconBack").SetSprite(ItemView.GetGradeBack(itemGrade));
            weaponCom.CGet<CImage>("GradeBack").SetSprite(ItemView.GetGradeIcon(itemGrade));
            weaponCom.CGet<TextMeshProUGUI>("Grade").text = LocalStringManager.Get($"LK_ShortGrade_{itemGrade}");
        }
        // When the changed slot is the one in use, the rest of the using-weapon display is
        // refreshed too.
        if (index == (isAlly ? _selfWeaponIndex : _enemyWeaponIndex))
            UpdateUsingWeapon(isAlly);
    }
    
    /// <summary>
    /// The cooldown fill is (cdFrame + extraCdFrame) / 1800, capped at 1, and any missing
    /// dictionary entry counts as 0. For example, 900 and 0 give 0.5, while 1500 and 600 give 1. A
    /// broken weapon fills completely and shows Lock; only slots 0 to 2 with durability at zero or
    /// below count as broken.
    /// </summary>
    private void UpdateWeaponCdImage(bool isAlly, int index, ItemKey itemKey)
    {
        var weaponCom = (isAlly ? _selfWeaponHolder : _enemyWeaponHolder).GetChild(index).GetComponent<Refers>();
        var isBroken = index < 3 && _weaponDurabilityDict.ContainsKey(itemKey) && _weaponDurabilityDict[itemKey] <= 0;
        var cdFrame = _weaponCdFrameDict.ContainsKey(itemKey) ? _weaponCdFrameDict[itemKey] : 0;
        var extraCdFrame = _weaponExtraCdFrameDict.ContainsKey(itemKey) ? _weaponExtraCdFrameDict[itemKey] : 0;
        weaponCom.CGet<CImage>("Cd").fillAmount = isBroken ? 1 : Mathf.Min((cdFrame + extraCdFrame) / 1800f, 1);
        if (index < 3)
            weaponCom.CGet<GameObject>("Lock").SetActive(isBroken);
        // The CdIcon shows while any cooldown remains, unless the slot is one of slots 0 to 2 and
        // is broken.
        weaponCom.CGet<GameObject>("CdIcon").SetActive(cdFrame + extraCdFrame > 0 && (index > 2 || !isBroken));
    }

    // 当前checkBox更新显示效果
    private void UpdateUsingWeapon(bool isAlly)
    {
        // Returns when no weapon index is set. Otherwise it refreshes the slot, the ratio, the
        // range and the marks, in that order, and then shows the weapon name with its icon as a
        // common tip.
        var itemKey = GetUsingWeaponKey(isAlly);
        if (!itemKey.IsValid())
            return;
        var config = Config.Weapon.Instance[itemKey.TemplateId];
        UpdateUsingWeaponSlot(isAlly);
        UpdateWeaponInnerRatioChange(isAlly);
        UpdateAttackRange(isAlly);
        UpdateAttackMarks(isAlly);
        ShowCharCommonTips(isAlly, config.Name, itemKey);
    }

    /// <summary>
    /// Stores the index and lights the "Using" marker only on the matching child. A negative index
    /// clears every marker.
    /// </summary>
    private void SetUsingWeaponIndex(bool isAlly, int usingWeaponIndex)
    {
        if (isAlly)
            _selfWeaponIndex = usingWeaponIndex;
        else
            _enemyWeaponIndex = usingWeaponIndex;
        var holder = isAlly ? _selfWeaponHolder : _enemyWeaponHolder;
        for (var i = 0; i < holder.childCount; i++)
            holder.GetChild(i).GetComponent<Refers>().CGet<GameObject>("Using").SetActive(usingWeaponIndex == i);
        var weaponList = isAlly ? _selfWeaponList : _enemyWeaponList;
        // UpdateUsingWeapon indexes the weapon list, so the refresh is skipped until the list has
        // been assigned.
        if (weaponList != null)
            UpdateUsingWeapon(isAlly);
    }
    
    /// <summary>
    /// The adjustable band is DefaultInnerRatio ± (InnerRatioAdjustRange × the character's inner
    /// ratio / 100), using integer division and clamped to 0–100. For example, a default of 60, a
    /// range of 40 and a character ratio of 50 give ±20, so the band is [40,80]; RangeLeft then
    /// fills 0.2 and RangeRight fills 0.4.
    /// </summary>
    private void UpdateWeaponInnerRatioChange(bool isAlly)
    {
        var charId = isAlly ? _selfCurrCharId : _enemyCurrCharId;
        var weaponKey = isAlly ? _selfWeaponList[_selfWeaponIndex] : _enemyWeaponList[_enemyWeaponIndex];
        // Returns without changing anything until both the weapon's inner ratio and the
        // character's inner ratio have been received.
        if (!_weaponInnerRatioDict.ContainsKey(weaponKey) || !_innerRatioDict.ContainsKey(charId))
            return;
        var weaponCfgData = Config.Weapon.Instance[weaponKey.TemplateId];
        var usingInnerRatio = _weaponInnerRatioDict[weaponKey];
        var defaultRatio = weaponCfgData.DefaultInnerRatio;
        var maxAdjust = (int) weaponCfgData.InnerRatioAdjustRange * _innerRatioDict[charId] / 100;
        var leftRightRange = new Vector2Int(Math.Max(defaultRatio - maxAdjust, 0), Math.Min(defaultRatio + maxAdjust, 100));
        var combatInfo = isAlly ? _selfInfoBottom : _enemyInfoBottom;
        var testRefers = combatInfo.CGet<Refers>("WeaponInnerRatio");
        var innerRatioSlider = isAlly ? testRefers.CGet<CSlider>("InnerRatioSlider") : null;
        if (isAlly && _taiwuWeaponInnerRatios is not null)
        {
            // The flag is true only while the slider is set from _taiwuWeaponInnerRatios. The
            // slider holds the inverted value, so a stored 30 becomes 70.
            _autoSettingWeaponInnerRatioSlider = true;
            innerRatioSlider.value = 100 - _taiwuWeaponInnerRatios[_selfWeaponIndex];
            _autoSettingWeaponInnerRatioSlider = false;
        }
        testRefers.CGet<CImage>("RangeLeft").fillAmount = (100 - leftRightRange.y) / 100f;
        testRefers.CGet<CImage>("RangeRight").fillAmount = leftRightRange.x / 100f;
        testRefers.CGet<TextMeshProUGUI>("OuterRatio").text = $"{100 - usingInnerRatio}%";
        testRefers.CGet<TextMeshProUGUI>("InnerRatio").text = $"{usingInnerRatio}%";
        // The ally bars follow the slider value, while the enemy bars use the stored ratio of the
        // weapon in use.
        testRefers.CGet<CImage>("BarLeft").fillAmount = (isAlly ? innerRatioSlider.value : usingInnerRatio) / 100f;
        testRefers.CGet<CImage>("BarRight").fillAmount = (100f - (isAlly ? innerRatioSlider.value : usingInnerRatio)) / 100f;
        // The marker x is 22 + 195 × (100 − ratio) / 100, so a ratio of 60 places it at 100.
        testRefers.CGet<RectTransform>("CurrRatio").anchoredPosition = new Vector2(22f + 195f * (100 - usingInnerRatio) / 100, 0);
    }
    
    // 统一处理game data跟ui的id
    private ItemKey GetUsingWeaponKey(bool isAlly)
    {
        if (isAlly && _selfWeaponIndex >= 0)
            return _selfWeaponList[_selfWeaponIndex];
        if (!isAlly && _enemyWeaponIndex >= 0)
            return _enemyWeaponList[_enemyWeaponIndex];
        return ItemKey.Invalid;
    }
    
    /// <summary>
    /// Uses the same selection as GetUsingWeaponKey but returns only the template id, or -1 when no
    /// weapon is in use.
    /// </summary>
    private int GetUsingWeaponTemplateId(bool isAlly)
    {
        if (isAlly && _selfWeaponIndex >= 0)
            return _selfWeaponList[_selfWeaponIndex].TemplateId;
        if (!isAlly && _enemyWeaponIndex >= 0)
            return _enemyWeaponList[_enemyWeaponIndex].TemplateId;
        return -1;
    }
    
    /// <summary>
    /// Stores the side's trick array, then refreshes each holder child using the entry at its
    /// UserInt index. The first child of CurrTrickHolder is refreshed the same way, but with false
    /// as the last argument. Every such UserInt must be a valid index into tricks.
    /// </summary>
    private void RefreshTrickPanel(bool isAlly, sbyte[] tricks)
    {
        var holder = isAlly ? _selfWeaponTrickHolder : _enemyWeaponTrickHolder;
        var currTrick = (isAlly ? _selfInfoBottom : _enemyInfoBottom).CGet<RectTransform>("CurrTrickHolder");

        if (isAlly)
            _selfWeaponTricks = tricks;
        else
            _enemyWeaponTricks = tricks;
        for (var i = 0; i < holder.childCount; i++)
        {
            var trick = holder.GetChild(i).GetComponent<Refers>();
            UpdateTrickIcon(trick, isAlly, tricks[trick.UserInt], true);
        }
        if (currTrick.childCount > 0)
        {
            var firstTrick = currTrick.GetChild(0).GetComponent<Refers>();
            UpdateTrickIcon(firstTrick, isAlly, tricks[firstTrick.UserInt], false);
        }
    }
}
