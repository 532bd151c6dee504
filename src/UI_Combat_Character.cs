/*
 * Drives the combat screen's character presentation: skill cooldown and lock overlays, the
 * casting-skill banner, Spine skeleton positions and animations, pooled particle effects, flaw and
 * acupoint markers, and attack-range readouts. Logical grid positions are stored per side and
 * turned into screen x by multiplying by 10. SetPosition and SetDisplayPosition tween skeletons to
 * those points, and UpdateSecneAndCharScale rescales the spine layer, background and particle
 * camera from the distance between the two current characters. The UpdateCameraPos coroutine
 * recentres the spine layer between the two skeletons every frame. Particles share one holder and
 * are re-projected from their bound skeleton through the particle camera, so UpdateAllParticlePos
 * must rerun whenever the camera, layer or a skeleton moves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Config;
using DG.Tweening;
using FrameWork;
using GameData;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.Domains.TaiwuEvent.DisplayEvent;
using GameData.GameDataBridge;
using GameData.Utilities;
using HarmonyLib;
using Spine;
using Spine.Unity;
using TaiwuModdingLib.Core.Utils;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using Event = Spine.Event;
using Rect = UnityEngine.Rect;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class UI_Combat : UIBase
{
    /// <summary>
    /// Cooldown entries are pairs, and the Cd overlay fills to first divided by second. A negative
    /// second value marks the skill locked, which shows a full overlay and the Lock object instead.
    /// A skill missing from the dictionary defaults to (0, 0), giving an empty overlay and a hidden
    /// icon. Example: (30, 120) fills Cd to 0.25 and shows CdIcon.
    /// </summary>
    private void UpdateSkillCdAndLock(bool isAlly, short skillId, Refers skillRefers)
    {
        var skillCdDict = isAlly ? _selfCombatSkillCdFrame : _enemyCombatSkillCdFrame;
        var cdFrame = skillCdDict.ContainsKey(skillId) ? skillCdDict[skillId] : (0, 0);
        var isLock = cdFrame.Item2 < 0;
        skillRefers.CGet<CImage>("Cd").fillAmount = isLock ? 1 : cdFrame.Item2 > 0 ? (float)cdFrame.Item1 / cdFrame.Item2 : 0;
        skillRefers.CGet<GameObject>("Lock").SetActive(isLock);
        skillRefers.CGet<GameObject>("CdIcon").SetActive(!isLock && cdFrame.Item1 > 0 && cdFrame.Item2 > 0);
    }

    /// <summary>
    /// The constant-effect marker needs three things: the skill is flagged as affecting, its
    /// cooldown pair has first value 0, and its second value is not negative. A locked or cooling
    /// skill therefore hides the marker even while it is flagged.
    /// </summary>
    private void UpdateAssistSkillConstEffect(bool isAlly, short skillId, Refers skillRefers)
    {
        var skillCdDict = isAlly ? _selfCombatSkillCdFrame : _enemyCombatSkillCdFrame;
        var constAffectingDict = isAlly ? _selfAssistSkillConstAffecting : _enemyAssistSkillConstAffecting;
        var cdFrame = skillCdDict.ContainsKey(skillId) ? skillCdDict[skillId] : (0, 0);
        var affecting = constAffectingDict.ContainsKey(skillId) && constAffectingDict[skillId];
        skillRefers.CGet<GameObject>("ConstEffect").SetActive(affecting && cdFrame.Item1 == 0 && cdFrame.Item2 >= 0);
    }

    /// <summary>
    /// Clicks on a slot whose button is not interactable are ignored. Otherwise the id at the same
    /// index of _proactiveSkillList is sent through GameDataBridge, so the scroll children and that
    /// list must stay in the same order.
    /// </summary>
    private void CastProactiveSkill(int index)
    {
        var view = _skillScroll.Content.GetChild(index).GetComponent<CombatSkillView>();
        var cButton = view.GetComponent<CButton>();
        if (cButton.interactable)
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 7, _proactiveSkillList[index]);
            PlayAndHideParticle(view.CGet<ParticleSystem>("Particle"));
            HideAttackTips();
        }
    }

    /// <summary>
    /// Stores the side's preparing skill id, where a negative id means none. The CastSkill banner
    /// stays visible while either a preparing or a performing id is set. A new preparing skill
    /// resets the banner to its name, with empty power, hidden power back and zero progress.
    /// </summary>
    private void SetPreparingSkill(bool isAlly, short skillId)
    {
        if (isAlly)
            _selfPreparingSkillId = skillId;
        else
            _enemyPreparingSkillId = skillId;

        var skillRefers = (isAlly ? _selfInfoTop : _enemyInfoTop).CGet<Refers>("CastSkill");
        skillRefers.gameObject.SetActive(skillId >= 0 || (isAlly ? _selfPerformingSkillId : _enemyPerformingSkillId) >= 0);
        if (skillId >= 0)
        {
            skillRefers.CGet<TextMeshProUGUI>("Name").text = CombatSkill.Instance[skillId].Name;
            skillRefers.CGet<TextMeshProUGUI>("Power").text = "";
            skillRefers.CGet<GameObject>("PowerBack").SetActive(false);
            skillRefers.CGet<CImage>("Progress").fillAmount = 0;
            skillRefers.CGet<GameObject>("ProgressBack").SetActive(true);
        }
    }
    
    /// <summary>
    /// Counterpart of SetPreparingSkill for the performing id. Clearing it with a negative id also
    /// hides _dataCompare, while the banner stays up if a preparing skill is still set. Only the
    /// name is refreshed, and progress is left untouched.
    /// </summary>
    private void SetPerformingSkill(bool isAlly, short skillId)
    {
        if (isAlly)
            _selfPerformingSkillId = skillId;
        else
            _enemyPerformingSkillId = skillId;
        
        var skillRefers = (isAlly ? _selfInfoTop : _enemyInfoTop).CGet<Refers>("CastSkill");
        skillRefers.gameObject.SetActive(skillId >= 0 || (isAlly ? _selfPreparingSkillId : _enemyPreparingSkillId) >= 0);
        if (skillId >= 0)
            skillRefers.CGet<TextMeshProUGUI>("Name").text = CombatSkill.Instance[skillId].Name;
        else
            _dataCompare.gameObject.SetActive(false);
    }

    /// <summary>
    /// Loops forever, yielding one frame per pass. It moves the spine layer so the midpoint of both
    /// current skeletons lands at centre, and does nothing while either skeleton is null or
    /// _lockCamera is set.
    /// </summary>
    private IEnumerator UpdateCameraPos()
    {
        while (true)
        {
            if (SelfCurrCharSkeleton != null && EnemyCurrCharSkeleton != null && !_lockCamera)
            {
                var selfPos = SelfCurrCharSkeleton.GetComponent<RectTransform>().anchoredPosition.x;
                var enemyPos = EnemyCurrCharSkeleton.GetComponent<RectTransform>().anchoredPosition.x;
                // Example: self at x=-200 and enemy at x=400 give sceneOffset -100, and with a
                // layer scale of 1.5 the target layer x is -150.
                var sceneOffset = -(selfPos + enemyPos) / 2;
                var holderCenterPos = sceneOffset * _spineLayer.localScale.x;
                var currPos = _spineLayer.anchoredPosition.x;
                var currOffset = holderCenterPos - currPos;
                // An offset of one unit or less counts as settled. Reaching that state turns off
                // the speed limit, so later jumps snap in a single frame.
                if (Math.Abs(currOffset) > 1)
                {
                    var newPos = holderCenterPos;
                    if (_limitCameraAdjustSpeed)
                        newPos = currOffset > 0 ? Mathf.Min(newPos, currPos + 30) : Mathf.Max(newPos, currPos - 30);
                    _spineLayer.localPosition = _spineLayer.localPosition.SetX(newPos);
                    // The background receives the offset in unscaled layer units. Particles are
                    // re-projected because their anchor skeletons moved on screen.
                    UI_CombatBackground.Instance.SetOffset(newPos / _spineLayer.localScale.x);
                    UpdateAllParticlePos();
                }
                else if (_limitCameraAdjustSpeed)
                {
                    _limitCameraAdjustSpeed = false;
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// In _selfPos and _enemyPos, int.MinValue means the side is not yet placed. The new logical
    /// position is stored every time. If the side's current character holds a display position, the
    /// skeleton is left alone, because GetCurrCharScreenPos prefers the display position.
    /// </summary>
    private void SetPosition(bool isAlly, int position, float moveTime = -1)
    {
        var currPosition = isAlly ? _selfPos : _enemyPos;
        var isCurrCharDisplayPos = !((isAlly ? _selfDisplayPos : _enemyDisplayPos) == int.MinValue);
        var inited = currPosition != int.MinValue;
        var gap = Mathf.Abs(currPosition - position);
        if (isAlly)
            _selfPos = position;
        else
            _enemyPos = position;
        if (isCurrCharDisplayPos) return;

        var screenPos = GetCurrCharScreenPos(isAlly);
        // An already placed character tweens over moveTime, which defaults to GetMoveTime for the
        // grid gap. The scene scale follows over the same duration.
        if (inited)
        {
            var enemyPos = GetCurrCharScreenPos(!isAlly);
            moveTime = moveTime > 0 ? moveTime : GetMoveTime(isAlly, gap);
            UpdateSecneAndCharScale(Mathf.Abs(screenPos - enemyPos), moveTime);
            SetSkeletonPos(isAlly ? SelfCurrCharSkeleton : EnemyCurrCharSkeleton, screenPos, moveTime);
        }
        else
        {
            var skeleton = isAlly ? SelfCurrCharSkeleton : EnemyCurrCharSkeleton;
            var skeletonRect = skeleton.GetComponent<RectTransform>();
            skeletonRect.anchoredPosition = skeletonRect.anchoredPosition.SetX(screenPos);
            if (_selfPos != int.MinValue && _enemyPos != int.MinValue)
            {
                _spineLayer.localPosition = _spineLayer.localPosition.SetX(0);
                UI_CombatBackground.Instance?.SetOffset(0);
                UpdateSecneAndCharScale(Mathf.Abs(screenPos - GetCurrCharScreenPos(!isAlly)), 0);
            }
        }
    }
    
    private void SetDisplayPosition(int charId, bool isAlly, bool isCurrChar, int position)
    {
        // A current character's display position overrides its logical one. The skeleton tweens
        // there in 0.1 s, and the scene scale is updated to match.
        if (isCurrChar)
        {
            if (isAlly)
                _selfDisplayPos = position;
            else
                _enemyDisplayPos = position;
            var moveTime = 0.1f;
            var screenPos = GetCurrCharScreenPos(isAlly);
            var skeleton = isAlly ? SelfCurrCharSkeleton : EnemyCurrCharSkeleton;
            SetSkeletonPos(skeleton, screenPos, moveTime);
            UpdateSecneAndCharScale(Mathf.Abs(screenPos - GetCurrCharScreenPos(!isAlly)), moveTime);
        }
        else
        {
            var skeleton = isAlly ? SelfCurrCharSkeleton : EnemyCurrCharSkeleton;
            // A character with no stored display position, or one equal to int.MinValue, is
            // entering and slides in over about 0.57 s. Passing int.MinValue sends it back over
            // 0.8 s, to 1500 units outward (left for allies, right for enemies) from that side's
            // current skeleton x. Any other change takes 0.1 s.
            var inited = !_displayPosDict.ContainsKey(charId) || _displayPosDict[charId] == int.MinValue;
            var back = position == int.MinValue;
            var moveTime = inited ? 1.7f / 3 : back ? 0.8f : 0.1f;
            var moveDestination = !back ? position * 10 : skeleton.GetComponent<RectTransform>().anchoredPosition.x + -1500 * (isAlly ? 1 : -1);

            _displayPosDict[charId] = position;
            SetSkeletonPos(GetSkeleton(charId), moveDestination, moveTime, true);
        }
    }

    /// <summary>
    /// Scale depends only on the distance between the two current characters, and the update is
    /// skipped while the camera is locked unless UpdateOnLock is set. Example: distance 700 gives
    /// hightLevel 0.5 and layer scale 2 - 0.05 * 7 = 1.65, while distance 200 gives 1 and 2.
    /// </summary>
    private void UpdateSecneAndCharScale(float screenDistance, float duration, bool UpdateOnLock = false)
    {
        if (_lockCamera && !UpdateOnLock)
            return;
        var hightLevel = Mathf.Clamp01(1 - (screenDistance - 200) / 1000f);
        UI_CombatBackground.Instance?.Scene?.UpdateSceneScale(hightLevel, duration);
        // Killing running tweens first stops an earlier scale tween from fighting the new one.
        _spineLayer.DOKill();
        _spineLayer.DOScale((2f - (screenDistance - 200) / 10000 * 7) * Vector3.one, duration);
        UpdateParticalCameraOrthoSize(screenDistance, duration);
    }

    private void UpdateParticalCameraOrthoSize(float screenDistance, float duration)
    {
        // Ortho size grows linearly with distance, so 970 units gives 3.3. Particles are
        // re-projected on each tween step because the camera's view changes.
        _particleCamera.DOOrthoSize(2.3f + screenDistance / 970, duration).OnUpdate(UpdateAllParticlePos);
    }
    
    private float GetCurrCharScreenPos(bool isAlly)
    {
        // The display position wins over the logical position when it is not int.MinValue. One
        // grid unit equals 10 screen units.
        var posOfGridYard = (isAlly ? _selfDisplayPos : _enemyDisplayPos);
        if (posOfGridYard == int.MinValue)
            posOfGridYard = (isAlly ? _selfPos : _enemyPos);
        return posOfGridYard * 10;
    }

    private float GetMoveTime(bool isAlly, int distance)
    {
        // A one-step move takes 0.1 s when the side's skill mobility is above zero. Otherwise it
        // depends on mobility level: 0 gives 0.5 s, 1 about 0.33 s, 2 about 0.17 s, and anything
        // else 0.2 s. Longer moves take 0.7 s up to distance 20 and distance/100 s beyond it, so
        // 35 gives 0.35 s.
        var hasMobility = (isAlly ? _selfSkillMobility : _enemySkillMobility) > 0;
        var mobilityLevel = isAlly ? _selfMobilityLevel : _enemyMobilityLevel;
        if (distance == 1)
        {
            return hasMobility ? 0.1f : mobilityLevel switch
            {
                0 => 0.5f,
                1 => 1 / 3f,
                2 => 1 / 6f,
                _ => 0.2f
            };
        }
        else
        {
            return distance > 20 ? Mathf.Max(distance / 100f, 0.1f) : 0.7f;
        }
    }
    
    private void SetSkeletonPos(SkeletonAnimation skeleton, float screenPos, float moveDuration, bool updateParticlePos = false)
    {
        // Keeps one move tween per skeleton. Any previous tween is killed so two tweens never
        // drive the same anchor, and then a linear tween to the target x is stored.
        if (_moveTweenerDict.ContainsKey(skeleton))
            _moveTweenerDict[skeleton].Kill();
        _moveTweenerDict[skeleton] = skeleton.GetComponent<RectTransform>().DOAnchorPosX(screenPos, moveDuration)
            .SetEase(Ease.Linear);
        if (updateParticlePos)
            _moveTweenerDict[skeleton].OnUpdate(UpdateAllParticlePos);
    }

    private SkeletonAnimation GetSkeleton(int charId)
    {
        // Searches the ally list when charId is in _selfTeam, and the enemy list otherwise,
        // matching on Refers.UserInt. Returns null when no skeleton carries that id.
        var list = _selfTeam.Contains(charId) ? _selfSkeletonList : _enemySkeletonList;
        return list.Find(skeleton => skeleton.GetComponent<Refers>().UserInt == charId);
    }

    private void SetLoopAni(int charId, string aniName)
    {
        // Records the wanted loop animation even when it cannot play yet, so the play-once
        // completion handler can read it from _loopAniDict. Asking again for the same name does
        // nothing.
        var curAni = _loopAniDict.ContainsKey(charId) ? _loopAniDict[charId] : null;
        if (curAni == aniName)
            return;
        _loopAniDict[charId] = aniName;
        if ((charId == _selfCurrCharId && !_selfSkeletonInited) || (charId == _enemyCurrCharId && !_enemySkeletonInited))
            return;

        var skeleton = GetSkeleton(charId);
        if (skeleton.AnimationState == null)
            return;
        // Starts the loop at once only when track 0 is empty, finished or already looping, so a
        // running one-shot animation is not cut short.
        if (!string.IsNullOrEmpty(aniName) && (skeleton.AnimationState.GetCurrent(0) == null || skeleton.AnimationState.GetCurrent(0).IsComplete || skeleton.AnimationState.GetCurrent(0).Loop))
            PlayAni(charId, aniName, true);
    }

    private void SetAniToPlayOnce(int charId, string aniName)
    {
        // Plays a non-looping animation on track 0.
        if (string.IsNullOrEmpty(aniName))
            return;
        var skeleton = GetSkeleton(charId);
        if (skeleton.AnimationState == null)
            return;
        var trackEntry = PlayAni(charId, aniName, false);
        // On completion, a current character gets its weapon attachments reapplied after 0.3 s.
        // The stored loop animation resumes only if track 0's current entry is complete, so a
        // newer one-shot started in the meantime is not replaced.
        trackEntry.Complete += a =>
        {
            var loopAni = _loopAniDict.ContainsKey(charId) ? _loopAniDict[charId] : null;
            if (charId == _selfCurrCharId || charId == _enemyCurrCharId)
                // 镜头放第9帧（约0.3秒）的时候看起来比较自然
                DOVirtual.DelayedCall(0.3f, () => UpdateUsingWeaponSlot(charId == _selfCurrCharId));

            if (skeleton.AnimationState.GetCurrent(0).IsComplete && !string.IsNullOrEmpty(loopAni))
                PlayAni(charId, loopAni, true);
        } ;
    }

    private TrackEntry PlayAni(int charId, string aniName, bool loop)
    {
        var isAlly = _selfTeam.Contains(charId);
        var skeleton = GetSkeleton(charId);
        TrackEntry trackEntry;
        // Boss and animal current characters keep a fixed skeleton, so only the animation name is
        // prefixed from their config. Bosses use a per-phase prefix, and an active pet plays the
        // same action under its own phase prefix.
        if (((charId == _selfCurrCharId && _selfBossConfig != null) || (charId == _enemyCurrCharId && _enemyBossConfig != null)))
        {
            var config = isAlly ? _selfBossConfig : _enemyBossConfig;
            var petSkeleton = isAlly ? _selfPetSkeleton : _enemyPetSkeleton;
            if (petSkeleton.gameObject.activeSelf && config.PetAniPrefix != null)
            {
                petSkeleton.AnimationState.SetAnimation(0, config.PetAniPrefix[isAlly ? _selfBossPhase : _enemyBossPhase] + aniName, loop);
            }

            var phase = isAlly ? _selfBossPhase : _enemyBossPhase;
            // When _combatConfig.Scene is negative and this is the boss fail animation, phase 1's
            // prefix is used regardless of the current phase.
            if (_combatConfig.Scene < 0 && aniName == config.FailAnimation)
                phase = 1;
            aniName = config.AniPrefix[phase] + aniName;
        }
        else if ((charId == _selfCurrCharId && _selfAnimalConfig != null) || (charId == _enemyCurrCharId && _enemyAnimalConfig != null))
        {
            var config = isAlly ? _selfAnimalConfig : _enemyAnimalConfig;
            aniName = config.AniPrefix + aniName;
        }
        else
        {
            // Other characters switch skeleton data to the asset registered for this animation
            // name, falling back to _commonAni.
            var skillAni = _skillAniDict.ContainsKey(aniName) ? _skillAniDict[aniName] : _commonAni;
            if (skeleton.SkeletonDataAsset != skillAni && skillAni != null)
            {
                skeleton.skeletonDataAsset = skillAni;
                // Initialize rebuilds the skeleton from the new asset, so display data, equipment
                // and the weapon slot are reapplied afterwards. Only common-asset skeletons get
                // the step, hide and unhide event handler.
                skeleton.Initialize(true);
                if (skillAni == _commonAni)
                    skeleton.AnimationState.Event += HandleAnimationEvent;
                skeleton.UpdateSkeleton(_charDisplayDataDict[charId], _charEquipmentDataDict[charId]);
                UpdateUsingWeaponSlot(isAlly);
            }
        }

        // Throws with the final prefixed name and the asset name when that animation is absent
        // from the skeleton data.
        if (skeleton.Skeleton.Data.FindAnimation(aniName) == null)
            throw new Exception("Animation " + aniName + " not exist in " + skeleton.SkeletonDataAsset.name);
        trackEntry = skeleton.AnimationState.SetAnimation(0, aniName, loop);
        // Names matching these patterns blend from the previous animation over 0.2 s. All other
        // names switch with no mix.
        var isMaleAni = aniName.Contains("M_") || aniName.Equals("C_007") || aniName.Contains("C_007") || aniName.StartsWith("C_") && aniName.EndsWith("_1");
        trackEntry.MixDuration = isMaleAni ? 0.2f : 0;
        return trackEntry;
    }

    private void UpdateUsingWeaponSlot(bool isAlly)
    {
        // Skipped for bosses and animals, while _showSelfAsHuanXin is set, or when the weapon
        // template id is negative. Otherwise both hand slots get the weapon's combat pictures.
        if (IsBoss(isAlly) || IsAnimal(isAlly) || _showSelfAsHuanXin)
            return;
        var weaponId = GetUsingWeaponTemplateId(isAlly);
        if (weaponId < 0)
            return;
        var weaponConfig = Weapon.Instance[weaponId];
        var skeleton = GetSkeleton(isAlly ? _selfCurrCharId : _enemyCurrCharId);
        skeleton.Skeleton.SetAttachment("Weapons_L", weaponConfig.CombatPictureL);
        skeleton.Skeleton.SetAttachment("Weapons_R", weaponConfig.CombatPictureR);
    }

    private void HandleAnimationEvent(TrackEntry trackEntry, Event e)
    {
        // The side is inferred by comparing the entry with the ally skeleton's track 0 entry, and
        // any other entry is treated as the enemy. A step event reports the side through
        // GameDataBridge, while hide and unhide toggle the skeleton's first child.
        var isAlly = SelfCurrCharSkeleton.AnimationState.GetCurrent(0) == trackEntry;
        var skeleton = (isAlly ? SelfCurrCharSkeleton : EnemyCurrCharSkeleton).transform.GetChild(0);

        if (e.Data.Name == "step")
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 0, isAlly);
        else if (e.Data.Name == "hide")
            skeleton.gameObject.SetActive(false);
        else if (e.Data.Name == "unhide")
            skeleton.gameObject.SetActive(true);
    }

    private void PlayVfx(bool isAlly, SkeletonAnimation skeleton, string vfxName)
    {
        // Binds the pooled object to the skeleton through Refers.UserObject, which
        // UpdateParticlePos reads to place it. Enemy effects are turned 180 degrees around Y.
        var obj = PoolManager.GetObject(vfxName);
        if (obj == null)
            throw new Exception("Vfx " + vfxName + " not found");
        var transform = obj.transform;
        var particle = obj.GetComponent<ParticleSystem>();
        if (obj.GetComponent<Refers>() == null)
            obj.AddComponent<Refers>();
        obj.GetComponent<Refers>().UserObject = skeleton;
        obj.name = vfxName;
        obj.SetActive(true);
        transform.SetParent(_particleHolder, false);
        transform.localEulerAngles = Vector3.zero.SetY(isAlly ? 0 : 180);

        UpdateParticlePos(transform);
        particle.Play();
        // Nested Spine animations restart on their first animation with no mix. DestroyParticle
        // then returns the object to the pool after the main duration.
        var skeletonAnimations = obj.GetComponentsInChildren<SkeletonAnimation>();
        for (int i = 0; i < skeletonAnimations.Length; i++)
            skeletonAnimations[i].AnimationState.SetAnimation(0, skeletonAnimations[i].Skeleton.Data.Animations.Items[0].Name, false).MixDuration = 0;

        StartCoroutine(DestroyParticle(vfxName, particle));
    }
    
    private IEnumerator DestroyParticle(string vfxName, ParticleSystem particle)
    {
        // Only unpaused frames count toward main.duration, so a pause from
        // SetSkeletonAndVfxTimePause delays the return to the pool.
        var timeAccumulator = 0f;
        while (timeAccumulator < particle.main.duration)
        {
            if (!particle.isPaused)
                timeAccumulator += Time.deltaTime;
            yield return null;
        }
        PoolManager.Destroy(vfxName, particle.gameObject);
    }

    private void SetLoopVfx(int charId, bool isAlly, string vfxName)
    {
        // Keeps at most one looping effect per character, destroying and removing any existing one
        // first, so an empty name simply clears it. The new effect gets no DestroyParticle timer
        // here and stays in _loopParticleDict until it is replaced.
        if (_loopParticleDict.ContainsKey(charId))
        {
            Destroy(_loopParticleDict[charId].gameObject);
            _loopParticleDict.Remove(charId);
        }
        if (vfxName.IsNullOrEmpty())
            return;

        var skeleton = GetSkeleton(charId);
        var obj = PoolManager.GetObject(vfxName);
        var transform = obj.transform;
        var particle = obj.GetComponent<ParticleSystem>();
        if (obj.GetComponent<Refers>() == null)
            obj.AddComponent<Refers>();
        obj.GetComponent<Refers>().UserObject = skeleton;
        obj.name = vfxName;
        obj.SetActive(true);
        transform.SetParent(_particleHolder, false);
        transform.localEulerAngles = Vector3.zero.SetY(isAlly ? 0 : 180);

        UpdateParticlePos(transform);
        particle.Play();
        _loopParticleDict.Add(charId, particle);
    }

    private void UpdateAllParticlePos()
    {
        // Inactive children under the holder are skipped.
        for (int i = 0; i < _particleHolder.childCount; i++)
        {
            var target = _particleHolder.GetChild(i);
            if (!target.gameObject.activeSelf)
                continue;
            UpdateParticlePos(target);
        }
    }

    private void UpdateParticlePos(Transform vfxTransform)
    {
        // Maps the bound skeleton's world position to a UI screen point, then to a local point in
        // _particleRenderRect. That point becomes a particle-camera pixel by its fraction across
        // the rect, so the rect's horizontal centre maps to half of pixelWidth. The camera ray is
        // then intersected with the plane at the holder's z.
        var targetSkeleton = (SkeletonAnimation)vfxTransform.GetComponent<Refers>().UserObject;
        var dis = targetSkeleton.transform.position;
        var viewportPoint = UIManager.Instance.UiCamera.WorldToScreenPoint(dis);
        RectTransformUtility.ScreenPointToLocalPointInRectangle(_particleRenderRect, viewportPoint, UIManager.Instance.UiCamera, out var localPoint);
        var xOffset = localPoint.x - _particleRenderRect.rect.x;
        var yOffset = localPoint.y - _particleRenderRect.rect.y;
        var ray = _particleCamera.ScreenPointToRay(new Vector2(xOffset / _particleRenderRect.rect.width * _particleCamera.pixelWidth, yOffset / _particleRenderRect.rect.height * _particleCamera.pixelHeight));
        
        var plane = new Plane(Vector3.forward, Vector3.zero.SetZ(_particleHolder.position.z));
        plane.Raycast(ray, out var distanceToPlane);
        vfxTransform.localPosition = _particleHolder.InverseTransformPoint(ray.GetPoint(distanceToPlane));
    }

    private void SetSkeletonAndVfxTimePause(bool pause)
    {
        // Pausing saves each skeleton's time scale and sets it to 0. Resuming restores the saved
        // value, or 1 if none was saved. Pet skeletons are included only while active, and the
        // pooled list is freed at the end.
        var skeletons = EasyPool.Get<List<SkeletonAnimation>>();
        skeletons.Clear();
        skeletons.AddRange(_selfSkeletonList);
        skeletons.AddRange(_enemySkeletonList);
        if (_selfPetSkeleton.gameObject.activeSelf)
            skeletons.Add(_selfPetSkeleton);
        if (_enemyPetSkeleton.gameObject.activeSelf)
            skeletons.Add(_enemyPetSkeleton);
        for (int i = 0; i < skeletons.Count; i++)
        {
            var skeleton = skeletons[i];
            if (pause)
                _skeletonTimeScaleBeforePause[skeleton] = skeleton.timeScale;
            skeleton.timeScale = pause ? 0 : _skeletonTimeScaleBeforePause.ContainsKey(skeleton) ? _skeletonTimeScaleBeforePause[skeleton] : 1;
        }
        // Active particles under the holder are paused or played to match.
        for (int i = 0; i < _particleHolder.childCount; i++)
        {
            var particle = _particleHolder.GetChild(i).GetComponent<ParticleSystem>();
            if (!particle.gameObject.activeSelf)
                continue;
            if (pause)
                particle.Pause();
            else
                particle.Play();
        }
        EasyPool.Free(skeletons);
    }

    private void UpdateFlawCount(int charId, List<byte> lastCount)
    {
        // The seven body parts map to the first seven children of the skeleton's first child. In
        // each part, child 0 is the flaw marker and child 2 is its removal particle.
        // _flawCountDict must already hold the new counts, and lastCount needs at least seven
        // entries.
        var newCount = _flawCountDict[charId];
        var skeletonTransform = GetSkeleton(charId).transform.GetChild(0);
        for (sbyte i = 0; i < 7; i++)
        {
            var currCount = newCount[i];
            var flawHolder = skeletonTransform.GetChild(i).GetChild(0).gameObject;
            flawHolder.SetActive(currCount > 0);
            if (currCount > 0)
            {
                var tipDisplayer = flawHolder.GetComponent<MouseTipDisplayer>();
                tipDisplayer.PresetParam[0] = LocalStringManager.GetFormat("LK_Combat_FlawTitle", BodyPart.Instance[i].Name);
                tipDisplayer.PresetParam[1] = LocalStringManager.GetFormat("LK_Combat_FlawInfo", currCount.ToString()).ColorReplace();
            }
            // A count that dropped below its previous value plays the removal particle.
            if (currCount < lastCount[i])
                PlayAndHideParticle(skeletonTransform.GetChild(i).GetChild(2).GetComponent<ParticleSystem>());
        }
    }
    private void UpdateAcupointCount(int charId, List<byte> lastCount)
    {
        // Follows the same layout as UpdateFlawCount, using child 1 as the acupoint marker and
        // child 3 as its particle, with new counts read from _acupointCountDict.
        var newCount = _acupointCountDict[charId];
        var skeletonTransform = GetSkeleton(charId).transform.GetChild(0);
        for (sbyte i = 0; i < 7; i++)
        {
            var currCount = newCount[i];
            var holder = skeletonTransform.GetChild(i).GetChild(1).gameObject;
            holder.SetActive(currCount > 0);
            if (currCount > 0)
            {
                var tipDisplayer = holder.GetComponent<MouseTipDisplayer>();
                tipDisplayer.PresetParam[0] = LocalStringManager.GetFormat("LK_Combat_AcupointTitle", BodyPart.Instance[i].Name);
                tipDisplayer.PresetParam[1] = LocalStringManager.GetFormat("LK_Combat_AcupointInfo", currCount.ToString()).ColorReplace();
            }
            if (currCount < lastCount[i])
                PlayAndHideParticle(skeletonTransform.GetChild(i).GetChild(3).GetComponent<ParticleSystem>());
        }
    }

    private void UpdateAttackMarks(bool isAlly)
    {
        var weaponId = GetUsingWeaponTemplateId(isAlly);
        if (weaponId < 0)
            return;
        var holder = (isAlly ? _selfInfoChar : _enemyInfoChar).CGet<RectTransform>("AttackMarkHolder");
        // Prepare values become marks in steps of 1500. Example: max 6000 and current 3200 show 4
        // marks with the first 2 filled. A weapon costing 2 points needs 3 marks, so filled marks
        // use the not-ready sprite until 3 are reached, then the ally or enemy sprite.
        var maxCount = (isAlly ? _selfMaxAttackPrepareValue : _enemyMaxAttackPrepareValue) / 1500;
        var currCount = (isAlly ? _selfAttackPrepareValue : _enemyAttackPrepareValue) / 1500;
        
        var needCount = Weapon.Instance[weaponId].AttackPreparePointCost + 1;
        for (int i = 0; i < holder.childCount; i++)
        {
            var markImage = holder.GetChild(i).GetComponent<CImage>();
            markImage.gameObject.SetActive(i < maxCount);
            if (i < maxCount)
                markImage.SetSprite(i >= currCount ? "combat_jiaodi_gongji_3" : currCount < needCount ? "combat_jiaodi_gongji_0" : isAlly ? "combat_jiaodi_gongji_1" : "combat_jiaodi_gongji_2");
        }
    }

    private void UpdateAttackRange(bool isAlly)
    {
        var attackRange = isAlly ? _selfAttackRange : _enemyAttackRange;
        var preparingItem = isAlly ? _selfPreparingItem : _enemyPreparingItem;
        // An active preparing item with a positive max use distance replaces the weapon range with
        // MinDistance up to that distance.
        if (preparingItem.IsValid())
        {
            var useDistance = preparingItem.ItemType == ItemType.Medicine ? Medicine.Instance[preparingItem.TemplateId].MaxUseDistance : Misc.Instance[preparingItem.TemplateId].MaxUseDistance;
            if (useDistance > 0)
                attackRange = new OuterAndInnerShorts(_combatConfig.MinDistance, useDistance);
        }
        // The target counts as out of range when _distance is below Outer or above Inner.
        var attackFail = (attackRange.Outer > _distance || attackRange.Inner < _distance);

        // The label clamps to 20..120 and divides by 10, so Outer 15 and Inner 130 show 2.0-12.0.
        var str = $"{Mathf.Max(attackRange.Outer, (short)20) / 10f:f1}-{Mathf.Min(attackRange.Inner, (short)120) / 10f:f1}";
        var refers = isAlly ? _selfInfoChar : _enemyInfoChar;
        if (isAlly)
        {
            // The back-off and close-in hints show only on the ally side, and only when the ally
            // is the main character.
            _selfInfoChar.CGet<GameObject>("MoveBackwardTips").SetActive(IsAllyMainChar && _distance < attackRange.Outer);
            _selfInfoChar.CGet<GameObject>("MoveForwardTips").SetActive(IsAllyMainChar && _distance > attackRange.Inner);
        }
        refers.CGet<TextMeshProUGUI>("AttackRangeIn").gameObject.SetActive(!attackFail);
        refers.CGet<TextMeshProUGUI>("AttackRangeOut").gameObject.SetActive(attackFail);
        refers.CGet<TextMeshProUGUI>(attackFail ? "AttackRangeOut" : "AttackRangeIn").text = str;
        refers.CGet<RectTransform>("OutOfAttackRangeTips").gameObject.SetActive(attackFail);
    }
}
