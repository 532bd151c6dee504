/*
 * Runs a window in which the Taiwu character and an NPC trade items by clicking or dragging
 * between two scroll lists. OnInit loads each side's carried and equipped items with async calls
 * and grabs equipment monitors. Once the listener id is ready, it requests both characters'
 * display data and the NPC's lending worth cap. The lists are filled and the window shown only
 * when that cap returns. TransferItem first stops reading a book or unequips the item, then queues
 * the transfer and updates both local lists through OnItemTransfered, which requests the cap again
 * so the lists redraw with fresh lock states.
 */
using System.Collections.Generic;
using FrameWork;
using GameData.Common;
using GameData.Domains.Character.Display;
using GameData.Domains.Item.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using GameData.Domains.Character;
using GameData.Domains.Item;
using GameData.Domains;
using Config;
using UnityEngine;

public class UI_ExchangeItem : UIBase
{
    /// <summary>
    /// 太吾角色ID
    /// </summary>
    private int _taiwuCharId;
    /// <summary>
    /// NPC角色ID
    /// </summary>
    private int _npcCharId;

    /// <summary>
    /// 太吾角色显示数据
    /// </summary>
    private CharacterDisplayData _taiwuDisplayData;
    /// <summary>
    /// NPC角色显示数据
    /// </summary>
    private CharacterDisplayData _npcDisplayData;

    /// <summary>
    /// 太吾角色装备监视项
    /// </summary>
    private CharacterDataMonitor.EquipmentMonitor _taiwuEquipMonitor;
    /// <summary>
    /// NPC角色装备监视项
    /// </summary>
    private CharacterDataMonitor.EquipmentMonitor _npcEquipMonitor;

    /// <summary>
    /// NPC最多可以借出的物品总价
    /// </summary>
    private long _maxWorthCanBeLentToTaiwu;
    /// <summary>
    /// 是否限制从NPC处拿取物品的总价值
    /// </summary>
    private bool _worthLimited;

    /// <summary>
    /// 正在阅读的典籍物品Key
    /// </summary>
    private ItemKey _curReadingBook;
    /// <summary>
    /// 正在参考的典籍物品Key
    /// </summary>
    private ItemKey[] _referenceBooks;

    /// <summary>
    /// 太吾物品列表
    /// </summary>
    private List<ItemDisplayData> _taiwuItems = new List<ItemDisplayData>();
    /// <summary>
    /// NPC物品列表
    /// </summary>
    private List<ItemDisplayData> _npcItems = new List<ItemDisplayData>();
    /// <summary>
    /// 太吾物品区域
    /// </summary>
    private ItemScrollView _taiwuItemScroll;
    /// <summary>
    /// NPC物品区域
    /// </summary>
    private ItemScrollView _npcItemScroll;

    /// <summary>
    /// 太吾物品放置Drop区域
    /// </summary>
    private DragDrop _dropToTaiwu;
    /// <summary>
    /// NPC物品放置Drop区域
    /// </summary>
    private DragDrop _dropToNpc;

    /// <summary>
    /// Takes the Taiwu id from BasicGameData, and the NPC id and the WorthLimited flag from the
    /// arguments. Four async calls follow. Their callbacks append to the same two lists, so each
    /// list becomes carried items plus items marked Equiped.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        _taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
        argsBox.Get("NpcCharId", out _npcCharId);
        argsBox.Get("WorthLimited", out _worthLimited);

        //初始化双方的物品列表
        _taiwuItems.Clear();
        _npcItems.Clear();

        //初始化典籍物品
        _curReadingBook = ItemKey.Invalid;
        _referenceBooks = null;

