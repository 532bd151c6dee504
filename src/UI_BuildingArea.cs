using System.Collections.Generic;
using Config;
using FrameWork;
using GameData.Domains.Building;
using GameData.Domains.Map;
using GameData.GameDataBridge;
using GameData.Serializer;
using TMPro;
using UnityEngine;

/// <summary>
/// The building area screen of one map block: its grid of building blocks (Width by Width, by
/// block index), from the monitored area and block data. Other screens use its way of drawing a
/// building's icon and name, ask it for a block's neighbours, and tell it when a block changed so
/// its cell ("Block{index}") shows the new state (a renamed building's cell its new name); a cell
/// opens that block's building screen.
/// </summary>
public class UI_BuildingArea : UIBase
{
	public const ushort BuildingAreasDataId = 0;
	public const ushort BuildingBlocksDataId = 1;

	private short _areaId;
	private short _blockId;
	private sbyte _width;
	private readonly Dictionary<Location, BuildingAreaData> _areas = new Dictionary<Location, BuildingAreaData>();
	private readonly Dictionary<BuildingBlockKey, BuildingBlockData> _blocks = new Dictionary<BuildingBlockKey, BuildingBlockData>();

	public static void SetBuildingIcon(CImage image, BuildingBlockItem config, bool isConstructing = false)
	{
		image.SetSprite(config.Icon);
	}

	/// <summary>
	/// The player's name for the building if it has one (with the original name after it when asked),
	/// else the config name.
	/// </summary>
	public static void SetBuildingName(TextMeshProUGUI label, BuildingBlockItem config, BuildingBlockKey key, short blockTemplateId, bool withOriginalName = false)
	{
		BuildingModel model = SingletonObject.getInstance<BuildingModel>();
		if (model.CustomBuildingName.TryGetValue(key, out int textId) && SingletonObject.getInstance<BasicGameData>().CustomTexts.TryGetValue(textId, out string custom) && !string.IsNullOrEmpty(custom))
			label.text = withOriginalName ? $"{custom}({config.Name})" : custom;
		else
			label.text = config.Name;
	}

	/// <summary>
	/// Unique buildings are drawn with their animation instead of the icon.
	/// </summary>
	public static bool IsShowAnimation(short templateId)
	{
		BuildingBlockItem config = BuildingBlock.Instance[templateId];
		return config != null && config.isUnique && BuildingBlockData.IsBuilding(config.Type);
	}

	public override void OnInit(ArgumentBox argsBox)
	{
		argsBox.Get("AreaId", out _areaId);
		argsBox.Get("BlockId", out _blockId);
		_areas.Clear();
		_blocks.Clear();
	}

	private void OnEnable() => GEvent.Add(UiEvents.BuildingCustomNameChange, OnBuildingCustomNameChange);

	private void OnDisable() => GEvent.Remove(UiEvents.BuildingCustomNameChange, OnBuildingCustomNameChange);

	private void OnBuildingCustomNameChange(ArgumentBox argBox)
	{
		argBox.Get("BuildingBlockKey", out BuildingBlockKey key);
		RefreshCell(key);
	}

