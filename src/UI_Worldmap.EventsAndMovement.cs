/*
 * Keeps the world-map screen in step with game-data events and drives the player's step-by-step
 * movement along a planned path. Event handlers rebuild or refresh blocks, settlement and station
 * buttons, caravans and adventure icons when the map, area, block, month or resolution changes.
 * Movement runs as a cycle: MoveToNext requests one step, OnPlayerBlockChange plays the step with
 * PlayMoveAni, and OnMoveAniComplete removes the finished block from _movePath and either stores a
 * callback for the next step or ends the move through OnMoveFinished. Shared state includes
 * _movePath, _lastBlockId, _doingMove, _pathMoving, _waitAdvanceMonth and the caravan
 * dictionaries. GetMapBlockUiPos turns a location into a UI position and is used throughout for
 * placing objects.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Merchant;
using GameData.Domains.Map;
using GameData.GameDataBridge;
using GameData.Utilities;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using GameData.Domains.Adventure;
using MapBlockData = GameData.Domains.Map.MapBlockData;
using GameData.Serializer;
using System;

public partial class UI_Worldmap : UIBase
{
	/// <summary>
	/// Rebuilds every map overlay once the map is ready. Settlement and station buttons are cleared
	/// before they are rebuilt, and their usability, visibility and scale are updated only after
	/// that.
	/// </summary>
	private void OnMapInited(ArgumentBox argsBox)
    {
		RefreshCricketPlace(true);
		RefreshCaravans(false);
		UpdateAdventureIcons(_adventureRefersDict, location => CGet<RectTransform>("AdventureRoot"),
			_adventureData, GetMapBlockUiPos, _mapModel);
		ClearSettlementAndStationBtn();
		RefreshSettlementAndStationBtn();
		UpdateSettlementAndStationBtnUsable();
		UpdateStationBtnVisible();
		UpdateSettlementAndStationBtnScale();
		UpdateAdventureDataMonitor();
		GameDataBridge.AddMethodCall(Element.GameDataListenerId, 14, 6);
	}


	/// <summary>
	/// Resets movement state when the player changes area. _playerAtBlockInited stays false until
	/// OnEnterNewArea, so OnPlayerBlockChange ignores block changes that arrive in between.
	/// </summary>
	private void OnPlayerAreaChange(ArgumentBox argsBox)
	{
		_playerAtBlockInited = false;
		_lastBlockId = _mapModel.CurrentBlockId;
		CommandKitBase.SetDisable(false);
		ClearMovePath();
		_movePath.Clear();
	}

	/// <summary>
	/// Plays the step animation from _lastBlockId to the new current block. _lastBlockId must still
	/// hold the old block when PlayMoveAni runs, so it is only updated afterwards.
	/// </summary>
	private void OnPlayerBlockChange(ArgumentBox argsBox)
	{
		if (!_playerAtBlockInited)
		{
			return;
		}
		var selfInfoRefer = GetInfoRefers(PlayerAtBlock.BlockId);
		if (selfInfoRefer != null)
		{
			var infoRefers = selfInfoRefer.CGet<Refers>("CharacterInfo");
			infoRefers.CGet<CImage>("Ring").enabled = false;
			_player.GetComponentInChildren<CImage>().enabled = true;
		}

		RefreshCricketPlace(false);
		PlayMoveAni(_lastBlockId, _mapModel.CurrentBlockId);

		_lastBlockId = _mapModel.CurrentBlockId;
		_mapModel.UpdateBgm();
		UpdateSettlementAndStationBtnUsable();
		GEvent.OnEvent(UiEvents.WorldMapShowInfoBlockChange, EasyPool.Get<ArgumentBox>().SetObject("block", PlayerAtBlock));
		OnMapScaled(MapClickReceiver.CurrentScale);
		UIElement.Bottom.UiBaseAs<UI_Bottom>().RefreshWorkButtonOnMove(true);
	}

	/// <summary>
	/// Rebuilds the map for the newly entered area and points the camera at the player. If the
	/// "SameState" argument is true, RefreshAllBlock runs; otherwise RefreshMapBlock runs.
	/// </summary>
	private void OnEnterNewArea(ArgumentBox argsBox)
	{
		argsBox.Get("SameState", out bool diffArea);

		_playerAtBlockInited = true;

		InitMap();
		_lastBlockId = _mapModel.CurrentBlockId;

		SingletonObject.getInstance<CharacterMonitorModel>().RemoveUnusedCharacter();

		// Both load flags are cleared before the refresh coroutines start. Handlers such as
		// OnCricketPlaceDataChange check MapBlockLoadFinish, so they do nothing until it is set
		// again.
		WorldMapModel.MapBlockLoadFinish = false;
		WorldMapModel.MapBlockUiLoadFinish = false;
		StartCoroutine(_RefreshCoroutine = diffArea ? RefreshAllBlock() : RefreshMapBlock());
		StartCoroutine(RefreshMapUi(true));
		StartCoroutine(AdjustMapObjectScale());

		MapClickReceiver.StopDrag();
		MoveCameraTo(GetMapBlockUiPos(new Location(PlayerAtBlock.AreaId, PlayerAtBlock.BlockId)), false, null, 0.2f);
		OnMapScaled(MapClickReceiver.CurrentScale);
		GEvent.OnEvent(UiEvents.WorldMapShowInfoBlockChange, EasyPool.Get<ArgumentBox>().SetObject("block", PlayerAtBlock));
		UIElement.MapBlockCharList.UiBaseAs<UI_MapBlockCharList>().OnSelectedBlockChange(new ArgumentBox().SetObject("block", PlayerAtBlock));
		RefreshPlayerVisible(GetInfoRefers(PlayerAtBlock.BlockId), PlayerAtBlock);
	}

	/// <summary>
	/// Applies the current scale again half a second later, so objects created by the refresh
	/// coroutines in the meantime also pick it up.
	/// </summary>
	private IEnumerator AdjustMapObjectScale()
	{
		yield return new WaitForSeconds(0.5f);
		OnMapScaled(MapClickReceiver.CurrentScale);
	}
	private void OnAreaDataChange(ArgumentBox argsBox)
	{
		argsBox.Get("AreaId", out short areaId);
		argsBox.Get("DiscoveredChanged", out bool areaDiscoveredChanged);
		argsBox.Get("StationUnlockChanged", out bool areaStationUnlockChanged);

		// Only a station-unlock change for an area in the current state affects the buttons.
		// Discovery changes are read here but cause no UI work.
		if (areaStationUnlockChanged && _mapModel.GetStateId(areaId) == _mapModel.CurrentStateId)
		{
			UpdateStationBtnVisible();
		}
	}

	/// <summary>
	/// Runs OnBlockDataChange once for each block of the showing area. The one ArgumentBox is
	/// reused for every call, and the pooled list goes back to the pool at the end.
	/// </summary>
	private void OnAnimalPlaceDataChange(ArgumentBox argBox)
	{

		ArgumentBox argBox2 = new ArgumentBox();
		List<MapBlockData> infoBlockDatas = EasyPool.Get<List<MapBlockData>>();
		_mapModel.GetAreaBlocks(_mapModel.ShowingAreaId, infoBlockDatas);
		foreach (MapBlockData infoBlockData in infoBlockDatas)
		{
			argBox2.SetObject("Data", infoBlockData);
			OnBlockDataChange(argBox2);
		}
		EasyPool.Free(infoBlockDatas);
	}

	private void OnBlockDataChange(ArgumentBox argsBox)
	{
		argsBox.Get("Data", out MapBlockData block);

		// Ignores blocks outside the current state, blocks with template 126, and every block
		// while WorldMapModel.Traveling is set.
		if (_mapModel.GetStateId(block.AreaId) == _mapModel.CurrentStateId && block.TemplateId != 126 && !WorldMapModel.Traveling)
		{
			if (block.AreaId == _mapModel.CurrentAreaId)
			{
				RefreshMapBlockInfo(block);
			}

			// The monitor is refreshed only for blocks in the showing area. A block also has to be
			// outside any settlement (index below zero) or have template 0 or 16.
			if (block.AreaId == _mapModel.ShowingAreaId
			    && (_mapModel.Areas[block.AreaId].GetSettlementIndex(block.GetRootBlock().BlockId) < 0 ||
			        block.TemplateId == 0 || block.TemplateId == 16))
			{
				var cfg = block.GetConfig();
				RefreshBlockMonitor(block);
			}
		}
	}

	private void OnCricketPlaceDataChange(ArgumentBox argsBox)
	{
		if (WorldMapModel.MapBlockLoadFinish)
		{
			RefreshCricketPlace(false);
			OnMapScaled(MapClickReceiver.CurrentScale);
		}
	}

	private void OnWorldMapVillagerWorkingLocationChange(ArgumentBox argsBox)
	{
		argsBox.Get("AreaId", out short areaId);
		argsBox.Get("BlockId", out short blockId);
		argsBox.Get("Marked", out bool set);
		if (areaId == _mapModel.CurrentAreaId)
		{
			// The working-location mark is toggled only when the block is in the current area. It
			// lives on the "PlaceMarkJoint" child of that block's info object.
			GetInfoRefers(blockId).transform.Find("PlaceMarkJoint").gameObject.SetActive(set);
		}
	}

	/// <summary>
	/// Requests a move onto the first block of _movePath if the days left in the month cover its
	/// cost. Nothing happens while a month advance is pending.
	/// </summary>
	private void MoveToNext()
	{
		if (_waitAdvanceMonth)
		{
			return;
		}

		int cost = GetPathBlockMoveCost(_movePath[0]);
		int daysInMonth = SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth();
		if (daysInMonth >= cost)
        {
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 2, 7, _movePath[0].BlockId);
			_curSelectBlockId = -1;
			UIElement.FullScreenMask.Show();
			_doingMove = true;
			_needUpdatePath = false;
			// With more than two blocks left on a continuous path, any invisible block next to the
			// next step sets _needUpdatePath. The stored continuation callback then runs FindWay
			// again toward the final block.
			if (_pathMoving && _movePath.Count > 2)
			{
				List<MapBlockData> neighborList = EasyPool.Get<List<MapBlockData>>();
				_mapModel.GetNeighborList(PlayerAtBlock.AreaId, _movePath[0].BlockId, neighborList, 1);
				for (int i = 0; i < neighborList.Count; i++)
				{
					if (!neighborList[i].Visible)
					{
						_needUpdatePath = true;
						break;
					}
				}
				EasyPool.Free(neighborList);
			}
		}
		else if (cost <= 30)
		{
			DialogCmd messageBoxData = new DialogCmd
			{
				Type = 1,
				Title = LocalStringManager.Get(542),
				Content = (LocalStringManager.Get(802)).ColorReplace() + "\n" + LocalStringManager.Get(801),
				SpaceConfirm = true,
				MouseRightCancel = true,
				CancelCallNo = true,
				Yes = delegate ()
				{
                    Action action = delegate ()
					{
						// With no days left, the month advance is requested at once. Otherwise the
						// remaining days are passed on and _waitAdvanceMonth is set, and
						// OnDaysInMonthChange then requests the advance once the count reaches
						// zero.
						if (daysInMonth == 0)
						{
							GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 10);
							Game.AdvancingMonth = true;
						}
						else
						{
							_waitAdvanceMonth = true;
							GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 9, daysInMonth);
						}
					};
					GEvent.OnEvent(UiEvents.ShowAdvanceMonthConfirm, EasyPool.Get<ArgumentBox>().SetObject("callback", action));
				}
			};
			UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", messageBoxData));
			UIManager.Instance.ShowUI(UIElement.Dialog);
			// No step was taken, so the move state is closed right away; this hides the
			// full-screen mask and clears _doingMove.
			OnMoveFinished();
		}
		else
		{
			DialogCmd messageBoxData = new DialogCmd
			{
				Type = 2,
				Title = LocalStringManager.Get(803),
				Content = LocalStringManager.Get(802).ColorReplace(),
				SpaceConfirm = true,
				MouseRightCancel = true,
			};
			UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", messageBoxData));
			UIManager.Instance.ShowUI(UIElement.Dialog);
			OnMoveFinished();
		}
	}

	private void PlayMoveAni(short fromBlockId, short toBlockId)
	{
		// A teleport skips the animation. It places the player directly, completes the step and
		// refreshes the visibility of every block.
		if (_teleportMoving)
        {
			_teleportMoving = false;
			SetPlayerLocation(new Location(_mapModel.CurrentAreaId, toBlockId));
			OnMoveAniComplete(fromBlockId);
			RefreshAllBlockVisibility(true);
			return;
        }

		Location fromLocation = new Location(PlayerAtBlock.AreaId, fromBlockId);
		Location toLocation = new Location(PlayerAtBlock.AreaId, toBlockId);
		// Whether an event window is open is captured before the animation starts, because the
		// completion callback runs after a tween and a further delay.
		bool eventPerforming = UIElement.EventWindow.Exist;

		if (_mapModel.ShowingAreaId != PlayerAtBlock.AreaId)
		{
			SetShowingArea(PlayerAtBlock.AreaId);
		}

		// The camera moves to the start block first. A tween from 0 to 1 over MoveStepTime then
		// moves the player marker from the start block to the end block, followed by a wait of
		// MoveInterval.
		MoveCameraTo(fromLocation, true, () =>
		{
			DOVirtual.Float(0f, 1f, MoveStepTime, stepVal =>
			{
				SetPlayerLocation(fromLocation, toLocation, stepVal);
			}).OnComplete(() => SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(MoveInterval, () =>
			{
				// If an event window was open or the move is not under player control, the step is
				// reported, the planned path is cleared and the destination block is selected.
				if (eventPerforming || !_movingByController)
                {
					GameDataBridge.AddMethodCall(-1, 2, 8, fromLocation, toLocation);
					ClearMovePath();
					SelectBlock(_mapModel.GetBlockData(toLocation));
				}
				OnMoveAniComplete(fromBlockId);
			}));
		});
	}

	/// <summary>
	/// Finishes one step. The block just reached is removed from the front of _movePath, and
	/// _pathMoving is cleared once the path is empty.
	/// </summary>
	private void OnMoveAniComplete(short fromBlockId)
	{
		var newLocation = new Location(_mapModel.CurrentAreaId, _mapModel.CurrentBlockId);
		if (_movePath.Count > 0)
		{
			var oldLocation = new Location(_mapModel.CurrentAreaId, fromBlockId);
			GameDataBridge.AddMethodCall(-1, 2, 8, oldLocation, newLocation);
			RefreshMoveCostInfo(_movePath[0], true);
			_movePath.RemoveAt(0);
		}
		GameDataBridge.AddMethodCall(Element.GameDataListenerId, 2, 9);
		if (_movePath.Count == 0)
		{
			_pathMoving = false;
		}

		// While the path continues, the next MoveToNext is stored in _continuousMovingCallback
		// instead of being called here. The walk goes on only when that callback is invoked.
		if (_pathMoving)
		{
			_continuousMovingCallback = delegate ()
			{
				if (_needUpdatePath)
				{
					FindWay(_movePath[_movePath.Count - 1]);
				}
				MoveToNext();
				RefreshMovePath();
			};
		}
		else
		{
			OnMoveFinished();
			RefreshMovePath();
		}

		UIElement.MapBlockCharList.UiBaseAs<UI_MapBlockCharList>().OnSelectedBlockChange(new ArgumentBox().SetObject("block", PlayerAtBlock));
	}

	/// <summary>
	/// Ends a move: it hides the mask, clears _doingMove and refreshes the block character list.
	/// The list uses the selected block if there is one, otherwise the player's block.
	/// </summary>
	private void OnMoveFinished()
	{
		UIElement.FullScreenMask.Hide(false);
		_doingMove = false;
		RefreshCricketPlace(false);
		RefreshPlayerVisible(GetInfoRefers(PlayerAtBlock.BlockId), PlayerAtBlock);
		UIElement.MapBlockCharList.UiBaseAs<UI_MapBlockCharList>().OnSelectedBlockChange(new ArgumentBox().SetObject("block", CurSelectBlock != null ? CurSelectBlock : PlayerAtBlock));
		_lastBlockId = _mapModel.CurrentBlockId;
		UIElement.Bottom.UiBaseAs<UI_Bottom>().RefreshWorkButtonOnMove(false);
	}

	private void OnDaysInMonthChange(ArgumentBox argBox)
	{
		// Completes a month advance that MoveToNext deferred, once the days left in the month
		// reach zero.
		if (_waitAdvanceMonth && SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth() == 0)
		{
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 10);
			Game.AdvancingMonth = true;
		}
		// The shown path and its costs are redrawn only when no step is running, a path exists and
		// the player is not traveling.
		if (!_doingMove && _movePath.Count > 0 && !WorldMapModel.Traveling)
		{
			RefreshMovePath();
		}
	}

	private void OnMonthChange(ArgumentBox argBox)
	{
		// A new month clears the pending-advance flag and allows hotkey movement again.
		_waitAdvanceMonth = false;
		_hotkeyMoveReady = true;
		RefreshAllBlockVisibility(true);
		OnMapScaled(MapClickReceiver.CurrentScale);
	}

	private void OnResolutionChange(ArgumentBox argBox)
	{
		// Info objects are positioned from GetMapBlockUiPos, so every one is placed again here,
		// followed by the path, crickets, caravans and adventure icons.
		foreach (var pair in _infoRefersDict)
		{
			pair.Value.GetComponent<RectTransform>().anchoredPosition = GetMapBlockUiPos(new Location(_mapModel.CurrentAreaId, pair.Key));
		}

		RefreshMovePath();
		RefreshCricketPlace(true);
		RefreshCaravans(false);
		UpdateAdventureIcons(_adventureRefersDict, location => CGet<RectTransform>("AdventureRoot"),
			_adventureData, GetMapBlockUiPos, _mapModel);
	}

	private void OnGameFunctionLockStateChange(ArgumentBox argBox)
	{
		argBox.Get("FunctionId", out byte functionId);
		// Function 9 controls whether the caravan layer is shown at all.
		if (functionId == 9)
		{
			CGet<RectTransform>("CaravanRoot").gameObject.SetActive(SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(9));
		}
		// Function 13 controls the information button of each settlement in the current area.
		// Entries with a negative BlockId are skipped, and a button is shown only if the
		// settlement's OrgTemplateId is nonzero.
		if (functionId == 13)
		{
			SettlementInfo[] locations = _mapModel.Areas[_mapModel.CurrentAreaId].SettlementInfos;
			for (int i = 0; i < locations.Length; i++)
			{
				short settlementBlockId = locations[i].BlockId;
				if (settlementBlockId >= 0)
				{
					var refers = _settlementBtnRefersDict[settlementBlockId];
					CButton settlementInformationButton = refers.CGet<CButton>("SettlementInformation");
					settlementInformationButton.gameObject.SetActive(locations[i].OrgTemplateId != 0 &&
																	 SingletonObject.getInstance<FunctionLockManager>()
																		 .IsFunctionUnlock(13));
				}
			}
		}
	}

	private void OnTaiwuCharIdChange(ArgumentBox argumentBox)
	{
		argumentBox.Get("OldTaiwuCharId", out int oldTaiwuCharId);
		argumentBox.Get("NewTaiwuCharId", out int newTaiwuCharId);

		// Moves the data monitor from the old character id to the new one, with the same list of
		// field ids.
		RemoveMonitorFieldId(4, 0, (uint)oldTaiwuCharId);
		AppendMonitorFieldId(new MonitorDataField(4, 0,
			(ulong)newTaiwuCharId,
			new uint[] { 3, 58, 57, 34 }));
	}

	/// <summary>
	/// Converts a map location to a UI position on an isometric grid. Locations not in _mapBlockSet
	/// return a far-away sentinel of -10000000 on both axes.
	/// </summary>
	private Vector2 GetMapBlockUiPos(Location location)
	{
		if (!_mapBlockSet.Contains(location))
        {
			return Vector2.one * -10000000f;
		}

		var areaOffset = MapClickReceiver.AreaOffset[_mapModel.GetAreaIndexInState(location.AreaId)];
		var block = _mapModel.GetBlockData(location);
        int blockSize;
        if (block != null && block.RootBlockId < 0)
            blockSize = block.GetConfig().Size;
        else
			blockSize = 1;

		// A null block uses grid (0, 0), so it lands at the area offset shifted up by one row
		// interval.
		ByteCoordinate blockPos = block?.GetBlockPos() ?? default;
		// For grid (X=2, Y=3) with intervals (a, b), this gives (5a, b). Root blocks larger than 1
		// get a shift here that the block below undoes, so every existing block ends at ((X+Y)a,
		// (Y-X+1)b) plus the area offset.
		var normalPos = new Vector2((blockPos.X + blockPos.Y) * MapBlockPosInterval.x, (blockPos.Y - blockPos.X) * MapBlockPosInterval.y);
		if (blockSize > 1)
		{
			normalPos.x += (blockSize - 1) * MapBlockPosInterval.x;
			normalPos.y -= (blockSize - 1) * MapBlockPosInterval.y;
		}
		if (block != null) blockSize = block.GetConfig().Size;
		Vector2 pos = normalPos + areaOffset;
		pos.y += MapBlockPosInterval.y;
		if (block != null && block.RootBlockId < 0 && blockSize > 1)
		{
			pos.x -= (blockSize - 1) * MapBlockPosInterval.x;
			pos.y += (blockSize - 1) * MapBlockPosInterval.y;
		}
		return pos;
	}

	/// <summary>
	/// Switches the area being shown. The player marker, the selection markers, and the info and
	/// click roots are visible only when the shown area is the player's current area.
	/// </summary>
	private void SetShowingArea(short areaId)
    {
		_mapModel.ShowingAreaId = areaId;
		_mapSize = _mapModel.GetAreaSize(areaId);
		_player.gameObject.SetActive(areaId == _mapModel.CurrentAreaId);
		_select.gameObject.SetActive(areaId == _mapModel.CurrentAreaId);
		_selectVirtual.gameObject.SetActive(areaId == _mapModel.CurrentAreaId);
		UpdateAreaBorderLine();
		RefreshTradeCaravanPath(-1);
		UpdateAdventureIcons(_adventureRefersDict, location => CGet<RectTransform>("AdventureRoot"),
			_adventureData, GetMapBlockUiPos, _mapModel);

		_ResetClickReceiverOffset();

		// _RefreshCoroutine keeps a reference to the latest renderer reset coroutine.
		StartCoroutine(_RefreshCoroutine = _ResetMapRenderer());
		CGet<RectTransform>("InfoRoot").gameObject.SetActive(areaId == _mapModel.CurrentAreaId);
		CGet<RectTransform>("ClickRoot").gameObject.SetActive(areaId == _mapModel.CurrentAreaId);
		UpdateSettlementAndStationBtnUsable();
		UpdateStationBtnVisible();

		// Each caravan is shown only if its current block is visible and lies in the newly shown
		// area.
		foreach (var caravanEntry in _caravanRefersDict)
		{
			Location location = _caravanDataList.Find(data => data.CaravanId == caravanEntry.Key).PathInArea.GetCurrLocation();
			caravanEntry.Value.Item1.gameObject.SetActive(_mapModel.GetBlockData(location).Visible && location.AreaId == _mapModel.ShowingAreaId);
		}

		OnMapScaled(MapClickReceiver.CurrentScale);
		GEvent.OnEvent(UiEvents.WorldMapShowingAreaChange);
	}

	public void ResetMapCamera(bool isAnim = false)
	{
		if (_mapModel.ShowingAreaId != PlayerAtBlock.AreaId)
		{
			SetShowingArea(PlayerAtBlock.AreaId);
		}
		MoveCameraTo(new Location(PlayerAtBlock.AreaId, PlayerAtBlock.BlockId), isAnim);
	}

	/// <summary>
	/// Centres the camera on the player's village if it is in this area. Otherwise it uses the
	/// first settlement's block when that SettlementId is non-negative, and the area's station
	/// block if not.
	/// </summary>
	public void SetCameraToArea(short areaId)
    {
		var areaData = _mapModel.Areas[areaId];
		Location targetLoc = _mapModel.GetTaiwuVillageBlock();

		if (_mapModel.ShowingAreaId != areaId)
		{
			SetShowingArea(areaId);
		}

		MoveCameraTo(areaId == targetLoc.AreaId ? targetLoc : new Location(areaId, areaData.SettlementInfos[0].SettlementId >= 0 ? areaData.SettlementInfos[0].BlockId : areaData.StationBlockId), false);
    }

	/// <summary>
	/// Forwards new caravan data only while the world map exists; otherwise the update is dropped.
	/// </summary>
	public static void RefreshCaravanData(List<CaravanDisplayData> caravanList)
	{
		if (UIElement.WorldMap.Exist)
        {
			UIElement.WorldMap.UiBaseAs<UI_Worldmap>().RefreshCaravans(true, caravanList);
		}
	}

	public static void RefreshCaravanWaitDays(List<(int, short)> caravanList)
	{
		if (UIElement.WorldMap.Exist)
		{
			UIElement.WorldMap.UiBaseAs<UI_Worldmap>().RefreshCaravanRefersWaitDays(caravanList);
		}
	}

	/// <summary>
	/// With setNewData, caravans that are missing from caravanList are returned to the pool. The
	/// block each one last stood on is then fetched asynchronously and its info redrawn.
	/// </summary>
	private void RefreshCaravans(bool setNewData, List<CaravanDisplayData> caravanList = null)
	{
        RectTransform caravanRoot = CGet<RectTransform>("CaravanRoot");

        if (setNewData)
        {
            var removeLeavings = EasyPool.Get<List<int>>();
            removeLeavings.Clear();
            foreach (var caravanId in _caravanRefersDict.Keys)
            {
                if (!caravanList.Exists(data => data.CaravanId == caravanId))
                {
                    if (_caravanRefersDict[caravanId].Item1 != null)
                    {
                        PoolManager.Destroy(CaravanPrefabKey, _caravanRefersDict[caravanId].Item1.gameObject);
                        removeLeavings.Add(caravanId);
                        if (_caravanRefersDict[caravanId].Item2.IsValid())
                        {
                            var loc = _caravanRefersDict[caravanId].Item2;
                            Refers infoRefers = GetInfoRefers(loc.BlockId);
                            AsynchMethodCall(2, 23, loc.AreaId, loc.BlockId,
                            (int offset, RawDataPool pool) =>
                            {
                                MapBlockData blockData = null;
                                Serializer.Deserialize(pool, offset, ref blockData);
                                RefreshMapBlockInfoRefers(infoRefers, blockData, _adventureRefersDict, _mapModel, null, _caravanDataList,
                                    true);
                            });
                        }
                    }
                }
            }
            // Keys are removed after the loop because changing a dictionary while enumerating it
            // throws.
            foreach (int vanishedCaravanId in removeLeavings)
            {
                _caravanRefersDict.Remove(vanishedCaravanId);
            }
            EasyPool.Free(removeLeavings);
            _caravanDataList.Clear();
            _caravanDataList.AddRange(caravanList);
            // The path highlight is cleared if its caravan vanished, has no path, stands on an
            // invisible block, or is in another area.
            if (_showingPathCaravanId >= 0)
            {
                CaravanDisplayData showingPathCaravanData = caravanList.Find(data => data.CaravanId == _showingPathCaravanId);
                if (showingPathCaravanData == null || showingPathCaravanData.PathInArea == null || !_mapModel.GetBlockData(showingPathCaravanData.PathInArea.GetCurrLocation()).Visible
                    || showingPathCaravanData.PathInArea.GetCurrLocation().AreaId != _mapModel.ShowingAreaId)
                {
                    _showingPathCaravanId = -1;
                }
            }
        }
        RefreshTradeCaravanPath(_showingPathCaravanId);

        _shouldRefreshPlayerVisible = true;
        foreach (CaravanDisplayData caravanData in _caravanDataList)
        {
            int caravanId = caravanData.CaravanId;
            CaravanPath pathData = caravanData.PathInArea;
            Refers caravanRefer;
            if (_caravanRefersDict.ContainsKey(caravanId))
            {
                caravanRefer = _caravanRefersDict[caravanId].Item1;
            }
            else
            {
                caravanRefer = PoolManager.GetObject<Refers>(CaravanPrefabKey);
                caravanRefer.name = caravanId.ToString();
                _caravanRefersDict.Add(caravanId, (caravanRefer, pathData.GetCurrLocation()));
            }
            Location curLocation = pathData.GetCurrLocation();

            // The caravan object is hidden, and the visible block it stands on has its info
            // redrawn with the full caravan list instead.
            caravanRefer.gameObject.SetActive(false);
            if (curLocation.AreaId == _mapModel.ShowingAreaId)
            {
                MapBlockData blockData = _mapModel.GetBlockData(curLocation);
                if (blockData.Visible)
                {
                    Refers infoRefers = GetInfoRefers(blockData.BlockId);
                    RefreshMapBlockInfoRefers(infoRefers, blockData, _adventureRefersDict, _mapModel, null, _caravanDataList, true);
                }
            }
            _caravanRefersDict[caravanId] = (caravanRefer, curLocation);
            var caravanTransform = caravanRefer.GetComponent<RectTransform>();
            CButton button = caravanRefer.GetComponent<CButton>();
            // Finds the first non-negative entry in MoveNodes and uses it as the placement node.
            // For example, {-1, -1, 4} gives index 2, which places the caravan at FullPath[4]. At
            // least one such entry must exist.
            int imgIndex = 0;
            while (pathData.MoveNodes[imgIndex] < 0)
                imgIndex++;
            caravanRefer.CGet<TextMeshProUGUI>("Name").text = Config.MerchantType.Instance[Config.Merchant.Instance[(int)caravanData.MerchantTemplateId].MerchantType].Name;
            caravanRefer.CGet<TextMeshProUGUI>("WaitDays").text = Mathf.Abs((int)pathData.MoveWaitDays).ToString();
            caravanRefer.CGet<TextMeshProUGUI>("Target").text = "->" + _mapModel.Areas[(int)caravanData.TargetArea].GetConfig().Name;
            // Wait days are shown as an absolute value, but the caravan can be clicked to show its
            // path only while MoveWaitDays is positive.
            button.interactable = pathData.MoveWaitDays > 0;
            button.ClearAndAddListener(() => RefreshTradeCaravanPath(caravanId));
            caravanTransform.SetParent(caravanRoot, false);
            caravanTransform.localScale = Vector3.one;
            caravanTransform.localPosition = (Vector3)GetMapBlockUiPos(pathData.FullPath[pathData.MoveNodes[imgIndex]]);
        }
	}

	/// <summary>
	/// Updates only the wait-day labels, then hides each listed caravan and redraws the visible
	/// block it occupies. Ids missing from _caravanRefersDict are skipped.
	/// </summary>
	private void RefreshCaravanRefersWaitDays(List<(int, short)> caravanList)
	{
		_shouldRefreshPlayerVisible = true;
		foreach ((int caravanId, short waitDays) in caravanList)
		{
			if (_caravanRefersDict != null && _caravanRefersDict.TryGetValue(caravanId, out (Refers caravanReferer, Location caravanLocation) caravanData))
			{
				Location fullPathTarget = _caravanDataList.Find(data => data.CaravanId == caravanId).PathInArea.GetCurrLocation();
				caravanData.caravanReferer.CGet<TextMeshProUGUI>("WaitDays").text = Math.Abs(waitDays).ToString();
				caravanData.caravanReferer.gameObject.SetActive(false);
				if (fullPathTarget.AreaId == _mapModel.ShowingAreaId)
				{
					MapBlockData blockData = _mapModel.GetBlockData(fullPathTarget);
					if (blockData.Visible)
					{
						Refers infoRefers = GetInfoRefers(blockData.BlockId);
						RefreshMapBlockInfoRefers(infoRefers, blockData, _adventureRefersDict, _mapModel, null, _caravanDataList, true);
					}
				}
			}
		}
	}
}
