/*
 * Builds and refreshes the world-map blocks for the current state's areas, and keeps their
 * visibility and the player marker current. The RefreshMapBlock coroutine computes each area's
 * screen offset into MapClickReceiver.AreaOffset, orders and registers the blocks, reports loading
 * progress and builds the area border polygons. It then starts _ResetMapRenderer, which loads the
 * textures, preloads effect prefabs, fills the render grid and sizes the map image.
 * RefreshAllBlockVisibility pushes the visible and in-sight flags to the render system and the
 * block effects. SetPlayerLocation fills _normalColorBlockSet, which those in-sight flags read.
 * AreaOffset must be filled before _ResetClickReceiverOffset or _ResetMapRenderer read it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.Scripts.Game.Model;
using Config;
using FrameWork;
using GameData.Domains.Map;
using GameData.Domains.Taiwu;
using UnityEngine;

public partial class UI_Worldmap : UIBase
{
	/// <summary>
	/// Points the click receiver at the showing area. It sets the grid size, then searches the nine
	/// state slots for ShowingAreaId and applies that slot's AreaOffset. If no slot holds the area,
	/// the previous offset stays.
	/// </summary>
	private void _ResetClickReceiverOffset()
	{
		short showingAreaId = _mapModel.ShowingAreaId;
		byte areaSize = _mapModel.GetAreaSize(showingAreaId);
		_mapSize = areaSize;
		MapClickReceiver.SetMapSize(areaSize);
		for (int i = 0; i < 9; i++)
		{
			short areaId = _mapModel.GetAreaIdByStateIndex(i);
			if (_mapModel.ShowingAreaId == areaId)
			{
				MapClickReceiver.SetOffset(MapClickReceiver.AreaOffset[i]);
			}
		}
	}

	/// <summary>
	/// Coroutine that rebuilds the render system for the showing area. Texture slots 0 to 4 and 6
	/// are always set. Slot 5 is set only when the area config names a block atlas. It ends by
	/// sizing the map image and clearing _RefreshCoroutine.
	/// </summary>
	private IEnumerator _ResetMapRenderer()
	{
		short currAreaId = _mapModel.ShowingAreaId;
		byte areaSize = _mapModel.GetAreaSize(currAreaId);
		RectTransform blockRoot = CGet<RectTransform>("MapBlockRoot");
		_mapSize = areaSize;
		Map.RenderSystem.MapRenderSystem instance = SingletonObject.getInstance<Map.RenderSystem.MapRenderSystem>();
		instance.StartEnterNewMap(areaSize);
		instance.SetTexture(0, "MapBlockBasicA");
		instance.SetTexture(1, "MapBlockBasicB");
		instance.SetTexture(2, "MapBlockBasicC");
		instance.SetTexture(3, "MapBlockBasicD");
		instance.SetTexture(4, "MapBlockBasicE");
		instance.SetTexture(6, "MapSwordTomb");
		string areaAtlasName = _mapModel.Areas[currAreaId].GetConfig().BlockAtlas;
		if (!string.IsNullOrEmpty(areaAtlasName))
		{
			instance.SetTexture(5, areaAtlasName);
		}
		// Effect prefabs are reloaded only when the state differs from the cached one or nothing
		// has been cached yet (negative ID). Moving between areas of the same state reuses the
		// cache.
		if (_mapModel.CurrentStateId != instance.BlockEffectCacheStateId || instance.BlockEffectCacheStateId < 0)
		{
			IDictionary<string, GameObject> blockEffectCache = instance.BlockEffectCache;
			instance.BlockEffectCacheStateId = _mapModel.CurrentStateId;
			blockEffectCache.Clear();
			List<MapBlockData> blocks = FrameWork.EasyPool.Get<List<MapBlockData>>();
			for (int i = 0; i < 9; i++)
			{
				short areaId = _mapModel.GetAreaIdByStateIndex(i);
				_mapModel.GetAreaBlocks(areaId, blocks);
				foreach (MapBlockData block in blocks)
				{
					string[] effect = block.GetConfig().Effect;
					foreach (string effectName in effect)
					{
						if (blockEffectCache.ContainsKey(effectName) || string.IsNullOrEmpty(effectName))
						{
							continue;
						}
						string blockEffectPath = GetBlockEffectPath(effectName);
						// The null entry marks the effect as pending. Later duplicates are then
						// skipped by ContainsKey, and the wait loop below treats the entry as
						// unfinished until the load callback fills it.
						blockEffectCache[effectName] = null;
						ResLoader.Load<GameObject>(blockEffectPath, delegate(GameObject prefab)
						{
							blockEffectCache[effectName] = prefab;
						}, delegate(string path)
						{
							throw new Exception("Cannot load block effect: " + effectName + "(" + path + ")");
						});
					}
				}
			}
			FrameWork.EasyPool.Free(blocks);
			WaitForFixedUpdate wait = new WaitForFixedUpdate();
			// Polls the cache. When any entry is still null, it yields one fixed update and
			// rescans from the start. The loop ends only once every entry holds a prefab.
			while (true)
			{
				bool completed = true;
				foreach (KeyValuePair<string, GameObject> effectPair in blockEffectCache)
				{
					if (effectPair.Value == null)
					{
						completed = false;
						yield return wait;
						break;
					}
				}
				if (completed)
				{
					break;
				}
			}
		}
		// Packers are listed in the same name order as texture slots 0 to 5. The area atlas comes
		// last and only when present; MapSwordTomb is not added.
		List<AtlasInfo.PackerDetail> spritePackers = _spritePackers;
		spritePackers.Clear();
		spritePackers.Add(Array.Find(AtlasInfo.Instance.AllPackerInfos, (AtlasInfo.PackerDetail e) => e.PackerName == "MapBlockBasicA"));
		spritePackers.Add(Array.Find(AtlasInfo.Instance.AllPackerInfos, (AtlasInfo.PackerDetail e) => e.PackerName == "MapBlockBasicB"));
		spritePackers.Add(Array.Find(AtlasInfo.Instance.AllPackerInfos, (AtlasInfo.PackerDetail e) => e.PackerName == "MapBlockBasicC"));
		spritePackers.Add(Array.Find(AtlasInfo.Instance.AllPackerInfos, (AtlasInfo.PackerDetail e) => e.PackerName == "MapBlockBasicD"));
		spritePackers.Add(Array.Find(AtlasInfo.Instance.AllPackerInfos, (AtlasInfo.PackerDetail e) => e.PackerName == "MapBlockBasicE"));
		if (!string.IsNullOrEmpty(areaAtlasName))
		{
			spritePackers.Add(Array.Find(AtlasInfo.Instance.AllPackerInfos, (AtlasInfo.PackerDetail e) => e.PackerName == areaAtlasName));
		}
		List<MapBlockData> areaBlocks = FrameWork.EasyPool.Get<List<MapBlockData>>();
		_mapModel.GetAreaBlocks(currAreaId, areaBlocks);
		// Every cell of the _mapSize square is first reset to non-existent and invisible. Cells
		// with no block data in this area then stay empty.
		for (int y = 0; y < _mapSize; y++)
		{
			for (int x = 0; x < _mapSize; x++)
			{
				instance.SetBlockData(x, y, exist: false, null, visible: false, inSight: false, Vector2.zero);
			}
		}
		ClearBlockEffect();
		foreach (MapBlockData blockData in areaBlocks)
		{
			ByteCoordinate blockPos = blockData.GetBlockPos();
			// A cell of a multi-cell block counts as visible when either it or its root block is
			// visible.
			bool isVisible = blockData.Visible || blockData.GetRootBlock().Visible;
			string mapBlockSpriteName = GetMapBlockSpriteName(blockData, _mapModel);
			instance.SetBlockData(blockPos.X, blockPos.Y, exist: true, mapBlockSpriteName, isVisible, inSight: false, GetMapBlockSpriteOffset(blockData, _mapModel));
			// Only root blocks (negative RootBlockId) go on to place an effect, so a multi-cell
			// block gets one effect rather than one per cell.
			if (blockData.RootBlockId >= 0)
			{
				continue;
			}
			Location location = new Location(blockData.AreaId, blockData.BlockId);
			string[] effects = blockData.GetConfig().Effect;
			if (effects != null && effects.Length != 0)
			{
				// One of the configured effects is chosen at random. If its prefab is not in the
				// cache, no effect is placed.
				string randomEffect = effects.GetRandom();
				if (instance.BlockEffectCache.TryGetValue(randomEffect, out var effectTemplate))
				{
					PlaceBlockEffect(blockData, randomEffect, effectTemplate, false);
				}
			}
		}
		instance.CommitChangeAndRefreshMap();
		FrameWork.EasyPool.Free(areaBlocks);
		instance.FinishEnterNewMap();
		// The map image scales with area size. For example, areaSize 10 gives 6400 wide by 3445
		// high.
		float width = 640 * areaSize;
		float height = 332 * areaSize + 125;
		RectTransform component = MapRawImage.GetComponent<RectTransform>();
		Vector2 blockPositionOffset = Vector2.zero;
		// Uses the offset of the state slot that holds the current area. If no slot matches, it
		// stays zero.
		for (int k = 0; k < 9; k++)
		{
			if (_mapModel.GetAreaIdByStateIndex(k) == currAreaId)
			{
				blockPositionOffset = MapClickReceiver.AreaOffset[k];
				break;
			}
		}
		component.SetSize(new Vector2(width, height));
		// For areaSize 10 and a zero offset, the image sits at (3200 - 320, 166) = (2880, 166).
		// The shadow copies the same size and position.
		component.localPosition = new Vector2(width * 0.5f + blockPositionOffset.x - 640f * 0.5f, blockPositionOffset.y + 166f);
		RectTransform shadowTransform = MapRawImageShadow.GetComponent<RectTransform>();
		shadowTransform.SetSize(new Vector2(width, height));
		shadowTransform.localPosition = component.localPosition;
		UpdateAreaBorderLine();
		// Waits for the end of the frame before the first visibility pass, without animation.
		yield return new WaitForEndOfFrame();
		RefreshAllBlockVisibility(isAnim: false);
		_RefreshCoroutine = null;
	}

	/// <summary>
	/// Returns the sprite offset of one cell of a multi-cell block. The key is the cell's grid
	/// position minus its root's, looked up in the 2x2 or 3x3 table by the root's size. For
	/// example, root (4,7) and cell (5,8) give key (1,1). A size-1 block that is its own root, or a
	/// root of any other size, gives zero.
	/// </summary>
	public static Vector2 GetMapBlockSpriteOffset(MapBlockData blockData, WorldMapModel mapModel)
	{
		MapBlockItem config = MapBlock.Instance.GetItem(blockData.TemplateId);
		ByteCoordinate blockPos = blockData.GetBlockPos();
		MapBlockData rootBlock = blockData.GetRootBlock();
		if (rootBlock != blockData || config.Size != 1)
		{
			MapBlockItem rootConfig = MapBlock.Instance.GetItem(rootBlock.TemplateId);
			ByteCoordinate rootPos = rootBlock.GetBlockPos();
			Vector2Int key = blockPos.ToVector2Int() - rootPos.ToVector2Int();
			switch (rootConfig.Size)
			{
			case 2:
				return Map.RenderSystem.MapRenderSystem.MapBlockOffsetPositionMulti2X2[key];
			case 3:
				return Map.RenderSystem.MapRenderSystem.MapBlockOffsetPositionMulti3X3[key];
			}
		}
		return Vector2.zero;
	}

	/// <summary>
	/// True only when a villager's work is at exactly this location, its work type passes
	/// IsWorkOnMap, and that villager's character is in the block's CharacterSet. A null
	/// CharacterSet never counts.
	/// </summary>
	public static bool IsLocationShouldInSight(Location location)
	{
		BuildingModel buildingModel = SingletonObject.getInstance<BuildingModel>();
		WorldMapModel mapModel = SingletonObject.getInstance<WorldMapModel>();
		foreach (KeyValuePair<int, VillagerWorkData> work in buildingModel.VillagerWork)
		{
			if (work.Value.AreaId == location.AreaId && work.Value.BlockId == location.BlockId && VillagerWorkType.IsWorkOnMap(work.Value.WorkType))
			{
				HashSet<int> characterSet = mapModel.GetBlockData(location).CharacterSet;
				if (characterSet != null && characterSet.Contains(work.Value.CharacterId))
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Full block rebuild coroutine. When CurrentStateId is negative, only state slot 0 is handled
	/// in each loop. Both finish flags stay false until every block is registered and the border
	/// polygons are built.
	/// </summary>
	private IEnumerator RefreshMapBlock()
	{
		WorldMapModel.MapBlockLoadFinish = false;
		_mapBlockInitFinished = false;
		RectTransform mapBlockRoot = CGet<RectTransform>("MapBlockRoot");
		RectTransform shadowRoot = CGet<RectTransform>("ShadowRoot");
		_mapBlockSet.Clear();
		_normalColorBlockSet.Clear();
		ClearBlockEffect();
		Dictionary<ByteCoordinate, short> pos2AreaId = new Dictionary<ByteCoordinate, short>();
		int totalBlockCount = 0;
		int blockCounter = 0;
		int totalProgress = 40;
		int currProgress = 50;
		List<byte> offsetCalcXList = new List<byte>();
		List<byte> offsetCalcYList = new List<byte>();
		Vector2 refersPos = Vector2.zero;
		// The block total is only needed while Loading, because progress is reported only then. It
		// sums each handled area's size squared, plus 150 when a state is set.
		if (Game.Instance.GetCurrentGameStateName() == EGameState.Loading)
		{
			for (int i = 0; i < 9; i++)
			{
				if (_mapModel.CurrentStateId < 0 && i > 0)
				{
					break;
				}
				short areaId = _mapModel.GetAreaIdByStateIndex(i);
				int areaSize = _mapModel.GetAreaSize(areaId);
				totalBlockCount += areaSize * areaSize;
			}
			if (_mapModel.CurrentStateId >= 0) totalBlockCount += 150;
		}
		// Maps each area's world-map grid position to its ID. Two areas sharing a position would
		// make Add throw.
		for (int i = 0; i < 9; i++)
		{
			if (_mapModel.CurrentStateId < 0 && i > 0)
			{
				break;
			}
			short areaId = _mapModel.GetAreaIdByStateIndex(i);
			sbyte[] worldMapPos = _mapModel.Areas[areaId].GetConfig().WorldMapPos;
			pos2AreaId.Add(new ByteCoordinate((byte)worldMapPos[0], (byte)worldMapPos[1]), areaId);
		}
		int firstAreaSize = 0;
		sbyte firstAreaPosX = 0;
		sbyte firstAreaPosY = 0;
		List<MapBlockData> blockDataList = FrameWork.EasyPool.Get<List<MapBlockData>>();
		for (int i = 0; i < 9; i++)
		{
			if (_mapModel.CurrentStateId < 0 && i > 0)
			{
				break;
			}
			short areaId = _mapModel.GetAreaIdByStateIndex(i);
			MapAreaData mapAreaData = _mapModel.Areas[areaId];
			MapAreaItem config = mapAreaData.GetConfig();
			_mapModel.GetAreaBlocks(areaId, blockDataList);
			// Slot 0 is the reference area; the other areas' offsets are measured from its size
			// and position.
			if (i == 0)
			{
				firstAreaSize = _mapModel.GetAreaSize(areaId);
				firstAreaPosX = config.WorldMapPos[0];
				firstAreaPosY = config.WorldMapPos[1];
			}
			else
			{
				sbyte posX = config.WorldMapPos[0];
				sbyte posY = config.WorldMapPos[1];
				int areaSize = _mapModel.GetAreaSize(areaId);
				// The offset starts at half the size difference. It gains 35 toward the area, on
				// each axis, for each distinct area column or row strictly between the two, plus
				// 35 when the positions differ. For example: first area size 10 at x=2, this one
				// size 8 at x=4, another area at x=3. That gives 1 + 35 + 35 = 71.
				float offsetX = (float)(firstAreaSize - areaSize) / 2f;
				float offsetY = (float)(firstAreaSize - areaSize) / 2f;
				short minPosX = (short)Mathf.Min(posX, firstAreaPosX);
				short maxPosX = (short)Mathf.Max(posX, firstAreaPosX);
				short minPosY = (short)Mathf.Min(posY, firstAreaPosY);
				short maxPosY = (short)Mathf.Max(posY, firstAreaPosY);
				offsetCalcXList.Clear();
				offsetCalcYList.Clear();
				foreach (ByteCoordinate areaPos in pos2AreaId.Keys)
				{
					if (!offsetCalcXList.Contains(areaPos.X) && minPosX < areaPos.X && areaPos.X < maxPosX)
					{
						offsetCalcXList.Add(areaPos.X);
						offsetX += (float)((posX < firstAreaPosX) ? (-35) : 35);
					}
					if (!offsetCalcYList.Contains(areaPos.Y) && minPosY < areaPos.Y && areaPos.Y < maxPosY)
					{
						offsetCalcYList.Add(areaPos.Y);
						offsetY += (float)((posY < firstAreaPosY) ? (-35) : 35);
					}
				}
				if (posX != firstAreaPosX)
				{
					offsetX += (float)((posX < firstAreaPosX) ? (-35) : 35);
				}
				if (posY != firstAreaPosY)
				{
					offsetY += (float)((posY < firstAreaPosY) ? (-35) : 35);
				}
				// Turns the grid offset into isometric screen space: x follows offsetX plus
				// offsetY, and y follows offsetY minus offsetX.
				refersPos.x = (offsetX + offsetY) * MapBlockPosInterval.x;
				refersPos.y = (offsetY - offsetX) * MapBlockPosInterval.y;
				MapClickReceiver.AreaOffset[i] = refersPos;
			}
			// Orders blocks by depth. Depth is y minus x, taken at the rightmost column (x + size
			// - 1) of a multi-cell root, plus its size. Larger depth sorts first; on a tie, the
			// smaller block goes first. For example, a 1x1 block at (3,5) has depth 2. A 2x2 root
			// at (2,4) uses x=3 and gets depth 1 + 2 = 3, so it sorts ahead.
			blockDataList.Sort(delegate(MapBlockData blockL, MapBlockData blockR)
			{
				ByteCoordinate posL = blockL.GetBlockPos();
				ByteCoordinate posR = blockR.GetBlockPos();
				byte sizeL = ((blockL.RootBlockId < 0) ? blockL.GetConfig().Size : ((byte)1));
				byte sizeR = ((blockR.RootBlockId < 0) ? blockR.GetConfig().Size : ((byte)1));
				if (sizeL > 1)
				{
					posL.X = (byte)(posL.X + sizeL - 1);
				}
				if (sizeR > 1)
				{
					posR.X = (byte)(posR.X + sizeR - 1);
				}
				int depthL = posL.Y - posL.X;
				int depthR = posR.Y - posR.X;
				if (sizeL > 1)
				{
					depthL += sizeL;
				}
				if (sizeR > 1)
				{
					depthR += sizeR;
				}
				if (depthL != depthR)
				{
					return depthR - depthL;
				}
				return sizeL - sizeR;
			});
			foreach (MapBlockData blockData in blockDataList)
			{
				int blockSize = ((blockData.RootBlockId < 0) ? blockData.GetConfig().Size : 1);
				// Cells of a multi-cell block use size 1, so their prefab key is index 0.
				string poolKey = _mapBlockPrefabKey[blockSize - 1];
				ByteCoordinate blockPos = blockData.GetBlockPos();
				refersPos.x = (float)(int)blockPos.X + (float)(int)blockPos.Y;
				refersPos.y = (float)(int)blockPos.Y - (float)(int)blockPos.X;
				refersPos.x *= MapBlockPosInterval.x;
				refersPos.y *= MapBlockPosInterval.y;
				if (blockSize > 1)
				{
					refersPos.x += (float)(blockSize - 1) * MapBlockPosInterval.x;
					refersPos.y -= (float)(blockSize - 1) * MapBlockPosInterval.y;
				}
				// Blocks with template 126 are left out of _mapBlockSet, so
				// RefreshMapBlock(Location) ignores them.
				if (blockData.TemplateId != 126)
				{
					Location location = new Location(areaId, blockData.BlockId);
					_mapBlockSet.Add(location);
					UpdateBlockRefers(location, blockData);
				}
				blockCounter++;
				if (Game.Instance.GetCurrentGameStateName() == EGameState.Loading)
				{
					// Maps the count onto 50 to 90. For example, 100 of 400 blocks gives 50 +
					// 40*100/400 = 60. The event fires only when that integer changes.
					int progress = 50 + totalProgress * blockCounter / totalBlockCount;
					if (currProgress != progress)
					{
						currProgress = progress;
						GEvent.OnEvent(EEvents.LoadingProgress, FrameWork.EasyPool.Get<ArgumentBox>().Set("Progress", progress));
					}
				}
				// Yields a frame every 30 blocks so a large rebuild is spread over frames.
				if (blockCounter % 30 == 0)
				{
					yield return null;
				}
			}
		}
		MapClickReceiver.AreaOffset[0] = Vector2.zero;
		Map.RenderSystem.MapRenderSystem instance = SingletonObject.getInstance<Map.RenderSystem.MapRenderSystem>();
		// For these current-area IDs, only the current area's border is built, from its edge
		// blocks, into polygon slot 0 at a zero offset.
		switch (_mapModel.CurrentAreaId)
		{
		case 135:
		case 136:
		case 137:
		case 138:
		{
			_mapModel.GetAreaBlocks(_mapModel.CurrentAreaId, blockDataList);
			blockDataList.RemoveAll((MapBlockData block) => !_mapModel.IsEdgeBlock(new Location(_mapModel.CurrentAreaId, block.BlockId)));
			Map.RenderSystem.MapRenderSystem.InitAreaBorderPolygon(blockDataList, MapClickReceiver.AreaOffset[0], instance.AreaBorderPolygons[0]);
			MapClickReceiver.SetOffset(MapClickReceiver.AreaOffset[0]);
			break;
		}
		default:
			// With no state, only slot 0's offset is applied and polygons 1 onward are emptied.
			// Slot 0's polygon is not rebuilt here.
			if (_mapModel.CurrentStateId < 0)
			{
				MapClickReceiver.SetOffset(MapClickReceiver.AreaOffset[0]);
				for (int i = 1; i < instance.AreaBorderPolygons.Length; i++)
				{
					instance.AreaBorderPolygons[i].Clear();
				}
				break;
			}
			// Each slot's border polygon comes from that area's edge blocks, shifted by the slot's
			// AreaOffset.
			for (int i = 0; i < 9; i++)
			{
				short areaId = _mapModel.GetAreaIdByStateIndex(i);
				_mapModel.GetAreaBlocks(areaId, blockDataList);
				blockDataList.RemoveAll((MapBlockData block) => !_mapModel.IsEdgeBlock(new Location(areaId, block.BlockId)));
				Map.RenderSystem.MapRenderSystem.InitAreaBorderPolygon(blockDataList, MapClickReceiver.AreaOffset[i], instance.AreaBorderPolygons[i]);
				if (_mapModel.ShowingAreaId == areaId)
				{
					MapClickReceiver.SetOffset(MapClickReceiver.AreaOffset[i]);
				}
			}
			break;
		}
		FrameWork.EasyPool.Free(blockDataList);
		_mapBlockInitFinished = true;
		// RefreshMapUi, started beside this, runs OnMapInitFinish once the blocks are loaded.
		WorldMapModel.MapBlockLoadFinish = true;
		_ResetClickReceiverOffset();
		// The renderer reset runs as its own coroutine; this one finishes without waiting for it.
		StartCoroutine(_RefreshCoroutine = _ResetMapRenderer());
		_RefreshCoroutine = null;
	}

	/// <summary>
	/// Runs _ResetMapRenderer inline, yielding one plain frame per step. The inner
	/// WaitForFixedUpdate and WaitForEndOfFrame values are discarded rather than waited on.
	/// </summary>
	private IEnumerator RefreshAllBlock()
	{
		_ResetClickReceiverOffset();
		IEnumerator enumerator = _ResetMapRenderer();
		while (enumerator.MoveNext())
		{
			yield return null;
		}
		RefreshAllBlockVisibility(isAnim: false);
		// The blocks that OnEnterNewArea marked unloaded are drawn again (a quick trip waits for this).
		WorldMapModel.MapBlockLoadFinish = true;
		_RefreshCoroutine = null;
	}

	/// <summary>
	/// Refreshes a single block, but only for locations registered by the last full
	/// RefreshMapBlock.
	/// </summary>
	private void RefreshMapBlock(Location location)
	{
		if (_mapBlockSet.Contains(location))
		{
			WorldMapModel instance = SingletonObject.getInstance<WorldMapModel>();
			MapBlockData blockData = instance.GetBlockData(location);
			UpdateBlockRefers(location, blockData);
		}
	}

	/// <summary>
	/// Blocks outside the showing area are skipped. Otherwise a BlockRefreshState is built for this
	/// block and refreshes its play info.
	/// </summary>
	private void UpdateBlockRefers(Location location, MapBlockData blockData)
	{
		if (blockData.AreaId != _mapModel.ShowingAreaId)
		{
			return;
		}
		bool isVisible = blockData.Visible || blockData.GetRootBlock().Visible;
		new BlockRefreshState { owner = this, block = blockData }.RefreshBlockPlayInfo(blockData);
	}

	/// <summary>
	/// Pushes visibility and in-sight for every block of the showing area. A block is in sight when
	/// it is in _normalColorBlockSet or IsLocationShouldInSight passes. The mesh is marked dirty
	/// and committed once, after all blocks.
	/// </summary>
	public void RefreshAllBlockVisibility(bool isAnim = true)
	{
		WorldMapModel worldMapModel = SingletonObject.getInstance<WorldMapModel>();
		List<MapBlockData> blocks = FrameWork.EasyPool.Get<List<MapBlockData>>();
		Map.RenderSystem.MapRenderSystem renderSystem = SingletonObject.getInstance<Map.RenderSystem.MapRenderSystem>();
		// Every effect starts Dark, so effects not reached by the block loop stay dark.
		foreach (KeyValuePair<short, GameObject> effectPair in _mapBlockEffectDict)
		{
			MapBlockEffect component = effectPair.Value.GetComponent<MapBlockEffect>();
			if (null != component)
			{
				component.CurrentState = MapBlockEffect.DisplayState.Dark;
			}
		}
		worldMapModel.GetAreaBlocks(_mapModel.ShowingAreaId, blocks);
		foreach (MapBlockData blockData in blocks)
		{
			Location location = new Location(blockData.AreaId, blockData.BlockId);
			bool isVisible = blockData.Visible || blockData.GetRootBlock().Visible;
			bool inSight = _normalColorBlockSet.Contains(location) || IsLocationShouldInSight(location);
			ByteCoordinate blockPos = blockData.GetBlockPos();
			renderSystem.UpdateBlockVisible(blockPos.X, blockPos.Y, isVisible, isAnim);
			renderSystem.UpdateBlockInSight(blockPos.X, blockPos.Y, inSight, isAnim);
			// The effect keyed by the block's own ID only follows visibility. The effect of its
			// root block is the one whose light state is set below.
			if (_mapBlockEffectDict.TryGetValue(location.BlockId, out var effectObject))
			{
				MapBlockEffect blockEffect = effectObject.GetComponent<MapBlockEffect>();
				blockEffect?.ChangeVisibility(isVisible);
			}
			if (!_mapBlockEffectDict.TryGetValue(blockData.GetRootBlock().BlockId, out var rootEffectObject))
			{
				continue;
			}
			MapBlockEffect rootEffect = rootEffectObject.GetComponent<MapBlockEffect>();
			rootEffect.CurrentState = MapBlockEffect.DisplayState.Dark;
			if (inSight && rootEffect.CurrentState == MapBlockEffect.DisplayState.Dark)
			{
				rootEffect.CurrentState = MapBlockEffect.DisplayState.Half;
			}
			// The root effect of the block the player stands on always ends Light.
			if (PlayerAtBlock.GetRootBlock().BlockId == blockData.GetRootBlock().BlockId)
			{
				rootEffect.CurrentState = MapBlockEffect.DisplayState.Light;
			}
		}
		renderSystem.SetMeshDirty();
		renderSystem.CommitChangeAndRefreshMap();
	}

	/// <summary>
	/// Draws the showing area's border as pooled line objects. The polygon is taken from the slot
	/// index of the showing area in the state.
	/// </summary>
	private void UpdateAreaBorderLine()
	{
		Map.RenderSystem.MapRenderSystem instance = SingletonObject.getInstance<Map.RenderSystem.MapRenderSystem>();
		RectTransform borderLineRoot = CGet<RectTransform>("BorderLineRoot");
		List<Vector2> polygon = instance.AreaBorderPolygons[_mapModel.GetAreaIndexInState(_mapModel.ShowingAreaId)];
		// Children are returned to the pool before new segments are drawn.
		for (int i = 0; i < borderLineRoot.childCount; i++)
		{
			PoolManager.Destroy("ui_WorldmapInfo_BorderLinePrefab", borderLineRoot.GetChild(i).gameObject);
		}
		Vector2 lineOffset = new Vector2(0f, -24f);
		for (int j = 0; j < polygon.Count; j++)
		{
			Vector2 start = polygon[j] + lineOffset;
			// The polygon is closed: the last point connects back to point 0. Each segment is
			// shifted down 24. For example, points (0,0) and (100,0) give a line at (0,-24),
			// pointing right, 100 wide.
			Vector2 end = polygon[((j >= polygon.Count - 1) ? 0 : (j + 1))] + lineOffset;
			RectTransform line = PoolManager.GetObject<RectTransform>("ui_WorldmapInfo_BorderLinePrefab");
			line.SetParent(borderLineRoot, worldPositionStays: false);
			line.localScale = Vector3.one;
			line.localPosition = start;
			line.right = end - start;
			line.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, (end - start).magnitude);
		}
	}

	private void SetBlockAlpha(Location location, bool normalColor, bool doAnimation = true)
	{
	}

	/// <summary>
	/// A negative lerpValue places the player at location. A value from 0 to 1 places it between
	/// location and location2. The sight set is rebuilt only on arrival (negative or exactly 1),
	/// from the target's root block plus neighbors within the root's ViewRange. For example, 0.5
	/// moves the marker halfway and leaves sight unchanged.
	/// </summary>
	public void SetPlayerLocation(Location location, Location location2 = default(Location), float lerpValue = -1f)
	{
		Vector2 mapBlockUiPos = GetMapBlockUiPos(location);
		Vector2 playerPos = ((lerpValue >= 0f) ? Vector2.Lerp(mapBlockUiPos, GetMapBlockUiPos(location2), lerpValue) : mapBlockUiPos);
		_player.GetComponent<RectTransform>().anchoredPosition = playerPos;
		MoveCameraTo(playerPos);
		if (lerpValue < 0f || lerpValue == 1f)
		{
			Location targetLocation = ((lerpValue < 0f) ? location : location2);
			MapBlockData rootBlock = _mapModel.GetBlockData(targetLocation).GetRootBlock();
			List<MapBlockData> neighbors = FrameWork.EasyPool.Get<List<MapBlockData>>();
			HashSet<Location> sightSet = FrameWork.EasyPool.Get<HashSet<Location>>();
			// The pooled set may still hold earlier contents, so it is cleared before use.
			sightSet.Clear();
			sightSet.Add(new Location(targetLocation.AreaId, rootBlock.BlockId));
			_mapModel.GetNeighborList(targetLocation.AreaId, targetLocation.BlockId, neighbors, rootBlock.GetConfig().ViewRange);
			for (int i = 0; i < neighbors.Count; i++)
			{
				sightSet.Add(new Location(neighbors[i].AreaId, neighbors[i].BlockId));
			}
			_normalColorBlockSet.Clear();
			// Copies into _normalColorBlockSet before sightSet goes back to the pool.
			// RefreshAllBlockVisibility then reads the new set.
			_normalColorBlockSet.UnionWith(sightSet);
			FrameWork.EasyPool.Free(neighbors);
			FrameWork.EasyPool.Free(sightSet);
			RefreshAllBlockVisibility();
		}
	}

	public bool IsQuickTraveling()
	{
		return _quickTravelInfo != null;
	}
}
