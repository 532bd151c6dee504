/*
 * Drives the combat screen's move wheels, move queues, teammate command buttons and speed controls
 * for both sides, with one `isAlly` flag choosing the player's or the enemy's widgets and state
 * fields. The selected move icon moves between a rotating wheel and a separate current-move slot.
 * The player's move-change mode lets the wheel be dragged, then confirmed or cancelled through
 * GameDataBridge calls. Queue icons are pooled objects keyed by queue key; keys that drop out wait
 * in a pending-removal list until a layout pass or the max-queue animation returns them to the
 * pool. Most tweens use `SetUpdate(true)`, so they keep running while `Time.timeScale` is zero
 * during a pause.
 */
using System;
using System.Collections.Generic;
using Config;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using GameData.Common;
using GameData.Domains.Combat;
using GameData.Domains.Item;
using GameData.GameDataBridge;
using Spine.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.UI;
using UnityEngine.Rendering;

public partial class UI_Combat : UIBase
{
	/// <summary>
	/// Moves the icon carrying `index` from the wheel into the current-move slot and sends the
	/// previous one back to its wheel slot. For the player, the index written is the pending change
	/// index while change mode is on, otherwise the committed one. Calling it again with the
	/// selected index does nothing.
	/// </summary>
	private void SetCurrTrickIndex(bool isAlly, int index, bool doRotateAni = true)
		{
			RectTransform trickHolder = (isAlly ? _selfWeaponTrickHolder : _enemyWeaponTrickHolder);
			RectTransform currTrickHolder = (isAlly ? _selfInfoBottom : _enemyInfoBottom).CGet<RectTransform>("CurrTrickHolder");
			int currSelectTrickIndex = (isAlly ? (_selfChangingTrick ? _selfChangeTrickIndex : _selfTrickIndex) : _enemyTrickIndex);
			if (currSelectTrickIndex == index)
			{
				return;
			}
			if (isAlly)
			{
				if (_selfChangingTrick)
				{
					_selfChangeTrickIndex = index;
				}
				else
				{
					_selfTrickIndex = index;
				}
			}
			else
			{
				_enemyTrickIndex = index;
			}
			if (doRotateAni)
			{
				trickHolder.DOKill(false);
				// Slot i sits at -60 * i degrees for the player and +60 * i for the enemy, e.g.
				// index 2 turns the player's wheel to -120. Each tween update resets the icons'
				// world rotation so they stay upright.
				trickHolder.DOLocalRotate(Extentions.SetZ(Vector3.zero, (isAlly ? (-60) : 60) * index), 0.3f, RotateMode.Fast).OnUpdate(delegate
				{
					OnTrickHolderRotate(isAlly);
				}).SetUpdate(true);
			}
			// A negative previous index means nothing was selected, so there is no icon to return
			// to the wheel.
			if (currSelectTrickIndex >= 0)
			{
				RectTransform lastTrick = currTrickHolder.GetChild(0).GetComponent<RectTransform>();
				Refers lastTrickRefers = lastTrick.GetComponent<Refers>();
				CImage lastCurrTrickMark = lastTrickRefers.CGet<CImage>("CurrTrickMark");
				lastTrick.DOKill(false);
				// Reparenting keeps the world position, so the icon tweens from where it is now to
				// its stored wheel position.
				lastTrick.SetParent(trickHolder, true);
				lastTrick.DOAnchorPos((isAlly ? _selfTrickAnchoredPos : _enemyTrickAnchoredPos)[currSelectTrickIndex], 0.3f, false).SetUpdate(true);
				UpdateTrickIcon(lastTrickRefers, isAlly, (isAlly ? _selfWeaponTricks : _enemyWeaponTricks)[currSelectTrickIndex], true, false);
				lastCurrTrickMark.DOKill(false);
				lastCurrTrickMark.DOFade(0f, 0.3f).OnComplete(delegate
				{
					lastCurrTrickMark.gameObject.SetActive(false);
				}).SetUpdate(true);
			}
			RectTransform newTrick = null;
			// Icons are matched by `Refers.UserInt`, not by child order. The previous icon is
			// already back on the wheel, so this search can find it again.
			for (int i = 0; i < trickHolder.childCount; i++)
			{
				Refers trickRefers = trickHolder.GetChild(i).GetComponent<Refers>();
				if (trickRefers.UserInt == index)
				{
					newTrick = trickRefers.GetComponent<RectTransform>();
					break;
				}
			}
			// If no wheel icon carries the index, the icon already sitting in the current slot is
			// reused.
			if (newTrick == null)
			{
				newTrick = currTrickHolder.GetChild(0).GetComponent<RectTransform>();
			}
			CImage currTrickMark = newTrick.GetComponent<Refers>().CGet<CImage>("CurrTrickMark");
			newTrick.DOKill(false);
			newTrick.SetParent(currTrickHolder, true);
			newTrick.localScale = Vector3.one;
			newTrick.DOAnchorPos(Vector2.zero, 0.3f, false).SetUpdate(true);
			currTrickMark.DOKill(false);
			currTrickMark.SetAlpha(0f);
			currTrickMark.gameObject.SetActive(true);
			currTrickMark.DOFade(1f, 0.3f).SetUpdate(true);
			// In change mode, the sprites and tip text show whether the pending choice differs
			// from the committed move.
			if (isAlly && _selfChangingTrick)
			{
				bool indexChanged = _selfTrickIndex != _selfChangeTrickIndex;
				_selfInfoBottom.CGet<CImage>("ChangingTrick").SetSprite(indexChanged ? "combat_bottom_yuan_6" : "combat_bottom_yuan_5", false, null);
				_selfInfoBottom.CGet<TextMeshProUGUI>("ChangingTrickTipsText").text = LocalStringManager.Get((ushort)(indexChanged ? 653 : 652));
				currTrickMark.SetSprite(indexChanged ? "combat_bottom_dangqianshi_2" : "combat_bottom_dangqianshi_0", false, null);
			}
		}

