using System;
using System.Collections.Generic;
using Config;
using FrameWork;
using GameData.Domains.Map;
using GameData.GameDataBridge;
using GameData.Serializer;
using UnityEngine.EventSystems;

/// <summary>
/// The world map as the game-data process holds it: the areas, each area's blocks (block id = row * size
/// + column), where the player and the village are, crickets, animals and villagers' work places. The data
/// is monitored from the map domain and read once when the model is made (the world is entered); later
/// changes raise the UiEvents.WorldMap* events. Areas below 135 come nine to a state (state = area / 9).
/// </summary>
public class WorldMapModel : ISingletonInit
{
	public const ushort AreaDataId = 0;
	public const ushort AreaBlocksDataId = 1;
	public const ushort TaiwuLocationDataId = 2;
	public const ushort TaiwuVillageDataId = 3;
	public const ushort CricketPlaceDataId = 4;
	public const ushort AnimalPlaceDataId = 5;
	public const ushort VillagerWorkLocationsDataId = 51;
	public const int AreaCount = 139;
	public const int StateAreaCount = 135;

	public static bool MapBlockLoadFinish;
	public static bool MapBlockUiLoadFinish;
	public static bool Traveling;

	public readonly MapAreaData[] Areas = new MapAreaData[AreaCount];
	public readonly CricketPlaceData[] CricketPlaceDatas = new CricketPlaceData[AreaCount];
	public readonly AnimalPlaceData[] AnimalPlaceDatas = new AnimalPlaceData[AreaCount];
	public readonly HashSet<Location> VillagerWorkLocations = new HashSet<Location>();
	public readonly Dictionary<short, short> SettlementRandNameDict = new Dictionary<short, short>();

	public short CurrentAreaId { get; private set; } = -1;
	public short CurrentBlockId { get; private set; } = -1;
	public short ShowingAreaId { get; set; } = -1;
	public sbyte CurrentStateId => GetStateId(CurrentAreaId);

	private readonly MapBlockData[][] _areaBlocks = new MapBlockData[AreaCount][];
	private Location _taiwuVillage = Location.Invalid;
	private string _mainStoryBgm;
	private bool _inited;
	private int _listenerId = -1;

	public void Init()
	{
		_listenerId = GameDataBridge.RegisterListener(OnNotifyGameData);
		foreach (ushort dataId in new[] { AreaDataId, AreaBlocksDataId, TaiwuLocationDataId, TaiwuVillageDataId, CricketPlaceDataId, AnimalPlaceDataId, VillagerWorkLocationsDataId })
			GameDataBridge.AddDataMonitor(_listenerId, new DataUid(2, dataId));
		GameDataBridge.Update();
		_inited = true;
	}

	public void Dispose()
	{
		if (_listenerId >= 0)
			GameDataBridge.UnregisterListener(_listenerId);
		_listenerId = -1;
	}

	public static short CoordinateToIndex(ByteCoordinate pos, byte areaSize) => (short)(pos.Y * areaSize + pos.X);

	public short PositionToIndex(byte x, byte y, byte areaSize) => CoordinateToIndex(new ByteCoordinate(x, y), areaSize);

	public sbyte GetStateId(short areaId) => areaId >= 0 && areaId < StateAreaCount ? (sbyte)(areaId / 9) : (sbyte)-1;

	/// <summary>
	/// The area at that index of the current state; without a state, the current area.
	/// </summary>
	public short GetAreaIdByStateIndex(int index) => CurrentStateId < 0 ? CurrentAreaId : (short)(CurrentStateId * 9 + index);

	public int GetAreaIndexInState(short areaId) => areaId >= 0 && areaId < StateAreaCount ? areaId % 9 : 0;

	public byte GetAreaSize(short areaId)
	{
		MapBlockData[] blocks = areaId >= 0 && areaId < AreaCount ? _areaBlocks[areaId] : null;
		return blocks == null ? (byte)0 : (byte)Math.Round(Math.Sqrt(blocks.Length));
	}

	/// <summary>
	/// The area's blocks in id order (the list is cleared first).
	/// </summary>
	public void GetAreaBlocks(short areaId, List<MapBlockData> blocks)
	{
		blocks.Clear();
		if (areaId < 0 || areaId >= AreaCount || _areaBlocks[areaId] == null)
			return;
		foreach (MapBlockData block in _areaBlocks[areaId])
			if (block != null)
				blocks.Add(block);
	}

