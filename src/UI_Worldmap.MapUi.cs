/*
 * Drives the world map's camera, zoom and per-block info overlays, plus a scripted sequence that
 * reveals sword tomb blocks. Camera moves all go through the private Vector2 MoveCameraTo, which
 * stores _lastCameraMoveTarget so ScaleView can re-centre on it after rescaling the MoveRoot
 * transform. RefreshMapUi rebuilds the overlays by waiting for each block to be present in
 * _mapBlockSet, then filling a pooled info Refers per block through RefreshMapBlockInfo and the
 * static RefreshMapBlockInfoRefers. The planned route in _movePath feeds both the drawn path
 * vertices and the per-block move cost labels.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Merchant;
using GameData.GameDataBridge;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Item;
using GameData.Domains.Map;
using GameData.Utilities;
using Map.RenderSystem;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class UI_Worldmap : UIBase
{
	public IEnumerator ShowSwordTombAppear(List<Location> locationList)
	{
		// A null or empty list ends the coroutine before interaction is blocked, so no Hide call
		// is needed.
		if (locationList == null || locationList.Count <= 0)
		{
			yield break;
		}
		float quakeValue = 50f;
		UIElement.BlockInteract.Show();
		AudioManager.Instance.PlayAmbience(AudioManager.DummyAudioName, 0.2f, 100);
		// Zooms out from 1 to 0.25 over 1.5 seconds and then shakes MoveRoot for 3 seconds; the
		// 4.5 second wait below covers both.
		DOVirtual.Float(1f, 0.25f, 1.5f, delegate(float value)
		{
			ScaleView(value);
		}).OnComplete(delegate
		{
			CGet<RectTransform>("MoveRoot").DOShakeAnchorPos(3f, quakeValue, 10);
		});
		yield return new WaitForSeconds(4.5f);

		WaitForSeconds moveWait = new WaitForSeconds(0.75f);
		WaitForSeconds appearWait = new WaitForSeconds(0.5f);
		// Maps an avatar id, as returned by GetXiangshuAvatarTaskInOrderIndex, to the block
		// template id sent in the game data call; an id missing from this table gets no call.
		Dictionary<sbyte, short> swordTombIdMap = new Dictionary<sbyte, short> { 
			{ 0, 128 },
			{ 1, 129 },
			{ 2, 130 },
			{ 3, 131 },
			{ 4, 132 },
			{ 5, 133 },
			{ 6, 134 },
			{ 7, 135 },
			{ 8, 136 }
		};
		// Rotates the order indices, so step 0 reveals order index 1 and the last step reveals
		// order index 0. Its length, not locationList's, sets the step count, so locationList[i]
		// is read for i from 0 to 7.
		int[] xiangShuAvatarOrderAdjust = new int[8] { 1, 2, 3, 4, 5, 6, 7, 0 };
		for (int i = 0; i < xiangShuAvatarOrderAdjust.Length; i++)
		{
			Location cellLocation = locationList[i];
			MoveCameraTo(cellLocation, true, null, 0.75f);
			yield return moveWait;
			sbyte xiangShuAvatarId = SingletonObject.getInstance<BasicGameData>().GetXiangshuAvatarTaskInOrderIndex(xiangShuAvatarOrderAdjust[i]);
			// When the lookup fails, the camera still visits the location, but the 0.5 second
			// appear wait is skipped.
			if (swordTombIdMap.TryGetValue(xiangShuAvatarId, out var blockTemplateId))
			{
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 2, 29, locationList[i], blockTemplateId, true);
				yield return appearWait;
			}
		}
		// Ends on the list's last element, which is not the eighth entry when the list holds more
		// than eight.
		MoveCameraTo(locationList.Last(), true, null, 0.75f);
		yield return moveWait;
		GameDataBridge.AddMethodCall(Element.GameDataListenerId, 12, 5, "SwordTombAppearAnimationShowed", true);
		GameDataBridge.AddMethodCall(Element.GameDataListenerId, 12, 2, string.Empty, 0);
		UIElement.BlockInteract.Hide();
	}

	public void MoveCameraTo(Location location, bool doTween = false, TweenCallback onComplete = null, float tweenTime = 0.2f, Ease ease = Ease.Unset)
	{
		MoveCameraTo(GetMapBlockUiPos(location), doTween, onComplete, tweenTime, ease);
	}

	public void ScaleView(float scale)
	{
		RectTransform root = CGet<RectTransform>("MoveRoot");
		root.localScale = scale * Vector3.one;
		MapClickReceiver.SetCurrentScale(scale);
		// Re-applies the stored target without a tween, so the same map point stays centred under
		// the new scale.
		MoveCameraTo(_lastCameraMoveTarget);
		OnMapScaled(scale);
	}

	private void MoveCameraTo(Vector2 position, bool doTween = false, TweenCallback onComplete = null, float tweenTime = 0.2f, Ease ease = Ease.Unset)
	{
		RectTransform root = CGet<RectTransform>("MoveRoot");
		// Kill(true) completes the running tween before killing it, so the previous move snaps to
		// its end and its onComplete runs before the new move starts.
		if (_cameraMovingTweener != null)
		{
			_cameraMovingTweener.Kill(true);
			_cameraMovingTweener = null;
		}
		// Targets within MoveInterval of the last target, or calls without doTween, snap at once
		// and invoke onComplete synchronously.
		if (doTween && Vector2.Distance(position, _lastCameraMoveTarget) > MoveInterval)
		{
			Vector2 current = _lastCameraMoveTarget;
			Vector2 deltaPosition = position - current;
			_cameraMovingTweener = DOVirtual.Float(0f, 1f, tweenTime, delegate(float progress)
			{
				// The root is offset by the negated target times the current scale, which keeps
				// the target at the root's origin at any zoom. Example: target (200, 100) at scale
				// 0.5 gives anchoredPosition (-100, -50).
				root.anchoredPosition = -(current + deltaPosition * progress) * root.localScale.x;
			}).SetEase(ease)
				.OnComplete(onComplete);
		}
		else
		{
			root.anchoredPosition = -position * root.localScale.x;
			onComplete?.Invoke();
		}
		// Stored before any tween finishes, so a later move or ScaleView starts from the new
		// target, not from the tweened position.
		_lastCameraMoveTarget = position;
	}

	public IEnumerator RefreshMapUi(bool waitingForBlocksReady=false)
	{
		// Kept false for the whole rebuild and set true only after the player location is placed.
		WorldMapModel.MapBlockUiLoadFinish = false;
		ResetMapUi();
		_mapModel.UpdateBgm();
		yield return new WaitForEndOfFrame();
		Location playerLocation = new Location(PlayerAtBlock.AreaId, PlayerAtBlock.BlockId);
		List<MapBlockData> areaBlocks = EasyPool.Get<List<MapBlockData>>();
		_mapModel.GetAreaBlocks(_mapModel.CurrentAreaId, areaBlocks);
		// blockId is the list index, so this assumes the area's blocks come back ordered by block
		// id starting at 0.
		for (short blockId = 0; blockId < areaBlocks.Count; blockId++)
		{
			MapBlockData blockData = areaBlocks[blockId];
			// Blocks with template id 126 get no info refresh and are not waited for.
			if (blockData.TemplateId != 126)
			{
				// Yields one frame at a time until this block is in _mapBlockSet, so the loop
				// waits for every block to load.
				while (!_mapBlockSet.Contains(new Location(PlayerAtBlock.AreaId, blockId)))
				{
					yield return null;
				}
				RefreshMapBlockInfo(blockData);
			}
		}
		EasyPool.Free(areaBlocks);
		CGet<RectTransform>("InfoRoot").gameObject.SetActive(true);
		CGet<RectTransform>("ClickRoot").gameObject.SetActive(true);
		_player.gameObject.SetActive(value: true);
		_select.gameObject.SetActive(value: true);
		_selectVirtual.gameObject.SetActive(value: true);
		_select.anchoredPosition = GetMapBlockUiPos(playerLocation);
		_selectVirtual.anchoredPosition = GetMapBlockUiPos(playerLocation);
		MapRenderSystem renderSystem = SingletonObject.getInstance<MapRenderSystem>();
		// Also waits for the render system's border polygon of the showing area before placing the
		// player.
		while (renderSystem.AreaBorderPolygons[_mapModel.GetAreaIndexInState(_mapModel.ShowingAreaId)] == null)
		{
			yield return null;
		}
		SetPlayerLocation(playerLocation);
		WorldMapModel.MapBlockUiLoadFinish = true;
		// Init finish fires here, once: at once if block loading already completed, else (when
		// asked to wait) as soon as it completes. The block loaders only set MapBlockLoadFinish.
		if (WorldMapModel.MapBlockLoadFinish)
		{
			_mapModel.OnMapInitFinish();
		}
		else if (waitingForBlocksReady)
        {
			// Loops while MapBlockLoadFinish is false, then calls OnMapInitFinish.
			while (!WorldMapModel.MapBlockLoadFinish)
			{
				yield return null;
			}
			_mapModel.OnMapInitFinish();
		}
	}

	private void OnMapScaled(float newScale)
	{
		MapBlockEffect.LossyScale = newScale;
		// The player, like the labels below, is counter-scaled by the inverse of the map scale,
		// which keeps its on-screen size fixed.
		_player.GetComponent<RectTransform>().localScale = Vector3.one / newScale;
		foreach (Refers value in _infoRefersDict.Values)
		{
			UpdateBlockInfoScale(value);
		}
		UpdateSettlementAndStationBtnScale();
		// Equal to newScale^-0.2, so adventure icons grow gently as the map zooms out. Example: at
		// 0.25 this is about 1.32.
		float adventureBigScale = Mathf.Pow(1f / newScale, 1.2f) * newScale;
		UpdateAdventureIcons(_adventureRefersDict, (Location location) => CGet<RectTransform>("AdventureRoot"), _adventureData, GetMapBlockUiPos, _mapModel, notAllowEnter: false, adventureBigScale);
		// Equal to newScale^-0.375. Example: at 0.25 this is about 1.68, and at 1 it is 1.
		float gameNeedScale = Mathf.Pow(1f / newScale, 1.375f) * newScale;
		foreach (RectTransform rectTransform in _cricketTransDict.Values)
		{
			rectTransform.localScale = Vector3.one * gameNeedScale;
		}
		CGet<RectTransform>("CatchCricket").localScale = Vector3.one * gameNeedScale;
		if (newScale > 0.5f)
		{
			// The third argument rises linearly from 0 at scale 0.5 to 100 at scale 1. Example: at
			// 0.75 it is 50, and at 0.5 or below it is 0.
			AudioManager.Instance.PlayAmbience(AudioManager.Instance.GetPlayingAmbience(), 1f, (int)(100f * (newScale - 0.5f) / 0.5f));
		}
		else
		{
			AudioManager.Instance.PlayAmbience(AudioManager.Instance.GetPlayingAmbience(), 1f, 0);
		}
		RectTransform rect = CGet<RectTransform>("SettlementAndStationBtnRoot");
		for (int i = 0; i < rect.transform.childCount; i++)
		{
			Transform child = rect.transform.GetChild(i);
			// Uses the same exponent as gameNeedScale.
			child.GetComponent<RectTransform>().localScale = Vector3.one * (Mathf.Pow(1f / newScale, 1.375f) * newScale);
		}
	}

	private void UpdateBlockInfoScale(Refers infoRefers)
	{
		// Reads the live root scale, so call this after MoveRoot has been rescaled. Example: at
		// 0.25 each part below is scaled by 4.
		float scale = CGet<RectTransform>("MoveRoot").localScale.x;
		Vector3 newScale = Vector3.one / scale;
		Transform actorCountJoint = infoRefers.transform.Find("ActorCountJoint");
		actorCountJoint.localScale = newScale;
		infoRefers.CGet<TextMeshProUGUI>("ActorCountValue").transform.localScale = newScale;
		infoRefers.CGet<TextMeshProUGUI>("EnemyCountValue").transform.localScale = newScale;
		Transform moveCostJoint = infoRefers.transform.Find("MoveCostJoint");
		moveCostJoint.localScale = newScale;
		infoRefers.CGet<TextMeshProUGUI>("CostValue").transform.localScale = newScale;
		Refers characterInfo = infoRefers.CGet<Refers>("CharacterInfo");
		characterInfo.transform.localScale = newScale;
		infoRefers.CGet<GameObject>("PlaceMarkImg").transform.localScale = newScale;
		infoRefers.CGet<GameObject>("WorkImg").transform.localScale = newScale;
		infoRefers.CGet<GameObject>("StoryImg").transform.localScale = newScale;
	}

	private void ResetMapUi()
	{
		// The route is emptied before ClearMovePath, so no move cost state outlives the rebuild.
		_movePath.Clear();
		ClearMovePath();
		ResetClickPanel();
		ResetInfoPanel();
		ClearSettlementAndStationBtn();
	}

	private void ResetClickPanel()
	{
	}

	private void ResetInfoPanel()
	{
		foreach (Refers infoRefers in _infoRefersDict.Values)
		{
			// Returns each overlay to the pool under InfoPrefabKey, so the next GetInfoRefers call
			// creates and reparents a fresh one.
			PoolManager.Destroy(InfoPrefabKey, infoRefers.gameObject);
		}
		_infoRefersDict.Clear();
	}

	public static void RefreshMapBlockInfoRefers(Refers infoRefers, MapBlockData block, Dictionary<Location, Refers> adventureRefersDict, WorldMapModel mapModel, System.Action extraCallback = null, List<CaravanDisplayData> caravanList = null, bool enableWorkingSign = true)
	{
		Transform child = infoRefers.transform;
		Location location = new Location(block.AreaId, block.BlockId);
		// Changes only on a visibility flip. On becoming visible, the overlay fades in from alpha
		// 0 over 0.5 seconds, and any adventure icon at the location is activated.
		if (infoRefers.gameObject.activeSelf != block.Visible)
		{
			if (block.Visible)
			{
				CanvasGroup group = infoRefers.GetComponent<CanvasGroup>();
				group.alpha = 0f;
				group.DOFade(1f, 0.5f);
				if (adventureRefersDict != null && adventureRefersDict.ContainsKey(location))
				{
					adventureRefersDict[location].gameObject.SetActive(true);
				}
			}
			infoRefers.gameObject.SetActive(block.Visible);
		}
		// actorCount sums ordinary and fixed characters. actorCount2 sums template enemies,
		// infected and enemy characters, plus 1 when the area's animal data has an entry for this
		// block.
		int actorCount = block.CharacterSet?.Count ?? 0;
		actorCount += block.FixedCharacterSet?.Count ?? 0;
		int actorCount2 = block.TemplateEnemyList?.Count ?? 0;
		actorCount2 += block.InfectedCharacterSet?.Count ?? 0;
		actorCount2 += block.EnemyCharacterSet?.Count ?? 0;
		if (block != null && block.AreaId >= 0 && block.AreaId < mapModel.AnimalPlaceDatas.Length)
		{
			AnimalPlaceData animalPlaceData = mapModel.AnimalPlaceDatas[block.AreaId];
			if (animalPlaceData != null && animalPlaceData.BlockAnimalCharacterTemplateIds.TryGetValue(block.BlockId, out var animalTemplateId))
			{
				actorCount2++;
			}
		}
		// When characters are hidden, both counts drop to 0, so the count joint and its icon are
		// switched off.
		if (mapModel.IsHideCharacterSet())
		{
			actorCount = 0;
			actorCount2 = 0;
		}

		Transform actorCountJoint = child.Find("ActorCountJoint");
		bool active = actorCount > 0 || actorCount2 > 0;
		actorCountJoint.gameObject.SetActive(active);
		CImage img = infoRefers.CGet<GameObject>("ActorCount").GetComponent<CImage>();
		TextMeshProUGUI textA = infoRefers.CGet<TextMeshProUGUI>("ActorCountValue");
		TextMeshProUGUI textE = infoRefers.CGet<TextMeshProUGUI>("EnemyCountValue");
		img.enabled = true;
		// With both counts, for example 3 and 2, the two-count sprite shows 3 at the bottom right
		// and 2 at the top left. A single nonzero count uses its own sprite and is centred at the
		// bottom.
		if (actorCount > 0 && actorCount2 > 0)
		{
			img.SetSprite("map_icon_renshu_2");
			textA.text = actorCount.ToString();
			textA.alignment = TextAlignmentOptions.BottomRight;
			textE.text = actorCount2.ToString();
			textE.alignment = TextAlignmentOptions.TopLeft;
		}
		else if (actorCount > 0)
		{
			img.SetSprite("map_icon_renshu_0");
			textA.text = actorCount.ToString();
			textA.alignment = TextAlignmentOptions.Bottom;
			textE.text = string.Empty;
		}
		else if (actorCount2 > 0)
		{
			img.SetSprite("map_icon_renshu_1");
			textE.text = actorCount2.ToString();
			textE.alignment = TextAlignmentOptions.Bottom;
			textA.text = string.Empty;
		}
		else
		{
			img.enabled = false;
		}
		Transform placeMarkJoint = child.Find("PlaceMarkJoint");
		// The work and story joints are always hidden here, and the place mark is shown only when
		// enableWorkingSign is set and the location is a villager work location.
		placeMarkJoint.gameObject.SetActive(enableWorkingSign && mapModel.VillagerWorkLocations.Contains(location));
		Transform workJoint = child.Find("WorkJoint");
		bool active2 = false;
		workJoint.gameObject.SetActive(active2);
		Transform storyJoint = child.Find("StoryJoint");
		bool active3 = false;
		storyJoint.gameObject.SetActive(active3);
		UpdateBlockCharacterCoroutineParams updateParams = new UpdateBlockCharacterCoroutineParams();
		updateParams.blockInfo = new BlockInfoParams
		{
			mapModel = mapModel,
			block = block,
			extraCallback = extraCallback,
			location = location
		};
		updateParams.characterInfo = infoRefers.CGet<Refers>("CharacterInfo");
		if (caravanList != null)
		{
			updateParams.blockCaravans = caravanList.Where(updateParams.blockInfo.IsCaravanInBlock).ToArray();
		}
		else
		{
			updateParams.blockCaravans = System.Array.Empty<CaravanDisplayData>();
		}
		updateParams.taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		// UserInt records whether a character request was issued last time: 1 after a request and
		// 0 otherwise. A panel already flagged 1 keeps its current visibility until the new reply
		// arrives.
		if (updateParams.characterInfo.UserInt == 0)
		{
			updateParams.characterInfo.gameObject.SetActive(false);
		}
		// A request is sent only when the block has fixed characters or caravans. The id list
		// always starts with the Taiwu character, followed by the fixed characters, and the reply
		// goes to OnUpdateBlockCharacter.
		if (block.FixedCharacterSet?.Count > 0 || updateParams.blockCaravans?.Length > 0)
		{
			List<int> charIdList = new List<int>();
			charIdList.Add(updateParams.taiwuCharId);

			if (block.FixedCharacterSet != null) {
				charIdList.AddRange(block.FixedCharacterSet);
			}
			UIElement.WorldMap.UiBase.AsynchMethodCall(4, 38, charIdList, delegate (int listenerId, RawDataPool data)
			{
				updateParams.OnUpdateBlockCharacter(listenerId, data);
			});
			updateParams.characterInfo.UserInt = 1;
		}
		else
		{
			updateParams.characterInfo.gameObject.SetActive(false);
			updateParams.characterInfo.UserInt = 0;
		}
		// The ring marks only the block that matches the model's current area and block.
		updateParams.characterInfo.CGet<CImage>("Ring").enabled = updateParams.blockInfo.mapModel.CurrentAreaId == block.AreaId && updateParams.blockInfo.mapModel.CurrentBlockId == block.BlockId;
	}

	private void RefreshPlayerVisible(Refers infoRefers, MapBlockData block)
	{
		Refers characterInfo = infoRefers.CGet<Refers >("CharacterInfo");
		if (block.BlockId == _mapModel.CurrentBlockId && block.AreaId == _mapModel.CurrentAreaId)
		{
			// On the current block, the player image is hidden while the block's character panel
			// is active in the hierarchy, so the two never show together.
			_player.GetComponentInChildren<CImage>().enabled = !characterInfo.gameObject.activeInHierarchy;
		}
	}

	private void RefreshMapBlockInfo(MapBlockData block)
	{
		Refers infoRefers = GetInfoRefers(block.BlockId);
		// RefreshPlayerVisible is passed as extraCallback and is also run directly below.
		RefreshMapBlockInfoRefers(infoRefers, block, _adventureRefersDict, _mapModel, delegate
		{
			RefreshPlayerVisible(infoRefers, block);
		}, _caravanDataList);
		// Blocks with a cricket marker call ShowCricketPlace when visible and
		// ShowCricketPlaceOnlySing otherwise.
		if (_cricketTransDict.ContainsKey(block.BlockId))
		{
			if (block.Visible)
			{
				ShowCricketPlace(_cricketTransDict[block.BlockId]);
			}
			else
			{
				ShowCricketPlaceOnlySing(_cricketTransDict[block.BlockId]);
			}
		}
		RefreshPlayerVisible(infoRefers, block);
	}

	private void RefreshMoveCostInfo(MapBlockData block, bool needClear = false)
	{
		Refers infoRefers = GetInfoRefers(block.BlockId);
		Transform child = infoRefers.transform;
		Transform moveCostJoint = child.Find("MoveCostJoint");
		if (needClear)
		{
			moveCostJoint.gameObject.SetActive(false);
			return;
		}
		int cost = GetPathBlockMoveCost(block);
		// -1 means the block is off the route or is the player's own block; then the label stays
		// hidden.
		bool active = -1 != cost;
		moveCostJoint.gameObject.SetActive(active);
		if (-1 != cost)
		{
			// The label is red when the cost exceeds the days left in the month. Otherwise it is
			// yellow when the percent raises this block's own cost, for example MoveCost 10 at 150
			// percent gives 15, and light blue when it does not.
			string color = ((SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth() < cost) ? "red" : ((block.MoveCost * moveTimeCostPercent / 100 > block.MoveCost) ? "yellow" : "lightblue"));
			infoRefers.CGet<TextMeshProUGUI>("CostValue").text = cost.ToString().SetColor(color);
		}
	}

	private Refers GetInfoRefers(short blockId)
	{
		Location location = new Location(_mapModel.CurrentAreaId, blockId);
		RectTransform infoRoot = CGet<RectTransform>("InfoRoot");
		// Overlays are keyed by block id alone, and the area comes from CurrentAreaId, so
		// ResetInfoPanel must run before the area changes.
		if (!_infoRefersDict.TryGetValue(blockId, out var infoRefers))
		{
			Transform markRoot = infoRoot.Find("MarkRoot");
			Transform valueRoot = infoRoot.Find("ValueRoot");
			infoRefers = PoolManager.GetObject<Refers>(InfoPrefabKey);
			Refers characterInfo = infoRefers.CGet<Refers>("CharacterInfo");
			characterInfo.gameObject.SetActive(false);
			infoRefers.transform.SetParent(infoRoot, worldPositionStays: false);
			infoRefers.name = blockId.ToString();
			infoRefers.GetComponent<RectTransform>().anchoredPosition = GetMapBlockUiPos(location);
			infoRefers.transform.localScale = Vector3.one;
			UpdateBlockInfoScale(infoRefers);
			// On creation, text labels move under ValueRoot and marker objects move under
			// MarkRoot. SetParent keeps their world position, so they stay over the block but are
			// no longer the overlay's children; the markers start inactive.
			foreach (UnityEngine.Object obj in infoRefers.Objects)
			{
				if (obj is TextMeshProUGUI text)
				{
					text.transform.SetParent(valueRoot);
				}
				else if (obj is GameObject go)
				{
					go.transform.SetParent(markRoot);
					go.SetActive(value: false);
				}
			}
			_infoRefersDict.Add(blockId, infoRefers);
		}
		Vector2 offset = Vector2.zero;
		// The position is reset on every call, including for cached overlays.
		infoRefers.GetComponent<RectTransform>().anchoredPosition = GetMapBlockUiPos(location) + offset;
		return _infoRefersDict[blockId];
	}

	private sbyte GetBlockPathFindingCost(Vector2Int pos)
	{
		// Coordinates are cast to byte before indexing, so they must stay within 0 to 255.
		short blockId = _mapModel.PositionToIndex((byte)pos.x, (byte)pos.y, _mapSize);
		MapBlockData block = _mapModel.GetBlockData(blockId);
		// Missing or invisible blocks return -1; any other block returns its configured
		// pathfinding cost.
		if (block == null || !block.Visible)
		{
			return -1;
		}
		return block.GetConfig().PathFindingCost;
	}

	private int GetPathBlockMoveCost(MapBlockData block)
	{
		if (!_movePath.Contains(block) || block == (object)PlayerAtBlock)
		{
			return -1;
		}
		int moveCost = 0;
		// Sums the scaled costs of the route from its first step up to and including the given
		// block, with integer division at each step. Example: costs 4 and 6 at 150 percent give 6
		// + 9 = 15 for the second block.
		for (int i = 0; i < _movePath.Count; i++)
		{
			moveCost += _movePath[i].MoveCost * moveTimeCostPercent / 100;
			if (_movePath[i] == block)
			{
				break;
			}
		}
		return moveCost;
	}

	private void ClearMovePath()
	{
		_indicateLineVertices.Clear();
		CGet<CImage>("Paths").SetVerticesDirty();
		_movingByController = false;
	}

	private void RefreshMovePath()
	{
		// ClearMovePath resets _movingByController, so the flag is saved here and restored only
		// when a route remains.
		bool movingByController = _movingByController;
		ClearMovePath();
		if (_movePath.Count <= 0)
		{
			return;
		}
		_movingByController = movingByController;
		Vector2 playerPos = GetMapBlockUiPos(new Location(PlayerAtBlock.AreaId, PlayerAtBlock.BlockId));
		// Every point, including the player's start point, is shifted 100 units down, so the whole
		// line keeps one offset.
		playerPos.y -= 100f;
		_indicateLineVertices.Add(playerPos);
		for (int i = 0; i < _movePath.Count; i++)
		{
			MapBlockData node = _movePath[i];
			Vector2 pos = GetMapBlockUiPos(new Location(node.AreaId, node.BlockId));
			pos.y -= 100f;
			_indicateLineVertices.Add(pos);
			// Refreshes each route block's cost label; blocks that have left the route keep
			// whatever label they had.
			RefreshMoveCostInfo(node);
		}
		CGet<CImage>("Paths").SetVerticesDirty();
	}

	private void UpdatePlayerIconOnMap()
	{
		// Expects the player's first child to carry the CImage that shows the icon.
		UpdatePlayerIcon(_player.GetChild(0).GetComponent<CImage>());
	}
}
