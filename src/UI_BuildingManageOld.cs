/*
 * Drives the management window for one building block of a map area. OnInit reads the block's
 * identity and data from its arguments, InitMonitorFieldIds subscribes to the data the window
 * needs, and method calls sent through GameDataBridge come back as replies in OnNotifyGameData,
 * which refills the cached dictionaries and redraws the pages. A page toggle group switches
 * between the info, shop, build, upgrade and remove pages. OnToggleChange shows the matching
 * sub-panels, and UpdateCurrentPage then redraws them. Operators and shop managers live in fixed
 * three-slot arrays where -1 marks an empty slot, and nothing is drawn until the villager data has
 * arrived and InitDisplay has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Assets.Scripts.Game.Model;
using Config;
using DG.Tweening;
using FrameWork;
using GameData.Common;
using GameData.Domains.Building;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Item;
using GameData.Domains.Map;
using GameData.Domains.Organization;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UICommon.Character.Avatar;
using UICommon.Character.Elements;
using UnityEngine;
using UnityEngine.UI;

public partial class UI_BuildingManageOld : UIBase
{

    /// <summary>
    /// Page toggle keys. Build, upgrade and remove sit at 2, 3 and 4, so subtracting TogKeyBuild
    /// turns them into operation types 0, 1 and 2. Reordering these keys breaks that mapping and
    /// the indexing of the tip-key arrays below.
    /// </summary>
    private const int TogKeyInfo = 0;

    private const int TogKeyShop = 1;

    private const int TogKeyBuild = 2;

    private const int TogKeyUpgrade = 3;

    private const int TogKeyRemove = 4;

    /// <summary>
    /// Child positions of the entrance buttons inside _btnHolder, read by UpdateEntranceButtons
    /// through GetChild. They must match the sibling order of the buttons in the holder.
    /// </summary>
    private const int BtnIndexShrine = 0;

    private const int BtnIndexWarehouse = 1;

    private const int BtnIndexMakeItem = 2;

    private const int BtnIndexCricketCollection = 3;

    private const int BtnIndexSamsaraPlatform = 4;

    /// <summary>
    /// Operation types as stored in BuildingBlockData.OperationType, where -1 means no operation is
    /// running. The values 0 to 2 also index the tip-key arrays and the config's
    /// OperationTotalProgress.
    /// </summary>
    private const sbyte OperationTypeNone = -1;

    private const sbyte OperationTypeBuild = 0;

    private const sbyte OperationTypeUpgrade = 1;

    private const sbyte OperationTypeRemove = 2;

    /// <summary>
    /// Localization keys indexed by operation type: build 0, upgrade 1, remove 2. Each of these
    /// arrays needs exactly three entries in that order, or a lookup by operation type picks the
    /// wrong text or throws.
    /// </summary>
    private readonly string[] StartOperationTipTitleKey = {
        "LK_Building_Start_Build",
        "LK_Building_Start_Upgrade",
        "LK_Building_Start_Remove"
    };

    private readonly string[] StartOperationTipDescKey = {
        "LK_Building_Start_Build_Tip_Desc",
        "LK_Building_Start_Upgrade_Tip_Desc",
        "LK_Building_Start_Remove_Tip_Desc"
    };

    private readonly string[] StopOperationTipTitleKey = {
        "LK_Building_Stop_Build",
        "LK_Building_Stop_Upgrade",
        "LK_Building_Stop_Remove"
    };

    private readonly string[] ContinueOperationTipTitleKey = {
        "LK_Building_Continue_Build",
        "LK_Building_Continue_Upgrade",
        "LK_Building_Continue_Remove"
    };

    private readonly string[] ConfirmOperationTipDescKey = {
        "LK_Confirm_Build_Tip_Desc",
        "LK_Confirm_Upgrade_Tip_Desc",
        "LK_Confirm_Remove_Tip_Desc"
    };

    private readonly string[] StopOperationTipDescKey = {
        "LK_Building_Stop_Build_Tip_Desc",
        "LK_Building_Stop_Upgrade_Tip_Desc",
        "LK_Building_Stop_Remove_Tip_Desc"
    };

    private readonly string[] ContinueOperationTipDescKey = {
        "LK_Building_Continue_Build_Tip_Desc",
        "LK_Building_Continue_Upgrade_Tip_Desc",
        "LK_Building_Continue_Remove_Tip_Desc"
    };

    /// <summary>
    /// Operator slots, copied from BuildingModel.BuildingOperators by UpdateBuildingData, with -1
    /// marking an empty slot. While no operation is running, SelectOperator edits this array only
    /// locally, and ConfirmOperation then sends the whole array.
    /// </summary>
    private readonly int[] _operatorList = new int[3];

    /// <summary>
    /// Shop manager slots, mirrored from BuildingModel.ShopManagers, with -1 marking an empty slot.
    /// SelectShopManager never writes here; the array only changes when UpdateBuildingData reloads
    /// it.
    /// </summary>
    private readonly int[] _shopManagerList = new int[3];

    /// <summary>
    /// Pool of resident slot views. CreateNewResident grows it, and views are reused and hidden but
    /// never destroyed.
    /// </summary>
    private readonly List<ResidentView> _residentViews = new List<ResidentView>();

    /// <summary>
    /// Member ids of the village settlement. Their order decides which villager each life skill
    /// attainment reply is assigned to.
    /// </summary>
    private readonly List<int> _villagerList = new List<int>();

    /// <summary>
    /// Display data by character id, rebuilt from the domain 4 method 38 reply. Operators, shop
    /// managers, residents and auto-arrange candidates are looked up here directly, so every id
    /// shown must be present or the lookup throws.
    /// </summary>
    private readonly Dictionary<int, CharacterDisplayData> _charDisplayDataDict =
        new Dictionary<int, CharacterDisplayData>();

    /// <summary>
    /// Value of the building's required skill for each villager. UpdatePropertyValueData clears it
    /// and requests one reply per villager, and it is complete once its count equals
    /// _villagerList.Count.
    /// </summary>
    private readonly Dictionary<int, short> _propertyValueDict = new Dictionary<int, short>();

    /// <summary>
    /// Life skill attainment arrays per villager, indexed by life skill type. UpdateShopManagers
    /// draws nothing until this covers every villager.
    /// </summary>
    private readonly Dictionary<int, int[]> _lifeSkillAttainmentDict = new Dictionary<int, int[]>();

    public UnityEngine.UI.Scrollbar[] scrollbars;

    /// <summary>
    /// Area, block and building-block index together form the BuildingBlockKey that is rebuilt for
    /// every call and every comparison with incoming keys.
    /// </summary>
    private short _areaId;

    private short _blockId;

    private short _blockTemplateId;

    private short _buildingBlockIndex;

    /// <summary>
    /// Used as the SubId of the resources monitor field and to filter which resource notifications
    /// apply.
    /// </summary>
    private int _taiwuCharId;

    private short _settlementId;

    private BuildingModel _buildingModel;

    private CharacterMonitorModel _charMonitorModel;

    /// <summary>
    /// Current state of the block. It is replaced when a domain 9 reply carries this block index,
    /// and ConfirmOperation also sets its OperationType locally.
    /// </summary>
    private BuildingBlockData _blockData;

    /// <summary>
    /// Config row for _blockData.TemplateId, set by UpdateBuildingData. InitMonitorFieldIds and
    /// nearly every update method read it, so it must be set before they run.
    /// </summary>
    private BuildingBlockItem _configData;

    /// <summary>
    /// False from OnEnable until InitDisplay runs. While false, UpdateCurrentPage does nothing, so
    /// partial data is never drawn.
    /// </summary>
    private bool _displayInited;

    private ResourceInts _resourceCount;

    /// <summary>
    /// Character lists from the domain 9 method 50 reply. Each list's position picks its label from
    /// the residences array in OnShowHomelessOnlyTogValueChange.
    /// </summary>
    private List<CharacterList> _allResidents = new List<CharacterList>();

    /// <summary>
    /// Ids of the characters in the shown residence, in slot order. RemoveResidentAt indexes it by
    /// the slot number of the clicked view.
    /// </summary>
    private List<int> _residents = new List<int>();

    /// <summary>
    /// Worker ids from the domain 5 method 3 reply, the pool for manual selection and auto-arrange.
    /// </summary>
    private List<int> _availableWorker = new List<int>();

    /// <summary>
    /// Slot that SelectOperator writes to, taken from the sibling index of the clicked button's
    /// parent. It is -1 when no operator slot is being chosen.
    /// </summary>
    private int _selectingOperatorIndex;

    /// <summary>
    /// Slot sent by SelectShopManager, taken the same way. It is -1 when no manager slot is being
    /// chosen.
    /// </summary>
    private int _selectingShopManagerIndex;

    /// <summary>
    /// Read by CanExecuteOperation for build and upgrade. When it is false, the confirm tooltip
    /// gains a not-enough-resources line and the button is disabled.
    /// </summary>
    private bool _resourceEnough;

    private bool _isAtTaiwuVillage;

    /// <summary>
    /// Warehouse loads in hundredths, shown divided by 100 with one decimal place.
    /// </summary>
    private int _warehouseCurrLoad;

    private int _warehouseMaxLoad;

    /// <summary>
    /// Unlock state of function 10. It gates whether the auto-arrange, quick-fill, entrance,
    /// resident and shop manager buttons can be clicked.
    /// </summary>
    private bool _isBuildingManagementUnlocked;

    private CToggleGroup _pageTogGroup;

    private Refers _infoRefers;

    private Refers _operationRefers;

    private Refers _shopManagerRefers;

    private Refers _shopRefers;

    private RectTransform _shopBootyHolder;

    private Refers _selectResident;

    private RectTransform _btnHolder;

    private CScrollRect _residentsHolder;

    private GameObject _characterViewPrefab;

    private TextMeshProUGUI _residentCount;

    /// <summary>
    /// Rows of the resident selection scroll. A row's position is the id passed to OnRenderResident
    /// and the key ConfirmAddResident reads.
    /// </summary>
    private List<(int charId, string residence)> _residentsLivingPlace;

    private void Awake()
    {
        // Caches the sub-panels by name and registers listeners once. Every listener rebuilds the
        // BuildingBlockKey from the fields when it fires, so it follows whatever block OnInit sets
        // later.
        _infoRefers = CGet<Refers>("BuildingInfo");
        _shopRefers = CGet<Refers>("Shop");
        // The booty holder is reached through a fixed chain of child names; renaming any of those
        // children breaks the lookup.
        _shopBootyHolder = _shopRefers.transform
            .Find("ShopBooty").Find("BootyHolder").Find("ShopBootyViewport")
            .Find("ShopBootyHolder").GetComponent<RectTransform>();
        _btnHolder = CGet<RectTransform>("ButtonHolder");
        _residentsHolder = CGet<CScrollRect>("ResidentsHolder");
        _characterViewPrefab = CGet<GameObject>("CharacterView");
        // The prefab stays inactive as a template. Copies made by CreateNewResident start inactive
        // too and are shown by DisplayResident.
        _characterViewPrefab.SetActive(false);
        _residentCount = CGet<TextMeshProUGUI>("ResidentCount");

        CGet<CButton>("QuickFillBtn").onClick.AddListener(() => {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)48, new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex));
        });

        var resource = _shopManagerRefers.CGet<CToggleGroup>("ResourceTypeHolder");
        resource.InitPreOnToggle();
        // When the resource type toggle changes, method 58 is sent only if the new key differs
        // from the model's current type. The model's CollectBuildingResourceType is then updated
        // locally, so UpdateCollectResourceInfo reads the new type without waiting for a reply.
        resource.OnActiveToggleChange = (togNew, togOld) => {
            var blockKey = new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
            var newOpType = (sbyte)(int)togNew.Key;
            if ((int)togNew.Key != _buildingModel.GetCollectBuildingResourceType(blockKey, _blockData)) GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)58, blockKey, newOpType);
            if (_buildingModel.CollectBuildingResourceType.ContainsKey(blockKey))
                _buildingModel.CollectBuildingResourceType[blockKey] = newOpType;
            else
                _buildingModel.CollectBuildingResourceType.Add(blockKey, newOpType);
            UpdateCollectResourceInfo();
        };

        // Builds _selectResident, which OnEnable hides, so this has to happen here in Awake.
        InitializeResidentPanel();

        _infoRefers.CGet<CToggle>("MaintenenceToggle").onValueChanged.AddListener((isOn) => GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)40, new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), isOn));

        // The handler is assigned before InitPreOnToggle so page changes made during setup also
        // reach OnToggleChange.
        _pageTogGroup = CGet<CToggleGroup>("ToggleHolder");
        _pageTogGroup.OnActiveToggleChange = OnToggleChange;
        _pageTogGroup.InitPreOnToggle();
    }

    /// <summary>
    /// Reads the block identity and BuildingBlockData from the arguments, resets slot selection,
    /// applies the unlock state to the auto-arrange and quick-fill buttons, empties the resident
    /// views, and derives _configData and the slot arrays through UpdateBuildingData.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        _taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
        _settlementId = SingletonObject.getInstance<WorldMapModel>().GetTaiwuVillageSettlementId();
        _buildingModel = SingletonObject.getInstance<BuildingModel>();
        _charMonitorModel = SingletonObject.getInstance<CharacterMonitorModel>();
        // -1 marks that neither an operator slot nor a shop manager slot is being chosen.
        _selectingOperatorIndex = -1;
        _selectingShopManagerIndex = -1;
        _isBuildingManagementUnlocked = SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(10);
        _operationRefers = CGet<Refers>("BuildingOperation");
        _shopManagerRefers = CGet<Refers>("ShopManager");
        _shopManagerRefers.CGet<CButton>("AutoArrangeShopManagerBtn").interactable =
            _isBuildingManagementUnlocked;
        _operationRefers.CGet<CButton>("AutoArrangeOperatorBtn").interactable =
            _isBuildingManagementUnlocked;
        CGet<CButton>("QuickFillBtn").interactable = _isBuildingManagementUnlocked;
        for (int i = 0; i < scrollbars.Length; i++)
        {
            scrollbars[i].value = 0;
        }

        argsBox.Get("AreaId", out _areaId);
        argsBox.Get("BlockId", out _blockId);
        argsBox.Get("BlockTemplateId", out _blockTemplateId);
        argsBox.Get("BuildingBlockIndex", out _buildingBlockIndex);
        // BuildingBlockData is required, because UpdateBuildingData reads its TemplateId right
        // after.
        argsBox.Get("BuildingBlockData", out _blockData);

        // Resets every pooled view to an empty, modifiable slot, so residents of a previously
        // shown block do not linger until the new lists arrive.
        foreach (ResidentView t in _residentViews)
        {
            DisplayResident(null, t, true);
        }

        UpdateBuildingData();
        Location location = SingletonObject.getInstance<WorldMapModel>().GetTaiwuVillageBlock();
        // Compares with the village's own block. UpdateToggles shows the shop, upgrade and remove
        // pages only when this is true.
        _isAtTaiwuVillage = _areaId == location.AreaId && _blockId == location.BlockId;
    }

    public override void InitMonitorFieldIds()
    {
        // Every block watches the Taiwu character's resources and the village settlement's member
        // collection. Warehouse loads are added only for templates 48, 257 and 258 when the block
        // is not being built, and earnings data only for resource-collecting buildings. Changes
        // arrive as type 0 notifications.
        MonitorFields.Add(new MonitorDataField(4 /*Character*/, 0 /*Resources*/, (ulong)_taiwuCharId, new uint[]{34}));
        MonitorFields.Add(new MonitorDataField(3, 1, (uint)_settlementId, new uint[]{10}));
        if ((_blockData.TemplateId == 48 || _blockData.TemplateId == 257 || _blockData.TemplateId == 258) &&
            _blockData.OperationType != OperationTypeBuild)
        {
            MonitorFields.Add(new MonitorDataField(5, 9, ulong.MaxValue, null));
            MonitorFields.Add(new MonitorDataField(5, 8, ulong.MaxValue, null));
        }

        if (_configData.IsCollectResourceBuilding)
        {
            MonitorFields.Add(new MonitorDataField(9 /*Building*/, 21 /*EarningsData*/, ulong.MaxValue, null));
        }
    }

    private void OnEnable()
    {
        // Clearing the flag keeps UpdateCurrentPage idle until the settlement data chain ends in
        // InitDisplay.
        _displayInited = false;

        _selectResident.gameObject.SetActive(false);
        _operationRefers.CGet<CButton>("ConfirmOperation").interactable = false;
        // Always opens on the info page. If that toggle is already on, OnToggleChange is called
        // directly so the panels are laid out for it; otherwise Set switches to it.
        if (_pageTogGroup.Get(TogKeyInfo).isOn)
            OnToggleChange(_pageTogGroup.Get(TogKeyInfo), null);
        else
            _pageTogGroup.Set(TogKeyInfo, true, false);
        UpdateToggles();
        UpdateEntranceButtons();

        // These subscriptions are paired with the removals in OnDisable, so each enable registers
        // the handlers once.
        GEvent.Add(UiEvents.BuildingOperatorChange, OnBuildingBlockUpdate);
        GEvent.Add(UiEvents.BuildingShopManagerChange, OnBuildingBlockUpdate);
        GEvent.Add(UiEvents.BuildingCustomNameChange, OnBuildingCustomNameChange);
    }

    private void OnDisable()
    {
        GEvent.Remove(UiEvents.BuildingOperatorChange, OnBuildingBlockUpdate);
        GEvent.Remove(UiEvents.BuildingShopManagerChange, OnBuildingBlockUpdate);
        GEvent.Remove(UiEvents.BuildingCustomNameChange, OnBuildingCustomNameChange);
        // Leaves every resident view as an empty, modifiable slot, so the next block starts clean.
        for (int i = 0; i < _residentViews.Count; i++) DisplayResident(null, _residentViews[i], true);
    }

    public bool CanBuild()
    {
        // True only while the build toggle is visible, which UpdateToggles allows only when the
        // block's operation type is build.
        return _pageTogGroup.Get(TogKeyBuild).gameObject.activeSelf;
    }

    public BuildingBlockKey GetCurrentBuildingBlockKey()
    {
        return new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
    }

    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        // Type 0 notifications carry changes to monitored data, and type 1 notifications carry
        // replies to calls sent from this window. The settlement branch starts a chain: it
        // requests workers, display data and skill values, and the later replies finish the
        // display.
        foreach (NotificationWrapper notificationWrapper in notifications)
        {
            Notification notification = notificationWrapper.Notification;
            switch (notification.Type)
            {
                case 0:
                {
                    DataUid uid1 = notification.Uid;
                    // A change in the Taiwu character's resources. The operation page is redrawn
                    // only on the build and upgrade tabs, because only those tabs validate
                    // resources.
                    if (uid1.DomainId == 4 /*Character*/ && uid1.DataId == 0 /*Resources*/ &&
                        (int)uid1.SubId0 == _taiwuCharId)
                    {
                        Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _resourceCount);
                        int tab = _pageTogGroup.GetActive().Key;
                        UpdateRepairButton();
                        if (tab == TogKeyBuild || tab == TogKeyUpgrade)
                            UpdateOperationInfoPage();
                    }
                    else if (uid1.DomainId == 3 && uid1.DataId == 1 &&
                             (short)uid1.SubId0 == _settlementId &&
                             uid1.SubId1 == 10u)
                    {
                        OrgMemberCollection orgMemberCollection = null;
                        Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref orgMemberCollection);
                        // The settlement member ids are written into _villagerList, and that list
                        // drives every request that follows.
                        orgMemberCollection.GetAllMembers(_villagerList);
                        // With villagers, display data is requested and InitDisplay waits for the
                        // skill value replies. With none, no replies will come, so the display is
                        // set up right away.
                        if (_villagerList.Count > 0)
                        {
                            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)5, (ushort)3);
                            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)38, _villagerList);
                        }
                        else
                        {
                            _charDisplayDataDict.Clear();
                            if (!_displayInited)
                                InitDisplay();
                            else
                                UpdateCurrentPage();
                            Element.ShowAfterRefresh();
                        }

                        // Skill values are re-requested for every villager, and each reply adds
                        // one entry to _propertyValueDict.
                        UpdatePropertyValueData();
                        BuildingBlockKey buildingBlockKey = new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
                        // Template 46 and 47 buildings ask for their resident lists through
                        // different methods. Shops instead request a life skill attainment array
                        // for each villager.
                        if (_configData.TemplateId == 46)
                        {
                            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)49, buildingBlockKey);
                        }
                        else if (_configData.TemplateId == 47)
                        {
                            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)51, buildingBlockKey);
                        }
                        else if (_configData.IsShop)
                        {
                            // Cleared before the requests so replies fill it from the first
                            // villager; each reply is matched to a villager by arrival order.
                            _lifeSkillAttainmentDict.Clear();
                            for (int i = 0; i < _villagerList.Count; i++)
                                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)90,
                                    _villagerList[i]);
                        }
                    }
                    else if (uid1.DomainId == 5)
                    {
                        if (uid1.DataId == 9 /*WarehouseCurrLoad*/||uid1.DataId == 8 /*WarehouseMaxLoad*/)
                        {
                            if (uid1.DataId == 9 /*WarehouseCurrLoad*/)
                                Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _warehouseCurrLoad);
                            else
                                Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _warehouseMaxLoad);
                            // Shows both loads divided by 100. For example, 12340 and 50000
                            // display as "123.4 / 500.0", coloured from the current and maximum
                            // load by CommonUtils.
                            CGet<TextMeshProUGUI>("WarehouseSize").text =
                                string.Format("{0:f1} / {1:f1}", (float)_warehouseCurrLoad / 100f,
                                    (float)_warehouseMaxLoad / 100f).SetColor(CommonUtils.GetLoadWeightValueColor(_warehouseCurrLoad,
                                    _warehouseMaxLoad));
                        }
                    }
                    else if (uid1.DomainId == 9 /*Building*/ && uid1.DataId == 21 /*EarningsData*/)
                    {
                        // Earnings modifications are deserialized into a dictionary, and only the
                        // entry for this block is used.
                        BuildingBlockKey current = new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
                        HashSet<BuildingBlockKey> hashSet = EasyPool.Get<HashSet<BuildingBlockKey>>();
                        Dictionary<BuildingBlockKey, BuildingEarningsData>
                            earningsDataDict = new Dictionary<BuildingBlockKey, BuildingEarningsData>();
                        Serializer.DeserializeModifications(notificationWrapper.DataPool,
                            notification.ValueOffset, earningsDataDict);
                        CommonUtils.GetModifiedSingleValueCollectionKeyOfStruct<BuildingBlockKey, CharacterList>(notificationWrapper.DataPool,
                            notification.ValueOffset, hashSet);
                            
                        if (earningsDataDict.ContainsKey(current))
                        {
                            BuildingEarningsData earningsData = earningsDataDict[current];

                            // The child count is read once, and each pass destroys child 0 at
                            // once, so the next child moves into index 0. Three children take
                            // three passes.
                            for (int j = 0, maxj = _shopBootyHolder.transform.childCount; j < maxj; j++)
                            {
                                UnityEngine.Object.DestroyImmediate(_shopBootyHolder.transform.GetChild(0).gameObject);
                            }

                            if (_configData.IsCollectResourceBuilding)
                            {
                                // One icon button is made per valid item key. k still counts the
                                // invalid entries, so the index sent with method 60 matches the
                                // item's position in CollectionItemList.
                                List<ItemKey> list = earningsData.CollectionItemList;
                                for (int k = 0; k < list.Count; k++)
                                {
                                    if (list[k].IsValid())
                                    {
                                        // The closure needs its own copy; a lambda capturing the
                                        // for-loop variable k would see its final value.
                                        int index = k;
                                        GameObject obj = new GameObject();
                                        CImage img = obj.AddComponent<CImage>();
                                        CButton btn = obj.AddComponent<CButton>();
                                        obj.GetComponent<RectTransform>().sizeDelta = new Vector2(64, 64);
                                        img.AutoSize = true;
                                        btn.ClearAndAddListener(() =>
                                        {
                                            GameDataBridge.AddMethodCall(-1, (ushort)9, (ushort)60,
                                                current, index);
                                        });
                                        obj.transform.parent = _shopBootyHolder.transform;
                                    }
                                }
                            }
                        }
                        
                    }
                    break;
                }
                case 1:
                {
                    if (notification.DomainId == 4)
                    {
                        // The display data reply rebuilds the whole dictionary. Resident lists are
                        // requested only after it, because drawing resident slots looks up every
                        // resident id here.
                        if (notification.MethodId == 38)
                        {
                            List<CharacterDisplayData> list = null;
                            Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref list);
                            _charDisplayDataDict.Clear();
                            foreach (CharacterDisplayData data in list)
                            {
                                _charDisplayDataDict.Add(data.CharacterId, data);
                            }
    
                            if (_configData.TemplateId == 46)
                            {
                                BuildingBlockKey blockKey =
                                    new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
                                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)49, blockKey);
                            }
                            else if (_configData.TemplateId == 47)
                            {
                                BuildingBlockKey blockKey =
                                    new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
                                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)51, blockKey);
                            }
    
                            Element.ShowAfterRefresh();
                        }
                        else if (notification.MethodId == 87 || notification.MethodId == 89)
                        {
                            // Methods 87 and 89 reply with a (character id, value) pair. Add
                            // throws if a character is answered twice before the next clear.
                            var prop = new ValueTuple<int, int>();
                            Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref prop);
                            _propertyValueDict.Add(prop.Item1, (short)prop.Item2);
                            // The last expected value triggers the first full display or a
                            // refresh. With five villagers, the fifth reply does it.
                            if (_propertyValueDict.Count == _villagerList.Count)
                            {
                                if (!_displayInited)
                                    InitDisplay();
                                else
                                    UpdateCurrentPage();
                            }
                        }
                        else if (notification.MethodId == 90)
                        {
                            int[] num = null;
                            Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref num);
                            // The array is stored under _villagerList[count of entries so far], so
                            // replies must arrive in the order they were requested.
                            _lifeSkillAttainmentDict.Add(_villagerList[_lifeSkillAttainmentDict.Count], num);
                            if (_lifeSkillAttainmentDict.Count == _villagerList.Count)
                                UpdateShopManagers();
                        }
                    }
                    else if (notification.DomainId == 9)
                    {
                        if (notification.MethodId == 35 || notification.MethodId == 36 ||
                            notification.MethodId == 37 || notification.MethodId == 38 ||
                            notification.MethodId == 40 || notification.MethodId == 41)
                        {
                            // Several block-changing methods reply with a (block index, block
                            // data) pair. Only the block index is compared with this window's
                            // block.
                            var data = new ValueTuple<short, BuildingBlockData>(0, new BuildingBlockData());
                            Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref data);
                            if (data.Item1 == _buildingBlockIndex)
                            {
                                // The new data replaces the cached copy. Config, toggles, the
                                // current page and the repair button are then refreshed, and the
                                // building area window gets the same data.
                                _blockData = data.Item2;
                                UpdateBuildingData();
                                UpdateToggles();
                                UpdateCurrentPage();
                                UpdateRepairButton();
                                UI_BuildingArea uiBuildingArea = UIElement.BuildingArea.UiBaseAs<UI_BuildingArea>();
                                uiBuildingArea.UpdateBuildingData(
                                    new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), _blockData);
                            }
                        }
                        else if (notification.MethodId == 48 || notification.MethodId == 49)
                        {
                            // Methods 48 and 49 reply with the residence list. Capacity comes from
                            // the block level, and every slot up to capacity is shown.
                            CharacterList ids = new CharacterList();
                            Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref ids);
                            _residents.Clear();
                            List<int> idList = ids.GetCollection();
                            _residents.AddRange(idList);
                            _residentCount.SetText(string.Format("{0}/{1}", idList.Count,
                                BuildingBlockData.GetResidenceCapacity(_blockData.Level)));
                            // Slots are filled in three runs: occupied, empty up to capacity, then
                            // hidden. With 2 residents, capacity 4 and 6 pooled views, views 0-1
                            // are filled, 2-3 empty and 4-5 hidden.
                            int i = 0;
                            for (i = 0; i < idList.Count; i++)
                            {
                                if (_residentViews.Count <= i)
                                    CreateNewResident();
                                // Every resident id must already be in the display dictionary, or
                                // the lookup throws.
                                CharacterDisplayData data = _charDisplayDataDict[idList[i]];
                                DisplayResident(data, _residentViews[i], true);
                            }

                            int MaxResidences = BuildingBlockData.GetResidenceCapacity(_blockData.Level);
                            for (; i < MaxResidences; i++)
                            {
                                if (_residentViews.Count <= i)
                                {
                                    CreateNewResident();
                                }

                                DisplayResident(null, _residentViews[i], true);
                            }

                            for (; i < _residentViews.Count; i++)
                                _residentViews[i].gameObject.SetActive(false);
                        }
                        else if (notification.MethodId == 51)
                        {
                            // Method 51 uses a fixed capacity of 2 slots in place of the
                            // level-based one.
                            CharacterList ids = new CharacterList();
                            Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref ids);
                            _residents.Clear();
                            List<int> idList = ids.GetCollection();
                            _residents.AddRange(idList);
                            _residentCount.SetText(string.Format("{0}/2", idList.Count));
                            int i = 0;
                            for (i = 0; i < idList.Count; i++)
                            {
                                if (_residentViews.Count <= i)
                                    CreateNewResident();
                                CharacterDisplayData data = _charDisplayDataDict[idList[i]];
                                DisplayResident(data, _residentViews[i], true);
                            }

                            for (; i < 2; i++)
                            {
                                if (_residentViews.Count <= i)
                                {
                                    CreateNewResident();
                                }

                                DisplayResident(null, _residentViews[i], true);
                            }

                            // Passing null with modifiable set to false hides the surplus views.
                            for (; i < _residentViews.Count; i++)
                                DisplayResident(null, _residentViews[i], false);
                        }
                        else if (notification.MethodId == 50)
                        {
                            // The full resident lists arrive, and the selection panel opens with
                            // them.
                            Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _allResidents);
                            ShowSelectResidentPanel();
                        }
                    }
                    else if (notification.DomainId == 5)
                    {
                        if (notification.MethodId == 3)
                        {
                            Serializer.Deserialize(notificationWrapper.DataPool, notification.ValueOffset, ref _availableWorker);
                        }
                    }

                    break;
                }
            }
        }
    }

    protected override void OnClick(CButton btn)
    {
        // Buttons are dispatched by their GameObject name, so renaming a button in the prefab
        // detaches it from its case here.
        string name = btn.name;
        switch (name)
        {
            case "Rename":
            {
                // Swaps the building name label for an input box, pre-filled with the block's
                // custom name from CustomTexts when the model has one, or left empty otherwise.
                var fontAsset = _infoRefers.CGet<TMP_InputField>("CustomNameInput").textComponent.font;
                TMP_InputField renameInputField = _infoRefers.CGet<TMP_InputField>("CustomNameInput");

                btn.gameObject.SetActive(false);
                // Listeners are removed before new ones are added, so repeated Rename clicks do
                // not stack handlers.
                renameInputField.onValueChanged.RemoveAllListeners();
                renameInputField.textComponent.rectTransform.localPosition = Vector3.zero;
                var blockKeyTemp = new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
                renameInputField.text = (_buildingModel.CustomBuildingName.ContainsKey(blockKeyTemp)
                    ? SingletonObject.getInstance<BasicGameData>().CustomTexts[
                        _buildingModel.CustomBuildingName[blockKeyTemp]]
                    : "");
                // On every edit, when FixToShowAbleString returns true, spaces are removed and the
                // text is cut to one less than characterLimit. With a limit of 10, at most 9
                // characters stay.
                renameInputField.onValueChanged.AddListener((string valueStr) => {
                    if (CommonUtils.FixToShowAbleString(ref valueStr, fontAsset)) {
                        valueStr = valueStr.Replace(" ", string.Empty);
                        if (!string.IsNullOrEmpty(valueStr) && renameInputField.characterLimit > 0 &&
                            valueStr.Length > renameInputField.characterLimit - 1)
                            valueStr = valueStr.Substring(0, renameInputField.characterLimit - 1);
                        renameInputField.SetTextWithoutNotify(valueStr);
                    }
                });
                renameInputField.onEndEdit.RemoveAllListeners();
                // Applies the same filter when editing ends, then moves the text and the caret
                // back to the origin.
                renameInputField.onEndEdit.AddListener((string valueStr) => {
                    if (CommonUtils.FixToShowAbleString(ref valueStr, fontAsset)) {
                        valueStr = valueStr.Replace(" ", string.Empty);
                        if (renameInputField.characterLimit > 0 && valueStr.Length > renameInputField.characterLimit - 1)
                            valueStr = valueStr.Substring(0, renameInputField.characterLimit - 1);
                        renameInputField.SetTextWithoutNotify(valueStr);
                    }
                    renameInputField.textComponent.transform.localPosition = Vector2.zero;
                    renameInputField.transform.Find("Text Area/Caret").localPosition = Vector2.zero;
                });
                _infoRefers.CGet<TextMeshProUGUI>("BuildingName").gameObject.SetActive(false);
                renameInputField.gameObject.SetActive(true);

                if (renameInputField.text.IsNullOrEmpty())
                    renameInputField.Select();
                renameInputField.onSelect.RemoveAllListeners();
                // Ten frames after the box gains focus, the caret goes to 0 and MoveTextEnd with
                // shift set selects up to the end, which selects the whole text.
                renameInputField.onSelect.AddListener((string str) => {
                    SingletonObject.getInstance<YieldHelper>().DelayFrameDo(10u, () => {
                        renameInputField.caretPosition = 0;
                        renameInputField.MoveTextEnd(true);
                    });
                });
                return;
            }
            case "ConfirmRename":
            {
                var name_key = new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
                var name_input = _infoRefers.CGet<TMP_InputField>("CustomNameInput");
                // Sends the typed text as the new name. The label shows the new name once
                // OnBuildingCustomNameChange receives the change.
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)73, name_key, name_input.text);
                _infoRefers.CGet<GameObject>("Rename").SetActive(true);
                name_input.gameObject.SetActive(false);
                _infoRefers.CGet<TextMeshProUGUI>("BuildingName").gameObject.SetActive(true);
                return;
            }
            case "CancelRename":
                _infoRefers.CGet<GameObject>("Rename").SetActive(true);
                _infoRefers.CGet<TMP_InputField>("CustomNameInput").gameObject.SetActive(false);
                _infoRefers.CGet<TextMeshProUGUI>("BuildingName").gameObject.SetActive(true);
                return;
            case "Shrine":
            {
                // The shrine window gets this block's key parts as its init arguments.
                ArgumentBox argumentBox = EasyPool.Get<ArgumentBox>();
                argumentBox.Set("AreaId", _areaId);
                argumentBox.Set("BlockId", _blockId);
                argumentBox.Set("BuildingBlockIndex", _buildingBlockIndex);
                UIElement.TaiwuShrine.SetOnInitArgs(argumentBox);
                UIManager.Instance.ShowUI(UIElement.TaiwuShrine);
                return;
            }
            case "Warehouse":
                UIManager.Instance.ShowUI(UIElement.Warehouse);
                return;
            case "MakeItem":
                return;
            case "CricketCollection":
                UIManager.Instance.ShowUI(UIElement.CricketCollection);
                return;
            case "SamsaraPlatform":
            {
                ArgumentBox argumentBox = EasyPool.Get<ArgumentBox>();
                // The samsara platform window receives only the building level.
                argumentBox.Set("BuildingLevel", _blockData.Level);
                UIElement.SamsaraPlatform.SetOnInitArgs(argumentBox);
                UIManager.Instance.ShowUI(UIElement.SamsaraPlatform);
                return;
            }
            case "SelectOperator":
            case "ChangeOperator":
            {
                // The slot comes from the sibling index of the clicked button's parent, so slot
                // rows must stay in slot order. Candidates exclude workers already in an operator
                // slot, and the worker window reports its choice through SelectOperator.
                _selectingShopManagerIndex = -1;
                _selectingOperatorIndex = btn.transform.parent.GetSiblingIndex();
                ArgumentBox argumentBox = EasyPool.Get<ArgumentBox>();
                argumentBox.Clear();
                argumentBox.Set("RequiredSkillName", GetOperationNeedSkillName());
                argumentBox.SetObject("CharDisplayDataDict", _charDisplayDataDict);
                argumentBox.SetObject("PropertyValueDict", _propertyValueDict);
                argumentBox.SetObject("CharIdList",
                    _availableWorker.Where(id => !_operatorList.Contains(id)).ToList());
                argumentBox.SetObject("Callback", new Action<int>(SelectOperator));
                UIElement.SelectWorker.SetOnInitArgs(argumentBox);
                UIManager.Instance.ShowUI(UIElement.SelectWorker);
                return;
            }
            case "SelectShopManager":
            case "ChangeShopManager":
            {
                _selectingOperatorIndex = -1;
                _selectingShopManagerIndex = btn.transform.parent.GetSiblingIndex();
                // Candidates exclude current managers. The skill values shown come from life skill
                // attainments, built by GetShopManageNeedSkill, instead of _propertyValueDict.
                List<int> availableWorker =
                    _availableWorker.Where(id => !_shopManagerList.Contains(id)).ToList();
                var tuple = GetShopManageNeedSkill(availableWorker);
                string item = tuple.Item1;
                var item2 = tuple.Item2;
                ArgumentBox argumentBox = EasyPool.Get<ArgumentBox>();
                argumentBox.Clear();
                argumentBox.Set("RequiredSkillName", item);
                argumentBox.SetObject("CharDisplayDataDict", _charDisplayDataDict);
                argumentBox.SetObject("PropertyValueDict", item2);
                argumentBox.SetObject("CharIdList", availableWorker);
                argumentBox.SetObject("Callback", new Action<int>(SelectShopManager));
                UIElement.SelectWorker.SetOnInitArgs(argumentBox);
                UIManager.Instance.ShowUI(UIElement.SelectWorker);
                return;
            }
            case "AutoArrangeOperatorBtn":
            {
                if (_configData == null)
                    return;
                _selectingShopManagerIndex = -1;

                // Candidates are free workers who hold neither kind of slot, are not completely
                // infected and have no VillagerWork entry. Each one needs entries in both the
                // display and skill-value dictionaries.
                List<int> list = _availableWorker.Where(id =>
                    !_shopManagerList.Contains(id) && !_operatorList.Contains(id) &&
                    !_charDisplayDataDict[id].CompletelyInfected &&
                    !_buildingModel.VillagerWork.ContainsKey(id)).ToList();
                // Sorted ascending and consumed from the end, so the best workers fill empty slots
                // in slot order. With values a=30, b=50, c=10 and slots [-1, 7, -1], slot 0 gets b
                // and slot 2 gets a.
                list.Sort((workerA, workerB) =>
                    _propertyValueDict[workerA].CompareTo(_propertyValueDict[workerB]));
                int i = list.Count - 1;
                for (_selectingOperatorIndex = 0; _selectingOperatorIndex < _operatorList.Length; _selectingOperatorIndex++)
                {
                    if (_operatorList[_selectingOperatorIndex] != -1)
                        continue;
                    if (i < 0)
                        break;
                    SelectOperator(list[i]);
                    i--;
                }
                // Reset so a later SelectOperator call cannot write into the last slot the loop
                // touched.
                _selectingOperatorIndex = -1;

                UpdateOperators();
                return;
            }
            case "AutoArrangeShopManagerBtn":
            {
                if (_configData == null)
                    return;
                _selectingOperatorIndex = -1;
                
                List<int> list = _availableWorker.Where(id =>
                    !_shopManagerList.Contains(id) && !_operatorList.Contains(id) &&
                    !_charDisplayDataDict[id].CompletelyInfected &&
                    !_buildingModel.VillagerWork.ContainsKey(id)).ToList();
                // Ranked by _propertyValueDict, the operation skill value, not by life skill
                // attainment.
                list.Sort((workerA, workerB) =>
                    _propertyValueDict[workerA].CompareTo(_propertyValueDict[workerB]));
                int i = list.Count - 1;
                for (_selectingShopManagerIndex = 0;
                     _selectingShopManagerIndex < _shopManagerList.Length;
                     _selectingShopManagerIndex++)
                {
                    if (_shopManagerList[_selectingShopManagerIndex] != -1)
                        continue;
                    if (i < 0)
                        break;
                    SelectShopManager(list[i]);
                    i--;
                }
                _selectingShopManagerIndex = -1;
                
                // SelectShopManager only sends calls, so these slots still show the old
                // _shopManagerList until UpdateBuildingData reloads it.
                UpdateShopManagers();
                return;
            }
            case "RemoveOperator":
                _selectingOperatorIndex = btn.transform.parent.GetSiblingIndex();
                _selectingShopManagerIndex = -1;
                // Clearing a slot is a selection of id -1 on the clicked slot.
                SelectOperator(-1);
                return;
            case "RemoveShopManager":
                _selectingOperatorIndex = -1;
                _selectingShopManagerIndex = btn.transform.parent.GetSiblingIndex();
                SelectShopManager(-1);
                return;
            case "ConfirmOperation":
            case "CancelOperation":
            {
                // Confirm maps to Continue when the running operation is stopping and to Confirm
                // otherwise, while Cancel maps to stopping it. The title and content arrays follow
                // the same choice, indexed by the active tab's operation type.
                bool isConfirm = name == "ConfirmOperation";
                var operationType = TogKeyToOperationType(_pageTogGroup.GetActive().Key);
                Action onConfirm = isConfirm
                    ? (_blockData.OperationStopping ? (Action)ContinueOperation : ConfirmOperation)
                    : CancelOperation;
                DialogCmd cmd = new DialogCmd
                {
                    Title = LocalStringManager.Get((isConfirm
                        ? (_blockData.OperationStopping ? ContinueOperationTipTitleKey : StartOperationTipTitleKey)
                        : StopOperationTipTitleKey)[(int)operationType]),
                    Content = LocalStringManager.Get((isConfirm
                        ? (_blockData.OperationStopping ? ContinueOperationTipDescKey : ConfirmOperationTipDescKey)
                        : StopOperationTipDescKey)[operationType]),
                    Type = DialogUseType.YesCancel,
                    MouseRightCancel = true,
                    Yes = onConfirm
                };
                UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
                UIManager.Instance.ShowUI(UIElement.Dialog);
                return;
            }
            case "RepairBuildingBtn":
            {
                BuildingBlockKey blockKey = GetCurrentBuildingBlockKey();
                // Asks for repair of this block; refreshing depends on the block-data reply.
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)41, blockKey);
                return;
            }
            case "Close":
                QuickHide();
                return;
            case "RefineEntry":
                // Opens the make window on its refine tab for this block.
                ArgumentBox argBox = EasyPool.Get<ArgumentBox>();
                argBox.SetObject("Tab", UI_Make.UIMakeTab.Refine);
                argBox.SetObject("BuildingBlockKey", GetCurrentBuildingBlockKey());
                argBox.SetObject("BuildingBlockData", _blockData);
                UIElement.Make.SetOnInitArgs(argBox);
                UIManager.Instance.ShowUI(UIElement.Make);

                return;
        }
    }

    public void SelectOperator(int charId)
    {
        // With no operation running, the choice only changes the local array that ConfirmOperation
        // will send. During an operation, the slot index is sent at once. _selectingOperatorIndex
        // must be 0 to 2 here, or the array write throws.
        if (_blockData.OperationType == -1)
        {
            _operatorList[_selectingOperatorIndex] = charId;
            UpdateOperators();
        }
        else
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)39, GetCurrentBuildingBlockKey(), (sbyte)_selectingOperatorIndex, charId);
        }
    }

    public void SelectShopManager(int charId)
    {
        // Always a call, whether or not an operation is running. Id -1 clears the slot.
        GameDataBridge.AddMethodCall(Element.GameDataListenerId,
            (ushort)9, (ushort)57, GetCurrentBuildingBlockKey(),
            (sbyte)_selectingShopManagerIndex, charId);
    }

    public override void QuickHide()
    {
        // When the resident picker is open, the first close hides only the picker, and a second
        // close hides the window.
        HideCustomNameInput();
        if (_selectResident.gameObject.activeSelf)
            HideSelectResidentPanel();
        else
            base.QuickHide();
    }

    public void HideCustomNameInput()
    {
        // Does nothing unless the name input is showing; otherwise it restores the label and the
        // Rename button.
        TMP_InputField renameInputField = _infoRefers.CGet<TMP_InputField>("CustomNameInput");
        if (renameInputField.gameObject.activeSelf)
        {
            _infoRefers.CGet<GameObject>("Rename").SetActive(true);
            renameInputField.gameObject.SetActive(false);
            _infoRefers.CGet<TextMeshProUGUI>("BuildingName").gameObject.SetActive(true);
        }
    }

    private void InitDisplay()
    {
        // With no operation running the info page opens; otherwise the running operation's page
        // opens, for example upgrade 1 maps to tab 3. The flag is set first so the
        // UpdateCurrentPage reached through Set actually draws.
        var tabKey = _blockData.OperationType == OperationTypeNone ? TogKeyInfo : OperationTypeToTogKey(_blockData.OperationType);
        _displayInited = true;
        if (_pageTogGroup.GetActive().Key == tabKey)
            UpdateCurrentPage();
        else
            _pageTogGroup.Set(tabKey, true, false);
        var isShop = _configData.IsShop && tabKey == TogKeyInfo && _blockData.OperationType != OperationTypeBuild;
        _shopManagerRefers.gameObject.SetActive(isShop);
    }

    private void OnToggleChange(CToggle newTog, CToggle oldTog)
    {
        // Leaving the info page abandons an unfinished rename. The operation panel covers every
        // key from TogKeyBuild up.
        if (newTog == null)
            return;
        if (oldTog != null && oldTog.Key == TogKeyInfo)
            HideCustomNameInput();
        _infoRefers.gameObject.SetActive(newTog.Key == TogKeyInfo);
        _shopRefers.gameObject.SetActive(newTog.Key == TogKeyShop);
        _operationRefers.gameObject.SetActive(newTog.Key >= TogKeyBuild);
        // The shop manager panel shows on the shop page, and also on the info page for shops that
        // are not under construction.
        bool isShop = newTog.Key == TogKeyShop ||
                      (_configData.IsShop && newTog.Key == TogKeyInfo &&
                       _blockData.OperationType != OperationTypeBuild);
        _shopManagerRefers.gameObject.SetActive(isShop);
        _btnHolder.gameObject.SetActive(newTog.Key == TogKeyInfo);
        // The resident list shows only for templates 46 and 47 on the info page, and not during
        // building.
        _residentsHolder.gameObject.SetActive((_configData.TemplateId == 46 || _configData.TemplateId == 47) &&
                                                 newTog.Key == 0 &&
                                                 _blockData.OperationType != OperationTypeBuild);
        CGet<CButton>("QuickFillBtn").gameObject.SetActive(_configData.TemplateId == 46);
        UpdateCurrentPage();
    }

    private void UpdateBuildingData()
    {
        var blockKey = new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
        // Refreshes the config row before the slots, since the template can change with new block
        // data.
        _configData = Config.BuildingBlock.Instance[_blockData.TemplateId];
        if (_buildingModel.BuildingOperators.ContainsKey(blockKey))
        {
            // The first three model entries are copied, so the model's list must hold at least
            // three entries.
            List<int> list = _buildingModel.BuildingOperators[blockKey].GetCollection();
            for (int i = 0; i < _operatorList.Length; i++)
                _operatorList[i] = list[i];
        }
        else
        {
            for (int i = 0; i < _operatorList.Length; i++)
                _operatorList[i] = -1;
        }

        if (_buildingModel.ShopManagers.ContainsKey(blockKey))
        {
            List<int> list = _buildingModel.ShopManagers[blockKey].GetCollection();
            for (int i = 0; i < _shopManagerList.Length; i++)
                _shopManagerList[i] = list[i];
        }
        else
        {
            for (int i = 0; i < _shopManagerList.Length; i++)
                _shopManagerList[i] = -1;
        }
    }

    private void UpdatePropertyValueData(BuildingBlockItem configData = null)
    {
        // Template 0 skips the requests and leaves the old values in place.
        if (configData == null)
            configData = GetConfigData();
        if (configData != null && configData.TemplateId != 0)
        {
            _propertyValueDict.Clear();
            foreach (int id in _villagerList)
            {
                // Asks for each villager's life skill value when the building requires one,
                // otherwise the combat skill value. Replies come back as methods 89 and 87. A
                // building that requires neither throws here.
                if (configData.RequireLifeSkillType >= 0)
                    GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)89, id,
                        configData.RequireLifeSkillType);
                else if (configData.RequireCombatSkillType >= 0)
                    GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)87, id,
                        configData.RequireCombatSkillType);
                else
                    throw new Exception(string.Format("Require skill of building {0} not filled",
                        configData.TemplateId));
            }
        }
    }

    private void UpdateToggles()
    {
        // The build page is visible only while building. Upgrade is clickable when the level is
        // below the maximum, the block is usable, and the running operation is none or upgrade
        // itself.
        bool isUsable = _blockData.CanUse();
        bool isBuilding = BuildingBlockData.IsBuilding(_configData.Type);
        _pageTogGroup.Get(TogKeyBuild).gameObject
            .SetActive(_blockData.OperationType == OperationTypeBuild);
        _pageTogGroup.Get(TogKeyBuild).interactable = _isBuildingManagementUnlocked &&
                                                         _blockData.OperationType == OperationTypeBuild;
        _pageTogGroup.Get(TogKeyShop).gameObject.SetActive(
            _configData.IsShop && _blockData.OperationType != OperationTypeBuild &&
            _isAtTaiwuVillage);
        // The non-short-circuit & evaluates both sides, which gives the same result here.
        _pageTogGroup.Get(TogKeyShop).interactable = _isBuildingManagementUnlocked & isUsable;
        _pageTogGroup.Get(TogKeyUpgrade).gameObject.SetActive(isBuilding && _isAtTaiwuVillage);
        _pageTogGroup.Get(TogKeyUpgrade).interactable = _isBuildingManagementUnlocked &&
                                                           _blockData.Level < _configData.MaxLevel && isUsable &&
                                                           (_blockData.OperationType == OperationTypeUpgrade ||
                                                            _blockData.OperationType ==
                                                            OperationTypeNone);
        // Remove appears for buildings of a nonzero class with a nonnegative remove progress
        // total, and only at the village.
        _pageTogGroup.Get(TogKeyRemove).gameObject.SetActive(
            (int)_configData.Class != 0 && _configData.OperationTotalProgress[OperationTypeRemove] >= 0 &&
            _isAtTaiwuVillage);
        _pageTogGroup.Get(TogKeyRemove).interactable = _isBuildingManagementUnlocked &&
                                                          (_blockData.OperationType == OperationTypeNone ||
                                                           _blockData.OperationType == OperationTypeRemove);
    }

    private void UpdateEntranceButtons()
    {
        Refers refers = _btnHolder.GetChild(BtnIndexMakeItem).GetComponent<Refers>();
        CButton shrineBtn = _btnHolder.GetChild(BtnIndexShrine).GetComponent<CButton>();
        CButton warehouseBtn = _btnHolder.GetChild(BtnIndexWarehouse).GetComponent<CButton>();
        CButton cricketCageBtn = _btnHolder.GetChild(BtnIndexCricketCollection).GetComponent<CButton>();
        CButton samsaraPlatformBtn = _btnHolder.GetChild(BtnIndexSamsaraPlatform).GetComponent<CButton>();

        // Warehouse is always hidden. The make-item entry shows for CanMakeItem or templates 257
        // and 258, and its label reads MakeDesc of RequireLifeSkillType, so that type must be
        // valid whenever the entry shows.
        shrineBtn.gameObject.SetActive(_blockData.TemplateId == 45 && _blockData.OperationType != OperationTypeBuild);
        warehouseBtn.gameObject.SetActive(false);
        refers.gameObject.SetActive(
            _configData.CanMakeItem || _blockData.TemplateId == 257 || _blockData.TemplateId == 258);
        cricketCageBtn.gameObject.SetActive(_blockData.TemplateId == 44);
        samsaraPlatformBtn.gameObject.SetActive(_blockData.TemplateId == 50);

        refers.GetComponent<CButton>().interactable = _isBuildingManagementUnlocked;
        shrineBtn.interactable = _isBuildingManagementUnlocked;
        cricketCageBtn.interactable = _isBuildingManagementUnlocked;
        samsaraPlatformBtn.interactable = _isBuildingManagementUnlocked;

        if (refers.gameObject.activeSelf)
            refers.CGet<TextMeshProUGUI>("Name").text = LifeSkillType.Instance[_configData.RequireLifeSkillType].MakeDesc;
    }

    private void UpdateCurrentPage()
    {
        // The info and operation panels are exclusive, and the shop managers are redrawn after
        // either.
        if (!_displayInited)
            return;
        if (_infoRefers.gameObject.activeSelf)
            UpdateBuildingInfoPage();
        else if (_operationRefers.gameObject.activeSelf)
            UpdateOperationInfoPage();
        UpdateShopInfoPage();
    }

    private void UpdateBuildingInfoPage()
    {
        UI_BuildingArea.SetBuildingIcon(_infoRefers.CGet<CImage>("BuildingIcon"), _configData, false);
        UI_BuildingArea.SetBuildingName(_infoRefers.CGet<TextMeshProUGUI>("BuildingName"), _configData,
            new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), _blockTemplateId, true);
        _infoRefers.CGet<GameObject>("Rename").SetActive(
            SingletonObject.getInstance<WorldMapModel>().IsAtTaiwuVillage(_areaId, _blockId) &&
            BuildingBlockData.IsBuilding(_configData.Type));
        _infoRefers.CGet<TMP_InputField>("CustomNameInput").gameObject.SetActive(false);
        // During building, the level reads 0 over the maximum, and other levels below 0 are
        // clamped to 0.
        _infoRefers.CGet<TextMeshProUGUI>("LevelText").text =
            (_blockData.OperationType != OperationTypeBuild
                ? string.Format("{0}/{1}", Mathf.Max(_blockData.Level, 0), _configData.MaxLevel)
                : string.Format("0/{0}", _configData.MaxLevel));
        // Damage percent is (max - current) * 100 / max in integer division; a max of 200 and a
        // durability of 150 give 25%.
        _infoRefers.CGet<TextMeshProUGUI>("DamageText").text =
            (_blockData.OperationType != OperationTypeBuild
                ? string.Format("{0}%",
                    (_configData.MaxDurability - _blockData.Durability) * 100 / _configData.MaxDurability)
                : "0%");
        bool isResource = BuildingBlockData.IsResource(_configData.Type);
        _infoRefers.CGet<GameObject>("Grow").SetActive(isResource);
        _infoRefers.CGet<GameObject>("Expand").SetActive(isResource);
        if (isResource)
        {
            var data = GetConfigData();
            int growOdds = _configData.GrowOdds;
            // Expansion starts at zero until the block reaches its max level.
            int expandOdds = _blockData.Level >= data.MaxLevel ? _configData.ExpandOdds : 0;
            List<BuildingBlockData> neighbors = EasyPool.Get<List<BuildingBlockData>>();
            UIElement.BuildingArea.UiBaseAs<UI_BuildingArea>().GetNeighborBlocks(_buildingBlockIndex, ref neighbors, 1, 1);
            for (int i = 0; i < neighbors.Count; i++)
            {
                BuildingBlockData neighborBlockData = neighbors[i];
                BuildingBlockKey key = new BuildingBlockKey(_areaId, _blockId,
                    neighborBlockData.BlockIndex);
                var config = Config.BuildingBlock.Instance[neighborBlockData.TemplateId];
                // Each usable neighbour that collects this resource (its first dependency is this
                // template) and has managers adds odds. The amount is AddResourceGrowOdds * level
                // * (50 + managers' skill sum) / 100; 10, level 2 and a sum of 30 give 16.
                if (config.IsCollectResourceBuilding &&
                    config.DependBuildings[0] == _blockData.TemplateId && neighborBlockData.CanUse() &&
                    _buildingModel.ShopManagers.ContainsKey(key))
                {
                    var workerList = _buildingModel.ShopManagers[key].GetCollection();
                    int bonusSum = 0;
                    for (int j = 0; j < workerList.Count; j++)
                    {
                        if (workerList[j] >= 0)
                            bonusSum += _propertyValueDict[workerList[j]];
                    }

                    growOdds += config.AddResourceGrowOdds * neighborBlockData.Level * (50 + bonusSum) / 100;
                    expandOdds += config.AddResourceExpandOdds * neighborBlockData.Level * (50 + bonusSum) / 100;
                }
            }

            EasyPool.Free(neighbors);
            // Both odds are scaled by durability over max durability in long arithmetic, then
            // clamped to 0-100. 40 at durability 150 of 200 gives 30.
            growOdds = Mathf.Clamp((int)((long)growOdds * (long)_blockData.Durability /
                                         (long)data.MaxDurability), 0, 100);
            expandOdds = Mathf.Clamp((int)((long)expandOdds * (long)_blockData.Durability /
                                           (long)data.MaxDurability), 0, 100);
            _infoRefers.CGet<TextMeshProUGUI>("GrowOdds").text = string.Format("{0}%", growOdds);
            _infoRefers.CGet<TextMeshProUGUI>("ExpandOdds").text = string.Format("{0}%", expandOdds);
        }

        CToggle maintenanceTog = _infoRefers.CGet<CToggle>("MaintenenceToggle");
        // The maintenance switch shows only for configured, non-resource buildings that do not
        // require maintenance.
        maintenanceTog.gameObject.SetActive(_configData.TemplateId != 0 && !isResource &&
                                            !_configData.MustMaintenance);
        maintenanceTog.isOn = _blockData.Maintenance;
        _infoRefers.CGet<TextMeshProUGUI>("DescText").text =
            "\n" + (_configData.Desc).SetColor("lightgrey") + "\n\n" +
            _configData.FuncDesc.ColorReplace();
        _infoRefers.CGet<GameObject>("Operation").SetActive(_blockData.OperationType !=
                                                            OperationTypeNone);
        if (_blockData.OperationType != OperationTypeNone)
        {
            // GetOperationDesc throws for no operation, so it is called only inside this check.
            _infoRefers.CGet<TextMeshProUGUI>("OperationDesc").text = GetOperationDesc();
            _infoRefers.CGet<TextMeshProUGUI>("NeedTime").text =
                GetOperationLeftTimeString(_blockData.OperationType);
        }

        UpdateOperationNeedTimeTips(_infoRefers.CGet<MouseTipDisplayer>("NeedTimeTipDisplayer"),
                _blockData.OperationType != OperationTypeNone && _blockData.OperationStopping);
    }

    private void UpdateShopInfoPage()
    {
        if (_shopManagerRefers.gameObject.activeSelf)
        {
            UpdateShopManagers();
        }
    }

    private void UpdateOperators()
    {
        int tab = _pageTogGroup.GetActive().Key;
        Location location = SingletonObject.getInstance<WorldMapModel>().GetTaiwuVillageBlock();
        RectTransform operatorHolder = _operationRefers.CGet<RectTransform>("OperatorHolder");
        // The operator slots hide only on the build tab while no operation is running.
        operatorHolder.gameObject.SetActive(tab != TogKeyBuild || _blockData.OperationType != OperationTypeNone);
        if (operatorHolder.gameObject.activeSelf)
        {
            for (int i = 0; i < _operatorList.Length; i++)
            {
                int opId = _operatorList[i];
                Refers refers = operatorHolder.GetChild(i).GetComponent<Refers>();
                UICommon.Character.Avatar.Avatar avatar = refers.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
                avatar.gameObject.SetActive(opId >= 0);
                if (opId >= 0)
                {
                    CharacterDisplayData charDisplayData = _charDisplayDataDict[opId];
                    avatar.Refresh(charDisplayData.AvatarRelatedData);
                }

                refers.CGet<TextMeshProUGUI>("Name").text =
                    opId >= 0 ? NameCenter.GetCharMonasticTitleOrNameByDisplayData(_charDisplayDataDict[opId], false, false) : "";
                refers.CGet<TextMeshProUGUI>("Property").text = opId >= 0
                    ? string.Format("{0}{1}{2}", GetOperationNeedSkillName(),
                        LocalStringManager.Get((ushort)414), _propertyValueDict[opId])
                    : "";
                refers.CGet<CButton>("SelectOperator").gameObject.SetActive(opId < 0);
                refers.CGet<CButton>("ChangeOperator").gameObject.SetActive(opId >= 0);
                refers.CGet<CButton>("RemoveOperator").gameObject.SetActive(opId >= 0);
                // The out-of-village icon shows when the operator's location differs from the
                // village block.
                refers.CGet<GameObject>("OutVillageIcon")
                    .SetActive(opId >= 0 && location != _charDisplayDataDict[opId].Location);
            }
        }
        _operationRefers.CGet<TextMeshProUGUI>("CostTime").text = GetOperationLeftTimeString(TogKeyToOperationType(tab));
        UpdateOperationNeedTimeTips(_operationRefers.CGet<MouseTipDisplayer>("NeedTimeTipDisplayer"),
            _blockData.OperationType != OperationTypeNone && _blockData.OperationStopping);

        CButton confirmBtn = _operationRefers.CGet<CButton>("ConfirmOperation");
        CButton cancelBtn = _operationRefers.CGet<CButton>("CancelOperation");
        var operationType = TogKeyToOperationType(tab);
        // When the tab's operation is not the running one, Confirm starts it and is enabled only
        // if CanExecuteOperation passes. On the running operation's tab, a stopping operation
        // offers Continue, and any other offers Cancel.
        if (_blockData.OperationType != operationType)
        {
            confirmBtn.gameObject.SetActive(true);
            cancelBtn.gameObject.SetActive(false);

            var interactable = CanExecuteOperation(operationType, out var tipDesc);
            var confirmTipDispalyer = confirmBtn.GetComponent<MouseTipDisplayer>();
            confirmBtn.interactable = interactable;
            confirmTipDispalyer.Type = TipType.Simple;
            confirmTipDispalyer.PresetParam[0] = LocalStringManager.Get(StartOperationTipTitleKey[(int)operationType]);
            confirmTipDispalyer.PresetParam[1] = tipDesc;
        }
        else
        {
            confirmBtn.gameObject.SetActive(_blockData.OperationStopping);
            cancelBtn.gameObject.SetActive(!_blockData.OperationStopping);
            confirmBtn.interactable = true;
            if (_blockData.OperationStopping)
            {
                var confirmTipDispalyer = confirmBtn.GetComponent<MouseTipDisplayer>();
                confirmTipDispalyer.Type = TipType.SingleDesc;
                confirmTipDispalyer.PresetParam[0] = LocalStringManager.Get(ContinueOperationTipTitleKey[(int)operationType]);
            }
            else
            {
                var cancelTipDispalyer = cancelBtn.GetComponent<MouseTipDisplayer>();
                cancelTipDispalyer.Type = TipType.SingleDesc;
                cancelTipDispalyer.PresetParam[0] = LocalStringManager.Get(StopOperationTipTitleKey[(int)operationType]);
            }
        }
    }

    private void UpdateShopManagers()
    {
        // Waits until every villager's attainment has arrived, because the selection window and
        // the resource text read it.
        if (_lifeSkillAttainmentDict.Count != _villagerList.Count)
            return;
        RectTransform shopManagerHolder = _shopManagerRefers.CGet<RectTransform>("ShopManagerHolder");
        CToggleGroup resourceTypeHolder = _shopManagerRefers.CGet<CToggleGroup>("ResourceTypeHolder");
        Location location = SingletonObject.getInstance<WorldMapModel>().GetTaiwuVillageBlock();
        for (int i = 0; i < _shopManagerList.Length; i++)
        {
            int opId = _shopManagerList[i];
            Refers refers = shopManagerHolder.GetChild(i).GetComponent<Refers>();
            UICommon.Character.Avatar.Avatar avatar = refers.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
            avatar.gameObject.SetActive(opId >= 0);
            if (opId >= 0)
            {
                CharacterDisplayData charDisplayData = _charDisplayDataDict[opId];
                avatar.Refresh(charDisplayData.AvatarRelatedData);
            }

            CButton selectShopManagerBtn = refers.CGet<CButton>("SelectShopManager");
            CButton changeShopManagerBtn = refers.CGet<CButton>("ChangeShopManager");
            CButton removeShopManagerBtn = refers.CGet<CButton>("RemoveShopManager");
            refers.CGet<TextMeshProUGUI>("Name").text =
                opId >= 0 ? NameCenter.GetCharMonasticTitleOrNameByDisplayData(_charDisplayDataDict[opId], false, false) : "";
            // For resource-collecting buildings this text is overwritten by
            // UpdateCollectResourceInfo with attainment of the collected resource's skill.
            refers.CGet<TextMeshProUGUI>("Property").text = opId >= 0
                ? string.Format("{0}{1}{2}", GetOperationNeedSkillName(),
                    LocalStringManager.Get((ushort)414), _propertyValueDict[opId])
                : "";
            selectShopManagerBtn.gameObject.SetActive(opId < 0);
            changeShopManagerBtn.gameObject.SetActive(opId >= 0);
            removeShopManagerBtn.gameObject.SetActive(opId >= 0);
            selectShopManagerBtn.interactable = _isBuildingManagementUnlocked;
            changeShopManagerBtn.interactable = _isBuildingManagementUnlocked;
            removeShopManagerBtn.interactable = _isBuildingManagementUnlocked;
            refers.CGet<GameObject>("OutVillageIcon")
                .SetActive(opId >= 0 && location != _charDisplayDataDict[opId].Location);
        }

        resourceTypeHolder.gameObject.SetActive(_configData.IsCollectResourceBuilding);
        if (_configData.IsCollectResourceBuilding)
        {
            // A resource type is selectable only when the first dependency building's
            // CollectResourcePercent for it is above 0.
            BuildingBlockItem blockConfig =
                Config.BuildingBlock.Instance[_configData.DependBuildings[0]];
            var typeKey = (sbyte)_buildingModel.GetCollectBuildingResourceType(new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), _blockData);
            for (int i = 0; i < blockConfig.CollectResourcePercent.Length; i++)
                resourceTypeHolder.SetInteractable(blockConfig.CollectResourcePercent[i] > 0, i);
            // The model's type is pushed into the toggle. The handler then sees no change from the
            // model, sends no call and only refreshes the text. When the toggle already matches,
            // the text is refreshed directly.
            if (resourceTypeHolder.GetActive().Key != typeKey)
                resourceTypeHolder.Set((int)typeKey, true, false);
            else
                UpdateCollectResourceInfo();
        }
    }

    public void UpdateCollectResourceInfo()
    {
        RectTransform shopManagerHolder = _shopManagerRefers.CGet<RectTransform>("ShopManagerHolder");
        var typeKey = (sbyte)_buildingModel.GetCollectBuildingResourceType(new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), _blockData);
        // Types below 6 take the ResourceType config's life skill, and other types use 9. For
        // example, type 2 reads ResourceType[2] and type 6 gives 9.
        sbyte requireLifeSkillType = (sbyte)(typeKey < 6 ? Config.ResourceType.Instance[typeKey].LifeSkillType : 9);
        for (int i = 0; i < _shopManagerList.Length; i++)
        {
            int opId = _shopManagerList[i];
            Refers refers = shopManagerHolder.GetChild(i).GetComponent<Refers>();
            refers.CGet<TextMeshProUGUI>("Property").text = opId >= 0
                ? string.Format("{0}{1}{2}", LifeSkillType.Instance[requireLifeSkillType].Name,
                    LocalStringManager.Get((ushort)414), _lifeSkillAttainmentDict[opId][requireLifeSkillType])
                : "";
        }
    }

    private void ConfirmOperation()
    {
        var operationType = TogKeyToOperationType(_pageTogGroup.GetActive().Key);
        switch (operationType)
        {
            case OperationTypeUpgrade:
                // OperationType is set locally before the call, so the window acts on the new
                // state before the reply arrives.
                _blockData.OperationType = operationType;
                GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                    (ushort)9, (ushort)36,
                    new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), _operatorList);
                break;
            case OperationTypeRemove:
                _blockData.OperationType = operationType;
                GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                    (ushort)9, (ushort)37,
                    new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), _operatorList);
                break;
        }
    }

    private void CancelOperation()
    {
        // A build with no progress yet is cancelled through the building area's listener, and the
        // window closes. Any other stop keeps the window and its listener.
        if (_blockData.OperationType == OperationTypeBuild && _blockData.OperationProgress == 0)
        {
            GameDataBridge.AddMethodCall(UIElement.BuildingArea.GameDataListenerId,
                (ushort)9, (ushort)38,
                new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), true);
            QuickHide();
        }
        else
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                (ushort)9, (ushort)38,
                new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), true);
        }
    }

    private void ContinueOperation()
    {
        // The same method 38 as Cancel, with the flag false in place of true.
        GameDataBridge.AddMethodCall(Element.GameDataListenerId,
            (ushort)9, (ushort)38,
            new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), false);
    }

    private string GetOperationDesc()
    {
        short progress = 0;
        short totalProgress = 0;
        progress = (short)_blockData.OperationProgress;
        // The text shows progress over the total for the running type, picking the stopping
        // variant when it applies.
        totalProgress = _configData.OperationTotalProgress[_blockData.OperationType];
        switch (_blockData.OperationType)
        {
            case OperationTypeBuild:
                return LocalStringManager.GetFormat(
                    _blockData.OperationStopping ? (ushort)1031 : (ushort)1028, progress, totalProgress);
            case OperationTypeUpgrade:
                return LocalStringManager.GetFormat(
                    _blockData.OperationStopping ? (ushort)1032 : (ushort)1029, progress, totalProgress);
            case OperationTypeRemove:
                return LocalStringManager.GetFormat(
                    _blockData.OperationStopping ? (ushort)1033 : (ushort)1030, progress, totalProgress);
            default:
                throw new Exception(string.Format("Invalid building operation type {0}",
                    _blockData.OperationType));
        }
    }

    private bool CanExecuteOperation(sbyte operationType, out string tipDesc)
    {
        bool meetCondition = true;
        StringBuilder stringBuilder = EasyPool.Get<StringBuilder>();
        stringBuilder.Clear();
        // Checks every failed condition and adds its own reason line, ending with the start
        // description. At least one operator is always required.
        if (!_operatorList.Exist(id => id >= 0))
        {
            meetCondition = false;
            stringBuilder.Append($"{LocalStringManager.Get((ushort)1012).ColorReplace()}\n");
        }

        if (operationType == OperationTypeBuild ||
            operationType == OperationTypeUpgrade)
        {
            BuildingBlockItem data = GetConfigData();
            UI_BuildingArea uiBuildingArea = UIElement.BuildingArea.UiBaseAs<UI_BuildingArea>();
            List<short> dependBuildings = data.DependBuildings;
            bool dependTakeEffect = true;
            sbyte minDependBuildingLevel = 127;
            // For each dependency, the highest usable level among the neighbours is kept, and the
            // minimum over all dependencies bounds upgrades. With deps [A, B] and neighbours A3,
            // A5 and B2, levels are [5, 2] and the bound is 2. A missing dependency leaves 0, and
            // no dependencies leave 127.
            if (dependBuildings.Count > 0)
            {
                List<BuildingBlockData> neighborList = new List<BuildingBlockData>();
                bool[] exists = new bool[dependBuildings.Count];
                sbyte[] levels = new sbyte[dependBuildings.Count];
                uiBuildingArea.GetNeighborBlocks(_buildingBlockIndex, ref neighborList, 1, 1);
                for (int i = 0; i < neighborList.Count; i++)
                {
                    BuildingBlockData block = neighborList[i];
                    int index = dependBuildings.IndexOf(block.TemplateId);
                    if (index >= 0 && block.CanUse())
                    {
                        exists[index] = true;
                        levels[index] = Math.Max(levels[index], block.Level);
                    }
                }

                dependTakeEffect = !exists.Exist(false);
                minDependBuildingLevel = levels.Min();
            }

            if (!_resourceEnough)
            {
                meetCondition = false;
                stringBuilder.Append($"{LocalStringManager.Get((ushort)1011).ColorReplace()}\n");
            }

            if (operationType == OperationTypeBuild)
            {
                if (!dependTakeEffect)
                {
                    meetCondition = false;
                    stringBuilder.Append($"{LocalStringManager.Get((ushort)1013).ColorReplace()}\n");
                }

                // A unique building cannot be built again if the area already contains one.
                if (data.isUnique && uiBuildingArea.ContainsBuilding(_configData.TemplateId, false))
                {
                    meetCondition = false;
                    stringBuilder.Append($"{LocalStringManager.Get((ushort)1015).ColorReplace()}\n");
                }
            }
            else
            {
                // Upgrade is blocked once the block's level reaches the lowest dependency level.
                if (_blockData.Level >= minDependBuildingLevel)
                {
                    meetCondition = false;
                    stringBuilder.Append($"{LocalStringManager.Get((ushort)1017).ColorReplace()}\n");
                }
            }
        }

        stringBuilder.Append(LocalStringManager.Get(StartOperationTipDescKey[operationType]));
        tipDesc = stringBuilder.ToString();
        EasyPool.Free(stringBuilder);
        return meetCondition;
    }

    private string GetOperationLeftTimeString(sbyte operationType)
    {
        BuildingBlockItem data = GetConfigData();
        if (data == null || data.TemplateId == 0)
            return "-";
        // A stopping operation always reports "1".
        if (_blockData.OperationType != OperationTypeNone && _blockData.OperationStopping)
            return "1";
        int bonusSum = 0;
        for (int i = 0; i < _operatorList.Length; i++)
        {
            int opId = _operatorList[i];
            if (opId >= 0)
                bonusSum += _propertyValueDict[opId];
        }

        int totalProgress = data.OperationTotalProgress[operationType];
        int progress = _blockData.OperationProgress;
        // Remaining progress is divided by the summed operator skill and rounded up. A total of
        // 100, progress of 40 and a sum of 25 give 3, and with no operators the text is "-".
        return (bonusSum > 0
            ? Math.Ceiling((totalProgress - progress) / (float)bonusSum).ToString()
            : "-");
    }

    public static void UpdateOperationNeedTimeTips(MouseTipDisplayer tipDisplayer, bool isStopping)
    {
        tipDisplayer.Type = TipType.SingleDesc;
        // Ensures slot 0 exists before writing it.
        if (tipDisplayer.PresetParam == null || tipDisplayer.PresetParam.Length == 0)
        {
            tipDisplayer.PresetParam = new string[1];
        }

        tipDisplayer.PresetParam[0] = LocalStringManager
            .Get(isStopping ? (ushort)1034 : (ushort)1035);
        tipDisplayer.Refresh(false);
    }

    private int OperationTypeToTogKey(sbyte operationType)
    {
        // Upgrade 1 maps to tab 3. The reverse of tab 1 gives -1 (none), and tab 0 gives -2, which
        // indexes nothing.
        return operationType + TogKeyBuild;
    }

    private sbyte TogKeyToOperationType(int togKey)
    {
        return (sbyte)(togKey - TogKeyBuild);
    }

    private BuildingBlockItem GetConfigData()
    {
        return _configData;
    }

    private string GetOperationNeedSkillName()
    {
        BuildingBlockItem data = GetConfigData();
        // Uses the life skill when one is required, otherwise the combat skill.
        return data.RequireLifeSkillType >= 0
            ? LifeSkillType.Instance[data.RequireLifeSkillType].Name
            : CombatSkillType.Instance[data.RequireCombatSkillType].Name;
    }

    private (string skillName, Dictionary<int, short> skillAttaintment) GetShopManageNeedSkill(List<int> charIdList)
    {
        // The type is chosen the same way as in UpdateCollectResourceInfo for collecting
        // buildings, or is the building's required life skill otherwise. Every candidate must
        // already have an attainment array.
        sbyte type = 15;
        if (_configData.IsCollectResourceBuilding)
        {
            var typeKey = (sbyte)_buildingModel.GetCollectBuildingResourceType(new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), _blockData);
            type = (sbyte)(typeKey < 6 ? Config.ResourceType.Instance[typeKey].LifeSkillType : 9);
        }
        else
        {
            type = _configData.RequireLifeSkillType;
        }

        string skillName = LifeSkillType.Instance[type].Name;
        var dict = new Dictionary<int, short>();
        for (int i = 0; i < charIdList.Count; i++)
        {
            dict.Add(charIdList[i], (short)(_lifeSkillAttainmentDict[charIdList[i]][type]));
        }

        return (skillName, dict);
    }

    private void OnBuildingBlockUpdate(ArgumentBox argBox)
    {
        argBox.Get("BuildingBlockKey", out BuildingBlockKey blockKey);
        // Only events for this exact block key reload the slots, toggles and page.
        if (blockKey.AreaId == _areaId && blockKey.BlockId == _blockId &&
            blockKey.BuildingBlockIndex == _buildingBlockIndex)
        {
            UpdateBuildingData();
            UpdateToggles();
            UpdateCurrentPage();
        }
    }

    private void OnBuildingCustomNameChange(ArgumentBox argBox)
    {
        argBox.Get("BuildingBlockKey", out BuildingBlockKey blockKey);
        if (blockKey.AreaId == _areaId && blockKey.BlockId == _blockId &&
            blockKey.BuildingBlockIndex == _buildingBlockIndex)
            UI_BuildingArea.SetBuildingName(_infoRefers.CGet<TextMeshProUGUI>("BuildingName"),
                _configData, blockKey, _blockTemplateId, true);
    }

    private void OnFunctionLockStateChange(ArgumentBox argBox)
    {
        argBox.Get("FunctionId", out byte functionId);
        if (functionId == 10)
        {
            // Re-reads the unlock state of function 10 and applies it to the auto-arrange and
            // quick-fill buttons.
            _isBuildingManagementUnlocked = SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(10);
            _shopManagerRefers.CGet<CButton>("AutoArrangeShopManagerBtn").interactable =
                _isBuildingManagementUnlocked;
            _operationRefers.CGet<CButton>("AutoArrangeOperatorBtn").interactable =
                _isBuildingManagementUnlocked;
            CGet<CButton>("QuickFillBtn").interactable = _isBuildingManagementUnlocked;
        }
    }

    private void CreateNewResident()
    {
        // The slot number is captured at creation, so each view's remove button always targets the
        // same resident position.
        int index = _residentViews.Count;
        GameObject newView =
            Instantiate(_characterViewPrefab, _residentsHolder.Content);
        ResidentView view = newView.GetComponent<ResidentView>();
        view.CGet<CButton>("ChangeCharBtn").onClick.AddListener(() => RemoveResidentAt(index));
        // Asks for the candidate resident lists; the method 50 reply opens the picker.
        view.CGet<CButton>("SelectCharBtn").onClick.AddListener(() => {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)50,
                GetCurrentBuildingBlockKey(), IsAtResidence());
        });
        _residentViews.Add(view);
    }

    private bool IsAtResidence()
    {
        // True only for template 46, which picks the homeless list and the residence request.
        return _configData.TemplateId == 46;
    }

    public void RemoveResidentAt(int index)
    {
        BuildingBlockKey blockKey = new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
        if (_configData.TemplateId == 47)
        {
            // Each removal is followed by a fresh list request, so the slots redraw from the
            // reply. Template 47 uses 47 and 51, and template 46 uses 43 and 49.
            GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                (ushort)9, (ushort)47, _residents[index], blockKey);
            GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                (ushort)9, (ushort)51, blockKey);
        }
        else if (_configData.TemplateId == 46)
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                (ushort)9, (ushort)43, _residents[index], blockKey);
            GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                (ushort)9, (ushort)49, blockKey);
        }
    }

    public void SetCharacterInResidence(int charId)
    {
        // Negative ids are ignored, so an empty pick sends nothing.
        if (charId < 0)
            return;
        BuildingBlockKey blockKey = new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
        if (_configData.TemplateId == 47)
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                (ushort)9, (ushort)46, charId, blockKey);
            GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                (ushort)9, (ushort)51, blockKey);
        }
        else if (_configData.TemplateId == 46)
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                (ushort)9, (ushort)42, charId, blockKey);
            GameDataBridge.AddMethodCall(Element.GameDataListenerId,
                (ushort)9, (ushort)49, blockKey);
        }
    }

    private void DisplayResident(CharacterDisplayData displayData, ResidentView residentView, bool modifiable)
    {
        CButton changeCharBtn = residentView.CGet<CButton>("ChangeCharBtn");
        GameObject selectCharBack = residentView.CGet<GameObject>("SelectCharBack");
        // An occupied slot is always visible. An empty slot is visible with its select button when
        // modifiable, and hidden otherwise.
        if (displayData != null)
        {
            residentView.RenderCharInfo(displayData.CharacterId, displayData.CompletelyInfected);
            changeCharBtn.gameObject.SetActive(modifiable);
            changeCharBtn.interactable = _isBuildingManagementUnlocked;
            selectCharBack.SetActive(false);
            residentView.gameObject.SetActive(true);
        }
        else
        {
            residentView.RenderCharInfo(-1, false);
            selectCharBack.SetActive(modifiable);
            selectCharBack.GetComponentInChildren<CButton>().interactable = _isBuildingManagementUnlocked;
            residentView.gameObject.SetActive(modifiable);
        }

        residentView.CGet<GameObject>("CharInfoHolder").SetActive(displayData != null);
    }

    private void InitializeResidentPanel()
    {
        _residentsLivingPlace = new List<(int charId, string residence)>();

        _selectResident = CGet<Refers>("SelectResident");
        InfinityScroll charScroll = _selectResident.CGet<InfinityScroll>("CharScroll");
        CToggleGroup togGroup = charScroll.GetComponent<CToggleGroup>();
        charScroll.SetTogGroup(togGroup);
        _selectResident.CGet<CButton>("Confirm").onClick.AddListener(ConfirmAddResident);
        _selectResident.CGet<CButton>("Cancel").onClick.AddListener(HideSelectResidentPanel);
        // The clicked row's key becomes SelectedTogKey, which ConfirmAddResident uses as the row
        // index.
        togGroup.OnActiveToggleChange = (CToggle newToggle, CToggle oldToggle) => {
            if (newToggle != null) charScroll.SelectedTogKey = newToggle.Key;
        };
        togGroup.InitPreOnToggle();
        charScroll.OnItemRender = OnRenderResident;

        _selectResident.gameObject.SetActive(false);
        CToggle showHomelessOnlyTog = _selectResident.CGet<CToggle>("HomelessOnlyTog");
        showHomelessOnlyTog.onValueChanged.RemoveAllListeners();
        showHomelessOnlyTog.onValueChanged.AddListener(OnShowHomelessOnlyTogValueChange);
    }

    private void ShowSelectResidentPanel()
    {
        CToggle showHomelessOnlyTog = _selectResident.CGet<CToggle>("HomelessOnlyTog");
        OnShowHomelessOnlyTogValueChange(showHomelessOnlyTog.isOn);
        _selectResident.gameObject.SetActive(true);
    }

    private void OnShowHomelessOnlyTogValueChange(bool isOn)
    {
        InfinityScroll charScroll = _selectResident.CGet<InfinityScroll>("CharScroll");
        CToggleGroup togGroup = charScroll.GetComponent<CToggleGroup>();
        togGroup.Clear();
        // Labels are matched to _allResidents by position, so there must be at most four lists. In
        // both orders the entry picked by the homeless-only branch is labelled with string 1583.
        string[] residences = _configData.TemplateId == 46
            ? new[]
            {
                LocalStringManager.Get((ushort)1583), LocalStringManager.Get((ushort)1581),
                LocalStringManager.Get((ushort)1582), LocalStringManager.Get((ushort)1584).SetColor(Color.red)
            }
            : new[]
            {
                LocalStringManager.Get((ushort)1581), LocalStringManager.Get((ushort)1583),
                LocalStringManager.Get((ushort)1582), LocalStringManager.Get((ushort)1584).SetColor(Color.red)
            };
        _residentsLivingPlace.Clear();
        if (isOn)
        {
            // Homeless-only shows only list 0 for template 46, or list 1 otherwise.
            int index = IsAtResidence() ? 0 : 1;
            foreach (int charId in _allResidents[index].GetCollection())
            {
                _residentsLivingPlace.Add((charId, residences[index]));
            }
        }
        else
        {
            for (int i = 0; i < _allResidents.Count; i++)
            {
                foreach (int charId in _allResidents[i].GetCollection())
                {
                    _residentsLivingPlace.Add((charId, residences[i]));
                }
            }
        }

        charScroll.UpdateData(_residentsLivingPlace.Count);
        togGroup.SetToFirstInteractable();
        // Confirm stays disabled when there are no rows or no selectable row got activated.
        _selectResident.CGet<CButton>("Confirm").interactable =
            _residentsLivingPlace.Count > 0 && togGroup.GetActive() != null;
    }

    private void ConfirmAddResident()
    {
        InfinityScroll charScroll = _selectResident.CGet<InfinityScroll>("CharScroll");
        // The selected toggle key is the row index into _residentsLivingPlace.
        int charId = _residentsLivingPlace[charScroll.SelectedTogKey].charId;
        SetCharacterInResidence(charId);
        HideSelectResidentPanel();
    }

    private void HideSelectResidentPanel()
    {
        CGet<Refers>("SelectResident").gameObject.SetActive(false);
    }

    private void OnRenderResident(int id, Refers refers)
    {
        CharacterDisplayData charDisplayData = _charDisplayDataDict[_residentsLivingPlace[id].charId];
        refers.UserInt = id;
        refers.CGet<TextMeshProUGUI>("Name").text =
            NameCenter.GetCharMonasticTitleOrNameByDisplayData(charDisplayData, false, false);
        refers.CGet<UICommon.Character.Avatar.Avatar>("Avatar").Refresh(charDisplayData.AvatarRelatedData);
        refers.CGet<TextMeshProUGUI>("Residence").
            SetText(_residentsLivingPlace[id].residence);
        refers.CGet<GameObject>("InfectedIcon").SetActive(charDisplayData.CompletelyInfected);
        // Completely infected rows cannot be selected, so SetToFirstInteractable skips them.
        refers.GetComponent<CToggle>().interactable = !charDisplayData.CompletelyInfected;
        refers.gameObject.SetActive(true);
    }
}
