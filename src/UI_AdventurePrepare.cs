/*
 * Runs the panel shown before an adventure starts. OnInit reads the adventure config, fills in the
 * name, description, difficulty, terrain labels, time cost and up to three item-cost slots, and
 * queues backend requests once the listener id exists. The inventory result is filtered into
 * per-slot candidate lists, and monitored data supplies the resources. The panel is shown only
 * after three flags are set: animation, items and resources, whichever arrives last calls
 * ShowAfterRefresh. Confirm sends the adventure id and the chosen item keys; the reply hides the
 * panel and, on success, opens the adventure state with the same config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AdventureEditor.Beta;
using DG.Tweening;
using FrameWork;
using GameData;
using GameData.Common;
using GameData.Domains;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Character.AvatarSystem;
using GameData.Domains.Combat;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.Domains.Map;
using GameData.Domains.World;
using GameData.GameDataBridge;
using UnityEngine;
using UnityEngine.UI;
using Config;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;

public partial class UI_AdventurePrepare : UIBase
{
	/// <summary>
	/// Both difficulties come from the adventure template id and the Xiangshu level derived from
	/// the current global Xiangshu progress, so they are recomputed on each read.
	/// </summary>
	private sbyte CurAdventureLifeSkillDifficulty
	{
		get
		{
			return GameData.Domains.Adventure.SharedMethods.GetAdventureLifeSkillDifficulty(this._configData.TemplateId, GameData.Domains.World.SharedMethods.GetXiangshuLevel(SingletonObject.getInstance<BasicGameData>().XiangshuProgress));
		}
	}

	private sbyte CurAdventureCombatDifficulty
	{
		get
		{
			return GameData.Domains.Adventure.SharedMethods.GetAdventureCombatDifficulty(this._configData.TemplateId, GameData.Domains.World.SharedMethods.GetXiangshuLevel(SingletonObject.getInstance<BasicGameData>().XiangshuProgress));
		}
	}

	/// <summary>
	/// Resets the three readiness flags first, because TryShow needs all of them and they are only
	/// set again by this opening's animation, inventory and resource callbacks.
	/// </summary>
	public override void OnInit(ArgumentBox argsBox)
	{
		this._isItemsReady = false;
		this._isResourcesReady = false;
		this._isAnimReady = false;
		this.InitAnimation();
		this._nameText = base.CGet<TextMeshProUGUI>("AdventureName");
		this._descText = base.CGet<TextMeshProUGUI>("Desc");
		this._combatDifficultyValue = base.CGet<TextMeshProUGUI>("CombatDifficultyValue");
		this._lifeSkillDifficultyValue = base.CGet<TextMeshProUGUI>("LifeSkillDifficultyValue");
		this._timeRefers = base.CGet<Refers>("Time");
		this._itemCostHolder = base.CGet<GameObject>("ItemCost");
		this._resourceCostHolder = base.CGet<GameObject>("ResourceCost");
		this._startAdventureBtn = base.CGet<CButton>("ButtonConfirm");
		this._terrainTemplate = base.CGet<GameObject>("TerrainTemplate");
		this._terrainHolder = base.CGet<RectTransform>("TerrainHolder");
		short currentBlockId = SingletonObject.getInstance<WorldMapModel>().CurrentBlockId;
		short currentAreaId = SingletonObject.getInstance<WorldMapModel>().CurrentAreaId;
		short num = -1;
		short num2 = -1;
		// The && short-circuits: if EnterBlockId is missing, EnterAreaId is never read and num
		// stays -1. Without an entry location the position counts as valid; with one, it must
		// equal the world map's current block and area.
		if (argsBox.Get("EnterBlockId", out num2) && argsBox.Get("EnterAreaId", out num))
		{
			this._atValidPosition = (num2 == currentBlockId && num == currentAreaId);
		}
		else
		{
			this._atValidPosition = true;
		}
		base.NeedDataListenerId = true;
		argsBox.Get("AdventureId", out this._adventureId);
		argsBox.Get("EnterTerrain", out this._enterTerrain);
		// A non-negative id selects the config table row; a negative id means the caller passed
		// the config object itself under "ConfigData".
		this._configData = null;
		if (this._adventureId >= 0)
		{
			this._configData = Config.Adventure.Instance[this._adventureId];
		}
		else
		{
			argsBox.Get<Config.AdventureItem>("ConfigData", out this._configData);
		}
		this.UpdateAdventureBasicInfo();
		// These lists are indexed by cost slot, so they are cleared before rebuilding to keep
		// entry j of each one tied to ItemCost[j].
		this._selectedItems.Clear();
		this._inventoryItems.Clear();
		this._selectableItems.Clear();
		this._selectableItemTypeInfos.Clear();
		if (this._configData.ItemCost != null && this._configData.ItemCost.Count > 0)
		{
			// The copy into index is needed because the lambda would otherwise capture the shared
			// loop variable and every slot would call OnClickChooseItem(3). Slots at or beyond
			// ItemCost.Count are hidden.
			for (int i = 0; i < 3; i++)
			{
				int index = i;
				Refers refers = this._itemsRefers[index];
				refers.gameObject.SetActive(this._configData.ItemCost.Count > index);
				refers.GetComponent<CButton>().ClearAndAddListener(delegate()
				{
					this.OnClickChooseItem(index);
				});
			}
			List<ValueTuple<sbyte, short>> list = new List<ValueTuple<sbyte, short>>();
			// Each ItemCost row is a flat array read two values at a time as (item type, template
			// or subtype): e.g. {2, 5, 2, -3} becomes [(2,5), (2,-3)]. The buffer list is reused,
			// and ToArray copies it, so the Clear on the next row does not alter stored entries.
			for (int j = 0; j < this._configData.ItemCost.Count; j++)
			{
				list.Clear();
				for (int k = 0; k < this._configData.ItemCost[j].Length; k += 2)
				{
					list.Add(new ValueTuple<sbyte, short>((sbyte)this._configData.ItemCost[j][k], (short)this._configData.ItemCost[j][k + 1]));
				}
				// Each slot starts unselected. _selectableItems is still empty here, so
				// SetItemInfo leaves the Valid/Invalid markers untouched until the inventory
				// arrives.
				this._selectedItems.Add(ItemKey.Invalid);
				this._selectableItemTypeInfos.Add(list.ToArray());
				this.SetItemInfo(j, ItemKey.Invalid);
			}
			this._itemCostHolder.SetActive(true);
			this.CGet<CButton>("AutoSelectItemsBtn").gameObject.SetActive(true);
		}
		else
		{
			this._itemCostHolder.SetActive(false);
			this.CGet<CButton>("AutoSelectItemsBtn").gameObject.SetActive(false);
		}
		this._taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		AdventureSiteData adventureSiteData;
		// Location is built as (area, block). The remaining-month row is shown only when the world
		// map reports an adventure site at the entry location with a non-negative month count.
		if (num >= 0 && num2 >= 0 && UIElement.WorldMap.UiBaseAs<UI_Worldmap>().TryGetLocationAdventure(new Location(num, num2), out adventureSiteData))
		{
			this.CGet<TextMeshProUGUI>("RemainingMonthValue").text = adventureSiteData.RemainingMonths.ToString();
			this.CGet<GameObject>("RemainingMonth").SetActive(adventureSiteData.RemainingMonths >= 0);
		}
		else
		{
			this.CGet<GameObject>("RemainingMonth").SetActive(false);
		}
		string name = LocalStringManager.Get((ushort)3017);
		// The time cost is compared against the days left in the current month, so a cost of 10
		// with 25 days left renders as affordable.
		UI_AdventurePrepare.UpdateCost(this._timeRefers, this._configData.TimeCost, SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth(), name);
		this.RefreshStartButton();
		// Backend calls need GameDataListenerId, so they are deferred to this event. The
		// Xiangshu-location call for template 99 is queued ahead of the inventory call; the
		// inventory handler skips the sword-fragment filter while that list is still empty. With
		// no item cost, the items flag is set here instead.
		base.Element.OnListenerIdReady += delegate()
		{
			this.PlayAnimation();
			if (this._configData.ItemCost != null && this._configData.ItemCost.Count > 0)
			{
				if (this._configData.TemplateId == 99)
				{
					GameDataBridge.AddMethodCall(base.Element.GameDataListenerId, 1, 3);
				}
				GameDataBridge.AddMethodCall<int>(base.Element.GameDataListenerId, 4, 19, this._taiwuCharId);
				return;
			}
			this._isItemsReady = true;
			this.TryShow();
		};
	}

	public override void InitMonitorFieldIds()
	{
		// Watches the same domain/data/sub-id triple that HandData matches to read the resources;
		// it uses _taiwuCharId, which OnInit sets.
		this.MonitorFields.Add(new UIBase.MonitorDataField(4, 0, (ulong)((long)this._taiwuCharId), new uint[] { 34U }));
	}

	/// <summary>
	/// Writes the choice into _selectedItems[index] and redraws the slot. An invalid key shows a
	/// placeholder whose tooltip lists the accepted types; a valid key shows its grade and either
	/// an icon or a cricket view, with an item tooltip.
	/// </summary>
	private void SetItemInfo(int index, ItemKey itemKey)
	{
		Refers refers = this._itemsRefers[index];
		Refers refers2 = refers.CGet<Refers>("Selected");
		GameObject valid = refers.CGet<GameObject>("Valid");
		GameObject invalid = refers.CGet<GameObject>("Invalid");
		MouseTipDisplayer component = refers.GetComponent<MouseTipDisplayer>();
		// The pooled argument box is created on demand because the cricket branch below frees it
		// and leaves it null.
		if (component.RuntimeParam == null)
		{
			component.RuntimeParam = EasyPool.Get<ArgumentBox>();
		}
		component.RuntimeParam.Clear();
		component.PresetParam = null;
		CImage itemIcon = refers2.CGet<CImage>("Icon");
		CImage gradeBack = refers2.CGet<CImage>("SelectedBack");
		CricketView cricketView = refers2.CGet<CricketView>("CricketView");
		CImage cricketGradeBack = refers2.CGet<CImage>("GradeBack");
		TextMeshProUGUI cricketGradeText = refers2.CGet<TextMeshProUGUI>("Grade");
		this._selectedItems[index] = itemKey;
		if (!itemKey.IsValid())
		{
			refers2.gameObject.SetActive(false);
			// Before the inventory result arrives _selectableItems is empty, so the markers are
			// only set once candidate lists exist.
			if (this._selectableItems.Count > index)
			{
				valid.SetActive(this._selectableItems[index].Count > 0);
				invalid.SetActive(this._selectableItems[index].Count == 0);
			}
			component.Type = TipType.Simple;
			ValueTuple<sbyte, short> valueTuple = this._selectableItemTypeInfos[index][0];
			sbyte item = valueTuple.Item1;
			short item2 = valueTuple.Item2;
			// A non-negative second value is a template id and gives the coloured item name; a
			// negative one stands for an item subtype and is shown through its localized subtype
			// name.
			string text = (item2 >= 0) ? ItemUtils.GetItemColorName(item, item2) : LocalStringManager.Get("LK_ItemSubType_" + AdventureOpenItemCoreEditor.WrapOrUnwrapItemSubType(item2));
			// Each further accepted type is appended on its own line, so a slot that accepts two
			// types shows two lines in the tooltip.
			for (int i = 1; i < this._selectableItemTypeInfos[index].Length; i++)
			{
				ValueTuple<sbyte, short> valueTuple2 = this._selectableItemTypeInfos[index][i];
				item = valueTuple2.Item1;
				item2 = valueTuple2.Item2;
				text = text + "\n" + ((item2 >= 0) ? ItemUtils.GetItemColorName(item, item2) : LocalStringManager.Get("LK_ItemSubType_" + AdventureOpenItemCoreEditor.WrapOrUnwrapItemSubType(item2)));
			}
			component.RuntimeParam.Set("arg0", LocalStringManager.Get((ushort)3090));
			component.RuntimeParam.Set("arg1", text);
		}
		else
		{
			refers2.gameObject.SetActive(true);
			valid.SetActive(true);
			invalid.SetActive(false);
			itemIcon.gameObject.SetActive(itemKey.ItemType != ItemType.Cricket);
			cricketView.gameObject.SetActive(itemKey.ItemType == ItemType.Cricket);
			if (itemKey.ItemType == ItemType.Cricket)
			{
				// First throws if the key is not in this slot's candidate list, so keys passed in
				// must come from _selectableItems[index].
				ItemDisplayData itemDisplayData = this._selectableItems[index].First((ItemDisplayData item) => item.Key.Equals(itemKey));
				sbyte cricketGrade = CricketView.GetCricketGrade(itemDisplayData.CricketColorId, itemDisplayData.CricketPartId);
				gradeBack.SetSprite(ItemView.GetGradeBack(cricketGrade), false, null);
				cricketGradeBack.SetSprite(ItemView.GetGradeIcon(cricketGrade), false, null);
				cricketGradeText.text = LocalStringManager.Get("LK_ShortGrade_" + cricketGrade);
				cricketView.SetCricketData(itemDisplayData.CricketColorId, itemDisplayData.CricketPartId, true, itemDisplayData, false);
				// Cricket tips use no runtime arguments, so the box goes back to the pool; the
				// next call re-obtains it at the top of this method.
				EasyPool.Free(component.RuntimeParam);
				component.RuntimeParam = null;
			}
			else
			{
				sbyte grade = ItemTemplateHelper.GetGrade(itemKey.ItemType, itemKey.TemplateId);
				gradeBack.SetSprite(ItemView.GetGradeBack(grade), false, null);
				itemIcon.SetSprite(ItemTemplateHelper.GetIcon(itemKey.ItemType, itemKey.TemplateId), false, null);
				cricketGradeBack.SetSprite(ItemView.GetGradeIcon(grade), false, null);
				cricketGradeText.text = LocalStringManager.Get("LK_ShortGrade_" + grade);
				ItemDisplayData itemDisplayData2 = this._selectableItems[index].First((ItemDisplayData item) => item.Key.Equals(itemKey));
				// The tip type follows the item type, and skill books additionally show page
				// information.
				component.Type = MouseTipManager.ItemTypeToTipType[itemKey.ItemType];
				component.RuntimeParam.SetObject("ItemData", itemDisplayData2);
				component.RuntimeParam.Set("ShowPageInfo", itemKey.ItemType == ItemType.SkillBook);
			}
		}
		this.RefreshStartButton();
	}

	/// <summary>
	/// Puts the decorations in their start pose and makes the main window fully transparent;
	/// PlayAnimation tweens each of them to its end pose.
	/// </summary>
	private void InitAnimation()
	{
		this._butterflyTrans = base.CGet<RectTransform>("Butterfly");
		this._butterflyShadowTrans = base.CGet<RectTransform>("ButterflyShadow");
		this._woodPadLeftTrans = base.CGet<RectTransform>("WoodPadLeft");
		this._woodPadRightTrans = base.CGet<RectTransform>("WoodPadRight");
		this._mainWindow = base.CGet<RectTransform>("MainWindow");
		this._butterflyTrans.localRotation = Quaternion.Euler(new Vector3(0f, 0f, -32f));
		this._butterflyTrans.localScale = new Vector3(0.64f, 0.64f, 1f);
		this._butterflyTrans.anchoredPosition = new Vector2(-380f, -20f);
		this._butterflyShadowTrans.localRotation = Quaternion.Euler(new Vector3(0f, 0f, -32f));
		this._butterflyShadowTrans.localScale = new Vector3(0.64f, 0.64f, 1f);
		this._butterflyShadowTrans.anchoredPosition = new Vector2(-378f, -19f);
		this._woodPadLeftTrans.anchoredPosition = new Vector2(-694f, 40.5f);
		this._woodPadRightTrans.anchoredPosition = new Vector2(695f, 20f);
		this._mainWindow.GetComponent<CanvasGroup>().alpha = 0f;
	}

	private void PlayAnimation()
	{
		this._butterflyTrans.DOScale(Vector3.one, 0.5f);
		this._butterflyTrans.DORotate(Vector3.one, 0.5f, RotateMode.Fast);
		this._butterflyTrans.DOAnchorPos(new Vector2(-485f, -110f), 0.5f, false);
		this._butterflyShadowTrans.DOScale(Vector3.one, 0.5f);
		this._butterflyShadowTrans.DORotate(Vector3.one, 0.5f, RotateMode.Fast);
		this._butterflyShadowTrans.DOAnchorPos(new Vector2(-478f, -129f), 0.5f, false);
		this._woodPadLeftTrans.DOAnchorPos(new Vector2(-498.5f, 40.5f), 0.5f, false);
		this._woodPadRightTrans.DOAnchorPos(new Vector2(595f, 20f), 0.5f, false);
		this._mainWindow.GetComponent<CanvasGroup>().DOFade(1f, 0.5f);
		// One frame after the tweens start, the terrain row and scroll content are laid out again
		// and the animation flag is set; it does not wait for the 0.5-second tweens to finish.
		SingletonObject.getInstance<YieldHelper>().DelayFrameDo(1U, delegate
		{
			this._terrainHolder.GetComponent<HorizontalLayoutGroup>().SetLayoutHorizontal();
			LayoutRebuilder.ForceRebuildLayoutImmediate(this.CGet<CScrollRect>("VerticalScrollView").Content);
			this._isAnimReady = true;
			this.TryShow();
		});
	}

	/// <summary>
	/// Called by each of the three readiness paths; only the call that finds all three flags true
	/// shows the element.
	/// </summary>
	private void TryShow()
	{
		if (this._isAnimReady && this._isItemsReady && this._isResourcesReady)
		{
			base.Element.ShowAfterRefresh();
		}
	}

	/// <summary>
	/// Terrain labels are the union of terrains from branches that have their own personality
	/// weights, plus the entry block's adventure terrains added once for all branches without them.
	/// E.g. branches with {3,5}, none and none give {3,5} plus the block's terrains a single time;
	/// the HashSet removes duplicates.
	/// </summary>
	private void UpdateAdventureBasicInfo()
	{
		this._nameText.text = this._configData.Name.ColorReplace();
		this._descText.text = this._configData.Desc.ColorReplace();
		this._combatDifficultyValue.text = string.Format("x{0}", this.CurAdventureCombatDifficulty);
		this._lifeSkillDifficultyValue.text = string.Format("x{0}", this.CurAdventureLifeSkillDifficulty);
		HashSet<short> hashSet = new HashSet<short>();
		bool flag = false;
		foreach (AdventureBaseBranch adventureBaseBranch in this._configData.BaseBranches)
		{
			if (adventureBaseBranch.TerrainPersonalityWeights != null && adventureBaseBranch.TerrainPersonalityWeights.Length != 0)
			{
				foreach (ValueTuple<byte, short, short[]> valueTuple in adventureBaseBranch.TerrainPersonalityWeights)
				{
					byte item = valueTuple.Item1;
					hashSet.Add((short)item);
				}
			}
			else if (!flag)
			{
				foreach (ValueTuple<short, short> valueTuple2 in Config.MapBlock.Instance[this._enterTerrain].AdventureTerrainWeights)
				{
					short item2 = valueTuple2.Item1;
					hashSet.Add(item2);
				}
				flag = true;
			}
		}
		// Labels from an earlier build are removed before new ones are instantiated from the
		// template.
		foreach (RectTransform rectTransform in this._terrainHolder)
		{
			UnityEngine.Object.Destroy(rectTransform.gameObject);
		}
		foreach (short num in hashSet)
		{
			AdventureTerrainItem adventureTerrainItem = Config.AdventureTerrain.Instance[(int)num];
			GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(this._terrainTemplate, this._terrainHolder);
			TextMeshProUGUI componentInChildren = gameObject.GetComponentInChildren<TextMeshProUGUI>();
			componentInChildren.SetText(adventureTerrainItem.Name, true);
		}
	}

	/// <summary>
	/// Runs after every inventory refresh: each selection is reset to invalid, and a slot's button
	/// is interactable only when it has at least one candidate.
	/// </summary>
	private void UpdateItems()
	{
		if (this._configData.ItemCost == null || this._configData.ItemCost.Count <= 0)
		{
			return;
		}
		for (int i = 0; i < this._configData.ItemCost.Count; i++)
		{
			Refers refers = this._itemsRefers[i];
			bool flag = this._selectableItems[i].Count > 0;
			this._selectedItems[i] = ItemKey.Invalid;
			refers.CGet<GameObject>("Invalid").SetActive(!flag);
			refers.CGet<GameObject>("Valid").SetActive(flag);
			refers.CGet<Refers>("Selected").gameObject.SetActive(false);
			refers.GetComponent<CButton>().interactable = flag;
		}
	}

	/// <summary>
	/// Shows "had/needed". When `had` is below `needed`, `had` is shown in bright red; e.g.
	/// needed 10, had 25 gives "25u/10u".
	/// </summary>
	private static void UpdateCost(Refers refers, int neededValue, int hadValue, string unit)
	{
		// Formatting: needed 10 with 4 on hand gives "4u" in bright red followed by "/10u".
		TextMeshProUGUI valueText = refers.CGet<TextMeshProUGUI>("Value");
		TextMeshProUGUI textMeshProUGUI = refers.CGet<TextMeshProUGUI>("NotEnoughValue");
		textMeshProUGUI.gameObject.SetActive(false);
		if (neededValue <= hadValue)
		{
			valueText.SetText(string.Format("{0}{1}/{2}{3}", new object[]
			{
				hadValue,
				unit,
				neededValue,
				unit
			}), true);
		}
		else
		{
			valueText.SetText(string.Format("{0}/{1}{2}", (hadValue.ToString() + unit).SetColor("brightred"), neededValue, unit), true);
		}
		// The parent layout is rebuilt a frame later so its width matches the new text.
		SingletonObject.getInstance<YieldHelper>().DelayFrameDo(1U, delegate
		{
			LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform)valueText.rectTransform.parent);
		});
	}

	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper notificationWrapper in notifications)
		{
			Notification notification = notificationWrapper.Notification;
			byte type = notification.Type;
			if (type != NotificationType.MethodReturn)
			{
				if (type == NotificationType.DataModification)
				{
					this.HandData(notification.Uid, notification.ValueOffset, notificationWrapper.DataPool);
				}
			}
			else
			{
				this.FetchMethodReturnValue(notification.DomainId, notification.MethodId, notification.ValueOffset, notificationWrapper.DataPool);
			}
		}
	}

	/// <summary>
	/// Handles the replies to the three calls this panel makes: the start request sent on confirm,
	/// the Xiangshu locations and the inventory.
	/// </summary>
	private void FetchMethodReturnValue(ushort domainId, ushort methodId, int returnValueOffset, RawDataPool dataPool)
	{
		if (domainId == 10 && methodId == 4)
		{
			bool started = false;
			Serializer.Deserialize(dataPool, returnValueOffset, ref started);
			// The panel closes whatever the start result; only a true result passes the config to
			// the adventure panels and stacks the adventure state.
			UIManager.Instance.HideUI(UIElement.AdventurePrepare);
			if (started)
			{
				UIElement.Adventure.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("ConfigData", this._configData));
				UIElement.AdventureInfo.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("ConfigData", this._configData));
				UIManager.Instance.StackToUI(UIElement.StateAdventure);
			}
		}
		else if (domainId == 1 && methodId == 3)
		{
			Serializer.Deserialize(dataPool, returnValueOffset, ref this._juniorXiangshuLocations);
		}
		else if (domainId == 4 && methodId == 19)
		{
			// The inventory replaces all candidate lists, which are rebuilt in slot order so index
			// i still matches ItemCost[i].
			Serializer.Deserialize(dataPool, returnValueOffset, ref this._inventoryItems);
			foreach (List<ItemDisplayData> selectable in this._selectableItems)
			{
				selectable.Clear();
			}
			this._selectableItems.Clear();
			for (int i = 0; i < this._configData.ItemCost.Count; i++)
			{
				ValueTuple<sbyte, short>[] typeInfos = this._selectableItemTypeInfos[i];
				// An item matches when its type equals an accepted type and either its template id
				// equals the second value, or the second value is negative and -value-1 equals its
				// subtype: e.g. -3 accepts subtype 2.
				List<ItemDisplayData> matchedItems = this._inventoryItems.Where((ItemDisplayData item) => typeInfos.Exist((ValueTuple<sbyte, short> itemInfo) => itemInfo.Item1 == item.Key.ItemType && (itemInfo.Item2 == item.Key.TemplateId || -itemInfo.Item2 - 1 == ItemTemplateHelper.GetItemSubType(item.Key.ItemType, item.Key.TemplateId)))).ToList<ItemDisplayData>();
				this._selectableItems.Add(matchedItems);
				// For template 99, sword fragments are dropped when the location stored for their
				// mapped boss id is valid. The loop runs backwards so RemoveAt does not shift
				// items still to be checked.
				if (this._configData.TemplateId == 99 && this._juniorXiangshuLocations.Count > 0)
				{
					Dictionary<short, sbyte> swordFragmentToBossId = SharedConstValue.SwordFragment2BossId;
					for (int k = matchedItems.Count - 1; k >= 0; k--)
					{
						ItemKey key = matchedItems[k].Key;
						sbyte bossId;
						if (key.ItemType == ItemType.Misc && swordFragmentToBossId.TryGetValue(key.TemplateId, out bossId) && this._juniorXiangshuLocations[(int)bossId].IsValid())
						{
							matchedItems.RemoveAt(k);
						}
					}
				}
			}
			// The items flag is only set on the first inventory result, so later refreshes do not
			// call TryShow again.
			this.UpdateItems();
			if (!this._isItemsReady)
			{
				this._isItemsReady = true;
				this.TryShow();
			}
		}
	}

	/// <summary>
	/// Matches the resource field registered in InitMonitorFieldIds; the first value received marks
	/// resources as ready.
	/// </summary>
	private void HandData(DataUid uid, int valueOffset, RawDataPool dataPool)
	{
		if (uid.DomainId == 4 && uid.DataId == 0 && uid.SubId1 == 34U)
		{
			Serializer.Deserialize(dataPool, valueOffset, ref this._resources);
			this.UpdateResources();
			this.RefreshStartButton();
			if (!this._isResourcesReady)
			{
				this._isResourcesReady = true;
				this.TryShow();
			}
		}
	}

	protected override void OnClick(CButton btn)
	{
		base.OnClick(btn);
		string name = btn.name;
		if (!(name == "ButtonConfirm"))
		{
			if (!(name == "ButtonCancel"))
			{
				if (name == "AutoSelectItemsBtn")
				{
					this.OnClickAutoSelectAll();
				}
			}
			else
			{
				UIManager.Instance.HideUI(UIElement.AdventurePrepare);
			}
		}
		else
		{
			// Unchosen slots still hold ItemKey.Invalid, so the sent list has one entry per cost
			// slot.
			GameDataBridge.AddMethodCall<short, List<ItemKey>>(base.Element.GameDataListenerId, 10, 4, this._adventureId, this._selectedItems);
		}
	}

	/// <summary>
	/// Opens the item picker with this slot's candidates and a callback that writes the choice back
	/// through SetItemInfo.
	/// </summary>
	public void OnClickChooseItem(int index)
	{
		ArgumentBox argumentBox = EasyPool.Get<ArgumentBox>();
		argumentBox.SetObject("DisplayData", this._selectableItems[index]);
		argumentBox.SetObject("callback", new Action<ItemKey>(delegate(ItemKey itemKey)
		{
			this.SetItemInfo(index, itemKey);
		}));
		ItemSortAndFilter.ItemFilterType filterType = ItemSortAndFilter.GetFilterType(this._selectableItemTypeInfos[index][0].Item1);
		// A filter is passed only when every accepted type maps to the same filter type as the
		// first one; mixed slots open unfiltered.
		if (!this._selectableItemTypeInfos[index].Exist((ValueTuple<sbyte, short> item) => filterType != ItemSortAndFilter.GetFilterType(item.Item1)))
		{
			argumentBox.SetObject("filterType", filterType);
		}
		UIElement.SelectItem.SetOnInitArgs(argumentBox);
		UIManager.Instance.ShowUI(UIElement.SelectItem);
	}

	/// <summary>
	/// Picks the first candidate of each slot; slots without candidates keep their current
	/// selection.
	/// </summary>
	public void OnClickAutoSelectAll()
	{
		for (int i = 0; i < this._configData.ItemCost.Count; i++)
		{
			if (this._selectableItems[i].Count > 0)
			{
				this.SetItemInfo(i, this._selectableItems[i][0].Key);
			}
		}
	}

	public void OnCloseItemWindow()
	{
	}

	private RectTransform _butterflyTrans;

	private RectTransform _butterflyShadowTrans;

	private RectTransform _woodPadLeftTrans;

	private RectTransform _woodPadRightTrans;

	private RectTransform _mainWindow;

	private short _adventureId;

	/// <summary>
	/// Map block template id of the entry terrain, used for the terrain fallback in
	/// UpdateAdventureBasicInfo.
	/// </summary>
	private int _enterTerrain;

	private Config.AdventureItem _configData;

	private List<ItemDisplayData> _inventoryItems = new List<ItemDisplayData>();

	private Dictionary<ItemKey, ItemDisplayData> _inventoryItemMap = new Dictionary<ItemKey, ItemDisplayData>();

	/// <summary>
	/// Per slot, the (type, template or negated subtype) pairs parsed from ItemCost; parallel to
	/// _selectableItems and _selectedItems.
	/// </summary>
	private readonly List<ValueTuple<sbyte, short>[]> _selectableItemTypeInfos = new List<ValueTuple<sbyte, short>[]>();

	/// <summary>
	/// Per slot, the inventory items that satisfy that slot's type pairs, rebuilt on each inventory
	/// result.
	/// </summary>
	private readonly List<List<ItemDisplayData>> _selectableItems = new List<List<ItemDisplayData>>();

	/// <summary>
	/// Per slot, the chosen key or ItemKey.Invalid; sent as-is on confirm.
	/// </summary>
	private readonly List<ItemKey> _selectedItems = new List<ItemKey>();

	private TextMeshProUGUI _nameText;

	private TextMeshProUGUI _descText;

	private TextMeshProUGUI _combatDifficultyValue;

	private TextMeshProUGUI _lifeSkillDifficultyValue;

	private Refers _timeRefers;

	[SerializeField]
	private Refers[] _resourcesRefers;

	/// <summary>
	/// Slot widgets indexed 0 to 2; OnInit touches all three whenever there is any item cost.
	/// </summary>
	[SerializeField]
	private Refers[] _itemsRefers;

	private RectTransform _terrainHolder;

	private GameObject _terrainTemplate;

	private GameObject _itemCostHolder;

	private GameObject _resourceCostHolder;

	private CButton _startAdventureBtn;

	private const int MaxItemCount = 3;

	private int _remainTime;

	/// <summary>
	/// Indexed by boss id when filtering sword fragments; filled only for template 99.
	/// </summary>
	private List<Location> _juniorXiangshuLocations = new List<Location>();

	private bool _atValidPosition;

	private int _taiwuCharId;

	private ResourceInts _resources;

	/// <summary>
	/// The three flags gate TryShow; each is set by its own callback path, and all are cleared in
	/// OnInit.
	/// </summary>
	private bool _isAnimReady;

	private bool _isItemsReady;

	private bool _isResourcesReady;
}
