/*
 * Runs one crafting window with five working tabs: make, repair, add poison, remove poison and
 * refine. Every tab shares the same selected tool, selected target and up to five slots. Game data
 * arrives asynchronously. OnInit and InitMonitorFieldIds queue requests. OnNotifyGameData
 * deserializes inventory, equipment, resources and the building's making record, then hands off to
 * OnItemsDataRefresh or UpdateMakeState to rebuild the selections. Switching tabs goes through
 * ChangeTab, which clears every cache and dispatches ChangeCurrentTarget and CheckCondition on
 * _curTab, so _curTab must be set before those run. Confirm actions send a call whose boolean
 * reply gates a second call, then re-request inventory and equipment so the lists redraw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config;
using DG.Tweening;
using FrameWork;
using GameData.Domains;
using GameData.Domains.Building;
using GameData.Domains.Character;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 统一制造系统界面
/// </summary>
public partial class UI_Make : UIBase
{
    /// <summary>
    /// 制造选项
    /// </summary>
    private CToggleGroup _pageTogGroup;

    /// <summary>
    /// 工具显示的滚动组件控制者
    /// </summary>
    private ItemScrollView _itemViewTools;

    /// <summary>
    /// 当前的工具
    /// </summary>
    private ItemView _itemViewToolSelected;

    /// <summary>
    /// 当前操控物品的视图
    /// </summary>
    private ItemView _itemViewTargetSelected;

    /// <summary>
    /// 可制造的物品类型
    /// </summary>
    private readonly List<short> _makeTypeList = new List<short>();
    /// <summary>
    /// Maps each craftable item type id offered by the selected make material to that type's
    /// subtype id list. ChangeCurrentTargetOnMake fills it alongside _makeTypeList, and
    /// OnSelectPageIndexChange reads it for the chosen page.
    /// </summary>
    private readonly Dictionary<short, List<short>> _makeTypeDict = new Dictionary<short, List<short>>();
    /// <summary>
    /// Number of items made per confirm. It is reset to 1 whenever the make target changes, and
    /// ConfirmMake builds one result template id per unit of this count.
    /// </summary>
    private short _makeCount = 1;
    private short _makeTime = 1;
    
    private CButton _buttonConfirm;

    private TextMeshProUGUI _toolDurabilityText;
    private TextMeshProUGUI _toolAddAttainmentText;
    private CImage _toolAddAttainmentIcon;

    private TextMeshProUGUI _confirmNormalLabel;
    private TextMeshProUGUI _confirmDisableLabel;

    private Refers _requireLifeSkillList;
    
    #region 精炼相关
    private Refers _refineRequireResourceList;
    #endregion
    
    #region kvp cache in makeUI
    /// <summary>
    /// Index of the chosen subtype toggle, with -1 meaning none. GetHerbMaterialTempGrade returns
    /// the grade unchanged while it is -1 and no result lookup is requested.
    /// </summary>
    private int _curMakeItemSubToggleIndex = -1;
    /// <summary>
    /// Cleared together with the pooled resource icons in ClearResourceSprite.
    /// </summary>
    private readonly Dictionary<string, List<GameObject>> _makeResourceSpriteDict = new Dictionary<string, List<GameObject>>();
    #endregion
    
    #region multi slot actool for refine and poison
    private Refers _slotTemplate;
    /// <summary>
    /// Five slot views cloned once by InitSlot. Refine uses all five, the poison tabs show and use
    /// only the first, and SetSlotCount decides how many are visible.
    /// </summary>
    private Refers[] _slots;
    private ItemScrollView _itemViewSlot;
    private Refers _poisonTip;
    #endregion
    
    #region data structure
    #region data from middle domain, saving data items.
    /// <summary>
    /// Replaced wholesale by the replies to domain 4 methods 19 (inventory) and 21 (equipment) in
    /// OnNotifyGameData. Every filtered cache below is derived from these two lists.
    /// </summary>
    private List<ItemDisplayData> _inventoryItems = new();
    private List<ItemDisplayData> _equipmentItems = new();
    #endregion
    
    #region temp data
    /// <summary>
    /// Filtered subsets handed to the scroll views by reference. They are rebuilt on each selection
    /// change and cleared by ChangeTab, so nothing should keep references to their entries across
    /// tab switches.
    /// </summary>
    private List<ItemDisplayData> _itemCacheTools = new();
    private List<ItemDisplayData> _itemCacheTargets = new();
    private List<ItemDisplayData> _itemCacheSlot = new();
    #endregion
    #endregion

    #region item scroll view controlled by CSharp
    private ItemScrollView _itemViewMaterial;
    private ItemScrollView _itemViewEquip;
    #endregion

    #region 制造相关
    private TextMeshProUGUI _makeTotalCountLabel;
    private MouseTipDisplayer _confirmButtonTipDisplayer;
    private Refers _makeRequireResourceList;
    private HorizontalPageSwitchController _makePageSwitchController;
    private SubTogGroup _makeSubTogGroup;
    private CButton _makeButtonPrev;
    private CButton _makeButtonNext;
    private TextMeshProUGUI _makeTimeLabel;
    /// <summary>
    /// Both values come from the reply to domain 9 method 34, which is only requested when the
    /// window is opened for a building.
    /// </summary>
    private int _attainmentRequirementReduceValue;
    private bool _haveBuildingUpgradeMakeItem;
    /// <summary>
    /// Filter types locked onto the material view on both poison tabs, so targets can be equipment,
    /// food or medicine.
    /// </summary>
    private readonly List<ItemSortAndFilter.ItemFilterType> _poisonItemFilterTypeList = new()
    {
        ItemSortAndFilter.ItemFilterType.Equip,
        ItemSortAndFilter.ItemFilterType.Food,
        ItemSortAndFilter.ItemFilterType.Medicine
    };

    /// <summary>
    /// A value of -1 means no type or subtype is chosen. PlayCenterAnim hides the effects only when
    /// a subtype is chosen on the Make tab and nothing is locked.
    /// </summary>
    private short _makeItemTypeId;
    private short _makeItemSubTypeId;
    private List<short> _makeItemSubtypeIdList;
    private short _maxMakeResourceTotalCount;
    private short _curMakeResourceTotalCount;
    private ResourceInts _maxMakeResourceCountInts;
    private ResourceInts _curMakeResourceCountInts;
    private bool _makeIsManual;
    /// <summary>
    /// Set from the building's making record. When it is non-null on the Make tab, NeedLockOnMaking
    /// freezes the tool and target and turns the confirm button into either a wait or a collect
    /// action.
    /// </summary>
    private MakeItemData _makeItemData;
    /// <summary>
    /// When true, the render callbacks lock every tool and target view, and clicks on the selected
    /// tool or target no longer clear them.
    /// </summary>
    private bool NeedLockOnMaking => _makeItemData != null && _curTab == UIMakeTab.Make;
    private ResourceInts _makeRequiredResourceInts;
    /// <summary>
    /// Number of cooking life skills whose pages are all read. It raises the cooked result grade in
    /// MakeResultTemplateId.
    /// </summary>
    private int _cookingUpgradeGrade = 0;
    private const sbyte FoodMaterialMaxGrade = 6;
    #endregion

    /// <summary>
    /// A valid building block key gates the domain 9 requests in InitMonitorFieldIds and picks the
    /// indoor repair effect.
    /// </summary>
    private bool IsInDoor => !_buildingBlockKey.IsInvalid;

    private bool CurTabIsAboutPoison => _curTab == UIMakeTab.Poison || _curTab == UIMakeTab.RemovePoison;

    /// <summary>
    /// On Refine this returns the first slot still holding EmptyId. On either poison tab it returns
    /// 0 even when slot 0 is filled. In any other case it returns -1. Example: on Refine with ids
    /// [12, -1, -1, -1, -1], index 0 is filled and index 1 is returned.
    /// </summary>
    private int CurrentEmptySlotIndex
    {
        get
        {
            for (var i = 0; i < _currentSlotTemplateIds.Length; i++)
            {
                if (_curTab == UIMakeTab.Refine && _currentSlotTemplateIds[i] == EmptyId) return i;
                if (CurTabIsAboutPoison) return 0;
            }

            return -1;
        }
    }

    #region 参数相关
    private BuildingBlockKey _buildingBlockKey;
    private BuildingBlockData _blockData;
    #endregion

    #region 数据部分
    /// <summary>
    /// Marks an empty slot in _currentSlotTemplateIds and matches the -1 template ids that the item
    /// helpers return for "no material or medicine".
    /// </summary>
    private const short EmptyId = -1;
    private ItemDisplayData _currentTool;
    private ItemDisplayData _currentTarget;
    private ResourceInts _resources;
    private LifeSkillShorts _lifeSkillAttainments;
    #endregion

    #region 动效
    private const float ParticleAnimSimulateTime = 0.42f;
    private const string RepairIndoorEffectName = "eff_makingsystem_ui_zhizuo_xiuli";
    private const string RepairOutdoorEffectName = "eff_makingsystem_ui_zhizuo_xiuli";
    /// <summary>
    /// Keyed by life skill type. GetEffectName indexes it directly for every tab except Repair, so
    /// _curLifeSkillType must be one of these keys or the lookup throws KeyNotFoundException.
    /// </summary>
    private readonly Dictionary<sbyte, string> _makeBuildingEffectDict = new()
    {
        {6, "eff_makingsystem_ui_zhizuo_huolianshi"},
        {(sbyte)LifeSkillType.Woodworking, "eff_makingsystem_ui_zhizuo_mugongfang"},
        {11, "eff_makingsystem_ui_zhizuo_qiaojiangwu"},
        {(sbyte)LifeSkillType.Cooking, "eff_makingsystem_ui_zhizuo_shijiao"},
        {(sbyte)LifeSkillType.Weaving, "eff_makingsystem_ui_zhizuo_xiulou"},
        {(sbyte)LifeSkillType.Medicine, "eff_makingsystem_ui_zhizuo_yaofang"},
        {9, "eff_makingsystem_ui_zhizuo_youshi"},
    };
    /// <summary>
    /// Name of the effect child that is currently active. PlayEffect only switches effects when it
    /// changes, and InitResourceSprite reads it to find sorting orders.
    /// </summary>
    private string _curEffectName;

    #endregion

    #region state machine
    private UIMakeTab _curTab;
    private HashSet<UIMakeTab> _allTabSet;
    #endregion

    private sbyte _curLifeSkillType;

    /// <summary>
    /// Parallel five-entry arrays: the template id shown in each slot and the item key sent to the
    /// refine calls. OnInit fills them with EmptyId and ItemKey.Invalid.
    /// </summary>
    private short[] _currentSlotTemplateIds;
    private ItemKey[] _currentSlotItemKeys;
    private int taiwuCharId;

    /// <summary>
    /// Reads the launch arguments, wires the fixed controls, sets up effects, slots and the make
    /// panel, resets all selection state, and finally builds the tab bar. Data requests only go out
    /// once the listener id is ready.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;

        // The initial tab and the allowed tab set drive InitTab. The repair keys are consumed
        // later by OnItemsDataRefresh to preselect a repair tool.
        argsBox.Get("Tab", out _curTab);
        argsBox.Get("AllTab", out _allTabSet);
        argsBox.Get("BuildingBlockKey", out _buildingBlockKey);
        argsBox.Get("BuildingBlockData", out _blockData);
        argsBox.Get("LifeSkillType", out _curLifeSkillType);
        argsBox.Get("RepairTool", out _repairToolKey);
        argsBox.Get("RepairedItem", out _repairedItemkey);
        
        _itemViewToolSelected = CGet<ItemView>("ItemViewToolSelected");
        _itemViewTargetSelected = CGet<ItemView>("ItemViewTargetSelected");
        _buttonConfirm = CGet<CButton>("ButtonConfirm");
        _confirmNormalLabel = CGet<TextMeshProUGUI>("ConfirmNormalLabel");
        _confirmDisableLabel = CGet<TextMeshProUGUI>("ConfirmDisableLabel");

        _itemViewToolSelected.GetComponent<CButton>().ClearAndAddListener(OnClickToolItemView);
        _itemViewTargetSelected.GetComponent<CButton>().ClearAndAddListener(OnClickTargetItemView);

        _makeRequireResourceList = CGet<Refers>("RequireResourceList");
        _makeRequireResourceList.gameObject.SetActive(false);
        _makeTotalCountLabel = CGet<TextMeshProUGUI>("TotalCountLabel");
        _makeTotalCountLabel.transform.parent.gameObject.SetActive(false);

        // Each child of the resource list gets plus and minus buttons. Both pass the child's name
        // to ChangeMakeResourceCount, so the child names identify which resource is changed.
        for (int i = 0; i < _makeRequireResourceList.transform.childCount; i++)
        {
            var refers = _makeRequireResourceList.transform.GetChild(i).GetComponent<Refers>();
            var buttonPlus = refers.CGet<CButton>("ButtonMore");
            buttonPlus.ClearAndAddListener(() => ChangeMakeResourceCount(refers.name, true));
            var buttonMinus = refers.CGet<CButton>("ButtonLess");
            buttonMinus.ClearAndAddListener(() => ChangeMakeResourceCount(refers.name, false));
        }

        _poisonTip = CGet<Refers>("PoisonTip");
        _poisonTip.gameObject.SetActive(false);

        // Particles are made non-looping, kept from playing on awake, and advanced by
        // ParticleAnimSimulateTime, so the effect shows a posed frame without running until
        // PlayCenterAnim starts it.
        var particleEffects = CGet<GameObject>("Effects").GetComponentsInChildren<ParticleSystem>();
        if (particleEffects != null)
        {
            foreach (var particleEffect in particleEffects)
            {
                var main = particleEffect.main;
                main.playOnAwake = false;
                main.loop = false;
                particleEffect.Simulate(ParticleAnimSimulateTime);
            }
        }

        // When the effect's particle system finishes, the center animation is reset to its idle,
        // non-looping state.
        var particleSystemEventHandler = CGet<GameObject>("Effects").GetComponentInChildren<ParticleEventHandler>();
        particleSystemEventHandler.ParticleSystemStoppedEvent.RemoveAllListeners();
        particleSystemEventHandler.ParticleSystemStoppedEvent.AddListener(() =>
        {
            PlayCenterAnim(false, false);
        });

        _toolDurabilityText = CGet<TextMeshProUGUI>("ToolDurabilityText");
        _toolAddAttainmentText = CGet<TextMeshProUGUI>("ToolAddAttainmentText");
        _toolAddAttainmentIcon = CGet<CImage>("ToolAddAttainmentIcon");
        _requireLifeSkillList = CGet<Refers>("RequireLifeSkillList");

        // PlayEffect must run before InitTab, because the tab change calls InitResourceSprite,
        // which looks up _curEffectName. InitSlot must run before any SetSlotCount call.
        PlayEffect();
        InitSlot();
        InitRefine();
        InitMake();
        
        NeedDataListenerId = true;
        _itemViewToolSelected.gameObject.SetActive(false);
        _itemViewTargetSelected.gameObject.SetActive(false);
        _itemCacheTools.Clear();
        _itemCacheTargets.Clear();
        _itemCacheSlot.Clear();
        _inventoryItems.Clear();
        
        _buttonConfirm.interactable = false;
        // Five slots, all starting empty. These arrays are overwritten, not reallocated, by the
        // target change handlers.
        _currentSlotTemplateIds = new[]
        {
            EmptyId,
            EmptyId,
            EmptyId,
            EmptyId,
            EmptyId
        };

        _currentSlotItemKeys = new ItemKey[5];
        for (var i = 0; i < _currentSlotItemKeys.Length; i++) _currentSlotItemKeys[i] = ItemKey.Invalid;

        _currentTarget = null;
        _currentTool = null;
        _makeItemData = null;

        // InitTab runs last so the tab toggles exist once all fields are reset. UpdateMonitorData
        // is deferred until the listener id exists.
        InitTab();
        Element.OnListenerIdReady += UpdateMonitorData;
    }

    private void Awake()
    {
        // Each scroll view is first bound to _inventoryItems and later rebound to a filtered cache
        // by the tab handlers. Locking a filter type keeps the player from switching that view to
        // other item kinds.
        _itemViewMaterial = CGet<ItemScrollView>("ItemViewMaterial");
        _itemViewMaterial.Init();
        _itemViewMaterial.SetItemList(ref _inventoryItems, true, "UI_Make._itemViewMaterial", false,
            OnRenderItemTarget);

        _itemViewEquip = CGet<ItemScrollView>("ItemViewEquip");
        _itemViewEquip.Init();
        _itemViewEquip.SetItemList(ref _inventoryItems, true, "UI_Make._itemViewEquip", false,
            OnRenderItemTarget);
        _itemViewEquip.SortAndFilter.ShowFilterType(ItemSortAndFilter.ItemFilterType.Equip);
        _itemViewEquip.SortAndFilter.LockFilterType(ItemSortAndFilter.ItemFilterType.Equip);

        _itemViewTools = CGet<ItemScrollView>("ItemViewTools");
        _itemViewTools.Init();
        _itemViewTools.SetItemList(ref _inventoryItems, true, "UI_Make._itemViewTools", false, OnRenderItemTool);
        _itemViewTools.SortAndFilter.ShowFilterType(ItemSortAndFilter.ItemFilterType.Make);
        _itemViewTools.SortAndFilter.LockFilterType(ItemSortAndFilter.ItemFilterType.Make);

        // 精炼/添加毒素/移除毒素 三合一滚动条
        _itemViewSlot = CGet<ItemScrollView>("ItemViewSlot");
        _itemViewSlot.Init();
        _itemViewSlot.SetItemList(ref _inventoryItems, true, "UI_Make._itemViewSlot", false, OnRenderItemSlot);
        // The shared slot list for refine, add poison and remove poison stays hidden until
        // ShowScrollView opens it for those tabs.
        _itemViewSlot.transform.parent.gameObject.SetActive(false); // default closed
    }

    private CharacterDataMonitor.LifeSkillMonitor _lifeSkillMonitor;
    /// <summary>
    /// Gets the life skill monitor for the player character and subscribes to learned skill
    /// changes. If the monitor already holds data, OnDataInit is invoked right away so
    /// _cookingUpgradeGrade is computed without waiting for a change.
    /// </summary>
    private void UpdateMonitorData()
    {
        _lifeSkillMonitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.LifeSkillMonitor>(taiwuCharId, 6, false);
        _lifeSkillMonitor.AddLearnedSkillsListener(OnLearnedLifeSkillUpdate);
        if (_lifeSkillMonitor.Init) _lifeSkillMonitor.OnDataInit();
    }

    /// <summary>
    /// Re-syncs every MonoJoint under the tab bar, including inactive ones, each time the window is
    /// enabled.
    /// </summary>
    private void OnEnable()
    {
        var components = _pageTogGroup.GetComponentsInChildren<MonoJoint>(true);
        Array.ForEach(components, e => e.JointSync());
    }

    /// <summary>
    /// Removes the listener added in UpdateMonitorData, which relies on the monitor having been
    /// fetched before the window is disabled.
    /// </summary>
    private void OnDisable()
    {
        _lifeSkillMonitor.RemoveLearnedSkillsListener(OnLearnedLifeSkillUpdate);
    }

    /// <summary>
    /// Counts fully read cooking skills into _cookingUpgradeGrade. Example: two cooking skills with
    /// all pages read give 2, which MakeResultTemplateId adds to the material grade.
    /// </summary>
    private void OnLearnedLifeSkillUpdate()
    {
        int finishedCookingCount = 0;
        _lifeSkillMonitor.LearnedLifeSkills.ForEach(item =>
        {
            if (item.IsAllPagesRead())
            {
                var conf = LifeSkill.Instance[item.SkillTemplateId];
                if (conf.Type == (sbyte)LifeSkillType.Cooking)
                {
                    finishedCookingCount += 1;
                }
            }
        });

        _cookingUpgradeGrade = finishedCookingCount;
    }


    /// <summary>
    /// Clicking the selected tool view clears the tool, unless a making job locks the selection.
    /// </summary>
    private void OnClickToolItemView()
    {
        if (_currentTool != null && !NeedLockOnMaking) ChangeCurrentTool(null);
    }

    /// <summary>
    /// Clicking the selected target view clears the target under the same lock rule.
    /// </summary>
    private void OnClickTargetItemView()
    {
        if (_currentTarget != null && !NeedLockOnMaking) ChangeCurrentTarget(null);
    }

    /// <summary>
    /// Subscribes to two fields of domain 4 data 0 for the player character. Their changes arrive
    /// as type 0 notifications that fill _resources and _lifeSkillAttainments. Once the listener id
    /// is ready, it also requests inventory, equipment and, for a building, the two building
    /// queries.
    /// </summary>
    public override void InitMonitorFieldIds()
    {
        MonitorFields.Add(new UIBase.MonitorDataField(4, 0,
            (ulong)taiwuCharId,
            new uint[] {34, 98}));

        Element.OnListenerIdReady += () =>
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 19, taiwuCharId);
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 21, taiwuCharId);

            if (IsInDoor)
            {
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, 9, 34, _buildingBlockKey);
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, 9, 25, _buildingBlockKey);
            }
        };
    }

    /// <summary>
    /// Type 0 notifications are monitored field changes. Type 1 notifications are method replies,
    /// matched by domain and method id. Each reply replaces the matching field and triggers the
    /// refresh that depends on it.
    /// </summary>
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (var wrapper in notifications)
        {
            var notification = wrapper.Notification;
            switch (notification.Type)
            {
                case 0:

                    if (notification.Uid.DomainId == 4 &&
                        notification.Uid.DataId == 0)
                    {
                        switch (notification.Uid.SubId1)
                        {
                            case 34:
                                Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _resources);
                                break;
                            case 98:
                                Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset,
                                    ref _lifeSkillAttainments);
                                break;
                        }
                    }

                    break;
                case 1:

                    if (notification.DomainId == 4 &&
                        notification.MethodId == 19)
                    {
                        _inventoryItems.Clear();
                        Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _inventoryItems);

                        // Inventory replies drive the refresh only on the Make tab. Equipment
                        // replies drive it on every other tab, so each tab refreshes once per
                        // request pair instead of twice.
                        if (_curTab == UIMakeTab.Make)
                        {
                            Element.ShowAfterRefresh();
                            OnItemsDataRefresh();
                        }
                    }
                    else if (notification.DomainId == 4 &&
                             notification.MethodId == 21)
                    {
                        _equipmentItems.Clear();
                        Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _equipmentItems);

                        if (_curTab != UIMakeTab.Make)
                        {
                            Element.ShowAfterRefresh();
                            OnItemsDataRefresh();
                        }
                    }
                    else if (notification.DomainId == 9 &&
                             notification.MethodId == 34)
                    {
                        (int, bool) tuple = (0, false);
                        // The reply is a pair: the attainment requirement reduction and a flag for
                        // the building's upgrade make item.
                        Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref tuple);
                        (_attainmentRequirementReduceValue, _haveBuildingUpgradeMakeItem) = tuple;
                    }
                    else if ((notification.DomainId == 9 &&
                              notification.MethodId == 25) ||
                             (notification.DomainId == 9 &&
                              notification.MethodId == 22))
                    {
                        // Method 25 answers the initial query and method 22 answers ConfirmMake's
                        // start call. Both carry the building's making record, which
                        // UpdateMakeState uses to lock or unlock the Make tab. The building area
                        // window is then told to refresh the same block.
                        _makeItemData = default;
                        Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _makeItemData);

                        UpdateMakeState();
                        
                        UIElement.BuildingArea.UiBaseAs<UI_BuildingArea>().UpdateMakeItemInfo(_buildingBlockKey);
                    }
                    else if (notification.DomainId == 9 &&
                             notification.MethodId == 24)
                    {
                        List<ItemDisplayData> list = null;
                        // Method 24 answers ConfirmGetMakeItems with the finished items. A domain
                        // 12 call is sent for the block, the items are shown in the GetItem
                        // window, and the making state is cleared so the Make tab unlocks.
                        Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref list);
                        // 立即清除
                        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 12, 27,
                            _buildingBlockKey, _blockData.TemplateId, true);

                        var argBox = EasyPool.Get<ArgumentBox>();
                        argBox.SetObject("DisplayData", list);
                        argBox.Set("Title", LocalStringManager.Get((ushort)2270));
                        UIElement.GetItem.SetOnInitArgs(argBox);
                        UIManager.Instance.ShowUI(UIElement.GetItem);

                        _makeItemData = null;

                        _makeItemSubTypeId = -1;
                        _makeItemTypeId = -1;
                        UpdateMakeState();
                    }

                    break;
            }
        }
    }

    /// <summary>
    /// Passed in through the launch arguments. _repairToolKey preselects a tool when the window
    /// opens on the Repair tab.
    /// </summary>
    private ItemKey _repairToolKey;
    private ItemKey _repairedItemkey;


    /// <summary>
    /// 搜索关联库存物品的相关数据
    /// 搜索关联工具是否失效和库存数据的相关联
    /// </summary>
    private void OnItemsDataRefresh()
    {
        // Inventory and equipment are searched together, because a tool or target can sit in
        // either list.
        var allItems = _inventoryItems.Concat(_equipmentItems).ToList();

        // With no target, the window is treated as freshly opened. Re-selecting the tab toggle
        // rebuilds the tab, and on Repair a tool key of craft tool type is looked up by id and
        // selected.
        if (_currentTarget == null)
        {
            // 这里有点难写，因为这完全是以一个全新的状态进入UI的，因此根据修理工具选择当前Tab
            // 混装界面无法传递这件事，也不能先检索指定修理工具再进入界面，因此需要自己处理刷新逻辑再跳转
            _pageTogGroup.Set((int)_curTab, true, true);
            
            if (_curTab == UIMakeTab.Repair &&
                _repairToolKey.ItemType == ItemType.CraftTool)
            {
                var itemData = allItems.Find(d => d.Key.Id == _repairToolKey.Id);
                ChangeCurrentTarget(null);
                ChangeCurrentTool(itemData);
            }
        }
        else
        {
            // Outside Make, the tool and target are re-fetched by id from the new lists, so
            // durability and effects show the latest values. Find yields null when an item is
            // gone, which clears that selection. The poison slot list is also rebuilt for the
            // active direction.
            if (_curTab != UIMakeTab.Make)
            {
                ItemDisplayData tool = allItems.Find(d => d.Key.Id == _currentTool.Key.Id);
                ItemDisplayData target = allItems.Find(d => d.Key.Id == _currentTarget.Key.Id);
                ChangeCurrentTarget(target);
                ChangeCurrentTool(tool);
                if (_curTab == UIMakeTab.Poison)
                    RefreshPoisonSlotView(true);
                else if (_curTab == UIMakeTab.RemovePoison)
                    RefreshPoisonSlotView(false);
            }
            else
            {
                UpdateMakeState();
            }
        }
    }

    /// <summary>
    /// 初始化制造选项
    /// </summary>
    private void InitTab()
    {
        // Shows only the toggles whose key is in _allTabSet, then places numbered separators
        // between the visible toggles.
        _pageTogGroup = CGet<CToggleGroup>("TabPanel");
        _pageTogGroup.OnActiveToggleChange = OnActiveToggleChange;
        _pageTogGroup.InitPreOnToggle();

        var magicTailor = _pageTogGroup.GetComponent<Refers>();
        var toggles = _pageTogGroup.GetAll();
        // 进行判断，选项显示或不显示。
        var transformList = new List<Transform>();
        for (var i = 0; i < toggles.Count; i++)
        {
            var toggle = toggles[i];
            var show = _allTabSet.Contains((UIMakeTab)toggle.Key);
            toggle.gameObject.SetActive(show);
            if (show) transformList.Add(toggle.transform);
        }

        // 进行选项位置排序。
        // 间隔一个个显示
        for (var i = 0; i < toggles.Count - 1; i++)
        {
            // Separator i+1 is shown only between visible toggles and is moved directly after
            // visible toggle i. Example: five toggles with three visible show separators "1" and
            // "2" and hide "3" and "4".
            var show = i < transformList.Count - 1;
            var go = magicTailor.CGet<GameObject>((i + 1).ToString());
            go.SetActive(show);
            if (show)
            {
                var index = transformList[i].GetSiblingIndex();
                go.transform.SetSiblingIndex(index + 1);
            }
        }
    }


    /// <summary>
    /// Resets all per-tab state and configures the new tab. _curTab is assigned first because
    /// ChangeCurrentTarget, CheckCondition and PlayEffect all branch on it. oldTab is not read.
    /// </summary>
    private void ChangeTab(UIMakeTab newTab, UIMakeTab oldTab = UIMakeTab.None)
    {
        _curTab = newTab;

        _itemViewTargetSelected.gameObject.SetActive(false);
        _itemViewToolSelected.gameObject.SetActive(false);
        _makeRequireResourceList.gameObject.SetActive(false);
        _itemCacheTargets.Clear();
        _itemCacheSlot.Clear();
        _itemCacheTools.Clear();

        _makeItemTypeId = -1;
        _makeItemSubTypeId = -1;
        _makeTypeDict.Clear();
        _makeTypeList.Clear();

        // Clearing the target and tool goes through the tab-specific handlers, so each tab's
        // caches and slots are rebuilt empty before the tab-specific setup below.
        ChangeCurrentTarget(null);
        ChangeCurrentTool(null);
        PlayCenterAnim(false, false);

        // PlayEffect picks the new tab's effect before InitResourceSprite reads _curEffectName to
        // order the resource icons.
        PlayEffect();
        InitResourceSprite();

        // 一些预设值
        var targetTip = CGet<MouseTipDisplayer>("TargetTip");
        // The target tip gets a single preset string. Each tab writes index 0 with its own hint
        // text.
        targetTip.PresetParam = new string[1];
        switch (_curTab)
        {
            case UIMakeTab.Make:
                targetTip.PresetParam[0] = LocalStringManager.Get((ushort)1064);
                SetSlotCount(0);
                _confirmNormalLabel.text =
                    LocalStringManager.GetFormat((ushort)1075, _makeCount);
                _confirmDisableLabel.text = _confirmNormalLabel.text;
                UpdateMakeState();
                ShowScrollView(true, false, false);
                _itemViewMaterial.SortAndFilter.ShowFilterType(ItemSortAndFilter.ItemFilterType.Material);
                _itemViewMaterial.SortAndFilter.LockFilterType(ItemSortAndFilter.ItemFilterType.Material);
                // Reopening the Make tab while a job still has time left restarts the looping
                // center animation.
                if (_makeItemData != null && _makeItemData.LeftTime > 0)
                    PlayCenterAnim(true, true);

                break;
            case UIMakeTab.Repair:
                targetTip.PresetParam[0] = LocalStringManager.Get((ushort)1065);
                SetSlotCount(0);
                _confirmNormalLabel.text =
                    LocalStringManager.GetFormat((ushort)1105);
                _confirmDisableLabel.text = _confirmNormalLabel.text;
                
                ShowScrollView(showEquip: true);
                break;
            case UIMakeTab.Poison:
                targetTip.PresetParam[0] = LocalStringManager.Get((ushort)1067);
                ChangeTabAboutPoison(isAdd: true);
                break;
            case UIMakeTab.RemovePoison:
                targetTip.PresetParam[0] = LocalStringManager.Get((ushort)1068);
                ChangeTabAboutPoison(isAdd: false);
                break;
            case UIMakeTab.Refine:
                targetTip.PresetParam[0] = LocalStringManager.Get((ushort)1066);
                SetSlotCount(5);
                _confirmNormalLabel.text = LocalStringManager.Get((ushort)1108);
                _confirmDisableLabel.text = _confirmNormalLabel.text;
                _itemViewSlot.SortAndFilter.ShowFilterType(ItemSortAndFilter.ItemFilterType.Material);
                _itemViewSlot.SortAndFilter.LockFilterType(ItemSortAndFilter.ItemFilterType.Material);
                ShowScrollView(false, true, true);
                break;
            // UIMakeTab.None and any unknown value throw ArgumentOutOfRangeException.
            default:
                throw new ArgumentOutOfRangeException();
        }
        
        // 刷新工具列表
        _itemCacheTools.Clear();
        // The tool list keeps only craft tools whose required life skill types include the
        // window's life skill. _currentTool is null here after ChangeCurrentTool(null), so no tool
        // is excluded.
        _itemCacheTools.AddRange(_inventoryItems.Where(d => d != _currentTool && d.Key.ItemType == ItemType.CraftTool &&
                                                            CraftTool.Instance[d.Key.TemplateId].RequiredLifeSkillTypes.Contains(_curLifeSkillType)));
        _itemViewTools.SetItemList(ref _itemCacheTools, false);
        _itemViewTools.ReRender();
    }
    
    /// <summary>
    /// Each flag toggles the parent container of one scroll view, and unspecified views are hidden.
    /// Example: ShowScrollView(showEquip: true) shows only the equipment list.
    /// </summary>
    private void ShowScrollView(bool showMaterial = false, bool showSlot = false, bool showEquip = false)
    {
        _itemViewSlot.transform.parent.gameObject.SetActive(showSlot);
        _itemViewMaterial.transform.parent.gameObject.SetActive(showMaterial);
        _itemViewEquip.transform.parent.gameObject.SetActive(showEquip);
    }

    /// <summary>
    /// A null new toggle is ignored. A missing old toggle is passed as key 0, which is
    /// UIMakeTab.None.
    /// </summary>
    private void OnActiveToggleChange(CToggle newToggle, CToggle oldToggle)
    {
        if (null == newToggle) return;

        ChangeTab((UIMakeTab)newToggle.Key, (UIMakeTab)(oldToggle == null ? 0 : oldToggle.Key));
    }
    
    /// <summary>
    /// Both poison tabs use one slot. The slot list holds poisons when adding and antidotes when
    /// removing, and the target list is limited to the equip, food and medicine filters.
    /// </summary>
    private void ChangeTabAboutPoison(bool isAdd)
    {
        SetSlotCount(1);
        _confirmNormalLabel.text = LocalStringManager.GetFormat(isAdd ? 
            (ushort)1111 : 
            (ushort)1114);
        _confirmDisableLabel.text = _confirmNormalLabel.text;
        RefreshPoisonSlotView(isAdd);
        ShowScrollView(true, true, false);
        _itemViewMaterial.SortAndFilter.ShowFilterType(_poisonItemFilterTypeList);
        _itemViewMaterial.SortAndFilter.LockFilterType(_poisonItemFilterTypeList);
        _itemViewSlot.SortAndFilter.ShowFilterType(ItemSortAndFilter.ItemFilterType.Medicine);
        _itemViewSlot.SortAndFilter.LockFilterType(ItemSortAndFilter.ItemFilterType.Medicine);
    }
    
    /// <summary>
    /// Tool views are locked and non-interactable while a job is running. Clicking selects a clone
    /// of the item only if its key differs from the current tool.
    /// </summary>
    private void OnRenderItemTool(ItemDisplayData itemData, ItemView itemView)
    {
        itemView.SetLocked(NeedLockOnMaking);
        itemView.SetInteractable(!NeedLockOnMaking);
        itemView.SetClickEvent(() =>
        {
            if (_currentTool == null || !_currentTool.Key.Equals(itemData.Key))
                ChangeCurrentTool(itemData.Clone(-1));
        });
    }

    /// <summary>
    /// Target views follow the same rule: they lock during making, and clicking selects a clone
    /// only when the key differs from the current target.
    /// </summary>
    private void OnRenderItemTarget(ItemDisplayData itemData, ItemView itemView)
    {
        itemView.SetLocked(NeedLockOnMaking);
        itemView.SetInteractable(!NeedLockOnMaking);
        itemView.SetClickEvent(() =>
        {
            if (_currentTarget == null || !_currentTarget.Key.Equals(itemData.Key))
                ChangeCurrentTarget(itemData.Clone(-1));            
        });
    }

    /// <summary>
    /// 根据玩家操作改变 当前的工具
    /// </summary>
    /// <param name="target"></param>
    private void ChangeCurrentTool(ItemDisplayData target)
    {
        // Stores the new tool, shows its durability and the life skill attainment bonus from the
        // CraftTool config, then rebuilds the tool list without it. When a target is already set,
        // the confirm state is re-checked.
        bool sameIds = false;
        _currentTool = target;
        _itemViewToolSelected.gameObject.SetActive(false);
        if (_currentTool != null)
        {
            sameIds = target != null && target.Key.Id == _currentTool.Key.Id;
            _itemViewToolSelected.gameObject.SetActive(true);
            _itemViewToolSelected.SetData(_currentTool, false, 1, false, true, null);
            // The durability text switches wording at half durability. Example: 30 of 50 is above
            // 25 and uses the first key, while 25 of 50 uses the second.
            ushort key = _currentTool.Durability > (_currentTool.MaxDurability * 0.5f)
                ? (ushort)1047
                : (ushort)1048;
            _toolDurabilityText.text = LocalStringManager.GetFormat(key, _currentTool.Durability,
                _currentTool.MaxDurability);
            _toolDurabilityText.transform.parent.gameObject.SetActive(true);

            CraftToolItem config = CraftTool.Instance[_currentTool.Key.TemplateId];
            _toolAddAttainmentText.text = LocalStringManager.GetFormat((ushort)1060,
                LifeSkillType.Instance[_curLifeSkillType].Name, config.AttainmentBonus);
            _toolAddAttainmentText.transform.parent.gameObject.SetActive(true);
            _toolAddAttainmentIcon.SetSprite(LifeSkillType.Instance[_curLifeSkillType].DisplayIcon);

            PlayConditionAnim(isTarget: false, isIn: true);
        }
        else
        {
            _toolDurabilityText.transform.parent.gameObject.SetActive(false);
            _toolAddAttainmentText.transform.parent.gameObject.SetActive(false);
            
            PlayConditionAnim(isTarget: false, isIn: false);
        }

        // Rebuilds the tool list from inventory, keeping only tools for the current life skill and
        // excluding the selected tool by key.
        _itemCacheTools.Clear();
        _itemCacheTools.AddRange(_inventoryItems.Where(d => (target == null || !d.Key.Equals(target.Key)) && 
                                                            d.Key.ItemType == ItemType.CraftTool &&
                                                            CraftTool.Instance[d.Key.TemplateId].RequiredLifeSkillTypes.Contains(_curLifeSkillType)));
        
        _itemViewTools.SetItemList(ref _itemCacheTools, false);
        _itemViewTools.ReRender();

        if (_currentTarget != null) CheckCondition();
        if (!sameIds) PlayCenterAnim(false, false);
    }

    /// <summary>
    /// 根据玩家操作改变 当前的操作物品
    /// </summary>
    /// <param name="target"></param>
    private void ChangeCurrentTarget(ItemDisplayData target)
    {
        #region data
        // The tab-specific handler updates _currentTarget and the matching caches first. The
        // shared UI part below relies on the value it leaves.
        switch (_curTab)
        {
            case UIMakeTab.None:
                break;
            case UIMakeTab.Make:
                ChangeCurrentTargetOnMake(target);
                break;
            case UIMakeTab.Repair:
                ChangeCurrentTargetOnRepair(target);
                break;
            case UIMakeTab.Poison:
                ChangeCurrentTargetOnAddPoison(target);
                break;
            case UIMakeTab.RemovePoison:
                ChangeCurrentTargetOnRemovePoison(target);
                break;
            case UIMakeTab.Refine:
                ChangeCurrentTargetOnRefine(target);
                break;
        }
        #endregion

        #region ui
        _itemViewTargetSelected.gameObject.SetActive(false);
        var sameIds = false;

        // The selected view shows the target's full amount. Clearing the target also hides the
        // life skill requirement list.
        if (_currentTarget != null)
        {
            sameIds = target != null && target.Key.Id == _currentTarget.Key.Id;
            _itemViewTargetSelected.gameObject.SetActive(true);
            _itemViewTargetSelected.SetData(_currentTarget, false, _currentTarget.Amount, false, true, null);
            PlayConditionAnim(isTarget: true, isIn: true);
            
        }
        else
        {
            PlayConditionAnim(isTarget: true, isIn: false);
            _requireLifeSkillList.gameObject.SetActive(false);
        }

        // Slot tabs go through RefreshSlots, which ends with CheckCondition. Other tabs check the
        // condition directly.
        if (_curTab == UIMakeTab.Refine || CurTabIsAboutPoison)  RefreshSlots();
        else CheckCondition();
        #endregion
    }

    /// <summary>
    /// Refine targets are refinable items from inventory and equipment whose craft life skill
    /// matches the window's, excluding the chosen one. They are shown in the equipment view.
    /// </summary>
    private void ChangeCurrentTargetOnRefine(ItemDisplayData target)
    {
        _itemCacheTargets.Clear();
        _itemCacheTargets.AddRange(_inventoryItems.Where(d => 
            d.Key.IsValid() &&
            ItemTemplateHelper.IsRefinable(d.Key.ItemType, d.Key.TemplateId) &&
            (target == null || !d.Key.Equals(target.Key)) &&
            ItemTemplateHelper.GetCraftRequiredLifeSkillType(d.Key.ItemType, d.Key.TemplateId) == _curLifeSkillType));
        
        _itemCacheTargets.AddRange(_equipmentItems.Where(d =>
            d.Key.IsValid() &&
            ItemTemplateHelper.IsRefinable(d.Key.ItemType, d.Key.TemplateId) &&
            (target == null || !d.Key.Equals(target.Key)) &&
            ItemTemplateHelper.GetCraftRequiredLifeSkillType(d.Key.ItemType, d.Key.TemplateId) == _curLifeSkillType));
        
        // 将装备设置到装备滚动条
        _itemViewEquip.SetItemList(ref _itemCacheTargets, false);
        _itemViewEquip.ReRender();
        
        // 更换目标，将当前的填充物归还库存
        if (_currentTarget != null)
        {
            for (int i = 0; i < _slots.Length; i++)
            {
                ItemDisplayData slotItem = GetSlotItemData(i);
                if (slotItem != null && slotItem.Key.TemplateId != -1)
                    RemoveSlotItem(slotItem.Key);
                short templateId = _currentTarget.RefiningEffects.GetMaterialTemplateIdAt(i);
                if (templateId != -1) AddSlotItem(templateId);
            }
        }
        
        // 将其他类型材料设置到精炼材料滚动条
        _currentTarget = target;
        _itemCacheSlot.Clear();
        // The slot list offers every inventory material whose RefiningEffect is zero or more.
        _itemCacheSlot.AddRange(_inventoryItems.Where(d => d.Key.ItemType == ItemType.Material &&
                                                           Config.Material.Instance[d.Key.TemplateId].RefiningEffect >= 0));
        _itemViewSlot.SetItemList(ref _itemCacheSlot);
        _itemViewSlot.ReRender();

        // Each slot shows the material already refined into the new target at that index, or -1
        // when there is no target. The slot key is built as a material key for the refine calls.
        for (int i = 0, j = _currentSlotTemplateIds.Length; i < j; i++)
        {
            short templateId = _currentTarget?.RefiningEffects.GetMaterialTemplateIdAt(i) ?? -1;
            _currentSlotTemplateIds[i] = templateId;
            _currentSlotItemKeys[i] = new ItemKey(5, 0, templateId ,-1); // Material type is 5
        }
        
        if (target == null)
        {
            _refineRequireResourceList.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 当修改当前制造材料时。
    /// </summary>
    /// <param name="target"></param>
    private void ChangeCurrentTargetOnMake(ItemDisplayData target)
    {
        // 排除当前材料
        ClearResourceSprite();
        // The previous resource icons are cleared before switching. The target list then offers
        // materials that can craft at least one item type and whose craft life skill matches the
        // window's.
        _currentTarget = target;
        _itemCacheTargets.Clear();
        _itemCacheTargets.AddRange(_inventoryItems.Where(d =>
            (target == null || !d.Key.Equals(target.Key)) &&
                                                         (d.Key.ItemType == ItemType.Material &&
                                                          Config.Material.Instance[d.Key.TemplateId].CraftableItemTypes.Count > 0
                                                          && ItemTemplateHelper.GetCraftRequiredLifeSkillType(d.Key.ItemType, d.Key.TemplateId) == _curLifeSkillType)));
        
        _itemViewMaterial.SetItemList(ref _itemCacheTargets);
        _itemViewMaterial.ReRender();

        #region data
        // 刷新当前数据，将可选类型装入列表
        _makeSubTogGroup.gameObject.SetActive(false);

        // A new material restarts the count at 1 and the chosen resource total at 0, and the
        // confirm label is updated to match.
        _makeCount = 1;
        _curMakeResourceTotalCount = 0;
        _confirmNormalLabel.text = LocalStringManager.GetFormat((ushort)1075, _makeCount);
        _confirmDisableLabel.text = _confirmNormalLabel.text;

        #region reset when new selected
        // Clearing the material hides every make widget and resets the type and subtype to -1, so
        // PlayCenterAnim shows the effects again.
        if (target == null)
        {
            _makePageSwitchController.gameObject.SetActive(false);
            _makeRequireResourceList.gameObject.SetActive(false);
            _makeTotalCountLabel.transform.parent.gameObject.SetActive(false);
            _makeTimeLabel.transform.parent.gameObject.SetActive(false);
            _makeItemSubTypeId = -1;
            _makeItemTypeId = -1;
            CGet<Refers>("Make").CGet<Refers>("Preview").gameObject.SetActive(false);
            CGet<MouseTipDisplayer>("PreviewTip").enabled = false;
        }
        #endregion
        else
        {
            // Fills the item type pages from the material's craftable types, keyed to their
            // subtype lists. Initializing the page switcher then triggers OnSelectPageIndexChange
            // for the selected page.
            _makeTypeList.Clear();
            _makeTypeDict.Clear();
            var list = Config.Material.Instance[target.Key.TemplateId].CraftableItemTypes;
            list.ForEach(i =>
            {
                _makeTypeList.Add(i);
                _makeTypeDict[i] = MakeItemType.Instance[i].MakeItemSubTypes;
            });

            _makePageSwitchController.gameObject.SetActive(true);
            _makePageSwitchController.InitPageCount(_makeTypeList.Count, RefreshPageItem, SetPageItemSelectState);
            _makeRequireResourceList.gameObject.SetActive(true);
            _makeTotalCountLabel.transform.parent.gameObject.SetActive(true);
            _makeTimeLabel.transform.parent.gameObject.SetActive(true);
            CGet<GameObject>("Effects").gameObject.SetActive(false);
        }
        #endregion
    }


    /// <summary>
    /// 对象变更为添加器械。
    /// 所有东西可对器械进行添加，不过药品除外
    /// </summary>
    /// <param name="target"></param>
    private void ChangeCurrentTargetOnAddPoison(ItemDisplayData target)
    {
        // ChangeCurrentTargetAboutPoison must run while _currentTarget still holds the old target,
        // because it returns the old target's added poison to the slot list.
        ChangeCurrentTargetAboutPoison(target);
        _currentTarget = target;

        _itemCacheTargets.Clear();
        // Any poisonable item may be a target, except the one already chosen.
        _itemCacheTargets.AddRange(_inventoryItems.Where(d =>
        {
            if (!ItemTemplateHelper.IsPoisonable(d.Key.ItemType, d.Key.TemplateId)) return false;
            if (target != null && d.Key.Equals(target.Key)) return false; // 排除掉当前选项
            return true;
        }));

        _itemViewMaterial.SetItemList(ref _itemCacheTargets);
        _itemViewMaterial.ReRender();
        // The slot list is re-rendered so OnRenderItemSlot recomputes lock states against the new
        // target.
        _itemViewSlot.ReRender();
    }

    /// <summary>
    /// 对象变更为去除器械。
    /// </summary>
    /// <param name="target"></param>
    private void ChangeCurrentTargetOnRemovePoison(ItemDisplayData target)
    {
        // Same ordering as the add case: the slot rollback reads the old target before it is
        // replaced.
        ChangeCurrentTargetAboutPoison(target);
        _currentTarget = target;

        _itemCacheTargets.Clear();
        // Only items whose poison is identified and that carry at least one poison can be cleaned.
        // The chosen item is excluded.
        _itemCacheTargets.AddRange(_inventoryItems.Where(d =>
        {
            if (!IsIdentified(d)) return false;
            if (d.PoisonEffects.GetTotalPoisonCount() <= 0) return false; // 排除掉没有毒素的
            if (target != null && d.Key.Equals(target.Key)) return false; // 排除掉当前选项

            return true;
        }));

        _itemViewMaterial.SetItemList(ref _itemCacheTargets);
        _itemViewMaterial.ReRender();
        _itemViewSlot.ReRender();
    }
    /// <summary>
    /// Equipment always counts as identified. Other items rely on their poison effects' identified
    /// flag.
    /// </summary>
    private static bool IsIdentified(ItemDisplayData d)
    {
        return ItemType.IsEquipmentItemType(d.Key.ItemType) || d.PoisonEffects.IsIdentified;
    }

    /// <summary>
    /// When switching to a different target object (a reference comparison), a medicine placed in
    /// slot 0 or 1 that is not the old target's own poison at that index goes back to the slot
    /// list. Slot 0 then shows the new target's identified poison, or -1, and every other slot
    /// becomes EmptyId.
    /// </summary>
    private void ChangeCurrentTargetAboutPoison(ItemDisplayData target)
    {
        if (!(_currentTarget == null || target == _currentTarget))
        {
            // 还原对器械所做出的毒素改变
            for (var i = 0; i < _slots.Length; i++)
            {
                var itemTemplateKey = _currentSlotTemplateIds[i];

                if (itemTemplateKey == EmptyId || i > 1) continue; // 书和装备 类型的CraftItem只能装1个
                if (itemTemplateKey ==
                    _currentTarget.PoisonEffects.GetMedicineTemplateIdAt(
                        i)) continue; // 不能触动已经存在器械上的毒素
                RemoveSlotItem(ItemType.Medicine, itemTemplateKey);
            }
        }
        
        for (int i = 0, j = _currentSlotTemplateIds.Length; i < j; i++)
        {
            if (target != null && i < 1) // Poison only allow one slot since add Target is equipment.
            {
                _currentSlotTemplateIds[i] = IsIdentified(target) ? target.PoisonEffects.GetMedicineTemplateIdAt(i) : (short)-1;
            }
            else _currentSlotTemplateIds[i] = EmptyId;
        }
    }
    
    /// <summary>
    /// Cancel hides the window. Confirm runs the current tab's action and, except on Make, starts
    /// the one-shot center animation.
    /// </summary>
    protected override void OnClick(CButton btn)
    {
        switch (btn.name)
        {
            case "ButtonCancel":
                QuickHide();
                break;
            case "ButtonConfirm":
                switch (_curTab)
                {
                    case UIMakeTab.None:
                        break;
                    case UIMakeTab.Make:
                        // While a job is locked in with no time left, confirm collects the items.
                        // Otherwise it starts a new make.
                        if (NeedLockOnMaking && _makeItemData.LeftTime == 0) ConfirmGetMakeItems();
                        else ConfirmMake();
                        break;
                    case UIMakeTab.Repair:
                        ConfirmRepair();
                        PlayCenterAnim(true, false);
                        break;
                    case UIMakeTab.Poison:
                        ConfirmPoison();
                        PlayCenterAnim(true, false);
                        break;
                    case UIMakeTab.RemovePoison:
                        ConfirmRemovePoison();
                        PlayCenterAnim(true, false);
                        break;
                    case UIMakeTab.Refine:
                        ConfirmRefine();
                        PlayCenterAnim(true, false);
                        break;
                }

                break;
        }
    }

    /// <summary>
    /// 检查歇业条件是否符合
    /// </summary>
    private void CheckCondition()
    {
        // Resets the confirm button to its start look before running the current tab's condition
        // check.
        _buttonConfirm.GetComponent<Refers>().CGet<GameObject>("Start").SetActive(true);
        _buttonConfirm.GetComponent<Refers>().CGet<GameObject>("Get").SetActive(false);
        switch (_curTab)
        {
            case UIMakeTab.None:
                break;
            case UIMakeTab.Make:
                CheckMakeCondition();
                break;
            case UIMakeTab.Repair:
                CheckRepairCondition();
                break;
            case UIMakeTab.Poison:
                CheckPoisonCondition();
                break;
            case UIMakeTab.RemovePoison:
                CheckRemovePoisonCondition();
                break;
            case UIMakeTab.Refine:
                CheckRefineCondition();
                break;
        }
    }

    /// <summary>
    /// contentKey -1 keeps the previous preset text. The runtime argument box is only created when
    /// item data is given, so the tip can show an item.
    /// </summary>
    private void SetConfirmButtonTip(int contentKey = -1, bool enabled = true, TipType type = TipType.SingleDesc,
        ItemDisplayData itemData = null)
    {
        _confirmButtonTipDisplayer.enabled = enabled;
        _confirmButtonTipDisplayer.Type = type;
        if (-1 != contentKey)
            _confirmButtonTipDisplayer.PresetParam[0] = LocalStringManager.Get((ushort)contentKey);
        _confirmButtonTipDisplayer.RuntimeParam =
            itemData == null ? null : new ArgumentBox().SetObject("ItemData", itemData);
    }

    /// <summary>
    /// 负责精炼 和 添加毒素 制造系统的插槽初始化
    /// </summary>
    private void InitSlot()
    {
        // Runs once: _slots being set marks the five slot clones as created. Each clone is named
        // by its index, and the template is hidden.
        if (_slots != null) return;

        _slotTemplate = CGet<Refers>("SlotTemplate");
        _slots = new Refers[5];
        for (var i = 0; i < _slots.Length; i++)
        {
            GameObject go = UnityEngine.Object.Instantiate(_slotTemplate.gameObject, _slotTemplate.transform.parent);
            go.name = i.ToString();
            go.SetActive(true);
            _slots[i] = go.GetComponent<Refers>();
        }

        _slotTemplate.gameObject.SetActive(false);
        if(_itemViewSlot)
            _itemViewSlot.transform.parent.gameObject.SetActive(false);
    }

    private void SetSlotCount(int count)
    {
        // Count 0 hides the whole slot row. Otherwise the first count slots are shown. Example: 1
        // on the poison tabs and 5 on Refine.
        if (_slots == null) // For adapting tray-mode
            return;

        if (count == 0)
        {
            _slotTemplate.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            _slotTemplate.transform.parent.gameObject.SetActive(true);
            for (var i = 0; i < _slots.Length; i++)
            {
                _slots[i].gameObject.SetActive(i < count);
            }
        }
    }

    /// <summary>
    /// 卸下精炼或毒素添加时的材料。
    /// </summary>
    private void RemoveSlotItem(ItemKey itemKey)
    {
        // Returns one unit of a slot's item to the slot list, using the key's type and template
        // id.
        RemoveSlotItem(itemKey.ItemType, itemKey.TemplateId);
    }
    private void RemoveSlotItem(sbyte itemType, short templateId)
    {
        // With no entry of that template in the list, a one-unit entry is added. Its key comes
        // from a matching inventory item, or is built from type and template when none exists.
        // Otherwise every matching entry gains one unit. Example: after AddSlotItem has emptied
        // template 7, RemoveSlotItem brings it back with amount 1.
        if (_itemCacheSlot.All(d => d.Key.TemplateId != templateId))
        {
            var data = _inventoryItems.Find(d => d.Key.ItemType == itemType && d.Key.TemplateId == templateId);
            ItemKey key = data?.Key ?? new ItemKey(itemType, 0, templateId, -1);
            _itemCacheSlot.Add(new ItemDisplayData()
            {
                Key = key,
                Amount = 1
            });
        }
        else
        {
            foreach (var d in _itemCacheSlot.Where(d => d.Key.TemplateId == templateId)) d.Amount += 1;
        }

        _itemViewSlot.SetItemList(ref _itemCacheSlot);
        _itemViewSlot.ReRender();
    }

    /// <summary>
    /// Takes one unit of the template out of the slot list when it is placed into a slot, and drops
    /// entries that reach zero. Example: amount 2 becomes 1, then 0, and that entry is removed.
    /// </summary>
    private void AddSlotItem(short templateId)
    {
        foreach (var d in _itemCacheSlot.Where(d => d.Key.TemplateId == templateId)) d.Amount--;

        _itemCacheSlot.RemoveAll(d => d.Amount <= 0);
        _itemViewSlot.SetItemList(ref _itemCacheSlot);
        _itemViewSlot.ReRender();
    }
    
    /// <summary>
    /// Shows the poison tip next to a hovered item view. "Old" means the item is the target's
    /// identified current poison. Otherwise "New" or "Grade" is shown depending on
    /// CheckRemovePoisonGradeIsMeet.
    /// </summary>
    private void ShowPoisonTip(bool isShow, ItemView itemView, bool isSlot = false)
    {
        if (isShow)
        {
            if (_currentTarget == null) return;
            short medicineTemplateId = _currentTarget.PoisonEffects.GetMedicineTemplateIdAt(0); 
            // Hovering a list item over a target with no poison shows no tip. Hovering a slot
            // (isSlot true) still shows one.
            if (medicineTemplateId == -1 && !isSlot) return;
            bool isOldPoison = IsIdentified(_currentTarget) && medicineTemplateId == itemView.Data.Key.TemplateId;
            
            if (isOldPoison)
            {
                _poisonTip.CGet<GameObject>("Old").SetActive(true);
                _poisonTip.CGet<GameObject>("New").SetActive(false);
                _poisonTip.CGet<GameObject>("Grade").SetActive(false);
            }
            else
            {
                _poisonTip.CGet<GameObject>("Old").SetActive(false);
                bool gradeIsMeet = CheckRemovePoisonGradeIsMeet(itemView);
                _poisonTip.CGet<GameObject>("New").SetActive(gradeIsMeet);
                _poisonTip.CGet<GameObject>("Grade").SetActive(!gradeIsMeet);
            }
            
            // The tip starts at the view's position and is offset by the view's anchor. Centered
            // anchors move it 38 units down. Top-left anchors move it half the width right and the
            // full height down, for example (50, -80) for a 100 by 80 rect.
            _poisonTip.transform.position = itemView.transform.position;
            var anchor = itemView.GetComponent<RectTransform>();
            var stick = _poisonTip.GetComponent<RectTransform>();
            if (anchor.anchorMin == Vector2.one * 0.5f)
            {
                stick.anchoredPosition += new Vector2(0, -38);
            }
            else if (anchor.anchorMin == new Vector2(0, 1))
            {
                var rect = anchor.rect;
                stick.anchoredPosition += new Vector2(rect.width * 0.5f, -rect.height);
            }

            _poisonTip.gameObject.SetActive(true);
        }
        else
        {
            _poisonTip.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Hover tips are only attached on the poison tabs. The click handler places the item into the
    /// current empty slot, and the lock state is recomputed per tab on each render.
    /// </summary>
    private void OnRenderItemSlot(ItemDisplayData itemData, ItemView itemView)
    {
        if (CurTabIsAboutPoison)
        {
            itemView.SetEnterEvent(() => ShowPoisonTip(true, itemView));
            itemView.SetExitEvent(() => ShowPoisonTip(false, itemView));
        }

        itemView.SetLocked(false);
        itemView.SetInteractable(true);
        itemView.SetClickEvent(() =>
        {
            // Nothing is placed without a target or into a locked view. The slot limit is five on
            // Refine and one on the poison tabs.
            if (_currentTarget == null || itemView.IsLocked()) return;

            int count = _curTab == UIMakeTab.Refine ? 5 : 1;
            if (CurrentEmptySlotIndex >= 0 && CurrentEmptySlotIndex < count)
            {
                int index = CurrentEmptySlotIndex;
                short templateId = _currentSlotTemplateIds[index];

                // A slot already holding a medicine that is not the target's own poison at that
                // index is emptied back into the list before being overwritten.
                if (templateId != EmptyId &&
                    _currentTarget.PoisonEffects.GetMedicineTemplateIdAt(index) != templateId)
                    RemoveSlotItem(GetSlotItemData(index).Key);

                _currentSlotTemplateIds[index] = itemData.Key.TemplateId;
                _currentSlotItemKeys[index] = itemData.Key;
                AddSlotItem(itemData.Key.TemplateId);
                RefreshSlots();
                PlayCenterAnim(false, false);
            }
        });

        // SetLocked 恒显，上面自己维护的-1是交互态事件态的locked，这里面最后以SetLocked将这两个状态汇总显示出来
        bool locked = false;
        switch (_curTab)
        {
            case UIMakeTab.None:
                break;
            case UIMakeTab.Make:
                break;
            case UIMakeTab.Repair:
                break;
            case UIMakeTab.Poison:
                // On Poison, an item is locked when there is no target or when it is the poison
                // the target already carries.
                locked = _currentTarget == null || itemData.Key.TemplateId == _currentTarget.PoisonEffects.GetMedicineTemplateIdAt(0);
                break;
            case UIMakeTab.RemovePoison:
                locked = !CheckRemovePoisonGradeIsMeet(itemView);
                break;
            case UIMakeTab.Refine:
                locked = _currentTarget == null;
                break;
        }

        itemView.SetLocked(locked);
    }

    /// <summary>
    /// Only on RemovePoison with a poisoned target does the antidote's grade have to reach the
    /// poison's grade. Example: a grade 4 poison with a grade 3 antidote gives false, so that
    /// antidote is locked. No target gives false, and every other case gives true.
    /// </summary>
    private bool CheckRemovePoisonGradeIsMeet(ItemView itemView)
    {
        if (_currentTarget == null) return false;
        short templateId = _currentTarget.PoisonEffects.GetMedicineTemplateIdAt(0);
        if (_curTab == UIMakeTab.RemovePoison && templateId > -1)
        {
            sbyte grade = ItemTemplateHelper.GetGrade(8, templateId); // Medicine type is 8
            MedicineItem config = Medicine.Instance[itemView.Data.Key.TemplateId];
            return config.Grade >= grade;
        }
        return true;
    }
    
    /// <summary>
    /// Redraws the visible slots from _currentSlotTemplateIds and rewires their click and hover
    /// handlers, then re-checks the confirm condition. Tabs other than Refine and the poison tabs
    /// have a count of 0, so only the check runs.
    /// </summary>
    private void RefreshSlots()
    {
        int count = 0;
        sbyte itemType = 0;

        if (_curTab == UIMakeTab.Refine)
        {
            count = 5;
            itemType = 5; // Material type is 5
        }
        else if (CurTabIsAboutPoison)
        {
            count = 1;
            itemType = 8; // Medicine type is 8
        }

        for (int i = 0; i < count; i++)
        {
            // C# for loops share one variable across iterations, so each click handler must
            // capture this per-iteration copy to act on its own slot.
            int index = i; // 闭包捕获
            ref var slot = ref _slots[index];
            var itemView = slot.CGet<ItemView>("ItemView");
            ItemKey key = ItemKey.Invalid;
            if (_currentTarget != null &&
                _currentSlotTemplateIds[i] != EmptyId)
            {
                // A slot shows an item only when a target exists and the slot is filled. Its key
                // is rebuilt from the template id with the tab's item type.
                key = new ItemKey(itemType, 0, _currentSlotTemplateIds[i], -1);
            }

            itemView.SetData(new ItemDisplayData()
            {
                Key = key
            }, false, -1, false, true, null);

            if (CurTabIsAboutPoison)
            {
                itemView.SetEnterEvent(() => ShowPoisonTip(true, itemView, false));
                itemView.SetExitEvent(() => ShowPoisonTip(false, itemView, false));
            }
            itemView.SetClickEvent(() =>
            {
                if (_currentTarget == null) return;

                // On the poison tabs, a slot's resting value is the target's identified poison, or
                // -1, and clicking does nothing when the slot already shows it. On Refine,
                // clicking an empty slot does nothing.
                short templateId = -1;
                if (CurTabIsAboutPoison)
                {
                    if (IsIdentified(_currentTarget))
                        templateId = _currentTarget.PoisonEffects.GetMedicineTemplateIdAt(index);
                    if (_currentSlotTemplateIds[index] == templateId) return;
                }
                else
                {
                    if (_currentSlotTemplateIds[index] == EmptyId) return;
                }

                RemoveSlotItem(itemView.Data.Key);

                // fix the bug happens on poison tip aren't be hidden when target and slot is leaved from mouse at same time
                // another fix way possibly Unity current bug which is happened to invoked the OnMouseEnter of target
                // on same mouse leaving frame at the same time has invoked OnMouseExit slot.
                bool sameTemplateId = false;
                // Poison slots fall back to the target's own poison, and the tip stays visible
                // when that value is a real template. Refine slots become fully empty, including
                // their item key.
                if (CurTabIsAboutPoison)
                {
                    _currentSlotTemplateIds[index] = templateId;
                    sameTemplateId = templateId > -1;
                }
                else
                {
                    _currentSlotTemplateIds[index] = EmptyId;
                    _currentSlotItemKeys[index] = ItemKey.Invalid;
                }
                
                RefreshSlots();
                ShowPoisonTip(sameTemplateId, itemView, true);
            });
        }

        CheckCondition();
    }

    /// <summary>
    /// 获取指定槽内的物品数据
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    private ItemDisplayData GetSlotItemData(int index)
    {
        // The slot's current item is read back from its view, so slot contents live in the views
        // as well as in the id arrays.
        Refers slot = _slots[index];
        ItemView itemView = slot.CGet<ItemView>("ItemView");
        return itemView.Data;
    }

    /// <summary>
    /// 修改物品时 颜色的过渡
    /// </summary>
    private void PlayConditionAnim(bool isTarget, bool isIn)
    {
        // Tweens the tool or target condition image's fill to full or empty over 0.2 seconds.
        var str = isTarget ? "TargetConditionMeet" : "ToolConditionMeet";
        Image image = CGet<Image>(str);
        float amount = isIn ? 1 : 0;
        image.DOFillAmount(amount, 0.2f);
    }

    private void PlayCenterAnim(bool play, bool isLoop = false)
    {
        // On the Make tab, with a subtype chosen and no job running, the effects are hidden.
        // Otherwise every particle is stopped, re-simulated to its posed frame, given the
        // requested looping, and played when play is true. This waits for the window's in
        // animation if the element is not ready yet.
        if (_makeItemSubTypeId != -1 && _curTab == UIMakeTab.Make && !NeedLockOnMaking)
        {
            CGet<GameObject>("Effects").gameObject.SetActive(false);
        }
        else
        {
            CGet<GameObject>("Effects").gameObject.SetActive(true);
            float time = Element.Ready ? 0f : this.AnimIn.duration;
            SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(time, () =>
            {
                ParticleSystem[] particleEffects = CGet<GameObject>("Effects").GetComponentsInChildren<ParticleSystem>();
                if (particleEffects == null) return;
                particleEffects.ForEach((_, particleSystem) =>
                {
                    var main = particleSystem.main;
                    main.loop = isLoop;
                    particleSystem.Stop();
                    particleSystem.Simulate(ParticleAnimSimulateTime, true, true);
                    if (play) particleSystem.Play();
                    return false;
                });
            });
        }
    }

    private void PlayEffect()
    {
        // Switches the active effect only when its name changes. All effect children are disabled,
        // the chosen effect's particles get a start delay equal to the remaining in animation, and
        // then the effect is enabled.
        float delay = Element.Ready ? 0f : this.AnimIn.duration;
        string str = GetEffectName();
        if (_curEffectName != str)
        {
            // 先全部关闭
            Refers magicTailor = CGet<Refers>("EffectList");
            for (int i = 0; i < magicTailor.transform.childCount; i++)
            {
                magicTailor.transform.GetChild(i).gameObject.SetActive(false);
            }

            Refers refers = magicTailor.CGet<Refers>(str);
            ParticleSystem[] particleEffects = refers.gameObject.GetComponentsInChildren<ParticleSystem>();
            if (particleEffects != null)
            {
                particleEffects.ForEach((_, particle) =>
                {
                    ParticleSystem.MainModule main = particle.main;
                    main.startDelay = delay;
                    return false;
                });
            }
            // 选择性开启
            refers.gameObject.SetActive(true);
            _curEffectName = str;
        }
    }

    private string GetEffectName()
    {
        var str = string.Empty;
        // Repair picks its effect by indoor or outdoor. Every other tab uses the life skill's
        // effect from _makeBuildingEffectDict.
        if (_curTab == UIMakeTab.Repair)
        {
            if (IsInDoor)
                str = RepairIndoorEffectName;
            else
                str = RepairOutdoorEffectName;
        }
        else
        {
            str = _makeBuildingEffectDict[_curLifeSkillType];
        }

        return str;
    }
    
    /// <summary>
    /// 歇业取得的结果物。
    /// </summary>
    public struct MakeResultItem
    {
        /// <summary>
        /// 完成所需的生活技艺
        /// </summary>
        public int LifeSkillRequiredAttainment;

        /// <summary>
        /// 物品等级。
        /// </summary>
        public sbyte Grade;

        /// <summary>
        /// 物品库ID。
        /// </summary>
        public short TemplateId;

        /// <summary>
        /// True only for values built through the constructor. A default struct leaves it false.
        /// </summary>
        public bool IsInit;

        /// <summary>
        /// 声明。
        /// </summary>
        public MakeResultItem(int lifeSkillRequiredAttainment, sbyte grade, short templateId)
        {
            LifeSkillRequiredAttainment = lifeSkillRequiredAttainment;
            Grade = grade;
            TemplateId = templateId;
            IsInit = true;
        }
    }


    /// <summary>
    /// Bundles the possible results of a make with the index of the intended one. TargetResultItem
    /// indexes the array directly, so TargetIndex must lie within MakeResultItemArray.
    /// </summary>
    public struct MakeResult
    {
        /// <summary>
        /// 索引。
        /// </summary>
        public int TargetIndex;

        /// <summary>
        /// 成品数组。
        /// </summary>
        public MakeResultItem[] MakeResultItemArray;

        /// <summary>
        /// 物品库ID
        /// </summary>
        public sbyte ItemType;

        /// <summary>
        /// 建筑名。
        /// </summary>
        public string BuildingName;

        /// <summary>
        /// 目标成品。
        /// </summary>
        public MakeResultItem TargetResultItem => MakeResultItemArray[TargetIndex];

        /// <summary>
        /// 声明。
        /// </summary>
        /// <param name="targetIndex"></param>
        /// <param name="makeResultItemArray"></param>
        public MakeResult(int targetIndex, MakeResultItem[] makeResultItemArray, sbyte itemType, string buildingName)
        {
            TargetIndex = targetIndex;
            MakeResultItemArray = makeResultItemArray;
            ItemType = itemType;
            BuildingName = buildingName;
        }
    }

    /// <summary>
    /// Tab values double as toggle keys in the tab bar. InitTab and OnActiveToggleChange cast
    /// between them, and OnItemsDataRefresh selects a toggle by (int)_curTab.
    /// </summary>
    public enum UIMakeTab
    {
        None = 0,
        Make = 1,
        Repair = 2,
        Poison = 3,
        RemovePoison = 4,
        Refine = 5,
    }

    #region about make

    /// <summary>
    /// 初始化制造相关控件。
    /// </summary>
    private void InitMake()
    {
        // Starts the page switcher with zero pages and subscribes OnSelectPageIndexChange. The
        // count buttons and the type and subtype widgets stay hidden or disabled until a material
        // is chosen.
        _makePageSwitchController = CGet<Refers>("Make").CGet<HorizontalPageSwitchController>("PageSwitchController");
        _makeSubTogGroup = CGet<Refers>("Make").CGet<SubTogGroup>("SubTitleGroup");
        _makePageSwitchController.InitPageCount(0, RefreshPageItem, SetPageItemSelectState);
        _makePageSwitchController.SelectIndexChangeEvent += OnSelectPageIndexChange;

        _makeButtonPrev = CGet<Refers>("Make").CGet<CButton>("BtnPrev");
        _makeButtonPrev.ClearAndAddListener(() => ChangeMakeCount(isMore: false));

        _makeButtonNext = CGet<Refers>("Make").CGet<CButton>("BtnNext");
        _makeButtonNext.ClearAndAddListener(() => ChangeMakeCount(isMore: true));

        _makeTimeLabel = CGet<Refers>("Make").CGet<TextMeshProUGUI>("TimeLabel");

        _makePageSwitchController.gameObject.SetActive(false);
        _makeSubTogGroup.gameObject.SetActive(false);
        _makeTimeLabel.transform.parent.gameObject.SetActive(false);
        _makeButtonPrev.interactable = false;
        _makeButtonNext.interactable = false;

        _confirmButtonTipDisplayer = _buttonConfirm.GetComponent<MouseTipDisplayer>();
        // SetConfirmButtonTip writes PresetParam[0], so the tip needs this one-element array
        // before any check runs.
        _confirmButtonTipDisplayer.PresetParam = new string[1];
    }

    /// <summary>
    /// 根据当前特效的层级，设置资源图标的显示层级。
    /// </summary>
    private void InitResourceSprite()
    {
        // Finds the lowest and highest sorting orders among the current effect's particle
        // renderers and canvases, then puts the resource icon templates just above the lowest
        // (cooking) or the highest (all others). Example: orders 5 and 10 give 6 for cooking and
        // 11 otherwise.
        ClearResourceSprite();
        // Only the Make tab uses resource icons, but the old ones are cleared on every tab change.
        if (_curTab != UIMakeTab.Make) return;

        Refers effect = CGet<Refers>("EffectList").CGet<Refers>(_curEffectName);
        int minOrder = 0;
        int maxOrder = 0;
        ParticleSystemRenderer[] particleRenderers = effect.GetComponentsInChildren<ParticleSystemRenderer>();
        if (particleRenderers != null)
        {
            particleRenderers.ForEach((_, particle) =>
            {
                maxOrder = Math.Max(maxOrder, particle.sortingOrder);
                // A minOrder of 0 counts as unset, so the first non-zero order seeds it before the
                // minimum is taken.
                if (minOrder == 0) minOrder = particle.sortingOrder;
                minOrder = Math.Min(minOrder, particle.sortingOrder);
                return false;
            });
        }

        Canvas[] canvases = effect.GetComponentsInChildren<Canvas>();
        if (canvases != null)
        {
            canvases.ForEach((_, canvas) =>
            {
                maxOrder = Math.Max(maxOrder, canvas.sortingOrder);
                if (minOrder == 0) minOrder = canvas.sortingOrder;
                minOrder = Math.Min(minOrder, canvas.sortingOrder);
                return false;
            });
        }

        Refers template = CGet<Refers>("Make").CGet<Refers>("Template");
        for (int i = 0; i < template.transform.childCount; i++)
        {
            Transform child = template.transform.GetChild(i);
            SpriteRenderer spriteRenderer = child.GetComponent<SpriteRenderer>();
            spriteRenderer.sortingOrder = _curLifeSkillType == (sbyte)LifeSkillType.Cooking ? minOrder + 1 : maxOrder + 1;
            child.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 清除已生成的资源图标。
    /// </summary>
    private void ClearResourceSprite()
    {
        GameObject pool = CGet<Refers>("Make").CGet<GameObject>("Pool");
        // Object.Destroy takes effect at the end of the frame, so the children stay in place while
        // this index loop walks them.
        for (int i = 0; i < pool.transform.childCount; i++)
        {
            Transform child = pool.transform.GetChild(i);
            UnityEngine.Object.Destroy(child.gameObject);
        }

        _makeResourceSpriteDict.Clear();
    }
    
    #region make set item count
    private void ChangeMakeCount(bool isMore)
    {
        // Increasing has no bound here. Decreasing clamps the count to between 1 and the tool's
        // durability, which requires a selected tool. Example: 1 goes to 0 and is clamped back to
        // 1.
        if (isMore)
        {
            _makeCount++;
        }
        else
        {
            _makeCount--;
            _makeCount = (short)Mathf.Clamp(_makeCount, 1, _currentTool.Durability);
        }

        CheckCondition();
    }
    #endregion

    private float RefreshPageItem(int index, Refers refers)
    {
        // Fills a page's label with the item type name. Listeners are cleared before adding so
        // reused page items do not stack callbacks, and turning a toggle on selects its page.
        if (!_makeTypeList.CheckIndex(index)) return 0; // no meaning for this return

        var nameLabel = refers.CGet<TextMeshProUGUI>("Label");
        nameLabel.text = MakeItemType.Instance[_makeTypeList[index]].TypeName;

        // initial isOn is default false, but page switcher would finished initial selected jobs in SelectIndexChangeEvent.
        refers.CGet<CToggle>("Toggle").onValueChanged.RemoveAllListeners();
        refers.CGet<CToggle>("Toggle").onValueChanged.AddListener((isOn) =>
        {
            if (isOn)
            {
                _makePageSwitchController.SetSelect(index);
            }
        });
        return 0;
    }

    private void SetPageItemSelectState(Refers refers, bool selectState)
    {
        // The selected page's toggle becomes non-interactable, so it cannot be switched off
        // directly.
        refers.CGet<CToggle>("Toggle").isOn = selectState;
        refers.CGet<CToggle>("Toggle").interactable = !selectState;
    }
        
    private void OnSelectPageIndexChange(int index)
    {
        // Sets the item type from the selected page and loads its subtypes. The selection is
        // reset, and the subtype group appears only when there is more than one subtype.
        if (!_makeTypeList.CheckIndex(index)) return;

        _makeItemTypeId = _makeTypeList[index];
        _makeItemSubtypeIdList = _makeTypeDict[_makeItemTypeId];

        var subTypeList =
            _makeItemSubtypeIdList.Select(id => MakeItemSubType.Instance[id].Name).ToList();

        SelectMakeItemSubType(-1, false);
        _makeSubTogGroup.gameObject.SetActive(_makeItemSubtypeIdList.Count > 1);

        if (_makeItemSubtypeIdList.Count > 1)
        {
            _makeSubTogGroup.UpdateGroup(subTypeList, (isOn, toggleIndex) =>
            {
                // Turn-off events from toggles other than the current one are ignored, so only
                // selections and the current toggle's own release reach SelectMakeItemSubType.
                if (_curMakeItemSubToggleIndex != toggleIndex && !isOn) return;
                SelectMakeItemSubType(toggleIndex, isOn);
            });
        }
    }

    private void RefreshMakeTip()
    {
        // Shows the predicted result's grade icon, short grade text and name, and passes the full
        // result to the preview tooltip. The grade key is built from the grade, for example grade
        // 3 gives "LK_ShortGrade_3".
        if (_currentTarget == null) return;

        UI_Make.MakeResult result = GetMakeResult();

        MakeItemSubTypeItem configItemSubType = MakeItemSubType.Instance[_makeItemSubTypeId];
        MakeItemTypeItem configItemType = MakeItemType.Instance[_makeItemTypeId];
        var grade = result.TargetResultItem.Grade;
        var name = ItemTemplateHelper.GetName(result.ItemType, result.TargetResultItem.TemplateId);

        var smallPreview = CGet<Refers>("Make").CGet<Refers>("Preview");
        smallPreview.gameObject.SetActive(true);
        smallPreview.CGet<CImage>("GradeImage").SetSprite(ItemView.GetGradeIcon(grade));
        smallPreview.CGet<TextMeshProUGUI>("GradeLabel").text =
            LocalStringManager.Get(string.Format("LK_ShortGrade_{0}", grade));
        smallPreview.CGet<TextMeshProUGUI>("NameLabel").text = name;

        var mouseTip = CGet<MouseTipDisplayer>("PreviewTip");
        mouseTip.enabled = true;
        mouseTip.RuntimeParam = new ArgumentBox().SetObject("MakeResult", result).Set("Title", name)
            .Set("Desc", configItemSubType.Desc);
    }

    /// <summary>
    /// check tool is valid, if invalid, disable confirm button and set tip
    /// </summary>
    /// <returns></returns>
    private bool CheckTool(int reduce = 1)
    {
        if (_currentTool == null)
        {
            SetConfirmButtonTip(1079);
            return false;
        }

        // The tool must have at least reduce durability left. Example: durability 2 with reduce 3
        // fails and sets the tip to key 1091.
        if (_currentTool.Durability < reduce)
        {
            SetConfirmButtonTip(1091);
            return false;
        }

        return true;
    }
    
    private ValueTuple<string, string> GetEquipmentBonusTypeNameAndIcon(sbyte equipmentBonusType, sbyte itemType)
    {
        // Bonus type 0 picks its name and icon by whether itemType is 0. Types outside 0 to 4
        // return the string for id 0 and an empty icon.
        ushort nameId = 0;
        var armor = itemType == 0;
        var icon = string.Empty;
        switch (equipmentBonusType)
        {
            case 0:
                nameId = armor ? (ushort)676 : (ushort)677;
                icon = armor ? "building_shuxing_pojia" : "building_shuxing_poren";
                break;
            case 1:
                nameId = 678;
                icon = "building_shuxing_jianren";
                break;
            case 2:
                nameId = 616;
                icon = "building_shuxing_chuantou";
                break;
            case 3:
                nameId = 617;
                icon = "building_shuxing_fangchuan";
                break;
            case 4:
                nameId = 675;
                icon = "building_shuxing_zhongliang";
                break;
        }
        return (LocalStringManager.Get(nameId), icon);
    }

#region Building or UpgradeBuildingGroup make method.
/// <summary>
    /// 查看库存物品中的材料。
    /// 查询走一遍库存。
    /// </summary>
    /// <returns></returns>
    private void ConfirmMake()
    {
        // Disables confirm, predicts one result template id per unit of _makeCount, then sends the
        // make condition to domain 9 method 23. Only a true reply starts the job through method 22
        // and re-requests inventory.
        _buttonConfirm.interactable = false;
        
        sbyte resultItemType = -1;
        List<short> resultTemplateIdList = new List<short>(_makeCount);
        for (int i = 0; i < _makeCount; i++)
        {
            short selectedMakeItemSubTypeId = _makeItemSubTypeId;
            // In random mode each unit draws a subtype index from 0 up to, but not including, the
            // subtype count.
            if (!_makeIsManual)
            {
                int index = UnityEngine.Random.Range(0, _makeItemSubtypeIdList.Count);
                selectedMakeItemSubTypeId = _makeItemSubtypeIdList[index];
            }

            MakeItemSubTypeItem configMakeItemSubType = MakeItemSubType.Instance[selectedMakeItemSubTypeId];
            UI_Make.MakeResult unifiedResult = GetMakeResult();

            resultTemplateIdList.Add(Convert.ToInt16(unifiedResult.TargetResultItem.TemplateId));
            resultItemType = configMakeItemSubType.Result.ItemType;
        }

        MakeConditionArguments argsBox = new()
        {
            BuildingBlockKey = _buildingBlockKey,
            CharId = taiwuCharId,
            IsManual = _makeIsManual,
            MakeCount = _makeCount,
            MakeItemSubTypeId = _makeItemSubTypeId,
            MakeItemTypeId = _makeItemTypeId,
            MaterialKey = _currentTarget.Key,
            ResourceCount = _curMakeResourceCountInts,
            ToolKey = _currentTool.Key
        };

        // The start arguments read the tool and target again when the reply arrives. The making
        // record reply (method 22) is handled in OnNotifyGameData.
        AsynchMethodCall(9, 23,
            argsBox,
            (offset, data) =>
            {
                bool success = false;
                Serializer.Deserialize(data, offset, ref success);
                if (!success) return;

                StartMakeArguments arguments = new StartMakeArguments
                {
                    CharId = taiwuCharId,
                    BuildingBlockKey = _buildingBlockKey,
                    ToolKey = _currentTool.Key,
                    MaterialKey = _currentTarget.Key,
                    ItemList = resultTemplateIdList,
                    ItemType = resultItemType,
                    MakeItemSubTypeId = _makeItemSubTypeId,
                    ResourceCount = _curMakeResourceCountInts,
                    NeedResource = _makeRequiredResourceInts,
                };
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, 9, 22, arguments);

                GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 19, taiwuCharId);
            });
    }

    private short MakeResultTemplateId
    {
        get
        {
            // Cooking raises the material grade by _cookingUpgradeGrade, capped at
            // FoodMaterialMaxGrade. Medicine remaps the grade through GetHerbMaterialTempGrade.
            // Other skills keep the material's own template. Example: a cooking material of grade
            // 2 with 3 finished skills becomes grade 5, with template id plus 3.
            if (_curLifeSkillType == (sbyte)LifeSkillType.Cooking)
            {
                var configMaterial = Config.Material.Instance[MakeOriginTemplateId];
                sbyte oldGrade = configMaterial.Grade;
                sbyte newGrade = (sbyte)Math.Min(FoodMaterialMaxGrade, oldGrade + _cookingUpgradeGrade);
                var newIds = GetFinalGradeAndId(oldGrade, newGrade, MakeOriginTemplateId);
                return newIds.templateId; // templateId
            }
            else if (_curLifeSkillType == (sbyte)LifeSkillType.Medicine)
            {
                var configMaterial = Config.Material.Instance[MakeOriginTemplateId];
                sbyte oldGrade = configMaterial.Grade;
                sbyte newGrade = GetHerbMaterialTempGrade(configMaterial.Grade, true);
                var newIds = GetFinalGradeAndId(oldGrade, newGrade, MakeOriginTemplateId);
                return newIds.templateId; // templateId
            }

            return MakeOriginTemplateId;
        }
    }
    
    private short MakeOriginTemplateId => _currentTarget.Key.TemplateId; 
    
    private (sbyte grade, short templateId) GetFinalGradeAndId(sbyte baseGrade, sbyte targetGrade, short baseTemplateId)
    {
        // The target grade is clamped to 0 to 8, and the template id shifts by the grade
        // difference, limited to at most 2 steps down. Example: base 4, target 0, id 100 gives a
        // difference of -4, limited to -2, so id 98 with grade 0.
        targetGrade = (sbyte)Mathf.Clamp(targetGrade, 0, 8);
        int a = Math.Max(targetGrade - baseGrade, -2);
        int b = baseTemplateId + a;
        return (Convert.ToSByte(targetGrade), (short)b);
    }

    private void UpdateMakeState()
    {
        // While a job runs, the Make tab shows the job's material as target and its tool, hides
        // every make control, and shows a looping animation with the time left, or a one-shot
        // animation when the items are ready. Without a job, the target is cleared.
        if (NeedLockOnMaking)
        {
            // 刷新选择项
            ChangeCurrentTarget(new ItemDisplayData { Key = _makeItemData.MaterialKey });

            // 这种情况下是没有制造工具的，只是一种用来显示的数据
            ItemDisplayData tool = _inventoryItems.Find(d => d.Key.Equals(_makeItemData.ToolKey));
            // A tool no longer in inventory is shown from its key alone, with zero durability and
            // the template's base maximum.
            if (tool == null)
            {
                tool = new ItemDisplayData()
                {
                    Key = _makeItemData.ToolKey,
                    Durability = 0,
                    MaxDurability =
                        ItemTemplateHelper.GetBaseMaxDurability(_makeItemData.ToolKey.ItemType,
                            _makeItemData.ToolKey.TemplateId),
                };
            }

            // ChangeCurrentTool turns the durability and bonus rows back on, so they must be
            // hidden after this call, as the lines below do.
            ChangeCurrentTool(tool);

            // 砍掉制造专用的界面
            _makeRequireResourceList.gameObject.SetActive(false);
            _makePageSwitchController.gameObject.SetActive(false);
            _makeSubTogGroup.gameObject.SetActive(false);
            _makeButtonPrev.gameObject.SetActive(false);
            _makeButtonNext.gameObject.SetActive(false);
            _requireLifeSkillList.gameObject.SetActive(false);
            _toolDurabilityText.transform.parent.gameObject.SetActive(false);
            _toolAddAttainmentText.transform.parent.gameObject.SetActive(false);
            _makeTotalCountLabel.transform.parent.gameObject.SetActive(false);
            CGet<Refers>("Make").CGet<Refers>("Preview").gameObject.SetActive(false);
            CGet<MouseTipDisplayer>("PreviewTip").enabled = false;

            // 清空显示
            SetConfirmButtonTip(enabled: false);
            
            if (_makeItemData.LeftTime == 0)
            {
                PlayCenterAnim(true, false);
                _makeTimeLabel.transform.parent.gameObject.SetActive(false);
            }
            else
            {
                PlayCenterAnim(true, true);
                _makeTimeLabel.text = LocalStringManager.GetFormat((ushort)1076, _makeItemData.LeftTime);
                _makeTimeLabel.transform.parent.gameObject.SetActive(true);
            }
        }
        else
        {
            ChangeCurrentTarget(null);
        }

        // Re-rendering applies the new NeedLockOnMaking state to every tool and material view.
        _itemViewTools.ReRender();
        _itemViewMaterial.ReRender();
    }

    /// <summary>
    /// 确认收货！
    /// </summary>
    private void ConfirmGetMakeItems()
    {
        // Requests collection for this block (its reply is handled in OnNotifyGameData) and
        // refreshes inventory. Confirm stays disabled until a later state update.
        _buttonConfirm.interactable = false;
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 9, 24, _buildingBlockKey);
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 19, taiwuCharId);
    }

    /// <summary>
    /// 格式化为短草档格式。
    /// </summary>
    /// <param name="grade"></param>
    /// <returns></returns>
    private sbyte GetHerbMaterialTempGrade(sbyte grade, bool useResult = false)
    {
        // Maps odd grades 1, 3, 5 and 7 to 4, 5, 6 and 7 for subtype index 0, and to 1, 2, 3 and 4
        // otherwise. Any other grade gives 1. With useResult, the index is that of
        // _makeItemSubTypeId in the subtype list. An index of -1 returns the grade unchanged.
        // Example: grade 3 with index 0 gives 5.
        var tempToggleIndex = _curMakeItemSubToggleIndex;
        if (useResult)
        {
            tempToggleIndex = _makeItemSubtypeIdList.FindIndex(item => item == this._makeItemSubTypeId);
        }

        if (tempToggleIndex == -1)
            return grade;

        int gradeIndex = 1;
        var last = tempToggleIndex == 0;
        switch (grade)
        {
            case 1:
                gradeIndex = last ? 4 : 1;
                break;
            case 3:
                gradeIndex = last ? 5 : 2;
                break;
            case 5:
                gradeIndex = last ? 6 : 3;
                break;
            case 7:
                gradeIndex = last ? 7 : 4;
                break;
        }

        return (sbyte)gradeIndex;
    }

    #endregion
    #endregion
}


#region about repair
/// <summary>
/// 修理系统
/// </summary>

public partial class UI_Make
{
    private void InitRepair()
    {
    }

    /// <summary>
    /// 修理物品确认
    /// </summary>
    private void ConfirmRepair()
    {
        // The first call's boolean reply gates the repair call. The repaired item is then shown in
        // the GetItem window, and both inventory and equipment are re-requested so
        // OnItemsDataRefresh re-selects fresh copies.
        _buttonConfirm.interactable = false;
        AsynchMethodCall(9, 27, taiwuCharId, _currentTool.Key,
            _currentTarget.Key, BuildingBlockKey.Invalid, (offset, dataPool) =>
            {
                bool isSuccess = false;
                Serializer.Deserialize(dataPool, offset, ref isSuccess);
                if (!isSuccess) return;

                AsynchMethodCall(9, 26, taiwuCharId, _currentTool.Key,
                    _currentTarget.Key, (offset2, dataPool2) =>
                    {
                        var itemDisplayData = new ItemDisplayData();
                        Serializer.Deserialize(dataPool2, offset2, ref itemDisplayData);
                        var argBox = EasyPool.Get<ArgumentBox>();
                        argBox.SetObject("DisplayData", new List<ItemDisplayData>() { itemDisplayData });
                        argBox.Set("Title", LocalStringManager.Get((ushort)2266));
                        UIElement.GetItem.SetOnInitArgs(argBox);
                        UIManager.Instance.ShowUI(UIElement.GetItem);
                        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 19, taiwuCharId);
                        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 21, taiwuCharId);
                    });
            });
    }
}
#endregion

#region about poison
/// <summary>
/// 添加与去除毒素
/// </summary>
public partial class UI_Make
{
    /// <summary>
    /// 刷新槽卡的滚动条，刷新数据，根据提供的Key，全局做出索引来刷新制作系统UI的槽和滚动条滚动按钮状态。
    /// 在这种情况下确保，当前滚动条里的数据是 毒药数据 即可。
    /// </summary>
    private void RefreshPoisonSlotView(bool isAdd)
    {
        // Fills the slot list with medicines whose instant effect type is 6 when adding or 4 when
        // removing.
        _itemCacheSlot.Clear();
        _itemCacheSlot.AddRange(_inventoryItems.Where(d =>
        {
            if (d.Key.ItemType != ItemType.Medicine) return false;
            MedicineItem config = Medicine.Instance[d.Key.TemplateId];
            sbyte key = isAdd ? (sbyte)6 : (sbyte)4;
            if (config.InstantEffectType != key) return false;

            return true;
        }));

        _itemViewSlot.SetItemList(ref _itemCacheSlot);
        _itemViewSlot.ReRender();
        _itemViewSlot.SortAndFilter.ShowFilterType(ItemSortAndFilter.ItemFilterType.Medicine);
        _itemViewSlot.SortAndFilter.LockFilterType(ItemSortAndFilter.ItemFilterType.Medicine);
    }

    /// <summary>
    /// 添加，且目标器械已经保存了毒素
    /// </summary>
    private void ConfirmPoison()
    {
        _buttonConfirm.interactable = false;
        // The medicine in slot 0 must exist in inventory, because First throws
        // InvalidOperationException when nothing matches.
        var poisonItemTemplateKey = _inventoryItems.First(d =>
            d.Key.TemplateId == _currentSlotTemplateIds[0] && d.Key.ItemType == ItemType.Medicine).Key;

        AsynchMethodCall(9, 29,
            taiwuCharId, _currentTool.Key, _currentTarget.Key, poisonItemTemplateKey, BuildingBlockKey.Invalid, (offset, dataPool) =>
            {
                bool isSuccess = false;
                Serializer.Deserialize(dataPool, offset, ref isSuccess);
                if (!isSuccess) return;

                AsynchMethodCall(9, 28, taiwuCharId, _currentTool.Key,
                    _currentTarget.Key, poisonItemTemplateKey, (offset2, dataPool2) =>
                    {
                        (bool, ItemDisplayData ) tuple = (true, new ItemDisplayData());
                        Serializer.Deserialize(dataPool2, offset2, ref tuple);
                        // A true flag replaces the target with the returned item and shows it. A
                        // false flag shows a dialog instead. Both paths refresh inventory and
                        // equipment.
                        if (tuple.Item1)
                        {
                            _currentTarget = tuple.Item2;
                            ArgumentBox argBox = EasyPool.Get<ArgumentBox>();
                            argBox.SetObject("DisplayData", new List<ItemDisplayData>() { _currentTarget });
                            argBox.Set("Title", LocalStringManager.Get((ushort)2268));
                            UIElement.GetItem.SetOnInitArgs(argBox);
                            UIManager.Instance.ShowUI(UIElement.GetItem);
                        }
                        else
                        {
                            DialogCmd cmd = new()
                            {
                                Type = 2,
                                Title = LocalStringManager.Get((ushort)2338),
                                Content = LocalStringManager.Get((ushort)2229)
                            };
                            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
                            UIManager.Instance.ShowUI(UIElement.Dialog);
                        }
                        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 19, taiwuCharId);
                        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 21, taiwuCharId);
                    });
            });
    }

    /// <summary>
    /// 去除毒素。
    /// </summary>
    private void ConfirmRemovePoison()
    {
        _buttonConfirm.interactable = false;
        // As with adding, the antidote in slot 0 must be found in inventory by template and
        // medicine type.
        var medicineItemKey = _inventoryItems.First(d =>
            d.Key.TemplateId == _currentSlotTemplateIds[0] && d.Key.ItemType == ItemType.Medicine).Key;
        AsynchMethodCall(9, 31,
                taiwuCharId, _currentTool.Key, _currentTarget.Key, medicineItemKey, BuildingBlockKey.Invalid,
                (offset, dataPool) =>
                {
                    bool isSuccess = false;
                    Serializer.Deserialize(dataPool, offset, ref isSuccess);
                    if (!isSuccess) return;

                    AsynchMethodCall(9, 30,
                        taiwuCharId, _currentTool.Key, _currentTarget.Key, medicineItemKey,
                        (offset2, dataPool2) =>
                        {
                            var itemDisplayData = new ItemDisplayData();
                            Serializer.Deserialize(dataPool2, offset2, ref itemDisplayData);
                            // The returned item replaces the target before the refresh, so
                            // OnItemsDataRefresh looks up the cleaned item by id.
                            _currentTarget = itemDisplayData;
                            var argBox = EasyPool.Get<ArgumentBox>();
                            argBox.SetObject("DisplayData", new List<ItemDisplayData>() { itemDisplayData });
                            argBox.Set("Title", LocalStringManager.Get((ushort)2269));
                            UIElement.GetItem.SetOnInitArgs(argBox);
                            UIManager.Instance.ShowUI(UIElement.GetItem);
                            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 19, taiwuCharId);
                            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 21, taiwuCharId);
                        });
                });
    }
}

#endregion

#region RefineAnother
public partial class UI_Make
{
    private void InitRefine()
    {
        // Caches the refine panel's resource list, which ChangeCurrentTargetOnRefine hides when
        // the target is cleared.
        _refineRequireResourceList = CGet<Refers>("Refine").CGet<Refers>("RequireResourceList");
    }
    
    /// <summary>
    /// 确认精炼。
    /// </summary>
    private void ConfirmRefine()
    {
        _buttonConfirm.interactable = false;
        // All five slot keys are sent, including empty ones. A true reply from the first call
        // gates the refine call, whose returned item replaces the target, is shown in the GetItem
        // window, and is followed by an inventory and equipment refresh.
        AsynchMethodCall(9, 33,
            taiwuCharId, _currentTool.Key, _currentTarget.Key, _currentSlotItemKeys, BuildingBlockKey.Invalid, (offset, dataPool) =>
            {
                bool isSuccess = false;
                Serializer.Deserialize(dataPool, offset, ref isSuccess);
                if (!isSuccess)
                    return;

                AsynchMethodCall(9, 32,
                    taiwuCharId, _currentTool.Key, _currentTarget.Key, _currentSlotItemKeys, (offset2, pool) =>
                    {
                        ItemDisplayData displayData = null;
                        Serializer.Deserialize(pool, offset2, ref displayData);
                        _currentTarget = displayData;

                        var argBox = EasyPool.Get<ArgumentBox>();
                        argBox.SetObject("DisplayData", new List<ItemDisplayData> { displayData });
                        argBox.Set("Title", LocalStringManager.Get((ushort)2267));
                        UIElement.GetItem.SetOnInitArgs(argBox);
                        UIManager.Instance.ShowUI(UIElement.GetItem);

                        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 19, taiwuCharId);
                        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 21, taiwuCharId);
                    });
            });
    }
}
#endregion
