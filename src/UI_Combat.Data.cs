/*
 * Turns game-data notifications into combat-screen state and visuals. OnNotifyGameData walks each
 * wrapper in turn. Data-change notifications (type 0) are dispatched on domain, data id and sub
 * id, with the payload deserialized from the raw pool into a field or local before the matching
 * widgets are refreshed. Method-return notifications (type 1) consume the results of calls queued
 * earlier through GameDataBridge. Skill and weapon changes go to HandleCombatSkillData and
 * HandleCombatWeaponData, which map a key packed in SubId0 to an on-screen entry. Once both team
 * lists have members, the team handler queues the calls and monitor registrations whose replies
 * arrive here later, and skill-list replies are matched to characters by request order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Core.Easing;
using DG.Tweening.Plugins.Options;
using FrameWork;
using GameData.Common;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Character.AvatarSystem;
using GameData.Domains.Character.Display;
using GameData.Domains.Combat;
using GameData.Domains.CombatSkill;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.Domains.Map;
using GameData.Domains.Taiwu;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using I2.Loc;
using Spine;
using Spine.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using AnimationState = Spine.AnimationState;
public partial class UI_Combat : UIBase
{
	/// <summary>
	/// Each wrapper is handled independently, so a break inside the type switch ends handling of
	/// that wrapper only and the loop moves on to the next one.
	/// </summary>
	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			RawDataPool dataPool = wrapper.DataPool;
			Notification notification = wrapper.Notification;
			float updateStart = Time.realtimeSinceStartup;
			switch (notification.Type)
			{
			// Type 0 carries a changed value addressed by a DataUid, and its payload sits at
			// ValueOffset in the shared pool.
			case 0:
			{
				DataUid uid2 = notification.Uid;
				if (uid2.DomainId == 8)
				{
					if (uid2.DataId == 25)
					{
						// The status is always stored, but the combat-over coroutine starts only
						// when the stored status counts as finished.
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref _combatStatus);
						if (CombatStatusType.IsCombatOver(_combatStatus))
						{
							StartCoroutine(CombatOver(_combatStatus));
						}
						break;
					}
					if (uid2.DataId == 1)
					{
						sbyte combatType = 0;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref combatType);
						SetCombatType(combatType);
						break;
					}
					if (uid2.DataId == 0)
					{
						// A real time scale of exactly 0 counts as paused. The character-menu
						// buttons, their tips and their pointer triggers on both sides can be used
						// only while paused.
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref _realTimeScale);
						bool isPaused = _realTimeScale == 0f;
						CButton openCharMenuButtonSelf = _selfInfoTop.CGet<CButton>("OpenCharMenu");
						PointerTrigger openCharMenuTriggerSelf = openCharMenuButtonSelf.GetComponent<PointerTrigger>();
						CButton openCharMenuButtonEnemy = _enemyInfoTop.CGet<CButton>("OpenCharMenu");
						PointerTrigger openCharMenuTriggerEnemy = openCharMenuButtonEnemy.GetComponent<PointerTrigger>();
						_selfInfoTop.CGet<GameObject>("OpenCharMenuTips").SetActive(isPaused);
						openCharMenuButtonSelf.interactable = isPaused;
						openCharMenuTriggerSelf.enabled = isPaused;
						_enemyInfoTop.CGet<GameObject>("OpenCharMenuTips").SetActive(isPaused);
						openCharMenuButtonEnemy.interactable = isPaused;
						openCharMenuTriggerEnemy.enabled = isPaused;
						// Re-raising the enter event when the cursor already sits over a button
						// lets hover feedback show without the mouse moving. The self button is
						// tested first, and the enemy button is tested only if the cursor is not
						// over the self one.
						if (isPaused)
						{
							if (RectTransformUtility.RectangleContainsScreenPoint(openCharMenuButtonSelf.GetComponent<RectTransform>(), Input.mousePosition, UIManager.Instance.UiCamera))
							{
								openCharMenuTriggerSelf.EnterEvent.Invoke();
							}
							else if (RectTransformUtility.RectangleContainsScreenPoint(openCharMenuButtonEnemy.GetComponent<RectTransform>(), Input.mousePosition, UIManager.Instance.UiCamera))
							{
								openCharMenuTriggerEnemy.EnterEvent.Invoke();
							}
						}
						// This assumes each teammate holder has at least three children, each
						// carrying a Refers with a "Button". The same pause rule and hover replay
						// apply to these head images.
						for (int cIndex = 0; cIndex < 3; cIndex++)
						{
							CButton cButtonSelfHeadImage = _selfTeammateHolder.GetChild(cIndex).GetComponent<Refers>().CGet<CButton>("Button");
							PointerTrigger openCharMenuTriggerSelf2 = cButtonSelfHeadImage.GetComponent<PointerTrigger>();
							CButton cButtonEnemyHeadImage = _enemyTeammateHolder.GetChild(cIndex).GetComponent<Refers>().CGet<CButton>("Button");
							PointerTrigger openCharMenuTriggerEnemy2 = cButtonEnemyHeadImage.GetComponent<PointerTrigger>();
							cButtonSelfHeadImage.interactable = isPaused;
							openCharMenuTriggerSelf2.enabled = isPaused;
							cButtonEnemyHeadImage.interactable = isPaused;
							openCharMenuTriggerEnemy2.enabled = isPaused;
							if (isPaused)
							{
								if (RectTransformUtility.RectangleContainsScreenPoint(cButtonSelfHeadImage.GetComponent<RectTransform>(), Input.mousePosition, UIManager.Instance.UiCamera))
								{
									openCharMenuTriggerSelf2.EnterEvent.Invoke();
								}
								else if (RectTransformUtility.RectangleContainsScreenPoint(cButtonEnemyHeadImage.GetComponent<RectTransform>(), Input.mousePosition, UIManager.Instance.UiCamera))
								{
									openCharMenuTriggerEnemy2.EnterEvent.Invoke();
								}
							}
						}
						// While the combat-begin tips are still showing, or an item is being
						// chosen for use, the new scale is only recorded in _realTimeScale and not
						// applied.
						if (!CGet<CanvasGroup>("CombatBeginTips").gameObject.activeSelf && !_selectingUseItem)
						{
							UpdateTimeScale(_realTimeScale);
						}
						break;
					}
					bool isSelf3;
					List<int> charList2;
					RectTransform holder;
					// Data 17 appends character ids to the self team and data 21 to the enemy
					// team. Negative ids are removed after appending.
					if (uid2.DataId == 17 || uid2.DataId == 21)
					{
						int[] charsToAdd = null;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref charsToAdd);
						isSelf3 = uid2.DataId == 17;
						charList2 = (isSelf3 ? _selfTeam : _enemyTeam);
						holder = (isSelf3 ? _selfTeammateHolder : _enemyTeammateHolder);
						charList2.AddRange(charsToAdd);
						charList2.RemoveAll((int id) => id < 0);
						for (int removeIndex = charList2.Count - 1; removeIndex < holder.childCount; removeIndex++)
						{
							holder.GetChild(removeIndex).gameObject.SetActive(false);
						}
						// Setup runs whenever both teams have members after an append. The first
						// member of each team becomes that side's current character.
						if (_selfTeam.Count > 0 && _enemyTeam.Count > 0)
						{
							_selfCurrCharId = _selfTeam[0];
							_enemyCurrCharId = _enemyTeam[0];
							// The pooled list holds self ids and then enemy ids. This order is the
							// order in which the per-character replies are expected back.
							List<int> charIds = EasyPool.Get<List<int>>();
							charIds.Clear();
							charIds.AddRange(_selfTeam);
							charIds.AddRange(_enemyTeam);
							// The dictionary is emptied because the reply to the next call fills
							// it with Dictionary.Add, which throws on a key that is already
							// present.
							_charDisplayDataDict.Clear();
							GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 38, charIds);
							GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 19, _selfCurrCharId);
							// This queue must follow the same order as the per-character calls
							// below, because the reply handler always takes the front entry.
							_gettingProactiveSkillCharList.Clear();
							_gettingProactiveSkillCharList.AddRange(charIds);
							for (int cIndex2 = 0; cIndex2 < charIds.Count; cIndex2++)
							{
								// Each character gets monitored combat fields plus character
								// fields 92, 112, 28 and 1. Later changes to those fields come
								// back as type-0 notifications handled in the domain-4 branch of
								// this method.
								AppendMonitorFieldId(new UIBase.MonitorDataField(8, 16, (uint)charIds[cIndex2], _combatCharSubIds));
								AppendMonitorFieldId(new UIBase.MonitorDataField(4, 0, (uint)charIds[cIndex2], new uint[] { 92u, 112u, 28u, 1u }));
								GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 6, charIds[cIndex2]);
							}
							// The pooled list can go back to the pool here, since AddRange copied
							// its ids into the queue above.
							EasyPool.Free(charIds);
						}
						break;
					}
					if (uid2.DataId == 4)
					{
						// The distance is shown divided by ten with one decimal, so a stored 35
						// displays as "3.5". Attack and defence range readouts for both sides are
						// then redrawn.
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref _distance);
						CGet<TextMeshProUGUI>("Distance").text = (_distance / 10f).ToString("f1");
						UpdateAttackRange(isAlly: true);
						UpdateAttackRange(isAlly: false);
						UpdateDefendSkillRangeText(_selfAffectingDefendSkillId, _selfInfoChar.CGet<Refers>("AffectingDefendSkill"));
						UpdateDefendSkillRangeText(_enemyAffectingDefendSkillId, _enemyInfoChar.CGet<Refers>("AffectingDefendSkill"));
						// Teammate defend-skill entries are refreshed only while visible, and each
						// entry's UserInt is its key into _defendCmdSkillDict.
						if (_selfTeammateDefendSkill.gameObject.activeSelf)
						{
							UpdateDefendSkillRangeText(_defendCmdSkillDict[_selfTeammateDefendSkill.UserInt], _selfTeammateDefendSkill);
						}
						if (_enemyTeammateDefendSkill.gameObject.activeSelf)
						{
							UpdateDefendSkillRangeText(_defendCmdSkillDict[_enemyTeammateDefendSkill.UserInt], _enemyTeammateDefendSkill);
						}
						break;
					}
					if (uid2.DataId == 18)
					{
						int newIdSelf = 0;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref newIdSelf);
						// The swap coroutine starts only when a current character is already set
						// and the id actually changes. The assignment made directly at team setup
						// therefore plays no swap.
						if (_selfCurrCharId >= 0 && _selfCurrCharId != newIdSelf)
						{
							StartCoroutine(ChangeCombatChar(_selfCurrCharId, newIdSelf));
						}
						break;
					}
					if (uid2.DataId == 22)
					{
						int newIdEnemy = 0;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref newIdEnemy);
						if (_enemyCurrCharId > 0 && _enemyCurrCharId != newIdEnemy)
						{
							StartCoroutine(ChangeCombatChar(_enemyCurrCharId, newIdEnemy));
						}
						break;
					}
					if (uid2.DataId == 16)
					{
						HandleCombatCharData(uid2, notification.ValueOffset, dataPool);
						break;
					}
					if (uid2.DataId == 10 || uid2.DataId == 11)
					{
						HandleCombatSkillData(uid2, notification.ValueOffset, dataPool);
						break;
					}
					if (uid2.DataId == 7 || uid2.DataId == 8)
					{
						HandleCombatWeaponData(uid2, notification.ValueOffset, dataPool);
						break;
					}
					if (uid2.DataId == 5)
					{
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref _damageCompareData);
						// The comparison panel is shown only when both the first hit type and the
						// skill id are non-negative; otherwise it is hidden.
						if (_damageCompareData.HitType[0] >= 0 && _damageCompareData.SkillId >= 0)
						{
							UpdateDataCompare();
						}
						else
						{
							_dataCompare.gameObject.SetActive(false);
						}
						break;
					}
					// Data 19 is the self side and 23 the enemy side, and only the self value is
					// kept in a field. Both sides pick one of three icons, and any value other
					// than 0 or 1 uses the last one.
					if (uid2.DataId == 19 || uid2.DataId == 23)
					{
						sbyte wisdomType = 0;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref wisdomType);
						if (uid2.DataId == 19)
						{
							_selfWisdomType = wisdomType;
						}
						string iconName = wisdomType switch
						{
							0 => "sp_icon_renwutexing_11", 
							1 => "sp_icon_renwutexing_5", 
							_ => "sp_icon_renwutexing_8", 
						};
						((uid2.DataId == 19) ? _selfInfoTop : _enemyInfoTop).CGet<CImage>("WisdomIcon").SetSprite(iconName, reset: false);
						break;
					}
					// Only the self count is stored, while both sides display it with an x prefix,
					// for example "x3".
					if (uid2.DataId == 20 || uid2.DataId == 24)
					{
						short wisdomCount = 0;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref wisdomCount);
						if (uid2.DataId == 20)
						{
							_selfWisdomCount = wisdomCount;
						}
						((uid2.DataId == 20) ? _selfInfoTop : _enemyInfoTop).CGet<TextMeshProUGUI>("WisdomCount").text = $"x{wisdomCount}";
						break;
					}
					if (uid2.DataId == 26)
					{
						// The previous value is captured so the panel closes only on a change from
						// shown (non-negative) to hidden (negative). A value of 0 also resets the
						// prepare time to 1 before opening.
						sbyte preState = _showMercyOption;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref _showMercyOption);
						if (_showMercyOption >= 0)
						{
							if (_showMercyOption == 0)
							{
								_mercyPrepareTime = 1f;
							}
							OpenMercyPanel();
						}
						else if (preState >= 0)
						{
							CloseMercyPanel();
						}
						break;
					}
					if (uid2.DataId == 27)
					{
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref _selectedMercyOption);
						break;
					}
					if (uid2.DataId == 28)
					{
						short MercyRemainTime = 0;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref MercyRemainTime);
						// The remaining time applies only while an option is shown. Zero closes
						// the panel; otherwise the bar fill is time / 180, so 90 fills half.
						// Option 0 uses the self info panel, and any other non-negative value uses
						// the enemy one.
						if (_showMercyOption >= 0)
						{
							if (MercyRemainTime == 0)
							{
								CloseMercyPanel();
							}
							else
							{
								((_showMercyOption == 0) ? _selfInfoChar : _enemyInfoChar).CGet<Refers>("Mercy").CGet<CImage>("TimeBar").fillAmount = MercyRemainTime / 180f;
							}
						}
						break;
					}
					if (uid2.DataId == 15)
					{
						sbyte bgmMusicId = 0;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref bgmMusicId);
						// Only positive ids index the configured music list, so 0 or a negative id
						// leaves the music untouched here.
						if (bgmMusicId > 0)
						{
							AudioManager.Instance.PlayMusic(_combatConfig.Bgm[bgmMusicId], 0.3f);
						}
						break;
					}
				}
				// Only data 26 of this domain is used, and every other data id is ignored.
				if (uid2.DomainId == 5)
				{
					if (uid2.DataId == 26)
					{
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref _taiwuWeaponInnerRatios);
					}
					break;
				}
				if (uid2.DomainId != 4)
				{
					break;
				}
				// The character fields registered at team setup arrive here. SubId0 is the
				// character id and SubId1 names the field.
				if (uid2.DataId == 0)
				{
					if (uid2.SubId1 == 92)
					{
						short value2 = 0;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref value2);
						// Values are cached for every combatant, but the UI refreshes only for
						// whichever character is currently fighting on either side.
						int charId2 = (int)uid2.SubId0;
						_innerRatioDict[charId2] = value2;
						if (_selfCurrCharId == charId2)
						{
							UpdateWeaponInnerRatioChange(isAlly: true);
						}
						else if (_enemyCurrCharId == charId2)
						{
							UpdateWeaponInnerRatioChange(isAlly: false);
						}
						break;
					}
					// These three fields are stored as self data whatever character SubId0 names.
					if (uid2.SubId1 == 59)
					{
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref _selfEatingItems);
						UpdateUseItemTips();
						break;
					}
					if (uid2.SubId1 == 43)
					{
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref _selfMainAttributes);
						break;
					}
					if (uid2.SubId1 == 65)
					{
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref _selfXiangshuInfection);
						break;
					}
					if (uid2.SubId1 == 112)
					{
						sbyte value = 0;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref value);
						int charId = (int)uid2.SubId0;
						_neiliTypeDict[charId] = value;
						if (_selfCurrCharId == charId)
						{
							UpdateNeiliTypeAndAllocationTips(isAlly: true);
						}
						else if (_enemyCurrCharId == charId)
						{
							UpdateNeiliTypeAndAllocationTips(isAlly: false);
						}
						break;
					}
					if (uid2.SubId1 == 28)
					{
						sbyte value3 = 0;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref value3);
						int charId3 = (int)uid2.SubId0;
						_consummateLevelDict[charId3] = value3;
						if (_selfCurrCharId == charId3)
						{
							UpdateConsummateLevelTips(isAlly: true);
						}
						else if (_enemyCurrCharId == charId3)
						{
							UpdateConsummateLevelTips(isAlly: false);
						}
						break;
					}
					if (uid2.SubId1 == 1)
					{
						short value4 = 0;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref value4);
						int charId4 = (int)uid2.SubId0;
						// This reacts only when an enemy boss config exists and the change
						// concerns the current enemy. The scene work below then runs for a single
						// boss template.
						if (_enemyBossConfig == null || charId4 != _enemyCurrCharId)
						{
							break;
						}
						if (_enemyBossConfig.TemplateId == 9)
						{
							// The flag chooses between two scene states. When set, the two scene
							// objects are hidden, the particles are shown and a dissolve sequence
							// plays. When clear, the three skeletons loop their idle animation.
							bool flag = value4 == 437;
							Transform scene = UI_CombatBackground.Instance.Scene.transform;
							GameObject dragon1 = scene.Find("1_10").gameObject;
							GameObject dragon2 = scene.Find("1_12").gameObject;
							SkeletonGraphic ani1 = scene.Find("1_11/DiaoXiang/SG_gujia1").GetComponent<SkeletonGraphic>();
							SkeletonGraphic ani2 = scene.Find("1_11/DiaoXiang/SG_gujia2").GetComponent<SkeletonGraphic>();
							SkeletonGraphic ani3 = scene.Find("1_11/DiaoXiang/SG_gujia3").GetComponent<SkeletonGraphic>();
							ParticleSystem particle1 = scene.Find("1_9/Imagey/you_eff").GetComponent<ParticleSystem>();
							ParticleSystem particle2 = scene.Find("1_9/Imagez/zuo_eff").GetComponent<ParticleSystem>();
							scene.Find("1_11").gameObject.SetActive(value: true);
							dragon1.SetActive(!flag);
							dragon2.SetActive(!flag);
							particle1.gameObject.SetActive(flag);
							particle2.gameObject.SetActive(flag);
							if (flag)
							{
								RawImage dissolveImg = scene.Find("1_8/RawImage_rongjie").GetComponent<RawImage>();
								// The material is copied and assigned first, so the property edits
								// below affect only this image and not the shared material asset.
								dissolveImg.material = new Material(dissolveImg.material);
								Material dissolveMat = dissolveImg.material;
								ani1.AnimationState.SetAnimation(0, "animation", loop: false);
								ani2.AnimationState.SetAnimation(0, "animation", loop: false);
								ani3.AnimationState.SetAnimation(0, "animation", loop: false);
								dissolveMat.SetFloat("_EffectRange", 0f);
								dissolveMat.SetFloat("_GradientStart", 0f);
								dissolveMat.SetFloat("_GradientWidth", 0.2f);
								dissolveImg.SetMaterialDirty();
								// Three five-second tweens start at 2.5, 4 and 5 seconds. The
								// range, then the gradient start, then the gradient width ramp to
								// 1, finishing at 7.5, 9 and 10 seconds. Each step marks the
								// material dirty so the UI redraws it.
								DOVirtual.Float(0f, 1f, 5f, delegate(float stepValue)
								{
									dissolveMat.SetFloat("_EffectRange", stepValue);
									dissolveImg.SetMaterialDirty();
								}).SetDelay(2.5f);
								DOVirtual.Float(0f, 1f, 5f, delegate(float stepValue)
								{
									dissolveMat.SetFloat("_GradientStart", stepValue);
									dissolveImg.SetMaterialDirty();
								}).SetDelay(4f);
								DOVirtual.Float(0.2f, 1f, 5f, delegate(float stepValue)
								{
									dissolveMat.SetFloat("_GradientWidth", stepValue);
									dissolveImg.SetMaterialDirty();
								}).SetDelay(5f);
								particle1.Play();
								particle2.Play();
								// At 10 seconds, when the last tween ends, the skeletons and
								// particles are hidden.
								DOVirtual.DelayedCall(10f, delegate
								{
									ani1.gameObject.SetActive(value: false);
									ani2.gameObject.SetActive(value: false);
									ani3.gameObject.SetActive(value: false);
									particle1.gameObject.SetActive(value: false);
									particle2.gameObject.SetActive(value: false);
								});
							}
							else
							{
								ani1.AnimationState.SetAnimation(0, "idle", loop: true);
								ani2.AnimationState.SetAnimation(0, "idle", loop: true);
								ani3.AnimationState.SetAnimation(0, "idle", loop: true);
							}
						}
						break;
					}
				}
				break;
			}
			// Type 1 carries the return value of a method called earlier, and the domain id and
			// method id identify which call it answers.
			case 1:
			{
				if (notification.DomainId != 4)
				{
					if (notification.DomainId != 8)
					{
						break;
					}
					if (notification.MethodId == 38)
					{
						// Once these tips are hidden, the time-scale branch above stops deferring
						// and applies new scales.
						CGet<CanvasGroup>("CombatBeginTips").gameObject.SetActive(value: false);
						CGet<SkeletonGraphic>("SpeedAni").timeScale = 1f;
					}
					else if (notification.MethodId == 6)
					{
						List<CombatSkillDisplayData> proactiveSkillDataList = null;
						Serializer.Deserialize(dataPool, notification.ValueOffset, ref proactiveSkillDataList);
						// The front of the queue filled at team setup names whose skills these
						// are. That entry is removed even when the list is null, which keeps later
						// replies matched to the right characters.
						int charId = _gettingProactiveSkillCharList[0];
						bool isSelf = _selfTeam.Contains(charId);
						int proactiveSkillCount = proactiveSkillDataList?.Count ?? 0;
						_gettingProactiveSkillCharList.RemoveAt(0);
						// Only the current self character's skills fill the scroll. Child 0 is the
						// template cloned for extra entries, so the content needs at least one
						// child. Entries beyond the count are hidden rather than destroyed.
						if (charId == _selfCurrCharId)
						{
							GameObject itemObj = _skillScroll.Content.GetChild(0).gameObject;
							_proactiveSkillList.Clear();
							for (int cIndex3 = 0; cIndex3 < proactiveSkillCount; cIndex3++)
							{
								CombatSkillDisplayData combatSkillData = proactiveSkillDataList[cIndex3];
								short templateId = combatSkillData.TemplateId;
								_proactiveSkillList.Add(templateId);
								// Each listed skill is monitored for sub-fields 1 to 3, which
								// HandleCombatSkillData turns into usability and cooldown updates.
								AppendMonitorFieldId(new UIBase.MonitorDataField(8, 10, (ulong)new CombatSkillKey(_selfCurrCharId, templateId), new uint[] { 1u, 2u, 3u }));
								if (cIndex3 >= _skillScroll.Content.childCount)
								{
									UnityEngine.Object.Instantiate(itemObj, _skillScroll.Content);
								}
								CombatSkillView skillView = _skillScroll.Content.GetChild(cIndex3).GetComponent<CombatSkillView>();
								skillView.SetData(combatSkillData, hideNaType: false, useFailName: false, showAssistDesc: true);
								OnRenderProactiveSkill(combatSkillData, skillView);
								skillView.gameObject.SetActive(value: true);
							}
							for (int cIndex4 = proactiveSkillCount; cIndex4 < _skillScroll.Content.childCount; cIndex4++)
							{
								_skillScroll.Content.GetChild(cIndex4).gameObject.SetActive(value: false);
							}
						}
						// Assets load for every character. Non-boss characters load their listed
						// skills except those of equip type 2, while bosses load from their config
						// and ignore the list.
						if (!IsBoss(isSelf))
						{
							for (int cIndex5 = 0; cIndex5 < proactiveSkillCount; cIndex5++)
							{
								short templateId2 = proactiveSkillDataList[cIndex5].TemplateId;
								if (Config.CombatSkill.Instance[templateId2].EquipType != 2)
								{
									LoadCombatSkillAsset(templateId2);
								}
							}
						}
						else
						{
							Config.BossItem bossItem = (isSelf ? _selfBossConfig : _enemyBossConfig);
							for (int cIndex6 = 0; cIndex6 < bossItem.PlayerCastSkills.Count; cIndex6++)
							{
								LoadCombatSkillAsset(bossItem.PlayerCastSkills[cIndex6]);
							}
							if (bossItem.FailPlayerAssetSkill >= 0)
							{
								LoadCombatSkillAsset(bossItem.FailPlayerAssetSkill);
							}
						}
						// The loader thread and the applying coroutine start only once. The null
						// check stops later replies from starting a second thread.
						if (_readSkeletonDataThread == null)
						{
							_readSkeletonDataThread = new Thread(LoadSkillSkeletonAsset);
							_readSkeletonDataThread.Start();
							_applySkeletonDataCoroutine = ApplySkeletonData();
							StartCoroutine(_applySkeletonDataCoroutine);
						}
					}
				}
				else if (notification.MethodId == 26)
				{
					Serializer.Deserialize(dataPool, notification.ValueOffset, ref _selfMaxEatingSlotCount);
					UpdateUseItemTips();
				}
				else if (notification.MethodId == 38)
				{
					// Display data for all combatants arrive in one list, and InitTeam runs only
					// after the dictionary is filled. A duplicate id in the reply would make Add
					// throw.
					List<CharacterDisplayData> characterDisplayData = null;
					Serializer.Deserialize(dataPool, notification.ValueOffset, ref characterDisplayData);
					for (int cIndex7 = 0; cIndex7 < characterDisplayData.Count; cIndex7++)
					{
						CharacterDisplayData displayData = characterDisplayData[cIndex7];
						_charDisplayDataDict.Add(displayData.CharacterId, displayData);
					}
					InitTeam(isAlly: true, _selfTeam, _selfCharAvatar, _selfName, _selfTeammateCharAvatarList, _selfPetSkeleton, ref _selfBossConfig, ref _selfAnimalConfig);
					InitTeam(isAlly: false, _enemyTeam, _enemyCharAvatar, _enemyName, _enemyTeammateCharAvatarList, _enemyPetSkeleton, ref _enemyBossConfig, ref _enemyAnimalConfig);
				}
				else if (notification.MethodId == 19)
				{
					Serializer.Deserialize(dataPool, notification.ValueOffset, ref _selfItemList);
					// Items are kept only if their type is in CanUseItemTypes and the
					// consumed-medal lookup is non-negative.
					_selfItemList.RemoveAll((ItemDisplayData data) => Array.IndexOf(CanUseItemTypes, data.Key.ItemType) < 0 || ItemTemplateHelper.GetConsumedFeatureMedals(data.Key.ItemType, data.Key.TemplateId) < 0);
				}
				break;
			}
			}
		}
	}
	/// <summary>
	/// Applies a skill field change to its on-screen entry. SubId0 packs a CombatSkillKey of
	/// character and skill. Changes are ignored unless they concern that side's current character,
	/// and on the enemy side only assist skills (equip type 4) are handled.
	/// </summary>
	private void HandleCombatSkillData(DataUid uid, int valueOffset, RawDataPool dataPool)
	{
		bool isSelf = uid.DataId == 10;
		CombatSkillKey combatSkillKey = (CombatSkillKey)uid.SubId0;
		short skillId = combatSkillKey.SkillTemplateId;
		bool isAssistSkill = Config.CombatSkill.Instance[skillId].EquipType == 4;
		if (combatSkillKey.CharId != (isSelf ? _selfCurrCharId : _enemyCurrCharId) || (!isSelf && !isAssistSkill))
		{
			return;
		}
		Refers skillObject = GetSkillRefers(isSelf, skillId);
		switch ((ulong)uid.SubId1)
		{
		case 1uL:
		{
			bool canUse = false;
			Serializer.Deserialize(dataPool, valueOffset, ref canUse);
			if (!isAssistSkill)
			{
				// A skill can be clicked only when it is usable and IsAllyMainChar holds. The gray
				// style and the mask mirror that result.
				bool interactable = canUse && IsAllyMainChar;
				skillObject.GetComponent<CombatSkillView>().SetInteractable(interactable);
				skillObject.CGet<DisableStyleRoot>("GrayRoot").SetStyleEffect(!interactable);
				skillObject.CGet<GameObject>("DisableMask").SetActive(!interactable);
			}
			break;
		}
		case 2uL:
		case 3uL:
		{
			short frame = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref frame);
			// Cooldown frames are stored as a pair per skill: sub 2 sets the first value and sub 3
			// the second. The other half keeps its stored value, or 0 if unseen, so (30,0)
			// followed by a sub-3 value of 12 becomes (30,12).
			Dictionary<short, (short, short)> skillCdDict = (isSelf ? _selfCombatSkillCdFrame : _enemyCombatSkillCdFrame);
			var (frame2, frame3) = (skillCdDict.ContainsKey(skillId) ? skillCdDict[skillId] : ((short)0, (short)0));
			if (uid.SubId1 == 2)
			{
				frame2 = frame;
			}
			else
			{
				frame3 = frame;
			}
			skillCdDict[skillId] = (frame2, frame3);
			UpdateSkillCdAndLock(isSelf, skillId, skillObject);
			if (isAssistSkill)
			{
				UpdateAssistSkillConstEffect(isSelf, skillId, skillObject);
			}
			break;
		}
		case 4uL:
		{
			bool canUse2 = false;
			Serializer.Deserialize(dataPool, valueOffset, ref canUse2);
			(isSelf ? _selfAssistSkillConstAffecting : _enemyAssistSkillConstAffecting)[skillId] = canUse2;
			UpdateAssistSkillConstEffect(isSelf, skillId, skillObject);
			break;
		}
		case 5uL:
		{
			bool active = false;
			Serializer.Deserialize(dataPool, valueOffset, ref active);
			if (active)
			{
				// A true value plays this side's particle and hides it after 2 seconds, while
				// false does nothing.
				PlayAndHideParticle(skillObject.CGet<ParticleSystem>(isSelf ? "SelfParticle" : "EnemyParticle"), 2f);
			}
			break;
		}
		}
	}
	/// <summary>
	/// SubId0 packs an ItemKey, and its index in the side's weapon list is also the child index in
	/// the weapon holder, so both must stay in the same order. Weapons not in the list are ignored.
	/// </summary>
	private void HandleCombatWeaponData(DataUid uid, int valueOffset, RawDataPool dataPool)
	{
		bool isSelf = uid.DataId == 7;
		ItemKey weaponId = (ItemKey)uid.SubId0;
		int index = Array.IndexOf(isSelf ? _selfWeaponList : _enemyWeaponList, weaponId);
		if (index < 0)
		{
			return;
		}
		RectTransform holder = (isSelf ? _selfWeaponHolder : _enemyWeaponHolder);
		Refers weapon = holder.GetChild(index).GetComponent<Refers>();
		switch ((ulong)uid.SubId1)
		{
		case 2uL:
		{
			bool canUse = false;
			Serializer.Deserialize(dataPool, valueOffset, ref canUse);
			if (isSelf)
			{
				// Only self weapons change clickability, and only to usable when IsAllyMainChar
				// also holds.
				weapon.GetComponent<CButton>().interactable = canUse && IsAllyMainChar;
			}
			break;
		}
		case 3uL:
		{
			short durability = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref durability);
			_weaponDurabilityDict[weaponId] = durability;
			UpdateWeaponCdImage(isSelf, index, weaponId);
			// Only the first three slots have a tip, lock and highlight. The cached item data is
			// read, patched with the new durability and written back before Refresh. Durability of
			// zero or less shows the lock and hides the highlight.
			if (index < 3)
			{
				MouseTipDisplayer displayer = weapon.GetComponent<MouseTipDisplayer>();
				displayer.RuntimeParam.Get("ItemData", out ItemDisplayData itemData);
				itemData.Durability = durability;
				displayer.RuntimeParam.SetObject("ItemData", itemData);
				displayer.Refresh();
				weapon.UserInt = durability;
				weapon.CGet<GameObject>("Lock").SetActive(durability <= 0);
				if (durability <= 0)
				{
					weapon.CGet<CImage>("HighLight").gameObject.SetActive(value: false);
				}
			}
			break;
		}
		case 5uL:
		{
			short frame2 = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref frame2);
			// Subs 5 and 6 fill separate cooldown dictionaries, and both are read when the
			// cooldown image is redrawn.
			_weaponCdFrameDict[weaponId] = frame2;
			UpdateWeaponCdImage(isSelf, index, weaponId);
			break;
		}
		case 6uL:
		{
			short frame3 = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref frame3);
			_weaponExtraCdFrameDict[weaponId] = frame3;
			UpdateWeaponCdImage(isSelf, index, weaponId);
			break;
		}
		case 4uL:
		{
			sbyte innerRatio = 0;
			Serializer.Deserialize(dataPool, valueOffset, ref innerRatio);
			_weaponInnerRatioDict[weaponId] = innerRatio;
			// The inner ratio is cached for every weapon, but the display refreshes only when the
			// weapon is the one currently selected on its side.
			if (index == (isSelf ? _selfWeaponIndex : _enemyWeaponIndex))
			{
				UpdateWeaponInnerRatioChange(isSelf);
			}
			break;
		}
		}
	}
}
