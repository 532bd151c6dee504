/*
 * Reads combat input every frame and loads the character and skill assets that combat shows.
 * Update polls commands, keeps a press-ordered list of movement sources and a hold-to-decide mercy
 * meter, and sends each action to game data through GameDataBridge; OnClick does the same for
 * buttons. InitTeam sets up avatars and, by template, either loads one boss or animal asset
 * through LoadSpecialCharAsset or dresses common skeletons through InitSkeletonList. Skill assets
 * pass through three stages sharing locked lists: ApplyCombatSkillResource queues skeleton JSON,
 * LoadSkillSkeletonAsset parses it off the main thread, and the ApplySkeletonData coroutine
 * applies one result per frame. The defeat-mark methods size the mark bar, shake the screen on new
 * marks and recompute maximum mobility.
 */
using Config;
using Cysharp.Threading.Tasks;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Combat;
using GameData.Domains.CombatSkill;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using Spine;
using Spine.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class UI_Combat : UIBase
{
	/// <summary>
	/// Runs each frame. The pause toggle and the movement list are updated before the combat check,
	/// so both keep working outside combat; everything after that check needs an ongoing combat
	/// with the ally main character.
	/// </summary>
	public void Update()
	{
		UpdateMarkGroupTips();
		// True once the combat begin tips are hidden. It gates pausing, movement and every later
		// command.
		bool flag = !CGet<CanvasGroup>("CombatBeginTips").gameObject.activeSelf;
		if (flag && !_selfChangingTrick && CombatCommandKit.Pause.Check(Element, false, false, false))
		{
			SwitchPauseState();
		}
		// _moveKeyDownList keeps movement sources in press order: 0 is right mouse pressed inside
		// the move area, 1 is forward and 2 is backward. The last entry decides the direction
		// below, and releasing a source removes it.
		if (Input.GetKeyDown(KeyCode.Mouse1) && RectTransformUtility.RectangleContainsScreenPoint(_moveClickRect, Input.mousePosition, UIManager.Instance.UiCamera))
		{
			_moveKeyDownList.Add(0);
		}
		if (!Input.GetKey(KeyCode.Mouse1) && _moveKeyDownList.Contains(0))
		{
			_moveKeyDownList.Remove(0);
		}
		if (CombatCommandKit.MoveForward.Check(Element, false, true, false))
		{
			_moveKeyDownList.Add(1);
		}
		if (!CombatCommandKit.MoveForward.Check(Element, true, false, false) && _moveKeyDownList.Contains(1))
		{
			_moveKeyDownList.Remove(1);
		}
		if (CombatCommandKit.MoveBackward.Check(Element, false, true, false))
		{
			_moveKeyDownList.Add(2);
		}
		if (!CombatCommandKit.MoveBackward.Check(Element, true, false, false) && _moveKeyDownList.Contains(2))
		{
			_moveKeyDownList.Remove(2);
		}
		if (_combatStatus != CombatStatusType.InCombat || !IsAllyMainChar)
		{
			return;
		}
		// A value of 0 means the mercy choice is open. Holding attack or left mouse fills the
		// meter at half a unit per second, and letting go drains it, floored at 0. Filling from 0
		// to 2 takes 4 seconds, and the bar shows time / 2.
		if (_showMercyOption == 0)
		{
			bool flag2 = CombatCommandKit.NormalAttack.Check(Element, true, false, false) || Input.GetKey(KeyCode.Mouse0);
			_mercyPrepareTime = Mathf.Max(_mercyPrepareTime + Time.deltaTime / 2f * (float)(flag2 ? 1 : (-1)), 0f);
			SetLoopAni(_selfCurrCharId, flag2 ? "C_007" : "C_000");
			_selfInfoChar.CGet<Refers>("Mercy").CGet<CImage>("KillProgress").fillAmount = _mercyPrepareTime / 2f;
			if (_mercyPrepareTime >= 2f || _mercyPrepareTime <= 0f)
			{
				// The last argument is true when the meter drained to 0 and false when it filled
				// to 2, so releasing and holding give the two outcomes.
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 4, true, _mercyPrepareTime <= 0f);
				CloseMercyPanel();
			}
			return;
		}
		// Movement is sent only while real time runs, the begin tips are hidden and auto combat is
		// off.
		if (_realTimeScale > 0f && flag && !_autoCombat)
		{
			byte b = 0;
			if (_moveKeyDownList.Count > 0)
			{
				// The newest source wins. For the mouse, the cursor is compared with the
				// character's screen x inside a 5-pixel dead zone. With the cursor at 400 and the
				// character at 396, the gap is 4, so b stays 0 (no move); at 410 it becomes 1.
				sbyte b2 = _moveKeyDownList[_moveKeyDownList.Count - 1];
				if (b2 == 0)
				{
					float x = Input.mousePosition.x;
					float x2 = RectTransformUtility.WorldToScreenPoint(UIManager.Instance.UiCamera, SelfCurrCharSkeleton.transform.position).x;
					if (Mathf.Abs(x - x2) > 5f)
					{
						b = ((x > x2) ? ((byte)1) : ((byte)2));
					}
				}
				else
				{
					b = ((b2 == 1) ? ((byte)1) : ((byte)2));
				}
			}
			// Only a change of state is sent, not one call per frame.
			if (_moveState != b)
			{
				_moveState = b;
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 43, b);
			}
		}
		if (!flag)
		{
			return;
		}
		// The same command opens trick changing and, when it is already open, confirms it.
		if (CombatCommandKit.ChangeTrick.Check(Element))
		{
			if (_selfChangingTrick)
			{
				OnClickConfirmChangeTrick();
			}
			else
			{
				OnClickChangeTrick();
			}
		}
		if (_selfChangingTrick && (CommonCommandKit.Esc.Check(Element) || CommonCommandKit.RightMouse.Check(Element)))
		{
			OnClickCancelChangeTrick();
		}
		// While tricks are being changed, speed, attack, weapon, skill and heal commands are
		// skipped.
		if (_selfChangingTrick)
		{
			return;
		}
		// Speed commands step to the neighbouring entry of AvailableTimeScales; the guards stop at
		// its first and last entries.
		if (CombatCommandKit.SpeedUp.Check(Element) && (double)_displayTimeScale < (double)AvailableTimeScales[AvailableTimeScales.Length - 1])
		{
			SetDisplayTimeScale(AvailableTimeScales[Array.IndexOf(AvailableTimeScales, _displayTimeScale) + 1]);
		}
		if (CombatCommandKit.SpeedDown.Check(Element) && (double)_displayTimeScale > (double)AvailableTimeScales[0])
		{
			SetDisplayTimeScale(AvailableTimeScales[Array.IndexOf(AvailableTimeScales, _displayTimeScale) - 1]);
		}
		if (CombatCommandKit.NormalAttack.Check(Element))
		{
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 31);
			HideAttackTips();
		}
		// Weapon commands have consecutive ids and GroupCommand is indexed by id - 1. The slot
		// sent is the offset from ChangeToWeapon0, so ChangeToWeapon2 sends 2.
		for (int i = CombatCommandKit.ChangeToWeapon0.Id; i <= CombatCommandKit.ChangeToWeapon5.Id; i++)
		{
			if (CommandKitBase.CombatCommandKit.GroupCommand[i - 1].Check(Element))
			{
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 30, i - CombatCommandKit.ChangeToWeapon0.Id);
			}
		}
		// The same scheme covers 24 skill slots; a slot fires only if _proactiveSkillList has an
		// entry at that offset.
		for (int j = CombatCommandKit.UseSkill0.Id; j <= CombatCommandKit.UseSkill23.Id; j++)
		{
			if (CommandKitBase.CombatCommandKit.GroupCommand[j - 1].Check(Element) && _proactiveSkillList.Count > j - CombatCommandKit.UseSkill0.Id)
			{
				CastProactiveSkill(j - CombatCommandKit.UseSkill0.Id);
			}
		}
		if (CombatCommandKit.HealInjury.Check(Element))
		{
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 5, (sbyte)0);
		}
		if (CombatCommandKit.HealPoison.Check(Element))
		{
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 5, (sbyte)1);
		}
		if (CombatCommandKit.Flee.Check(Element))
		{
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 5, (sbyte)2);
		}
		GameObject gameObject = _selfInfoChar.CGet<GameObject>("WeaponDurabilityNotEnoughTips");
		if (IsAllyMainChar && InAttackRange(true))
		{
			if (_selfWeaponList != null && _selfWeaponIndex >= 0)
			{
				ItemKey key = _selfWeaponList[_selfWeaponIndex];
				// The low-durability tip appears only for the first three weapon slots, when their
				// durability is known and below 4.
				gameObject.SetActive(_selfWeaponIndex < 3 && _weaponDurabilityDict.ContainsKey(key) && _weaponDurabilityDict[key] < 4);
			}
			// The attack hint counts up only while the player is idle: no preparing skill, other
			// action or item, no trick change, and no enemy boss config.
			if (_realTimeScale > 0f && !gameObject.activeSelf && UIManager.Instance.IsFocusElement(Element) && _selfPreparingSkillId < 0 && _selfPreparingOtherAction < 0 && !_selfPreparingItem.IsValid() && !_selfChangingTrick && _enemyBossConfig == null)
			{
				int usingWeaponTemplateId = GetUsingWeaponTemplateId(true);
				if (usingWeaponTemplateId >= 0)
				{
					// Prepare value is stored in units of 1500 per point, and the hint needs one
					// point more than the weapon's cost. For example, 4600 gives 3 points, which
					// meets a cost of 2; after 8 seconds in this state AttackTips is shown.
					int selfAttackPrepareValue = _selfAttackPrepareValue / 1500;
					int attackPreparePointCost = Weapon.Instance[usingWeaponTemplateId].AttackPreparePointCost;
					int num = attackPreparePointCost + 1;
					if (selfAttackPrepareValue >= num)
					{
						_showAttackTipsTimer += Time.deltaTime;
						if (_showAttackTipsTimer > 8f)
						{
							_selfInfoChar.CGet<GameObject>("AttackTips").SetActive(true);
						}
					}
				}
			}
			return;
		}
		// When the player is out of attack range or not the main character, both tips are hidden.
		gameObject.SetActive(false);
		HideAttackTips();
	}

	protected override void OnClick(CButton btn)
	{
		// Buttons respond only while _showMercyOption is negative. Update treats 0 as the open
		// mercy choice.
		if (_showMercyOption >= 0)
		{
			return;
		}
		string name = btn.name;
		if (!(name == "AutoFight"))
		{
			if (name == "AttackButton")
			{
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 31);
				HideAttackTips();
				return;
			}
			if (name == "SelfUseItem")
			{
				// The item picker gets a pooled argument box with the player's current state and
				// OnUseItem as its callback. CanEatMore is true when a free eating slot index (>=
				// 0) exists, and sword fragments are allowed while infection is below 200.
				ArgumentBox set = EasyPool.Get<ArgumentBox>();
				set.Set("WisdomType", _selfWisdomType);
				set.Set("WisdomCount", _selfWisdomCount);
				set.Set("CanEatMore", _selfEatingItems.GetAvailableEatingSlot(_selfMaxEatingSlotCount) >= 0);
				set.Set("CanUseSwordFragment", (_selfXiangshuInfection < 200));
				set.SetObject("ItemList", _selfItemList);
				set.SetObject("MainAttributes", _selfMainAttributes);
				set.SetObject("WeaponTricks", _selfWeaponTricks);
				set.SetObject("CallBack", new Action<ItemKey, sbyte, sbyte>(OnUseItem));
				UIElement.SelectItemInCombat.SetOnInitArgs(set);
				UIManager.Instance.ShowUI(UIElement.SelectItemInCombat);
				SkeletonGraphic speedAni = CGet<SkeletonGraphic>("SpeedAni");
				// While the picker is open, skeleton and VFX time are frozen and the particle
				// camera is off; each OnHide handler undoes this.
				_selectingUseItem = true;
				SetSkeletonAndVfxTimePause(true);
				_particleCamera.enabled = false;
				// If combat was running, it is paused now and unpaused when the picker hides. If
				// it was already paused, Time.timeScale is set to 1 while the picker is open and
				// back to 0 on hide, so the pause holds. In both branches the speed animation
				// stops and then returns to _displayTimeScale.
				if (!_pauseToggle.isOn)
				{
					UIElement.SelectItemInCombat.OnHide = delegate
					{
						_selectingUseItem = false;
						SwitchPauseState();
						speedAni.timeScale = _displayTimeScale;
						SetSkeletonAndVfxTimePause(false);
						_particleCamera.enabled = true;
					};
					SwitchPauseState();
					speedAni.timeScale = 0f;
				}
				else
				{
					UIElement.SelectItemInCombat.OnHide = delegate
					{
						_selectingUseItem = false;
						Time.timeScale = 0f;
						speedAni.timeScale = _displayTimeScale;
						SetSkeletonAndVfxTimePause(false);
						_particleCamera.enabled = true;
					};
					Time.timeScale = 1f;
					speedAni.timeScale = 0f;
				}
				return;
			}
			if (name == "ChangeTrick")
			{
				OnClickChangeTrick();
				return;
			}
			if (name == "ConfirmChangeTrick")
			{
				OnClickConfirmChangeTrick();
				return;
			}
			if (name == "CancelChangeTrick")
			{
				OnClickCancelChangeTrick();
				return;
			}
			if (name == "SpeedDown")
			{
				int num = Array.IndexOf(AvailableTimeScales, _displayTimeScale);
				if (num > 0)
				{
					SetDisplayTimeScale(AvailableTimeScales[num - 1]);
				}
				return;
			}
			if (name == "SpeedUp")
			{
				int num2 = Array.IndexOf(AvailableTimeScales, _displayTimeScale);
				if (num2 < AvailableTimeScales.Length - 1)
				{
					SetDisplayTimeScale(AvailableTimeScales[num2 + 1]);
				}
				return;
			}
			if (name == "HealInjury")
			{
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 5, (sbyte)0);
				PlayAndHideParticle(btn.GetComponent<Refers>().CGet<ParticleSystem>("Particle"), 2f);
				HideAttackTips();
				// Heal buttons are disabled after one click and their tips refreshed; Flee below
				// is not disabled.
				btn.enabled = false;
				UpdateHealInjuryPoisonBtnTips(btn.GetComponent<MouseTipDisplayer>(), true, -1, false);
				return;
			}
			if (name == "HealPoison")
			{
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 5, (sbyte)1);
				PlayAndHideParticle(btn.GetComponent<Refers>().CGet<ParticleSystem>("Particle"), 2f);
				HideAttackTips();
				btn.enabled = false;
				UpdateHealInjuryPoisonBtnTips(btn.GetComponent<MouseTipDisplayer>(), false, -1, false);
				return;
			}
			if (name == "Flee")
			{
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 5, (sbyte)2);
				PlayAndHideParticle(btn.GetComponent<Refers>().CGet<ParticleSystem>("Particle"), 2f);
				HideAttackTips();
				return;
			}
			if (name == "RemoveCommand")
			{
				// Sends the button's stored UserInt along with the slot position given by its
				// parent's sibling index.
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 2, btn.GetComponent<Refers>().UserInt, btn.transform.parent.GetSiblingIndex());
				return;
			}
		}
		else
		{
			// The local flag flips first, and its new value is both shown and sent.
			_autoCombat = !_autoCombat;
			UpdateAutoFightMark(_autoCombat, false);
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 40, _autoCombat);
		}
	}

	/// <summary>
	/// team[0] is the main character and team[i] fills teammate holder child i - 1. bossConfig and
	/// animalConfig are set only when the main template maps to a boss or an animal.
	/// </summary>
	private void InitTeam(bool isAlly, List<int> team, UICommon.Character.CharacterAvatar mainCharAvatar, TextMeshProUGUI nameText, UICommon.Character.CharacterAvatar[] teammateAvatarList, SkeletonAnimation petSkeleton, ref BossItem bossConfig, ref AnimalItem animalConfig)
	{
		int num = team[0];
		short templateId = _charDisplayDataDict[num].TemplateId;
		RectTransform rectTransform = (isAlly ? _selfTeammateHolder : _enemyTeammateHolder);
		ParentConstraint component = (isAlly ? _selfInfoChar : _enemyInfoChar).GetComponent<ParentConstraint>();
		for (int i = 1; i < team.Count; i++)
		{
			Refers component2 = rectTransform.GetChild(i - 1).GetComponent<Refers>();
			// Resetting to -1 before assigning makes each assignment a real change of value, even
			// when the same id is set again.
			teammateAvatarList[i - 1].CharacterId = -1;
			teammateAvatarList[i - 1].CharacterId = team[i];
			component2.UserInt = team[i];
			component2.CGet<TextMeshProUGUI>("Name").text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(_charDisplayDataDict[team[i]], false, false);
			component2.gameObject.SetActive(value: true);
		}
		// Avatar j holds team member j + 1, so clearing starts at team.Count - 1. A team of 3
		// fills avatars 0 and 1 and clears from 2 onward.
		for (int j = team.Count - 1; j < teammateAvatarList.Length; j++)
		{
			teammateAvatarList[j].CharacterId = -1;
		}
		// The boss check comes first. Bosses and animals turn off SkeletonUtility, load their own
		// asset onto the main skeleton and hide the other skeletons; other characters get common
		// skeletons for the whole team.
		bool flag = CharId2BossId.ContainsKey(templateId);
		bool flag2 = SharedConstValue.CharId2AnimalId.ContainsKey(templateId);
		List<SkeletonAnimation> list = (isAlly ? _selfSkeletonList : _enemySkeletonList);
		SkeletonAnimation skeletonAnimation = list[0];
		SkeletonUtility component3 = skeletonAnimation.GetComponent<SkeletonUtility>();
		skeletonAnimation.GetComponent<Refers>().UserInt = num;
		component3.enabled = !flag && !flag2;
		if (flag)
		{
			bossConfig = Boss.Instance[CharId2BossId[templateId]];
			bool flag3 = bossConfig.PetAniPrefix != null;
			petSkeleton.gameObject.SetActive(flag3);
			string assetPath = "RemakeResources/Combat/CombatBoss/" + bossConfig.AssetFileName + "/" + bossConfig.AssetFileName;
			LoadSpecialCharAsset(isAlly, num, assetPath, skeletonAnimation, petSkeleton);
			for (int k = 1; k < list.Count; k++)
			{
				list[k].gameObject.SetActive(value: false);
			}
		}
		else if (flag2)
		{
			animalConfig = Animal.Instance[SharedConstValue.CharId2AnimalId[templateId]];
			string assetPath2 = "RemakeResources/Combat/CombatAnimals/" + animalConfig.AssetFileName + "/" + animalConfig.AssetFileName;
			LoadSpecialCharAsset(isAlly, num, assetPath2, skeletonAnimation);
			for (int l = 1; l < list.Count; l++)
			{
				list[l].gameObject.SetActive(value: false);
			}
		}
		else
		{
			InitSkeletonList(isAlly);
			petSkeleton.gameObject.SetActive(value: false);
		}
		// The info panel's ParentConstraint follows the main skeleton, and source 0 is only
		// rewritten when it points elsewhere.
		if (component.GetSource(0).sourceTransform != skeletonAnimation.GetComponent<RectTransform>())
		{
			component.SetSource(0, new ConstraintSource
			{
				sourceTransform = skeletonAnimation.GetComponent<RectTransform>(),
				weight = 1f
			});
		}
		mainCharAvatar.CharacterId = -1;
		mainCharAvatar.CharacterId = num;
		nameText.text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(_charDisplayDataDict[num], isAlly, false);
		// Music is set only for the enemy side. It is the config's first BGM, or a random common
		// track when there is none.
		if (!isAlly)
		{
			string text = _combatConfig.Bgm?[0];
			if (text.IsNullOrEmpty())
			{
				text = CommonBgmList[UnityEngine.Random.Range(0, CommonBgmList.Length)];
			}
			AudioManager.Instance.PlayMusic(text, 0.3f, 100);
			AudioManager.Instance.PlayAmbience(AudioManager.DummyAudioName, 1f, 100);
		}
	}

	private void InitSkeletonList(bool isAlly)
	{
		List<int> list = (isAlly ? _selfTeam : _enemyTeam);
		List<SkeletonAnimation> list2 = (isAlly ? _selfSkeletonList : _enemySkeletonList);
		// Skeletons past the team size are hidden. Each used one is rebuilt on the shared common
		// data, but only index 0 stays active.
		for (int i = 0; i < list2.Count; i++)
		{
			SkeletonAnimation skeleton = list2[i];
			skeleton.gameObject.SetActive(i < list.Count);
			if (i >= list.Count)
			{
				continue;
			}
			// charId and skeleton are declared inside the loop, so each async callback keeps its
			// own pair.
			int charId = list[i];
			skeleton.ClearState();
			skeleton.skeletonDataAsset = _commonAni;
			skeleton.Initialize(overwrite: true);
			skeleton.GetComponent<Refers>().UserInt = charId;
			skeleton.AnimationState.Event += HandleAnimationEvent;
			skeleton.gameObject.SetActive(i == 0);
			AsynchMethodCall(4, 21, charId, delegate(int offset, RawDataPool dataPool)
			{
				List<ItemDisplayData> value = new List<ItemDisplayData>();
				Serializer.Deserialize(dataPool, offset, ref value);
				// On reply, the equipment is cached and the skeleton is dressed from it. The ally
				// is instead shown as HuanXin when _showSelfAsHuanXin is set.
				_charEquipmentDataDict[charId] = value;
				if (!isAlly || !_showSelfAsHuanXin)
				{
					SpineAnimationUtils.UpdateSkeleton(skeleton, _charDisplayDataDict[charId], value);
				}
				else
				{
					SpineAnimationUtils.SetSkeletonToHuanXin(skeleton);
				}
			});
		}
		// The inited flag is set as soon as the requests are sent, before any equipment reply
		// arrives.
		if (isAlly)
		{
			_selfSkeletonInited = true;
		}
		else
		{
			_enemySkeletonInited = true;
		}
	}

	private void LoadSpecialCharAsset(bool isAlly, int charId, string assetPath, SkeletonAnimation skeleton, SkeletonAnimation petSkeleton = null)
	{
		// Everything below runs when the asset arrives. The pet skeleton is filled only when both
		// it and the asset's pet data exist.
		ResLoader.Load(assetPath, delegate(SpecialCombatCharAsset charAsset)
		{
			skeleton.ClearState();
			skeleton.skeletonDataAsset = charAsset.SkeletonData;
			skeleton.initialSkinName = "default";
			skeleton.Initialize(overwrite: true);
			skeleton.AnimationState.Event += HandleAnimationEvent;
			if ((bool)petSkeleton && charAsset.PetSkeletonData != null)
			{
				petSkeleton.skeletonDataAsset = charAsset.PetSkeletonData;
				petSkeleton.Initialize(overwrite: true);
			}
			RectTransform particleHolder = CGet<RectTransform>("ParticlePrefabHolder");
			// Each particle is instantiated under the holder and registered as the pool source for
			// its key, and its name is recorded.
			foreach (KeyValuePair<string, GameObject> particleKV in charAsset.ParticleDict)
			{
				GameObject gameObject = UnityEngine.Object.Instantiate(particleKV.Value, particleHolder);
				_skillAndSpecialParticleNameList.Add(particleKV.Key);
				PoolManager.SetSrcObject(particleKV.Key, gameObject);
			}
			foreach (KeyValuePair<string, AudioClip> audioKV in charAsset.AudioDict)
			{
				// For sounds, the first clip stored under a key is kept.
				if (!_skillAndSpecialSoundDict.ContainsKey(audioKV.Key))
				{
					_skillAndSpecialSoundDict.Add(audioKV.Key, audioKV.Value);
				}
			}
			// For special characters the inited flag is set only after loading.
			if (isAlly)
			{
				_selfSkeletonInited = true;
			}
			else
			{
				_enemySkeletonInited = true;
			}
			// A loop animation recorded before the asset arrived is replayed on the new skeleton.
			if (_loopAniDict.ContainsKey(charId))
			{
				PlayAni(charId, _loopAniDict[charId], true);
			}
		});
	}

	private void LoadCombatSkillAsset(short skillId)
	{
		// Requested and loaded skills are both skipped, so each skill loads once.
		if (_needLoadAssetSkillList.Contains(skillId) || _loadedAssetSkillList.Contains(skillId))
		{
			return;
		}
		// Adding here raises the count that both the reader loop and ApplySkeletonData wait for.
		_needLoadAssetSkillList.Add(skillId);
		CombatSkillItem combatSkillConfig = CombatSkill.Instance[skillId];
		// Equip type 1 is treated as an attack skill for animation mapping.
		bool isAttackSkill = combatSkillConfig.EquipType == 1;
		string assetPath = "RemakeResources/Combat/CombatSkills/" + combatSkillConfig.AssetFileName + "/" + combatSkillConfig.AssetFileName;
		ResLoader.Load(assetPath, delegate(CombatSkillAsset skillAsset)
		{
			ApplyCombatSkillResource(skillAsset, combatSkillConfig, isAttackSkill);
		});
	}

	private void ApplyCombatSkillResource(CombatSkillAsset skillAsset, CombatSkillItem combatSkillConfig, bool isAttackSkill)
	{
		// The reader thread removes from this list under the same lock. Only the JSON text and
		// atlas loader are gathered here; parsing happens later.
		lock (this)
		{
			_needReadDataAssetList.Add((skillAsset.SkeletonData, skillAsset.SkeletonData.skeletonJSON.text, new AtlasAttachmentLoader(skillAsset.SkeletonData.GetAtlasArray())));
		}
		// For the boss's configured failing player skill, every animation in the asset maps to it.
		if (_enemyBossConfig != null && _enemyBossConfig.FailPlayerAssetSkill == combatSkillConfig.TemplateId)
		{
			ExposedList<Animation> animations = skillAsset.SkeletonData.GetSkeletonData(false).Animations;
			for (int l = 0; l < animations.Count; l++)
			{
				_skillAniDict[animations.Items[l].Name] = skillAsset.SkeletonData;
			}
		}
		else if (isAttackSkill)
		{
			// Player-cast-boss animation names override the normal cast and prepare names when
			// set. For a prepare name "P", keys "P_1" and "P_1_1" are mapped.
			string text = (combatSkillConfig.PlayerCastBossSkillAni.IsNullOrEmpty() ? combatSkillConfig.CastAnimation : combatSkillConfig.PlayerCastBossSkillAni);
			string text2 = (combatSkillConfig.PlayerCastBossSkillPrepareAni.IsNullOrEmpty() ? combatSkillConfig.PrepareAnimation : combatSkillConfig.PlayerCastBossSkillPrepareAni);
			// Type 13 skills get _flute and _guqin variants of each name instead.
			if (combatSkillConfig.Type != 13)
			{
				_skillAniDict[text] = skillAsset.SkeletonData;
				_skillAniDict[text2 + "_1"] = skillAsset.SkeletonData;
				_skillAniDict[text2 + "_1_1"] = skillAsset.SkeletonData;
			}
			else
			{
				_skillAniDict[text + "_flute"] = skillAsset.SkeletonData;
				_skillAniDict[text + "_guqin"] = skillAsset.SkeletonData;
				_skillAniDict[text2 + "_flute_1"] = skillAsset.SkeletonData;
				_skillAniDict[text2 + "_guqin_1"] = skillAsset.SkeletonData;
				_skillAniDict[text2 + "_flute_1_1"] = skillAsset.SkeletonData;
				_skillAniDict[text2 + "_guqin_1_1"] = skillAsset.SkeletonData;
			}
		}
		else
		{
			// Defensive skills map their defend animation and, when set, their fight-back
			// animation.
			_skillAniDict.Add(combatSkillConfig.DefendAnimation, skillAsset.SkeletonData);
			if (!combatSkillConfig.FightBackAnimation.IsNullOrEmpty())
			{
				_skillAniDict.Add(combatSkillConfig.FightBackAnimation, skillAsset.SkeletonData);
			}
		}
		for (int i = 0; i < skillAsset.Particles.Length; i++)
		{
			RectTransform particleHolder = CGet<RectTransform>("ParticlePrefabHolder");
			GameObject particleSrc = skillAsset.Particles[i];
			GameObject gameObject = UnityEngine.Object.Instantiate(particleSrc, particleHolder);
			_skillAndSpecialParticleNameList.Add(particleSrc.name);
			PoolManager.SetSrcObject(particleSrc.name, gameObject);
		}
		for (int j = 0; j < skillAsset.Audios.Length; j++)
		{
			AudioClip audioClip = skillAsset.Audios[j];
			// Unlike special character assets, a later skill clip with the same name replaces the
			// stored one.
			_skillAndSpecialSoundDict[audioClip.name] = audioClip;
		}
		// Marked as loaded only after every mapping and resource is registered.
		_loadedAssetSkillList.Add(combatSkillConfig.TemplateId);
	}

	private void LoadSkillSkeletonAsset()
	{
		// This loop runs off the main thread and only parses JSON into SkeletonData. It spins
		// until every requested skill has been parsed: applied by ApplySkeletonData, or waiting
		// for it. If a requested asset never arrives in the read queue, it never ends.
		while (_loadedDataAssetCount + _loadedSkeletonDataList.Count < _needLoadAssetSkillList.Count)
		{
			if (_needReadDataAssetList.Count == 0)
			{
				continue;
			}
			lock (this)
			{
				(SkeletonDataAsset, string, AttachmentLoader) tuple = _needReadDataAssetList[0];
				// The JSON is parsed with the asset's own scale, and the entry is removed after it
				// is added, so no entry is read twice.
				_loadedSkeletonDataList.Add((tuple.Item1, SkeletonDataAsset.ReadSkeletonData(tuple.Item2, tuple.Item3, tuple.Item1.scale)));
				_needReadDataAssetList.RemoveAt(0);
			}
		}
		_readSkeletonDataThread = null;
	}

	/// <summary>
	/// Coroutine on the main thread that applies at most one parsed result per frame. Three
	/// requested skills take at least three frames, and the element is shown only once all of them
	/// are applied.
	/// </summary>
	private IEnumerator ApplySkeletonData()
	{
		while (_loadedDataAssetCount < _needLoadAssetSkillList.Count)
		{
			if (_loadedSkeletonDataList.Count > 0)
			{
				(SkeletonDataAsset, SkeletonData) tuple;
				// The reader thread adds to this list under the lock, so the take-and-remove is
				// done under it too.
				lock (this)
				{
					tuple = _loadedSkeletonDataList[0];
					_loadedSkeletonDataList.RemoveAt(0);
					_loadedDataAssetCount++;
				}
				tuple.Item1.InitializeWithData(tuple.Item2);
			}
			yield return null;
		}
		Element.ShowAfterRefresh();
	}

	private void InitDefeatMarkBack(Refers infoTopRefers)
	{
		RectTransform rectTransform = infoTopRefers.CGet<RectTransform>("DefeatMarkBack0");
		RectTransform rectTransform2 = infoTopRefers.CGet<RectTransform>("DefeatMarkBack1");
		RectTransform rectTransform3 = infoTopRefers.CGet<RectTransform>("DefeatMarkHolder");
		int num = _combatType2MarkBackWidth[(int)_combatType];
		rectTransform.sizeDelta = new Vector2(num, rectTransform.sizeDelta.y);
		// Back1 fills the parent's remaining width: with a parent 600 wide and a type width of
		// 200, back0 is 200 and back1 is 400.
		rectTransform2.sizeDelta = new Vector2(rectTransform2.parent.GetComponent<RectTransform>().sizeDelta.x - (float)num, rectTransform2.sizeDelta.y);
		rectTransform3.sizeDelta = new Vector2(_combatType2MarkHolderWidth[(int)_combatType], rectTransform3.sizeDelta.y);
	}

	private void UpdateDefeatMarks(bool isAlly, DefeatMarkCollection currMarks)
	{
		DefeatMarkCollection defeatMarkCollection = (isAlly ? _selfDefeatMarks : _enemyDefeatMarks);
		bool flag = (isAlly ? _selfDefeatMarkInited : _enemyDefeatMarkInited);
		UpdateDefeatMarkBar(isAlly, currMarks);
		// The first update for a side only marks it as inited, with no drop icons or shake; later
		// updates compare the stored marks with the new ones.
		if (flag)
		{
			int num = ShowNewMarkDropIcon(isAlly, defeatMarkCollection, currMarks);
			RectTransform rectTransform = base.transform as RectTransform;
			if (num > 0 && !DOTween.IsTweening(rectTransform, true))
			{
				// The shake grows with the number of new marks: for 3 marks it lasts 0.5 s at
				// strength 16. It is skipped while a tween is already running, and on completion
				// the anchor resets to zero.
				rectTransform.DOShakeAnchorPos(0.2f + 0.1f * (float)num, 10 + num * 2, 40, 45f).SetDelay(0.01f).OnComplete(delegate
				{
					(base.transform as RectTransform).anchoredPosition = Vector3.zero;
				});
			}
		}
		else
		{
			if (isAlly)
			{
				_selfDefeatMarkInited = true;
			}
			else
			{
				_enemyDefeatMarkInited = true;
			}
		}
		UpdateInjuryMarksLock(isAlly);
		UpdatePoisonMarksLock(isAlly);
		// The new marks are stored after the comparison, so the next call compares against this
		// set.
		if (isAlly)
		{
			_selfDefeatMarks = currMarks;
			_selfPointingDefeatMarkIndex = -1;
		}
		else
		{
			_enemyDefeatMarks = currMarks;
			_enemyPointingDefeatMarkIndex = -1;
		}
		short x = (isAlly ? _selfMobility : _enemyMobility);
		// Each mark in acupoint lists 5 and 6 removes 10% of the 1000 base; 2 marks give 1000 * 80
		// / 100 = 800.
		short maxMobility = (short)(1000 * (100 - (currMarks.AcupointMarkList[5].Count + currMarks.AcupointMarkList[6].Count) * 10) / 100);
		if (isAlly)
		{
			_selfMaxMobility = maxMobility;
		}
		else
		{
			_enemyMaxMobility = maxMobility;
		}
		(isAlly ? _selfInfoChar : _enemyInfoChar).CGet<CImage>("MobilityBar").GetComponent<MouseTipDisplayer>().PresetParam[0] = LocalStringManager.GetFormat(644, string.Format("{0} / {1}", x, maxMobility));
	}
}