	public bool TryGetBlockData(Location location, out MapBlockData block)
	{
		block = null;
		if (location.AreaId < 0 || location.AreaId >= AreaCount || location.BlockId < 0)
			return false;
		MapBlockData[] blocks = _areaBlocks[location.AreaId];
		if (blocks == null || location.BlockId >= blocks.Length)
			return false;
		block = blocks[location.BlockId];
		return block != null;
	}

	public MapBlockData GetBlockData(Location location) => TryGetBlockData(location, out MapBlockData block) ? block : null;

	/// <summary>
	/// A block of the current area.
	/// </summary>
	public MapBlockData GetBlockData(short blockId) => GetBlockData(new Location(CurrentAreaId, blockId));

	/// <summary>
	/// The block next to this one: left and right step the column, up and down the row; null outside the area.
	/// </summary>
	public MapBlockData GetNeighbor(MapBlockData block, MoveDirection direction, bool sameArea)
	{
		if (block == null)
			return null;
		byte size = GetAreaSize(block.AreaId);
		ByteCoordinate pos = block.GetBlockPos();
		int x = pos.X, y = pos.Y;
		switch (direction)
		{
			case MoveDirection.Left: x--; break;
			case MoveDirection.Right: x++; break;
			case MoveDirection.Up: y++; break;
			case MoveDirection.Down: y--; break;
			default: return null;
		}
		if (x < 0 || y < 0 || x >= size || y >= size)
			return null;
		return GetBlockData(new Location(block.AreaId, (short)(y * size + x)));
	}

	/// <summary>
	/// The blocks within range steps of the block (itself left out).
	/// </summary>
	public void GetNeighborList(short areaId, short blockId, List<MapBlockData> neighbors, int range)
	{
		neighbors.Clear();
		MapBlockData center = GetBlockData(new Location(areaId, blockId));
		if (center == null)
			return;
		ByteCoordinate pos = center.GetBlockPos();
		List<MapBlockData> blocks = EasyPool.Get<List<MapBlockData>>();
		GetAreaBlocks(areaId, blocks);
		foreach (MapBlockData block in blocks)
		{
			ByteCoordinate other = block.GetBlockPos();
			int distance = Math.Abs(other.X - pos.X) + Math.Abs(other.Y - pos.Y);
			if (distance > 0 && distance <= range)
				neighbors.Add(block);
		}
		EasyPool.Free(blocks);
	}

	public bool IsEdgeBlock(Location location)
	{
		MapBlockData block = GetBlockData(location);
		if (block == null)
			return false;
		foreach (MoveDirection direction in new[] { MoveDirection.Left, MoveDirection.Up, MoveDirection.Right, MoveDirection.Down })
			if (GetNeighbor(block, direction, true) == null)
				return true;
		return false;
	}

	public string GetAreaName(short areaId)
	{
		MapAreaItem config = areaId >= 0 && areaId < AreaCount && Areas[areaId] != null ? Areas[areaId].GetConfig() : null;
		return config?.Name ?? string.Empty;
	}

	/// <summary>
	/// The block's name from its template; a settlement's block takes the settlement's name, and a
	/// non-negative index (several blocks of one template) is added to the name.
	/// </summary>
	public string GetBlockName(short areaId, short blockId, short templateId, int nameIndex)
	{
		MapAreaData area = areaId >= 0 && areaId < AreaCount ? Areas[areaId] : null;
		int settlementIndex = area?.GetSettlementIndex(blockId) ?? -1;
		if (settlementIndex >= 0 && area.SettlementInfos[settlementIndex].RandomNameId >= 0)
			return CommonUtils.GetOrganizationString(area.SettlementInfos[settlementIndex].OrgTemplateId, area.SettlementInfos[settlementIndex].RandomNameId);
		string name = MapBlock.Instance.GetItem(templateId)?.Name ?? string.Empty;
		return nameIndex >= 0 ? name + (nameIndex + 1) : name;
	}

	/// <summary>
	/// Among the area's root blocks of the same template, this one's place (by id); -1 when it is the only one.
	/// </summary>
	public int GetBlockNameIndex(MapBlockData block, byte areaSize)
	{
		List<MapBlockData> blocks = EasyPool.Get<List<MapBlockData>>();
		GetAreaBlocks(block.AreaId, blocks);
		int index = -1, count = 0;
		foreach (MapBlockData other in blocks)
		{
			if (other.TemplateId != block.TemplateId || other.RootBlockId >= 0)
				continue;
			if (other.BlockId == block.GetRootBlock().BlockId)
				index = count;
			count++;
		}
		EasyPool.Free(blocks);
		return count > 1 ? index : -1;
	}

