/*
 * Runs the world map screen. It registers pooled prefabs, subscribes to game events and installs
 * the map click-receiver callbacks. Once per opening it sets up the path-finding grid and map
 * renderer, and each frame it reorders overlays by height and turns held direction hotkeys into
 * single-step moves. Full setup runs from OnInit's listener-ready callback, guarded by
 * _playerAtBlockInited. Awake and OnDestroy pair three event subscriptions; OnEnable and OnDisable
 * pair the rest plus the receiver delegates. Block effects made by PlaceBlockEffect are tracked by
 * block id in _mapBlockEffectDict and destroyed together by ClearBlockEffect.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DG.Tweening;
using FrameWork;
using Map.RenderSystem;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Config;
using GameData.Domains;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Item;
using GameData.Domains.Map;
using GameData.Domains.World;
using GameData.Domains.World.MonthlyEvent;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using Object = UnityEngine.Object;

public partial class UI_Worldmap : UIBase
{
	public Map.RenderSystem.MapRawImage MapRawImage;
	public Map.RenderSystem.MapRawImageShadow MapRawImageShadow;
	public MapClickReceiver MapClickReceiver;
	/// <summary>
	/// PlaceBlockEffect looks children up here by the block config size as a string ("2" or "3") to
	/// add an extra effect to city or town blocks of that size.
	/// </summary>
	public Refers AdditionalBlockEffects;

	private RectTransform _player;
	private RectTransform _select;
	/// <summary>
	/// Hover marker, moved onto a visible block under the pointer in OnMapBlockPointEnter and
	/// hidden for blocks that are not visible.
	/// </summary>
	private RectTransform _selectVirtual;
	private short _lastBlockId;
	/// <summary>
	/// -1 means nothing is selected, and CurSelectBlock then returns null.
	/// </summary>
	private short _curSelectBlockId;
	private WorldMapModel _mapModel;
	private bool _mapBlockInitFinished;
	private byte _mapSize;
	private bool _playerAtBlockInited;
	/// <summary>
	/// Set when a mouse button cancels path movement, and cleared again after 0.2 seconds through
	/// ResetIgnoreClick.
	/// </summary>
	private bool _ignoreClick;
	private bool _waitAdvanceMonth;
	private bool _teleportMoving;
	/// <summary>
	/// Coroutine handles are kept so the running coroutine can be stopped; _InputOffsetCoroutine is
	/// stopped and restarted on every enable and stopped on disable.
	/// </summary>
	private IEnumerator _MovePathCoroutine;
	private IEnumerator _RefreshCoroutine;
	private IEnumerator _InputOffsetCoroutine;
	private Action _continuousMovingCallback;

	public static bool PointerOnAnyMapBlock;

	private const float MoveStepTime = 0.4f;
	private const float MoveInterval = 0.1f;

	/// <summary>
	/// These keys are repeated as string literals in Awake and OnDestroy, so a renamed key must
	/// change there too.
	/// </summary>
	private const string ShadowPrefabKey = "ui_WorldmapInfo_ShadowPrefab";
	private const string BorderLinePrefabKey = "ui_WorldmapInfo_BorderLinePrefab";
	private const string InfoPrefabKey = "ui_WorldmapInfo_InfoPrefab";
	private const string ClickPrefabKey = "ui_WorldmapInfo_ClickPrefab";
	private const string PathPrefabKey = "ui_WorldmapInfo_PathPrefab";
	private const string CricketPlacePrefabKey = "ui_WorldmapInfo_CricketPlace";
	private const string SettlementBtnPrefabKey = "ui_WorldmapInfo_SettlementBtn";
	private const string StationBtnPrefabKey = "ui_WorldmapInfo_StationBtn";
	private const string CaravanPrefabKey = "ui_WorldmapInfo_TradeCaravanPrefab";
	private const string CaravanPathNodePrefabKey = "ui_WorldmapInfo_TradeCaravanPathNodePrefab";
	private const string AdventurePrefabKey = "ui_WorldmapInfo_AdventurePrefab";

	public MapBlockData PlayerAtBlock
	{
		get
		{
			MapBlockData result;
			// Returns null when either current id is negative or the lookup fails, so callers must
			// handle a missing player block.
			return _mapModel.CurrentAreaId < 0 || _mapModel.CurrentBlockId < 0 || !_mapModel.TryGetBlockData(new Location(_mapModel.CurrentAreaId, _mapModel.CurrentBlockId), out result) ? null : result;
		}
	}

	/// <summary>
	/// Looks the block up by block id alone, without an area id.
	/// </summary>
	public MapBlockData CurSelectBlock => _curSelectBlockId >= 0 ? _mapModel.GetBlockData(_curSelectBlockId) : null;

	public override void OnInit(ArgumentBox argsBox)
	{
		_mapModel = SingletonObject.getInstance<WorldMapModel>();
		_hotkeyMoveDirection = MoveDirection.None;
		_hotkeyMoveReady = true;
		_pathMoving = false;
		_curSelectBlockId = -1;
		// Set here and set again after setup, because InitMap clears it to -1.
		_lastBlockId = _mapModel.CurrentBlockId;
		_playerAtBlockInited = false;
		// These -1 values, with _carrierDataInited cleared below, reset the carrier-related state
		// for this opening.
		TaiwuGender = -1;
		TaiwuCarrierTemplateId = -1;
		_carrierDataInited = false;
		_quickTravelInfo = null;
		// Runs the full map setup only while _playerAtBlockInited is false, then sets the flag.
		// The flag is cleared above, so every opening (a game entered again from the main menu
		// too) sets the map up once. ShowAfterRefresh runs on every call, whether or not setup ran.
		Element.OnListenerIdReady += delegate
		{
			if (!_playerAtBlockInited)
			{
				InitMap();
				StartCoroutine(_RefreshCoroutine = RefreshMapBlock());
				StartCoroutine(RefreshMapUi(true));
				// Resets zoom to 1 and tells the overlays, so a new opening does not keep the
				// previous scale.
				CGet<RectTransform>("MoveRoot").localScale = Vector3.one;
				OnMapScaled(1f);
				_lastBlockId = _mapModel.CurrentBlockId;
				_playerAtBlockInited = true;
			}
			Element.ShowAfterRefresh();
		};
	}

	public override void InitMonitorFieldIds()
	{
		base.MonitorFields.Add(new UIBase.MonitorDataField(5, 25));
		base.MonitorFields.Add(new UIBase.MonitorDataField(5, 54));
		// Watches four fields of the Taiwu character, keyed by the id read at the moment this
		// runs.
		base.MonitorFields.Add(new UIBase.MonitorDataField(4, 0, (ulong)SingletonObject.getInstance<BasicGameData>().TaiwuCharId, new uint[]
		{
			3U,
			58U,
			57U,
			34U
		}));
		// Only areas already present in _adventureData when this runs get a monitored field.
		foreach (short areaId in _adventureData.Keys)
		{
			base.MonitorFields.Add(new UIBase.MonitorDataField(10, 17, (ulong)areaId));
		}
		base.MonitorFields.Add(new UIBase.MonitorDataField(2, 51));
	}

	private void Awake()
	{
		_player = CGet<RectTransform>("Player");
		_select = CGet<RectTransform>("Select");
		_selectVirtual = CGet<RectTransform>("SelectVirtual");
		// Key index i takes its source from the child "MapBlockPrefab_{i+1}", so index 0 maps to
		// "MapBlockPrefab_1".
		for (int i = 0; i < _mapBlockPrefabKey.Length; i++)
		{
			PoolManager.SetSrcObject(_mapBlockPrefabKey[i], CGet<Refers>(string.Format("MapBlockPrefab_{0}", i + 1)).gameObject);
		}
		PoolManager.SetSrcObject("ui_WorldmapInfo_ShadowPrefab", CGet<RectTransform>("ShadowPrefab").gameObject);
		PoolManager.SetSrcObject("ui_WorldmapInfo_BorderLinePrefab", CGet<RectTransform>("BorderLinePrefab").gameObject);
		PoolManager.SetSrcObject("ui_WorldmapInfo_InfoPrefab", CGet<Refers>("InfoPrefab").gameObject);
		PoolManager.SetSrcObject("ui_WorldmapInfo_ClickPrefab", CGet<MapClick>("ClickPrefab").gameObject);
		PoolManager.SetSrcObject("ui_WorldmapInfo_PathPrefab", CGet<RectTransform>("PathPrefab").gameObject);
		PoolManager.SetSrcObject("ui_WorldmapInfo_CricketPlace", CGet<RectTransform>("CricketPlacePrefab").gameObject);
		PoolManager.SetSrcObject("ui_WorldmapInfo_TradeCaravanPrefab", CGet<Refers>("CaravanPrefab").gameObject);
		PoolManager.SetSrcObject("ui_WorldmapInfo_TradeCaravanPathNodePrefab", CGet<RectTransform>("CaravanPathNodePrefab").gameObject);
		PoolManager.SetSrcObject("ui_WorldmapInfo_AdventurePrefab", CGet<Refers>("AdventurePrefab").gameObject);
		PoolManager.SetSrcObject("ui_WorldmapInfo_SettlementBtn", CGet<GameObject>("SettlementBtnPrefab"));
		PoolManager.SetSrcObject("ui_WorldmapInfo_StationBtn", CGet<GameObject>("StationBtnPrefab"));
		// These three handlers stay for the component's whole lifetime, unlike the ones added in
		// OnEnable.
		GEvent.Add(UiEvents.WorldMapInited, OnMapInited);
		GEvent.Add(UiEvents.AnimalPlaceDataChange, OnAnimalPlaceDataChange);
		GEvent.Add(UiEvents.WorldMapBlockDataChange, OnBlockDataChange);
		// A full mouse-wheel progress on this element opens StatePartWorldMap.
		PelviVikCursor.Instance.AddMouseWheelProgressFullHandler(Element.Name, delegate()
		{
			UIManager.Instance.ShowUI(UIElement.StatePartWorldMap);
		});
		_lastBlockId = _mapModel.CurrentBlockId;
		_playerAtBlockInited = false;
		_curSelectBlockId = -1;
		// The lambda reads _indicateLineVertices on each call, so assigning a new list to that
		// field is picked up without rebinding.
		CGet<CImage>("Paths").GetComponent<LineRenderer2D>().VerticesProvider = (() => _indicateLineVertices);
	}

	private void OnDestroy()
	{
		PoolManager.RemoveData("ui_WorldmapInfo_ClickPrefab");
		PoolManager.RemoveData("ui_WorldmapInfo_InfoPrefab");
		PoolManager.RemoveData("ui_WorldmapInfo_PathPrefab");
		PoolManager.RemoveData("ui_WorldmapInfo_CricketPlace");
		PoolManager.RemoveData("ui_WorldmapInfo_TradeCaravanPrefab");
		PoolManager.RemoveData("ui_WorldmapInfo_TradeCaravanPathNodePrefab");
		PoolManager.RemoveData("ui_WorldmapInfo_AdventurePrefab");
		GEvent.Remove(UiEvents.WorldMapInited, OnMapInited);
		GEvent.Remove(UiEvents.AnimalPlaceDataChange, OnAnimalPlaceDataChange);
		GEvent.Remove(UiEvents.WorldMapBlockDataChange, OnBlockDataChange);
		// Stops each looping cricket song; every entry needs a child named "Cricket" with a
		// CricketView, or Find returns null and this throws.
		foreach (RectTransform rectTransform in _cricketTransDict.Values)
		{
			rectTransform.Find("Cricket").GetComponent<CricketView>().StopLoopSing();
		}
	}

	private void OnApplicationFocus(bool hasFocus)
	{
		if (hasFocus)
		{
			// Restores raycast blocking on the receiver's CanvasGroup when focus returns; either
			// the receiver or the component may be absent.
			CanvasGroup component = (this.MapClickReceiver == null) ? null : this.MapClickReceiver.GetComponent<CanvasGroup>();
			if (component != null)
			{
				component.blocksRaycasts = true;
			}
		}
	}

	private void OnEnable()
	{
		GEvent.Add(UiEvents.WorldMapPlayerAreaChange, OnPlayerAreaChange);
		GEvent.Add(UiEvents.WorldMapPlayerBlockChange, OnPlayerBlockChange);
		GEvent.Add(UiEvents.WorldMapEnterNewArea, OnEnterNewArea);
		GEvent.Add(UiEvents.WorldMapAreaDataChange, OnAreaDataChange);
		GEvent.Add(UiEvents.TopUiChanged, OnTopUiChange);
		GEvent.Add(UiEvents.CricketPlaceDataChange, OnCricketPlaceDataChange);
		GEvent.Add(UiEvents.WorldMapVillagerWorkingLocationChange, OnWorldMapVillagerWorkingLocationChange);
		GEvent.Add(EEvents.OnDaysInMonthChange, OnDaysInMonthChange);
		GEvent.Add(EEvents.OnMonthChange, OnMonthChange);
		GEvent.Add(EEvents.OnScreenResolutionChange, OnResolutionChange);
		GEvent.Add(EEvents.OnFunctionLockStateChange, OnGameFunctionLockStateChange);
		GEvent.Add(EEvents.OnTaiwuCharIdChange, OnTaiwuCharIdChange);
		MapClickReceiver.OnMapBlockClick = delegate(int x, int y)
		{
			// Clicks only count on blocks of the current area; blocks of other areas and empty
			// positions are ignored.
			MapBlockData blockData = GetShowingBlockDataByPos(x, y);
			if (blockData != null && blockData.AreaId == this._mapModel.CurrentAreaId)
			{
				OnBlockClick(blockData);
			}
		};
		MapClickReceiver.OnMapBlockPointEnter = delegate(int x, int y)
		{
			MapClickReceiver.ScaleListening = true;
			MapBlockData blockData = GetShowingBlockDataByPos(x, y);
			MouseTipDisplayer tipDisplayer = MapClickReceiver.TipDisplayer;
			if (blockData != null && blockData.AreaId == this._mapModel.CurrentAreaId)
			{
				Location location = new Location(blockData.AreaId, blockData.BlockId);
				if (blockData.Visible)
				{
					this._selectVirtual.anchoredPosition = this.GetMapBlockUiPos(location);
					this._selectVirtual.gameObject.SetActive(true);
					PelviVikCursor.Instance.SetClickableCourse();
				}
				else
				{
					this._selectVirtual.gameObject.SetActive(false);
					PelviVikCursor.Instance.SetDefaultCursor();
				}
				MapBlockItem config = blockData.GetConfig();
				// A tooltip needs ShowTips or a destroyed block, and then a visible block; for
				// example a destroyed block whose config has ShowTips false still gets one.
				if (!config.ShowTips && !blockData.Destroyed)
				{
					tipDisplayer.enabled = false;
					return;
				}
				if (!blockData.Visible)
				{
					tipDisplayer.enabled = false;
					return;
				}
				ArgumentBox argumentBox = new ArgumentBox();
				// The pooled builder is cleared first because it may still hold text from an
				// earlier user, and it is freed once both arguments are built.
				StringBuilder stringBuilder = EasyPool.Get<StringBuilder>();
				stringBuilder.Clear();
				if (blockData.BlockSubType != EMapBlockSubType.SwordTomb)
				{
					// The title prefix is the owning block's name when BelongBlockId is set and
					// TemplateId is not 37; otherwise it is the area name. Sword tombs get no
					// prefix.
					stringBuilder.Append((blockData.BelongBlockId >= 0 && blockData.TemplateId != 37) ? this._mapModel.GetBlockName(this._mapModel.CurrentAreaId, blockData.BelongBlockId, this._mapModel.GetBlockData(new Location(blockData.AreaId, blockData.BelongBlockId)).TemplateId, -1) : this._mapModel.GetAreaName(blockData.AreaId));
				}
				stringBuilder.Append(LocalStringManager.GetFormat(410, new object[]
				{
					this._mapModel.GetBlockName(this._mapModel.CurrentAreaId, blockData.BlockId, blockData.TemplateId, this._mapModel.GetBlockNameIndex(blockData, this._mapModel.GetAreaSize(blockData.AreaId)))
				}));
				if (blockData.Destroyed)
				{
					stringBuilder.Append(LocalStringManager.Get(880).SetColor("lightgrey"));
				}
				// arg0 carries the title, with a grey marker appended for destroyed blocks, and
				// arg1 carries the block config description.
				argumentBox.Set("arg0", stringBuilder.ToString());
				stringBuilder.Clear();
				stringBuilder.Append(blockData.GetConfig().Desc.ColorReplace());
				argumentBox.Set("arg1", stringBuilder.ToString());
				tipDisplayer.RuntimeParam = argumentBox;
				tipDisplayer.enabled = true;
				tipDisplayer.ShowTips();
				EasyPool.Free<StringBuilder>(stringBuilder);
				return;
			}
			// Reached when no block exists at the position or it lies outside the current area.
			PelviVikCursor.Instance.SetDefaultCursor();
			ClearPointerHover();
		};
		MapClickReceiver.OnMapBlockPointExit = delegate(int x, int y)
		{
			PelviVikCursor.Instance.SetDefaultCursor();
			MapClickReceiver.ScaleListening = false;
			ClearPointerHover();
		};
		// Looked up once here so the scale handler below does not search for it on every event.
		var moveRoot = CGet<RectTransform>("MoveRoot");
		MapClickReceiver.OnScaleEvent = delegate(float scale)
		{
			// Zooming is ignored during any path, teleport or step move, so the camera is not
			// re-centred mid-move.
			if (_pathMoving || _teleportMoving || _doingMove)
			{
				return;
			}
			moveRoot.localScale = scale * Vector3.one;
			// Re-aims at the last camera target with the new scale, so the view stays on the same
			// spot.
			MoveCameraTo(_lastCameraMoveTarget, false, null, 0.2f, Ease.Unset);
			OnMapScaled(scale);
		};
		MapClickReceiver.OnDragEvent = delegate(Vector2 offset)
		{
			// Unlike zooming, dragging is not blocked by _doingMove.
			if (_pathMoving || _teleportMoving)
			{
				return;
			}
			// The offset is subtracted from the target, so a drag offset of (10, 0) moves the
			// target 10 units along negative x.
			MoveCameraTo(_lastCameraMoveTarget - offset, false, null, 0.2f, Ease.Unset);
		};

		// Resumes singing for crickets that stopped while the map was hidden.
		foreach (var trans in _cricketTransDict.Values)
		{
			var cricketView = trans.Find("Cricket").GetComponent<CricketView>();

			if (!cricketView.IsSinging)
			{
				cricketView.Sing(true, false, true, 10f, null);
			}
		}
		CGet<RectTransform>("CaravanRoot").gameObject.SetActive(SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(9));
		RefreshSettlementAndStationBtn();
		UpdateStationBtnVisible();
		// Any previous offset coroutine is stopped first so two never run at once.
		if (_InputOffsetCoroutine != null)
		{
			StopCoroutine(_InputOffsetCoroutine);
			_InputOffsetCoroutine = null;
		}
		StartCoroutine(_InputOffsetCoroutine = _ResetMapRendererInputOffset());
		// Applies the receiver's current scale now and has the receiver refresh its scale half a
		// second later.
		OnMapScaled(MapClickReceiver.CurrentScale);
		SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(0.5f, delegate()
		{
			MapClickReceiver.RefreshScale();
		});
	}

	private void OnDisable()
	{
		if (_InputOffsetCoroutine != null)
		{
			StopCoroutine(_InputOffsetCoroutine);
			_InputOffsetCoroutine = null;
		}
		GEvent.Remove(UiEvents.WorldMapPlayerAreaChange, OnPlayerAreaChange);
		GEvent.Remove(UiEvents.WorldMapPlayerBlockChange, OnPlayerBlockChange);
		GEvent.Remove(UiEvents.WorldMapEnterNewArea, OnEnterNewArea);
		GEvent.Remove(UiEvents.WorldMapAreaDataChange, OnAreaDataChange);
		GEvent.Remove(UiEvents.TopUiChanged, OnTopUiChange);
		GEvent.Remove(UiEvents.CricketPlaceDataChange, OnCricketPlaceDataChange);
		GEvent.Remove(UiEvents.WorldMapVillagerWorkingLocationChange, OnWorldMapVillagerWorkingLocationChange);
		GEvent.Remove(EEvents.OnDaysInMonthChange, OnDaysInMonthChange);
		GEvent.Remove(EEvents.OnMonthChange, OnMonthChange);
		GEvent.Remove(EEvents.OnScreenResolutionChange, OnResolutionChange);
		GEvent.Remove(EEvents.OnFunctionLockStateChange, OnGameFunctionLockStateChange);
		GEvent.Remove(EEvents.OnTaiwuCharIdChange, OnTaiwuCharIdChange);
		// Nulling the delegates stops the receiver from calling into this screen while it is
		// disabled.
		MapClickReceiver.OnMapBlockClick = null;
		MapClickReceiver.OnMapBlockPointEnter = null;
		MapClickReceiver.OnMapBlockPointExit = null;
		MapClickReceiver.OnScaleEvent = null;
		MapClickReceiver.OnDragEvent = null;
		PelviVikCursor.Instance.SetCursor(-1);
	}

	public static void SetDisableMoving(bool isDisableMoving)
	{
		// Static, so it is shared by every instance; Update checks it before starting a hotkey
		// step.
		IsDisableMoving = isDisableMoving;
	}

	public static string GetBlockEffectPath(string effectName)
	{
		// For example, "Smoke" becomes "RemakeResources/Particle/MapBlockEffect/Smoke".
		return "RemakeResources/Particle/MapBlockEffect/" + effectName;
	}

	public GameObject PlaceBlockEffect(MapBlockData blockData, string effectName, GameObject effectTemplate, bool isInSight)
	{
		RectTransform rectTransform = this.CGet<RectTransform>("MapBlockRoot");
		Location location = new Location(blockData.AreaId, blockData.BlockId);
		MapBlockItem config = blockData.GetConfig();
		Vector2 mapBlockUiPos = GetMapBlockUiPos(location);
		GameObject gameObject = Object.Instantiate<GameObject>(effectTemplate, rectTransform);
		MapBlockEffect mapBlockEffect = gameObject.GetComponent<MapBlockEffect>();
		RectTransform component = gameObject.GetComponent<RectTransform>();
		GameObject gameObject2 = null;
		// The hash suffix gives each instance a distinct name.
		gameObject.name = string.Format("{0}#{1}", gameObject.name, gameObject.GetHashCode());
		gameObject.gameObject.SetActive(true);
		// Larger blocks shift the effect 320 units right per size step beyond 1, so a size 3 block
		// is offset by 640.
		if (config.Size == 2)
		{
			mapBlockUiPos.x += 320f;
			if (blockData.IsCityTown())
			{
				gameObject2 = Object.Instantiate<GameObject>(this.AdditionalBlockEffects.CGet<GameObject>(config.Size.ToString()));
			}
		}
		else if (config.Size == 3)
		{
			mapBlockUiPos.x += 640f;
			if (blockData.IsCityTown())
			{
				gameObject2 = Object.Instantiate<GameObject>(this.AdditionalBlockEffects.CGet<GameObject>(config.Size.ToString()));
			}
		}
		// The scale is set before the offset below, which multiplies BlockEffectOffset by this
		// 0.63.
		component.localScale = Vector3.one * 0.63f;
		component.anchoredPosition = mapBlockUiPos;
		// Templates without a MapBlockEffect get one; its roots are the children whose names start
		// with "Top" or "Down", and a later match replaces an earlier one.
		if (mapBlockEffect == null)
		{
			mapBlockEffect = gameObject.AddComponent<MapBlockEffect>();
			Transform transform = gameObject.transform;
			foreach (object obj in transform)
			{
				RectTransform rectTransform2 = (RectTransform)obj;
				if (rectTransform2.name.StartsWith("Top"))
				{
					mapBlockEffect.TopRoot = rectTransform2;
				}
				else if (rectTransform2.name.StartsWith("Down"))
				{
					mapBlockEffect.DownRoot = rectTransform2;
				}
			}
		}
		mapBlockEffect.EffectName = effectName;
		if (mapBlockEffect.TopRoot != null)
		{
			// The extra effect's top root moves under the main one and is nulled on the extra, so
			// destroying the extra object at the end leaves it in place.
			if (gameObject2 != null)
			{
				MapBlockEffect component2 = gameObject2.GetComponent<MapBlockEffect>();
				if (component2.TopRoot != null)
				{
					component2.TopRoot.SetParent(mapBlockEffect.TopRoot);
					component2.TopRoot.localPosition = Vector3.one;
					component2.TopRoot.localScale = Vector3.one;
					component2.TopRoot = null;
				}
			}
			// worldPositionStays keeps the root's on-screen position as it moves under the map
			// image.
			mapBlockEffect.TopRoot.SetParent(this.MapRawImage.rectTransform, true);
			mapBlockEffect.TopRootOffset = new Vector3(0f, 0.099999994f, 0f);
		}
		component.anchoredPosition = mapBlockUiPos + this.BlockEffectOffset * component.localScale;
		if (mapBlockEffect.DownRoot != null)
		{
			if (gameObject2 != null)
			{
				MapBlockEffect component3 = gameObject2.GetComponent<MapBlockEffect>();
				if (component3.DownRoot != null)
				{
					component3.DownRoot.SetParent(mapBlockEffect.DownRoot);
					component3.DownRoot.localPosition = Vector3.one;
					component3.DownRoot.localScale = Vector3.one;
					component3.DownRoot = null;
				}
			}
			// Any Canvas on the down root is removed before it moves under the shadow image.
			Canvas component4 = mapBlockEffect.DownRoot.GetComponent<Canvas>();
			if (component4 != null)
			{
				Object.Destroy(component4);
			}
			mapBlockEffect.DownRoot.SetParent(this.MapRawImageShadow.rectTransform, true);
		}
		mapBlockEffect.ChangeVisibility(isInSight && blockData.Visible);
		// Visible blocks start Dark, become Half when in sight, and become Light when they share
		// the player's root block; hidden blocks stay Dark.
		if (blockData.Visible)
		{
			mapBlockEffect.CurrentState = MapBlockEffect.DisplayState.Dark;
			if (isInSight && mapBlockEffect.CurrentState == MapBlockEffect.DisplayState.Dark)
			{
				mapBlockEffect.CurrentState = MapBlockEffect.DisplayState.Half;
			}
			if (this.PlayerAtBlock.GetRootBlock().BlockId == blockData.GetRootBlock().BlockId)
			{
				mapBlockEffect.CurrentState = MapBlockEffect.DisplayState.Light;
			}
		}
		else
		{
			mapBlockEffect.CurrentState = MapBlockEffect.DisplayState.Dark;
		}
		if (gameObject2 != null)
		{
			Object.Destroy(gameObject2);
		}
		// Dictionary.Add throws on a repeated block id, so a block's old effect must be cleared
		// before placing another.
		this._mapBlockEffectDict.Add(blockData.BlockId, gameObject);
		return gameObject;
	}

	private void ClearBlockEffect()
	{
		// Each effect is hidden through ChangeVisibility before its object is destroyed, and the
		// dictionary is then emptied so the same ids can be added again.
		foreach (KeyValuePair<short, GameObject> keyValuePair in this._mapBlockEffectDict)
		{
			MapBlockEffect component = keyValuePair.Value.GetComponent<MapBlockEffect>();
			if (component != null)
			{
				component.ChangeVisibility(false);
			}
			Object.Destroy(keyValuePair.Value);
		}
		this._mapBlockEffectDict.Clear();
	}

	private void Update()
	{
		// One pooled list is reused for both sorts and is freed when they finish.
		List<Transform> list = EasyPool.Get<List<Transform>>();
		RectTransform uiRoot = this.CGet<RectTransform>("InfoRoot");
		Transform t = uiRoot.Find("MarkRoot");
		Transform t2 = uiRoot.Find("ValueRoot");
		list.Clear();
		for (int i = 0; i < uiRoot.childCount; i++)
		{
			list.Add(uiRoot.GetChild(i));
		}
		// MarkRoot and ValueRoot are left out; the other children, higher on screen first, are
		// placed from sibling index 2 onward.
		list.Remove(t);
		list.Remove(t2);
		list.Sort((Transform left, Transform right) => right.position.y.CompareTo(left.position.y));
		for (int j = 0; j < list.Count; j++)
		{
			list[j].SetSiblingIndex(j + 2);
		}
		list.Clear();
		foreach (KeyValuePair<short, GameObject> keyValuePair in this._mapBlockEffectDict)
		{
			list.Add(keyValuePair.Value.transform);
		}
		// Effects are sorted lower on screen first, and each one's top and down roots take that
		// rank as their sibling index in their new parents.
		list.Sort((Transform left, Transform right) => left.position.y.CompareTo(right.position.y));
		for (int k = 0; k < list.Count; k++)
		{
			MapBlockEffect component = list[k].GetComponent<MapBlockEffect>();
			if (component != null)
			{
				if (component.TopRoot != null)
				{
					component.TopRoot.SetSiblingIndex(k);
				}
				if (component.DownRoot != null)
				{
					component.DownRoot.SetSiblingIndex(k);
				}
			}
		}
		EasyPool.Free<List<Transform>>(list);
		// The request flag is consumed once, and the refresh runs two frames later.
		if (this._shouldRefreshPlayerVisible)
		{
			this._shouldRefreshPlayerVisible = false;
			SingletonObject.getInstance<YieldHelper>().DelayFrameDo(2U, new Action(this.RefreshPlayerAtBlockVisible));
		}
		// A right click or any of the listed commands stops an ongoing path move.
		if (this._pathMoving && ((Input.GetMouseButtonDown(1) || MapCommandKit.MoveUp.Check(this.Element, true, false, true) || MapCommandKit.MoveDown.Check(this.Element, true, false, true) || MapCommandKit.MoveLeft.Check(this.Element, true, false, true) || MapCommandKit.MoveRight.Check(this.Element, true, false, true)) || MapCommandKit.ContinueMove.Check(this.Element, false, false, true)))
		{
			this._pathMoving = false;
			// When a mouse button did it, drag stops and clicks are ignored for 0.2 seconds, so
			// the same press does not start a new move.
			if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
			{
				this._ignoreClick = true;
				this.MapClickReceiver.StopDrag();
				SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(0.2f, new Action(this.ResetIgnoreClick));
			}
		}
		// No hotkey direction is kept while commands are disabled, the map is not set up, a step
		// is still pending, a drag is running or CollectResource is open.
		if (CommandKitBase.GetDisable() || !this._playerAtBlockInited || !this._hotkeyMoveReady || this.MapClickReceiver.IsDragProcessing() || UIElement.CollectResource.Exist)
		{
			this._hotkeyMoveDirection = MoveDirection.None;
		}
		else
		{
			bool flag = UIElement.FullScreenMask.Exist;
			// When several keys are held, Up wins, then Left, Down and Right.
			if (this._hotkeyMoveDirection == MoveDirection.None && !flag)
			{
				if (MapCommandKit.MoveUp.Check(this.Element, true, false, false))
				{
					this._hotkeyMoveDirection = MoveDirection.Up;
				}
				else if (MapCommandKit.MoveLeft.Check(this.Element, true, false, false))
				{
					this._hotkeyMoveDirection = MoveDirection.Left;
				}
				else if (MapCommandKit.MoveDown.Check(this.Element, true, false, false))
				{
					this._hotkeyMoveDirection = MoveDirection.Down;
				}
				else if (MapCommandKit.MoveRight.Check(this.Element, true, false, false))
				{
					this._hotkeyMoveDirection = MoveDirection.Right;
				}
			}
			else if (flag || (this._hotkeyMoveDirection == MoveDirection.Up && !MapCommandKit.MoveUp.Check(this.Element, true, false, false)) || (this._hotkeyMoveDirection == MoveDirection.Left && !MapCommandKit.MoveLeft.Check(this.Element, true, false, false)) || (this._hotkeyMoveDirection == MoveDirection.Down && !MapCommandKit.MoveDown.Check(this.Element, true, false, false)) || (this._hotkeyMoveDirection == MoveDirection.Right && !MapCommandKit.MoveRight.Check(this.Element, true, false, false)))
			{
				this._hotkeyMoveDirection = MoveDirection.None;
			}
			if (this._hotkeyMoveDirection != MoveDirection.None)
			{
				// Starts one step only when the neighbour exists in the showing area and moving is
				// not disabled; _hotkeyMoveReady is then false, which blocks more steps until it
				// is set true again.
				MapBlockData neighbor = this._mapModel.GetNeighbor(this.PlayerAtBlock, this._hotkeyMoveDirection, true);
				if (neighbor != null && neighbor.AreaId == this._mapModel.ShowingAreaId && !IsDisableMoving)
				{
					this._pathMoving = false;
					this._hotkeyMoveReady = false;
					this.SelectBlock(neighbor);
					this.RefreshTradeCaravanPath(-1);
					this.FindWay(neighbor);
					this.MoveToNext();
				}
				else
				{
					this._hotkeyMoveDirection = MoveDirection.None;
				}
			}
			// Resumes the remaining _movePath when nothing is moving and a step may start.
			if (MapCommandKit.ContinueMove.Check(this.Element, false, false, false) && !this._pathMoving && this._movePath.Count > 0 && this._hotkeyMoveReady)
			{
				this._pathMoving = true;
				this._movingByController = true;
				this.MoveToNext();
			}
		}
	}

	private void InitMap()
	{
		this._mapSize = this._mapModel.GetAreaSize(this._mapModel.CurrentAreaId);
		// Builds a square grid with one cell per block, so an area of size 20 gives a 20 by 20
		// grid, with costs from GetBlockPathFindingCost.
		this._aStarMap.InitMap((int)this._mapSize, (int)this._mapSize, new Func<Vector2Int, sbyte>(this.GetBlockPathFindingCost), null, null);
		this._curSelectBlockId = -1;
		// Cleared so the setup callback can store the fresh current block afterwards.
		this._lastBlockId = -1;
		this._ResetClickReceiverOffset();
		RectTransform rectTransform = this.CGet<RectTransform>("CatchCricket");
		rectTransform.gameObject.SetActive(false);
		StartCoroutine(this._RefreshCoroutine = this._ResetMapRenderer());
	}

	private int _taiwuMoney;

	private int _taiwuAuthority;

	private bool _carrierDataInited;

	private CricketPlaceData _lastCricketPlaceData;

	private short _lastCricketPlaceDataArea;

	private List<short> _visitedSettlements = new List<short>();

	public int moveTimeCostPercent = 100;

	private MoveDirection _hotkeyMoveDirection;

	private bool _hotkeyMoveReady;

	private bool _pathMoving;

	/// <summary>
	/// Blocks zooming only; dragging ignores it.
	/// </summary>
	private bool _doingMove;

	private bool _needUpdatePath;

	private bool _movingByController;

	/// <summary>
	/// Cleared on each OnInit.
	/// </summary>
	private CrossAreaMoveInfo _quickTravelInfo;

	private int _sweepNetAmount;

	private Vector2 _clickReceiverOriginPosition;

	/// <summary>
	/// Base point for the zoom and drag handlers, which both move the camera relative to it.
	/// </summary>
	private Vector2 _lastCameraMoveTarget;
}
