/*
 * Supplies the world map's adventure and travel behaviour: looking up a shown block by grid
 * position, drawing a trade caravan's route, and keeping adventure site data monitored and its
 * icons in sync. It also runs a coroutine-driven quick travel between areas. Adventure data in
 * _adventureData feeds both the icon refresh and the active-site queries. Quick travel is a chain
 * of server requests and callbacks: fetch the route, echo it back, fetch the member list, then
 * advance time one month at a time until the route ends. Progress is reported through an optional
 * callback as it goes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using FrameWork;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Combat;
using GameData.Domains.Information;
using GameData.Domains.Map;
using GameData.Domains.Merchant;
using GameData.Domains.World;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using UnityEngine;
using UnityEngine.UI;
using Config;
using DG.Tweening;
using TMPro;

public partial class UI_Worldmap : UIBase
{
	public Vector2 BlockEffectOffset = new Vector2(0, 100f);

	private readonly string[] _mapBlockPrefabKey = { "map_block_size_1", "map_block_size_2", "map_block_size_3" };
	/// <summary>
	/// Every block location the map has created, across all areas; GetShowingBlockDataByPos filters
	/// it down to the area being shown.
	/// </summary>
	private readonly HashSet<Location> _mapBlockSet = new HashSet<Location>();
	private readonly HashSet<Location> _normalColorBlockSet = new HashSet<Location>();

	private Tweener _cameraMovingTweener = null;
	private readonly List<AtlasInfo.PackerDetail> _spritePackers = new List<AtlasInfo.PackerDetail>();
	private readonly Dictionary<short, Refers> _infoRefersDict = new Dictionary<short, Refers>();
	private readonly IDictionary<short, GameObject> _mapBlockEffectDict = new Dictionary<short, GameObject>();
	
	private readonly Dictionary<short, RectTransform> _cricketTransDict = new Dictionary<short, RectTransform>();
	private readonly List<short> _addCricketBlockList = new List<short>();
	private readonly List<short> _removeCricketBlockList = new List<short>();
	private readonly List<(short, short)> _changeCricketBlockList = new List<(short, short)>();

	private readonly List<CaravanDisplayData> _caravanDataList = new List<CaravanDisplayData>();
	private readonly Dictionary<int, (Refers, Location)> _caravanRefersDict = new Dictionary<int, (Refers, Location)>();
	/// <summary>
	/// Caravan whose path is currently drawn; -1 means none, and RefreshTradeCaravanPath stores
	/// whatever id it is given, including negatives.
	/// </summary>
	private int _showingPathCaravanId = -1;

	/// <summary>
	/// Linear scan over all tracked blocks, returning the first block in the showing area whose
	/// grid position equals (x, y), or null if none matches. The area comes from the singleton
	/// model, while block data comes from the _mapModel field.
	/// </summary>
	private MapBlockData GetShowingBlockDataByPos(int x, int y)
	{
		WorldMapModel mapModel = SingletonObject.getInstance<WorldMapModel>();
		short areaId = mapModel.ShowingAreaId;
		foreach (var blockLocation in _mapBlockSet)
		{
			var location = blockLocation;
			if (location.AreaId != areaId)
			{
				continue;
			}
			MapBlockData blockData = _mapModel.GetBlockData(location);
			ByteCoordinate blockPos = blockData.GetBlockPos();
			if (x == blockPos.X && y == blockPos.Y)
			{
				return blockData;
			}
		}
		return null;
	}

	public void RefreshTradeCaravanPath(int merchantId)
	{
		var caravanPathRoot = this.CGet<RectTransform>("CaravanPathRoot");
		if (caravanPathRoot == null)
		{
			return;
		}
		// Returns every child of the root to its pool; the name prefix picks the pool key because
		// markers are named "node-…" and segments "line-…".
		foreach (var t in caravanPathRoot)
		{
			Transform caravanPathNode = (Transform)t;
			PoolManager.Destroy(caravanPathNode.name.StartsWith("node") ? CaravanPathNodePrefabKey : PathPrefabKey, caravanPathNode.gameObject);
		}
		_showingPathCaravanId = merchantId;
		// A negative id only clears the drawing, which is how a caller hides the path.
		if (_showingPathCaravanId < 0)
		{
			return;
		}
		CaravanPath caravanPath = _caravanDataList.Find((CaravanDisplayData data) => data.CaravanId == merchantId).PathInArea;
		// Skips leading move nodes that are zero or negative; for MoveNodes [0, 0, 3, 5, -1]
		// marker placement starts at index 2.
		int pathStartOnArea = 0;
		while (pathStartOnArea < caravanPath.MoveNodes.Count && caravanPath.MoveNodes[pathStartOnArea] <= 0)
		{
			pathStartOnArea += 1;
		}
		Location lastNodeOnArea;
		// Segments run from FullPath[MoveNodes[0]] through every later FullPath entry, each one
		// anchored at its start block. It is rotated by setting right to the direction and
		// stretched to the distance; a step of (320, 166) gives a width of about 360.5.
		if (caravanPath.MoveNodes[0] >= 0)
		{
			var moveNode0 = caravanPath.MoveNodes[0];
			lastNodeOnArea = caravanPath.FullPath[moveNode0];
			for (int i = moveNode0 + 1; i < caravanPath.FullPath.Count; i++)
			{
				Location location = caravanPath.FullPath[i];
				Vector2 fromPos = GetMapBlockUiPos(lastNodeOnArea);
				Vector2 toPos = GetMapBlockUiPos(location);
				RectTransform pathLine = PoolManager.GetObject<RectTransform>(PathPrefabKey);
				pathLine.name = $"line-{lastNodeOnArea.BlockId}-{location.BlockId}";
				pathLine.SetParent(caravanPathRoot, false);
				pathLine.localScale = Vector3.one;
				pathLine.localPosition = fromPos;
				pathLine.right = toPos - fromPos;
				pathLine.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, (toPos - fromPos).magnitude);
				pathLine.gameObject.SetActive(true);
				pathLine.GetComponent<CImage>().color = Color.white;
				lastNodeOnArea = location;
			}
		}
		// Resetting to the default location lets the first marker compare against an empty value,
		// so only consecutive repeats of the same block are skipped.
		lastNodeOnArea = default(Location);
		for (int j = pathStartOnArea; j < caravanPath.MoveNodes.Count; j++)
		{
			int moveNode = caravanPath.MoveNodes[j];
			// A negative entry marks the end of the on-area nodes, so marker placement stops
			// there.
			if (moveNode < 0)
			{
				break;
			}
			Location nodeLocation = caravanPath.FullPath[moveNode];
			if (nodeLocation.Equals(lastNodeOnArea))
			{
				continue;
			}
			RectTransform caravanPathNode = PoolManager.GetObject<RectTransform>(CaravanPathNodePrefabKey);
			caravanPathNode.name = string.Format("node-{0}", nodeLocation.BlockId);
			caravanPathNode.SetParent(caravanPathRoot, false);
			caravanPathNode.localScale = Vector3.one;
			caravanPathNode.localPosition = GetMapBlockUiPos(nodeLocation);
			caravanPathNode.gameObject.SetActive(true);
			lastNodeOnArea = nodeLocation;
		}
	}

	/// <summary>
	/// Adventure site data per area id, cleared when monitors are re-registered and read by the
	/// active-site queries and the icon refresh.
	/// </summary>
	private readonly Dictionary<short, AreaAdventureData> _adventureData = new Dictionary<short, AreaAdventureData>();
	private readonly Dictionary<Location, Refers> _adventureRefersDict = new Dictionary<Location, Refers>();
	private readonly Dictionary<short, Refers> _settlementBtnRefersDict = new Dictionary<short, Refers>();
	private readonly Dictionary<Location, Refers> _stationBtnRefersDict = new Dictionary<Location, Refers>();
	private readonly AStarMap _aStarMap = new AStarMap();
	private readonly List<MapBlockData> _movePath = new List<MapBlockData>();
	private readonly List<Vector2> _indicateLineVertices = new List<Vector2>();
	private short _lastInitAreaId = -1;

	/// <summary>
	/// Drops the monitors for the areas currently held in _adventureData and empties it. It then
	/// registers a monitor for the area at each of up to nine state indices, so the data is
	/// refilled through monitor updates.
	/// </summary>
	private void UpdateAdventureDataMonitor()
	{
		foreach (var areaId in _adventureData.Keys)
		{
			RemoveMonitorFieldId(10, 17, (ulong)areaId);
		}
		_adventureData.Clear();
		for (int index = 0; index < 9; index++)
		{
			// With no current state only index 0 is registered, because the loop returns before
			// index 1.
			if (_mapModel.CurrentStateId < 0 && index > 0)
			{
				return;
			}
			short areaId2 = _mapModel.GetAreaIdByStateIndex(index);
			AppendMonitorFieldId(new MonitorDataField(10, 17, (ulong)areaId2, null));
		}
	}
	
	/// <summary>
	/// True only when the player's own block holds a site whose state is Active; a missing area or
	/// block gives false.
	/// </summary>
	public bool CurrentLocationHasActiveAdventure()
    {
	    short currAreaId = _mapModel.CurrentAreaId;
	    short currBlockId = _mapModel.CurrentBlockId;
	    if (_adventureData.TryGetValue(currAreaId, out var adventureData))
	    {
		    if (adventureData.AdventureSites.TryGetValue(currBlockId, out var adventureSiteData))
		    {
			    return adventureSiteData.SiteState == (sbyte)AdventureSiteState.Active;
		    }
	    }
	    return false;
    }

    /// <summary>
    /// When a site exists, the out value is set even if it is inactive, while the return value is
    /// true only for Active; without a site the out value is null.
    /// </summary>
    public bool TryGetLocationAdventure(Location location, out AdventureSiteData adventureSiteData)
    {
	    if (_adventureData.TryGetValue(location.AreaId, out var adventureData))
	    {
		    if (adventureData.AdventureSites.TryGetValue(location.BlockId, out adventureSiteData))
			    return adventureSiteData.SiteState == (sbyte)AdventureSiteState.Active;
	    }

	    adventureSiteData = null;
	    return false;
    }
    
    public bool IsMoving => _pathMoving || _teleportMoving;
    private static bool IsDisableMoving = false;

    private bool _shouldRefreshPlayerVisible = false;

    /// <summary>
    /// Half of (640, 332), giving (320, 166) between neighbouring blocks.
    /// </summary>
    public static Vector2 MapBlockPosInterval = new Vector2(640f, 332f) * 0.5f;
    /// <summary>
    /// Stays -1 until set elsewhere; UpdatePlayerIcon uses the male icon only for Gender.Male, so
    /// -1 falls to the other icon.
    /// </summary>
    public static sbyte TaiwuGender = -1;
    public static int TaiwuCarrierTemplateId = -1;

	public static void UpdatePlayerIcon(CImage image)
	{
		var playerBlockIconName = TaiwuGender == (sbyte)Gender.Male ? "map_icon_taiwu_0" : "map_icon_taiwu_1";
		AtlasInfo.Instance.GetSprite(playerBlockIconName, (sprite => {
			image.sprite = sprite;
			image.SetNativeSize();
		}));
	}
	
    /// <summary>
    /// Static so any map view can pass its own dictionary, root and position functions. Refers
    /// whose site no longer exists in adventureData go back to the pool first. Then every site gets
    /// a reused or new refers. Click binding and parenting happen only for a new refers or a
    /// changed template, while position, scale, interactivity, tribute mark, visibility and the
    /// month label are refreshed on every call.
    /// </summary>
    public static void UpdateAdventureIcons(Dictionary<Location, Refers> adventureRefersDict,
        Func<Location, RectTransform> adventureRootGenerator,
        Dictionary<short, AreaAdventureData> adventureData, Func<Location, Vector2> positionGenerator,
        WorldMapModel mapModel, bool notAllowEnter = false,
        float scale = 1)
    {
	    // A pooled list may still hold earlier items, hence the Clear before use.
	    var removeKeyList = EasyPool.Get<List<Location>>();
	    removeKeyList.Clear();
	    foreach (var location in adventureRefersDict.Keys)
	    {
		    if (!adventureData.ContainsKey(location.AreaId) || !adventureData[location.AreaId].AdventureSites.ContainsKey(location.BlockId))
		    {
			    PoolManager.Destroy(AdventurePrefabKey, adventureRefersDict[location].gameObject);
			    removeKeyList.Add(location);
		    }
	    }
	    // Removal is deferred to a second loop because changing a Dictionary while enumerating its
	    // keys throws InvalidOperationException.
	    foreach (var location in removeKeyList)
	    {
		    adventureRefersDict.Remove(location);
	    }
	    
	    foreach (var areaAdventure in adventureData)
	    {
		    foreach (var adventure in areaAdventure.Value.AdventureSites)
		    {
			    Location location = new Location(areaAdventure.Key, adventure.Key);
			    // Here isActive only records whether the refers already existed, which forces the
			    // first-time setup below.
			    bool isActive = true;
			    if (!adventureRefersDict.TryGetValue(location, out var adventureRefers))
			    {
				    isActive = false;
				    adventureRefers = PoolManager.GetObject<Refers>(AdventurePrefabKey);
				    adventureRefersDict.Add(location, adventureRefers);
			    }
			    
			    AdventureItem adventureConfig = Adventure.Instance[adventure.Value.TemplateId];
				CButton icon = null;
				// Every icon variant is hidden first so exactly one, chosen by the adventure type,
				// is shown.
				foreach (CButton item in adventureRefers.CGetList<CButton>("Icon"))
				{
					item.gameObject.SetActive(false);
				}
				if (adventureConfig.Type == (sbyte)AdventureType.MainStory)
				{
					icon = adventureRefers.CGet<CButton>("IconMainStory");
				}
				else if (adventureConfig.Type == (sbyte)AdventureType.Regional)
				{
					icon = adventureRefers.CGet<CButton>("IconRegional");
				}
				else if (adventureConfig.Type == (sbyte)AdventureType.SwordTomb)
				{
					icon = adventureRefers.CGet<CButton>("IconSwordTomb");
				}
				else
				{
					icon = adventureRefers.CGet<CButton>("IconCommon");
				}
				icon.gameObject.SetActive(true);
				var tipDisplayer = icon.GetComponent<MouseTipDisplayer>();

				RectTransform parent = adventureRefers.GetComponent<RectTransform>();
				// UserInt caches the template id, so a pooled refers reused for a different
				// adventure gets its listener and name replaced.
				if (!isActive || adventureRefers.UserInt != adventure.Value.TemplateId)
				{
					adventureRefers.name = location.ToString();
					adventureRefers.UserInt = adventure.Value.TemplateId;
					
					// The click is ignored while the world map is moving. Otherwise, unless entry
					// is disallowed, it opens the preparation UI only when the player stands on
					// this site's block.
					icon.ClearAndAddListener(() =>
					{
						if (UIElement.WorldMap.Exist)
						{
							UI_Worldmap uiScript = UIElement.WorldMap.UiBaseAs<UI_Worldmap>();
							if (uiScript != null && (uiScript.IsMoving || uiScript.IsDoingMove))
								return;
						}
						
						if (!notAllowEnter)
							if (mapModel.CurrentBlockId == location.BlockId && mapModel.CurrentAreaId == location.AreaId)
							{
								UIElement.AdventurePrepare.SetOnInitArgs(EasyPool.Get<ArgumentBox>()
									.Set("AdventureId", adventure.Value.TemplateId)
									.Set("EnterAreaId", areaAdventure.Key)
									.Set("EnterBlockId", adventure.Key));
								UIManager.Instance.ShowUI(UIElement.AdventurePrepare);
							}
					});
					parent.SetParent(adventureRootGenerator(location), false);
				}

				parent.anchoredPosition = positionGenerator(location);
				// Uses a fixed world scale of 0.005, independent of the scale argument.
				icon.transform.parent.SetGlobalScale(Vector3.one * 0.01f * 0.5f);
				// State 1 enables the button and state 3 shows the tribute mark. The whole icon is
				// visible only for a state of at least 1 on a visible block in the area being
				// shown.
				icon.interactable = adventure.Value.SiteState == 1;
				adventureRefers.CGet<GameObject>("HasTributeMark").SetActive(adventure.Value.SiteState == 3);
				parent.gameObject.SetActive(location.AreaId == mapModel.ShowingAreaId && mapModel.GetBlockData(location).Visible && adventure.Value.SiteState >= 1);

				tipDisplayer.PresetParam[0] = adventureConfig.Name;
				tipDisplayer.PresetParam[1] = adventureConfig.Desc;
				
				TextMeshProUGUI leftTimeText = adventureRefers.CGet<TextMeshProUGUI>("Time");
				Transform leftTimeRoot = leftTimeText.transform.parent;
				// A negative month count hides the timer. Otherwise the timer is scaled to 0.01
				// and offset by (22, -22) times its resulting local scale, so the offset follows
				// the scale.
				if (adventure.Value.RemainingMonths >= 0)
				{
					leftTimeText.text = adventure.Value.RemainingMonths.ToString();
					leftTimeRoot.gameObject.SetActive(true);
					leftTimeRoot.SetGlobalScale(Vector3.one * 0.01f);
					leftTimeRoot.localPosition = new Vector3(22, -22, 0) * leftTimeRoot.localScale.x;
				}
				else
				{
					leftTimeRoot.gameObject.SetActive(false);
				}
		    }
	    }
    }

    /// <summary>
    /// A coroutine that must not overlap another quick travel and throws if one is running. Each
    /// wait yields until a server callback fills the matching local, and the route is then spent
    /// month by month by IncreaseTimeOneMonth. Progress goes from 0, through up to 90 while
    /// travelling, to 100 after the map reloads.
    /// </summary>
    public IEnumerator QuickTravelToArea(short targetAreaId, Action<int> onProgressChanged = null)
    {
        short travelDestAreaId = -1;
        int travelCurrAreaIndex = -1;
        int nextAreaLeftTime = 0;
        int nextAreaCostTime = 0;
        bool isContinue = false;
        List<CharacterDisplayData> displayDataList = null;

        if (IsQuickTraveling())
            throw new Exception("Already in quick traveling");

        onProgressChanged?.Invoke(0);

        WorldMapModel mapModel = SingletonObject.getInstance<WorldMapModel>();
        AsynchMethodCall((ushort)2, (ushort)11, mapModel.CurrentAreaId, mapModel.CurrentBlockId, targetAreaId,
            GetQuickTravelInfo);

        // Resumes only after GetQuickTravelInfo has assigned _quickTravelInfo.
        yield return new WaitWhile(IsNeedWaitQuickTravelInfo);

        // send quick travel info back to GameDataBridge
        GameDataBridge.AddMethodCall(-1, (ushort)2, (ushort)12, _quickTravelInfo);

        List<int> characterIdList = new List<int>(){SingletonObject.getInstance<BasicGameData>().TaiwuCharId};

        travelDestAreaId = -1;
        travelCurrAreaIndex = -1;
        nextAreaLeftTime = 0;
        nextAreaCostTime = 0;

        displayDataList = null;
        AsynchMethodCall((ushort)4, (ushort)38, characterIdList, GetQuickTravelMemberList);
        // The member-list callback also computes the starting leg and its remaining days, so
        // IncreaseTimeOneMonth must not run before this wait ends.
        yield return new WaitWhile(IsNeedWaitQuickTravelMemberList);

        // Set before the first step, because IncreaseTimeOneMonth may clear it at once when the
        // route ends within this month.
        isContinue = true;
        IncreaseTimeOneMonth();
        // If the month is already used up, the same call IncreaseTimeOneMonth makes at the end of
        // a leg is issued here to move on.
        if (SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth() < 1)
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)2, (ushort)13);

        WaitForEndOfFrame waitForEndOfFrame = new WaitForEndOfFrame();
        // Polls once per frame until IncreaseTimeOneMonth, called from day-change events, clears
        // isContinue.
        while (isContinue)
            yield return waitForEndOfFrame;
        yield return waitForEndOfFrame;
        // has to wait until player avatar finished all moving 
        yield return new WaitUntil(() => WorldMapModel.MapBlockLoadFinish && WorldMapModel.MapBlockUiLoadFinish);
        RefreshAllBlockVisibility(false);
        yield return new WaitForEndOfFrame();
        // Cleared so that the next quick travel waits for fresh route data.
        _quickTravelInfo = null;
        onProgressChanged?.Invoke(100);

        void GetQuickTravelInfo(int offset, RawDataPool pool)
        {
            _quickTravelInfo = new CrossAreaMoveInfo();
            Serializer.Deserialize(pool, offset, ref _quickTravelInfo);
            // Zeroed so that day counting starts from the beginning of the route.
            _quickTravelInfo.CostedDays = 0;
        }

        bool IsNeedWaitQuickTravelInfo() => _quickTravelInfo == null;

        void GetQuickTravelMemberList(int offset, RawDataPool pool)
        {
            displayDataList = new List<CharacterDisplayData>();
            Serializer.Deserialize(pool, offset, ref displayDataList);
            
            travelDestAreaId = _quickTravelInfo.ToAreaId;
            travelCurrAreaIndex = -1;
            nextAreaLeftTime = 0;

            // the remaining time
            int daysRemaining = _quickTravelInfo.CostedDays;
            // Walks the cost list while the costed days cover a whole leg. With CostList [0, 10,
            // 5] and zero days the zero-cost leg 0 is consumed, the loop stops at 10, and the
            // index then becomes 1 with 10 days left.
            while (daysRemaining >= _quickTravelInfo.Route.CostList[travelCurrAreaIndex + 1])
            {
                travelCurrAreaIndex++;
                daysRemaining -= _quickTravelInfo.Route.CostList[travelCurrAreaIndex];
            }
 
            travelCurrAreaIndex++;
            // get the next area's cost time
            nextAreaCostTime = _quickTravelInfo.Route.CostList[travelCurrAreaIndex];
            nextAreaLeftTime = nextAreaCostTime - daysRemaining;
        }

        bool IsNeedWaitQuickTravelMemberList() => displayDataList == null;
        
        // True only when the current index is the route's last area and that area id is
        // non-negative.
        bool IsMeetingDestArea()
        {
            List<short> areaList = _quickTravelInfo.Route.AreaList;
            if (travelCurrAreaIndex >= 0 && travelCurrAreaIndex < areaList.Count)
            {
                short areaId = areaList[travelCurrAreaIndex];
                if (areaId >= 0)
                {
                    if (travelCurrAreaIndex == areaList.Count - 1)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        // Spends the lesser of the current leg's remaining days and the days left in the month,
        // then re-subscribes itself to the next day change until the route is finished. With 10
        // days left in the leg and 7 in the month, 7 are spent and the remaining 3 carry into the
        // next call.
        void IncreaseTimeOneMonth()
        {
            int remainDayInMonth = SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth();
            // A finished leg loads the next area's cost before any days are spent.
            if (nextAreaLeftTime == 0)
            {
                travelCurrAreaIndex++;
                nextAreaCostTime = _quickTravelInfo.Route.CostList[travelCurrAreaIndex];
                nextAreaLeftTime = nextAreaCostTime;
            }

            int spendDay = Math.Min(nextAreaLeftTime, remainDayInMonth);
            // spendDay is zero when the month has no days left or the new leg costs nothing.
            if (spendDay > 0)
            {
                _quickTravelInfo.CostedDays += spendDay;
                // 如果旅程结束，结束接路请求（不是移除，是不接）
                if (IsMeetingDestArea())
                {
                    isContinue = false;
                }

                nextAreaLeftTime -= spendDay;
                // already enough days in the next area
                if (nextAreaLeftTime == 0)
                {
                    // this month to next month
                    GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                        (ushort)2, (ushort)13);
                }
                // 当前月结束或者还有地区要经过，接续下去
                if (nextAreaLeftTime > 0 || travelCurrAreaIndex < _quickTravelInfo.Route.AreaList.Count - 1)
                {
                    GEvent.AddOneShot(EEvents.OnDaysInMonthChange,
                        argBox => IncreaseTimeOneMonth());
                }
                else // spend all time, no left month time
                {
                    // Moving past the last area lets the progress value reach 90.
                    travelCurrAreaIndex++;
                }
            }
            else
            {
                // No days could be spent, so the accumulated day count is reported instead.
                GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                    (ushort)2, (ushort)15, _quickTravelInfo.CostedDays);
                // 如果在第一地区开始就来到下个时段点, （因阴阳变速， nextAreaLeftTime == nextAreaCostTime）
                if (travelCurrAreaIndex == 0 && nextAreaLeftTime == nextAreaCostTime)
                {
                    if (IsMeetingDestArea())
                    {
                        isContinue = false;
                    }
                }
            }

            // Travel is scaled to 90 percent, leaving the last step for after the reload; index 2
            // of a 4-area route reports 45.
            onProgressChanged?.Invoke((int) (90.0f * travelCurrAreaIndex / _quickTravelInfo.Route.AreaList.Count));
        }
    }

    #region 私有方法

    /// <summary>
    /// Hides the map tip and the selection marker together.
    /// </summary>
    private void HideBlockTips()
    {
	    MouseTipDisplayer mouseTipDisplayer = MapClickReceiver.TipDisplayer;
	    mouseTipDisplayer.HideTips();
	    _selectVirtual.gameObject.SetActive(false);
    }

    private void RefreshPlayerAtBlockVisible()
    {
	    RefreshPlayerVisible(GetInfoRefers(PlayerAtBlock.BlockId), PlayerAtBlock);
    }

    private void ResetIgnoreClick()
    {
	    _ignoreClick = false;
    }
    
    /// <summary>
    /// The location is ignored; all adventure icons share one root.
    /// </summary>
    private RectTransform GetAdventureRoot(Location location)
    {
	    return this.CGet<RectTransform>("AdventureRoot");
    }
    #endregion
}
