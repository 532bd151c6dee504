/*
 * Drives a hex-grid skill break panel for one combat skill. OnInit wires the static hooks of
 * CombatSkillBreakGridView to this panel and, once the listener id is ready, requests the plate
 * with domain 5 method 48. Its return fills _plate and runs InitDisplay, which sizes the hex net
 * and sets _inited. From then on, domain 5 data 19 modifications redraw the grid through
 * UpdateDisplay and the outcome list through UpdateBonusTypes, and open a result panel once the
 * plate is finished or failed. Clicking a grid sends domain 5 method 50 and locks selection until
 * the next modification, while the experience, injury, poison and disorder-of-qi data drive the
 * ExpNotEnough and InjuryOverload warnings that also block selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config;
using Config.ConfigCells.Character;
using DG.Tweening;
using FrameWork;
using GameData.Common;
using GameData.Domains.Character;
using GameData.Domains.Item;
using GameData.Domains.Taiwu;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UI_SkillBreakPlate : UIBase
{
	static UI_SkillBreakPlate()
	{
		// A missing prefab's warnings start hidden, as the prefab has them; its close button (OnClick).
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_SkillBreakPlate)] = page =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(page, "CloseBtn");
			page.transform.Find("ExpNotEnough").gameObject.SetActive(false);
			page.transform.Find("InjuryOverload").gameObject.SetActive(false);
		};
	}

	public override void OnInit(ArgumentBox argsBox)
	{
		// The sequences are built once per panel instance and reused for every opening;
		// GenerateAnimationSequence leaves both paused after building them.
		if (AnimSequenceIn == null || AnimSequenceOut == null)
		{
			GenerateAnimationSequence();
		}

		// _canQuit turns true only in the final fade callback of AnimSequenceIn, so QuickHide
		// ignores the close button during the intro.
		_canQuit = false;
		argsBox.Get("skillId", out _skillId);
		argsBox.Get("SelectedPage", out _selectedPages);
		// These members are set through the type name, so they are shared by every grid view;
		// views created later in UpdateDisplay read their roots, layout function and callbacks
		// from this panel.
		CombatSkillBreakGridView.InteractRoot = CGet<RectTransform>("NodeInteractRoot");
		CombatSkillBreakGridView.ImageRoot = CGet<RectTransform>("NodeImageRoot");
		CombatSkillBreakGridView.TextRoot = CGet<RectTransform>("NodeTextRoot");
		CombatSkillBreakGridView.SrcRefers = CGet<Refers>("GridElements");
		CombatSkillBreakGridView.LocationConvertFunc = CGet<HorizontalHexagonNet>("HexagonNet").LocationToPoint;
		CombatSkillBreakGridView.OnSelectNode = SelectGrid;
		CombatSkillBreakGridView.GetFinaleSuccessRateFunc = GetGridFinaleSuccessRate;
		foreach (Transform child in CGet<Refers>("GridElements").transform)
		{
			child.localPosition = Vector3.zero;
		}

		CombatSkillItem combatSkillItem = CombatSkill.Instance.GetItem(_skillId);
		_taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		// The cost comes from the row for the skill's grade; it is the denominator shown in
		// ExpCostValue and the threshold for ExpNotEnough.
		_costExp = Config.SkillBreakPlate.Instance[combatSkillItem.Grade].CostExp;
		// Both monitors call UpdateInjuryOverLoadShow on change; OnDisable removes the listeners
		// and nulls these fields, so OnInit has to run again before the panel is shown again.
		_injuryPoisonMonitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.InjuryPoisonMonitor>(_taiwuCharId, 10, false);
		_disorderOfQiMonitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.DisorderOfQiMonitor>(_taiwuCharId, 12, false);
		_injuryPoisonMonitor.AddInjuriesListener(UpdateInjuryOverLoadShow);
		_disorderOfQiMonitor.AddDisorderOfQiListener(UpdateInjuryOverLoadShow);
		// The request carries the panel's listener id, so it can only be sent once that id is
		// ready; its return is handled in OnNotifyGameData under domain 5 method 48.
		Element.OnListenerIdReady += delegate
		{
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 5, 48, _skillId, _selectedPages);
		};
		// CloseArea stays hidden until the intro's final fade turns it back on.
		CGet<GameObject>("CloseArea").SetActive(false);
	}

	/// <summary>
	/// These are the two modifications OnNotifyGameData handles: domain 5 data 19 with
	/// ulong.MaxValue as sub id, and sub id 67 of the character _taiwuCharId in domain 4.
	/// </summary>
	public override void InitMonitorFieldIds()
	{
		MonitorFields.Add(new MonitorDataField(5, 19, ulong.MaxValue));
		// Relies on _taiwuCharId, which OnInit assigns.
		MonitorFields.Add(new MonitorDataField(4, 0, (ulong)_taiwuCharId, new uint[1] { 67u }));
	}

	/// <summary>
	/// The collections made here last for the component's lifetime; OnEnable and OnDisable only
	/// clear them. The outcome template is registered as the pool source for outcome rows.
	/// </summary>
	private void Awake()
	{
		_bonusCollection = new SkillBreakBonusCollection();
		_bonusTypes = new List<short>();
		_gridHolder = CGet<RectTransform>("GridHolder");
		_charAttrDataView = CGet<CharacterAttributeDataView>("CharacterAttributeView");
		_outComeHolder = CGet<CScrollRect>("OutcomesHolder").Content;
		_emptyOutcomeObj = CGet<GameObject>("NoContent");
		PoolManager.SetSrcObject("SkillBreakPlate_OutComePrefab", CGet<GameObject>("OutcomeTemplate"));
	}

	/// <summary>
	/// Resets per-opening state. With _inited false, OnNotifyGameData stores plate modifications
	/// but draws nothing until InitDisplay runs for the new plate.
	/// </summary>
	private void OnEnable()
	{
		_inited = false;
		_plate = null;
		_gridHolder.gameObject.SetActive(false);
		_bonusTypes.Clear();
		CGet<RectTransform>("LevelEffectRoot").gameObject.SetActive(false);
		CGet<CImage>("EnterPlateAnimation").gameObject.SetActive(false);
	}

	/// <summary>
	/// Undoes what the previous opening built: monitor listeners, grid views, link lines, bonus
	/// marks, level effects and pooled outcome rows.
	/// </summary>
	private void OnDisable()
	{
		_injuryPoisonMonitor.RemoveInjuriesListener(UpdateInjuryOverLoadShow);
		_disorderOfQiMonitor.RemoveDisorderOfQiListener(UpdateInjuryOverLoadShow);
		_injuryPoisonMonitor = null;
		_disorderOfQiMonitor = null;
		foreach (KeyValuePair<Vector2Int, CombatSkillBreakGridView> item in _gridViewMap)
		{
			item.Value.DestroySelf();
		}

		// EffectNode holds the links and bonus marks that UpdateDisplay finds by name to avoid
		// duplicates; clearing it lets the next opening rebuild them.
		RectTransform rectTransform = CGet<RectTransform>("EffectNode");
		for (int num = rectTransform.childCount - 1; num >= 0; num--)
		{
			UnityEngine.Object.Destroy(rectTransform.GetChild(num).gameObject);
		}

		RectTransform rectTransform2 = CGet<RectTransform>("LevelEffectRoot");
		for (int num2 = rectTransform2.childCount - 1; num2 >= 0; num2--)
		{
			UnityEngine.Object.Destroy(rectTransform2.GetChild(num2).gameObject);
		}

		// The outcome template is itself a child of the holder, so it is skipped while the other
		// rows go back to the pool.
		Refers[] componentsInTopChildren = _outComeHolder.GetComponentsInTopChildren<Refers>();
		for (int i = 0; i < componentsInTopChildren.Length; i++)
		{
			if (!componentsInTopChildren[i].gameObject.Equals(CGet<GameObject>("OutcomeTemplate")))
			{
				PoolManager.Destroy("SkillBreakPlate_OutComePrefab", componentsInTopChildren[i].gameObject);
			}
		}

		_bonusTypes.Clear();
		_gridViewMap.Clear();
		// InitDisplay creates a fresh map for the next plate.
		_gridViewMap = null;
		CGet<GameObject>("ExpNotEnough").SetActive(false);
		CGet<GameObject>("InjuryOverload").SetActive(false);
		CGet<GameObject>("DangerEffect").SetActive(false);
	}

	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper notification in notifications)
		{
			Notification notification2 = notification.Notification;
			switch (notification2.Type)
			{
			case NotificationType.DataModification:
			{
				DataUid uid = notification2.Uid;
				// Every modification updates _plateDict, but before InitDisplay has run the
				// display is left alone and _plate comes from the method return.
				if (uid.DomainId == 5 && uid.DataId == 19)
				{
					Serializer.DeserializeModifications(notification.DataPool, notification2.ValueOffset, _plateDict);
					if (_inited)
					{
						// The indexer throws if the dictionary has no entry for _skillId.
						_plate = _plateDict[_skillId];
						UpdateDisplay();
						// Selection unlocks only after the new plate is drawn, which allows one
						// pending selection per server update.
						_selectLock = false;
						// UpdateDisplay has just rebuilt _bonusCollection and recorded changed
						// ids; this turns them into outcome rows.
						UpdateBonusTypes();
						// The result panel opens on each modification that reports a result, and
						// receives the accumulated bonus types and collection.
						if (_plate.Failed || _plate.Finished)
						{
							ArgumentBox argumentBox = EasyPool.Get<ArgumentBox>();
							argumentBox.Set("Title", LocalStringManager.Get("LK_Break_Result"));
							argumentBox.Set("CombatSkillId", _skillId);
							argumentBox.SetObject("BonusType", _bonusTypes);
							argumentBox.SetObject("BonusCollection", _bonusCollection);
							argumentBox.Set("BreakResult", !_plate.Failed);
							UIElement.GetItem.SetOnInitArgs(argumentBox);
							UIManager.Instance.ShowUI(UIElement.GetItem);
						}
					}
				}
				else if (uid.DomainId == 4 && uid.SubId1 == 67)
				{
					int value = 0;
					Serializer.Deserialize(notification.DataPool, notification2.ValueOffset, ref value);
					CGet<TextMeshProUGUI>("ExpCostValue").text = $"{value}/{_costExp}";
					CGet<GameObject>("ExpNotEnough").SetActive((_plate == null || !_plate.Finished && !_plate.Failed) && value < _costExp && !CGet<GameObject>("InjuryOverload").activeSelf);
				}

				break;
			}
			case NotificationType.MethodReturn:
				if (notification2.DomainId == 5 && notification2.MethodId == 48)
				{
					// Initial plate for the request sent in OnInit; InitDisplay then sets _inited
					// so later modifications are drawn.
					Serializer.Deserialize(notification.DataPool, notification2.ValueOffset, ref _plate);
					_charAttrDataView.SetTabState(1);
					InitDisplay();
					_charAttrDataView.SetCurrentCharacterId(_taiwuCharId);
				}

				break;
			}
		}
	}

	protected override void OnClick(CButton btn)
	{
		string name = ((UnityEngine.Object)btn).name;
		if (name == "CloseBtn")
		{
			QuickHide();
		}
	}

	/// <summary>
	/// The call is dropped until the element is ready and the intro has finished.
	/// </summary>
	public override void QuickHide()
	{
		if (Element.Ready && _canQuit)
		{
			base.QuickHide();
		}
	}

	/// <summary>
	/// The closures capture the components looked up here. Both sequences stay paused so they can
	/// be replayed on every opening, and whatever the first callback hides is restored by the last
	/// one.
	/// </summary>
	private void GenerateAnimationSequence()
	{
		CanvasGroup canvasGroup = CGet<CanvasGroup>("InfoPanel");
		RectTransform lockRootTrans = CGet<RectTransform>("LockRoot");
		RectTransform breakPlateTrans = CGet<RectTransform>("BreakPanel");
		RectTransform levelEffectRoot = CGet<RectTransform>("LevelEffectRoot");
		RectTransform enterImageTrans = CGet<CImage>("EnterPlateAnimation").rectTransform;
		CanvasGroup enterAnimationGroup = enterImageTrans.GetComponent<CanvasGroup>();
		RectTransform gridMaskTrans = CGet<RectTransform>("GridMask");
		// Remembers whether LevelEffectRoot was active before the intro hides it, so the end of
		// the intro can restore it.
		bool levelEffectRootActiveState = false;
		AnimSequenceIn = DOTween.Sequence();
		AnimSequenceIn.AppendCallback(delegate
		{
			CGet<GameObject>("DangerEffect").transform.GetChild(0).gameObject.SetActive(value: false);
			canvasGroup.blocksRaycasts = false;
			enterImageTrans.localPosition = Vector3.zero;
			enterAnimationGroup.alpha = 0f;
			enterImageTrans.gameObject.SetActive(value: true);
			// The entry effect is picked by _breakLevel when the fade starts, 0.6 s after this
			// callback, and is destroyed after 1.3 s.
			enterAnimationGroup.DOFade(1f, 0.5f).SetDelay(0.6f).OnStart(delegate
			{
				PlayEffect(PracticeEnterEffectArray[_breakLevel], enterImageTrans, autoDestroy: true, 1.3f);
			});
			levelEffectRootActiveState = levelEffectRoot.gameObject.activeSelf;
			levelEffectRoot.gameObject.SetActive(value: false);
			// The panel starts 943 wide with the lock unrotated. The lock then turns -90° and the
			// panel widens to 2348x1220 while the grid mask goes from 600 to 1176 wide.
			breakPlateTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 943f);
			lockRootTrans.localEulerAngles = Vector3.zero;
			canvasGroup.alpha = 0f;
		});
		AnimSequenceIn.Append(lockRootTrans.DOLocalRotate(new Vector3(0f, 0f, -90f), 0.5f, RotateMode.LocalAxisAdd));
		AnimSequenceIn.AppendCallback(delegate
		{
			breakPlateTrans.DOSizeDelta(new Vector2(2348f, 1220f), 1f);
			gridMaskTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 600f);
			gridMaskTrans.DOSizeDelta(new Vector2(1176f, 1000f), 1f);
		});
		// The widening tweens run outside the sequence, so this interval waits out their 1 s.
		AnimSequenceIn.AppendInterval(1f);
		AnimSequenceIn.AppendCallback(delegate
		{
			// The entry image flies to StatusImage and shrinks to half size, then hides itself.
			enterImageTrans.DOMove(CGet<CImage>("StatusImage").transform.position, 0.5f);
			enterImageTrans.DOScale(Vector3.one * 0.5f, 0.5f).OnComplete(delegate
			{
				enterImageTrans.gameObject.SetActive(value: false);
			});
			// Raycasts, the danger effect child, quitting and CloseArea come back only once the
			// info panel has faded in.
			canvasGroup.DOFade(1f, 0.5f).SetDelay(0.4f).OnComplete(delegate
			{
				levelEffectRoot.gameObject.SetActive(levelEffectRootActiveState);
				canvasGroup.blocksRaycasts = true;
				CGet<GameObject>("DangerEffect").transform.GetChild(0).gameObject.SetActive(value: true);
				_canQuit = true;
				CGet<GameObject>("CloseArea").SetActive(value: true);
			});
			_gridHolder.transform.localPosition = Vector3.zero;
		});
		AnimSequenceIn.Pause();
		AnimSequenceOut = DOTween.Sequence();
		// Reverses the intro: the status image returns to the centre at full size and fades out,
		// then the panel narrows back to 943 and the lock rotates back.
		AnimSequenceOut.AppendCallback(delegate
		{
			canvasGroup.blocksRaycasts = false;
			CGet<CImage>("EnterPlateAnimation").SetSprite($"skillbreak_tupozhuangtai_{_breakLevel}");
			enterImageTrans.position = CGet<CImage>("StatusImage").transform.position;
			enterImageTrans.gameObject.SetActive(value: true);
			CGet<GameObject>("DangerEffect").transform.GetChild(0).gameObject.SetActive(value: false);
			levelEffectRoot.gameObject.SetActive(value: false);
			enterImageTrans.DOLocalMove(Vector3.zero, 0.5f);
			enterImageTrans.DOScale(Vector3.one, 0.5f);
			enterAnimationGroup.DOFade(0f, 0.5f).SetDelay(0.5f).OnStart(delegate
			{
				enterAnimationGroup.alpha = 1f;
			})
				.OnComplete(delegate
				{
					enterImageTrans.gameObject.SetActive(value: false);
				});
			breakPlateTrans.DOSizeDelta(new Vector2(943f, 1220f), 1f).SetDelay(0.3f).OnStart(delegate
			{
				gridMaskTrans.DOSizeDelta(new Vector2(600f, 1000f), 1f);
			})
				.OnComplete(delegate
				{
					lockRootTrans.DOLocalRotate(Vector3.zero, 0.5f);
				});
		});
		AnimSequenceOut.Append(canvasGroup.DOFade(0f, 0.3f));
		// The nested tweens started in the first callback are not awaited by the sequence; this
		// 1.5 s interval covers their delays and durations.
		AnimSequenceOut.AppendInterval(1.5f);
		AnimSequenceOut.AppendCallback(delegate
		{
			canvasGroup.blocksRaycasts = false;
		});
		AnimSequenceOut.Pause();
	}

	private void InitDisplay()
	{
		// Level 0 before any step, 1 below half of TotalStepCount, 2 from half (integer division),
		// 3 at exactly the total, 4 past it. For example, with a total of 7, costed 3 gives 2
		// because 7/2 is 3, and costed 8 gives 4.
		_breakLevel = (byte)((_plate.CostedStepCount == 0) ? 0 : ((_plate.CostedStepCount > _plate.TotalStepCount) ? 4 : ((_plate.CostedStepCount == _plate.TotalStepCount) ? 3 : ((_plate.CostedStepCount >= _plate.TotalStepCount / 2) ? 2 : 1))));
		// The net is sized by Height then Width, and the holder copies its rect so that grid views
		// placed with LocationToPoint line up.
		CGet<HorizontalHexagonNet>("HexagonNet").UpdateSize(_plate.Height, _plate.Width);
		_gridHolder.pivot = Vector2.one * 0.5f;
		_gridHolder.SetSize(CGet<HorizontalHexagonNet>("HexagonNet").GetComponent<RectTransform>().rect.size);
		_gridHolder.transform.localPosition = Vector3.zero;
		_gridHolder.gameObject.SetActive(value: true);
		CombatSkillItem combatSkillItem = CombatSkill.Instance[_skillId];
		CGet<TextMeshProUGUI>("PracticeTypeValue").text = LocalStringManager.Get($"LK_CombatSkill_Practice_Type_{combatSkillItem.PracticeType}");
		CGet<TextMeshProUGUI>("SkillNameValue").text = combatSkillItem.Name;
		CGet<CImage>("EnterPlateAnimation").SetSprite($"skillbreak_tupozhuangtai_{_breakLevel}");
		UpdateInjuriesDisplay();
		// No grid view exists until the first plate modification reaches UpdateDisplay, which
		// fills this map.
		_gridViewMap = new Dictionary<Vector2Int, CombatSkillBreakGridView>();
		_inited = true;
		Element.ShowAfterRefresh();
	}

	private void SelectGrid(byte row, byte col)
	{
		// The warnings' active states double as selection blockers, as does a pending selection
		// (_selectLock).
		if (!_plate.Finished && !_plate.Failed && !_selectLock && !CGet<GameObject>("ExpNotEnough").activeSelf && !CGet<GameObject>("InjuryOverload").activeSelf)
		{
			_selectLock = true;
			// The plate call takes column before row, while this callback receives row first.
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 5, 50, _skillId, col, row);
		}
	}

	/// <summary>
	/// Collects the cell's neighbours into a pooled list, asks the plate for the final rate, and
	/// frees the list before returning. Both plate calls take column first.
	/// </summary>
	private int GetGridFinaleSuccessRate(byte row, byte col)
	{
		List<(byte, byte)> arg = EasyPool.Get<List<(byte, byte)>>();
		_plate.GetBreakGridNeighbour(col, row, arg);
		int gridFinalSuccessRate = _plate.GetGridFinalSuccessRate(col, row, arg);
		EasyPool.Free(arg);
		return gridFinalSuccessRate;
	}

	/// <summary>
	/// Does nothing without a parent or prefab. A non-empty fixName first destroys the child with
	/// that name, so repeated calls keep a single named instance. With autoDestroy, the lifetime is
	/// fixTime when positive, else the duration of the prefab's ParticleSystem, which must then
	/// exist.
	/// </summary>
	private void PlayEffect(GameObject effectObj, Transform parent, bool autoDestroy, float fixTime = 0f, string fixName = "")
	{
		if (!(null == parent) && !(null == effectObj))
		{
			if (!string.IsNullOrEmpty(fixName))
			{
				Transform transform = parent.Find(fixName);
				if (null != transform)
				{
					UnityEngine.Object.Destroy(transform.gameObject);
				}
			}

			Transform instanceTransform = UnityEngine.Object.Instantiate(effectObj, parent).GetComponent<Transform>();
			instanceTransform.localPosition = Vector3.zero;
			if (!string.IsNullOrEmpty(fixName))
			{
				instanceTransform.name = fixName;
			}

			instanceTransform.gameObject.SetActive(value: true);
			if (autoDestroy)
			{
				float num = ((fixTime > 0f) ? fixTime : effectObj.GetComponent<ParticleSystem>().main.duration);
				SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(num, delegate
				{
					// The instance may already be destroyed with its parent; Unity's equality
					// makes destroyed objects compare equal to null.
					if (null != instanceTransform)
					{
						UnityEngine.Object.Destroy(instanceTransform.gameObject);
					}
				});
			}
		}
	}

	/// <summary>
	/// Reconciles grid views with the plate on each modification. Cells with State -1 get no view,
	/// each other cell's view is created once and refreshed every call, and _bonusCollection is
	/// rebuilt from scratch.
	/// </summary>
	private void UpdateDisplay()
	{
		base.transform.localScale = Vector3.one;
		// Same formula as in InitDisplay; the two must agree for the status sprite and effects to
		// match.
		_breakLevel = (byte)((_plate.CostedStepCount == 0) ? 0 : ((_plate.CostedStepCount > _plate.TotalStepCount) ? 4 : ((_plate.CostedStepCount == _plate.TotalStepCount) ? 3 : ((_plate.CostedStepCount >= _plate.TotalStepCount / 2) ? 2 : 1))));
		_bonusCollection.Clear();
		CombatSkillItem combatSkillItem = CombatSkill.Instance.GetItem(_skillId);
		RectTransform rectTransform = CGet<RectTransform>("EffectNode");
		GameObject gameObject = PracticeLevelEffectArray[_breakLevel];
		GameObject gameObject2 = null;
		GameObject gameObject3 = null;
		CombatSkillBreakGridView.BreakHasResult = _plate.Finished || _plate.Failed;
		// Grids take clicks only while there is no result and neither warning is up.
		bool active = !_plate.Finished && !_plate.Failed && !CGet<GameObject>("ExpNotEnough").activeSelf && !CGet<GameObject>("InjuryOverload").activeSelf;
		for (byte b = 0; b < _plate.Height; b = (byte)(b + 1))
		{
			SkillBreakPlateGrid[] array = _plate.Grids[b];
			for (byte b2 = 0; b2 < _plate.Width; b2 = (byte)(b2 + 1))
			{
				SkillBreakPlateGrid skillBreakPlateGrid = array[b2];
				if (skillBreakPlateGrid.State == -1)
				{
					continue;
				}

				byte row = b;
				byte col = b2;
				// Keys are (row, col), the same order used for the Current marker lookup below.
				Vector2Int key = new Vector2Int(b, b2);
				if (!_gridViewMap.TryGetValue(key, out var value))
				{
					value = UnityEngine.Object.Instantiate(CGet<CombatSkillBreakGridView>("GridPrefab"));
					_gridViewMap.Add(key, value);
				}
				else if (value.GridData.State == 1 && skillBreakPlateGrid.State == 2)
				{
					// gameObject3 plays on this cell and is reset below. gameObject2 waits until
					// after the loop, so only the last transition in the scan decides the level
					// success effect.
					gameObject3 = PracticeTypeBreakSuccessEffectArray[combatSkillItem.PracticeType];
					gameObject2 = PracticeSuccessLevelEffectArray[_breakLevel];
					if (skillBreakPlateGrid.BonusType > 0)
					{
						gameObject2 = PracticeSpecialSuccessLevelEffectArray[_breakLevel];
						// Only bonus types above 0 are recorded, so RenderBonus highlights them.
						StoreChangedBonusType(skillBreakPlateGrid.BonusType);
					}
				}

				value.Refresh(skillBreakPlateGrid, combatSkillItem, row, col);
				value.SetInteractable(active);
				// Marks are named like "2_3_bonus", one per broken bonus cell, and kept across
				// calls until OnDisable clears EffectNode.
				if (skillBreakPlateGrid.BonusType > 0 && skillBreakPlateGrid.State == 2)
				{
					string text = $"{row}_{col}_bonus";
					if (null == rectTransform.Find(text))
					{
						GameObject gameObject4 = UnityEngine.Object.Instantiate(SpecialGridBreakEffect, rectTransform, worldPositionStays: false);
						gameObject4.name = text;
						gameObject4.transform.position = value.transform.position;
						gameObject4.SetActive(value: true);
					}
				}

				if (null != gameObject3)
				{
					PlayEffect(gameObject3, value.transform, autoDestroy: true, 1f);
					gameObject3 = null;
				}

				// Bonus type 0 is added to the collection too, although only types above 0 get
				// marks and effects.
				if (skillBreakPlateGrid.BonusType >= 0 && skillBreakPlateGrid.State == 2)
				{
					_bonusCollection.AddBonusType(skillBreakPlateGrid.BonusType);
				}
			}
		}

		// Links need at least two logged steps. Each entry is a flat index row*Width+col, so with
		// Width 5 the index 13 gives row 2, col 3.
		if (_plate.SelectStepLog != null && _plate.SelectStepLog.Count > 1)
		{
			CGet<GameObject>("Current").SetActive(value: true);
			Vector2Int key2 = new Vector2Int(_plate.CurrentPoint.Item1, _plate.CurrentPoint.Item2);
			if (_gridViewMap.TryGetValue(key2, out var value2))
			{
				CGet<GameObject>("Current").transform.position = value2.transform.position;
			}

			GameObject original = PracticeTypeLinkEffectArray[combatSkillItem.PracticeType];
			HorizontalHexagonNet hexNet = CGet<HorizontalHexagonNet>("HexagonNet");
			for (int i = 1; i < _plate.SelectStepLog.Count; i++)
			{
				ushort index = _plate.SelectStepLog[i - 1];
				byte b3 = (byte)(index / _plate.Width);
				byte b4 = (byte)(index % _plate.Width);
				ushort num5 = _plate.SelectStepLog[i];
				byte b5 = (byte)(num5 / _plate.Width);
				byte b6 = (byte)(num5 % _plate.Width);
				// Named by both endpoints, so links already drawn are skipped and only new steps
				// add objects.
				string name = $"({b3},{b4})->({b5},{b6})";
				Transform transform = rectTransform.Find(name);
				if (null != transform)
				{
					continue;
				}

				GameObject gameObject5 = UnityEngine.Object.Instantiate(original, rectTransform, worldPositionStays: false);
				gameObject5.name = name;
				Vector2 vector = hexNet.LocationToPoint(b3, b4);
				Vector2 vector2 = hexNet.LocationToPoint(b5, b6);
				RectTransform component = gameObject5.GetComponent<RectTransform>();
				component.pivot = 0.5f * Vector2.one;
				// Anchored at the top-left corner of EffectNode and placed at the midpoint of the
				// two cell points.
				component.anchorMin = (component.anchorMax = Vector2.up);
				component.anchoredPosition = 0.5f * (vector + vector2);
				// A step straight left would make the target up vector point straight down, which
				// has no unique rotation, so the 180° turn about Z is set directly.
				if (vector2.x < vector.x && Math.Abs(vector2.y - vector.y) < 0.01f)
				{
					component.localEulerAngles = Vector3.back * 180f;
				}
				else
				{
					component.up = Vector2.Perpendicular(vector2 - vector);
				}
			}
		}
		else
		{
			CGet<GameObject>("Current").SetActive(value: false);
		}

		RectTransform rectTransform2 = CGet<RectTransform>("LevelEffectRoot");
		// A finished plate keeps its special level effect, while a transition effect plays once
		// and removes itself.
		if (_plate.Finished)
		{
			PlayEffect(PracticeSpecialSuccessLevelEffectArray[_breakLevel], rectTransform2, autoDestroy: false);
		}
		else if (null != gameObject2)
		{
			PlayEffect(gameObject2, rectTransform2, autoDestroy: true);
		}

		// The "LevelEffect" name replaces the previous level effect, so only the current level's
		// effect stays.
		PlayEffect(gameObject, rectTransform2, autoDestroy: false, 0f, "LevelEffect");
		rectTransform2.gameObject.SetActive(!_plate.Failed);
		CGet<CImage>("StatusImage").SetSprite($"skillbreak_tupozhuangtai_{_breakLevel}");
		// Negative step counts show as 0, so -1 of 7 reads "0/7".
		CGet<TextMeshProUGUI>("TalentLimitValue").text = $"{Math.Max(_plate.CostedStepCount, (short)0)}/{_plate.TotalStepCount}";
		// The danger effect shows only past the step total, level 4.
		CGet<GameObject>("DangerEffect").SetActive(_breakLevel >= 4);
		CGet<TextMeshProUGUI>("StatusTextNormal").text = string.Empty;
		CGet<TextMeshProUGUI>("StatusTextRed").text = string.Empty;
		if (_plate.Finished)
		{
			CGet<TextMeshProUGUI>("StatusTextNormal").text = LocalStringManager.Get("LK_Situation_Success");
		}
		else if (_plate.Failed)
		{
			CGet<TextMeshProUGUI>("StatusTextRed").text = LocalStringManager.Get("LK_Situation_Failed");
		}
		else if (_breakLevel < 4)
		{
			CGet<TextMeshProUGUI>("StatusTextNormal").text = LocalStringManager.Get($"LK_Skill_Break_Status_{_breakLevel}");
		}
		else
		{
			CGet<TextMeshProUGUI>("StatusTextRed").text = LocalStringManager.Get($"LK_Skill_Break_Status_{_breakLevel}");
		}

		if (_plate.Finished || _plate.Failed)
		{
			CGet<GameObject>("ExpNotEnough").SetActive(value: false);
			CGet<GameObject>("InjuryOverload").SetActive(value: false);
		}
	}

	/// <summary>
	/// Character property ids are stored as they are, and combat skill property ids are offset by
	/// the count of CharacterPropertyReferenced entries so both share one short id space. For
	/// example, with 40 character properties, combat property 3 becomes 43. UpdateBonusTypes and
	/// RenderBonus use the same encoding.
	/// </summary>
	private void StoreChangedBonusType(short gridBonusTypeTemplateId)
	{
		SkillBreakPlateGridBonusTypeItem item = SkillBreakPlateGridBonusType.Instance[gridBonusTypeTemplateId];
		if (item == null)
		{
			return;
		}

		if (_changedBonusIdList == null)
		{
			_changedBonusIdList = new List<short>();
		}

		int count = CharacterPropertyReferenced.Instance.Count;
		foreach (PropertyAndValue charAttrBonusInfo in item.CharacterPropertyBonusList)
		{
			if (!_changedBonusIdList.Contains(charAttrBonusInfo.PropertyId))
			{
				_changedBonusIdList.Add(charAttrBonusInfo.PropertyId);
			}
		}

		foreach (PropertyAndValue combatAttrBonusInfo in item.CombatSkillPropertyBonusList)
		{
			short item2 = (short)(combatAttrBonusInfo.PropertyId + count);
			if (!_changedBonusIdList.Contains(item2))
			{
				_changedBonusIdList.Add(item2);
			}
		}
	}

	/// <summary>
	/// Types are only ever added here, in first-seen order, and stay until OnEnable or OnDisable
	/// clears the list. Rows are matched to types by object name, and unmatched rows are returned
	/// to the pool.
	/// </summary>
	public void UpdateBonusTypes()
	{
		if (_bonusCollection.CharacterPropertyBonusDict.Count > 0)
		{
			foreach (short key in _bonusCollection.CharacterPropertyBonusDict.Keys)
			{
				if (!_bonusTypes.Contains(key))
				{
					_bonusTypes.Add(key);
				}
			}
		}

		int count = CharacterPropertyReferenced.Instance.Count;
		if (_bonusCollection.CombatSkillPropertyBonusDict.Count > 0)
		{
			foreach (short key2 in _bonusCollection.CombatSkillPropertyBonusDict.Keys)
			{
				short item = (short)(key2 + count);
				if (!_bonusTypes.Contains(item))
				{
					_bonusTypes.Add(item);
				}
			}
		}

		Refers[] componentsInTopChildren = _outComeHolder.GetComponentsInTopChildren<Refers>();
		// Existing rows keyed by name, which is the encoded bonus id as text; entries still here
		// after the loop are unused.
		Dictionary<string, Refers> dictionary = componentsInTopChildren.ToDictionary((Refers e) => ((UnityEngine.Object)((Component)e).gameObject).name);
		for (int num = 0; num < _bonusTypes.Count; num++)
		{
			string key3 = _bonusTypes[num].ToString();
			if (!dictionary.TryGetValue(key3, out var value))
			{
				value = PoolManager.GetObject<Refers>("SkillBreakPlate_OutComePrefab");
				value.transform.SetParent(_outComeHolder, worldPositionStays: false);
				((UnityEngine.Object)value).name = key3;
			}
			else
			{
				dictionary.Remove(key3);
			}

			RectTransform component = value.GetComponent<RectTransform>();
			// Two columns of 32-high rows: index 0 at (0,-10), 1 at (204,-10), 2 at (0,-42), 3 at
			// (204,-42).
			component.anchoredPosition = new Vector2((num % 2 != 0) ? 204 : 0, -10 - num / 2 * 32);
			value.gameObject.SetActive(value: true);
			RenderBonus(num, value);
		}

		// RenderBonus has already consumed the ids it matched, so a change is highlighted only on
		// the update that recorded it.
		_changedBonusIdList?.Clear();
		// Height fits the row pairs plus a margin: 5 types take 3 rows, 3*32+20=116.
		_outComeHolder.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Mathf.CeilToInt((float)_bonusTypes.Count / 2f) * 32 + 20);
		foreach (KeyValuePair<string, Refers> item2 in dictionary)
		{
			((UnityEngine.Object)item2.Value).name = item2.Value.GetHashCode().ToString();
			if (!item2.Value.gameObject.Equals(CGet<GameObject>("OutcomeTemplate")))
			{
				PoolManager.Destroy("SkillBreakPlate_OutComePrefab", item2.Value.gameObject);
			}
		}

		_emptyOutcomeObj.SetActive(_bonusTypes.Count <= 0);
	}

	/// <summary>
	/// Ids below the CharacterPropertyReferenced count are character properties and the rest are
	/// combat skill properties after removing the offset. A changed id plays the bonus effect,
	/// leaves _changedBonusIdList, and is rendered again one second later, which then takes the
	/// value branch. Rows that are gone or inactive by then are skipped.
	/// </summary>
	public void RenderBonus(int i, Refers refers)
	{
		if (null == refers || !refers.gameObject.activeInHierarchy)
		{
			return;
		}

		bool flag = _bonusTypes[i] >= CharacterPropertyReferenced.Instance.Count;
		if (!flag)
		{
			short num = _bonusTypes[i];
			short displayType = CharacterPropertyReferenced.Instance[num].DisplayType;
			CharacterPropertyDisplayItem characterPropertyDisplayItem = CharacterPropertyDisplay.Instance[displayType];
			refers.CGet<TextMeshProUGUI>("Title").SetText(characterPropertyDisplayItem.Name);
			if (_changedBonusIdList != null && _changedBonusIdList.Contains(num))
			{
				_changedBonusIdList.Remove(num);
				PlayEffect(PracticeBonusEffectArray[_breakLevel], refers.transform.Find("Image"), autoDestroy: true, 1f);
				SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(1f, delegate
				{
					RenderBonus(i, refers);
				});
			}
			else
			{
				short charAttributeBonus = _bonusCollection.CharacterPropertyBonusDict[num];
				// Zero falls into the else branch and shows as "0" in ValueDown.
				if (charAttributeBonus > 0)
				{
					refers.CGet<TextMeshProUGUI>("ValueUp").text = $"+{charAttributeBonus}{(characterPropertyDisplayItem.IsPercent ? "%" : string.Empty)}";
					refers.CGet<TextMeshProUGUI>("ValueDown").text = string.Empty;
				}
				else
				{
					refers.CGet<TextMeshProUGUI>("ValueUp").text = string.Empty;
					refers.CGet<TextMeshProUGUI>("ValueDown").text = $"{charAttributeBonus}{(characterPropertyDisplayItem.IsPercent ? "%" : string.Empty)}";
				}
			}
		}
		else
		{
			short num2 = (short)(_bonusTypes[i] - CharacterPropertyReferenced.Instance.Count);
			CombatSkillPropertyItem item = CombatSkillProperty.Instance.GetItem((sbyte)num2);
			if (item == null)
			{
				throw new Exception($"failed to get CombatSkillProperty of template id {num2},convert from bonusType id {_bonusTypes[i]}");
			}

			// Read before the changed check, so the id must be present in the collection even when
			// only the effect plays.
			short num3 = _bonusCollection.CombatSkillPropertyBonusDict[num2];
			refers.CGet<TextMeshProUGUI>("Title").SetText(item.Name);
			if (_changedBonusIdList != null && _changedBonusIdList.Contains(_bonusTypes[i]))
			{
				_changedBonusIdList.Remove(_bonusTypes[i]);
				PlayEffect(PracticeBonusEffectArray[_breakLevel], refers.transform.Find("Image"), autoDestroy: true, 1f);
				SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(1f, delegate
				{
					RenderBonus(i, refers);
				});
			}
			else if (num3 > 0)
			{
				string text = $"+{num3}{(item.IsPercent ? "%" : string.Empty)}";
				// Colour names come from the property config, and an empty name leaves the text
				// uncoloured.
				if (!string.IsNullOrEmpty(item.PlusColor))
				{
					text = text.SetColor(Colors.Instance[item.PlusColor]);
				}

				refers.CGet<TextMeshProUGUI>("ValueUp").text = text;
				refers.CGet<TextMeshProUGUI>("ValueDown").text = string.Empty;
			}
			else
			{
				refers.CGet<TextMeshProUGUI>("ValueUp").text = string.Empty;
				string text2 = $"{num3}{(item.IsPercent ? "%" : string.Empty)}";
				if (!string.IsNullOrEmpty(item.MinusColor))
				{
					text2 = text2.SetColor(Colors.Instance[item.MinusColor]);
				}

				refers.CGet<TextMeshProUGUI>("ValueDown").text = text2;
			}
		}
	}

	/// <summary>
	/// Shows the gone-mad injury value and body-part icons of the skill, inner or outer by
	/// GoneMadInnerInjury. Existing icons are cleared and reused, and clones of the first child are
	/// added when parts outnumber icons, so the layout needs at least one child.
	/// </summary>
	private void UpdateInjuriesDisplay()
	{
		RectTransform rectTransform = CGet<RectTransform>("InjuryPartLayout");
		GameObject gameObject = CGet<GameObject>("InjuryInner");
		GameObject gameObject2 = CGet<GameObject>("InjuryOuter");
		TextMeshProUGUI textMeshProUGUI = CGet<TextMeshProUGUI>("InjuryInnerValue");
		TextMeshProUGUI textMeshProUGUI2 = CGet<TextMeshProUGUI>("InjuryOuterValue");
		CombatSkillItem skillConfig = CombatSkill.Instance.GetItem(_skillId);
		gameObject.SetActive(skillConfig.GoneMadInnerInjury);
		gameObject2.SetActive(!skillConfig.GoneMadInnerInjury);
		textMeshProUGUI.text = (skillConfig.GoneMadInnerInjury ? $"+{skillConfig.GoneMadInjuryValue}" : string.Empty);
		textMeshProUGUI2.text = ((!skillConfig.GoneMadInnerInjury) ? $"+{skillConfig.GoneMadInjuryValue}" : string.Empty);
		CImage[] componentsInChildren = ((Component)rectTransform).GetComponentsInChildren<CImage>(includeInactive: true);
		for (int num = componentsInChildren.Length - 1; num >= 0; num--)
		{
			componentsInChildren[num].SetSprite("");
			componentsInChildren[num].gameObject.SetActive(value: false);
		}

		for (int i = 0; i < skillConfig.GoneMadInjuredPart.Count; i++)
		{
			sbyte category = skillConfig.GoneMadInjuredPart[i];
			CImage cImage = ((i < componentsInChildren.Length) ? componentsInChildren[i] : UnityEngine.Object.Instantiate(((Component)rectTransform.GetChild(0)).GetComponent<CImage>(), rectTransform, worldPositionStays: false));
			((Component)cImage).gameObject.SetActive(true);
			((Component)cImage).transform.SetAsLastSibling();
			BodyPartItem bodyPartItem = BodyPart.Instance[category];
			if (skillConfig.GoneMadInnerInjury)
			{
				cImage.SetSprite(bodyPartItem.InnerInjuryIcon);
			}
			else
			{
				cImage.SetSprite(bodyPartItem.OuterInjuryIcon);
			}
		}

		// More than five parts tighten the spacing to -10 and turn on the icons' shadows to keep
		// them readable when overlapping.
		rectTransform.GetComponent<HorizontalLayoutGroup>().spacing = ((skillConfig.GoneMadInjuredPart.Count > 5) ? (-10) : 5);
		Array.ForEach(rectTransform.GetComponentsInChildren<Shadow>(), delegate (Shadow e)
		{
			e.enabled = skillConfig.GoneMadInjuredPart.Count > 5;
		});
	}

	/// <summary>
	/// Three checks in order, where the first hit shows its message and hides ExpNotEnough and
	/// DangerEffect: any gone-mad part at or above BreakoutMaxPartInjury, then the injury sum plus
	/// the poisoned levels of slots 0 to 5 against BreakoutMaxDefeatMarkCount, then disorder of qi
	/// against BreakoutMaxDisorderOfQi.
	/// </summary>
	private void UpdateInjuryOverLoadShow()
	{
		TextMeshProUGUI textMeshProUGUI = CGet<TextMeshProUGUI>("InjuryOverloadText");
		GameObject gameObject = CGet<GameObject>("InjuryOverload");
		// Once the plate has a result, the overload message is always hidden. Before the plate
		// arrives (OnEnable cleared it) it is judged as one still in progress.
		if (_plate == null || !_plate.Finished && !_plate.Failed)
		{
			if (_injuryPoisonMonitor.Init)
			{
				int num = 0;
				Injuries injuries = _injuryPoisonMonitor.Injuries;
				// For example, injuries summing to 5 plus poisoned levels 1 and 2 give 8 for the
				// defeat mark check.
				num += injuries.GetSum();
				CombatSkillItem combatSkillItem = CombatSkill.Instance[_skillId];
				for (int i = 0; i < combatSkillItem.GoneMadInjuredPart.Count; i++)
				{
					if (injuries.Get(combatSkillItem.GoneMadInjuredPart[i], combatSkillItem.GoneMadInnerInjury) >= GlobalConfig.Instance.BreakoutMaxPartInjury)
					{
						textMeshProUGUI.text = LocalStringManager.Get("LK_Inject_FullInjury_2");
						gameObject.SetActive(value: true);
						CGet<GameObject>("ExpNotEnough").SetActive(value: false);
						CGet<GameObject>("DangerEffect").SetActive(value: false);
						return;
					}
				}

				int[] poisons = _injuryPoisonMonitor.Poisons;
				int[] poisonResists = _injuryPoisonMonitor.PoisonResists;
				for (int j = 0; j <= 5; j++)
				{
					num += PoisonsAndLevels.CalcPoisonedLevel(poisons[j], poisonResists[j]);
				}

				if (num >= GlobalConfig.Instance.BreakoutMaxDefeatMarkCount)
				{
					textMeshProUGUI.text = LocalStringManager.Get("LK_Inject_FullInjury_2");
					gameObject.SetActive(value: true);
					CGet<GameObject>("ExpNotEnough").SetActive(value: false);
					CGet<GameObject>("DangerEffect").SetActive(value: false);
					return;
				}
			}

			// Checked even when the injury monitor is not yet initialised.
			if (_disorderOfQiMonitor.Init && _disorderOfQiMonitor.DisorderOfQi >= GlobalConfig.Instance.BreakoutMaxDisorderOfQi)
			{
				textMeshProUGUI.text = LocalStringManager.Get("LK_Inject_Turbulence_2");
				gameObject.SetActive(value: true);
				CGet<GameObject>("ExpNotEnough").SetActive(value: false);
				CGet<GameObject>("DangerEffect").SetActive(value: false);
				return;
			}
		}

		gameObject.SetActive(value: false);
	}

	public GameObject SpecialGridBreakEffect;

	public GameObject[] PracticeTypeLinkEffectArray;

	public GameObject[] PracticeTypeBreakSuccessEffectArray;

	/// <summary>
	/// Indexed by _breakLevel (0 to 4), as are the success, special success, enter and bonus
	/// arrays, so each needs five entries; the two PracticeType arrays are indexed by the skill's
	/// PracticeType.
	/// </summary>
	public GameObject[] PracticeLevelEffectArray;

	public GameObject[] PracticeSuccessLevelEffectArray;

	public GameObject[] PracticeSpecialSuccessLevelEffectArray;

	public GameObject[] PracticeEnterEffectArray;

	public GameObject[] PracticeBonusEffectArray;

	/// <summary>
	/// Filled by each domain 5 data 19 modification; only the _skillId entry is read.
	/// </summary>
	private readonly Dictionary<short, GameData.Domains.Taiwu.SkillBreakPlate> _plateDict = new Dictionary<short, GameData.Domains.Taiwu.SkillBreakPlate>();

	private bool _canQuit;

	private int _taiwuCharId;

	private short _skillId;

	/// <summary>
	/// Passed unchanged to method 48.
	/// </summary>
	private ushort _selectedPages;

	private short _costExp;

	private GameData.Domains.Taiwu.SkillBreakPlate _plate;

	private SkillBreakBonusCollection _bonusCollection;

	/// <summary>
	/// Encoded bonus ids shown as outcome rows and handed to the result panel.
	/// </summary>
	private List<short> _bonusTypes;

	/// <summary>
	/// Ids newly gained by this update, consumed by RenderBonus and cleared at the end of
	/// UpdateBonusTypes.
	/// </summary>
	private List<short> _changedBonusIdList;

	private byte _breakLevel;

	/// <summary>
	/// Set by SelectGrid and cleared after the next plate modification is drawn.
	/// </summary>
	private bool _selectLock;

	/// <summary>
	/// Keyed by (row, col); null outside an opening until InitDisplay.
	/// </summary>
	private Dictionary<Vector2Int, CombatSkillBreakGridView> _gridViewMap;

	private RectTransform _gridHolder;

	private CharacterAttributeDataView _charAttrDataView;

	private RectTransform _outComeHolder;

	private GameObject _emptyOutcomeObj;

	private const string OutComePrefabKey = "SkillBreakPlate_OutComePrefab";

	private CharacterDataMonitor.InjuryPoisonMonitor _injuryPoisonMonitor;

	private CharacterDataMonitor.DisorderOfQiMonitor _disorderOfQiMonitor;

	/// <summary>
	/// False until InitDisplay; gates the drawing of plate modifications.
	/// </summary>
	private bool _inited;
}
