using System;
using System.Collections.Generic;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Map;
using GameData.Domains.Merchant;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using UnityEngine;

/// <summary>
/// Members that the other pieces call and none declares.
/// </summary>
public partial class UI_Worldmap
{
	/// <summary>
	/// Monitored: the player character's gender (field 3), look (57, 58) and resources (34: money and authority),
	/// the visited settlements (5/25), the carrier (5/54), each area's adventure sites (10/17) and villagers'
	/// work on the map (2/51). Replies: the sweep nets the player has (4/20), the caravans (14/6).
	/// </summary>
	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			Notification notification = wrapper.Notification;
			RawDataPool pool = wrapper.DataPool;
			int offset = notification.ValueOffset;
			if (notification.Type == NotificationType.MethodReturn)
			{
				if (notification.DomainId == 4 && notification.MethodId == 20)
				{
					Serializer.Deserialize(pool, offset, ref _sweepNetAmount);
					RefreshCatchCricketBtn();
				}
				else if (notification.DomainId == 14 && notification.MethodId == 6)
				{
					List<CaravanDisplayData> caravans = null;
					Serializer.Deserialize(pool, offset, ref caravans);
					RefreshCaravans(true, caravans ?? new List<CaravanDisplayData>());
				}
				continue;
			}
			if (notification.Type != NotificationType.DataModification)
			{
				continue;
			}
			DataUid uid = notification.Uid;
			if (uid.DomainId == 4 && uid.DataId == 0)
			{
				switch (uid.SubId1)
				{
					case 3:
						Serializer.Deserialize(pool, offset, ref TaiwuGender);
						UpdatePlayerIconOnMap();
						break;
					case 34:
						ResourceInts resources = default;
						Serializer.Deserialize(pool, offset, ref resources);
						unsafe
						{
							_taiwuMoney = resources.Items[6];
							_taiwuAuthority = resources.Items[7];
						}
						break;
					case 57:
					case 58:
						UpdatePlayerIconOnMap();
						break;
				}
			}
			else if (uid.DomainId == 5 && uid.DataId == 25)
			{
				List<short> visited = null;
				Serializer.Deserialize(pool, offset, ref visited);
				_visitedSettlements = visited ?? new List<short>();
				if (_playerAtBlockInited && PlayerAtBlock != null)
				{
					UpdateSettlementAndStationBtnUsable();
				}
			}
			else if (uid.DomainId == 5 && uid.DataId == 54)
			{
				Serializer.Deserialize(pool, offset, ref TaiwuCarrierTemplateId);
				_carrierDataInited = true;
				UpdatePlayerIconOnMap();
			}
			else if (uid.DomainId == 10 && uid.DataId == 17)
			{
				AreaAdventureData areaAdventure = null;
				Serializer.Deserialize(pool, offset, ref areaAdventure);
				short areaId = (short)uid.SubId0;
				if (areaAdventure == null)
				{
					_adventureData.Remove(areaId);
				}
				else
				{
					_adventureData[areaId] = areaAdventure;
				}
				if (_mapBlockInitFinished)
				{
					UpdateAdventureIcons(_adventureRefersDict, GetAdventureRoot, _adventureData, GetMapBlockUiPos, _mapModel);
					OnMapScaled(MapClickReceiver.CurrentScale);
				}
			}
			else if (uid.DomainId == 2 && uid.DataId == 51)
			{
				if (_mapBlockInitFinished && PlayerAtBlock != null)
				{
					RefreshAllBlockVisibility();
				}
			}
		}
	}

	private void ClearPointerHover()
	{
		HideBlockTips();
		MapClickReceiver.TipDisplayer.enabled = false;
	}

	/// <summary>
	/// The tile of a block: "map_block_{template}" for a one-cell block, "map_block_{root template}_{slot}" for
	/// a cell of a 2×2 or 3×3 block (slot from MapRenderSystem.MapBlockOffsetMulti*), with "_ruin" when destroyed.
	/// </summary>
	public static string GetMapBlockSpriteName(MapBlockData blockData, WorldMapModel mapModel)
	{
		MapBlockData rootBlock = blockData.GetRootBlock() ?? blockData;
		byte size = rootBlock.GetConfig()?.Size ?? 1;
		string name = "map_block_" + rootBlock.TemplateId;
		if (size == 2 || size == 3)
		{
			Vector2Int cell = blockData.GetBlockPos().ToVector2Int() - rootBlock.GetBlockPos().ToVector2Int();
			Dictionary<Vector2Int, int> slots = size == 2 ? Map.RenderSystem.MapRenderSystem.MapBlockOffsetMulti2X2 : Map.RenderSystem.MapRenderSystem.MapBlockOffsetMulti3X3;
			if (slots.TryGetValue(cell, out int slot))
			{
				name += "_" + slot;
			}
		}
		return blockData.Destroyed ? name + "_ruin" : name;
	}

	/// <summary>
	/// Redraws the block's tile, sight and effect after its data changed.
	/// </summary>
	private void RefreshBlockMonitor(MapBlockData block)
	{
		RefreshMapBlock(new Location(block.AreaId, block.BlockId));
	}

	/// <summary>
	/// After a trip was confirmed: the map shows the player's area again, centred on the player.
	/// </summary>
	private void RefreshShowingArea()
	{
		ResetMapCamera();
		UpdateStationBtnVisible();
	}

	/// <summary>
	/// Runs the next step of a path walk that OnMoveAniComplete left; a walk stopped meanwhile is finished instead.
	/// </summary>
	private void LateUpdate()
	{
		if (_continuousMovingCallback == null)
		{
			return;
		}
		Action next = _continuousMovingCallback;
		_continuousMovingCallback = null;
		if (_pathMoving && _movePath.Count > 0)
		{
			next();
		}
		else
		{
			_pathMoving = false;
			OnMoveFinished();
			RefreshMovePath();
		}
	}

	private sealed class BlockInfoParams
	{
		public WorldMapModel mapModel;

		public MapBlockData block;

		public Action extraCallback;

		public Location location;

		internal bool IsCaravanInBlock(CaravanDisplayData caravan)
		{
			return caravan?.PathInArea != null && caravan.PathInArea.GetCurrLocation() == location;
		}
	}

	/// <summary>
	/// The rules that sort the characters on a block's marker (UI_Worldmap.CharacterGroups.cs OnUpdateBlockCharacter) into the
	/// Xiangshu (infected), Zizhu and special groups, with the delegates that it keeps of them.
	/// </summary>
	private sealed class CharacterGroupRules
	{
		public const sbyte ZizhuOrgTemplateId = 16;

		public static readonly CharacterGroupRules Instance = new CharacterGroupRules();

		public static Func<CharacterDisplayData, bool> XiangshuFilter;

		public static Func<CharacterDisplayData, bool> ZizhuFilter;

		public static Func<CharacterDisplayData, bool> SpecialFilter;

		internal bool IsXiangshu(CharacterDisplayData character) => character.CompletelyInfected;

		internal bool IsZizhu(CharacterDisplayData character) => !IsXiangshu(character) && character.OrgInfo.OrgTemplateId == ZizhuOrgTemplateId;

		internal bool IsSpecial(CharacterDisplayData character) => !IsXiangshu(character) && !IsZizhu(character);
	}

	/// <summary>
	/// What a block's character marker needs once its characters arrive (UI_Worldmap.MapBlocks.cs UpdateBlockRefers fills it).
	/// </summary>
	private sealed partial class UpdateBlockCharacterCoroutineParams
	{
		public BlockInfoParams blockInfo;

		public Refers characterInfo;

		public CaravanDisplayData[] blockCaravans;

		public int taiwuCharId;

		private Predicate<CharacterDisplayData> isTaiwuCharacterFilter;
	}
}