	public Location GetTaiwuVillageBlock() => _taiwuVillage;

	public short GetTaiwuVillageSettlementId()
	{
		MapAreaData area = _taiwuVillage.AreaId >= 0 ? Areas[_taiwuVillage.AreaId] : null;
		int index = area?.GetSettlementIndex(_taiwuVillage.BlockId) ?? -1;
		return index >= 0 ? area.SettlementInfos[index].SettlementId : (short)-1;
	}

	/// <summary>
	/// Whether the location (the player's when both ids are negative) is the village's block.
	/// </summary>
	public bool IsAtTaiwuVillage(short areaId, short blockId)
	{
		Location location = areaId < 0 && blockId < 0 ? new Location(CurrentAreaId, CurrentBlockId) : new Location(areaId, blockId);
		MapBlockData block = GetBlockData(location);
		return _taiwuVillage.IsValid() && block != null && location.AreaId == _taiwuVillage.AreaId && block.GetRootBlock().BlockId == _taiwuVillage.BlockId;
	}

	/// <summary>
	/// The settlement whose block the player stands on, or -1.
	/// </summary>
	public short GetTaiwuCharOnSettlement()
	{
		MapBlockData block = GetBlockData(new Location(CurrentAreaId, CurrentBlockId));
		MapAreaData area = block != null ? Areas[CurrentAreaId] : null;
		int index = area?.GetSettlementIndex(block.GetRootBlock().BlockId) ?? -1;
		return index >= 0 ? area.SettlementInfos[index].SettlementId : (short)-1;
	}

	/// <summary>
	/// Characters on blocks are hidden while the player travels between areas.
	/// </summary>
	public bool IsHideCharacterSet() => Traveling;

	/// <summary>
	/// The music of the player's area: a main-story piece when one is set, else the state's.
	/// </summary>
	public void UpdateBgm()
	{
		if (!string.IsNullOrEmpty(_mainStoryBgm))
		{
			AudioManager.Instance.PlayMusic(_mainStoryBgm, 1f);
			return;
		}
		sbyte stateId = CurrentStateId;
		AudioManager.Instance.PlayMusic(stateId >= 0 ? $"worldmap_state_{stateId}" : $"worldmap_area_{CurrentAreaId}", 1f);
	}

	public void UpdateMainStoryBgm(string bgmName)
	{
		_mainStoryBgm = bgmName;
		UpdateBgm();
	}

	/// <summary>
	/// Both halves of the map (blocks and their UI) are loaded.
	/// </summary>
	public void OnMapInitFinish()
	{
		ShowingAreaId = ShowingAreaId < 0 ? CurrentAreaId : ShowingAreaId;
		GEvent.OnEvent(UiEvents.WorldMapInited, EasyPool.Get<ArgumentBox>().Set("AreaId", CurrentAreaId));
	}