		/// <summary>
		/// Counteracts the wheel's rotation by forcing every icon's world rotation to identity.
		/// </summary>
		private void OnTrickHolderRotate(bool isAlly)
		{
			RectTransform trickHolder = (isAlly ? _selfWeaponTrickHolder : _enemyWeaponTrickHolder);
			for (int i = 0; i < trickHolder.childCount; i++)
			{
				trickHolder.GetChild(i).rotation = Quaternion.identity;
			}
		}

		/// <summary>
		/// Only sends a request when change attempts remain and change mode is off. The mode flag
		/// is not set here.
		/// </summary>
		private void OnClickChangeTrick()
		{
			if (_selfChangeTrickCount > 0 && !_selfChangingTrick)
			{
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)8, (ushort)32);
				HideAttackTips();
			}
		}

		/// <summary>
		/// Syncs the buttons and tips to `_selfChangingTrick`. On entry it resets the pending index
		/// to the committed one, shows the unchanged-state sprite and string 652, and turns the
		/// pause toggle on. On exit it hides the per-icon tips.
		/// </summary>
		private void UpdateChangingTrick()
		{
			CImage changingTrick = _selfInfoBottom.CGet<CImage>("ChangingTrick");
			_selfInfoBottom.CGet<CButton>("ChangeTrick").gameObject.SetActive(!_selfChangingTrick);
			_selfInfoBottom.CGet<GameObject>("ConfirmChangeTrick").SetActive(_selfChangingTrick);
			_selfInfoBottom.CGet<GameObject>("CancelChangeTrick").SetActive(_selfChangingTrick);
			_selfInfoBottom.CGet<GameObject>("CancelChangeTrickTips").SetActive(_selfChangingTrick);
			_selfInfoBottom.CGet<GameObject>("ChangingTrickTips").SetActive(_selfChangingTrick);
			_selfWeaponTrickHolder.GetComponent<CEmptyGraphic>().enabled = _selfChangingTrick;
			changingTrick.gameObject.SetActive(_selfChangingTrick);
			if (_selfChangingTrick)
			{
				_selfChangeTrickIndex = _selfTrickIndex;
				changingTrick.SetSprite("combat_bottom_yuan_5", false, null);
				_selfInfoBottom.CGet<TextMeshProUGUI>("ChangingTrickTipsText").text = LocalStringManager.Get((ushort)652);
			}
			else
			{
				for (int i = 0; i < _selfWeaponTrickHolder.childCount; i++)
				{
					_selfWeaponTrickHolder.GetChild(i).GetComponent<Refers>().CGet<GameObject>("CurrTrickTips").SetActive(false);
				}
			}
			RectTransform currTrickHolder = _selfInfoBottom.CGet<RectTransform>("CurrTrickHolder");
			// The current slot can be empty, so its icon is touched only if one exists.
			if (currTrickHolder.childCount > 0)
			{
				Refers currTrick = currTrickHolder.GetChild(0).GetComponent<Refers>();
				currTrick.CGet<GameObject>("CurrTrickTips").SetActive(_selfChangingTrick);
				currTrick.CGet<CImage>("CurrTrickMark").SetSprite("combat_bottom_dangqianshi_0", false, null);
			}
			if (_selfChangingTrick)
			{
				_pauseToggle.isOn = true;
			}
		}

		/// <summary>
		/// Confirm only acts when the pending index differs from the committed one. Otherwise the
		/// click is ignored and the game stays paused.
		/// </summary>
		private void OnClickConfirmChangeTrick()
		{
			if (_selfChangingTrick && _selfTrickIndex != _selfChangeTrickIndex)
			{
				_selfTrickIndex = _selfChangeTrickIndex;
				_pauseToggle.isOn = false;
				GameDataBridge.AddMethodCall<int>(Element.GameDataListenerId, (ushort)8, (ushort)33, _selfChangeTrickIndex);
			}
		}

		/// <summary>
		/// Cancel rotates the wheel back to the committed move, then sends that committed index
		/// through the same call that confirm uses.
		/// </summary>
		private void OnClickCancelChangeTrick()
		{
			if (_selfChangingTrick)
			{
				_pauseToggle.isOn = false;
				// Change mode is still on here, so this call compares against and overwrites the
				// pending index, setting it back to the committed value.
				SetCurrTrickIndex(true, _selfTrickIndex);
				GameDataBridge.AddMethodCall<int>(Element.GameDataListenerId, (ushort)8, (ushort)33, _selfTrickIndex);
			}
		}

		private void OnDragChangeTrick(float angle)
		{
			// Maps the wheel's current z angle back to a move slot: slot i sits at -60 * i degrees
			// (SetCurrTrickIndex), six slots, whatever number of icons the wheel holds. Rounding
			// puts slot boundaries halfway between slots.
			// Example: z = 300, round(300 / 60) = 5, and (6 - 5) % 6 = 1.
			int index = (int)(6 - Mathf.Round(_selfWeaponTrickHolder.localEulerAngles.z / 60f)) % 6;
			// `localEulerAngles.z` lies in [0, 360), so the value above already falls between 0
			// and 5. This step only guards the range.
			if (index < 0)
			{
				index += 6;
			}
			OnTrickHolderRotate(true);
			if (_selfChangeTrickIndex != index)
			{
				// No rotation tween here, because the drag itself is turning the wheel.
				SetCurrTrickIndex(true, index, false);
			}
		}

		/// <summary>
		/// Snaps the wheel to the exact angle of the pending slot over 0.5 s, e.g. pending index 1
		/// goes to -60.
		/// </summary>
		private void OnDragChangeTrickEnd(float angle)
		{
			_selfWeaponTrickHolder.DOKill(false);
			_selfWeaponTrickHolder.DOLocalRotate(Extentions.SetZ(Vector3.zero, -60 * _selfChangeTrickIndex), 0.5f, RotateMode.Fast).OnUpdate(delegate
			{
				OnTrickHolderRotate(true);
			}).SetUpdate(true);
		}

		/// <summary>
		/// Reconciles the queue icons with a new key-to-move-type map. New keys get a pooled icon
		/// that starts at the current-move slot and is placed in the queue. Every icon gets a fresh
		/// image. Keys that are no longer present are marked for removal.
		/// </summary>
		private void RefreshTrickCollection(bool isAlly, SortedDictionary<int, sbyte> tricks)
		{
			SortedDictionary<int, sbyte> currTricks = (isAlly ? _selfTricks : _enemyTricks);
			SortedDictionary<int, RectTransform> trickObjs = (isAlly ? _selfTrickObjs : _enemyTrickObjs);
			List<int> needRemoveList = (isAlly ? _selfNeedRemoveTricks : _enemyNeedRemoveTricks);
			Refers infoBottom = (isAlly ? _selfInfoBottom : _enemyInfoBottom);
			RectTransform trickQueue = infoBottom.CGet<RectTransform>("TrickQueue");
			foreach (KeyValuePair<int, sbyte> trick in tricks)
			{
				RectTransform trickObj;
				if (!currTricks.ContainsKey(trick.Key))
				{
					trickObj = PoolManager.GetObject<RectTransform>(TrickPrefabKey);
					trickObj.position = infoBottom.CGet<RectTransform>("CurrTrickHolder").position;
					trickObj.SetParent(trickQueue, true);
					trickObj.localScale = Vector3.one;
					trickObjs.Add(trick.Key, trickObj);
				}
				else
				{
					trickObj = trickObjs[trick.Key];
				}
				UpdateTrickIcon(trickObj.GetComponent<Refers>(), isAlly, trick.Value, true, false);
			}
			foreach (int key in currTricks.Keys)
			{
				if (!tricks.ContainsKey(key))
				{
					needRemoveList.Add(key);
				}
			}
			if (isAlly)
			{
				// The side now keeps the passed dictionary itself, so later checks compare against
				// that same instance.
				_selfTricks = tricks;
			}
			else
			{
				_enemyTricks = tricks;
			}
			// Layout waits one frame. While the max-queue animation runs for this side, it is
			// skipped here and that animation's completion handles removals and layout.
			SingletonObject.getInstance<YieldHelper>().DelayFrameDo(1u, () => {
				if (isAlly ? _selfDoingChangeMaxTrickAni : _enemyDoingChangeMaxTrickAni)
					return;
				if (needRemoveList.Count > 0)
				{
					RemoveTrickObjs(isAlly);
				}
				UpdateTrickPos(isAlly);
			});
		}

		/// <summary>
		/// Animates the queue mask to a new length offset. For example, a change of 2 moves the
		/// mask to `_trickMaskInitPos.x` + 86, negated for the enemy. The duration is 0.1 s per
		/// step, so going from 3 to 1 takes 0.2 s.
		/// </summary>
		private void UpdateMaxTrickCount(bool isAlly, sbyte maxTrickChange)
		{
			sbyte currMaxTrickChange = (isAlly ? _selfMaxTrickChange : _enemyMaxTrickChange);
			if (currMaxTrickChange == maxTrickChange)
			{
				return;
			}
			Refers infoBottom = (isAlly ? _selfInfoBottom : _enemyInfoBottom);
			RectTransform trickMask = infoBottom.CGet<RectTransform>("TrickMask");
			RectTransform trickQueue = infoBottom.CGet<RectTransform>("TrickQueue");
			float targetPos = (_trickMaskInitPos.x + (float)maxTrickChange * 43f) * (isAlly ? 1f : (-1f));
			float aniTime = 0.1f * Mathf.Abs((float)currMaxTrickChange - (float)maxTrickChange);
			if (maxTrickChange < currMaxTrickChange)
			{
				// Shrinking starts a frame later, after any same-frame `RefreshTrickCollection`
				// has filled the pending list. `currMaxTrickChange` here is the captured old
				// value, even though the field is updated below.
				SingletonObject.getInstance<YieldHelper>().DelayFrameDo(1u, () => {
					List<int> needRemoveList = isAlly ? _selfNeedRemoveTricks : _enemyNeedRemoveTricks;

					// `diff` counts the slots lost beyond the pending removals. For example, going
					// from 4 to 1 with one removal pending gives count 3, diff 2, and a
					// queue-follow phase of 0.2 s.
					int count = currMaxTrickChange - maxTrickChange;
					int diff = count - needRemoveList.Count;
					float moveQueueTime = 0.1f * (float)diff;
					float lastTime = 0f;
					float aniTimeAccumulator = 0f;

					// When the mask finishes, the flag clears, leftover pending icons are
					// destroyed, and the queue and icons snap into place without tweening.
					trickMask.DOAnchorPosX(targetPos, aniTime, false).OnComplete(delegate
					{
						if (isAlly)
							_selfDoingChangeMaxTrickAni = false;
						else
							_enemyDoingChangeMaxTrickAni = false;

						if (needRemoveList.Count > 0)
							RemoveTrickObjs(isAlly);

						UpdateTrickQueuePos(isAlly, trickMask, trickQueue);
						UpdateTrickPos(isAlly, false);
					});

					// The accumulator counts time from the tween's start. During the first
					// `moveQueueTime` seconds the queue follows the mask; then it snaps once to
					// the slot for old count minus diff.
					DOVirtual.Float(0f, aniTime, aniTime, delegate (float time)
					{
						aniTimeAccumulator += time - lastTime;

						if (moveQueueTime > 0f)
						{
							if (time < moveQueueTime)
							{
								UpdateTrickQueuePos(isAlly, trickMask, trickQueue);
							}
							else
							{
								moveQueueTime = 0f;

								float maskPos = (_trickMaskInitPos.x + (float)(currMaxTrickChange - diff) * 43f)
									* (isAlly ? 1f : (-1f));

								float queuePos = maskPos - _trickMaskAndQueuePosOffset * (isAlly ? 1f : (-1f));

								trickQueue.anchoredPosition =
									new Vector2(queuePos, trickQueue.anchoredPosition.y);
							}
						}
						else if (aniTimeAccumulator >= 0.1f)
						{
							if (needRemoveList.Count > 0)
								RemoveTrickObj(isAlly, needRemoveList[0]);

							aniTimeAccumulator -= 0.1f;
						}

						lastTime = time;
					});
				});
			}
			else
			{
				// Growing only makes the queue track the mask and clear the busy flag. It removes
				// no icons.
				trickMask.DOAnchorPosX(targetPos, aniTime, false).OnUpdate(delegate
				{
					UpdateTrickQueuePos(isAlly, trickMask, trickQueue);
				}).OnComplete(delegate
				{
					if (isAlly)
					{
						_selfDoingChangeMaxTrickAni = false;
					}
					else
					{
						_enemyDoingChangeMaxTrickAni = false;
					}
				});
			}
			// The busy flag is set synchronously, so the delayed callback in
			// `RefreshTrickCollection` sees it. Each completion handler clears it again.
			if (isAlly)
			{
				_selfMaxTrickChange = maxTrickChange;
				_selfDoingChangeMaxTrickAni = true;
			}
			else
			{
				_enemyMaxTrickChange = maxTrickChange;
				_enemyDoingChangeMaxTrickAni = true;
			}
		}

		/// <summary>
		/// Keeps the queue at a fixed offset from the mask, mirrored for the enemy.
		/// </summary>
		private void UpdateTrickQueuePos(bool isAlly, RectTransform trickMask, RectTransform trickQueue)
		{
			float x = trickMask.anchoredPosition.x - _trickMaskAndQueuePosOffset * (isAlly ? 1f : (-1f));
			trickQueue.anchoredPosition = new Vector2(x, trickQueue.anchoredPosition.y);
		}

		/// <summary>
		/// Lays out icons in ascending key order. Kept icons fill slots 43 units apart from
		/// `TrickQueueStartPos`, and pending-removal icons go to `TrickDestroyPos`. For example,
		/// with keys 3, 5 and 7 and key 5 pending, key 3 gets the start position, key 5 the destroy
		/// position, and key 7 start minus 43.
		/// </summary>
		private void UpdateTrickPos(bool isAlly, bool doAni = true)
		{
			SortedDictionary<int, RectTransform> trickObjs = (isAlly ? _selfTrickObjs : _enemyTrickObjs);
			List<int> needRemoveList = (isAlly ? _selfNeedRemoveTricks : _enemyNeedRemoveTricks);
			int count = 0;
			foreach (KeyValuePair<int, RectTransform> item in trickObjs)
			{
				RectTransform trickObj = item.Value;
				bool needRemove = needRemoveList.Contains(item.Key);
				float x = ((!needRemove) ? (TrickQueueStartPos - 43 * count) : TrickDestroyPos) * (isAlly ? 1f : (-1f));
				if (doAni)
				{
					trickObj.DOAnchorPosX(x, 0.2f, false);
				}
				else
				{
					trickObj.anchoredPosition = new Vector2(x, trickObj.anchoredPosition.y);
				}
				if (!needRemove)
				{
					count++;
				}
			}
			if (doAni)
			{
				// The pending icons are destroyed once the 0.2 s move has had time to finish. The
				// `true` argument makes this delay ignore the time scale.
				DOVirtual.DelayedCall(0.2f, delegate
				{
					if (needRemoveList.Count > 0)
                    {
						RemoveTrickObjs(isAlly);
					}
				}, true);
			}
		}

		/// <summary>
		/// Returns every pending icon to the pool and empties the list. Each pending key must still
		/// exist in `trickObjs`, because the dictionary indexer throws on a missing key.
		/// </summary>
		private void RemoveTrickObjs(bool isAlly) {
			SortedDictionary<int, RectTransform> trickObjs = (isAlly ? _selfTrickObjs : _enemyTrickObjs);
			List<int> needRemoveList = (isAlly ? _selfNeedRemoveTricks : _enemyNeedRemoveTricks);
			for (int i = 0; i < needRemoveList.Count; i++)
			{
				int trickKey = needRemoveList[i];

				PoolManager.Destroy(TrickPrefabKey, trickObjs[trickKey].gameObject);
				trickObjs.Remove(trickKey);
			}
			needRemoveList.Clear();
		}

		/// <summary>
		/// Removes one pending icon. `UpdateMaxTrickCount` uses it to drop icons one at a time.
		/// </summary>
		private void RemoveTrickObj(bool isAlly, int trickKey)
		{
			SortedDictionary<int, RectTransform> trickObjs = (isAlly ? _selfTrickObjs : _enemyTrickObjs);
			List<int> needRemoveList = (isAlly ? _selfNeedRemoveTricks : _enemyNeedRemoveTricks);
			PoolManager.Destroy(TrickPrefabKey, trickObjs[trickKey].gameObject);
			trickObjs.Remove(trickKey);
			needRemoveList.Remove(trickKey);
		}

		/// <summary>
		/// Fills the first `cmdCount` children of `cmdHolder` with the teammate's commands and
		/// hides the rest. The holder must have at least that many children.
		/// </summary>
		private void UpdateTeammateCmdShow(int teammateId, RectTransform cmdHolder)
		{
			List<sbyte> cmdList = (_teammateCmdDict.ContainsKey(teammateId) ? _teammateCmdDict[teammateId] : null);
			bool isSelfTeam = _selfTeam.Contains(teammateId);
			bool showTransferInjuryCmd = (isSelfTeam ? _selfShowTransferInjuryCmd : _enemyShowTransferInjuryCmd);
			int cmdCount = ((cmdList != null) ? cmdList.Count : 0);
			for (int i = 0; i < cmdCount; i++)
			{
				int index = i;
				// While the transfer-injury flag is on, every slot shows command type 13 instead
				// of its listed type.
				sbyte cmdType = (showTransferInjuryCmd ? ((sbyte)13) : cmdList[i]);
				bool hasTips = cmdType == 4 || cmdType == 5;
				Refers cmdRefers = cmdHolder.GetChild(i).GetComponent<Refers>();
				Config.TeammateCommandItem cmdItem = Config.TeammateCommand.Instance[cmdType];
				CButton button = cmdRefers.CGet<CButton>("Button");
				// Usability comes from a parallel bool list indexed by slot. A missing teammate
				// entry or a list that is too short counts as unusable.
				bool canUse = _teammateCmdCanUseDict.ContainsKey(teammateId) && _teammateCmdCanUseDict[teammateId].Count > i && _teammateCmdCanUseDict[teammateId][i];
				// The type is stored in `UserInt` so that `FindTeammateCmdRefers` and
				// `CanRemoveTeammateCmd` can identify the slot later.
				cmdRefers.UserInt = cmdType;
				cmdRefers.CGet<TextMeshProUGUI>("CommandName").text = cmdItem.Name;
				cmdRefers.CGet<GameObject>("Affecting").gameObject.SetActive(cmdItem.AffectFrame >= 0 && _teammateCommandTypeDict.ContainsKey(teammateId) && _teammateCommandTypeDict[teammateId] == cmdType);
				button.GetComponent<MouseTipDisplayer>().enabled = hasTips;
				if (isSelfTeam)
				{
					CButton removeButton = cmdRefers.CGet<CButton>("RemoveCommand");
					removeButton.GetComponent<Refers>().UserInt = teammateId;
					// The remove button is shown only for removable commands while the mouse is
					// over the command button or the remove button itself.
					removeButton.gameObject.SetActive(CanRemoveTeammateCmd(cmdRefers) && (RectTransformUtility.RectangleContainsScreenPoint(removeButton.GetComponent<RectTransform>(), (Vector2)Input.mousePosition, UIManager.Instance.UiCamera) || RectTransformUtility.RectangleContainsScreenPoint(button.GetComponent<RectTransform>(), (Vector2)Input.mousePosition, UIManager.Instance.UiCamera)));
				}
				button.interactable = canUse;
				cmdRefers.CGet<GameObject>("Lock").SetActive(!canUse);
				// Setup below runs only when a hidden slot becomes visible. The click listener
				// therefore captures the slot index and teammate id from that moment.
				if (!cmdRefers.gameObject.activeSelf)
				{
					cmdRefers.gameObject.SetActive(true);
					cmdRefers.CGet<CImage>("Mask").fillAmount = ((!canUse) ? 1 : 0);
					cmdRefers.CGet<CImage>("HighLight").gameObject.SetActive(false);
					button.onClick.RemoveAllListeners();
					if (isSelfTeam)
					{
						button.onClick.AddListener(delegate
						{
							GameDataBridge.AddMethodCall<bool, int, int>(Element.GameDataListenerId, (ushort)8, (ushort)1, true, index, teammateId);
						});
					}
				}
				if (hasTips)
				{
					if (cmdType == 4)
					{
						UpdateAttackCmdTips(cmdHolder, teammateId);
					}
					else if (_defendCmdSkillDict.ContainsKey(teammateId) && !(_defendCmdSkillDict[teammateId] < 0))
					{
						// The defend tip shows the skill name only when a non-negative skill id is
						// stored.
						cmdRefers.GetComponent<MouseTipDisplayer>().PresetParam[0] = Config.CombatSkill.Instance[_defendCmdSkillDict[teammateId]].Name;
					}
				}
			}
			for (int j = cmdCount; j < cmdHolder.childCount; j++)
			{
				Refers unusedRefers = cmdHolder.GetChild(j).GetComponent<Refers>();
				unusedRefers.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Applies a teammate's new executing command, where -1 means none. It switches the
		/// Affecting markers, weapon attachments and defend-skill display, then clears effects left
		/// from the previous command.
		/// </summary>
		private void UpdateExecutingTeammateCmd(bool isAlly, int teammateId, sbyte cmdType)
		{
			// Team list entry 0 has no holder child, so list position 1 maps to child 0.
			int teammateIndex = (isAlly ? _selfTeam : _enemyTeam).IndexOf(teammateId) - 1;
			Refers teammateRefers = (isAlly ? _selfTeammateHolder : _enemyTeammateHolder).GetChild(teammateIndex).GetComponent<Refers>();
			RectTransform cmdHolder = teammateRefers.CGet<RectTransform>("CommandHolder");
			Refers defendSkillRefers = (isAlly ? _selfTeammateDefendSkill : _enemyTeammateDefendSkill);
			sbyte prevCmdType = (_teammateCommandTypeDict.ContainsKey(teammateId) ? _teammateCommandTypeDict[teammateId] : ((sbyte)(-1)));
			if (prevCmdType == cmdType)
			{
				return;
			}
			_teammateCommandTypeDict[teammateId] = cmdType;
			if (cmdType >= 0)
			{
				Refers cmdRefers = FindTeammateCmdRefers(cmdHolder, cmdType);
				// The Affecting marker is switched on only for commands with a positive
				// `AffectFrame`.
				if (cmdRefers != null && Config.TeammateCommand.Instance[cmdType].AffectFrame > 0)
				{
					cmdRefers.CGet<GameObject>("Affecting").SetActive(Config.TeammateCommand.Instance[cmdType].AffectFrame >= 0);
					if (isAlly)
					{
						cmdRefers.CGet<CButton>("RemoveCommand").gameObject.SetActive(false);
					}
				}
				SkeletonAnimation skeleton = GetSkeleton(teammateId);
				if (cmdType == 4)
				{
					// The attack command requires an entry in `_attackCmdWeaponDict` for this
					// teammate. Its left and right combat pictures are attached to the skeleton.
					Config.WeaponItem weaponItem = Config.Weapon.Instance[_attackCmdWeaponDict[teammateId].TemplateId];
					skeleton.Skeleton.SetAttachment("Weapons_L", weaponItem.CombatPictureL);
					skeleton.Skeleton.SetAttachment("Weapons_R", weaponItem.CombatPictureR);
				}
				else
				{
					skeleton.Skeleton.SetAttachment("Weapons_L", (string)null);
					skeleton.Skeleton.SetAttachment("Weapons_R", (string)null);
				}
			}
			if (prevCmdType >= 0)
			{
				Refers prevCmdRefers = FindTeammateCmdRefers(cmdHolder, prevCmdType);
				if (prevCmdRefers != null)
				{
					prevCmdRefers.CGet<GameObject>("Affecting").SetActive(false);
				}
				if (prevCmdType == 5)
				{
					DestroyDefendSkillParticle(teammateId);
				}
				else if (prevCmdType == 13)
				{
					SkeletonAnimation charSkeleton = (isAlly ? SelfCurrCharSkeleton : EnemyCurrCharSkeleton);
					charSkeleton.GetComponent<Refers>().CGet<RectTransform>("CommandPrepare").gameObject.SetActive(false);
				}
			}
			// Defend binds the skill display's `ParentConstraint` source 0 to the teammate's
			// skeleton, so the display follows it. Leaving defend hides the display.
			if (cmdType == 5)
			{
				UpdateAffectingDefendSkill(defendSkillRefers, teammateId, _defendCmdSkillDict[teammateId]);
				ConstraintSource source = default(ConstraintSource);
				source.sourceTransform = GetSkeleton(teammateId).GetComponent<RectTransform>();
				source.weight = 1f;
				defendSkillRefers.GetComponent<ParentConstraint>().SetSource(0, source);
			}
			else if (prevCmdType == 5)
			{
				defendSkillRefers.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Sets the attack tip to "weapon name-move type name". It needs a valid weapon, a
		/// non-negative move type and a visible attack slot.
		/// </summary>
		private void UpdateAttackCmdTips(RectTransform cmdHolder, int teammateId)
		{
			ItemKey weaponKey = (_attackCmdWeaponDict.ContainsKey(teammateId) ? _attackCmdWeaponDict[teammateId] : ItemKey.Invalid);
			sbyte trickType = (_attackCmdTrickDict.ContainsKey(teammateId) ? _attackCmdTrickDict[teammateId] : ((sbyte)(-1)));
			Refers cmdRefers = FindTeammateCmdRefers(cmdHolder, 4);
			if (weaponKey.IsValid() && trickType >= 0 && cmdRefers != null)
			{
				cmdRefers.CGet<CButton>("Button").GetComponent<MouseTipDisplayer>().PresetParam[0] = Config.Weapon.Instance[weaponKey.TemplateId].Name + "-" + Config.TrickType.Instance[trickType].Name;
			}
		}

		/// <summary>
		/// Inactive children are leftovers from `UpdateTeammateCmdShow`, so they are skipped even
		/// if their `UserInt` matches.
		/// </summary>
		private Refers FindTeammateCmdRefers(RectTransform cmdHolder, sbyte cmdType) {
			for (int i = 0; i < cmdHolder.childCount; i++)
			{
				Refers cmdRefers = cmdHolder.GetChild(i).GetComponent<Refers>();
				if (cmdRefers.gameObject.activeSelf && cmdRefers.UserInt == cmdType)
				{
					return cmdRefers;
				}
			}
			return null;
		}

		/// <summary>
		/// The teammate id is read from the remove button's `UserInt`, which
		/// `UpdateTeammateCmdShow` sets just before calling this. A command is removable by the
		/// ally main character unless it has `AffectFrame` &gt;= 0 and is the command currently
		/// executing.
		/// </summary>
		private bool CanRemoveTeammateCmd(Refers cmdRefers)
		{
			int cmdType = cmdRefers.UserInt;
			Config.TeammateCommandItem cmdItem = Config.TeammateCommand.Instance[cmdType];
			int teammateId = cmdRefers.CGet<CButton>("RemoveCommand").GetComponent<Refers>().UserInt;
			return IsAllyMainChar && (!(cmdItem.AffectFrame >= 0 && _teammateCommandTypeDict.ContainsKey(teammateId)) || !(_teammateCommandTypeDict[teammateId] == cmdType));
		}

		/// <summary>
		/// Toggling the pause is ignored while the toggle is not interactable.
		/// </summary>
		private void SwitchPauseState()
		{
			if (_pauseToggle.interactable)
			{
				_pauseToggle.isOn = !_pauseToggle.isOn;
			}
		}

		/// <summary>
		/// Updates the speed label (e.g. "x1.5"), the speed animation and the up/down buttons from
		/// the value's position in `AvailableTimeScales`. A value not in the array gives index -1,
		/// which disables speed-down. The new scale is sent only when it changes and the game is
		/// unpaused; while paused it is only stored.
		/// </summary>
		private void SetDisplayTimeScale(float timeScale)
		{
			int index = Array.IndexOf(AvailableTimeScales, timeScale);
			CButton speedDownButton = this.CGet<CButton>("SpeedDown");
			CButton speedUpButton = this.CGet<CButton>("SpeedUp");
			this.CGet<SkeletonGraphic>("SpeedAni").timeScale = timeScale;
			this.CGet<TextMeshProUGUI>("Speed").text = $"x{timeScale}";
			speedDownButton.interactable = index > 0;
			speedDownButton.GetComponent<DisableStyleRoot>().SetStyleEffect(!speedDownButton.interactable, false);
			speedUpButton.interactable = index < AvailableTimeScales.Length - 1;
			speedUpButton.GetComponent<DisableStyleRoot>().SetStyleEffect(!speedUpButton.interactable, false);
			if (_displayTimeScale != timeScale)
			{
				_displayTimeScale = timeScale;
				if (!_pauseToggle.isOn)
				{
					GameDataBridge.AddMethodCall<float>(Element.GameDataListenerId, (ushort)8, (ushort)39, timeScale);
				}
			}
		}

		/// <summary>
		/// Applies the scale to Unity time and to sound. The `SetUpdate(true)` tweens above keep
		/// running even when this is zero.
		/// </summary>
		private void UpdateTimeScale(float timeScale)
		{
			Time.timeScale = timeScale;
			AudioManager.Instance.SetSoundTimeScale(timeScale);
		}

		/// <summary>
		/// Shows the holder only if at least one child is active.
		/// </summary>
		private void UpdateIconHolderVisible(Transform holder)
		{
			for (int i = 0; i < holder.childCount; i++)
			{
				if (holder.GetChild(i).gameObject.activeSelf)
				{
					holder.gameObject.SetActive(true);
					return;
				}
			}
			holder.gameObject.SetActive(false);
		}
}
