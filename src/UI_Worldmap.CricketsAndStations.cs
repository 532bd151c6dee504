/*
 * Keeps the world map's overlays for the current area in step with the game data: cricket markers,
 * settlement and station buttons, travel and unlock dialogs, and block selection with path
 * finding. RefreshCricketPlace compares the model's cricket data with its own saved snapshot and
 * turns the difference into add, remove and move lists, which it applies to pooled markers kept in
 * _cricketTransDict. Settlement and station buttons are pooled per block or Location in two
 * dictionaries; separate methods set their visibility, usability and zoom-compensated scale. A
 * block click first selects and computes an A* path, and a second click on the same block starts
 * walking it.
 */
using Config;
using Config.ConfigCells.Character;
using Config.Common;
using FrameWork;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Map;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using I2.Loc;
using System;
using System.Collections.Generic;
using System.Text;
using TaiwuModdingLib;
using UnityEngine;

using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class UI_Worldmap : UIBase
	{
		/// <summary>
		/// Rebuilds or incrementally updates the cricket markers. The snapshot in
		/// _lastCricketPlaceData and _lastCricketPlaceDataArea decides between a per-index diff
		/// (same area, snapshot present) and a full replace; removals, then additions, then moves
		/// are applied before every marker's clickable state is recomputed.
		/// </summary>
		private void RefreshCricketPlace(bool doClear = false)
		{
			CricketPlaceData cricketPlaceData = _mapModel.CricketPlaceDatas[(int)_mapModel.CurrentAreaId];
			// A forced clear destroys every marker and forgets the snapshot; setting the area to
			// -1 also guarantees the full-replace branch below.
			if (doClear)
			{
				foreach (RectTransform cricketTrans in _cricketTransDict.Values)
				{
					cricketTrans.Find("Cricket").GetComponent<CricketView>().StopLoopSing();
					PoolManager.Destroy(CricketPlacePrefabKey, cricketTrans.gameObject);
				}
				_cricketTransDict.Clear();
				_lastCricketPlaceData = null;
				_lastCricketPlaceDataArea = -1;
			}
			// Sent on every call, before the early return, so it happens even when the area has no
			// cricket data.
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 20, SingletonObject.getInstance<BasicGameData>().TaiwuCharId, (sbyte)12, (short)9);
			// With neither an old nor a new data set there is nothing to diff, so only the catch
			// button is refreshed.
			if (_lastCricketPlaceData == null && cricketPlaceData == null)
			{
				RefreshCatchCricketBtn();
				return;
			}
			_addCricketBlockList.Clear();
			_removeCricketBlockList.Clear();
			_changeCricketBlockList.Clear();
			// When any of the three arrays changed length, old and new entries can no longer be
			// paired by index, so all markers are dropped and the snapshot nulled, which routes
			// the code into the full-replace branch.
			if (_lastCricketPlaceData != null && cricketPlaceData != null && !(_lastCricketPlaceData.CricketBlocks.Length == cricketPlaceData.CricketBlocks.Length && _lastCricketPlaceData.CricketTriggered.Length == cricketPlaceData.CricketTriggered.Length && _lastCricketPlaceData.RealCircketIdx.Length == cricketPlaceData.RealCircketIdx.Length))
			{
				foreach (RectTransform cricketTrans2 in _cricketTransDict.Values)
				{
					cricketTrans2.Find("Cricket").GetComponent<CricketView>().StopLoopSing();
					PoolManager.Destroy(CricketPlacePrefabKey, cricketTrans2.gameObject);
				}
				_cricketTransDict.Clear();
				_lastCricketPlaceData = null;
			}
			// Per-index diff: an untriggered entry whose block id changed becomes a move pair
			// (e.g. last CricketBlocks[2] = 40, new = 41 gives (40, 41)); a triggered entry that
			// still has a marker is removed.
			if (_lastCricketPlaceDataArea == _mapModel.CurrentAreaId && _lastCricketPlaceData != null)
			{
				if (cricketPlaceData != null)
				{
					for (int i = 0; i < cricketPlaceData.CricketBlocks.Length; i++)
					{
						if (!cricketPlaceData.CricketTriggered[i])
						{
							if (_lastCricketPlaceData.CricketBlocks[i] != cricketPlaceData.CricketBlocks[i])
							{
								_changeCricketBlockList.Add(new ValueTuple<short, short>(_lastCricketPlaceData.CricketBlocks[i], cricketPlaceData.CricketBlocks[i]));
							}
						}
						else if (_cricketTransDict.ContainsKey(cricketPlaceData.CricketBlocks[i]))
						{
							_removeCricketBlockList.Add(cricketPlaceData.CricketBlocks[i]);
						}
					}
				}
				else
				{
					// The area lost its cricket data, so every existing marker is removed.
					_removeCricketBlockList.AddRange(_cricketTransDict.Keys);
				}
			}
			else
			{
				// Area changed or no snapshot: every untriggered block gets a new marker and every
				// existing marker is queued for removal.
				if (cricketPlaceData != null)
				{
					for (int j = 0; j < cricketPlaceData.CricketBlocks.Length; j++)
					{
						if (!cricketPlaceData.CricketTriggered[j])
						{
							_addCricketBlockList.Add(cricketPlaceData.CricketBlocks[j]);
						}
					}
				}
				_removeCricketBlockList.AddRange(_cricketTransDict.Keys);
			}
			// The snapshot is built with the CricketPlaceData constructor that takes the current
			// data, rather than holding the model's own reference.
			_lastCricketPlaceData = ((cricketPlaceData == null) ? null : new CricketPlaceData(cricketPlaceData));
			_lastCricketPlaceDataArea = _mapModel.CurrentAreaId;
			RectTransform cricketRoot = CGet<RectTransform>("CricketRoot");
			// Pooled list of the area's blocks, indexed directly by block id below; it is returned
			// to the pool at the end of the method.
			List<MapBlockData> list = EasyPool.Get<List<MapBlockData>>();
			_mapModel.GetAreaBlocks(_mapModel.CurrentAreaId, list);
			// Removals run before additions, so a block id present in both lists is destroyed
			// first and then recreated rather than removed after being added.
			foreach (short item in _removeCricketBlockList)
			{
				_cricketTransDict[item].Find("Cricket").GetComponent<CricketView>().StopLoopSing();
				PoolManager.Destroy(CricketPlacePrefabKey, _cricketTransDict[item].gameObject);
				_cricketTransDict.Remove(item);
			}
			// New markers are placed at their block and forced into the sing-only state, then made
			// clickable if the block is visible.
			foreach (short curBlock in _addCricketBlockList)
			{
				Location targetLocation = new Location(_mapModel.CurrentAreaId, curBlock);
				RectTransform rectTransform = PoolManager.GetObject<RectTransform>(CricketPlacePrefabKey);
				rectTransform.SetParent(cricketRoot, false);
				rectTransform.name = curBlock.ToString();
				rectTransform.localPosition = GetMapBlockUiPos(targetLocation);
				ShowCricketPlaceOnlySing(rectTransform);
				_cricketTransDict[curBlock] = rectTransform;
				if (list[curBlock].Visible)
				{
					ShowCricketPlace(rectTransform);
				}
			}
			// A move re-keys the same marker from the old block id to the new one instead of
			// creating a new object.
			foreach (var pair in _changeCricketBlockList)
			{
				RectTransform cricketTrans3 = _cricketTransDict[pair.Item1];
				Location targetLocation2 = new Location(_mapModel.CurrentAreaId, pair.Item2);
				Vector2 mapBlockUiPos = GetMapBlockUiPos(targetLocation2);
				_cricketTransDict.Remove(pair.Item1);
				_cricketTransDict[pair.Item2] = cricketTrans3;
				RectTransform rectTransform2 = cricketTrans3;
				short item2 = pair.Item2;
				rectTransform2.name = item2.ToString();
				// If the old block is visible the move is animated; otherwise the marker simply
				// snaps to its new position.
				if (list[pair.Item1].Visible)
				{
					CricketView cricketView = cricketTrans3.Find("Cricket").GetComponent<CricketView>();
					MapBlockData targetBlock = list[pair.Item2];
					cricketView.SetCricketData(0, 0, false, null, false);
					cricketView.Sing(true, false, true, 10f, null);
					cricketView.PlayAnimation(ECricketAnim.Jump, false, false);
					// Jumps once with power 1 over 0.6 s; the completion callback reads the target
					// block's visibility when the tween ends, not when it starts.
					cricketTrans3.DOLocalJump(mapBlockUiPos, 1f, 1, 0.6f, false).OnComplete(delegate
					{
						ShowCricketPlaceOnlySing(cricketTrans3);
						if (targetBlock.Visible)
						{
							ShowCricketPlace(cricketTrans3);
						}
					});
				}
				else
				{
					cricketTrans3.localPosition = mapBlockUiPos;
					ShowCricketPlaceOnlySing(cricketTrans3);
					if (list[pair.Item2].Visible)
					{
						ShowCricketPlace(cricketTrans3);
					}
				}
			}
			RefreshCatchCricketBtn();
			// Final pass: a marker is clickable only when its block is visible and the player is
			// not standing on it. Jumping markers get their state set here and again when their
			// tween completes.
			foreach (KeyValuePair<short, RectTransform> item3 in _cricketTransDict)
			{
				short key2 = item3.Key;
				RectTransform value2 = item3.Value;
				if (list[key2].Visible && !(_mapModel.CurrentBlockId == key2))
				{
					ShowCricketPlace(value2);
				}
				else
				{
					ShowCricketPlaceOnlySing(value2);
				}
			}
			EasyPool.Free(list);
		}

		/// <summary>
		/// Enables the marker's Button child and restarts the idle animation and singing; returns
		/// early if the button is already active, so repeated calls do not restart them.
		/// </summary>
		private void ShowCricketPlace(RectTransform cricketTrans)
		{
			Transform transform = cricketTrans.Find("Cricket");
			CricketView component = transform.GetComponent<CricketView>();
			if (cricketTrans.Find("Button").gameObject.activeSelf)
			{
				return;
			}
			cricketTrans.Find("Button").gameObject.SetActive(true);
			component.SetCricketData(0, 0, false, null, false);
			cricketTrans.gameObject.SetActive(true);
			component.PlayAnimation(ECricketAnim.Idle, true, false);
			component.Sing(true, false, true, 10f, null);
		}

		/// <summary>
		/// Mirror of ShowCricketPlace: hides the button but keeps the marker shown and singing, and
		/// returns early if the button is already hidden.
		/// </summary>
		private void ShowCricketPlaceOnlySing(RectTransform cricketTrans)
		{
			Transform transform = cricketTrans.Find("Cricket");
			CricketView component = transform.GetComponent<CricketView>();
			if (!cricketTrans.Find("Button").gameObject.activeSelf)
			{
				return;
			}
			cricketTrans.Find("Button").gameObject.SetActive(false);
			component.SetCricketData(0, 0, false, null, false);
			cricketTrans.gameObject.SetActive(true);
			component.PlayAnimation(ECricketAnim.Idle, true, false);
			component.Sing(true, false, true, 10f, null);
		}

		/// <summary>
		/// Reads _cricketTransDict, so it reflects markers only after RefreshCricketPlace has
		/// applied its changes.
		/// </summary>
		private void RefreshCatchCricketBtn()
		{
			RectTransform rectTransform = CGet<RectTransform>("CatchCricket");
			Button component = rectTransform.GetChild(0).GetComponent<Button>();
			// The button is usable while the player holds a sweep net; it is shown only while a
			// marker sits on the player's block.
			component.interactable = _sweepNetAmount > 0;
			if (_cricketTransDict.ContainsKey(PlayerAtBlock.BlockId))
			{
				rectTransform.gameObject.SetActive(true);
				return;
			}
			rectTransform.gameObject.SetActive(false);
		}

		/// <summary>
		/// Cricket blocks are grouped in threes: the index of the current block gives group num / 3
		/// and slot num % 3, and RealCircketIdx holds one slot per group. For example, index 7
		/// gives group 2, slot 1, which is a miss unless RealCircketIdx[2] is 1.
		/// </summary>
		public void OnCatchCricketClicked()
		{
			int num = Array.IndexOf(_lastCricketPlaceData.CricketBlocks, _mapModel.CurrentBlockId);
			int num2 = num / 3;
			if (_lastCricketPlaceData.RealCircketIdx[num2] != num % 3)
			{
				// On a miss, story progress of 2 or more shows a notice dialog; lower progress
				// sends a game-data call instead.
				if (SingletonObject.getInstance<BasicGameData>().MainStoryLineProgress >= 2)
				{
					DialogCmd cmd = new DialogCmd
					{
						Title = LocalStringManager.Get(string.Format("LK_ItemSubType_{0}", 1100)),
						Content = LocalStringManager.Get(1154).ColorReplace(),
						Type = 2
					};
					UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
					UIManager.Instance.ShowUI(UIElement.Dialog);
				}
				else
				{
					GameDataBridge.AddMethodCall(Element.GameDataListenerId, 12, 30, false);
				}
			}
			// Sent whether the pick matched or not.
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 2, 22);
		}

		/// <summary>
		/// Creates or reuses one pooled button per settlement block, keyed by block id, and rebinds
		/// its handlers on each call; then does the same for the station of each of nine states,
		/// keyed by Location.
		/// </summary>
		private void RefreshSettlementAndStationBtn()
		{
			SettlementInfo[] settlementInfos = _mapModel.Areas[(int)_mapModel.CurrentAreaId].SettlementInfos;
			byte areaSize = _mapModel.GetAreaSize(_mapModel.CurrentAreaId);
			RectTransform rectTransform = CGet<RectTransform>("SettlementAndStationBtnRoot");
			for (int i = 0; i < settlementInfos.Length; i++)
			{
				short blockId = settlementInfos[i].BlockId;
				// Settlement entries with a negative block id are skipped.
				if (blockId < 0)
				{
					continue;
				}
				string text = string.Format("{0}{1}", SettlementBtnPrefabKey, blockId);
				if (!_settlementBtnRefersDict.TryGetValue(blockId, out var value))
				{
					value = PoolManager.GetObject<Refers>(SettlementBtnPrefabKey);
					value.gameObject.name = text;
					value.transform.SetParent(rectTransform, false);
					_settlementBtnRefersDict.Add(blockId, value);
				}
				CButton buildingBtn = value.CGet<CButton>("EnterBuildingArea");
				CButton settlementBtn = value.CGet<CButton>("SettlementInformation");
				byte size = _mapModel.GetBlockData(blockId).GetConfig().Size;
				// The button is anchored to blockId + areaSize * (size - 1); e.g. areaSize 20,
				// size 2, blockId 45 anchors at block 65, while size 1 keeps the block itself.
				value.GetComponent<RectTransform>().anchoredPosition = GetMapBlockUiPos(new Location(_mapModel.CurrentAreaId, (short)(blockId + areaSize * (size - 1))));
				// The information button is shown only for a nonzero OrgTemplateId and when
				// function 13 is unlocked.
				settlementBtn.gameObject.SetActive(settlementInfos[i].OrgTemplateId != 0 && SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(13));
				buildingBtn.interactable = true;
				// The handler replaces itself with an empty listener before switching UI, so
				// further clicks do nothing until the next refresh binds it again.
				buildingBtn.ClearAndAddListener(delegate
				{
					if (IsMoving)
					{
						return;
					}
					buildingBtn.ClearAndAddListener(delegate
					{
					});
					ArgumentBox argsBox = EasyPool.Get<ArgumentBox>();
					argsBox.Set("AreaId", _mapModel.CurrentAreaId);
					argsBox.Set("BlockId", blockId);
					UIElement.BuildingArea.SetOnInitArgs(argsBox);
					UIManager.Instance.StackToUI(UIElement.StateBuilding);
				});
				settlementBtn.ClearAndAddListener(delegate
				{
					if (IsMoving)
					{
						return;
					}
					// Settlement infos are read again at click time and matched by the captured
					// block id.
					SettlementInfo[] settlementInfos5 = _mapModel.Areas[(int)_mapModel.CurrentAreaId].SettlementInfos;
					for (int m = 0; m < settlementInfos5.Length; m++)
					{
						SettlementInfo settlementInfo = settlementInfos5[m];
						if (settlementInfo.BlockId != blockId)
						{
							continue;
						}
						UIElement.SettlementInformation.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("SettlementId", settlementInfo.SettlementId));
						UIManager.Instance.ShowUI(UIElement.SettlementInformation);
						break;
					}
				});
			}
			// Areas with id 135 or above get no station buttons; 135 is also the bound counted in
			// OnClickUnlockStation.
			if (_mapModel.CurrentAreaId >= 135)
			{
				return;
			}
			for (int j = 0; j < 9; j++)
			{
				// Declared inside the loop, so each pair of handlers captures its own area id.
				short areaIdByStateIndex = _mapModel.GetAreaIdByStateIndex(j);
				Location key = new Location(areaIdByStateIndex, _mapModel.Areas[(int)areaIdByStateIndex].StationBlockId);
				string text2 = string.Format("{0}{1}", StationBtnPrefabKey, key);
				if (!_stationBtnRefersDict.TryGetValue(key, out var value2))
				{
					value2 = PoolManager.GetObject<Refers>(StationBtnPrefabKey);
					value2.gameObject.name = text2;
					value2.transform.SetParent(rectTransform, false);
					_stationBtnRefersDict.Add(key, value2);
				}
				CButton travelBtn = value2.CGet<CButton>("TravelToStation");
				CButton unlockBtn = value2.CGet<CButton>("UnlockStation");
				value2.GetComponent<RectTransform>().anchoredPosition = GetMapBlockUiPos(key);
				travelBtn.ClearAndAddListener(delegate
				{
					OnClickTravel(areaIdByStateIndex);
				});
				unlockBtn.ClearAndAddListener(delegate
				{
					OnClickUnlockStation(areaIdByStateIndex);
				});
			}
		}

		/// <summary>
		/// Returns every settlement and station button to its pool and empties both dictionaries,
		/// so the next refresh creates them anew.
		/// </summary>
		private void ClearSettlementAndStationBtn()
		{
			foreach (Refers value in _settlementBtnRefersDict.Values)
			{
				PoolManager.Destroy(SettlementBtnPrefabKey, value.gameObject);
			}
			_settlementBtnRefersDict.Clear();
			foreach (Refers value2 in _stationBtnRefersDict.Values)
			{
				PoolManager.Destroy(StationBtnPrefabKey, value2.gameObject);
			}
			_stationBtnRefersDict.Clear();
		}

		/// <summary>
		/// A settlement button is shown for the player's root block (only while the current area is
		/// the one shown) or for the selected block's root. For the selected block, both buttons
		/// are usable only if that settlement is in _visitedSettlements; for the player's block
		/// alone they stay usable.
		/// </summary>
		private void UpdateSettlementAndStationBtnUsable()
		{
			MapAreaData areaData = _mapModel.Areas[(int)_mapModel.CurrentAreaId];
			foreach (KeyValuePair<short, Refers> item in _settlementBtnRefersDict)
			{
				Refers value = item.Value;
				// && binds tighter than ||, so the selected-block test applies regardless of which
				// area is shown.
				bool num = _mapModel.CurrentAreaId == _mapModel.ShowingAreaId && item.Key == PlayerAtBlock.GetRootBlock().BlockId || item.Key == CurSelectBlock?.GetRootBlock().BlockId;
				value.gameObject.SetActive(num);
				if (!num)
				{
					continue;
				}
				bool flag = true;
				if (CurSelectBlock != null && item.Key == CurSelectBlock.GetRootBlock().BlockId)
				{
					int settlementIndex = areaData.GetSettlementIndex(item.Key);
					flag = settlementIndex >= 0 && _visitedSettlements != null && _visitedSettlements.Contains(areaData.SettlementInfos[settlementIndex].SettlementId);
				}
				value.CGet<CButton>("EnterBuildingArea").interactable = flag;
				value.CGet<CButton>("SettlementInformation").interactable = flag;
				value.CGet<GameObject>("UnavailableTips").SetActive(!flag);
			}
		}

		/// <summary>
		/// A station is shown only for the area being shown, when that area is not the current one
		/// and is discovered; StationUnlocked picks travel or unlock.
		/// </summary>
		private void UpdateStationBtnVisible()
		{
			foreach (KeyValuePair<Location, Refers> item in _stationBtnRefersDict)
			{
				short areaId = item.Key.AreaId;
				bool num = areaId == _mapModel.ShowingAreaId && areaId != _mapModel.CurrentAreaId && _mapModel.Areas[(int)areaId].Discovered;
				item.Value.gameObject.SetActive(num);
				if (num)
				{
					bool stationUnlocked = _mapModel.Areas[(int)areaId].StationUnlocked;
					item.Value.CGet<CButton>("TravelToStation").gameObject.SetActive(stationUnlocked);
					item.Value.CGet<CButton>("UnlockStation").gameObject.SetActive(!stationUnlocked);
				}
			}
		}

		/// <summary>
		/// Counteracts map zoom x: num reduces to x^-0.5 and num2 to x^-1. At zoom 4 buttons get
		/// scale 0.5 (on-screen 2), and spacing 32 * 0.25 = 8 keeps an on-screen gap of 32. Hover
		/// targets are 10% larger than the base.
		/// </summary>
		private void UpdateSettlementAndStationBtnScale()
		{
			float x = CGet<RectTransform>("MoveRoot").transform.localScale.x;
			float num = Mathf.Pow(1f / x, 1.5f) * x;
			float num2 = Mathf.Pow(1f / x, 2f) * x;
			Vector3 vector = Vector3.one * num;
			foreach (Refers value in _settlementBtnRefersDict.Values)
			{
				CButton cButton = value.CGet<CButton>("EnterBuildingArea");
				PointerScaleAnim component = cButton.GetComponent<PointerScaleAnim>();
				CButton cButton2 = value.CGet<CButton>("SettlementInformation");
				PointerScaleAnim component2 = cButton2.GetComponent<PointerScaleAnim>();
				component.BaseScale = vector;
				component.TargetScale = vector * 1.1f;
				cButton.transform.localScale = vector;
				component2.BaseScale = vector;
				component2.TargetScale = vector * 1.1f;
				cButton2.transform.localScale = vector;
				value.CGet<GameObject>("UnavailableTips").transform.localScale = vector;
				value.GetComponentInChildren<HorizontalLayoutGroup>().spacing = 32f * num2;
			}
			foreach (Refers value2 in _stationBtnRefersDict.Values)
			{
				CButton cButton3 = value2.CGet<CButton>("TravelToStation");
				PointerScaleAnim component3 = cButton3.GetComponent<PointerScaleAnim>();
				CButton cButton4 = value2.CGet<CButton>("UnlockStation");
				PointerScaleAnim component4 = cButton4.GetComponent<PointerScaleAnim>();
				component3.BaseScale = vector;
				component3.TargetScale = vector * 1.1f;
				cButton3.transform.localScale = vector;
				component4.BaseScale = vector;
				component4.TargetScale = vector * 1.1f;
				cButton4.transform.localScale = vector;
			}
		}

		/// <summary>
		/// Needs function 3 unlocked; the asynchronous reply is a CrossAreaMoveInfo that leads to
		/// one of three dialogs: too little authority (notice only), too little money (offer travel
		/// at a time penalty), or an ordinary confirm.
		/// </summary>
		private void OnClickTravel(short areaId)
		{
			FunctionLockManager functionLockManager = SingletonObject.getInstance<FunctionLockManager>();
			if (!functionLockManager.IsFunctionUnlock(3))
			{
				return;
			}
			AsynchMethodCall(2, 11, _mapModel.CurrentAreaId, _mapModel.CurrentBlockId, areaId, delegate(int offset, RawDataPool dataPool)
			{
				CrossAreaMoveInfo info = default(CrossAreaMoveInfo);
				Serializer.Deserialize(dataPool, offset, ref info);
				DialogCmd cmd = new DialogCmd();
				if (info.AuthorityCost > _taiwuAuthority)
				{
					cmd.Type = 2;
					cmd.Title = LocalStringManager.Get(285);
					cmd.Content = LocalStringManager.Get(286).ColorReplace();
				}
				else if (info.MoneyCost > _taiwuMoney)
				{
					// Without enough money, each route step's time cost is multiplied by
					// FreeTravelCostTimeRate and truncated to short (rate 2 turns a cost of 3 into
					// 6), and the money cost is set to zero.
					for (int i = 0; i < info.Route.CostList.Count; i++)
					{
						info.Route.CostList[i] = (short)(info.Route.CostList[i] * UI_PartWorldMap.FreeTravelCostTimeRate);
					}
					info.MoneyCost = 0;
					cmd.Type = 1;
					cmd.Yes = delegate
					{
						// Confirming sends the last area of the route as the destination, then
						// refreshes the shown area.
						GameDataBridge.AddMethodCall(Element.GameDataListenerId, 2, 12, info.Route.AreaList[info.Route.AreaList.Count - 1]);
						RefreshShowingArea();
					};
					cmd.Title = LocalStringManager.Get(287);
					cmd.Content = LocalStringManager.GetFormat(288, UI_PartWorldMap.FreeTravelCostTimeRate).ColorReplace();
				}
				else
				{
					MapAreaItem config = _mapModel.Areas[(int)info.ToAreaId].GetConfig();
					MapStateItem mapStateItem = MapState.Instance[config.StateID];
					// Name of map block config 37 for destination areas below 45, else 38,
					// inserted into the message.
					string text = MapBlock.Instance[(info.ToAreaId < 45) ? ((short)37) : ((short)38)].Name;
					cmd.Type = 1;
					cmd.Yes = delegate
					{
						GameDataBridge.AddMethodCall(Element.GameDataListenerId, 2, 12, info.Route.AreaList[info.Route.AreaList.Count - 1]);
						RefreshShowingArea();
					};
					// When authority is spent, the message lists the route areas whose stations
					// are locked, joined with separator string 415 (none before the first).
					if (info.AuthorityCost > 0)
					{
						StringBuilder stringBuilder = EasyPool.Get<StringBuilder>();
						bool flag = true;
						stringBuilder.Clear();
						stringBuilder.Append(LocalStringManager.Get(251));
						for (int j = 0; j < info.Route.AreaList.Count; j++)
						{
							short num = info.Route.AreaList[j];
							if (!_mapModel.Areas[(int)num].StationUnlocked)
							{
								if (flag)
								{
									flag = false;
								}
								else
								{
									stringBuilder.Append(LocalStringManager.Get(415));
								}
								stringBuilder.Append(_mapModel.Areas[(int)num].GetConfig().Name.SetColor("darkbrown"));
							}
						}
						cmd.Title = LocalStringManager.Get(249);
						cmd.Content = LocalStringManager.GetFormat(250, info.Route.GetTotalTimeCost(), info.MoneyCost, info.AuthorityCost, mapStateItem.Name + config.Name, text).ColorReplace() + "\n" + stringBuilder;
					}
					else
					{
						cmd.Title = LocalStringManager.Get(246);
						cmd.Content = LocalStringManager.GetFormat(247, info.Route.GetTotalTimeCost(), info.MoneyCost, mapStateItem.Name + config.Name, text).ColorReplace();
					}
				}
				UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
				UIManager.Instance.ShowUI(UIElement.Dialog);
			});
		}

		/// <summary>
		/// The unlock price is MapAreaOpenPrestige times the number of unlocked stations in areas 0
		/// to 134, floored at 0; e.g. 100 with 3 unlocked costs 300.
		/// </summary>
		private void OnClickUnlockStation(short areaId)
		{
			int num = 0;
			for (short num2 = 0; num2 < 135; num2 = (short)(num2 + 1))
			{
				if (_mapModel.Areas[(int)num2].StationUnlocked)
				{
					num++;
				}
			}
			int num3 = Mathf.Max(GlobalConfig.Instance.MapAreaOpenPrestige * num, 0);
			DialogCmd dialogCmd = new DialogCmd();
			if (_taiwuAuthority >= num3)
			{
				string text = MapBlock.Instance[(areaId < 45) ? ((short)37) : ((short)38)].Name;
				dialogCmd.Type = 1;
				dialogCmd.Title = LocalStringManager.Get(239);
				dialogCmd.Content = LocalStringManager.GetFormat(241, num3, _mapModel.Areas[(int)areaId].GetConfig().Name, text).ColorReplace();
				// After sending the request, the buttons switch to travel at once, without waiting
				// for a reply.
				dialogCmd.Yes = delegate
				{
					GameDataBridge.AddMethodCall(Element.GameDataListenerId, 2, 10, areaId);
					Refers refers = _stationBtnRefersDict[new Location(areaId, _mapModel.Areas[(int)areaId].StationBlockId)];
					refers.CGet<CButton>("TravelToStation").gameObject.SetActive(true);
					refers.CGet<CButton>("UnlockStation").gameObject.SetActive(false);
				};
			}
			else
			{
				dialogCmd.Type = 2;
				dialogCmd.Title = LocalStringManager.Get(285);
				dialogCmd.Content = LocalStringManager.Get(286).ColorReplace();
			}
			UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", dialogCmd));
			UIManager.Instance.ShowUI(UIElement.Dialog);
		}

		public void OnPointerEnterMapIcon()
		{
			PointerOnAnyMapBlock = true;
		}

		public void OnPointerExitMapIcon()
		{
			PointerOnAnyMapBlock = false;
		}

		public bool IsDoingMove => _doingMove;

		/// <summary>
		/// Ignored for invisible blocks, blocks outside the current area, during hotkey or ongoing
		/// moves, while clicks or hotkeys are blocked.
		/// </summary>
		private void OnBlockClick(MapBlockData block)
		{
			if (!block.Visible || _hotkeyMoveDirection != MoveDirection.None || _ignoreClick || _doingMove || UIManager.Instance.BlockHotKey || block.AreaId != _mapModel.CurrentAreaId)
			{
				return;
			}
			if (CurSelectBlock != block)
			{
				UIElement.MapBlockCharList.UiBaseAs<UI_MapBlockCharList>().OnSelectedBlockChange(new ArgumentBox().SetObject("block", block));
			}
			RefreshTradeCaravanPath(-1);
			// With GM teleport on and Ctrl held, the player marker and camera jump at once, the
			// move is sent, and the path is discarded.
			if (GMFunc.TeleportMove && block != PlayerAtBlock && (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl)))
			{
				Vector2 mapBlockUiPos = GetMapBlockUiPos(new Location(block.AreaId, block.BlockId));
				_teleportMoving = true;
				_player.GetComponent<RectTransform>().anchoredPosition = mapBlockUiPos;
				MoveCameraTo(mapBlockUiPos);
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 2, 7, block.BlockId);
				SelectBlock(block);
				_movePath.Clear();
				ClearMovePath();
			}
			else
			{
				AudioManager.Instance.PlaySound("ui_default_click_left");
				// A second click on the already selected block starts walking its path when one
				// exists and moving is allowed.
				if (block == CurSelectBlock)
				{
					if (!_pathMoving && _movePath.Count > 0 && !IsDisableMoving)
					{
						_pathMoving = true;
						_movingByController = true;
						MoveToNext();
					}
				}
				else
				{
					SelectBlock(block);
				}
			}
		}

		/// <summary>
		/// The old path's cost display is refreshed before it is replaced. Selecting the player's
		/// own block clears the path instead of searching.
		/// </summary>
		private void SelectBlock(MapBlockData block)
		{
			_movePath.ForEach(delegate(MapBlockData p)
			{
				RefreshMoveCostInfo(p, true);
			});
			_curSelectBlockId = ((block == null) ? ((short)(-1)) : block.BlockId);
			if (block != PlayerAtBlock)
			{
				FindWay(block);
			}
			else
			{
				_movePath.Clear();
				ClearMovePath();
			}
			GEvent.OnEvent(UiEvents.WorldMapShowInfoBlockChange, EasyPool.Get<ArgumentBox>().SetObject("block", block));
			_select.anchoredPosition = GetMapBlockUiPos(new Location(block.AreaId, block.BlockId));
			_selectVirtual.anchoredPosition = _select.anchoredPosition;
			// Runs after _curSelectBlockId is updated, since button usability depends on the
			// selected block.
			UpdateSettlementAndStationBtnUsable();
			GEvent.OnEvent(UiEvents.WorldMapBlockDataChange, EasyPool.Get<ArgumentBox>().SetObject("Data", block).Set("needRefreshWorkButton", true));
		}

		public void ResetSelectedBlock()
		{
			SelectBlock(PlayerAtBlock);
		}

		/// <summary>
		/// Runs A* between grid coordinates, converts each cell back to block data through
		/// CoordinateToIndex with _mapSize, and drops the first returned cell before drawing the
		/// path.
		/// </summary>
		private void FindWay(MapBlockData block)
		{
			List<Vector2Int> list = EasyPool.Get<List<Vector2Int>>();
			_aStarMap.FindWay(PlayerAtBlock.GetBlockPos().ToVector2Int(), block.GetBlockPos().ToVector2Int(), ref list);
			_movePath.Clear();
			_movePath.AddRange(list.ConvertAll(delegate(Vector2Int cell)
			{
				ByteCoordinate point = new ByteCoordinate((byte)cell.x, (byte)cell.y);
				short id = WorldMapModel.CoordinateToIndex(point, _mapSize);
				return _mapModel.GetBlockData(id);
			}));
			if (_movePath.Count > 0)
			{
				_movePath.RemoveAt(0);
			}
			RefreshMovePath();
		}

		/// <summary>
		/// Stops path walking when another UI takes focus, clears the drawn path unless
		/// AdvanceConfirm, Advance or MonthNotify exist, and rescales the click receiver after 0.5
		/// s.
		/// </summary>
		private void OnTopUiChange(ArgumentBox argsBox = null)
		{
			if (_pathMoving && !UIManager.Instance.IsFocusElement(Element))
			{
				_hotkeyMoveDirection = MoveDirection.None;
				_pathMoving = false;
			}
			if (!UIElement.AdvanceConfirm.Exist && !UIElement.Advance.Exist && !UIElement.MonthNotify.Exist)
			{
				ClearMovePath();
			}
			if (UIManager.Instance.IsFocusElement(Element))
			{
				if (UIElement.MonthNotify.Exist && !UIManager.Instance.IsFocusElement(UIElement.MonthNotify))
				{
					ReshowBlockList(false);
				}
			}
			_hotkeyMoveReady = true;
			_movingByController = false;
			SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(0.5f, delegate
			{
				MapClickReceiver.RefreshScale();
			});
		}

		/// <summary>
		/// Reapplies the current map scale, then two frames later tells the character list which
		/// block to show.
		/// </summary>
		public void ReshowBlockList(bool isPlayerAtBlock = true)
		{
			if (MapClickReceiver != null)
			{
				OnMapScaled(MapClickReceiver.CurrentScale);
			}
			SingletonObject.getInstance<YieldHelper>().DelayFrameDo(2u, delegate
			{
				// The selected block is passed only when isPlayerAtBlock is false and a block is
				// selected; in every other case it is the player's block.
				UIElement.MapBlockCharList.UiBaseAs<UI_MapBlockCharList>()?.OnSelectedBlockChange(new ArgumentBox().SetObject("block", (!(!isPlayerAtBlock && CurSelectBlock != null)) ? PlayerAtBlock : CurSelectBlock));
			});
		}
	}