	private void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			Notification notification = wrapper.Notification;
			if (notification.Type != NotificationType.DataModification || notification.Uid.DomainId != 2)
				continue;
			short areaId = notification.Uid.SubId0 < AreaCount ? (short)notification.Uid.SubId0 : (short)-1;
			switch (notification.Uid.DataId)
			{
				case AreaDataId when areaId >= 0:
					MapAreaData area = null;
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref area);
					OnAreaData(areaId, area);
					break;
				case AreaBlocksDataId when areaId >= 0:
					MapBlockData[] blocks = null;
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref blocks);
					OnAreaBlocks(areaId, blocks);
					break;
				case TaiwuLocationDataId:
					Location location = Location.Invalid;
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref location);
					OnTaiwuLocation(location);
					break;
				case TaiwuVillageDataId:
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _taiwuVillage);
					break;
				case CricketPlaceDataId when areaId >= 0:
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref CricketPlaceDatas[areaId]);
					if (_inited)
						GEvent.OnEvent(UiEvents.CricketPlaceDataChange, EasyPool.Get<ArgumentBox>().Set("AreaId", areaId));
					break;
				case AnimalPlaceDataId when areaId >= 0:
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref AnimalPlaceDatas[areaId]);
					if (_inited)
						GEvent.OnEvent(UiEvents.AnimalPlaceDataChange, EasyPool.Get<ArgumentBox>().Set("AreaId", areaId));
					break;
				case VillagerWorkLocationsDataId:
					List<Location> locations = null;
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref locations);
					OnVillagerWorkLocations(locations);
					break;
			}
		}
	}


	private void OnAreaData(short areaId, MapAreaData area)
	{
		MapAreaData old = Areas[areaId];
		Areas[areaId] = area;
		if (area?.SettlementInfos != null)
			foreach (SettlementInfo info in area.SettlementInfos)
				if (info.SettlementId >= 0)
					SettlementRandNameDict[info.SettlementId] = info.RandomNameId;
		if (_inited && old != null && area != null)
			GEvent.OnEvent(UiEvents.WorldMapAreaDataChange, EasyPool.Get<ArgumentBox>().Set("AreaId", areaId).Set("DiscoveredChanged", old.Discovered != area.Discovered).Set("StationUnlockChanged", old.StationUnlocked != area.StationUnlocked));
	}

	private void OnAreaBlocks(short areaId, MapBlockData[] blocks)
	{
		MapBlockData[] old = _areaBlocks[areaId];
		_areaBlocks[areaId] = blocks;
		if (!_inited || old == null || blocks == null)
			return;
		foreach (MapBlockData block in blocks)
		{
			if (block == null)
				continue;
			MapBlockData before = block.BlockId < old.Length ? old[block.BlockId] : null;
			if (before == null || !SameBlock(before, block))
				GEvent.OnEvent(UiEvents.WorldMapBlockDataChange, EasyPool.Get<ArgumentBox>().SetObject("Data", block));
		}
	}

	private static bool SameBlock(MapBlockData a, MapBlockData b)
	{
		return a.TemplateId == b.TemplateId && a.Visible == b.Visible && a.Destroyed == b.Destroyed && a.MoveCost == b.MoveCost && a.RootBlockId == b.RootBlockId
			&& SameSet(a.CharacterSet, b.CharacterSet) && SameSet(a.FixedCharacterSet, b.FixedCharacterSet) && SameSet(a.InfectedCharacterSet, b.InfectedCharacterSet)
			&& SameSet(a.EnemyCharacterSet, b.EnemyCharacterSet) && (a.TemplateEnemyList?.Count ?? 0) == (b.TemplateEnemyList?.Count ?? 0);
	}

	private static bool SameSet(HashSet<int> a, HashSet<int> b) => (a == null || a.Count == 0) ? (b == null || b.Count == 0) : b != null && a.SetEquals(b);

	/// <summary>
	/// A new area: the player area change, then the entry into the new area ("SameState": same state as
	/// before); a new block of the same area: the player block change.
	/// </summary>
	private void OnTaiwuLocation(Location location)
	{
		short oldArea = CurrentAreaId;
		short oldBlock = CurrentBlockId;
		CurrentAreaId = location.AreaId;
		CurrentBlockId = location.BlockId;
		if (!_inited || oldArea < 0)
		{
			ShowingAreaId = CurrentAreaId;
			return;
		}
		if (oldArea != CurrentAreaId)
		{
			bool sameState = GetStateId(oldArea) == GetStateId(CurrentAreaId) && GetStateId(oldArea) >= 0;
			ShowingAreaId = CurrentAreaId;
			GEvent.OnEvent(UiEvents.WorldMapPlayerAreaChange, EasyPool.Get<ArgumentBox>().Set("OldAreaId", oldArea).Set("AreaId", CurrentAreaId));
			GEvent.OnEvent(UiEvents.WorldMapEnterNewArea, EasyPool.Get<ArgumentBox>().Set("SameState", sameState));
		}
		else if (oldBlock != CurrentBlockId)
			GEvent.OnEvent(UiEvents.WorldMapPlayerBlockChange, EasyPool.Get<ArgumentBox>().Set("OldBlockId", oldBlock).Set("BlockId", CurrentBlockId));
	}

	private void OnVillagerWorkLocations(List<Location> locations)
	{
		HashSet<Location> now = new HashSet<Location>(locations ?? new List<Location>());
		List<(Location, bool)> changes = new List<(Location, bool)>();
		foreach (Location location in VillagerWorkLocations)
			if (!now.Contains(location))
				changes.Add((location, false));
		foreach (Location location in now)
			if (!VillagerWorkLocations.Contains(location))
				changes.Add((location, true));
		VillagerWorkLocations.Clear();
		VillagerWorkLocations.UnionWith(now);
		if (!_inited)
			return;
		foreach ((Location location, bool marked) in changes)
			GEvent.OnEvent(UiEvents.WorldMapVillagerWorkingLocationChange, EasyPool.Get<ArgumentBox>().Set("AreaId", location.AreaId).Set("BlockId", location.BlockId).Set("Marked", marked));
	}
}
