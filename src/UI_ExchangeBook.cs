/*
 * Runs a two-sided book trade panel between the Taiwu character and one NPC. Both inventories are
 * fetched, cut down to skill books and shown in shop scrolls, and clicks move stacks between those
 * lists and per-side staging lists shown in trade scrolls. OnInit stores the two character ids and
 * wires the staging scrolls, then OnListenerIdReady issues the data requests once a listener id
 * exists. Game data notifications keep loads, resources, reading state, consummate level and
 * learned skills current, and those values decide which NPC books are locked. Confirming sends the
 * staged item ids to the UI domain and rebuilds both shop lists from the replies.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;
using FrameWork;
using GameData.Common;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Character.Relation;
using GameData.Domains.Character.Display;
using GameData.Domains.Combat;
using GameData.Domains.CombatSkill;
using GameData.Domains.Building;
using GameData.Domains.Information;
using GameData.Domains.Map;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.Domains.Merchant;
using GameData.Domains.World;
using GameData.Domains.Organization;
using GameData.Domains.TaiwuEvent.DisplayEvent;
using GameData.Domains.SpecialEffect;
using GameData.Domains.Taiwu;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using Config;
using HarmonyLib;
using UnityEngine.Events;
using Button = UnityEngine.UI.Button;
using Slider = UnityEngine.UI.Slider;
using Toggle = UnityEngine.UI.Toggle;

public partial class UI_ExchangeBook : UIBase
{
    /// <summary>
    /// Shop-side skill books for Taiwu and the NPC. PutShopItemToTrade and PutBookBack move amounts
    /// between these lists and the two staging lists, merging entries that share a Key.
    /// </summary>
    private List<ItemDisplayData> _taiwuItems = new List<ItemDisplayData>();
    private List<ItemDisplayData> _npcItems = new List<ItemDisplayData>();
    /// <summary>
    /// Books staged for the trade on each side. They feed the trade scrolls and, on confirm, the
    /// item id lists sent to the UI domain.
    /// </summary>
    private List<ItemDisplayData> _exchangeTaiwuList = new List<ItemDisplayData>();
    private List<ItemDisplayData> _exchangeNpcList = new List<ItemDisplayData>();
    /// <summary>
    /// Index 0 holds the Taiwu id and index 1 the NPC id. _taiwuAndNpcDatas follows the same order
    /// because it is deserialized from a request for this list.
    /// </summary>
    private List<int> _taiwuAndNpcIds = null;
    private List<CharacterDisplayData> _taiwuAndNpcDatas = null;
    /// <summary>
    /// Two-slot load lists in hundredths. Slot 0 takes CurrAddToWeight and slot 1 takes AddToWeight
    /// from notifications, and UpdateLoad shows slot 1 as the first figure and slot 0 as the
    /// second.
    /// </summary>
    private List<int> _taiwuLoads = null;
    private List<int> _npcLoads = null;
    private int _taiwuTotalAuthority = 0;
    private int _npcTotalAuthority = 0;
    /// <summary>
    /// When false, ConfirmChangeBook shows a dialog and runs the trade only from its Yes action.
    /// </summary>
    private bool _isNpcResEnough;
    /// <summary>
    /// Read from the opening arguments. It switches which lock rules OnRenderNpcItem applies and
    /// whether RemoveLifeSkillBooks trims the NPC list.
    /// </summary>
    private bool _isFavorExchange = false;
    /// <summary>
    /// Taiwu's consummate level and the highest grade the NPC's approval allows. Both feed the lock
    /// checks for NPC books.
    /// </summary>
    private sbyte _consummateLevel = 0;
    private sbyte _approveHighestGrave = 0;
    /// <summary>
    /// Latest inventory resources for each side, replaced whole by each matching notification.
    /// </summary>
    private ResourceInts _taiwuResources = default;
    private ResourceInts _npcResources = default;
    /// <summary>
    /// Books Taiwu is reading or using as reference. Matching shop entries are marked Reading, and
    /// OnRenderTaiwuItem renders those as locked.
    /// </summary>
    private ItemKey _curReadingBook;
    private ItemKey[] _referenceBooks = null;

    private ItemScrollView _taiwuItemScroll = null;
    private ItemScrollView _npcItemScroll = null;
    private ItemScrollView _exchangeTaiwuScroll = null;
    private ItemScrollView _exchangeNpcScroll = null;

    /// <summary>
    /// Skill ids from Taiwu's LearnedSkills property. IsTaiwuLearned compares book template ids
    /// against this list.
    /// </summary>
    private List<short> _learnedBooks;
    /// <summary>
    /// Roots of the NPC and Taiwu staging areas. Each root holds a TradeItemScroll and a NoPick
    /// placeholder that the code looks up by name.
    /// </summary>
    private RectTransform _exchangeNpcBase;
    private RectTransform _exchangeTaiwuBase;

    /// <summary>
    /// Builds the id pair, resets the lists, wires the staging scrolls to empty lists with their
    /// render callbacks, and leaves Confirm disabled. No server request is made here; all of them
    /// wait for OnListenerIdReady.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        NeedDataListenerId = true;
        _taiwuAndNpcIds = new List<int>();
        _taiwuAndNpcDatas = new List<CharacterDisplayData>();
        _taiwuAndNpcIds.Add(SingletonObject.getInstance<BasicGameData>().TaiwuCharId);

        int npcId;
        // NpcCharId and IsFavorExchange come from the opening arguments. The NPC id is appended
        // after the Taiwu id so it lands at index 1.
        argsBox.Get("NpcCharId", out npcId);
        argsBox.Get("IsFavorExchange", out _isFavorExchange);
        _taiwuAndNpcIds.Add(npcId);

        _taiwuItems.Clear();
        _npcItems.Clear();
        _curReadingBook = ItemKey.Invalid;
        _referenceBooks = null;
        // Both load lists start with two zero slots. This gives the index-based replacement in
        // OnNotifyGameData and the reads in UpdateLoad valid slots before any notification
        // arrives.
        _taiwuLoads = new List<int>() { 0, 0 };
        _npcLoads = new List<int>() { 0, 0 };

        _learnedBooks = new List<short>();

        _exchangeNpcBase = CGet<RectTransform>("Npc");
        _exchangeTaiwuBase = CGet<RectTransform>("Self");
        _exchangeNpcScroll = _exchangeNpcBase.Find("TradeItemScroll").GetComponent<ItemScrollView>();
        _exchangeTaiwuScroll = _exchangeTaiwuBase.Find("TradeItemScroll").GetComponent<ItemScrollView>();

        _exchangeNpcScroll.Init();
        _exchangeTaiwuScroll.Init();

        _exchangeNpcScroll.SetItemList(ref _exchangeNpcList, true, "exchange_book_npc1", _exchangeNpcScroll.SortAndFilter.IsDetailView, OnRenderTradeNpcItem);
        _exchangeTaiwuScroll.SetItemList(ref _exchangeTaiwuList, true, "exchange_book_taiwu1", _exchangeTaiwuScroll.SortAndFilter.IsDetailView, OnRenderTradeTaiwuItem);
        CGet<CButton>("Confirm").interactable = false;

        Element.OnListenerIdReady += OnListenerIdReady;
    }

    /// <summary>
    /// Issues four requests: display data for both characters (for the titles), the NPC's approval
    /// grade, and each side's item list. Each callback fills its own fields. Outside favor
    /// exchanges, the NPC list callback also calls RemoveLifeSkillBooks, which reads
    /// _taiwuAndNpcDatas[1]; only the first request here fills that list.
    /// </summary>
    private void OnListenerIdReady()
    {
        AsynchMethodCall<List<int>>((ushort)GameDataBridge.DomainId.Character, (ushort)CharacterDomainHelper.DisplayMethods.GetCharacterDisplayData, _taiwuAndNpcIds, delegate (int offset, RawDataPool dataPool)
        {
            Serializer.Deserialize(dataPool, offset, ref _taiwuAndNpcDatas);
            // Each title is the character's monastic title or name followed by a suffix meaning
            // "book collection".
            CGet<TextMeshProUGUI>("TaiwuTitle").text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(_taiwuAndNpcDatas[0]) + "的藏书";
            CGet<TextMeshProUGUI>("NpcTitle").text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(_taiwuAndNpcDatas[1], false) + "的藏书";
        });

        AsynchMethodCall<sbyte>((ushort)GameDataBridge.DomainId.Character, (ushort)CharacterDomainHelper.DisplayMethods.GetApprovingHighestGrave, (sbyte)_taiwuAndNpcIds[1], delegate (int offsetOrg, RawDataPool dataPoolOrg)
        {
            Serializer.Deserialize(dataPoolOrg, offsetOrg, ref _approveHighestGrave);
        });

        AsynchMethodCall<int>((ushort)GameDataBridge.DomainId.Character, (ushort)CharacterDomainHelper.ClientMethods.GetOtherCharacterItemList, _taiwuAndNpcIds[0], delegate (int offset, RawDataPool dataPool)
        {
            Serializer.Deserialize(dataPool, offset, ref _taiwuItems);

            // Reading marks are applied before the skill-book filter, using the reading state
            // already received from notifications. Books marked here render locked in the Taiwu
            // scroll.
            if (_curReadingBook.IsValid())
                _taiwuItems.Find((ItemDisplayData data) => data.Key.Equals(_curReadingBook)).UsingType = ItemDisplayData.ItemUsingType.Reading;

            if (_referenceBooks != null)
            {
                foreach (var bookKey in _referenceBooks)
                {
                    if (bookKey.IsValid())
                        _taiwuItems.Find((ItemDisplayData data) => data.Key.Equals(bookKey)).UsingType = ItemDisplayData.ItemUsingType.Reading;
                }
            }

            //去除非藏书
            var displayDatas = new List<ItemDisplayData>();
            // Keeps only entries whose item type is SkillBook. For example, an inventory of 2
            // books and 5 other items leaves 2 entries, and the field is refilled in place.
            for (int i = 0; i < _taiwuItems.Count; i++)
            {
                if (_taiwuItems[i].Key.ItemType == (short)ItemType.SkillBook)
                {
                    displayDatas.Add(_taiwuItems[i]);
                }
            }
            _taiwuItems.Clear();
            _taiwuItems.AddRange(displayDatas);

            _taiwuItemScroll = CGet<ItemScrollView>("TaiwuItemScroll");
            _taiwuItemScroll.Init();
            _taiwuItemScroll.SetItemList(ref _taiwuItems, true, "exchange_book_taiwu", _taiwuItemScroll.SortAndFilter.IsDetailView, OnRenderTaiwuItem);
            var rectTran = _taiwuItemScroll.GetComponent<CScrollRect>().Content;
            // Adds 30 units to the content height after the list is set. This is the same padding
            // UpdateContentHeight applies after each move.
            rectTran.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, rectTran.sizeDelta.y + 30);
        });

        AsynchMethodCall<int>((ushort)GameDataBridge.DomainId.Character, (ushort)CharacterDomainHelper.ClientMethods.GetOtherCharacterItemList, _taiwuAndNpcIds[1], delegate (int offset, RawDataPool dataPool)
        {
            Serializer.Deserialize(dataPool, offset, ref _npcItems);
            //去除非藏书
            var displayDatas = new List<ItemDisplayData>();
            for (int i = 0; i < _npcItems.Count; i++)
            {
                if (_npcItems[i].Key.ItemType == (short)ItemType.SkillBook)
                {
                    displayDatas.Add(_npcItems[i]);
                }
            }
            _npcItems.Clear();
            _npcItems.AddRange(displayDatas);
            _npcItemScroll = CGet<ItemScrollView>("NpcItemScroll");
            _npcItemScroll.Init();
            // Outside favor exchanges, the NPC only offers combat skill books of its own sect.
            // Favor exchanges keep every skill book.
            if (!_isFavorExchange)
            {
                RemoveLifeSkillBooks();
            }
            _npcItemScroll.SetItemList(ref _npcItems, true, "exchange_book_npc", _npcItemScroll.SortAndFilter.IsDetailView, OnRenderNpcItem);
            var rectTran = _npcItemScroll.GetComponent<CScrollRect>().Content;
            rectTran.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, rectTran.sizeDelta.y + 30);

            // The panel is shown only from this callback, once the NPC list has been filtered and
            // bound.
            Element.ShowAfterRefresh();
        });
    }

    /// <summary>
    /// Sends SetBookExchange to the UICharacter domain, with string.Empty and 0 as arguments, each
    /// time the panel is disabled.
    /// </summary>
    private void OnDisable()
    {
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)GameDataBridge.DomainId.UICharacter, (ushort)UICharacterDomainHelper.UICharacterMethods.SetBookExchange, string.Empty, 0);
    }

    /// <summary>
    /// Reads both ids from _taiwuAndNpcIds, so it depends on OnInit having filled that list.
    /// Taiwu's character is watched on five property ids and the NPC's on three, and the two UI
    /// values use ulong.MaxValue as sub id.
    /// </summary>
    public override void InitMonitorFieldIds()
    {

        MonitorFields.Add(new MonitorDataField((int)GameDataBridge.DomainId.Character, (int)CharacterDomainHelper.CharacterDataId.CharacterPropertyValues, (ulong)_taiwuAndNpcIds[0], new uint[] { 104, 105, 34, 28, 60 }));
        MonitorFields.Add(new MonitorDataField((int)GameDataBridge.DomainId.Character, (int)CharacterDomainHelper.CharacterDataId.CharacterPropertyValues, (ulong)_taiwuAndNpcIds[1], new uint[] { 104, 105, 34 }));
        MonitorFields.Add(new MonitorDataField((int)GameDataBridge.DomainId.UI, (int)UIDomainHelper.UIDataValue.TaiwuReadingBook, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField((int)GameDataBridge.DomainId.UI, (int)UIDomainHelper.UIDataValue.TaiwuReferenceBooks, ulong.MaxValue, null));
    }

    /// <summary>
    /// Handles only notifications of Type 0 and dispatches on domain, data id, character id and
    /// property. Taiwu and NPC changes are told apart by comparing SubId0 with index 0 and index 1
    /// of _taiwuAndNpcIds. After the loop, the load and authority displays refresh once, even if no
    /// notification matched.
    /// </summary>
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (var wrapper in notifications)
        {
            var notification = wrapper.Notification;
            if (notification.Type != 0)
                continue;
            var changedDataId = notification.Uid;
            if (((changedDataId.DomainId == (int)GameDataBridge.DomainId.Character && changedDataId.DataId == (int)CharacterDomainHelper.CharacterDataId.CharacterPropertyValues) && ((int)changedDataId.SubId0 == _taiwuAndNpcIds[0] && (changedDataId.SubId1 == (int)CharacterDomainHelper.CharacterPropertyCombined.AddToWeight || changedDataId.SubId1 == (int)CharacterDomainHelper.CharacterPropertyCombined.CurrAddToWeight))))
            {
                var load = 0;
                Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref load);
                if (changedDataId.SubId1 == (int)CharacterDomainHelper.CharacterPropertyCombined.AddToWeight)
                {
                    // RemoveAt followed by Insert replaces a slot in place, so slot 0 keeps
                    // CurrAddToWeight and slot 1 keeps AddToWeight.
                    _taiwuLoads.RemoveAt(1);
                    _taiwuLoads.Insert(1, load);
                }
                else
                {
                    _taiwuLoads.RemoveAt(0);
                    _taiwuLoads.Insert(0, load);
                }
            }
            else if ((changedDataId.DomainId == (int)GameDataBridge.DomainId.Character && changedDataId.DataId == (int)CharacterDomainHelper.CharacterDataId.CharacterPropertyValues) && ((int)changedDataId.SubId0 == _taiwuAndNpcIds[1] && (changedDataId.SubId1 == (int)CharacterDomainHelper.CharacterPropertyCombined.AddToWeight || changedDataId.SubId1 == (int)CharacterDomainHelper.CharacterPropertyCombined.CurrAddToWeight)))
            {
                var load = 0;
                Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref load);
                if (changedDataId.SubId1 == (int)CharacterDomainHelper.CharacterPropertyCombined.AddToWeight)
                {
                    _npcLoads.RemoveAt(1);
                    _npcLoads.Insert(1, load);
                }
                else
                {
                    _npcLoads.RemoveAt(0);
                    _npcLoads.Insert(0, load);
                }

                _npcLoads.Add(load);
            }
            else if ((changedDataId.DomainId == (int)GameDataBridge.DomainId.Character && changedDataId.DataId == (int)CharacterDomainHelper.CharacterDataId.CharacterPropertyValues) && ((int)changedDataId.SubId0 == _taiwuAndNpcIds[0] && changedDataId.SubId1 == (int)CharacterDomainHelper.CharacterPropertyCombined.CurrInventoryResources))
            {
                // Inventory resources are stored whole per side; this branch does not redraw
                // anything itself.
                Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _taiwuResources);
            }
            else if ((changedDataId.DomainId == (int)GameDataBridge.DomainId.Character && changedDataId.DataId == (int)CharacterDomainHelper.CharacterDataId.CharacterPropertyValues) && ((int)changedDataId.SubId0 == _taiwuAndNpcIds[1] && changedDataId.SubId1 == (int)CharacterDomainHelper.CharacterPropertyCombined.CurrInventoryResources))
            {
                Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _npcResources);
            }
            else if (changedDataId.DomainId == (int)GameDataBridge.DomainId.UI)
            {
                if (changedDataId.DataId == (int)UIDomainHelper.UIDataValue.TaiwuReadingBook)
                {
                    // The new book is marked Reading and the Taiwu list is re-sent to its scroll.
                    // If the Taiwu list has not loaded yet, only the key is kept, and
                    // OnListenerIdReady applies the mark later.
                    Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _curReadingBook);
                    if (_curReadingBook.IsValid() && _taiwuItems.Count > 0)
                    {
                        _taiwuItems.Find((ItemDisplayData data) => data.Key.Equals(_curReadingBook)).UsingType = ItemDisplayData.ItemUsingType.Reading;
                        _taiwuItemScroll.SetItemList(ref _taiwuItems);
                    }
                }
                else if (changedDataId.DataId == (int)UIDomainHelper.UIDataValue.TaiwuReferenceBooks)
                {
                    // Invalid keys are skipped. The Taiwu scroll is re-set after each book that
                    // gets marked, and nothing is marked before the Taiwu list has loaded.
                    Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _referenceBooks);
                    if (_taiwuItems.Count > 0)
                    {
                        foreach (var bookKey in _referenceBooks)
                        {
                            if (bookKey.IsValid())
                            {
                                _taiwuItems.Find((ItemDisplayData data) => data.Key.Equals(bookKey)).UsingType = ItemDisplayData.ItemUsingType.Reading;
                                _taiwuItemScroll.SetItemList(ref _taiwuItems);
                            }
                        }
                    }
                }
            }
            else if ((changedDataId.DomainId == (int)GameDataBridge.DomainId.Character && changedDataId.DataId == (int)CharacterDomainHelper.CharacterDataId.CharacterPropertyValues) && ((int)changedDataId.SubId0 == _taiwuAndNpcIds[0] && changedDataId.SubId1 == (int)CharacterDomainHelper.CharacterPropertyCombined.ConsummateLevel))
            {
                // Consummate level and learned skills only affect NPC book locks, so only the NPC
                // scroll is re-rendered.
                Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _consummateLevel);
                _npcItemScroll.ReRender();
            }
            else if ((changedDataId.DomainId == (int)GameDataBridge.DomainId.Character && changedDataId.DataId == (int)CharacterDomainHelper.CharacterDataId.CharacterPropertyValues) && ((int)changedDataId.SubId0 == _taiwuAndNpcIds[0] && changedDataId.SubId1 == (int)CharacterDomainHelper.CharacterPropertyCombined.LearnedSkills))
            {
                Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _learnedBooks);
                _npcItemScroll.ReRender();
            }
        }

        UpdateLoad();
        UpdateAuthorityAndLoad();
    }

    /// <summary>
    /// Loads are stored in hundredths, so a slot value of 12345 shows as 123.5 with one decimal.
    /// The text is the weight label, a full-width colon, then the two figures.
    /// </summary>
    private void UpdateLoad()
    {
        float curLoad = _taiwuLoads[1] / 100.0f;
        float maxLoad = _taiwuLoads[0] / 100.0f;
        string strLoad = string.Format("{0}：{1:F1}/{2:f1}", LocalStringManager.Get("LK_Weight"), curLoad, maxLoad);
        CGet<TextMeshProUGUI>("TaiwuLoad").text = strLoad;

        curLoad = _npcLoads[1] / 100.0f;
        maxLoad = _npcLoads[0] / 100.0f;
        strLoad = string.Format("{0}：{1:F1}/{2:F1}", LocalStringManager.Get("LK_Weight"), curLoad, maxLoad);
        CGet<TextMeshProUGUI>("NpcLoad").text = strLoad;
    }

    /// <summary>
    /// Books marked Reading render locked, with the pointer trigger off and a no-op click. Other
    /// books move to the Taiwu staging list on click, which then refreshes authority, Confirm and
    /// heights. The price shows the sell-side authority, with isBuy false.
    /// </summary>
    private void OnRenderTaiwuItem(ItemDisplayData itemDisplayData, ItemView itemView)
    {
        if (itemDisplayData.UsingType == ItemDisplayData.ItemUsingType.Reading)
        {
            itemView.SetLocked(true);
            itemView.GetComponent<PointerTrigger>().enabled = false;
            itemView.SetClickEvent(() => { });
        }
        else
        {
            itemView.SetLocked(false);
            itemView.GetComponent<PointerTrigger>().enabled = true;
            itemView.SetClickEvent(() =>
            {
                PutShopItemToTrade(itemView, true);
                UpdateAuthorityAndLoad();
                UpdateConfirmButton();
                UpdateContentHeight(true);
            });
        }
        itemView.CGet<TextMeshProUGUI>("Price").text = string.Format("{0}", GetBookAuthority(itemDisplayData, false));
    }

    /// <summary>
    /// Lock checks depend on the mode. Favor exchanges check only consummate level; other exchanges
    /// check sect approval first, then whether Taiwu has learned the skill. The first failing check
    /// sets the tip text and label. Unlocked books hide the tip, move to the NPC staging list on
    /// click, and show the buy-side authority.
    /// </summary>
    private void OnRenderNpcItem(ItemDisplayData itemDisplayData, ItemView itemView)
    {
        MouseTipDisplayer tipDisplayer = itemView.CGet<MouseTipDisplayer>("Tip");
        tipDisplayer.gameObject.SetActive(true);
        if (!CanReadBookByConsummateLevel(itemDisplayData) && _isFavorExchange)
        {
            itemView.SetLocked(true);
            itemView.GetComponent<PointerTrigger>().enabled = false;
            tipDisplayer.PresetParam = new string[] { "精纯境界不足，恐难读懂，对方不愿交出此藏书……" };
            tipDisplayer.Type = TipType.SingleDesc;
            tipDisplayer.RuntimeParam = null;
            tipDisplayer.transform.Find("Lable").GetComponent<TextMeshProUGUI>().text = "精纯不足";
            itemView.SetClickEvent(() => { });
        }
        else if (IsLockByApproveEnough(itemDisplayData) && !_isFavorExchange)
        {
            itemView.SetLocked(true);
            itemView.GetComponent<PointerTrigger>().enabled = false;
            tipDisplayer.PresetParam = new string[] { "门派支持不足，有违门规，对方不愿交出此藏书……" };
            tipDisplayer.Type = TipType.SingleDesc;
            tipDisplayer.RuntimeParam = null;
            tipDisplayer.transform.Find("Lable").GetComponent<TextMeshProUGUI>().text = "支持不足";
            itemView.SetClickEvent(() => { });
        }
        else if (!IsTaiwuLearned(itemDisplayData) && !_isFavorExchange)
        {
            itemView.SetLocked(true);
            itemView.GetComponent<PointerTrigger>().enabled = false;
            tipDisplayer.PresetParam = new string[] { "未习得此功法，有违门规，对方不愿交出此藏书……" };
            tipDisplayer.Type = TipType.SingleDesc;
            tipDisplayer.RuntimeParam = null;
            tipDisplayer.transform.Find("Lable").GetComponent<TextMeshProUGUI>().text = "未习得";
            itemView.SetClickEvent(() => { });
        }
        else
        {
            itemView.SetLocked(false);
            itemView.GetComponent<PointerTrigger>().enabled = true;
            tipDisplayer.gameObject.SetActive(false);
            itemView.SetClickEvent(() =>
            {
                PutShopItemToTrade(itemView, false);
                UpdateAuthorityAndLoad();
                UpdateConfirmButton();
                UpdateContentHeight(false);
            });
        }

        itemView.CGet<TextMeshProUGUI>("Price").text = string.Format("{0}", GetBookAuthority(itemDisplayData, true));
    }

    /// <summary>
    /// Subtracts 144 from the book's template id and looks the result up in _learnedBooks. This is
    /// the same offset RemoveLifeSkillBooks uses to index Config.CombatSkill.
    /// </summary>
    private bool IsTaiwuLearned(ItemDisplayData itemDisplayData)
    {
        if (_learnedBooks.Contains((short)(itemDisplayData.Key.TemplateId - 144)))
            return true;
        else
            return false;
    }

    /// <summary>
    /// 检查门派支持度是否足以
    /// </summary>
    /// <param name="item">藏书展示数据</param>
    /// <returns>true锁，false不锁</returns>
    private bool IsLockByApproveEnough(ItemDisplayData item)
    {
        // Locks only when the book's grade is above the approved grade, and an equal grade passes.
        // For example, approval 3 allows grade 3 but locks grade 4.
        sbyte grade = ItemTemplateHelper.GetGrade(item.Key.ItemType, item.Key.TemplateId);
        if (_approveHighestGrave < grade)
            return true;
        else
            return false;
    }

    /// <summary>
    /// 检查精纯境界是否足以读懂此藏书
    /// </summary>
    /// <param name="item">藏书展示数据</param>
    /// <returns>true可读，false不可读</returns>
    private bool CanReadBookByConsummateLevel(ItemDisplayData item)
    {
        // A book needs consummate level at least twice its grade. Grade 3 needs 6, so level 5
        // fails and level 6 passes.
        sbyte grade = ItemTemplateHelper.GetGrade(item.Key.ItemType, item.Key.TemplateId);
        if (_consummateLevel < grade * 2)
            return false;
        else
            return true;  
    }

    /// <summary>
    /// Clicking a staged NPC book sends it back to the NPC shop list. Its price uses the same
    /// buy-side rate as the shop view, so the figure stays the same while staged.
    /// </summary>
    private void OnRenderTradeNpcItem(ItemDisplayData itemDisplayData, ItemView itemView)
    {
        itemView.SetClickEvent(() =>
        {
            PutBookBack(itemView, false);
            UpdateAuthorityAndLoad();
            UpdateConfirmButton();
            UpdateContentHeight(false);
        });
        itemView.CGet<TextMeshProUGUI>("Price").text = string.Format("{0}", GetBookAuthority(itemDisplayData, true));
    }

    /// <summary>
    /// Clicking a staged Taiwu book returns it to the Taiwu shop list. Its price uses the sell-side
    /// rate, matching OnRenderTaiwuItem.
    /// </summary>
    private void OnRenderTradeTaiwuItem(ItemDisplayData itemDisplayData, ItemView itemView)
    {
        itemView.SetClickEvent(() =>
        {
            PutBookBack(itemView, true);
            UpdateAuthorityAndLoad();
            UpdateConfirmButton();
            UpdateContentHeight(true);
        });
        itemView.CGet<TextMeshProUGUI>("Price").text = string.Format("{0}", GetBookAuthority(itemDisplayData, false));
    }

    /// <summary>
    /// Locked views are ignored. A stack above one opens NumberSetter with a range of 1 to Amount,
    /// starting at 1, and its confirm calls the counted overload; a single item moves at once.
    /// </summary>
    private void PutBookBack(ItemView itemView, bool isTaiwu)
    {
        if (itemView.IsLocked()) return;

        if (itemView.Data.Amount > 1)
        {
            Action<int> setAction = (int value) => PutBookBack(itemView, value, isTaiwu);
            var numberSetterParam = EasyPool.Get<ArgumentBox>().Set("Min", 1).Set("Max", itemView.Data.Amount).Set("Cur", 1).SetObject("ConfirmAction", setAction);
            UIElement.NumberSetter.SetOnInitArgs(numberSetterParam);
            UIManager.Instance.ShowUI(UIElement.NumberSetter);
        }
        else
        {
            PutBookBack(itemView, 1, isTaiwu);
        }
    }

    /// <summary>
    /// Moves count from a staged entry back to its shop list. The count is added to the shop entry
    /// with the same Key, or a clone with Amount count is created; the staged entry then loses
    /// count and is removed at zero or below. For example, staged 3 and return 2 means the shop
    /// gains 2 and the staged entry keeps 1. Both scrolls of that side are then re-set, followed by
    /// the placeholders.
    /// </summary>
    private void PutBookBack(ItemView itemView, int count, bool isTaiwu)
    {
        var exchangeList = isTaiwu ? _exchangeTaiwuList : _exchangeNpcList;

        var itemData = itemView.Data;
        var toItemData = isTaiwu ?
                         _taiwuItems.Find((ItemDisplayData data) => data.Key.Equals(itemData.Key)) :
                         _npcItems.Find((ItemDisplayData data) => data.Key.Equals(itemData.Key));

        if (toItemData == null)
        {
            toItemData = itemData.Clone(count);
            if (isTaiwu)
            {
                _taiwuItems.Add(toItemData);
            }
            else
            {
                _npcItems.Add(toItemData);
            }
        }
        else
        {
            toItemData.Amount += count;
        }

        itemData.Amount -= count;
        if (itemData.Amount <= 0) exchangeList.Remove(itemData);

        if (isTaiwu)
        {
            _taiwuItemScroll.SetItemList(ref _taiwuItems);
            _exchangeTaiwuScroll.SetItemList(ref exchangeList);
        }
        else
        {
            _npcItemScroll.SetItemList(ref _npcItems);
            _exchangeNpcScroll.SetItemList(ref exchangeList);
        }

        UpdateExchangeAreaDisplay();
    }

    /// <summary>
    /// Locked shop views are ignored. Reading books and NPC books that fail a lock check therefore
    /// stay out of the staging lists, even if a click reaches here.
    /// </summary>
    private void PutShopItemToTrade(ItemView itemView, bool isTaiwu)
    {
        if (itemView.IsLocked()) return;

        if (itemView.Data.Amount > 1)
        {
            Action<int> setAction = (int value) => PutShopItemToTrade(itemView, value, isTaiwu);
            var numberSetterParam = EasyPool.Get<ArgumentBox>().Set("Min", 1).Set("Max", itemView.Data.Amount).Set("Cur", 1).SetObject("ConfirmAction", setAction);
            UIElement.NumberSetter.SetOnInitArgs(numberSetterParam);
            UIManager.Instance.ShowUI(UIElement.NumberSetter);
        }
        else
        {
            PutShopItemToTrade(itemView, 1, isTaiwu);
        }
    }

    /// <summary>
    /// Mirror of the counted PutBookBack toward the staging list. It merges by Key or clones count
    /// into the staging list, subtracts from the shop entry, and removes that entry once its Amount
    /// reaches zero or below.
    /// </summary>
    private void PutShopItemToTrade(ItemView itemView, int count, bool isTaiwu)
    {
        var shopList = isTaiwu ? _taiwuItems : _npcItems;

        var itemData = itemView.Data;
        var toItemData = isTaiwu ?
                         _exchangeTaiwuList.Find((ItemDisplayData data) => data.Key.Equals(itemData.Key)) :
                         _exchangeNpcList.Find((ItemDisplayData data) => data.Key.Equals(itemData.Key));

        if (toItemData == null)
        {
            toItemData = itemData.Clone(count);
            if (isTaiwu)
            {
                _exchangeTaiwuList.Add(toItemData);
            }
            else
            {
                _exchangeNpcList.Add(toItemData);
            }
        }
        else
        {
            toItemData.Amount += count;
        }

        itemData.Amount -= count;
        if (itemData.Amount <= 0) shopList.Remove(itemData);

        if (isTaiwu)
        {
            _taiwuItemScroll.SetItemList(ref shopList);
            _exchangeTaiwuScroll.SetItemList(ref _exchangeTaiwuList);
        }
        else
        {
            _npcItemScroll.SetItemList(ref shopList);
            _exchangeNpcScroll.SetItemList(ref _exchangeNpcList);
        }

        UpdateExchangeAreaDisplay();
    }

    /// <summary>
    /// Each NoPick placeholder is shown only while its staging list is empty.
    /// </summary>
    private void UpdateExchangeAreaDisplay()
    {
        _exchangeNpcBase.Find("NoPick").gameObject.SetActive(_exchangeNpcList.Count <= 0);
        _exchangeTaiwuBase.Find("NoPick").gameObject.SetActive(_exchangeTaiwuList.Count <= 0);
    }

    /// <summary>
    /// Pads the content height by 30 over the current size for both scrolls of one side. Callers
    /// run this after that side's lists change.
    /// </summary>
    private void UpdateContentHeight(bool isTaiwu)
    {
        if (isTaiwu)
        {
            var rectTran = _taiwuItemScroll.GetComponent<CScrollRect>().Content;
            rectTran.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, rectTran.sizeDelta.y + 30);
            var rectTran2 = _exchangeTaiwuScroll.GetComponent<CScrollRect>().Content;
            rectTran2.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, rectTran2.sizeDelta.y + 30);
        }
        else
        {
            var rectTran = _npcItemScroll.GetComponent<CScrollRect>().Content;
            rectTran.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, rectTran.sizeDelta.y + 30);
            var rectTran2 = _exchangeNpcScroll.GetComponent<CScrollRect>().Content;
            rectTran2.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, rectTran2.sizeDelta.y + 30);
        }
    }

    /// <summary>
    /// Keeps an NPC book only when its template sub type is CombatSkillBook and the combat skill at
    /// template id minus 144 has a SectId equal to the NPC's organization template id. All others,
    /// life skill books included, are dropped. Reads _taiwuAndNpcDatas[1], so the display data must
    /// already be loaded.
    /// </summary>
    private void RemoveLifeSkillBooks()
    {
        var displayDatas = new List<ItemDisplayData>();
        for (int i = 0; i < _npcItems.Count; i++)
        {
            if ((int)ItemSubType.CombatSkillBook == Config.SkillBook.Instance[_npcItems[i].Key.TemplateId].ItemSubType)
                if(_taiwuAndNpcDatas[1].OrgInfo.OrgTemplateId == Config.CombatSkill.Instance[_npcItems[i].Key.TemplateId - 144].SectId)
                    displayDatas.Add(_npcItems[i]);
        }
        _npcItems.Clear();
        _npcItems.AddRange(displayDatas);
    }

    private void LockBooksByFavor()
    {
        var favorability = _taiwuAndNpcDatas[1].FavorabilityToTaiwu;
        if (favorability >= 6) return;

        List<ItemDisplayData> displayDatas = new List<ItemDisplayData>();
        for (int i = 0; i < _npcItems.Count; i++)
        {
            ItemDisplayData item = _npcItems[i];
            sbyte grade = ItemTemplateHelper.GetGrade(item.Key.ItemType, item.Key.TemplateId);
            if (favorability >= 5 && grade < 8) //乘风破浪（灭）
            {
                displayDatas.Add(item);
            }
            else if (favorability >= 4 && grade < 6) //含宏光大
            {
                displayDatas.Add(item);
            }
            else if (favorability >= 3 && grade < 4) //大成入微
            {
                displayDatas.Add(item);
            }
            else if (favorability >= 2 && grade < 2) //初出茅庐
            {
                displayDatas.Add(item);;
            }
        }
        _npcItems.Clear();
        _npcItems.AddRange(displayDatas);
    }

    /// <summary>
    /// Computes the authority value of one book, scaled by the NPC's BehaviorType. Buy rates for
    /// NPC books are 200, 100, 150, 100 and 200 for types 0 to 4. Sell rates for Taiwu books are
    /// 15, 30, 20, 30 and 15. Any other type uses 100 both ways.
    /// </summary>
    private int GetBookAuthority(ItemDisplayData itemData, bool isBuy)
    {
        //以NPC的性格计算
        var npcBehaviorType = _taiwuAndNpcDatas[1].BehaviorType;
        int rateValue = 100;
        switch (npcBehaviorType)
        {
            case 0:
                //凶剽
                if (isBuy)
                    rateValue = 200;
                else
                    rateValue = 15;
                break;
            case 1:
                //谨厚
                if (isBuy)
                    rateValue = 100;
                else
                    rateValue = 30;
                break;
            case 2:
                //宽和
                if (isBuy)
                    rateValue = 150;
                else
                    rateValue = 20;
                break;
            case 3:
                //坚毅
                if (isBuy)
                    rateValue = 100;
                else
                    rateValue = 30;
                break;
            case 4:
                //孤僻
                if (isBuy)
                    rateValue = 200;
                else
                    rateValue = 15;
                break;
            default:
                break;
        }

        // Durability scales the price between 50% and 100%. Price 1000 at 50/100 durability gives
        // 750, then /10 gives 75, then ×200/100 gives 150 for a type-0 buy. The same book sold to
        // that NPC gives 75×15/100 = 11.25, which is truncated to 11.
        double authority = 0;
        //计算物品原声威望度
        authority = (itemData.Price * (0.5 + (float)itemData.Durability / (float)itemData.MaxDurability * 0.5f)) / 10 * rateValue / 100;
        return (int)authority;
    }

    /// <summary>
    /// Close resets before hiding, so staged books go back to the shop lists. Reset only resets and
    /// keeps the panel open.
    /// </summary>
    protected override void OnClick(CButton btn)
    {
        if (btn.name == "Close")
        {
            ResetPage();
            QuickHide();
        }
        else if (btn.name == "Confirm")
        {
            ConfirmChangeBook();
        }
        else if (btn.name == "Reset")
        {
            ResetPage();
        }
    }

    /// <summary>
    /// Appends every staged entry back to its shop list as it stands and empties both staging
    /// lists. It then refreshes the scrolls, Confirm, authority, placeholders and both content
    /// heights.
    /// </summary>
    private void ResetPage()
    {
        _taiwuItems.AddRange(_exchangeTaiwuList);
        _exchangeTaiwuList.Clear();
        _npcItems.AddRange(_exchangeNpcList);
        _exchangeNpcList.Clear();

        _taiwuItemScroll.SetItemList(ref _taiwuItems);
        _npcItemScroll.SetItemList(ref _npcItems);
        _exchangeTaiwuScroll.SetItemList(ref _exchangeTaiwuList);
        _exchangeNpcScroll.SetItemList(ref _exchangeNpcList);

        UpdateConfirmButton();

        UpdateAuthorityAndLoad();
        UpdateExchangeAreaDisplay();

        UpdateContentHeight(true);
        UpdateContentHeight(false);
    }

    /// <summary>
    /// ChangeBook(false) is built up front and is used only as the dialog's Yes action. When
    /// _isNpcResEnough is true, a fresh ChangeBook(true) runs at once instead.
    /// </summary>
    private void ConfirmChangeBook()
    {
        Action asureAnction = ChangeBook(false);
        if (!_isNpcResEnough)
        {
            var dialogCmd = new DialogCmd()
            {
                Title = "交换藏书",
                Content = "对方没有足够的[威望]交换给你，仍然要完成此次交换吗？",
                Yes = asureAnction
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", dialogCmd));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }
        else
        {
            ChangeBook(true)();
        }
    }

    /// <summary>
    /// Returns the trade as a deferred action. Running it issues two TradeGoodsShop calls, with the
    /// staged id lists in both orders, and one PurchaseItem call per side. Each reply is
    /// deserialized and appended to a shop list. The addNpc reply also rebinds both shop scrolls,
    /// reapplies the sect filter outside favor exchanges, disables Confirm and clears the staging
    /// lists.
    /// </summary>
    private Action ChangeBook(bool isEnough)
    {
        Action asureAnction = () =>
        {
            Action<int, RawDataPool> removeTaiwu = (offset, dataPool) =>
            {
                List<ItemDisplayData> list = new List<ItemDisplayData>();
                Serializer.Deserialize(dataPool, offset, ref list);
                _taiwuItems.AddRange(list);
            };

            Action<int, RawDataPool> removeNpc = (offset, dataPool) =>
            {
                List<ItemDisplayData> list = new List<ItemDisplayData>();
                Serializer.Deserialize(dataPool, offset, ref list);
                _taiwuItems.AddRange(list);
            };

            Action<int, RawDataPool> addTaiwu = (offset, dataPool) =>
            {
                List<ItemDisplayData> list = new List<ItemDisplayData>();
                Serializer.Deserialize(dataPool, offset, ref list);
                _npcItems.AddRange(list);
            };

            Action<int, RawDataPool> addNpc = (offset, dataPool) =>
            {
                List<ItemDisplayData> list = new List<ItemDisplayData>();
                Serializer.Deserialize(dataPool, offset, ref list);
                _npcItems.AddRange(list);
                _taiwuItemScroll.SetItemList(ref _taiwuItems);
                if (!_isFavorExchange) {
                    RemoveLifeSkillBooks();
                }
                _npcItemScroll.SetItemList(ref _npcItems);
                CGet<CButton>("Confirm").interactable = false;
                _exchangeTaiwuList.Clear();
                _exchangeNpcList.Clear();
                _exchangeTaiwuScroll.SetItemList(ref _exchangeTaiwuList);
                _exchangeNpcScroll.SetItemList(ref _exchangeNpcList);
                UpdateExchangeAreaDisplay();
                UpdateContentHeight(true);
                UpdateContentHeight(false);
            };
            // All four calls read the staging lists when they are issued, and those lists are
            // cleared only in the addNpc reply. The clearing therefore has to stay inside that
            // callback rather than follow these calls.
            AsynchMethodCall<List<int>, List<int>>((ushort)GameDataBridge.DomainId.UI, (ushort)UIDomainHelper.UIMethodId.TradeGoodsShop,
                getItemIds(_exchangeTaiwuList), getItemIds(_exchangeNpcList), removeTaiwu);
            AsynchMethodCall<List<int>, List<int>>((ushort)GameDataBridge.DomainId.UI, (ushort)UIDomainHelper.UIMethodId.TradeGoodsShop,
                getItemIds(_exchangeNpcList), getItemIds(_exchangeTaiwuList), removeNpc);
            AsynchMethodCall<List<int>>((ushort)GameDataBridge.DomainId.UI, (ushort)UIDomainHelper.UIMethodId.PurchaseItem, getItemIds(_exchangeTaiwuList), addNpc);
            AsynchMethodCall<List<int>>((ushort)GameDataBridge.DomainId.UI, (ushort)UIDomainHelper.UIMethodId.PurchaseItem, getItemIds(_exchangeNpcList), addTaiwu);
        };
        return asureAnction;
    }
}