        // The first callback fills _taiwuItems by deserializing straight into the field that Awake
        // bound to the scroll view. It then re-applies any Reading marks already known, so they
        // are not lost when the list is rebuilt.
        AsynchMethodCall<int>(DomainIds.Character, (ushort)CharacterMethod.GetCharacterAllItems, _taiwuCharId, (int offset, RawDataPool dataPool) =>
        {
            Serializer.Deserialize(dataPool, offset, ref _taiwuItems);
            //如果阅读中典籍物品存在则把典籍物品置于阅读中
            if (_curReadingBook.IsValid())
            {
                _taiwuItems.Find(data => data.Key.Equals(_curReadingBook)).UsingType = ItemDisplayData.ItemUsingType.Reading;
            }
            //如果参考典籍物品存在则把参考典籍物品置于参考中
            if(_referenceBooks != null)
            {
                foreach (ItemKey bookKey in _referenceBooks)
                {
                    if (bookKey.IsValid())
                        _taiwuItems.Find(data => data.Key.Equals(bookKey)).UsingType = ItemDisplayData.ItemUsingType.Reading;
                }
            }
        });
        // The equipped list holds slot entries, and an entry with an invalid key is skipped. Every
        // other entry is appended to the carried list with UsingType Equiped, which later tells
        // TransferItem to unequip it before moving it.
        AsynchMethodCall<int>(DomainIds.Character, (ushort)CharacterMethod.GetCharacterEquippedItems, _taiwuCharId, (offset, dataPool) =>
        {
            // Pooled temporary list, returned to the pool once its entries have been copied into
            // _taiwuItems.
            var tempList = EasyPool.Get<List<ItemDisplayData>>();
            Serializer.Deserialize(dataPool, offset, ref tempList);
            for (sbyte i = 0; i < tempList.Count; i++)
            {
                ItemDisplayData itemData = tempList[i];
                if (!itemData.Key.IsValid())
                    continue;
                itemData.UsingType = ItemDisplayData.ItemUsingType.Equiped;
                _taiwuItems.Add(itemData);
            }
            EasyPool.Free(tempList);
        });

        AsynchMethodCall<int>(DomainIds.Character, (ushort)CharacterMethod.GetCharacterAllItems, _npcCharId, (offset, dataPool) =>
        {
            Serializer.Deserialize(dataPool, offset, ref _npcItems);
        });
        // Same equipped-item merge for the NPC side, appending to _npcItems.
        AsynchMethodCall<int>(DomainIds.Character, (ushort)CharacterMethod.GetCharacterEquippedItems, _npcCharId, (offset, dataPool) =>
        {
            var tempList = EasyPool.Get<List<ItemDisplayData>>();
            Serializer.Deserialize(dataPool, offset, ref tempList);
            for (sbyte i = 0; i < tempList.Count; i++)
            {
                ItemDisplayData itemData = tempList[i];
                if (!itemData.Key.IsValid())
                    continue;
                itemData.UsingType = ItemDisplayData.ItemUsingType.Equiped;
                _npcItems.Add(itemData);
            }
            EasyPool.Free(tempList);
        });

        //注册监听项 用于监测太吾和NPC身上装备的物品是否变化 以决定是否可以进行物品装卸操作
        _taiwuEquipMonitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.EquipmentMonitor>(_taiwuCharId, (int)CharacterMonitorType.Equipment);
        // The monitors' Equipment arrays are searched in TransferItem to find the slot index of an
        // equipped item. OnDisable drops them.
        _npcEquipMonitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.EquipmentMonitor>(_npcCharId, (int)CharacterMonitorType.Equipment);

