using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DG.Tweening;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Map;
using GameData.Domains.Merchant;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Members that the other pieces call and none declares. UI_Worldmap.7.cs stays out of the build: it repeats,
/// in decompiled form with obfuscated names, the block refresh (.2 UpdateBlockRefers, now with its body), the
/// block character parameters (.3 UpdateBlockCharacterCoroutineParams, below) and the travel confirmation (.4
/// OnClickTravel); its input-offset loop and character-info helpers are carried here under the callers' names.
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

	private IEnumerator _ResetMapRendererInputOffset()
	{
		// Every half second while enabled, the click receiver is put back on the shown area; the handle is
		// cleared when the loop ends.
		WaitForSeconds wait = new WaitForSeconds(0.5f);
		while (isActiveAndEnabled)
		{
			_ResetClickReceiverOffset();
			yield return wait;
		}
		_InputOffsetCoroutine = null;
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
	/// The characters on a block's marker, sorted into the Xiangshu (infected), Zizhu and special groups.
	/// </summary>
	private static class BlockCharacterGroups
	{
		public const sbyte ZizhuOrgTemplateId = 16;

		public static bool IsXiangshu(CharacterDisplayData character) => character.CompletelyInfected;

		public static bool IsZizhu(CharacterDisplayData character) => !IsXiangshu(character) && character.OrgInfo.OrgTemplateId == ZizhuOrgTemplateId;

		public static bool IsSpecial(CharacterDisplayData character) => !IsXiangshu(character) && !IsZizhu(character);
	}

	private sealed class UpdateBlockCharacterCoroutineParams
	{
		public BlockInfoParams blockInfo;

		public Refers characterInfo;

		public CaravanDisplayData[] blockCaravans;

		public int taiwuCharId;

		internal void OnUpdateBlockCharacter(int offset, RawDataPool dataPool)
		{
			CharacterInfoState state = new CharacterInfoState();
			state.context = this;
			List<CharacterDisplayData> characters = null;
			Serializer.Deserialize(dataPool, offset, ref characters);
			characters ??= new List<CharacterDisplayData>();
			// The Taiwu character is dropped before grouping, so it never appears in any group or count.
			characters.RemoveAll(character => character.CharacterId == taiwuCharId);
			state.currentGroup = null;
			state.currentIndex = 0;
			// Each entry holds the child button name, the members and the arrow sprite shown with the group.
			List<(string, CharacterDisplayData[], string)> groups = new List<(string, CharacterDisplayData[], string)>
			{
				("Xiangshu", characters.Where(BlockCharacterGroups.IsXiangshu).ToArray(), "map_touxiangjiantou_1"),
				("Zizhu", characters.Where(BlockCharacterGroups.IsZizhu).ToArray(), "map_touxiangjiantou_0"),
				("Special", characters.Where(BlockCharacterGroups.IsSpecial).ToArray(), "map_touxiangjiantou_0")
			};
			foreach ((string, CharacterDisplayData[], string) pair in groups)
			{
				GroupView view = new GroupView { entry = new GroupEntry { state = state, pair = pair }, groupData = pair.Item2 };
				CButton groupButton = characterInfo.CGet<CButton>(pair.Item1);
				// Hidden first and shown only when the group has members, so a button left from another spot stays hidden.
				groupButton.gameObject.SetActive(false);
				if (view.groupData.Length != 0)
				{
					GroupButtonHandler handler = new GroupButtonHandler { view = view };
					handler.groupRefresh = view.RefreshGroup;
					handler.avatarRefresh = view.RefreshAvatar;
					UnityEvent enterEvent = groupButton.GetComponent<PointerTrigger>().EnterEvent;
					groupButton.gameObject.SetActive(true);
					enterEvent.RemoveAllListeners();
					enterEvent.AddListener(handler.OnPointerEnter);
					groupButton.ClearAndAddListener(handler.OnClick);
					// Shows this group at once; the last non-empty group (or the caravans) stays displayed.
					enterEvent.Invoke();
				}
			}
			CButton caravanButton = characterInfo.CGet<CButton>("Caraval");
			caravanButton.gameObject.SetActive(false);
			if (blockCaravans != null && blockCaravans.Length != 0)
			{
				CaravanButtonHandler caravanHandler = new CaravanButtonHandler { state = state };
				caravanHandler.groupRefresh = state.ClampCaravanIndex;
				caravanHandler.avatarRefresh = state.RefreshCaravanAvatar;
				UnityEvent caravanEnterEvent = caravanButton.GetComponent<PointerTrigger>().EnterEvent;
				caravanButton.gameObject.SetActive(true);
				caravanEnterEvent.RemoveAllListeners();
				caravanEnterEvent.AddListener(caravanHandler.OnPointerEnter);
				caravanButton.ClearAndAddListener(caravanHandler.OnClick);
				caravanEnterEvent.Invoke();
			}
			characterInfo.gameObject.SetActive(true);
			blockInfo.extraCallback?.Invoke();
		}
	}

	private sealed class CharacterInfoState
	{
		public CharacterDisplayData[] currentGroup;

		public int currentIndex;

		public UpdateBlockCharacterCoroutineParams context;

		internal void ClampCaravanIndex()
		{
			// Caravans share the index with the character groups, so it is kept inside the caravan count.
			currentIndex %= context.blockCaravans.Length;
		}

		internal void RefreshCaravanAvatar()
		{
			CaravanDisplayData caravan = context.blockCaravans[currentIndex];
			Config.MerchantTypeItem merchantType = Config.MerchantType.Instance[Config.Merchant.Instance[(int)caravan.MerchantTemplateId].MerchantType];
			Refers numberBack = context.characterInfo.CGet<Refers>("NumberBack");
			numberBack.GetComponent<HorizontalLayoutGroup>().childControlWidth = true;
			UICommon.Character.Avatar.Avatar avatar = context.characterInfo.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
			avatar.AlignPivotPart = UICommon.Character.Avatar.PivotPart.Head;
			avatar.ResetToBlank();
			ResLoader.Load<Sprite>(Path.Combine("RemakeResources/Textures/NpcFace/SmallFace/", merchantType.CaravanAvatar), avatar.Refresh, null);
			NameLabel label = new NameLabel(numberBack, () => merchantType.Name);
			label.Show(currentIndex, context.blockCaravans.Length);
			Refers caravanBack = context.characterInfo.CGet<Refers>("CaravalBack");
			caravanBack.gameObject.SetActive(true);
			caravanBack.CGet<TextMeshProUGUI>("Time").text = Mathf.Abs((int)caravan.PathInArea.MoveWaitDays).ToString();
			caravanBack.CGet<TextMeshProUGUI>("Target").text = "->" + context.blockInfo.mapModel.Areas[(int)caravan.TargetArea].GetConfig().Name;
			context.characterInfo.CGet<CImage>("Arrow").SetSprite("map_touxiangjiantou_1", false, null);
			// The ring shows only when the player stands on this exact area and block.
			context.characterInfo.CGet<CImage>("Ring").enabled = context.blockInfo.mapModel.CurrentAreaId == context.blockInfo.block.AreaId && context.blockInfo.mapModel.CurrentBlockId == context.blockInfo.block.BlockId;
		}
	}

	private sealed class GroupEntry
	{
		public (string, CharacterDisplayData[], string) pair;

		public CharacterInfoState state;
	}

	private sealed class GroupView
	{
		public CharacterDisplayData[] groupData;

		public GroupEntry entry;

		internal void RefreshGroup()
		{
			// Only switching to another group's array resets the position; hovering the same group keeps it.
			if (entry.state.currentGroup != groupData)
			{
				entry.state.currentIndex = 0;
			}
			entry.state.currentGroup = groupData;
		}

		internal void RefreshAvatar()
		{
			Refers characterInfo = entry.state.context.characterInfo;
			Refers numberBack = characterInfo.CGet<Refers>("NumberBack");
			numberBack.GetComponent<HorizontalLayoutGroup>().childControlWidth = true;
			UICommon.Character.Avatar.Avatar avatar = characterInfo.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
			avatar.AlignPivotPart = UICommon.Character.Avatar.PivotPart.Head;
			avatar.Refresh(groupData[entry.state.currentIndex]);
			NameLabel label = new NameLabel(numberBack, () => NameCenter.GetNameByDisplayData(groupData[entry.state.currentIndex], false, false));
			label.Show(entry.state.currentIndex, groupData.Length);
			characterInfo.CGet<Refers>("CaravalBack").gameObject.SetActive(false);
			characterInfo.CGet<CImage>("Arrow").SetSprite(entry.pair.Item3, false, null);
			BlockInfoParams blockInfo = entry.state.context.blockInfo;
			characterInfo.CGet<CImage>("Ring").enabled = blockInfo.mapModel.CurrentAreaId == blockInfo.block.AreaId && blockInfo.mapModel.CurrentBlockId == blockInfo.block.BlockId;
		}
	}

	private sealed class GroupButtonHandler
	{
		public Action groupRefresh;

		public Action avatarRefresh;

		public GroupView view;

		internal void OnPointerEnter()
		{
			groupRefresh();
			avatarRefresh();
		}

		internal void OnClick()
		{
			// A click on another group resets to 0 and then steps to 1; the step wraps around.
			groupRefresh();
			view.entry.state.currentIndex = (view.entry.state.currentIndex + 1) % view.entry.state.currentGroup.Length;
			avatarRefresh();
		}
	}

	private sealed class CaravanButtonHandler
	{
		public Action groupRefresh;

		public Action avatarRefresh;

		public CharacterInfoState state;

		internal void OnPointerEnter()
		{
			groupRefresh();
			avatarRefresh();
		}

		internal void OnClick()
		{
			groupRefresh();
			state.currentIndex = (state.currentIndex + 1) % state.context.blockCaravans.Length;
			avatarRefresh();
		}
	}

	/// <summary>
	/// The "current / max" counter of a marker, replaced by the shown one's name: at once for a single entry,
	/// after 4 seconds for several (a newer refresh kills the pending swap).
	/// </summary>
	private sealed class NameLabel
	{
		private readonly TextMeshProUGUI _current;

		private readonly TextMeshProUGUI _line;

		private readonly TextMeshProUGUI _max;

		private readonly Func<string> _name;

		public NameLabel(Refers numberBack, Func<string> name)
		{
			_current = numberBack.CGet<TextMeshProUGUI>("Current");
			_line = numberBack.CGet<TextMeshProUGUI>("Splitter");
			_max = numberBack.CGet<TextMeshProUGUI>("Max");
			_name = name;
		}

		public void Show(int index, int count)
		{
			_current.enabled = true;
			_line.enabled = true;
			_max.enabled = true;
			_current.text = string.Format("{0}", index + 1);
			_max.text = string.Format("{0}", count);
			_current.rectTransform.DOKill(false);
			if (count > 1)
			{
				DOTween.Sequence().AppendInterval(4f).AppendCallback(ShowName).SetTarget(_current.rectTransform).PlayForward();
			}
			else
			{
				ShowName();
			}
		}

		private void ShowName()
		{
			_current.text = _name();
			_line.enabled = false;
			_max.enabled = false;
		}
	}
}
