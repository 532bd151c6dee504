/*
 * Fills the world-map character info panel for one block and keeps the block's rendering and
 * effects in sync. OnUpdateBlockCharacter deserializes the block's characters and removes the one
 * whose id is taiwuCharId. It splits the rest into three filtered groups, each with a button, plus
 * a caravan button. Every handler created in one call shares a single CharacterInfoState, which
 * holds the shown group and index, so hovering or clicking one button changes what the next one
 * starts from. Separate helpers periodically re-apply the click receiver offset, open the travel
 * view, and rebuild a block's render data and effect objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Character.Display;
using GameData.Domains.Map;
using GameData.Domains.Merchant;
using GameData.Utilities;
using Map.RenderSystem;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public partial class UI_Worldmap : UIBase
{
	/// <summary>
	/// Re-applies the click receiver offset every half second for as long as the component is
	/// active and enabled, then clears _InputOffsetCoroutine so the field does not refer to a
	/// finished coroutine.
	/// </summary>
	private IEnumerator _ResetMapRendererInputOffset()
	{
		// A single WaitForSeconds instance is reused for every wait.
		WaitForSeconds oneFrame = new WaitForSeconds(0.5f);
		while (base.isActiveAndEnabled)
		{
			this._ResetClickReceiverOffset();
			yield return oneFrame;
		}
		this._InputOffsetCoroutine = null;
		yield break;
	}

	private sealed partial class UpdateBlockCharacterCoroutineParams
	{
		internal void OnUpdateBlockCharacter(int offset, RawDataPool dataPool)
		{
			CharacterInfoState state = new CharacterInfoState();
			state.context = this;
			List<CharacterDisplayData> characters = null;
			GameData.Serializer.Serializer.Deserialize(dataPool, offset, ref characters);
			// The predicate is built once and cached in isTaiwuCharacterFilter, so later calls
			// reuse the same delegate.
			characters.RemoveAll(isTaiwuCharacterFilter ?? (isTaiwuCharacterFilter = new Predicate<CharacterDisplayData>(IsTaiwuCharacter)));
			state.currentGroup = null;
			state.currentIndex = 0;
			// Each tuple holds the button key, the members that pass that group's rule, and the
			// arrow sprite. Characters that pass none of the three rules get no button.
			List<(string, CharacterDisplayData[], string)> groups = new List<(string, CharacterDisplayData[], string)>
			{
				("Xiangshu", characters.Where(UI_Worldmap.CharacterGroupRules.XiangshuFilter ?? (UI_Worldmap.CharacterGroupRules.XiangshuFilter = new Func<CharacterDisplayData, bool>(UI_Worldmap.CharacterGroupRules.Instance.IsXiangshu))).ToArray(), "map_touxiangjiantou_1"),
				("Zizhu", characters.Where(UI_Worldmap.CharacterGroupRules.ZizhuFilter ?? (UI_Worldmap.CharacterGroupRules.ZizhuFilter = new Func<CharacterDisplayData, bool>(UI_Worldmap.CharacterGroupRules.Instance.IsZizhu))).ToArray(), "map_touxiangjiantou_0"),
				("Special", characters.Where(UI_Worldmap.CharacterGroupRules.SpecialFilter ?? (UI_Worldmap.CharacterGroupRules.SpecialFilter = new Func<CharacterDisplayData, bool>(UI_Worldmap.CharacterGroupRules.Instance.IsSpecial))).ToArray(), "map_touxiangjiantou_0")
			};
			foreach ((string, CharacterDisplayData[], string) pair in groups)
			{
				GroupEntry entry = new GroupEntry();
				entry.state = state;
				entry.pair = pair;
				GroupView view = new GroupView();
				view.entry = entry;
				CButton groupButton = characterInfo.CGet<CButton>(view.entry.pair.Item1);
				view.groupData = view.entry.pair.Item2;
				// The button is hidden first, so a group that is empty on this block stays hidden
				// even if an earlier block showed it.
				groupButton.gameObject.SetActive(false);
				if (view.groupData.Length != 0)
				{
					GroupButtonHandler handler = new GroupButtonHandler();
					handler.view = view;
					handler.groupRefresh = new Action(handler.view.RefreshGroup);
					handler.avatarRefresh = new Action(handler.view.RefreshAvatar);
					UnityEvent enterEvent = groupButton.GetComponent<PointerTrigger>().EnterEvent;
					groupButton.gameObject.SetActive(true);
					// Listeners from an earlier block are cleared so that handlers do not pile up
					// on a reused button.
					enterEvent.RemoveAllListeners();
					enterEvent.AddListener(new UnityAction(handler.OnPointerEnter));
					groupButton.ClearAndAddListener(new Action(handler.OnClick));
					// Firing the enter event at once draws this group's avatar. Groups fire in the
					// order Xiangshu, Zizhu, Special, then caravans, so the last non-empty one
					// stays on screen.
					enterEvent.Invoke();
				}
			}
			CButton caravanButton = characterInfo.CGet<CButton>("Caraval");
			caravanButton.gameObject.SetActive(false);
			// blockCaravans may be null, so null and empty are treated alike and leave the caravan
			// button hidden.
			CaravanDisplayData[] caravans = blockCaravans;
			if (caravans != null && caravans.Length != 0)
			{
				CaravanButtonHandler caravanHandler = new CaravanButtonHandler();
				caravanHandler.state = state;
				caravanHandler.groupRefresh = new Action(caravanHandler.state.ClampCaravanIndex);
				caravanHandler.avatarRefresh = new Action(caravanHandler.state.RefreshCaravanAvatar);
				UnityEvent caravanEnterEvent = caravanButton.GetComponent<PointerTrigger>().EnterEvent;
				caravanButton.gameObject.SetActive(true);
				caravanEnterEvent.RemoveAllListeners();
				caravanEnterEvent.AddListener(new UnityAction(caravanHandler.OnPointerEnter));
				caravanButton.ClearAndAddListener(new Action(caravanHandler.OnClick));
				caravanEnterEvent.Invoke();
			}
			characterInfo.gameObject.SetActive(true);
			// The optional callback runs only after the panel has been made visible.
			blockInfo.extraCallback?.Invoke();
		}

		internal bool IsTaiwuCharacter(CharacterDisplayData t)
		{
			return t.CharacterId == taiwuCharId;
		}
	}

	/// <summary>
	/// The state shared by all buttons of one panel fill. currentGroup is null while caravans are
	/// shown or before any group has been hovered. currentIndex is read by groups and caravans
	/// alike, so each handler fixes it up before using it.
	/// </summary>
	private sealed class CharacterInfoState
	{
		public CharacterDisplayData[] currentGroup;

		public int currentIndex;

		public UpdateBlockCharacterCoroutineParams context;

		internal void ClampCaravanIndex()
		{
			// Keeps a shared index inside the caravan count: index 4 with 3 caravans gives 1. Only
			// called when there is at least one caravan. The group is forgotten, so the next group
			// hovered starts again at its first member.
			currentIndex %= context.blockCaravans.Length;
			currentGroup = null;
		}

		/// <summary>
		/// The caravan avatar sprite loads asynchronously. ResetToBlank clears the previous face so
		/// it does not linger while the load is pending.
		/// </summary>
		internal void RefreshCaravanAvatar()
		{
			CaravanTypeState caravanType = new CaravanTypeState();
			// The template id is mapped to a merchant config, and its MerchantType is mapped to
			// the type config that supplies the avatar and the name.
			caravanType.merchantTypeConfig = Config.MerchantType.Instance[Config.Merchant.Instance[(int)context.blockCaravans[currentIndex].MerchantTemplateId].MerchantType];
			Refers numberBack = context.characterInfo.CGet<Refers>("NumberBack");
			numberBack.GetComponent<HorizontalLayoutGroup>().childControlWidth = true;
			UICommon.Character.Avatar.Avatar avatar = context.characterInfo.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
			avatar.AlignPivotPart = UICommon.Character.Avatar.PivotPart.Head;
			avatar.ResetToBlank();
			ResLoader.Load<Sprite>(Path.Combine("RemakeResources/Textures/NpcFace/SmallFace/", caravanType.merchantTypeConfig.CaravanAvatar), delegate(Sprite sprite)
			{
				avatar.Refresh(sprite);
			}, null);
			CaravanNameLabel label = new CaravanNameLabel();
			label.caravanType = caravanType;
			label.current = numberBack.CGet<TextMeshProUGUI>("Current");
			label.line = numberBack.CGet<TextMeshProUGUI>("Splitter");
			label.max = numberBack.CGet<TextMeshProUGUI>("Max");
			label.current.enabled = true;
			label.line.enabled = true;
			label.max.enabled = true;
			// The counter first reads like "2" / "3" for the second of three caravans.
			label.current.text = string.Format("{0}", currentIndex + 1);
			label.max.text = string.Format("{0}", context.blockCaravans.Length);
			// Killing tweens on this rectTransform cancels a ShowName still pending from an
			// earlier refresh, so it cannot overwrite the new counter.
			label.current.rectTransform.DOKill(false);
			// With more than one caravan, the counter stays visible for 4 seconds before the type
			// name replaces it. A single caravan shows its name straight away.
			if (context.blockCaravans.Length > 1)
			{
				DOTween.Sequence().AppendInterval(4f).AppendCallback(new TweenCallback(label.ShowName)).SetTarget(label.current.rectTransform).PlayForward();
			}
			else
			{
				label.ShowName();
			}
			Refers caravanBack = context.characterInfo.CGet<Refers>("CaravalBack");
			caravanBack.gameObject.SetActive(true);
			// The absolute value of MoveWaitDays is shown as the wait time.
			caravanBack.CGet<TextMeshProUGUI>("Time").text = Mathf.Abs((int)context.blockCaravans[currentIndex].PathInArea.MoveWaitDays).ToString();
			caravanBack.CGet<TextMeshProUGUI>("Target").text = "->" + context.blockInfo.mapModel.Areas[(int)context.blockCaravans[currentIndex].TargetArea].GetConfig().Name;
			context.characterInfo.CGet<CImage>("Arrow").SetSprite("map_touxiangjiantou_1", false, null);
			// The ring is shown only when the map model's current area and block are this panel's
			// block.
			context.characterInfo.CGet<CImage>("Ring").enabled = context.blockInfo.mapModel.CurrentAreaId == context.blockInfo.block.AreaId && context.blockInfo.mapModel.CurrentBlockId == context.blockInfo.block.BlockId;
		}
	}

	private sealed class GroupEntry
	{
		public (string, CharacterDisplayData[], string) pair;

		public CharacterInfoState state;
	}

	/// <summary>
	/// Binds one group's members to the shared state and draws them in the panel.
	/// </summary>
	private sealed class GroupView
	{
		public CharacterDisplayData[] groupData;

		public GroupEntry entry;

		/// <summary>
		/// Switching groups is detected by reference equality on the member array. When the group
		/// changes, the index restarts at 0, so the first hover on a group always shows its first
		/// member.
		/// </summary>
		internal void RefreshGroup()
		{
			if (entry.state.currentGroup != groupData)
			{
				entry.state.currentIndex = 0;
			}
			entry.state.currentGroup = groupData;
		}

		/// <summary>
		/// Unlike the caravan view, the avatar is refreshed straight from the display data, and the
		/// caravan info panel is hidden.
		/// </summary>
		internal void RefreshAvatar()
		{
			Refers numberBack = entry.state.context.characterInfo.CGet<Refers>("NumberBack");
			numberBack.GetComponent<HorizontalLayoutGroup>().childControlWidth = true;
			UICommon.Character.Avatar.Avatar avatar = entry.state.context.characterInfo.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
			avatar.AlignPivotPart = UICommon.Character.Avatar.PivotPart.Head;
			avatar.Refresh(groupData[entry.state.currentIndex]);
			GroupNameLabel label = new GroupNameLabel();
			label.view = this;
			label.current = numberBack.CGet<TextMeshProUGUI>("Current");
			label.line = numberBack.CGet<TextMeshProUGUI>("Splitter");
			label.max = numberBack.CGet<TextMeshProUGUI>("Max");
			label.current.enabled = true;
			label.line.enabled = true;
			label.max.enabled = true;
			label.current.text = string.Format("{0}", entry.state.currentIndex + 1);
			label.max.text = string.Format("{0}", groupData.Length);
			label.current.rectTransform.DOKill(false);
			if (groupData.Length > 1)
			{
				DOTween.Sequence().AppendInterval(4f).AppendCallback(new TweenCallback(label.ShowName)).SetTarget(label.current.rectTransform).PlayForward();
			}
			else
			{
				label.ShowName();
			}
			Refers caravanBack = entry.state.context.characterInfo.CGet<Refers>("CaravalBack");
			caravanBack.gameObject.SetActive(false);
			// The arrow sprite comes from the tuple's third item.
			entry.state.context.characterInfo.CGet<CImage>("Arrow").SetSprite(entry.pair.Item3, false, null);
			entry.state.context.characterInfo.CGet<CImage>("Ring").enabled = entry.state.context.blockInfo.mapModel.CurrentAreaId == entry.state.context.blockInfo.block.AreaId && entry.state.context.blockInfo.mapModel.CurrentBlockId == entry.state.context.blockInfo.block.BlockId;
		}
	}

	/// <summary>
	/// Connects a group button's hover and click to its view. groupRefresh always runs first, so
	/// currentGroup is this group before its Length is used.
	/// </summary>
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
			groupRefresh();
			// Advances to the next member and wraps around. With three members, index 2 becomes 0.
			view.entry.state.currentIndex = (view.entry.state.currentIndex + 1) % view.entry.state.currentGroup.Length;
			avatarRefresh();
		}
	}

	/// <summary>
	/// Replaces the counter with the current member's name and hides the splitter and the total.
	/// </summary>
	private sealed class GroupNameLabel
	{
		public TextMeshProUGUI current;

		public TextMeshProUGUI line;

		public TextMeshProUGUI max;

		public GroupView view;

		internal void ShowName()
		{
			current.text = NameCenter.GetNameByDisplayData(view.groupData[view.entry.state.currentIndex], false, false);
			line.enabled = false;
			max.enabled = false;
		}
	}

	/// <summary>
	/// groupRefresh is ClampCaravanIndex, so an index left over from a larger group is first
	/// brought into the caravan range. For example, 5 becomes 1 with two caravans.
	/// </summary>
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
			// Wraps like the group click. With two caravans, index 1 becomes 0.
			state.currentIndex = (state.currentIndex + 1) % state.context.blockCaravans.Length;
			avatarRefresh();
		}
	}

	private sealed class CaravanTypeState
	{
		public Config.MerchantTypeItem merchantTypeConfig;
	}

	private sealed class CaravanNameLabel
	{
		public TextMeshProUGUI current;

		public TextMeshProUGUI line;

		public TextMeshProUGUI max;

		public CaravanTypeState caravanType;

		internal void ShowName()
		{
			current.text = caravanType.merchantTypeConfig.Name;
			line.enabled = false;
			max.enabled = false;
		}
	}

	/// <summary>
	/// Opens the cross-area travel view. It first selects the player's block, then queues a
	/// game-data method call with travelInfo, then passes the same info to PartWorld as an init
	/// argument before showing the world map part.
	/// </summary>
	private sealed class TravelState
	{
		public CrossAreaMoveInfo travelInfo;

		public UI_Worldmap owner;

		internal void ShowTravel()
		{
			owner.SelectBlock(owner.PlayerAtBlock);
			GameData.GameDataBridge.GameDataBridge.AddMethodCall<CrossAreaMoveInfo>(owner.Element.GameDataListenerId, 2, 12, travelInfo);
			UIElement.PartWorld.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("TravelInfo", travelInfo));
			UIManager.Instance.ShowUI(UIElement.StatePartWorldMap);
		}
	}

	/// <summary>
	/// Rebuilds one block's render entry and effect object. The block field and the blockData
	/// parameter are separate references: the stale-effect check and effect creation use block,
	/// while render data, visibility and the root lookup use blockData.
	/// </summary>
	private sealed class BlockRefreshState
	{
		public UI_Worldmap owner;

		public MapBlockData block;

		internal void RefreshBlockPlayInfo(MapBlockData blockData)
		{
			Location loc = new Location(blockData.AreaId, blockData.BlockId);
			bool isVisible = blockData.Visible;
			// The name is forced visible when the location is in _normalColorBlockSet or is said
			// to be in sight, but only on visible blocks (see the SetBlockData call).
			bool alwaysShowName = owner._normalColorBlockSet.Contains(loc) || UI_Worldmap.IsLocationShouldInSight(loc);
			MapRenderSystem mapRenderSys = SingletonObject.getInstance<MapRenderSystem>();
			ByteCoordinate blockPos = blockData.GetBlockPos();
			string mapBlockSpriteName = UI_Worldmap.GetMapBlockSpriteName(blockData, owner._mapModel);
			Vector3 mapBlockSpriteOffset = UI_Worldmap.GetMapBlockSpriteOffset(blockData, owner._mapModel);
			mapRenderSys.SetBlockData(blockPos.X, blockPos.Y, true, mapBlockSpriteName, isVisible, alwaysShowName && blockData.Visible, mapBlockSpriteOffset);
			GameObject oldBlockEffect;
			// An existing effect whose name is no longer in the block's configured effect list is
			// hidden, destroyed and removed from the dictionary, so a fitting one can be created
			// below.
			if (owner._mapBlockEffectDict.TryGetValue(block.BlockId, out oldBlockEffect) && !block.GetConfig().Effect.Contains(oldBlockEffect.GetComponent<MapBlockEffect>().EffectName))
			{
				MapBlockEffect oldBlockEffectCompa = oldBlockEffect.GetComponent<MapBlockEffect>();
				if (oldBlockEffectCompa != null)
				{
					oldBlockEffectCompa.ChangeVisibility(false);
				}
				UnityEngine.Object.Destroy(oldBlockEffect);
				owner._mapBlockEffectDict.Remove(block.BlockId);
			}
			GameObject effect;
			if (owner._mapBlockEffectDict.TryGetValue(blockData.BlockId, out effect))
			{
				MapBlockEffect mapBlockEffect = effect.GetComponent<MapBlockEffect>();
				if (mapBlockEffect != null)
				{
					mapBlockEffect.ChangeVisibility(isVisible);
				}
			}
			else if (block.RootBlockId < 0 && block.GetConfig().Effect != null && block.GetConfig().Effect.Length != 0)
			{
				IDictionary<string, GameObject> cache = mapRenderSys.BlockEffectCache;
				string effectName = block.GetConfig().Effect.GetRandom<string>();
				if (!string.IsNullOrEmpty(effectName))
				{
					GameObject cachedPrefab;
					// A cached prefab is placed right away. Otherwise the prefab is loaded
					// asynchronously and stored in the shared cache for later blocks. isVisible is
					// captured so the placed effect gets the visibility from the time of the
					// request.
					if (cache.TryGetValue(effectName, out cachedPrefab))
					{
						effect = owner.PlaceBlockEffect(block, effectName, cachedPrefab, true);
						MapBlockEffect mapBlockEffect2 = effect.GetComponent<MapBlockEffect>();
						if (mapBlockEffect2 != null)
						{
							mapBlockEffect2.ChangeVisibility(isVisible);
						}
					}
					else
					{
						string effectPath = UI_Worldmap.GetBlockEffectPath(effectName);
						ResLoader.Load<GameObject>(effectPath, delegate(GameObject prefab)
						{
							cache[effectName] = prefab;
							effect = owner.PlaceBlockEffect(block, effectName, prefab, true);
							MapBlockEffect mapBlockEffect3 = effect.GetComponent<MapBlockEffect>();
							if (mapBlockEffect3 != null)
							{
								mapBlockEffect3.ChangeVisibility(isVisible);
							}
						}, delegate(string path)
						{
							// A failed load throws from inside the loader's failure callback,
							// naming both the effect and the path.
							throw new Exception("Cannot load block effect: " + effectName + "(" + path + ")");
						});
					}
				}
			}
			GameObject rootBlock;
			// Brightness is set on the effect of the block's root block. A Dark effect is raised
			// to Half when the name is forced visible. The player's own root block is set to
			// Light, which overrides Half.
			if (owner._mapBlockEffectDict.TryGetValue(blockData.GetRootBlock().BlockId, out rootBlock))
			{
				MapBlockEffect mapBlockEffect4 = rootBlock.GetComponent<MapBlockEffect>();
				if (alwaysShowName && mapBlockEffect4.CurrentState == MapBlockEffect.DisplayState.Dark)
				{
					mapBlockEffect4.CurrentState = MapBlockEffect.DisplayState.Half;
				}
				if (owner.PlayerAtBlock.GetRootBlock().BlockId == blockData.GetRootBlock().BlockId)
				{
					mapBlockEffect4.CurrentState = MapBlockEffect.DisplayState.Light;
				}
			}
			// Changes are committed once, after the render data and effects have been updated.
			mapRenderSys.CommitChangeAndRefreshMap();
		}
	}
}
