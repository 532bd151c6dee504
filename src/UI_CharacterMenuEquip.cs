/*
 * Runs the character menu's equipment page: the equip slots, a scroll list of equippable inventory
 * items, the equip-plan toggles and the load, age and birth readouts. Data arrives asynchronously.
 * OnCurrentCharacterChange and OnSubpageVisible queue game-data method calls, and OnNotifyGameData
 * deserializes each reply into _inventoryItems, _equipItems and display fields, then redraws the
 * slots through SetEquipSlot. Clicks and drops onto slots go through ChangeEquipment, which
 * updates both local lists at once, redraws, and sends method 16. Drops onto the inventory target
 * queue their own calls. While an item is dragged over a target, DoEquipCompare requests a
 * preview, and the method 46 reply is handed to the character menu for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using TaiwuModdingLib.Core.UI;
using UnityEngine.Events;
using HarmonyLib;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.Utilities;


/// <summary>
/// A character menu sub-page that shows the base attribute panel and refuses item drops onto
/// character entries.
/// </summary>
public class UI_CharacterMenuEquip : UI_CharacterMenuSubPageBase
{
    public override sbyte Key => 2;

    public override bool ShowBaseAttribute => true;

    /// <summary>
    /// A value of -1 in _maxWorthCanBeLentToTaiwu means no reply has come yet, and the method 35
    /// handler uses it to skip the first re-render. With _equipPlanInited false, the first plan
    /// notification can select a toggle without sending calls back.
    /// </summary>
    public override void OnInit(FrameWork.ArgumentBox argsBox)
    {
        _taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
        _maxWorthCanBeLentToTaiwu = -1L;
        _equipPlanInited = false;
    }

    public override void InitMonitorFieldIds()
    {
        // Subscribes to data 33 of domain 5. OnNotifyGameData reads its value as the selected
        // equip plan index.
        MonitorFields.Add(new UIBase.MonitorDataField(5, 33));
    }

    /// <summary>
    /// Wires each slot once: empty-slot text, click handler, hover check marks and drag-over
    /// compare previews. It then sets up the plan toggles, the inventory scroll and the
    /// drop-to-inventory target.
    /// </summary>
    private void Awake()
    {
        _equipSlots = CGetList<Refers>("EquipSlot");

        // init equip slots
        for (int i = 0; i < _equipSlots.Count; i++)
        {
            // Copied into a per-iteration local so each lambda below captures its own slot index,
            // not the shared loop variable.
            sbyte slotIndex = (sbyte)i;
            Refers slotRefs = _equipSlots[i];
            var slotIcon = slotRefs.CGet<CImage>("Icon");

            var dragZone = slotIcon.transform.parent;
            var dropZone = slotRefs.GetComponent<PointerTrigger>();
            var dragAndDrop = dragZone.GetComponent<DragDrop>();
            var checkMark = slotRefs.CGet<GameObject>("CheckMark");

            // Chooses the localized type label shown in an empty slot. Slots 0-2 share one label
            // and so do 8-10, matching the three-slot groups used in OnClickInventoryItem and
            // OnDragStart. An index outside 0-11 leaves typeName null.
            string typeName = null;
            switch (i)
            {
                case 0:
                case 1:
                case 2:
                    typeName = LocalStringManager.Get("LK_ItemType_0");
                    break;
                case 3:
                    typeName = LocalStringManager.Get("LK_ItemSubType_100");
                    break;
                case 4:
                    typeName = LocalStringManager.Get("LK_ItemType_3");
                    break;
                case 5:
                    typeName = LocalStringManager.Get("LK_ItemSubType_101");
                    break;
                case 6:
                    typeName = LocalStringManager.Get("LK_ItemSubType_102");
                    break;
                case 7:
                    typeName = LocalStringManager.Get("LK_ItemSubType_103");
                    break;
                case 8:
                case 9:
                case 10:
                    typeName = LocalStringManager.Get("LK_ItemType_2");
                    break;
                case 11:
                    typeName = LocalStringManager.Get("LK_ItemType_4");
                    break;
            }
            slotRefs.CGet<TMPro.TextMeshProUGUI>("EmptyTips").text = LocalStringManager.GetFormat(2203, typeName);

            // name tips' text will be updated after finish loading display data, no need here

            slotRefs.CGet<CImage>("IconBack").SetSprite("charactermenu3_13_zhuangbei_0");

            // OnClickEquipSlot ignores the click while something is being dragged.
            slotRefs.GetComponent<CButton>().ClearAndAddListener(() => OnClickEquipSlot(slotIndex));

            // The mark is drawn at half alpha. It appears when hovering a filled slot and, during
            // a drag, on every slot OnDragStart marks as valid.
            checkMark.GetComponent<CImage>().SetAlpha(0.5f);

            // Register PointerTrigger events.
            // This events will be triggered ignoring whether 'Button' is Interactable or not.
            // Notice: It will also apply to empty slot!
            dropZone.EnterEvent.AddListener(() =>
            {
                // Hover marks apply only when nothing is dragged. During a drag OnDragStart owns
                // the marks, so exiting a slot must not hide them.
                if (CharacterMenu.DragDropController.DraggingIdentify == null)
                {
                    if (_equipItems[slotIndex].Key.IsValid()) checkMark.SetActive(true);
                }
            });
            dropZone.ExitEvent.AddListener(() =>
            {
                if (CharacterMenu.DragDropController.DraggingIdentify == null)
                {
                    checkMark.SetActive(false);
                }
            });

            // Register event when this a DragDrop is dragging on this slot.
            dragAndDrop.OnEnterNotice = () =>
            {
                // Dragging over a slot requests the attribute result of moving the dragged item
                // there. The reply arrives as method 46.
                DoEquipCompare(slotIndex);
            };

            dragAndDrop.OnExitNotice = () =>
            {
                CharacterMenu.SetEquipCompareResult(null);
            };

            // Whether a slot accepts a drop is decided by DropOn, which OnDragStart sets per slot.
            // CanDrop itself accepts anything.
            dragAndDrop.CanDrop = (obj) => true;
            dragAndDrop.Controller = CharacterMenu.DragDropController;
        }

        _equipPlanTogGroup = CGet<CToggleGroup>("EquipPlanHolder");
        // Child 2 of each toggle is its selected marker. Calls are sent only once _equipPlanInited
        // is true, so the first Set made from the data 33 notification does not echo the plan
        // back. After a real change, the new plan key goes out as domain 5 method 4, and inventory
        // (19), equipment (21) and display data are requested again.
        _equipPlanTogGroup.OnActiveToggleChange = (togNew, togOld) =>
        {
            togNew.transform.GetChild(2).gameObject.SetActive(true);
            togOld?.transform.GetChild(2).gameObject.SetActive(false);
            if (_equipPlanInited)
            {
                GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)5, (ushort)4, togNew.Key);
                GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)19, CharacterMenu.CurCharacterId);
                GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)21, CharacterMenu.CurCharacterId);
                RequestCharDisplayData();
            }
        };
        _equipPlanTogGroup.InitPreOnToggle();

        // init items view scroll
        _itemScroll = CGet<ItemScrollView>("EquipItemScroll");
        _itemScroll.Init();
        // _inventoryItems is passed by ref, and later SetItemList(ref _inventoryItems, false)
        // calls re-render it. OnRenderItem sets up each row's click and drag.
        _itemScroll.SetItemList(ref _inventoryItems, true, "charMenu_equip", _itemScroll.SortAndFilter.IsDetailView, OnRenderItem);

        // register drop to inventory
        _dropToInventory = CGet<DragDrop>("DropItemToInventory");
        _dropToInventory.Identify = new object();
        // Passing -1 as the destination previews the dragged item leaving its slot.
        _dropToInventory.OnEnterNotice = () =>
        {
            DoEquipCompare(-1);     // all equips will be removed
        };
        _dropToInventory.OnExitNotice = () =>
        {
            CharacterMenu.SetEquipCompareResult(null);
        };
        _dropToInventory.CanDrop = (obj) => true;
        _dropToInventory.Controller = CharacterMenu.DragDropController;
    }

    /// <summary>
    /// Hides all marks, and detaches the load listener so the old monitor no longer calls into this
    /// page. Sort and filter settings are saved.
    /// </summary>
    private void OnDisable()
    {
        // Hide check marks.
        for (int i = 0; i < _equipSlots.Count; i++)
        {
            Refers slotRefs = _equipSlots[i];
            var checkMark = slotRefs.CGet<GameObject>("CheckMark");
            checkMark.SetActive(false);
        }

        _equipMonitor?.RemoveEquipmentLoadChangeListener(OnEquipLoadChange);
        _equipMonitor = null;

        _itemScroll.SaveSortFilterSetting(true);
    }

    /// <summary>
    /// Drag handlers are added here and removed in OnSubpageInVisible, so drags are handled only
    /// while the page is shown. The page is scaled to zero until the method 21 reply restores it.
    /// Inventory (19) is requested before equipment (21) because the 21 handler appends worn items
    /// to the list that 19 fills.
    /// </summary>
    public override void OnSubpageVisible()
    {
        // listen to drag event
        CharacterMenu.DragDropController.AddOnDragStartHandler(OnDragStart);
        CharacterMenu.DragDropController.AddOnDropHandler(OnDrop);
        (transform as RectTransform).localScale = Vector3.zero;
        GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)19, CharacterMenu.CurCharacterId);
        GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)21, CharacterMenu.CurCharacterId);
    }

    public override void OnSubpageInVisible()
    {
        CharacterMenu.DragDropController.RemoveOnDragStartHandler(OnDragStart);
        CharacterMenu.DragDropController.RemoveOnDropHandler(OnDrop);
    }

    public override void OnNotifyGameData(List<GameData.GameDataBridge.NotificationWrapper> notifications)
    {
        foreach (var notificationWrapper in notifications)
        {
            var notification = notificationWrapper.Notification;

            switch (notification.Type)
            {
                // for SendOrGetData
                case 0:
                    var uid = notification.Uid;
                    var dataPool = notificationWrapper.DataPool;
                    var valueOffset = notification.ValueOffset;
                    if (uid.DomainId == 5 && uid.DataId == 33)
                    {
                        int preset = 0;
                        GameData.Serializer.Serializer.Deserialize(dataPool, valueOffset, ref preset);
                        // Only the first plan value selects a toggle. invokeOnToggle runs
                        // OnActiveToggleChange while _equipPlanInited is still false, so no calls
                        // go out. Later values of data 33 are ignored here.
                        if (!_equipPlanInited)
                        {
                            _equipPlanTogGroup.Set(preset, invokeOnToggle: true, ignorePreSelect: false);
                            _equipPlanInited = true;
                        }
                    }
                    break;

                // for callback
                case 1:
                    if (notification.DomainId == 4)
                    {
                        if (notification.MethodId == 98)
                        {
                            // _displayAge gates clothing: under 16, slot 4 and clothing items
                            // cannot be moved by click or drag.
                            GameData.Serializer.Serializer.Deserialize(notificationWrapper.DataPool, notificationWrapper.Notification.ValueOffset, ref _displayAge);
                            CGet<TMPro.TextMeshProUGUI>("Age").text = LocalStringManager.GetFormat(52, (object)_displayAge);
                        }
                        if (notification.MethodId == 38)
                        {
                            List<GameData.Domains.Character.Display.CharacterDisplayData> displayDatas = null;

                            GameData.Serializer.Serializer.Deserialize(notificationWrapper.DataPool, notificationWrapper.Notification.ValueOffset, ref displayDatas);
                            GameData.Domains.Character.Display.CharacterDisplayData displayData = displayDatas[0];

                            // The double modulo maps a possibly negative BirthDate into 0-11. For
                            // example, -1 gives ((-1 % 12) + 12) % 12 = 11, and 25 gives 1.
                            int innateMonth = ((displayData.BirthDate % 12) + 12) % 12;
                            Config.MonthItem monthItem = Config.Month.Instance[innateMonth];

                            CImage imgInnateFiveElmTyeps = CGet<CImage>("InnateFiveElementsType");
                            MouseTipDisplayer tipDisplayer = imgInnateFiveElmTyeps.GetComponent<MouseTipDisplayer>();

                            // load data
                            CGet<UICommon.Character.Avatar.Avatar>("Avatar").Refresh(displayData);
                            CGet<TMPro.TextMeshProUGUI>("Name").text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(displayData, CharacterMenu.CurCharacterId == _taiwuCharId, usingAnonymousTitle: false);
                            CGet<TMPro.TextMeshProUGUI>("Birth").text = LocalStringManager.GetFormat(1692, monthItem.Name);
                            imgInnateFiveElmTyeps.SetSprite($"sp_icon_fiveelements_{monthItem.FiveElementsType}");
                            if (tipDisplayer.RuntimeParam == null)
                            {
                                tipDisplayer.RuntimeParam = new FrameWork.ArgumentBox();
                            }
                            tipDisplayer.RuntimeParam.Set("BitrhMonth", innateMonth);
                        }
                        // update equip
                        else if (notification.MethodId == 19)
                        {
                            // Replaces the inventory list with the reply, then keeps only items
                            // the equip filter does not classify as Invalid.
                            GameData.Serializer.Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _inventoryItems);

                            // remove invalid items
                            _inventoryItems.RemoveAll((item) => ItemSortAndFilter.GetEquipFilterType(item.Key) == ItemSortAndFilter.EquipFilterType.Invalid);
                        }
                        else if (notification.MethodId == 21)
                        {
                            GameData.Serializer.Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _equipItems);

                            // For each slot, the entry is marked Equiped. A Clone of it is
                            // appended to _inventoryItems, also marked Equiped, so worn items show
                            // in the scroll too. ChangeEquipment later keeps the slot and list
                            // copies in step by key.
                            for (sbyte slotIndex = 0; slotIndex < _equipSlots.Count; slotIndex++)
                            {
                                var oldEquip = _equipItems[slotIndex].Clone();
                                _equipItems[slotIndex].UsingType = ItemDisplayData.ItemUsingType.Equiped;

                                if (oldEquip.Key.IsValid())
                                {
                                    oldEquip.UsingType = ItemDisplayData.ItemUsingType.Equiped;
                                    _inventoryItems.Add(oldEquip);
                                }

                                SetEquipSlot(slotIndex, _equipItems[slotIndex]);
                            }

                            // Re-renders the scroll with the appended worn items, then unhides the
                            // page hidden in OnSubpageVisible.
                            _itemScroll.SetItemList(ref _inventoryItems, false);

                            (transform as RectTransform).localScale = Vector3.one;

                            Element.ShowAfterRefresh();
                        }
                        else if (notification.MethodId == 46)
                        {
                            CharacterAttributeDisplayData destBaseAttribute = new CharacterAttributeDisplayData();
                            GameData.Serializer.Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref destBaseAttribute);

                            // Replies that arrive after the drag has ended are dropped, so the
                            // compare panel is not left showing a stale result.
                            if (CharacterMenu.DragDropController.DraggingIdentify != null)
                                CharacterMenu.SetEquipCompareResult(destBaseAttribute);
                        }
                        else if (notification.MethodId == 35)
                        {
                            // needUpdate is false on the first reply after OnInit, since the value
                            // is still -1. So -1 to 5000 skips the re-render, while 5000 to 4000
                            // re-renders.
                            bool needUpdate = _maxWorthCanBeLentToTaiwu >= 0;
                            GameData.Serializer.Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _maxWorthCanBeLentToTaiwu);

                            // Prices of items might change after getting this value.
                            if (needUpdate) _itemScroll.SetItemList(ref _inventoryItems, false);
                        }
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Moves the load listener to the current character's equipment monitor (id 14), and calls
    /// OnDataInit at once if that monitor is already initialised. It then queues age (98), display
    /// data (38), inventory (19) and equipment (21). Lend worth (35) is requested only for team
    /// members other than the Taiwu character. Plan toggles show only for the Taiwu character when
    /// the menu allows operations.
    /// </summary>
    public override void OnCurrentCharacterChange(int prevCharacterId)
    {
        _equipMonitor?.RemoveEquipmentLoadChangeListener(OnEquipLoadChange);
        _equipMonitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.EquipmentMonitor>(CharacterMenu.CurCharacterId, 14/*Equipment*/);
        _equipMonitor.AddEquipmentLoadChangeListener(OnEquipLoadChange);
        if (_equipMonitor.Init) _equipMonitor.OnDataInit();

        if (CharacterMenu.IsTaiwuTeam && CharacterMenu.CurCharacterId != _taiwuCharId)
            GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)35, CharacterMenu.CurCharacterId);

        GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)98, CharacterMenu.CurCharacterId);
        GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)38, new List<int>() { CharacterMenu.CurCharacterId });
        GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)19, CharacterMenu.CurCharacterId);
        GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)21, CharacterMenu.CurCharacterId);

        _equipPlanTogGroup.transform.parent.gameObject.SetActive(CharacterMenu.CurCharacterId == _taiwuCharId && CharacterMenu.CanOperate);
    }

    /// <summary>
    /// Refuses item drops onto character entries while this page is active.
    /// </summary>
    public override bool CanItemDropToCharacter(int characterId, object data)
    {
        return false;
    }

    private void OnEquipLoadChange()
    {
        // Loads are stored in hundredths, so 1234 becomes "12.3". Exactly one of the normal and
        // overflow labels gets the text. A load equal to the max still counts as normal.
        string load = (_equipMonitor.CurEquipmentLoad / 100f).ToString("f1");

        // Enter overflow state when equipment load exceed max and play a special effect.
        CGet<TMPro.TextMeshProUGUI>("CurrLoadNormal").text = _equipMonitor.CurEquipmentLoad > _equipMonitor.MaxEquipmentLoad ? "" : load;
        CGet<TMPro.TextMeshProUGUI>("CurrLoadOverflow").text = _equipMonitor.CurEquipmentLoad > _equipMonitor.MaxEquipmentLoad ? load : "";

        CGet<TMPro.TextMeshProUGUI>("MaxLoad").text = $"{_equipMonitor.MaxEquipmentLoad / 100f:f1}";     // display max load as a decimal
    }

    /// <summary>
    /// Only the Taiwu character's items can be dragged. Equipped clothing also stays fixed while
    /// _displayAge is under 16, the same rule SetEquipSlot applies to slots. A draggable row
    /// carries its ItemDisplayData as the drag identity that OnDragStart and OnDrop receive.
    /// </summary>
    private void OnRenderItem(ItemDisplayData itemData, ItemView itemView)
    {
        var dataDrag = itemView.GetComponent<DragDrop>();

        bool lifeItemDisabled = itemData.UsingType == ItemDisplayData.ItemUsingType.Equiped && _displayAge < 16 && ItemTemplateHelper.GetEquipmentType(itemData.Key.ItemType, itemData.Key.TemplateId) == /*EquipmentType.Clothing*/2;

        itemView.SetClickEvent(() => OnClickInventoryItem(itemView));

        itemView.SetLocked(CharacterMenu.CurCharacterId == _taiwuCharId && CharacterMenu.CurCharacterId == _taiwuCharId && !CharacterMenu.CanOperate);
        dataDrag.DragOn = CharacterMenu.CurCharacterId == _taiwuCharId && !lifeItemDisabled;
        if (dataDrag.DragOn) dataDrag.Identify = itemData;
        dataDrag.Controller = CharacterMenu.DragDropController;
    }

    /// <summary>
    /// Redraws one slot from its data, and an invalid key means the slot is empty. Callers pass the
    /// instance stored in _equipItems[slotIndex]. That instance becomes the slot's drop Identify,
    /// which OnDrop locates with IndexOf, so empty slots get one as well.
    /// </summary>
    private void SetEquipSlot(sbyte slotIndex, ItemDisplayData itemData)
    {
        bool hasItem = itemData.Key.IsValid();
        bool lifeItemDisabled = hasItem && _displayAge < 16 && ItemTemplateHelper.GetEquipmentType(itemData.Key.ItemType, itemData.Key.TemplateId) == /*EquipmentType.Clothing*/2;
        Refers slotRefers = _equipSlots[slotIndex];
        var imgIconBack = slotRefers.CGet<CImage>("IconBack");
        var imgGradeBack = slotRefers.CGet<CImage>("GradeBack");
        var imgItemIcon = slotRefers.CGet<CImage>("Icon");
        var dragAndDrop = imgIconBack.GetComponent<DragDrop>();
        var tipDisplayer = imgIconBack.GetComponent<MouseTipDisplayer>();

        slotRefers.CGet<CImage>("SlotBack").SetSprite(hasItem ? "charactermenu3_13_zhuangbeilan_1" : "charactermenu3_13_zhuangbeilan_0");

        slotRefers.CGet<TMPro.TextMeshProUGUI>("EmptyTips").gameObject.SetActive(!hasItem);
        slotRefers.CGet<GameObject>("SlotType").SetActive(!hasItem);
        slotRefers.CGet<GameObject>("ItemInfo").SetActive(hasItem);
        slotRefers.CGet<GameObject>("Lock").SetActive(hasItem && CharacterMenu.CurCharacterId == _taiwuCharId && !CharacterMenu.CanOperate);

        imgGradeBack.gameObject.SetActive(hasItem);
        imgItemIcon.gameObject.SetActive(hasItem);
        dragAndDrop.Identify = itemData;
        dragAndDrop.DragOn = hasItem && CharacterMenu.CurCharacterId == _taiwuCharId && !lifeItemDisabled;
        tipDisplayer.enabled = hasItem;

        // PowerBack is changed only for weapon or armor keys. For other types it keeps its
        // previous state.
        if (itemData.Key.ItemType == /*ItemType.Weapon*/0 || itemData.Key.ItemType == /*ItemType.Armor*/1)
            slotRefers.CGet<UnityEngine.GameObject>("PowerBack").SetActive(hasItem);

        if (hasItem)
        {
            sbyte grade = ItemTemplateHelper.GetGrade(itemData.Key.ItemType, itemData.Key.TemplateId);
            imgGradeBack.SetSprite(ItemView.GetGradeIcon(grade));
            slotRefers.CGet<TMPro.TextMeshProUGUI>("Grade").text = LocalStringManager.Get($"LK_ShortGrade_{grade}");
            imgItemIcon.SetSprite(ItemTemplateHelper.GetIcon(itemData.Key.ItemType, itemData.Key.TemplateId));
            // Integer division picks the background tier. For example, grade 4 gives 4 / 3 + 1 =
            // 2, and grade 2 gives 1.
            imgIconBack.SetSprite($"charactermenu3_13_zhuangbei_{grade / 3 + 1}");
            // name tips
            slotRefers.CGet<TMPro.TextMeshProUGUI>("Name").text = ItemTemplateHelper.GetName(itemData.Key.ItemType, itemData.Key.TemplateId);
            // Durability at or below half of max goes to the low label. With max 50, durability 25
            // is low and 26 is high. With max 51, half is 51 / 2 = 25.
            slotRefers.CGet<TMPro.TextMeshProUGUI>("DurabilityHigh").text = itemData.Durability <= itemData.MaxDurability / 2 ? "" : itemData.Durability.ToString();
            slotRefers.CGet<TMPro.TextMeshProUGUI>("DurabilityLow").text = itemData.Durability <= itemData.MaxDurability / 2 ? itemData.Durability.ToString() : "";
            slotRefers.CGet<TMPro.TextMeshProUGUI>("DurabilityMax").text = $"/{itemData.MaxDurability}";
            slotRefers.CGet<TMPro.TextMeshProUGUI>("Weight").text = $"{itemData.Weight / 100f:f1}";
            tipDisplayer.Type = MouseTipManager.ItemTypeToTipType[itemData.Key.ItemType];
            // Needs refresh only while combat exists and for slots listed in
            // EquipmentSlot.EquipmentType2Slots[0].
            tipDisplayer.NeedRefresh = UIElement.Combat.Exist && EquipmentSlot.EquipmentType2Slots[0].Exist(slotIndex);
            tipDisplayer.RuntimeParam = new FrameWork.ArgumentBox().SetObject("ItemData", itemData);
            tipDisplayer.RuntimeParam.Set("ShowPageInfo", false);

            // A visible check mark means the slot is hovered, so its open tooltip is refreshed to
            // show the new item.
            if (slotRefers.CGet<GameObject>("CheckMark").activeSelf)
                tipDisplayer.Refresh(false);

            if (slotIndex == 4)     // cloth level
            {
                // The level counts down from grade, so grade 2 shows LK_Num_7.
                slotRefers.CGet<TMPro.TextMeshProUGUI>("ClothLevel").text = LocalStringManager.Get($"LK_Num_{9 - grade}");
            }
            else if (itemData.Key.ItemType == /*ItemType.Weapon*/0 || itemData.Key.ItemType == /*ItemType.Armor*/1)   // weapon and arnor has power
            {
                // The fill is the current-to-max ratio, so 30 of 40 gives 0.75.
                slotRefers.CGet<CImage>("Power").fillAmount = (float)itemData.EquipCurrPower / itemData.EquipMaxPower;
                slotRefers.CGet<TMPro.TextMeshProUGUI>("PowerValue").text = itemData.EquipCurrPower.ToString();
            }
        }
        else
        {
            imgIconBack.SetSprite("charactermenu3_13_zhuangbei_0");
        }
    }

    /// <summary>
    /// A click unequips only for the Taiwu character when operations are allowed and the slot is
    /// filled. Slot 4 is excluded while _displayAge is under 16.
    /// </summary>
    private void OnClickEquipSlot(sbyte slotIndex)
    {
        // Do nothing if we are dragging.
        if (CharacterMenu.DragDropController.DraggingIdentify != null) return;

        // Unequip item when clicking the not empty slot on taiwu.
        if (CharacterMenu.CurCharacterId == _taiwuCharId && CharacterMenu.CanOperate && _equipItems[slotIndex].Key.IsValid() && !(_displayAge < 16 && slotIndex == 4))
        {
            // A destination of -1 sends the item to inventory. The mark is hidden because the slot
            // is now empty.
            ChangeEquipment(slotIndex, -1, _equipItems[slotIndex]);
            _equipSlots[slotIndex].CGet<GameObject>("CheckMark").SetActive(false);
        }
    }

    private void OnClickInventoryItem(ItemView itemView)
    {
        ItemDisplayData itemData = itemView.Data;

        // Equip item when clicking a inventory item if following all true:
        // 1. It's on Taiwu.
        // 2. It's not equiped.
        // 3. Not dragging.
        if (
            CharacterMenu.CurCharacterId == _taiwuCharId
            && CharacterMenu.CanOperate
            && itemData.UsingType != ItemDisplayData.ItemUsingType.Equiped
            && CharacterMenu.DragDropController.DraggingIdentify == null)
        {
            // Weapons (0) take the first free slot of 0-2 and accessories (6) the first free of
            // 8-10. If all three are full, a chooser opens. Other types map to one fixed slot:
            // 7→11, 5→7, 4→6, 2→4, 1→3, 3→5. An item already there is replaced, and
            // ChangeEquipment marks its list copy Invalid.
            int type = ItemTemplateHelper.GetEquipmentType(itemData.Key.ItemType, itemData.Key.TemplateId);

            if (_displayAge < 16 && type == /*EquipmentType.Clothing*/2) return;

            switch (type)
            {
                // try equip to empty slot
                case /*EquipmentType.Weapon*/0:
                    if (!_equipItems[0].Key.IsValid()) ChangeEquipment(-1, 0, itemData);
                    else if (!_equipItems[1].Key.IsValid()) ChangeEquipment(-1, 1, itemData);
                    else if (!_equipItems[2].Key.IsValid()) ChangeEquipment(-1, 2, itemData);
                    else OpenEquipSlotSelectWindow(itemView, true);
                    break;

                case /*EquipmentType.Accessory*/6:
                    if (!_equipItems[8].Key.IsValid()) ChangeEquipment(-1, 8, itemData);
                    else if (!_equipItems[9].Key.IsValid()) ChangeEquipment(-1, 9, itemData);
                    else if (!_equipItems[10].Key.IsValid()) ChangeEquipment(-1, 10, itemData);
                    else OpenEquipSlotSelectWindow(itemView, false);
                    break;

                case 7:
                    ChangeEquipment(-1, 11, itemData);
                    break;

                case 5:
                    ChangeEquipment(-1, 7, itemData);
                    break;

                case 4:
                    ChangeEquipment(-1, 6, itemData);
                    break;

                case /*EquipmentType.Clothing*/2:
                    ChangeEquipment(-1, 4, itemData);
                    break;

                case 1:
                    ChangeEquipment(-1, 3, itemData);
                    break;

                case 3:
                    ChangeEquipment(-1, 5, itemData);
                    break;
            }
        }

    }

    /// <summary>
    /// Shows a quick button sheet with three targets, slots 0-2 for weapons or 8-10 for
    /// accessories. The item is kept in _selectingSlotItem for the button callbacks. While the
    /// sheet is open, closing the character page hides it. OnHide clears that hook and removes the
    /// row highlight.
    /// </summary>
    private void OpenEquipSlotSelectWindow(ItemView itemView, bool selectWeapon)
    {
        _selectingSlotItem = itemView.Data;
        itemView.SetHighLight(true);

        var sheetButtons = new List<SheetButtonInfo>();
        for (int j = 0; j < 3; j++)
        {
            // A per-iteration local, so each button captures its own slot. With j = 1 this is slot
            // 1 for weapons and slot 9 for accessories.
            sbyte destSlot = (sbyte)((selectWeapon ? 0 : 8) + j);
            sheetButtons.Add(new SheetButtonInfo(LocalStringManager.Get(selectWeapon ? $"LK_EquipSlot{j}" : $"LK_Accessory_Slot_{j}"), () => ChangeEquipment(-1, destSlot, _selectingSlotItem), true, ""));
        }
        FrameWork.ArgumentBox argBox = FrameWork.EasyPool.Get<FrameWork.ArgumentBox>().SetObject("ButtonInfos", sheetButtons);
        argBox.Set("QuickSheet", true);
        UIElement.ButtonSheet.SetOnInitArgs(argBox);
        UIElement.ButtonSheet.OnHide = () =>
        {
            CharacterMenu.OnTryClosePage = null;
            itemView.SetHighLight(false);
        };
        CharacterMenu.OnTryClosePage = () => UIManager.Instance.HideUI(UIElement.ButtonSheet);
        UIManager.Instance.ShowUI(UIElement.ButtonSheet);
    }

    /// <summary>
    /// Works out where the dragged item may land, then turns on DropOn and the check mark for those
    /// slots and off for all others. Nothing is valid when viewing a character other than the Taiwu
    /// character. An equipped item can move only within its own three-slot group, for example 9 to
    /// 8 or 10. Equipped items in other slots get no slot targets. An unequipped item gets the
    /// slots for its type, except clothing while _displayAge is under 16.
    /// </summary>
    private void OnDragStart(object dragObj)
    {
        ItemDisplayData itemData = dragObj as ItemDisplayData;

        CharacterMenu.SetBaseAttributeState((sbyte)0);

        // Check valid equip set for this item.
        List<sbyte> validSlots = FrameWork.EasyPool.Get<List<sbyte>>();
        validSlots.Clear();
        
        if (CharacterMenu.CurCharacterId == _taiwuCharId)
        {
            if (itemData.UsingType == ItemDisplayData.ItemUsingType.Equiped)
            {
                // The drop-to-inventory target appears only for equipped items found in
                // _equipItems. OnDrop hides it again.
                _dropToInventory.gameObject.SetActive(_equipItems.Contains(itemData));
                // Searches by key across all slots, so accessory indices 8-10 are found here too.
                int weaponIndex = _equipItems.FindIndex(data => data.Key.Equals(itemData.Key));

                switch (weaponIndex)
                {
                    case 0:
                        validSlots.Add(1);
                        validSlots.Add(2);
                        break;
                    case 1:
                        validSlots.Add(0);
                        validSlots.Add(2);
                        break;
                    case 2:
                        validSlots.Add(0);
                        validSlots.Add(1);
                        break;

                    case 8:
                        validSlots.Add(9);
                        validSlots.Add(10);
                        break;
                    case 9:
                        validSlots.Add(8);
                        validSlots.Add(10);
                        break;
                    case 10:
                        validSlots.Add(8);
                        validSlots.Add(9);
                        break;
                }
            }
            else
            {
                int equipType = ItemTemplateHelper.GetEquipmentType(itemData.Key.ItemType, itemData.Key.TemplateId);
                if (_displayAge >= 16 || !(equipType == /*EquipmentType.Clothing*/2))
                {
                    switch (equipType)
                    {
                        case /*EquipmentType.Weapon*/0:
                            validSlots.Add(0);
                            validSlots.Add(1);
                            validSlots.Add(2);
                            break;
                        case /*EquipmentType.Accessory*/6:
                            validSlots.Add(8);
                            validSlots.Add(9);
                            validSlots.Add(10);
                            break;
                        case 7:
                            validSlots.Add(11);
                            break;
                        case 5:
                            validSlots.Add(7);
                            break;
                        case 4:
                            validSlots.Add(6);
                            break;
                        case /*EquipmentType.Clothing*/2:
                            validSlots.Add(4);
                            break;
                        case 1:
                            validSlots.Add(3);
                            break;
                        case 3:
                            validSlots.Add(5);
                            break;
                    }
                }
            }
        }

        // Enable drop allowance on valid slots, set sprite mask on invalid slots.
        for (sbyte slotIndex = 0; slotIndex < _equipSlots.Count; slotIndex++)
        {
            bool isValid = validSlots.Contains(slotIndex);
            Refers slotRefs = _equipSlots[slotIndex];
            var dragAndDrop = slotRefs.CGet<CImage>("Icon").transform.parent.GetComponent<DragDrop>();
            dragAndDrop.DropOn = isValid;

            slotRefs.CGet<GameObject>("CheckMark").SetActive(isValid);
        }

        FrameWork.EasyPool.Free(validSlots);
    }

    /// <summary>
    /// dragObj is the dragged ItemDisplayData. An int dropToObj takes the inventory branch. An
    /// ItemDisplayData dropToObj is a slot target, and null does nothing beyond cleanup. Either way
    /// the compare panel is cleared, the inventory target is hidden and only the dropped-on slot
    /// keeps its mark.
    /// </summary>
    private void OnDrop(object dragObj, object dropToObj)
    {
        ItemDisplayData dragItem = dragObj as ItemDisplayData;
        ItemDisplayData dropToItem = dropToObj as ItemDisplayData;
        // Is -1 unless the target is an instance held in _equipItems, which SetEquipSlot assigned
        // as that slot's Identify.
        sbyte dropSlot = (sbyte)(dropToItem == null ? -1 : _equipItems.IndexOf(dropToItem));

        CharacterMenu.SetEquipCompareResult(null);

        // DropToInventory
        if (dropToObj is int)
        {
            int index = (int)dropToObj;
            // The source slot here comes from the monitor's Equipment array via GetEquipSlot, not
            // from _equipItems.
            if (dragItem.UsingType == ItemDisplayData.ItemUsingType.Equiped)
                GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)16, CharacterMenu.CurCharacterId, GetEquipSlot(dragItem), (sbyte)-1, dragItem.Key);

            GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)15, CharacterMenu.CurCharacterId, index, dragItem.Key, 1, true);

            // remove item from visible list
            if (dragItem.UsingType == ItemDisplayData.ItemUsingType.Equiped)
            {
                // Empties the slot locally with a fresh invalid-key entry and drops every list
                // entry with this key, without waiting for the equipment reply.
                sbyte slotIndex = (sbyte)_equipItems.FindIndex(data => data.Key.Equals(dragItem.Key));
                _equipItems[slotIndex] = new ItemDisplayData();
                SetEquipSlot(slotIndex, _equipItems[slotIndex]);
            }

            _inventoryItems.RemoveAll(data => data.Key.Equals(dragItem.Key));
            _itemScroll.SetItemList(ref _inventoryItems, false);

            // Same condition as in OnCurrentCharacterChange. The lend worth is re-requested after
            // the item leaves.
            if (CharacterMenu.IsTaiwuTeam && CharacterMenu.CurCharacterId != _taiwuCharId)
                GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)35, CharacterMenu.CurCharacterId);
        }
        // DropToEquipSlot
        else if (dropToObj != null)
        {
            sbyte srcSlot = (sbyte)(dragItem.UsingType == ItemDisplayData.ItemUsingType.Equiped ? _equipItems.FindIndex(data => data.Key.Equals(dragItem.Key)) : -1);
            ChangeEquipment(srcSlot, dropSlot, dragItem);
        }

        CharacterMenu.CGet<InfinityScroll>("CharacterScroll").ReRender();
        _dropToInventory.gameObject.SetActive(false);

        // Mask check marks.
        for (sbyte i = 0; i < _equipSlots.Count; i++)
        {
            // Only the dropped-on slot stays marked, and with dropSlot -1 every mark goes off.
            _equipSlots[i].CGet<GameObject>("CheckMark").SetActive(i == dropSlot);
        }
    }

    // Move equipment from any slot to valid or empty slot.
    private void ChangeEquipment(sbyte srcSlot, sbyte destSlot, ItemDisplayData itemData)
    {
        // Finds the other copy of the same item by key. If itemData is in _equipItems, this is its
        // inventory copy; otherwise it is a slot entry. The result is null for an inventory item
        // that is not equipped. Its UsingType is synced at the end.
        var itemData2 = (_equipItems.Contains(itemData) ? _inventoryItems : _equipItems).Find(data => data.Key.Equals(itemData.Key));

        // move to inventory
        if (srcSlot >= 0)
        {
            // Swap: if the destination is filled, its item moves into srcSlot. For example,
            // dragging slot 0 onto a filled slot 2 puts slot 2's item into 0, and the dragged item
            // is placed in 2 below. Otherwise the source becomes empty, which also covers destSlot
            // -1 for unequipping.
            if (destSlot >= 0 && _equipItems[destSlot].Key.IsValid())
            {
                // exchange
                _equipItems[srcSlot] = _equipItems[destSlot];
                SetEquipSlot(srcSlot, _equipItems[srcSlot]);
            }
            else
            {
                // replace the slot to empty one
                _equipItems[srcSlot] = new ItemDisplayData();
                SetEquipSlot(srcSlot, _equipItems[srcSlot]);
            }
        }

        // move to equip slot
        if (destSlot >= 0)
        {
            // When coming from inventory onto a filled slot, the displaced item's list copy is set
            // to Invalid, the same state an unequipped item gets below.
            if (srcSlot < 0 && _equipItems[destSlot].Key.IsValid())
                _inventoryItems.Find(data => data.Key.Equals(_equipItems[destSlot].Key)).UsingType = ItemDisplayData.ItemUsingType.Invalid;

            // set icons
            _equipItems[destSlot] = itemData.Clone();
            _equipItems[destSlot].UsingType = ItemDisplayData.ItemUsingType.Equiped;
            SetEquipSlot(destSlot, _equipItems[destSlot]);
        }

        // Invalid others' item.
        itemData.UsingType = destSlot >= 0 ? ItemDisplayData.ItemUsingType.Equiped : ItemDisplayData.ItemUsingType.Invalid;

        // Update both itemData reference.
        if (itemData2 != null) itemData2.UsingType = itemData.UsingType;

        // The list is re-rendered before the call is sent. Local state changes immediately,
        // without waiting for a reply.
        _itemScroll.SetItemList(ref _inventoryItems, false);

        // Method 16 takes srcSlot and destSlot, with -1 on either side meaning inventory.
        GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)16, CharacterMenu.CurCharacterId, srcSlot, destSlot, itemData.Key);

        // Touching slot 4 refreshes display data (method 38), whose handler redraws the avatar,
        // name and birth.
        if (srcSlot == 4 || destSlot == 4) RequestCharDisplayData();
    }

    /// <summary>
    /// Requests the attributes the character would have after the move. An equipped item is sent as
    /// its source slot with an Invalid key. An inventory item is sent as its key with source -1. A
    /// destSlot of -1 means removal. Drags that are not items are ignored.
    /// </summary>
    private void DoEquipCompare(sbyte destSlot)
    {
        ItemDisplayData itemData = CharacterMenu.DragDropController.DraggingIdentify as ItemDisplayData;
        if (itemData == null) return;

        bool isEquiped = itemData.UsingType == ItemDisplayData.ItemUsingType.Equiped;
        sbyte srcSlot = (sbyte)(isEquiped ? _equipItems.FindIndex(data => data.Key.Equals(itemData.Key)) : -1);
        GameData.Domains.Item.ItemKey itemKey = isEquiped ? GameData.Domains.Item.ItemKey.Invalid : itemData.Key;
        GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)46, CharacterMenu.CurCharacterId, srcSlot, destSlot, itemKey);
    }

    private void RequestCharDisplayData()
    {
        List<int> charIds = FrameWork.EasyPool.Get<List<int>>();
        charIds.Clear();
        charIds.Add(CharacterMenu.CurCharacterId);
        GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)38, charIds);
        FrameWork.EasyPool.Free(charIds);
    }

    public sbyte GetEquipSlot(ItemDisplayData itemData)
    {
        // Array.IndexOf returns -1 when the key is absent, and the result is cast to sbyte.
        return (sbyte)Array.IndexOf(_equipMonitor.Equipment, itemData.Key);
    }

    /// <summary>
    /// Slot-indexed equipment from the method 21 reply, kept in the same order as _equipSlots.
    /// Empty slots hold an entry with an invalid key, and each entry is also its slot's drop
    /// identity.
    /// </summary>
    private List<ItemDisplayData> _equipItems = new List<ItemDisplayData>();

    /// <summary>
    /// Equippable inventory plus Equiped-marked clones of worn items. It is passed by ref to
    /// _itemScroll.
    /// </summary>
    private List<ItemDisplayData> _inventoryItems = new List<ItemDisplayData>();

    private int _taiwuCharId;

    private CharacterDataMonitor.EquipmentMonitor _equipMonitor;

    /// <summary>
    /// Set by the method 98 reply. Below 16, clothing cannot be equipped or removed from this page.
    /// </summary>
    private short _displayAge;

    /// <summary>
    /// Stays at -1 until the first method 35 reply after OnInit.
    /// </summary>
    private long _maxWorthCanBeLentToTaiwu;

    /// <summary>
    /// Set once the first plan value has selected a toggle. Before that, toggle changes send no
    /// calls.
    /// </summary>
    private bool _equipPlanInited;

    /// <summary>
    /// Holds the item waiting for a slot choice in the button sheet opened by
    /// OpenEquipSlotSelectWindow.
    /// </summary>
    private ItemDisplayData _selectingSlotItem;

    private List<Refers> _equipSlots;

    private CToggleGroup _equipPlanTogGroup;

    private ItemScrollView _itemScroll;

    /// <summary>
    /// Shown only while an equipped item is being dragged.
    /// </summary>
    private DragDrop _dropToInventory;
}