        // Method calls through GameDataBridge need Element.GameDataListenerId so that their
        // returns reach OnNotifyGameData. The requests are therefore deferred until that id
        // exists.
        Element.OnListenerIdReady += OnListenerIdReady;
    }

    /// <summary>
    /// Subscribes to the Taiwu domain's ReadingBook and ReferenceBooks data, so their changes
    /// arrive as DataModification notifications.
    /// </summary>
    public override void InitMonitorFieldIds()
    {
        MonitorFields.Add(new MonitorDataField(DomainIds.Taiwu, (ushort)DataIds.ReadingBook));
        MonitorFields.Add(new MonitorDataField(DomainIds.Taiwu, (ushort)DataIds.ReferenceBooks));
    }

    /// <summary>
    /// Binds each scroll view to its list by ref, with a per-side render callback that sets click,
    /// drag and lock state. The string is the key under which that view's sort and filter settings
    /// are kept.
    /// </summary>
    private void Awake()
    {
        _taiwuItemScroll = CGet<ItemScrollView>("TaiwuItemScroll");
        _taiwuItemScroll.Init();
        _taiwuItemScroll.SetItemList(ref _taiwuItems, true, "exchange_item_taiwu", _taiwuItemScroll.SortAndFilter.IsDetailView, OnRenderTaiwuItem);
        _npcItemScroll = CGet<ItemScrollView>("NpcItemScroll");
        _npcItemScroll.Init();
        _npcItemScroll.SetItemList(ref _npcItems, true, "exchange_item_npc", _npcItemScroll.SortAndFilter.IsDetailView, OnRenderNpcItem);

        // Drop zones identify themselves by the strings "taiwu" and "npc". OnDrop receives that
        // string as the drop target. Child 0 of each zone is a highlight shown while a dragged
        // item hovers over it.
        DragDropGroup dragGroup = GetComponent<DragDropGroup>();
        dragGroup.AddOnDragStartHandler(OnDragStart);
        dragGroup.AddOnDropHandler(OnDrop);
        _dropToTaiwu = CGet<DragDrop>("DropItemToTaiwu");
        _dropToTaiwu.Identify = "taiwu";
        _dropToTaiwu.CanDrop = _ => true;
        _dropToTaiwu.OnEnterNotice = () => _dropToTaiwu.transform.GetChild(0).gameObject.SetActive(true);
        _dropToTaiwu.OnExitNotice = () => _dropToTaiwu.transform.GetChild(0).gameObject.SetActive(false);
        _dropToNpc = CGet<DragDrop>("DropItemToNpc");
        _dropToNpc.Identify = "npc";
        _dropToNpc.CanDrop = _ => true;
        _dropToNpc.OnEnterNotice = () => _dropToNpc.transform.GetChild(0).gameObject.SetActive(true);
        _dropToNpc.OnExitNotice = () => _dropToNpc.transform.GetChild(0).gameObject.SetActive(false);
    }

    /// <summary>
    /// Both characters' display data are requested in one call with a pooled id list. Their returns
    /// are handled in the MethodReturn branch of OnNotifyGameData.
    /// </summary>
    private void OnListenerIdReady()
    {
        //获取双方角色显示数据 用于判断物品是否可以被装卸
        List<int> tempList = EasyPool.Get<List<int>>();
        tempList.Clear();
        tempList.Add(_taiwuCharId);
        tempList.Add(_npcCharId);
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character, (ushort)CharacterMethod.GetSimpleDisplayData, tempList);
        //获取NPC可以向太吾借出物品的最大总体价
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character, (ushort)CharacterMethod.GetMaxWorthCanBeLentToTaiwu, _npcCharId);
        EasyPool.Free(tempList);
    }

    /// <summary>
    /// Saves each side's sort and filter settings as the window closes, passing a different flag
    /// for each side.
    /// </summary>
    private void OnDisable()
    {
        //存储两侧ItemScrollView的设置
        _taiwuItemScroll.SaveSortFilterSetting(false);
        _npcItemScroll.SaveSortFilterSetting(true);

        _taiwuEquipMonitor = null;
        _npcEquipMonitor = null;
    }

    /// <summary>
    /// Handles two kinds of notification: Taiwu book changes, which mark items as Reading, and
    /// method returns that supply display data or the NPC's worth cap.
    /// </summary>
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (var wrapper in notifications)
        {
            Notification n = wrapper.Notification;
            switch (n.Type)
            {
                case NotificationType.DataModification:
                    {
                        DataUid uid = n.Uid;
                        if (uid.DomainId == DomainIds.Taiwu)
                        {
                            if (uid.DataId == (ushort)DataIds.ReadingBook)
                            {
                                // The new reading book is marked only if the item list has already
                                // loaded. An empty list means the item-load callback in OnInit
                                // will apply the mark instead. Marks are only ever added here,
                                // never cleared.
                                Serializer.Deserialize(wrapper.DataPool, n.ValueOffset, ref _curReadingBook);
                                if (_curReadingBook.IsValid() && _taiwuItems.Count > 0)
                                {
                                    _taiwuItems.Find(data => data.Key.Equals(_curReadingBook)).UsingType = ItemDisplayData.ItemUsingType.Reading;
                                    _taiwuItemScroll.SetItemList(ref _taiwuItems, false);
                                }
                            }
                            else if (uid.DataId == (ushort)DataIds.ReferenceBooks)
                            {
                                // Reference books are stored as a key array in which invalid keys
                                // are empty slots. Each valid key marks its item as Reading and
                                // re-sets the list, so the view is refreshed once per marked book.
                                Serializer.Deserialize(wrapper.DataPool, n.ValueOffset, ref _referenceBooks);
                                if (_taiwuItems.Count > 0)
                                {
                                    foreach (ItemKey bookKey in _referenceBooks)
                                    {
                                        if (bookKey.IsValid())
                                        {
                                            _taiwuItems.Find(data => data.Key.Equals(bookKey)).UsingType = ItemDisplayData.ItemUsingType.Reading;
                                            _taiwuItemScroll.SetItemList(ref _taiwuItems, false);
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                case NotificationType.MethodReturn:
                    {
                        if (n.DomainId == DomainIds.Character)
                        {
                            if (n.MethodId == (ushort)CharacterMethod.GetSimpleDisplayData)
                            {
                                //获取NPC和太吾的角色显示数据 以判断物品装卸是否符合条件
                                List<CharacterDisplayData> dataList = null;
                                // The batch returns both characters. Any entry whose id is not
                                // Taiwu's is taken as the NPC's. The render callbacks read the age
                                // from this data to decide weapon locks.
                                Serializer.Deserialize(wrapper.DataPool, n.ValueOffset, ref dataList);
                                foreach (CharacterDisplayData data in dataList)
                                {
                                    if (data.CharacterId == _taiwuCharId)
                                        _taiwuDisplayData = data;
                                    else
                                        _npcDisplayData = data;
                                }
                            }
                            else if (n.MethodId == (ushort)CharacterMethod.GetMaxWorthCanBeLentToTaiwu)
                            {
                                //获取NPC可以向太吾借出物品的最大总体价后填充NPC物品区域和太吾物品区域 完成后显示界面
                                Serializer.Deserialize(wrapper.DataPool, n.ValueOffset, ref _maxWorthCanBeLentToTaiwu);
                                _taiwuItemScroll.SetItemList(ref _taiwuItems, false);
                                _npcItemScroll.SetItemList(ref _npcItems, false);
                                Element.ShowAfterRefresh();
                            }
                        }
                        break;
                    }
            }
        }
    }

    protected override void OnClick(CButton btn)
    {
        if (btn.name == "Close")
            QuickHide();
    }

    /// <summary>
    /// 开始拖拽
    /// </summary>
    /// <param name="dragObj">被拖拽物</param>
    private void OnDragStart(object dragObj)
    {
        ItemView itemView = dragObj as ItemView;
        DragDrop dropTo = itemView.UserString == "taiwu" ? _dropToNpc : _dropToTaiwu;
        dropTo.transform.GetChild(0).gameObject.SetActive(false);
        dropTo.gameObject.SetActive(true);
    }

    /// <summary>
    /// 拖拽完成
    /// </summary>
    /// <param name="dragObj">被拖拽物</param>
    /// <param name="dropToObj">拖拽释放到的地方 物品交换/" npc"/" taiwu"</param>
    private void OnDrop(object dragObj, object dropToObj)
    {
        ItemView itemView = dragObj as ItemView;
        if (dropToObj is string)
            TransferItem(itemView, (string)dropToObj == "npc");

        _dropToTaiwu.gameObject.SetActive(false);
        _dropToNpc.gameObject.SetActive(false);
    }

    /// <summary>
    /// 转移物品
    /// </summary>
    /// <param name="itemView">物品视图</param>
    /// <param name="isTaiwuItem">是否是太吾的物品</param>
    private void TransferItem(ItemView itemView, bool isTaiwuItem)
    {
        if (itemView.IsLocked())
            return;

        int srcCharId = isTaiwuItem ? _taiwuCharId : _npcCharId;
        int destCharId = isTaiwuItem ? _npcCharId : _taiwuCharId;
        // srcList and destList are the same list objects the scroll views display, so the edits in
        // OnItemTransfered appear on the next SetItemList.
        List<ItemDisplayData> srcList = isTaiwuItem ? _taiwuItems : _npcItems;
        List<ItemDisplayData> destList = isTaiwuItem ? _npcItems : _taiwuItems;
        ItemDisplayData itemData = itemView.Data;

        //如果是典籍物品则先拿下来
        if (itemData.UsingType == ItemDisplayData.ItemUsingType.Reading)
        {
            //参考典籍物品也会被标记为Reading 所以分开处理
            if (itemData.Key.Equals(_curReadingBook))
            {
                //停止阅读当前典籍物品
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Taiwu, (ushort)TaiwuMethod.SetReadingBook, ItemKey.Invalid);
                _curReadingBook = ItemKey.Invalid;
                //取消参考所有典籍物品
                for (sbyte i = 0; i < _referenceBooks.Length; i++)
                {
                    ItemKey referenceKey = _referenceBooks[i];
                    if (referenceKey.IsValid())
                    {
                        srcList.Find(data => data.Key.Equals(referenceKey)).UsingType = ItemDisplayData.ItemUsingType.Invalid;
                        _referenceBooks[i] = ItemKey.Invalid;
                    }
                }
            }
            else
            {
                //取消参考当前典籍物品
                int bookIndex = System.Array.IndexOf(_referenceBooks, itemData.Key);
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Taiwu, (ushort)TaiwuMethod.SetReferenceBook, (sbyte)bookIndex, ItemKey.Invalid);
                _referenceBooks[bookIndex] = ItemKey.Invalid;
            }
            itemData.UsingType = ItemDisplayData.ItemUsingType.Invalid;
        }
        //如果是装备物品则先脱下
        else if (itemData.UsingType == ItemDisplayData.ItemUsingType.Equiped)
        {
            // The slot is the key's index in the owner's monitored equipment array.
            sbyte equipSlot = (sbyte)System.Array.IndexOf(isTaiwuItem ? _taiwuEquipMonitor.Equipment : _npcEquipMonitor.Equipment, itemData.Key);
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character, (ushort)CharacterMethod.ChangeEquipment, srcCharId, equipSlot, (sbyte)-1, itemData.Key);
            itemData.UsingType = ItemDisplayData.ItemUsingType.Invalid;
        }

        // Stacks of more than one open the NumberSetter, and the transfer happens only when its
        // confirm action runs. Single items move at once.
        if (itemData.Amount > 1)
        {
            //如果从NPC拿出物品 则取允许拿出的最大数值和现有数量的最小值
            //如果从太吾家取物品则可取数量无限制
            int itemCanGetAmount = (!isTaiwuItem && _worthLimited) ?
                Mathf.Min ((int)(_maxWorthCanBeLentToTaiwu / itemData.Value), itemData.Amount) : itemData.Amount;
            // The closure captures the source and destination lists and the item, so confirming
            // later moves the chosen amount from the right side to the other.
            System.Action<int> OnConfirm = (int value) =>
            {
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character, (ushort)CharacterMethod.TransferItem, srcCharId, destCharId, itemData.Key, value, _worthLimited);
                OnItemTransfered(srcList, destList, itemData, value);
            };
            UIElement.NumberSetter.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("Min", 1).Set("Max", itemCanGetAmount).Set("Cur", 1).SetObject("ConfirmAction", OnConfirm));   //Set最后一个参数OnConfirm
            UIManager.Instance.ShowUI(UIElement.NumberSetter);
        }
        else
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character, (ushort)CharacterMethod.TransferItem, srcCharId, destCharId, itemData.Key, 1, _worthLimited);
            OnItemTransfered(srcList, destList, itemData, 1);
        }
    }

    /// <summary>
    /// 物品转移完成后调用此方法将物品显示数据转移到destList内
    /// </summary>
    /// <param name="srcList">物品源位置</param>
    /// <param name="destList">物品目的位置</param>
    /// <param name="itemData">物品数据</param>
    /// <param name="count">转移数量</param>
    private void OnItemTransfered(List<ItemDisplayData> srcList, List<ItemDisplayData> destList, ItemDisplayData itemData, int count)
    {
        //如果双方都有这个物品 就直接增加数量
        var existItem = destList.Find(data => data.Key.Equals(itemData.Key));
        if (existItem != null)
            existItem.Amount += count;
        else
            destList.Add(itemData.Clone(count));
        itemData.Amount -= count;
        if (itemData.Amount == 0)
            srcList.Remove(itemData);
        // The new cap returns through OnNotifyGameData, which redraws both lists.
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character, (ushort)CharacterMethod.GetMaxWorthCanBeLentToTaiwu, _npcCharId);
    }

    /// <summary>
    /// 渲染太吾物品区域的物品视图
    /// </summary>
    /// <param name="itemData">物品显示数据</param>
    /// <param name="itemView">物品视图</param>
    private void OnRenderTaiwuItem(ItemDisplayData itemData, ItemView itemView)
    {
        DragDrop dragDrop = itemView.GetComponent<DragDrop>();
        itemView.UserString = "taiwu";
        itemView.SetClickEvent(() => TransferItem(itemView, true));
        bool isLocked = !ItemTemplateHelper.IsTransferable(itemData.Key.ItemType, itemData.Key.TemplateId) ||     //不可转移
            itemData.UsingType == ItemDisplayData.ItemUsingType.Equiped && _taiwuDisplayData.AvatarRelatedData.DisplayAge < 16
            && ItemTemplateHelper.GetEquipmentType(itemData.Key.ItemType, itemData.Key.TemplateId) == ItemSubType.Equipment_Weapon;       //年龄小于16装备了武器
        itemView.SetLocked(isLocked);
        dragDrop.Identify = itemView;
        // Locked views cannot be dragged, so neither clicking nor dragging can move them.
        dragDrop.DragOn = !itemView.IsLocked();
    }

    /// <summary>
    /// 渲染Npc物品区域的物品视图
    /// </summary>
    /// <param name="itemData">物品显示数据</param>
    /// <param name="itemView">物品视图</param>
    private void OnRenderNpcItem(ItemDisplayData itemData, ItemView itemView)
    {
        DragDrop dragDrop = itemView.GetComponent<DragDrop>();
        itemView.UserString = "npc";
        itemView.SetClickEvent(() => TransferItem(itemView, false));
        bool isLocked = !ItemTemplateHelper.IsTransferable(itemData.Key.ItemType, itemData.Key.TemplateId) ||     //不可转移
            (_worthLimited && itemData.Value > _maxWorthCanBeLentToTaiwu) ||                                        //超出NPC借给太吾的价值
            itemData.UsingType == ItemDisplayData.ItemUsingType.Equiped && _npcDisplayData.AvatarRelatedData.DisplayAge < 16
            && ItemTemplateHelper.GetEquipmentType(itemData.Key.ItemType, itemData.Key.TemplateId) == ItemSubType.Equipment_Weapon;       //或者年龄小于16装备了武器
        itemView.SetLocked(isLocked);
        dragDrop.Identify = itemView;
        dragDrop.DragOn = !itemView.IsLocked();
    }
}