	public override void InitMonitorFieldIds()
	{
		MonitorFields.Add(new MonitorDataField(DomainIds.Building, BuildingAreasDataId));
		MonitorFields.Add(new MonitorDataField(DomainIds.Building, BuildingBlocksDataId));
	}

	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			Notification notification = wrapper.Notification;
			if (notification.Type != NotificationType.DataModification || notification.Uid.DomainId != DomainIds.Building)
				continue;
			if (notification.Uid.DataId == BuildingAreasDataId)
			{
				Serializer.DeserializeModifications(wrapper.DataPool, notification.ValueOffset, _areas);
				_width = _areas.TryGetValue(new Location(_areaId, _blockId), out BuildingAreaData area) ? area.Width : (sbyte)0;
			}
			else if (notification.Uid.DataId == BuildingBlocksDataId)
				Serializer.DeserializeModifications(wrapper.DataPool, notification.ValueOffset, _blocks);
			else
				continue;
			RefreshCells();
			Element.ShowAfterRefresh();
		}
	}

	/// <summary>
	/// The used blocks within width columns and height rows around the block (itself excluded).
	/// </summary>
	public void GetNeighborBlocks(short blockIndex, ref List<BuildingBlockData> neighbors, int width, int height)
	{
		neighbors.Clear();
		if (_width <= 0)
			return;
		int x = blockIndex % _width;
		int y = blockIndex / _width;
		for (int dy = -height; dy <= height; dy++)
			for (int dx = -width; dx <= width; dx++)
			{
				int nx = x + dx, ny = y + dy;
				if ((dx == 0 && dy == 0) || nx < 0 || ny < 0 || nx >= _width || ny >= _width)
					continue;
				if (_blocks.TryGetValue(Key((short)(ny * _width + nx)), out BuildingBlockData block) && block.TemplateId >= 0 && !neighbors.Contains(block))
					neighbors.Add(block);
			}
	}

	/// <summary>
	/// Whether a block of the area holds that building; with onlyUsable, only a finished, undamaged one.
	/// </summary>
	public bool ContainsBuilding(short templateId, bool onlyUsable)
	{
		foreach (KeyValuePair<BuildingBlockKey, BuildingBlockData> pair in _blocks)
			if (pair.Key.AreaId == _areaId && pair.Key.BlockId == _blockId && pair.Value.TemplateId == templateId && (!onlyUsable || pair.Value.CanUse()))
				return true;
		return false;
	}

	public void UpdateBuildingData(BuildingBlockKey key, BuildingBlockData blockData)
	{
		_blocks[key] = blockData;
		RefreshCell(key);
	}

	public void UpdateShopGetItemInfo(BuildingBlockKey key) => RefreshCell(key);

	public void UpdateResidentHouseInfo(BuildingBlockKey key, BuildingBlockData blockData) => UpdateBuildingData(key, blockData);

	public void UpdateConmfortableHouseInfo(BuildingBlockKey key) => RefreshCell(key);

	public void UpdateMakeItemInfo(BuildingBlockKey key) => RefreshCell(key);

	private BuildingBlockKey Key(short blockIndex) => new BuildingBlockKey(_areaId, _blockId, blockIndex);

	private void RefreshCells()
	{
		foreach (BuildingBlockKey key in _blocks.Keys)
			RefreshCell(key);
	}

	private void RefreshCell(BuildingBlockKey key)
	{
		if (key.AreaId != _areaId || key.BlockId != _blockId || !_blocks.TryGetValue(key, out BuildingBlockData block))
			return;
		Refers cell = CGet<Refers>("Block" + key.BuildingBlockIndex);
		if (cell == null)
			return;
		BuildingBlockItem config = block.TemplateId >= 0 ? BuildingBlock.Instance[block.TemplateId] : null;
		cell.gameObject.SetActive(config != null);
		if (config == null)
			return;
		SetBuildingName(cell.CGet<TextMeshProUGUI>("Name"), config, key, -1);
		cell.CGet<TextMeshProUGUI>("Level").text = block.Level.ToString();
		cell.GetComponent<CButton>()?.ClearAndAddListener(() => OpenBuildingManage(key));
	}

	/// <summary>
	/// A block's cell opens the building screen for that block.
	/// </summary>
	private void OpenBuildingManage(BuildingBlockKey key)
	{
		List<BuildingBlockData> blockList = new List<BuildingBlockData>();
		foreach (KeyValuePair<BuildingBlockKey, BuildingBlockData> pair in _blocks)
			if (pair.Key.AreaId == _areaId && pair.Key.BlockId == _blockId)
				blockList.Add(pair.Value);
		ArgumentBox box = EasyPool.Get<ArgumentBox>();
		box.Clear();
		box.Set("AreaId", _areaId);
		box.Set("BlockId", _blockId);
		box.Set("BlockTemplateId", (short)-1);
		box.Set("BuildingBlockIndex", key.BuildingBlockIndex);
		box.SetObject("BuildingBlockData", _blocks[key]);
		box.SetObject("BuildingBlockList", blockList);
		UIElement manage = UIElement.Find("BuildingManage");
		manage.SetOnInitArgs(box);
		UIManager.Instance.ShowUI(manage);
	}
}
