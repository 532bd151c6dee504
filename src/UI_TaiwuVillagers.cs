/*
 * Shows a scrolling list of the Taiwu village's villagers with their status, an expel button per
 * row, and the adult, available and total counts. Three count fields on data domain 5 are
 * monitored; when the total count changes, and whenever this panel becomes the focused UI again,
 * the status list is re-requested through the data bridge. The reply arrives in OnNotifyGameData,
 * where it is stored in _villagerStatusList, sorted by CompareVillagers and handed to the
 * virtualized scroll view. The scroll view then calls OnRenderChar and OnItemHide as rows are
 * reused. The sort settings are shared with the CharacterSort control and saved back when the
 * panel is disabled.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Game.Model;
using Config;
using DG.Tweening;
using FrameWork;
using GameData.Common;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Organization;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Domains.Taiwu;
using GameData.Utilities;
using Spine.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;

/// <summary>
/// 太吾村民
/// </summary>
public class UI_TaiwuVillagers : UIBase
{
    private const float SortLabelPosOffset = 7f;

    /// <summary>
    /// Data bridge identifiers. The domain and method ids go to AddMethodCall, and the field ids
    /// are registered in InitMonitorFieldIds and matched against DataUid.DataId in
    /// OnNotifyGameData.
    /// </summary>
    private const ushort TaiwuDomainId = 5;
    private const ushort MethodIdExpelVillager = 0;
    private const ushort MethodIdGetVillagerStatusList = 2;
    private const ushort FieldIdTotalVillagerCount = 61;
    private const ushort FieldIdTotalAdultVillagerCount = 62;
    private const ushort FieldIdAvailableVillagerCount = 63;

    // 村民列表排序
    private CharacterSort _characterSort;

    // 排序和过滤器设置
    private CharacterSortFilterSetting _sortFilterSetting;

    // 村民总数、成年数和可用数的文本框
    private Refers _villagerCount;

    /// <summary>
    /// Virtualized list. Row views are recycled, so each render overwrites everything a previous
    /// row may have set.
    /// </summary>
    private InfinityScroll _scrollView;

    // 缓存村民状态列表
    List<VillagerStatusDisplayData> _villagerStatusList = new List<VillagerStatusDisplayData>();

    // 缓存村民相关数量信息，用于计算村民文本框的显示
    short _totalVillagerCount = 0;
    short _totalAdultVillagerCount = 0;
    short _availableVillagerCount = 0;

    // 建筑和世界地图数据模型，用于展示村民工作状态
    private BuildingModel _buildingModel;
    /// <summary>
    /// Only read when a villager's work status is 2, to name the block where the work takes place.
    /// </summary>
    private WorldMapModel _worldMapModel;
    
    private Refers _sortBtnHolder;

    /// <summary>
    /// Row background sprites. The available one is used only for WorkStatus 0; every other status
    /// uses the busy one.
    /// </summary>
    private const string IsAvailableBack = "taiwuvillagers_zhuangtai_0";
    
    private const string IsBusyBack = "taiwuvillagers_zhuangtai_1";

    public override void OnInit(ArgumentBox argsBox)
    {
        // The sort config is stored under the type name, and OnDisable saves under the same key,
        // so the chosen sort order carries over between openings.
        _buildingModel = SingletonObject.getInstance<BuildingModel>();
        _worldMapModel = SingletonObject.getInstance<WorldMapModel>();
        // The list starts empty until the first status list reply arrives.
        _villagerStatusList.Clear();
        _sortFilterSetting = SingletonObject.getInstance<GameSort>().GetCharacterSortConfig(GetType().Name);
        _characterSort = CGet<CharacterSort>("CharacterSort");
        // CharacterSort receives the same setting object that CompareVillagers reads, so the
        // button's changes reach the sort through that shared instance, and OnSortOrderChange
        // re-sorts afterward.
        _characterSort.Init(_sortFilterSetting, OnSortOrderChange);
        var bookmarkAnimation = CGet<SkeletonGraphic>("Animation");
        bookmarkAnimation.Initialize(true);
        // The bookmark animation plays once, without looping, each time the element is shown.
        Element.OnShowed += () =>
        {
            bookmarkAnimation.AnimationState.SetAnimation(0, "animation", false);
        };
    }

    private void Awake()
    {
        _villagerCount = CGet<Refers>("VillagerCount");
        _scrollView = CGet<InfinityScroll>("VerticalScrollView");
        // These callbacks must be set before any UpdateData or ReRender call, or rows would be
        // laid out with nothing to fill them.
        _scrollView.OnItemRender = OnRenderChar;
        _scrollView.OnItemHide = OnItemHide;
    }

    private void OnEnable()
    {
        GEvent.Add(UiEvents.TopUiChanged, OnTopUiChanged);
    }

    private void OnDisable()
    {
        // Matches the subscription in OnEnable, so a disabled panel doesn't keep re-requesting
        // data.
        GEvent.Remove(UiEvents.TopUiChanged, OnTopUiChanged);
        
        // 保存排序和过滤器设置到游戏数据中
        SingletonObject.getInstance<GameSort>().SetCharacterSortConfig(this.GetType().Name, _sortFilterSetting);
    }

    /// <summary>
    /// 当前界面重新获得焦点时，刷新村民列表
    /// </summary>
    /// <param name="argumentBox"></param>
    private void OnTopUiChanged(ArgumentBox argumentBox)
    {
        // Other panels on top also raise this event, so it is ignored unless this panel is the
        // focused one. The list itself is applied later, when the reply comes back as a type 1
        // notification.
        if (!UIManager.Instance.IsFocusElement(Element)) return;
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, TaiwuDomainId, MethodIdGetVillagerStatusList);
    }

    public override void InitMonitorFieldIds()
    {
        // Changes to these three fields come back as type 0 notifications, handled in
        // OnNotifyGameData.
        MonitorFields.Add(new MonitorDataField(TaiwuDomainId,
            FieldIdAvailableVillagerCount));
        MonitorFields.Add(new MonitorDataField(TaiwuDomainId,
            FieldIdTotalAdultVillagerCount));
        MonitorFields.Add(new MonitorDataField(TaiwuDomainId,
            FieldIdTotalVillagerCount));
    }

    /// <summary>
    /// GameData数据更新的时候，更新界面上显示的村民的相关数据
    /// </summary>
    /// <param name="notifications"></param>
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        // The base handles its own notifications first. Here, type 1 is a method reply and type 0
        // is a monitored field change.
        base.OnNotifyGameData(notifications);
        foreach (var notificationWrapper in notifications)
        {
            var notification = notificationWrapper.Notification;
            switch (notification.Type)
            {
                case 1:
                    // 如果通知消息表示接收到了村民状态列表数据，将其解析并更新到当前界面，并刷新界面
                    if (notification.DomainId == TaiwuDomainId &&
                        notification.MethodId == MethodIdGetVillagerStatusList)
                    {
                        // Deserializing into the cached list by ref replaces its contents with the
                        // new villager statuses. The list is sorted before the scroll view is
                        // given its count, so rows render in sorted order.
                        Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _villagerStatusList);
                        _villagerStatusList.Sort(CompareVillagers);
                        _scrollView.UpdateData(_villagerStatusList.Count);
                        Element.ShowAfterRefresh();
                    }
                    break;
                // 如果通知消息表示接收到了村民相关数据，解析并更新对应的字段，并更新村民文字显示
                case 0:
                    DataUid uid = notification.Uid;
                    switch (uid.DataId)
                    {
                        case FieldIdTotalVillagerCount:
                            // Of the three counts, only a change in the total triggers a fresh
                            // status list request. Changes to the adult or available count just
                            // redraw the counter text.
                            Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _totalVillagerCount);
                            UpdateVillagerText();
                            // 重新拉取村民列表
                            GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                                TaiwuDomainId, MethodIdGetVillagerStatusList);
                            break;
                        case FieldIdTotalAdultVillagerCount:
                            Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _totalAdultVillagerCount);
                            UpdateVillagerText();
                            break;
                        case FieldIdAvailableVillagerCount:
                            Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _availableVillagerCount);
                            UpdateVillagerText();
                            break;
                    }
                    break;
            }
        }
    }

    protected override void OnClick(CButton btn)
    {
        base.OnClick(btn);
        var btnName = btn.name;
        switch (btnName)
        {
            // Only the close button is handled here; any other button name is left to the base
            // class.
            case "ButtonClosePopup":
                QuickHide();
                break;
        }
    }

    /// <summary>
    /// 用于更新村民文本框中展示的数值
    /// </summary>
    private void UpdateVillagerText()
    {
        var availableVillagerColor = (_availableVillagerCount < _totalAdultVillagerCount) ? "lightyellow" : "lightgreen";
        var availableVillagerText = _availableVillagerCount.ToString().SetColor(availableVillagerColor);
        // The three cached counts go to the resource bar's shared display routine as one tuple.
        // Each field arrives in its own notification, so this runs once per field and can briefly
        // show new and old counts together.
        UI_ResourceBar.RefreshTaiwuVillagerInfoDisplay(_villagerCount, (_availableVillagerCount, _totalAdultVillagerCount, _totalVillagerCount));
    }
    
    private void OnSortOrderChange(CharacterSortFilterSetting sortFilterSetting)
    {
        // Sorting reads the shared _sortFilterSetting rather than the callback argument. ReRender
        // then refreshes the visible rows without changing the item count.
        _villagerStatusList.Sort(CompareVillagers);
        _scrollView.ReRender();
    }

    /// <summary>
    /// 村民排序
    /// </summary>
    private int CompareVillagers(VillagerStatusDisplayData villager1, VillagerStatusDisplayData villager2)
    {
        // Sort keys are tried in the configured order. The first key on which two villagers differ
        // decides their order, and later keys only break ties. Key types not listed below are
        // skipped.
        for (int i = 0; i < _sortFilterSetting.SortOrders.Count; i++)
        {
            switch (_sortFilterSetting.SortOrders[i].Item1)
            {
                case CharacterSortBtnType.Name:
                    string villager1Name = NameCenter.GetCharMonasticTitleAndNameByNameRelatedData(in villager1.Name);
                    string villager2Name = NameCenter.GetCharMonasticTitleAndNameByNameRelatedData(in villager2.Name);
                    if (villager1Name != villager2Name)
                        return _sortFilterSetting.SortOrders[i].Item2 ? Utils_Sorting.CompareByCurrentLangEncoding(villager1Name, villager2Name) : Utils_Sorting.CompareByCurrentLangEncoding(villager2Name, villager1Name);
                    break;
                case CharacterSortBtnType.Grade:
                    sbyte realm1 = villager1.Name.OrgGrade;
                    sbyte realm2 = villager2.Name.OrgGrade;
                    if (realm1 != realm2)
                        return _sortFilterSetting.SortOrders[i].Item2 ? realm2.CompareTo(realm1) : realm1.CompareTo(realm2);
                    break;
                case CharacterSortBtnType.Age:
                    short age1 = villager1.CurrAge;
                    short age2 = villager2.CurrAge;
                    if (age1 != age2)
                        return _sortFilterSetting.SortOrders[i].Item2 ? age2.CompareTo(age1) : age1.CompareTo(age2);
                    break;
                case CharacterSortBtnType.WorkStatus:
                    // 根据村民的工作状态值排序
                    byte worklState1 = villager1.WorkStatus;
                    byte worklState2 = villager2.WorkStatus;
                    if (worklState1 != worklState2)
                    {
                        // Status 3 is placed after every other status whatever the direction. Two
                        // villagers who both have 3 are equal here and fall through to the next
                        // key.
                        if (worklState1 == 3)
                            return 1;

                        if (worklState2 == 3)
                            return -1;
                        return _sortFilterSetting.SortOrders[i].Item2? worklState2.CompareTo(worklState1): worklState1.CompareTo(worklState2);
                    }
                    break;
            }
        }
        // The final tie-break on CharacterId gives a total order, so List.Sort, which is not
        // stable, still yields the same row order on every refresh.
        return villager1.CharacterId.CompareTo(villager2.CharacterId);
    }

    
    /// <summary>
    /// 展示角色菜单
    /// </summary>
    /// <param name="charId"></param>
    private void ShowCharacterMenu(int charId)
    {
        // The character menu gets this villager's id and IsTaiwuTeam = false through a pooled
        // ArgumentBox, which is set before ShowUI opens it.
        var argBox = EasyPool.Get<ArgumentBox>();
        argBox.Set("CharacterId", charId);
        argBox.Set("IsTaiwuTeam", false);
        UIElement.CharacterMenu.SetOnInitArgs(argBox);
        UIManager.Instance.ShowUI(UIElement.CharacterMenu);
    }

    /// <summary>
    /// 初始化面板中每一个村民状态项GameObject中的数据
    /// </summary>
    /// <param name="index"></param>
    /// <param name="charView"></param>
    private void OnRenderChar(int index, Refers charView)
    {
        // charId is captured per render. ClearAndAddListener replaces any listener left by the
        // row's previous villager, so a recycled view never triggers an older character's menu.
        int charId = _villagerStatusList[index].CharacterId;
        charView.CGet<CButton>("ShowMainCharacterMenu").ClearAndAddListener(() => ShowCharacterMenu(charId));

        // 用于显示角色的列表，包括头像、年龄、名字、性别、行为状态、快乐状态、健康状态、好感度、声望
        var characterUIItemList = charView.UserObject as List<UICommon.Character.CharacterUIElement>;
        // The display elements are built once per row view and cached in UserObject. Later renders
        // only retarget them by setting CharacterId.
        if (characterUIItemList == null)
        {
            characterUIItemList = new List<UICommon.Character.CharacterUIElement>();
            UICommon.Character.CharacterAvatar charAvatar = new UICommon.Character.CharacterAvatar(charView.CGet<UICommon.Character.Avatar.Avatar>("Avatar"), true);
            characterUIItemList.Add(charAvatar);

            UICommon.Character.CharacterAge charAge = new UICommon.Character.CharacterAge(charView.CGet<TextMeshProUGUI>("CharacterAge"));
            // A negative display age gives empty text. Otherwise the age is formatted with
            // localized string 52.
            charAge.GetAgeText = ((sbyte birthMonth, short displayAge) => displayAge < 0 ? string.Empty : LocalStringManager.GetFormat((ushort)52, displayAge));
            characterUIItemList.Add(charAge);

            UICommon.Character.CharacterName charName = new UICommon.Character.CharacterName(charView.CGet<TextMeshProUGUI>("CharacterName"));
            characterUIItemList.Add(charName);

            UICommon.Character.CharacterGender charGender = new UICommon.Character.CharacterGender(charView.CGet<Refers>("CharacterGender"));
            characterUIItemList.Add(charGender);

            UICommon.Character.CharacterBehavior charBehavior = new UICommon.Character.CharacterBehavior(charView.CGet<Refers>("CharacterBehavior"), false);
            characterUIItemList.Add(charBehavior);

            UICommon.Character.CharacterHappiness charHappiness = new UICommon.Character.CharacterHappiness(charView.CGet<Refers>("CharacterHappiness"), false);
            characterUIItemList.Add(charHappiness);

            UICommon.Character.CharacterHealth charHealth = new UICommon.Character.CharacterHealth(charView.CGet<UICommon.Character.Elements.CharacterHealthBar>("CharacterHealth"));
            characterUIItemList.Add(charHealth);

            UICommon.Character.CharacterFavorability charFavorability = new UICommon.Character.CharacterFavorability(charView.CGet<Refers>("CharacterFavorability"), false);
            characterUIItemList.Add(charFavorability);

            UICommon.Character.CharacterFame charFame = new UICommon.Character.CharacterFame(charView.CGet<Refers>("CharacterFame"), false);
            characterUIItemList.Add(charFame);

            charView.UserObject = characterUIItemList;
        }

        // 更新显示的角色为当前角色
        characterUIItemList.ForEach(e => e.CharacterId = charId);

        // 设置驱逐按钮的显示和触发的逻辑，触发询问窗口
        var expelBtn = charView.CGet<CButton>("ExpelBtn");
        // The expel button is shown only when the villager's age group is nonzero.
        expelBtn.gameObject.SetActive(AgeGroup.GetAgeGroup(_villagerStatusList[index].CurrAge) != 0);
        expelBtn.ClearAndAddListener(() =>
        {
            // The dialog title's name is looked up through index when the button is clicked. The
            // expel request in Yes uses the charId captured at render, and nothing is sent unless
            // the dialog is confirmed.
            var characterData = _villagerStatusList[index].Name;
            string name = NameCenter.GetCharMonasticTitleAndNameByNameRelatedData(in characterData).SetColor("orange");
            var cmd = new DialogCmd
            {
                Title = LocalStringManager.GetFormat((ushort)1577, name),
                Content = LocalStringManager.Get((ushort)1578),
                Yes = () => GameDataBridge.AddMethodCall(Element.GameDataListenerId, TaiwuDomainId, MethodIdExpelVillager, charId),
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        });

        // 设置村民的工作状态显示
        charView.CGet<CImage>("WorkStatusBack").SetSprite(_villagerStatusList[index].WorkStatus == 0 ? IsAvailableBack : IsBusyBack);
        var workStatusItemRefers = charView.CGet<Refers>("WorkStatus");
        // Each work status from 0 to 5 sets its own localized text. Any other value sets nothing,
        // and the field keeps its previous text.
        switch (_villagerStatusList[index].WorkStatus)
        {
            case 0:
                UICommon.Character.Elements.InfoItem.SetInfoItemValue(workStatusItemRefers, string.Empty, LocalStringManager.Get((ushort)1786));
                break;
            case 1:
                UICommon.Character.Elements.InfoItem.SetInfoItemValue(workStatusItemRefers, string.Empty, LocalStringManager.Get((ushort)1789));
                break;
            // 明确工作
            case 2:
                // VillagerWork is indexed by charId here, so this branch relies on status 2
                // villagers having an entry. The work type label key is built from the number, for
                // example WorkType 3 gives "LK_WorkType_3".
                var workData = _buildingModel.VillagerWork[charId];
                // 这里使用全局配置表而不是Config.VillagerWorkType.Instance，是为了避免影响事件等其他功能在Mod中的加载
                string workType = "";
                string workBlockName = _worldMapModel.GetBlockName(workData.AreaId, workData.BlockId, workData.BlockTemplateId, -1);
                workType = LocalStringManager.Get($"LK_WorkType_{workData.WorkType}");
                UICommon.Character.Elements.InfoItem.SetInfoItemValue(workStatusItemRefers, string.Empty, LocalStringManager.GetFormat((ushort)1787, workBlockName, workType));
                break;
            case 3:
                UICommon.Character.Elements.InfoItem.SetInfoItemValue(workStatusItemRefers, string.Empty, LocalStringManager.Get((ushort)1788));
                break;
            case 4:
                UICommon.Character.Elements.InfoItem.SetInfoItemValue(workStatusItemRefers, string.Empty, LocalStringManager.Get((ushort)1584));
                break;
            case 5:
                UICommon.Character.Elements.InfoItem.SetInfoItemValue(workStatusItemRefers, string.Empty, LocalStringManager.Get((ushort)1790));
                break;
        }

        // 设置村民的打工状态显示
        var livingStatusItemRefers = charView.CGet<Refers>("LivingStatus");
        // Living status 0–4 each set a localized text, in the same way as work status. Other
        // values leave the field unchanged.
        switch (_villagerStatusList[index].LivingStatus)
        {
            case 0:
                UICommon.Character.Elements.InfoItem.SetInfoItemValue(livingStatusItemRefers, string.Empty, LocalStringManager.Get((ushort)1583));
                break;
            case 1:
                UICommon.Character.Elements.InfoItem.SetInfoItemValue(livingStatusItemRefers, string.Empty, LocalStringManager.Get((ushort)1789));
                break;
            case 2:
                UICommon.Character.Elements.InfoItem.SetInfoItemValue(livingStatusItemRefers, string.Empty, LocalStringManager.Get((ushort)1581));
                break;
            case 3:
                UICommon.Character.Elements.InfoItem.SetInfoItemValue(livingStatusItemRefers, string.Empty, LocalStringManager.Get((ushort)1582));
                break;
            case 4:
                UICommon.Character.Elements.InfoItem.SetInfoItemValue(livingStatusItemRefers, string.Empty, LocalStringManager.Get((ushort)1584));
                break;
        }
    }

    private void OnItemHide(Refers charView)
    {
        ((List<UICommon.Character.CharacterUIElement>)charView.UserObject)?.ForEach(e => e.CharacterId = -1);
        // Both status texts are cleared, so a reused row does not show the old villager's status
        // if its new status sets no text.
        charView.CGet<Refers>("WorkStatus").CGet<TextMeshProUGUI>("InfoValue").SetText(string.Empty);
        charView.CGet<Refers>("LivingStatus").CGet<TextMeshProUGUI>("InfoValue").SetText(string.Empty);
    }
}
