/*
 * Drives a Unity panel for managing one building block: its info, shop, upgrade and remove pages,
 * its residents, and its operators and shop managers. OnInit reads the block's identity and data
 * from the argument box, and UpdateBuildingData resolves the config row and shop event from it.
 * Most refreshes are asynchronous. Requests go out through GameDataBridge or AsynchMethodCall, and
 * the replies come back through OnNotifyGameData or callbacks, which often send the next request.
 * Page drawing waits on _displayInited, which becomes true only once the villager attainment
 * replies have arrived (or there are no villagers), so UpdateCurrentPage does nothing before then.
 * Operator and manager choices live in two three-slot arrays where -1 marks an empty slot.
 * Repeated UI rows come from a pool keyed by template name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Assets.Scripts.Game.Model;
using UICommon.Character;
using UICommon.Character.Avatar;
using UICommon.Character.Elements;
using Config;
using DG.Tweening;
using FrameWork;
using GameData.Common;
using GameData.Domains.Building;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.GameDataBridge;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Organization;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameData.Domains.Map;
using UnityEngine.Rendering;

public partial class UI_BuildingManage : UIBase
{
    /// <summary>
    /// Keys of the page toggles. TogKeyToOperationType maps the info key to Build and every other
    /// key to key minus 2, so the upgrade and remove keys give operation types 1 and 2. Those
    /// values index the build/upgrade/remove tip-key arrays below.
    /// </summary>
    private const int TogKeyInfo = 0;
    private const int TogKeyShop = 1;
    private const int TogKeyUpgrade = 3;
    private const int TogKeyRemove = 4;

    /// <summary>
    /// Reset to 0 on every OnInit, so a reopened panel starts scrolled back to its start.
    /// </summary>
    public Scrollbar[] scrollbars;
    
    /// <summary>
    /// Identity of the block, read from the argument box in OnInit. GetCurrentBuildingBlockKey and
    /// _blockKey are both built from these three values.
    /// </summary>
    private short _areaId;
    private short _blockId;
    private short _blockTemplateId;
    private short _buildingBlockIndex;
    private int _taiwuCharId;
    private short _settlementId;
    /// <summary>
    /// Shared singleton models. BuildingModel holds the operator, shop-manager, custom-name and
    /// collect-resource maps that this panel both reads and writes.
    /// </summary>
    private BuildingModel _buildingModel;
    private CharacterMonitorModel _charMonitorModel;
    /// <summary>
    /// Live data of the block. It is replaced whenever a building method reply carries the same
    /// block index, and UpdateBuildingData then re-derives the config and slot arrays from it.
    /// </summary>
    private BuildingBlockData _blockData;
    /// <summary>
    /// Config row looked up from _blockData.TemplateId in UpdateBuildingData. Nearly every page
    /// method reads it, so UpdateBuildingData must run before any of them.
    /// </summary>
    private BuildingBlockItem _configData;

    /// <summary>
    /// Blocks passed in by the caller. It is used only to add up the levels of blocks that share
    /// this block's template for the ChickenCoop entry.
    /// </summary>
    private List<BuildingBlockData> _blockList;

    /// <summary>
    /// These tip-key arrays are indexed by operation type in build, upgrade, remove order. An index
    /// comes from TogKeyToOperationType of the active toggle, so it stays in the range 0 to 2.
    /// </summary>
    private readonly string[] StartOperationTipTitleKey = { "LK_Building_Start_Build", "LK_Building_Start_Upgrade", "LK_Building_Start_Remove" };

    private readonly string[] StartOperationTipDescKey =
        { "LK_Building_Start_Build_Tip_Desc", "LK_Building_Start_Upgrade_Tip_Desc", "LK_Building_Start_Remove_Tip_Desc" };

    private readonly string[] StopOperationTipTitleKey = { "LK_Building_Stop_Build", "LK_Building_Stop_Upgrade", "LK_Building_Stop_Remove" };
    
    private readonly string[] ContinueOperationTipTitleKey = { "LK_Building_Continue_Build", "LK_Building_Continue_Upgrade", "LK_Building_Continue_Remove" };

    private readonly string[] ConfirmOperationTipDescKey =
        { "LK_Confirm_Build_Tip_Desc", "LK_Confirm_Upgrade_Tip_Desc", "LK_Confirm_Remove_Tip_Desc" };

    private readonly string[] StopOperationTipDescKey =
        { "LK_Building_Stop_Build_Tip_Desc", "LK_Building_Stop_Upgrade_Tip_Desc", "LK_Building_Stop_Remove_Tip_Desc" };

    private readonly string[] ContinueOperationTipDescKey =
        { "LK_Building_Continue_Build_Tip_Desc", "LK_Building_Continue_Upgrade_Tip_Desc", "LK_Building_Continue_Remove_Tip_Desc" };

    /// <summary>
    /// False from OnEnable until InitDisplay runs. UpdateCurrentPage returns early while it is
    /// false, so no page is drawn from half-loaded villager data.
    /// </summary>
    private bool _displayInited;
    /// <summary>
    /// Three operator slots and three shop-manager slots holding character ids, with -1 for an
    /// empty slot. UpdateBuildingData copies them from the model, and the quick-select and remove
    /// buttons edit them.
    /// </summary>
    private readonly int[] _operatorList = new int[3];
    private readonly int[] _shopManagerList = new int[3];
    
    /// <summary>
    /// Filled by deserializing the character-domain notification for this character. It is then
    /// used when the repair button is refreshed.
    /// </summary>
    private ResourceInts _resourceCount;
    /// <summary>
    /// Index of the slot that the next SelectOperator or SelectShopManager call writes. -1 means no
    /// slot is being chosen; each selection path sets one index and clears the other.
    /// </summary>
    private int _selectingOperatorIndex;
    private int _selectingShopManagerIndex;

    private bool _resourceEnough;
    private bool _isAtTaiwuVillage;

    /// <summary>
    /// Warehouse loads from the two monitored fields, shown divided by 100 with one decimal. For
    /// example, 1234 and 5000 display as "12.3 / 50.0".
    /// </summary>
    private int _warehouseCurrLoad;
    private int _warehouseMaxLoad;

    /// <summary>
    /// Resident slot views, grown on demand by CreateNewResident and never shrunk. Extra views are
    /// hidden, not destroyed.
    /// </summary>
    private readonly List<ResidentView> _residentViews = new List<ResidentView>();
    /// <summary>
    /// Settlement member ids. This list also fixes the order in which the per-villager life-skill
    /// replies are matched to characters.
    /// </summary>
    private readonly List<int> _villagerList = new List<int>();
    /// <summary>
    /// Display data per character id. The resident and operator code reads it with the indexer, so
    /// any id shown there must already be a key.
    /// </summary>
    private readonly Dictionary<int, CharacterDisplayData> _charDisplayDataDict = new Dictionary<int, CharacterDisplayData>();
    /// <summary>
    /// Attainment in the building's required skill per villager, filled one reply at a time. Once
    /// its count equals _villagerList.Count, the display is initialized or refreshed.
    /// </summary>
    private readonly Dictionary<int, short> _propertyValueDict = new Dictionary<int, short>();
    /// <summary>
    /// All life-skill attainments per villager. Each reply is keyed by _villagerList at the current
    /// dictionary count, so this relies on the replies arriving in request order.
    /// </summary>
    private readonly Dictionary<int, int[]> _lifeSkillAttainmentDict = new Dictionary<int, int[]>();
    /// <summary>
    /// Groups of character ids from GetAllCharacters. The group index selects the living-place
    /// label in OnShowHomelessOnlyTogValueChange.
    /// </summary>
    private List<CharacterList> _allResidents = new List<CharacterList>();
    private List<int> _residents = new List<int>();
    /// <summary>
    /// Ids returned by method 3 of domain 5. The quick-select buttons and the selection panels pick
    /// workers from this list.
    /// </summary>
    private List<int> _availableWorker = new List<int>();
    private StringBuilder _stringBuilder = new StringBuilder();
    private List<GameObject> _btnGroup = new List<GameObject>();
    /// <summary>
    /// Pool of cloned UI rows keyed by template GameObject name. Index i of a list is reused for
    /// slot i, and OnDisable only deactivates the entries.
    /// </summary>
    private Dictionary<string, List<GameObject>> _reuseDic = new Dictionary<string, List<GameObject>>();
    /// <summary>
    /// Count of entrance buttons used in the current ShowEntranceButtons pass. CreateBtnGo uses it
    /// as the next pool index and then advances it.
    /// </summary>
    private int btnIndex = 0;
    private bool isNeedRepair = false;
    /// <summary>
    /// Zero-based page of the event book, five events per page.
    /// </summary>
    private int _eventBookPageIndex = 0;
    /// <summary>
    /// Items the player may place in shop slots, rebuilt by FilterItem from _allItemList. The
    /// select window receives this list object itself.
    /// </summary>
    private List<ItemDisplayData> _canSoldItemList = new List<ItemDisplayData>();
    private List<ItemDisplayData> _allItemList = new List<ItemDisplayData>();
    private List<ShopEventData> _shopEventDataList = new List<ShopEventData>();


    private bool _isBuildingManagementUnlocked;
    private CToggleGroup _pageTogGroup;
    private Refers _fixedInfoRefers;
    private Refers _buildingInfoPage;
    private Refers _expandInfoPage;
    private Refers _shopInfoPage;
    private GameObject _eventBook;
    private Refers _needResourceHolder;
    private RectTransform _shopBootyHolder;
    private RectTransform _btnHolder;
    private GameObject _residentsHolder;
    private GameObject _characterViewPrefab;
    private GameObject _btnTemplatePrefab;
    private GameObject _buttonLayoutGroup;
    private GameObject _expandManpowerHolder;
    private TextMeshProUGUI _residentCount;

    private BuildingBlockKey _blockKey;
    /// <summary>
    /// Events per event-book page. Both the paging buttons and UpdateShopEventBookInfo derive page
    /// counts from it.
    /// </summary>
    private const int _onePageCount = 5;
    private ShopEventItem _shopEventData;

    private CButton _firstPageBtn;
    private CButton _lastPageBtn;
    private CButton _pageUpBtn;
    private CButton _pageDownBtn;

    /// <summary>
    /// True until the event book is drawn once, and reset in OnDisable. It makes the first draw
    /// reset the page index and the arrow states.
    /// </summary>
    private bool _firstOpen = true;
    /// <summary>
    /// Resident slot being replaced. -1 means the next selection adds a character rather than
    /// replacing one.
    /// </summary>
    private sbyte replaceResidentIndex = -1;
    /// <summary>
    /// Building animation instances. They are destroyed in OnDisable because ShowFixedBuildingInfo
    /// creates a new instance on each display init.
    /// </summary>
    private List<GameObject> _animationGoList = new List<GameObject>();

    private GameObject _fillBg;
    private CImage _fillImg;
    private TextMeshProUGUI _fillText;
    /// <summary>
    /// Earnings of this block from the last building-data notification. It stays null when that
    /// notification had no entry for the block, and the quick-collect buttons check for that.
    /// </summary>
    private BuildingEarningsData _earningsData = null;
    /// <summary>
    /// Pairs of character id and living-place label handed to the resident selection panel.
    /// OnRenderResident indexes it by row id.
    /// </summary>
    private List<(int, string)> _residentsLivingPlace = new List<(int, string)>(); 
    
    /// <summary>
    /// Hooks the page toggle group before any page is shown, so the first Set call in OnEnable
    /// already reaches OnToggleChange.
    /// </summary>
    private void Awake()
    {
        _pageTogGroup = CGet<CToggleGroup>("ToggleHolder");
        _pageTogGroup.OnActiveToggleChange = OnToggleChange;
        _pageTogGroup.InitPreOnToggle();
    }

    /// <summary>
    /// Builds one toggle per resource type that the shop event can collect, using the toggle key as
    /// the resource type. A change sends ChangeCollectBuildingResourceType and also writes the
    /// model's local map. The pooled ResourceOutputInfo rows created here are reused later by
    /// UpdateShopManagersNew.
    /// </summary>
    private void InitResourceCollectToggle()
    {
        GameObject resourceOutput = _shopInfoPage.CGet<GameObject>("ResourceOutput");
        CToggleGroup resourceOutputInfoHolder = _shopInfoPage.CGet<CToggleGroup>("ResourceOutputInfoHolder");
        GameObject resourceOutputInfoGo = _shopInfoPage.CGet<GameObject>("ResourceOutputInfo");
        if (_shopEventData != null && _shopEventData.ResourceList.Count > 0)
        {
            resourceOutput.SetActive(true);
            // Makes sure a pooled row exists for every resource before the next loop reads
            // _reuseDic by index; that read would fail for a row never created.
            for (int i = 0; i < _shopEventData.ResourceList.Count; i++)
            {
                ReuseGameObject(resourceOutputInfoGo, i, resourceOutputInfoHolder.transform);
            }

            // Empties the group first, so a repeated OnInit does not register the same pooled
            // toggles twice.
            resourceOutputInfoHolder.Clear();
            for (int i = 0; i < _shopEventData.ResourceList.Count; i++)
            {
                var toggle = _reuseDic[resourceOutputInfoGo.name][i].GetComponent<CToggle>();
                toggle.Key = _shopEventData.ResourceList[i];
                resourceOutputInfoHolder.Add(toggle);
            }

            resourceOutputInfoHolder.InitPreOnToggle();
            resourceOutputInfoHolder.OnActiveToggleChange = (togNew, togOld) =>
            {
                sbyte key = (sbyte)togNew.Key;
                // Sends the domain call only when the chosen type differs from the model's current
                // one, so re-selecting the active toggle costs no round trip.
                if (togNew.Key != _buildingModel.GetCollectBuildingResourceType(_blockKey, _blockData))
                {
                    GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)DomainIds.Building, BuildingDomain.ChangeCollectBuildingResourceType, _blockKey, key);
                }

                // Writes the local map at once rather than waiting for a notification, so later
                // reads in this panel see the new choice.
                if (_buildingModel.CollectBuildingResourceType.ContainsKey(_blockKey))
                {
                    _buildingModel.CollectBuildingResourceType[_blockKey] = key;
                }
                else
                {
                    _buildingModel.CollectBuildingResourceType.Add(_blockKey, key);
                }
            };
        }
        else
        {
            resourceOutput.SetActive(false);
        }
    }

    /// <summary>
    /// Caches UI references only while they are still null, so it is cheap to call on every OnInit.
    /// It also deactivates the two templates so that only their clones show. Clones made from an
    /// inactive template start inactive, and the code that creates them activates them.
    /// </summary>
    private void SetRefers()
    {
        if (_fixedInfoRefers == null) _fixedInfoRefers = CGet<Refers>("FixedBuildingInfo");
        if (_buildingInfoPage == null) _buildingInfoPage = CGet<Refers>("BuildingInfoPage");
        if (_shopInfoPage == null) _shopInfoPage = CGet<Refers>("ShopInfoPage");
        if (_eventBook == null) _eventBook = _shopInfoPage.CGet<GameObject>("EventBook");
        if (_buttonLayoutGroup == null) _buttonLayoutGroup = CGet<GameObject>("ButtonLayoutGroup");
        if (_btnHolder == null) _btnHolder = CGet<RectTransform>("ButtonHolder");
        if (_residentsHolder == null) _residentsHolder = CGet<GameObject>("ResidentInfo");
        if (_characterViewPrefab == null) _characterViewPrefab = CGet<GameObject>("ResidentViewNew");
        if (_btnTemplatePrefab == null) _btnTemplatePrefab = CGet<GameObject>("BtnTemplate");
        if (_residentCount == null) _residentCount = CGet<TextMeshProUGUI>("ResidentTitleText");
        if (_firstPageBtn == null) _firstPageBtn = _shopInfoPage.CGet<CButton>("FirstPageBtn");
        if (_lastPageBtn == null) _lastPageBtn = _shopInfoPage.CGet<CButton>("LastPageBtn");
        if (_pageUpBtn == null) _pageUpBtn = _shopInfoPage.CGet<CButton>("PageUpBtn");
        if (_pageDownBtn == null) _pageDownBtn = _shopInfoPage.CGet<CButton>("PageDownBtn");

        _btnTemplatePrefab.SetActive(false);
        _characterViewPrefab.SetActive(false);
    }

    /// <summary>
    /// Order matters here. SetRefers must run first because later lines read _buildingInfoPage and
    /// _shopInfoPage. UpdateBuildingData must run before InitResourceCollectToggle, which needs
    /// _shopEventData. _isAtTaiwuVillage is computed last and is read later by UpdateToggles.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        SetRefers();
        
        _taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
        _settlementId = SingletonObject.getInstance<WorldMapModel>().GetTaiwuVillageSettlementId();
        _buildingModel = SingletonObject.getInstance<BuildingModel>();
        _charMonitorModel = SingletonObject.getInstance<CharacterMonitorModel>();
        // -1 selection indices mean no slot is being chosen when the panel opens.
        _selectingOperatorIndex = -1;
        _selectingShopManagerIndex = -1;
        _isBuildingManagementUnlocked = SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(EFunctionType.BuildingManagement);
        _needResourceHolder = CGet<Refers>("NeedResourceHolder");
        _expandManpowerHolder = CGet<GameObject>("ExpandManpowerHolder");
        _expandInfoPage = CGet<Refers>("ExpandInfoPage");
        // The quick-select and resident-overview buttons work only once the building-management
        // function is unlocked.
        _expandInfoPage.CGet<CButton>("ExpandQuickSelectBtn").interactable = _isBuildingManagementUnlocked;
        _buildingInfoPage.CGet<CButton>("ResidentViewQuickBtn").interactable = _isBuildingManagementUnlocked;
        foreach (var scrollbar in scrollbars)
        {
            scrollbar.value = 0;
        }

        argsBox.Get("AreaId", out _areaId);
        argsBox.Get("BlockId", out _blockId);
        argsBox.Get("BlockTemplateId", out _blockTemplateId);
        argsBox.Get("BuildingBlockIndex", out _buildingBlockIndex);
        argsBox.Get("BuildingBlockData", out _blockData);
        argsBox.Get("BuildingBlockList", out _blockList);
        // Clears leftover resident views from a previous block to empty, editable slots before the
        // new residents arrive.
        foreach (var residentView in _residentViews)
        {
            DisplayResident(null, residentView, true);
        }

        UpdateBuildingData();
        SetSpecialBtn();
        InitResourceCollectToggle();
        UpdateProgresInfo();
        Location villageBlock = SingletonObject.getInstance<WorldMapModel>().GetTaiwuVillageBlock();
        _isAtTaiwuVillage = _areaId == villageBlock.AreaId && _blockId == villageBlock.BlockId;

    }

    /// <summary>
    /// Hides the resident overview button for template 47 only.
    /// </summary>
    private void SetSpecialBtn()
    {
        CButton showResidentDirections = _buildingInfoPage.CGet<CButton>("ResidentViewQuickBtn");
        showResidentDirections.gameObject.SetActive(_blockData.TemplateId != 47);
    }

    /// <summary>
    /// Builds the subscriptions that feed OnNotifyGameData: one field of this character, one field
    /// of the settlement's organization data, the two warehouse-load fields of domain 5 for
    /// templates 48, 257 and 258 once they are no longer under construction, and building data 21
    /// (earnings) for shops. It reads _blockData and _configData, so it needs OnInit to have filled
    /// both.
    /// </summary>
    public override void InitMonitorFieldIds()
    {
        MonitorFields.Add(new UIBase.MonitorDataField(DomainIds.Character, 0, (ulong)_taiwuCharId, new uint[] { 34 }));
        MonitorFields.Add(new UIBase.MonitorDataField(DomainIds.Organization, 1, (uint)_settlementId,
            new uint[] { 10 }));
        if ((_blockData.TemplateId == 48 || _blockData.TemplateId == 257 || _blockData.TemplateId == 258) &&
            _blockData.OperationType != BuildingOperationType.Build)
        {
            MonitorFields.Add(new UIBase.MonitorDataField(5, 9, ulong.MaxValue, null));
            MonitorFields.Add(new UIBase.MonitorDataField(5, 8, ulong.MaxValue, null));
        }
        if (_configData.IsShop)
        {
            MonitorFields.Add(new MonitorDataField(DomainIds.Building, 21, ulong.MaxValue, null));
        }
    }

    /// <summary>
    /// Clears _displayInited and disables Confirm until UpdateButtonMouseTip decides. If the info
    /// toggle is already on, Set would not fire a change, so the handler is called directly. The
    /// three event handlers added here are removed again in OnDisable.
    /// </summary>
    private void OnEnable()
    {
        _displayInited = false;
        CGet<CButton>("ConfirmBtn").interactable = false;
        if (_pageTogGroup.Get(TogKeyInfo).isOn) OnToggleChange(_pageTogGroup.Get(TogKeyInfo), null);
        else _pageTogGroup.Set(TogKeyInfo, true, false);
        UpdateToggles();
        GEvent.Add(UiEvents.BuildingOperatorChange, OnBuildingBlockUpdate);
        GEvent.Add(UiEvents.BuildingShopManagerChange, OnBuildingBlockUpdate);
        GEvent.Add(UiEvents.BuildingCustomNameChange, OnBuildingCustomNameChange);
    }

    /// <summary>
    /// Deactivates pooled buttons and rows but keeps them for reuse, resets the event book so its
    /// pager reinitializes, and destroys the animation instances.
    /// </summary>
    private void OnDisable()
    {
        GEvent.Remove(UiEvents.BuildingOperatorChange, OnBuildingBlockUpdate);
        GEvent.Remove(UiEvents.BuildingShopManagerChange, OnBuildingBlockUpdate);
        GEvent.Remove(UiEvents.BuildingCustomNameChange, OnBuildingCustomNameChange);
        foreach (var go in _btnGroup)
        {
            go.gameObject.SetActive(false);
        }

        foreach (var list in _reuseDic)
        {
            foreach (var go in list.Value)
            {
                go.SetActive(false);
            }
        }

        _firstOpen = true;

        foreach (var go in _animationGoList)
        {
            Destroy(go);
        }
        _animationGoList.Clear();
    }

    /// <summary>
    /// Builds a fresh key from the identity fields. It has the same value as _blockKey once
    /// UpdateBuildingData has run.
    /// </summary>
    public BuildingBlockKey GetCurrentBuildingBlockKey()
    {
        return new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
    }

    /// <summary>
    /// Handles both monitored data changes and method returns. Several branches send the next
    /// request, so the order of replies drives the panel: members, then display data and
    /// attainments, then residents and the display itself. A break inside the switch only ends that
    /// notification; the foreach goes on to the next one.
    /// </summary>
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (NotificationWrapper notification in notifications)
        {
            Notification wrappedNotification = notification.Notification;
            switch (wrappedNotification.Type)
            {
                case NotificationType.DataModification:
                    DataUid currDataUid = wrappedNotification.Uid;
                    // Change to the monitored field of this character: the data is read into
                    // _resourceCount and the repair button is refreshed.
                    if (currDataUid.DomainId == DomainIds.Character && currDataUid.DataId == 0 &&
                        (int)currDataUid.SubId0 == _taiwuCharId) //ps:无需处理数据的新增与删除
                    {
                        Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset,
                            ref _resourceCount);
                        UpdateRepairButton();
                    }
                    else if (currDataUid.DomainId == DomainIds.Organization
                             && currDataUid.DataId == 1
                             && (short)currDataUid.SubId0 == _settlementId
                             && currDataUid.SubId1 == 10)
                    {
                        // Settlement members changed. The member ids replace _villagerList, and
                        // the display data, worker list and attainments are requested for them.
                        OrgMemberCollection settlementMembers = null;
                        Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset, ref settlementMembers);
                        settlementMembers.GetAllMembers(_villagerList);
                        // With villagers present, display init waits for their attainment replies.
                        // With none, no reply will ever arrive, so the display is cleared and
                        // initialized right here.
                        if (_villagerList.Count > 0)
                        {
                            // The reply to this call arrives as the domain-5 method-3 return and
                            // fills _availableWorker.
                            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)5, (ushort)3);
                            GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character,
                                CharacterDomain.GetBasicCharacterDisplayData,
                                _villagerList);
                        }
                        else
                        {
                            _charDisplayDataDict.Clear();
                            if (!_displayInited) InitDisplay();
                            else UpdateCurrentPage();
                            Element.ShowAfterRefresh();
                        }
                        
                        // Clears _propertyValueDict and sends one attainment request per villager.
                        // The replies are counted in the
                        // GetOneSkillAttainment/GetOneLifeSkillAttainment return branch.
                        UpdatePropertyValueData();
                        // Residence-type templates also ask for their current residents. The
                        // resident handler reads _charDisplayDataDict for each resident id.
                        if (_configData.TemplateId == 46)
                        {
                             GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Building, (ushort)BuildingDomain.GetResidentsAtResidence, _blockKey);
                        }
                        else if (_configData.TemplateId == 47)
                        {
                            GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Building, (ushort)BuildingDomain.GetResidentsAtComfortableHouse, _blockKey);
                        }
                        else if (_configData.IsShop)
                        {
                            // Shop buildings collect every villager's life-skill array. The
                            // dictionary is cleared so that its count restarts as the index into
                            // _villagerList.
                            _lifeSkillAttainmentDict.Clear();
                            for (int i = 0; i < _villagerList.Count; i++)
                                GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character, CharacterDomain.GetAllLifeSkillAttainment, _villagerList[i]);
                        }
                    }
                    else if (currDataUid.DomainId == 5)
                    {
                        // Either warehouse field redraws the load text from both cached values, so
                        // an update to one field still shows the last known value of the other.
                        if (currDataUid.DataId == 9 || currDataUid.DataId == 8)
                        {
                            if(currDataUid.DataId == 9)
                                Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset, ref _warehouseCurrLoad);
                            else
                                Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset, ref _warehouseMaxLoad);
                            CGet<TextMeshProUGUI>("WarehouseSize").text = $"{_warehouseCurrLoad / 100.0f:f1} / {_warehouseMaxLoad / 100.0f:f1}".SetColor(CommonUtils.GetLoadWeightValueColor(_warehouseCurrLoad,_warehouseMaxLoad));
                        }
                    }
                    else if (currDataUid.DomainId == DomainIds.Building
                             && currDataUid.DataId == 21)
                    {
                        // Earnings notification: the changed entries are read into a block-keyed
                        // dictionary, and this block's entry (or null) becomes _earningsData. The
                        // output, recruit, sold-item and book sections are then redrawn.
                        _blockKey = new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
                        HashSet<BuildingBlockKey> nullSet = EasyPool.Get<HashSet<BuildingBlockKey>>();
                        var modifiedData = new Dictionary<BuildingBlockKey, BuildingEarningsData>();
                        Serializer.DeserializeModifications(notification.DataPool, wrappedNotification.ValueOffset, modifiedData);
                        // The recruit section appears only when the shop event has recruit
                        // probabilities.
                        bool hasPeopleButton = _shopEventData != null && _shopEventData.RecruitPeopleProb.Count > 0;
                        _shopInfoPage.CGet<GameObject>("RecruitPeople").SetActive(hasPeopleButton);
                        modifiedData.TryGetValue(_blockKey, out _earningsData);
                        // ItemOutput
                        if (UpdateShopOutputInfo(modifiedData))
                        {
                            CButton quickCollectBtn = _shopInfoPage.CGet<CButton>("QuickCollectItemBtn");
                            if (modifiedData.ContainsKey(_blockKey))
                            {
                                quickCollectBtn.interactable = true;
                                int moneyCost = 0;
                                List<ItemKey> itemKeyList = _earningsData.CollectionItemList;
                                List<IntPair> resourceList = _earningsData.CollectionResourceList;
                                GameObject itemButtonPrefab = _shopInfoPage.CGet<GameObject>("ItemResourceButton");
                                // Slots fill items first, then resources, then empty buttons. For
                                // example, at Level 3 with one item and one resource, slot 0 is
                                // the item, slot 1 reads resourceList[1 - 1], and slot 2 is empty.
                                for (int i = 0; i < _blockData.Level; i++)
                                {
                                    Refers buttonRefer = _reuseDic[itemButtonPrefab.name][i].GetComponent<Refers>();
                                    if (i < itemKeyList.Count)
                                    {
                                        ItemKey itemKey = itemKeyList[i];
                                        ItemDisplayData displayData = new ItemDisplayData { Key = itemKey };
                                        // When the event has grade probabilities, collecting costs
                                        // money. Each item's base price is added to moneyCost, and
                                        // the collect call passes two extra true flags.
                                        if (_shopEventData.ItemGradeProbList.Count > 0)
                                        {
                                            moneyCost += ItemTemplateHelper.GetBasePrice(itemKey.ItemType, itemKey.TemplateId);
                                            if (IsMoneyEnoughBuy(itemKey))
                                            {
                                                // Copies i so that each lambda keeps its own slot. A
                                                // lambda that captured the for variable itself would
                                                // see its value when the loop ends.
                                                int index = i;
                                                buttonRefer.GetComponent<ItemResourceButton>().SetButtonFunc(displayData, ItemResourceButton.ItemResourceButtonState.Reveive, null, null,
                                                    () =>
                                                    {
                                                        GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.CollectItem, _blockKey, index, true, true);
                                                        ShowGetItemAnimation();
                                                    });
                                            }
                                            else
                                            {
                                                buttonRefer.GetComponent<ItemResourceButton>().SetButtonFunc(displayData, ItemResourceButton.ItemResourceButtonState.LackOfMoney, null, null, null);
                                            }
                                        }
                                        else
                                        {
                                            int index = i;
                                            buttonRefer.GetComponent<ItemResourceButton>().SetButtonFunc(displayData, ItemResourceButton.ItemResourceButtonState.Reveive, null, null,
                                                () =>
                                                {
                                                    GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.CollectItem, _blockKey, index);
                                                    ShowGetItemAnimation();
                                                });
                                        }
                                    }
                                    else if (i < itemKeyList.Count + resourceList.Count)
                                    {
                                        int index = i;
                                        buttonRefer.GetComponent<ItemResourceButton>().SetSpecialFunc(resourceList[index - itemKeyList.Count], ItemResourceButton.ItemResourceButtonState.Reveive, null, null, () =>
                                        {
                                            GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.CollectItem, _blockKey, index);
                                            ShowGetItemAnimation();
                                        });
                                    }
                                    else
                                    {
                                        ItemDisplayData displayData = new ItemDisplayData();
                                        buttonRefer.GetComponent<ItemResourceButton>().SetButtonFunc(displayData, ItemResourceButton.ItemResourceButtonState.None, null, null, null);
                                    }
                                }

                                // The quick-collect button stays enabled only if the summed price
                                // of all priced items is affordable. Otherwise its tip parameter
                                // gets the lack-of-resource text.
                                if (moneyCost > 0)
                                {
                                    quickCollectBtn.interactable = IsMoneyEnoughBuy(moneyCost);
                                    if (!quickCollectBtn.interactable)
                                        quickCollectBtn.GetComponent<MouseTipDisplayer>().PresetParam[0] = LocalStringManager.Get("LK_Building_LockOfResource");
                                }
                            }
                            else
                            {
                                // No entry for this block: all Level slots are reset to empty and
                                // quick collect is disabled.
                                quickCollectBtn.interactable = false;
                                GameObject itemButtonPrefab = _shopInfoPage.CGet<GameObject>("ItemResourceButton");
                                for (int i = 0; i < _blockData.Level; i++)
                                {
                                    Refers buttonRefer = _reuseDic[itemButtonPrefab.name][i].GetComponent<Refers>();
                                    ItemDisplayData displayData = new ItemDisplayData();
                                    buttonRefer.GetComponent<ItemResourceButton>().SetButtonFunc(displayData, ItemResourceButton.ItemResourceButtonState.None, null, null, null);
                                }
                            }
                        }

                        GameObject recruitBtnPrefab = _shopInfoPage.CGet<GameObject>("RecruitPeopleButton");
                        // The non-short-circuit & makes UpdateShopRecruitInfo run even when
                        // hasPeopleButton is false, so the recruit label and pooled buttons are
                        // always refreshed.
                        if (UpdateShopRecruitInfo(modifiedData) & hasPeopleButton)
                        {
                            List<IntPair> recruitLevelInfo = _earningsData.RecruitLevelList;
                            for (int i = 0; i < _blockData.Level; i++)
                            {
                                Refers buttonRefer = _reuseDic[recruitBtnPrefab.name][i].GetComponent<Refers>();
                                if (i < recruitLevelInfo.Count)
                                {
                                    // For template 223, each recruit is gated on
                                    // IsMoneyEnoughRecruit(1). Other templates always allow
                                    // collecting.
                                    if(_configData.TemplateId == 223)
                                    {
                                        int index = i;
                                        if(IsMoneyEnoughRecruit(1))
                                        {
                                            buttonRefer.GetComponent<ItemResourceButton>().SetRecruitFunc(ItemResourceButton.ItemResourceButtonState.Reveive, null, null,
                                                () =>
                                                {
                                                    GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.RecruitPeople, _blockKey, index);
                                                    ShowGetItemAnimation();
                                                });
                                        }
                                        else
                                        {
                                            buttonRefer.GetComponent<ItemResourceButton>().SetRecruitFunc(ItemResourceButton.ItemResourceButtonState.LackOfMoney, null, null, null);
                                        }
                                    }
                                    else
                                    {
                                        int index = i;
                                        buttonRefer.GetComponent<ItemResourceButton>().SetRecruitFunc(ItemResourceButton.ItemResourceButtonState.Reveive, null, null,
                                            () =>
                                            {
                                                GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.RecruitPeople, _blockKey, index);
                                                ShowGetItemAnimation();   
                                            });
                                    }
                                }
                                else
                                {
                                    buttonRefer.GetComponent<ItemResourceButton>().SetRecruitFunc(ItemResourceButton.ItemResourceButtonState.None, null, null, null);
                                }
                            }
                        }
                        else
                        {
                            _shopInfoPage.CGet<CButton>("QuickRecruitPeopleBtn").interactable = false;
                            for (int i = 0; i < _blockData.Level; i++)
                            {
                                Refers buttonRefer = _reuseDic[recruitBtnPrefab.name][i].GetComponent<Refers>();
                                buttonRefer.GetComponent<ItemResourceButton>().SetRecruitFunc(ItemResourceButton.ItemResourceButtonState.None, null, null, null);
                            }
                        }

                        // Each sold-item slot is in one of three states: an item placed (Change
                        // opens the picker to swap it), earnings waiting (Receive collects them),
                        // or nothing (Add opens the picker).
                        if (UpdateShopSoldItemInfo(modifiedData))
                        {
                            GameObject soldItemBtnPrefab = _shopInfoPage.CGet<GameObject>("SoldItemButton");
                            if (modifiedData.ContainsKey(_blockKey))
                            {
                                for (int i = 0; i < _blockData.Level; i++)
                                {
                                    Refers buttonRefer = _reuseDic[soldItemBtnPrefab.name][i].GetComponent<Refers>();
                                    int index = i;
                                    if (i < _earningsData.ShopSoldItemList.Count && _earningsData.ShopSoldItemList[i].TemplateId != -1)
                                    {
                                        ItemDisplayData displayData = new ItemDisplayData { Key = _earningsData.ShopSoldItemList[i] };
                                        buttonRefer.GetComponent<ItemResourceButton>().SetSoldItemFunc(displayData, new IntPair(-1, -1), ItemResourceButton.ItemResourceButtonState.Change,
                                            null, () =>
                                            {
                                                OpenSelectItemWindow((itemKey) =>
                                                {
                                                    // Building method 65 takes the slot index and the
                                                    // newly chosen item key. The sellable list is then
                                                    // fetched again so the picker reflects the change.
                                                    GameDataBridge.AddMethodCall(-1, DomainIds.Building, (ushort)65, _blockKey, index, itemKey);
                                                    FreshCanSoldItemList();
                                                });
                                            }, null);
                                    }
                                    else if (i < _earningsData.ShopSoldItemList.Count && _earningsData.ShopSoldItemEarnList[i].First != -1)
                                    {
                                        buttonRefer.GetComponent<ItemResourceButton>().SetSoldItemFunc(null, _earningsData.ShopSoldItemEarnList[i], ItemResourceButton.ItemResourceButtonState.Reveive,
                                            null, null, () =>
                                            {
                                                GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.CollectExchangeableItemEarning, _blockKey, index);
                                                ShowGetItemAnimation();
                                            });
                                    }
                                    else if (i >= _earningsData.ShopSoldItemList.Count || (_earningsData.ShopSoldItemList[i].TemplateId == -1 && _earningsData.ShopSoldItemEarnList[i].First == -1))
                                    {
                                        buttonRefer.GetComponent<ItemResourceButton>().SetSoldItemFunc(null, new IntPair(-1, -1), ItemResourceButton.ItemResourceButtonState.Add,
                                            () =>
                                            {
                                                OpenSelectItemWindow((itemKey) =>
                                                {
                                                    // Choosing "none" in the picker yields an invalid
                                                    // key, and that case is ignored.
                                                    if (!itemKey.IsValid()) return;
                                                    GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.AddExchangeableItem, _blockKey, index, itemKey);
                                                    FreshCanSoldItemList();
                                                });
                                            }, null, null);
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < _blockData.Level; i++)
                                {
                                    Refers buttonRefer = _reuseDic[soldItemBtnPrefab.name][i].GetComponent<Refers>();
                                    int index = i;
                                    buttonRefer.GetComponent<ItemResourceButton>().SetSoldItemFunc(null, new IntPair(-1, -1), ItemResourceButton.ItemResourceButtonState.Add,
                                        () =>
                                        {
                                            OpenSelectItemWindow((itemKey) =>
                                            {
                                                if (!itemKey.IsValid()) return;
                                                GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.AddExchangeableItem, _blockKey, index, itemKey);
                                                FreshCanSoldItemList();
                                            });
                                        }, null, null);
                                }
                            }
                        }

                        

                        // Template 105 shows the book-fixing section, and
                        // UpdateBookCollectionRoomInfo hides the other shop sections for it.
                        bool isBook = _blockData.TemplateId == 105;
                        _shopInfoPage.CGet<GameObject>("FixBook").SetActive(isBook);
                        if ( isBook )
                        {
                            UpdateBookCollectionRoomInfo(modifiedData);
                        }

                        // Keeps the area panel's shop indicator for this block in step with the
                        // same earnings update.
                        UIElement.BuildingArea.UiBaseAs<UI_BuildingArea>().UpdateShopGetItemInfo(_blockKey);
                    }

                    break;
                case NotificationType.MethodReturn:
                    if (wrappedNotification.DomainId == DomainIds.Character)
                    {
                        // Display data arrived: the dictionary is rebuilt, and only then are
                        // residents requested, so the resident handler finds every id in it.
                        if (wrappedNotification.MethodId == (ushort)CharacterDomain.GetBasicCharacterDisplayData)
                        {
                            List<CharacterDisplayData> displayDataList = null;
                            Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset,
                                ref displayDataList);
                            _charDisplayDataDict.Clear();
                            foreach (var displayData in displayDataList)
                            {
                                _charDisplayDataDict.Add(displayData.CharacterId, displayData);
                            }

                            if (_configData.TemplateId == 46)
                            {
                                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)DomainIds.Building, (ushort)BuildingDomain.GetResidentsAtResidence, _blockKey);
                            }
                            else if (_configData.TemplateId == 47)
                            {
                                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)DomainIds.Building, (ushort)BuildingDomain.GetResidentsAtComfortableHouse, _blockKey);
                            }
                            Element.ShowAfterRefresh();
                        }
                        else if (wrappedNotification.MethodId == (ushort)CharacterDomain.GetOneSkillAttainment || wrappedNotification.MethodId == (ushort)CharacterDomain.GetOneLifeSkillAttainment)
                        {
                            (int charId, int attainment) charSkillData = (-1, -1);
                            Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset,
                                ref charSkillData);
                            if (_propertyValueDict.ContainsKey(charSkillData.charId))
                            {
                                break;
                            }

                            _propertyValueDict.Add(charSkillData.charId, (short)charSkillData.attainment);
                            if(_propertyValueDict.Count == _villagerList.Count)
                            {
                                if (!_displayInited) InitDisplay();
                                else UpdateCurrentPage();
                            }
                        }
                        else if(wrappedNotification.MethodId == (ushort)CharacterDomain.GetAllLifeSkillAttainment)
                        {
                            // The array is matched to the villager at the current count. When all
                            // villagers are in, the shop manager slots are redrawn.
                            int[] lifeSkills = null;
                            Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset, ref lifeSkills);
                            _lifeSkillAttainmentDict.Add(_villagerList[_lifeSkillAttainmentDict.Count], lifeSkills);
                            if(_lifeSkillAttainmentDict.Count == _villagerList.Count) UpdateShopManagersNew();
                        }
                    }
                    else if (wrappedNotification.DomainId == DomainIds.Building)
                    {
                        // These building calls all return a tuple of block index and block data.
                        // Only a reply for this panel's index replaces _blockData and redraws. The
                        // progress bar is refreshed in every case.
                        if (wrappedNotification.MethodId == 35 ||
                            wrappedNotification.MethodId == (ushort)BuildingDomain.StartOrContinueBuildingOperation ||
                            wrappedNotification.MethodId == (ushort)BuildingDomain.StartRemoveBuildingOperation ||
                            wrappedNotification.MethodId == (ushort)BuildingDomain.PauseOperation ||
                            wrappedNotification.MethodId == 40 ||
                            wrappedNotification.MethodId == 41 ||
                            wrappedNotification.MethodId == 3)
                        {
                            (short, BuildingBlockData) blockBrief = (0, new BuildingBlockData());
                            Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset, ref blockBrief);
                            if (blockBrief.Item1 == _buildingBlockIndex)
                            {
                                _blockData = blockBrief.Item2;
                                UpdateBuildingData();
                                UpdateToggles();
                                UpdateCurrentPage();
                                UpdateRepairButton();
                                UIElement.BuildingArea.UiBaseAs<UI_BuildingArea>().UpdateBuildingData(new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), _blockData);
                            }
                            UpdateProgresInfo();
                        }
                        else if (wrappedNotification.MethodId == 48 || wrappedNotification.MethodId == (ushort)BuildingDomain.GetResidentsAtResidence)
                        {
                            CharacterList residents = default;
                            Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset, ref residents);
                            _residents.Clear();
                            List<int> residentsCollection = residents.GetCollection();
                            _residents.AddRange(residentsCollection);
                            _stringBuilder.Clear();
                            _stringBuilder.Append(LocalStringManager.Get("LK_Building_ResidentInfo")).Append("  (")
                                .Append(residentsCollection.Count).Append("/")
                                .Append(BuildingBlockData.GetResidenceCapacity(_blockData.Level)).Append(")");
                            _residentCount.SetText(_stringBuilder.ToString());

                            int i = 0;
                            for (i = 0; i < residentsCollection.Count; i++)
                            {
                                if (_residentViews.Count <= i)
                                    CreateNewResident();
                                var charDisplayData = _charDisplayDataDict[residentsCollection[i]];
                                DisplayResident(charDisplayData, _residentViews[i], true);
                            }

                            int capacity = BuildingBlockData.GetResidenceCapacity(_blockData.Level);

                            for (; i < capacity; i++)
                            {
                                if (_residentViews.Count <= i)
                                {
                                    CreateNewResident();
                                }

                                DisplayResident(null, _residentViews[i], true);
                            }

                            for (; i < _residentViews.Count; i++)
                                _residentViews[i].gameObject.SetActive(false);
                            UIElement.BuildingArea.UiBaseAs<UI_BuildingArea>().UpdateResidentHouseInfo(_blockKey, _blockData);
                        }
                        else if (wrappedNotification.MethodId == (ushort)BuildingDomain.GetResidentsAtComfortableHouse)
                        {
                            CharacterList residents = default;
                            Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset, ref residents);
                            _residents.Clear();
                            List<int> residentsCollection = residents.GetCollection();
                            _residents.AddRange(residentsCollection);
                            _stringBuilder.Clear();
                            _stringBuilder.Append(LocalStringManager.Get("LK_Building_ResidentInfo")).Append("  (")
                                .Append(residentsCollection.Count).Append("/")
                                .Append(GlobalConfig.Instance.ComfortableHouseCapacity).Append(")");
                            _residentCount.SetText(_stringBuilder.ToString());

                            int i = 0;
                            for (i = 0; i < residentsCollection.Count; i++)
                            {
                                if (_residentViews.Count <= i)
                                    CreateNewResident();
                                var charDisplayData = _charDisplayDataDict[residentsCollection[i]];
                                DisplayResident(charDisplayData, _residentViews[i], true);
                            }

                            for (; i < 2; i++)
                            {
                                if (_residentViews.Count <= i)
                                {
                                    CreateNewResident();
                                }

                                DisplayResident(null, _residentViews[i], true);
                            }

                            for (; i < _residentViews.Count; i++)
                                DisplayResident(null, _residentViews[i], false);
                            UIElement.BuildingArea.UiBaseAs<UI_BuildingArea>().UpdateConmfortableHouseInfo(_blockKey);
                        }
                        else if (wrappedNotification.MethodId == (ushort)BuildingDomain.GetAllCharacters)
                        {
                            Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset, ref _allResidents);
                            ShowSelectResidentPanel();
                        }
                    }
                    else if (wrappedNotification.DomainId == 5)
                    {
                        // Method 3 of domain 5 returns the worker ids used by quick-select and the
                        // selection panels.
                        if (wrappedNotification.MethodId == 3)
                        {
                            Serializer.Deserialize(notification.DataPool, wrappedNotification.ValueOffset, ref _availableWorker);
                        }
                    }
                    break;
            }
        }
    } 

    /// <summary>
    /// Draws the book-fixing section. If the block's first fix entry holds a valid book, its page
    /// data is fetched asynchronously and the progress and page states are drawn from it. Otherwise
    /// only an add button is shown, and it starts fixing a chosen book.
    /// </summary>
    private void UpdateBookCollectionRoomInfo(Dictionary<BuildingBlockKey, BuildingEarningsData> earning)
    {
        _shopInfoPage.CGet<GameObject>("ResourceOutput").SetActive(false);
        _shopInfoPage.CGet<GameObject>("RecruitPeople").SetActive(false);

        _shopInfoPage.CGet<GameObject>("ItemOutput").SetActive(false);
        _shopInfoPage.CGet<GameObject>("SoldItem").SetActive(false);
        _eventBook.SetActive(false);

        GameObject fixBookBtn = _shopInfoPage.CGet<GameObject>("FixBookBtn");
        TextMeshProUGUI progressText = _shopInfoPage.CGet<TextMeshProUGUI>("ProgressText");
        CImage progressImgFill = _shopInfoPage.CGet<CImage>("ProgressImgFill");
        Refers bookInfo = _shopInfoPage.CGet<Refers>("BookInfo");

        if (earning.TryGetValue(_blockKey, out var earningsData) && earningsData != null && earningsData.FixBookInfoList.Count > 0 && earningsData.FixBookInfoList[0].IsValid())
        {
            ItemDisplayData itemDisplayData = new ItemDisplayData { Key = earningsData.FixBookInfoList[0] };
            AsynchMethodCall(DomainIds.Item, (ushort)ItemDomain.GetSkillBookPageData, itemDisplayData.Key, (_, dataPool) => {
                SkillBookPageDisplayData pageData = null;
                Serializer.Deserialize(dataPool, _, ref pageData);

                _stringBuilder.Clear();
                // The progress text is capped at the total. For example, progress 130 of 100 shows
                // "100/100", while the fill amount is computed uncapped as 1.3.
                _stringBuilder.Append(_blockData.ShopProgress > pageData.GetFixProgress().Item2 ? pageData.GetFixProgress().Item2 : _blockData.ShopProgress).Append("/").Append(pageData.GetFixProgress().Item2);
                progressText.gameObject.SetActive(true);
                progressImgFill.fillAmount = _blockData.ShopProgress / (float)pageData.GetFixProgress().Item2;
                progressImgFill.transform.parent.gameObject.SetActive(pageData.CanFix());

                bookInfo.gameObject.SetActive(pageData.CanFix());
                if (pageData.CanFix())
                {
                    List<CImage> oldPageInfo = bookInfo.CGetList<CImage>("OldPageInfo");
                    List<CImage> newPageInfo = bookInfo.CGetList<CImage>("NewPageInfo");

                    oldPageInfo[oldPageInfo.Count-1].transform.parent.gameObject.SetActive(pageData.State.Length == oldPageInfo.Count);
                    newPageInfo[oldPageInfo.Count-1].transform.parent.gameObject.SetActive(pageData.State.Length == newPageInfo.Count);

                    // The loop runs downward and overwrites currState, so it ends as the lowest
                    // page index with state 1. That page is then redrawn with icon 0 in the
                    // new-state row.
                    int currState = 0;

                    for (int i = pageData.State.Length - 1; i >= 0; i--)
                    {
                        if(pageData.State[i] == 0)
                            oldPageInfo[i].SetSprite("sp_shuji_icon_0");
                        if (pageData.State[i] == 1)
                        {
                            oldPageInfo[i].SetSprite("sp_shuji_icon_1");
                            currState = i;
                        }

                        if (pageData.State[i] == 2)
                            oldPageInfo[i].SetSprite("sp_shuji_icon_2");
                    }

                    for (int i = pageData.State.Length - 1; i >= 0; i--)
                    {
                        if (pageData.State[i] == 0)
                            newPageInfo[i].SetSprite("sp_shuji_icon_0");
                        if (pageData.State[i] == 1)
                            newPageInfo[i].SetSprite("sp_shuji_icon_1");
                        if (pageData.State[i] == 2)
                            newPageInfo[i].SetSprite("sp_shuji_icon_2");
                    }
                    newPageInfo[currState].SetSprite("sp_shuji_icon_0");
                    progressText.SetText(_stringBuilder.ToString());
                    fixBookBtn.GetComponent<ItemResourceButton>().SetFixBookFunc(itemDisplayData, ItemResourceButton.ItemResourceButtonState.Add, null,
                        () =>
                        {
                            // While a book can still be fixed, the button first asks for
                            // confirmation and then opens the picker to change the book being
                            // fixed.
                            DialogCmd cmd = new DialogCmd
                            {
                                Title = LocalStringManager.Get(1883),
                                Content = LocalStringManager.Get(1884),
                                Yes = () =>
                                {
                                    OpenSelectItemWindow((itemKey) =>
                                    {
                                        GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Building, BuildingDomain.ChangeFixingBuildingBook, _blockKey, itemKey);
                                        FreshCanSoldItemList();
                                    });
                                },
                                GroupYesText = LocalStringManager.Get(1882),
                                GroupNoText = LocalStringManager.Get(1271),
                            };
                            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
                            UIManager.Instance.ShowUI(UIElement.Dialog);
                        }, null);
                }
                else
                {
                    // Fixing is finished. The button offers no add action, and its last callback
                    // sends building method 4 with the block key.
                    progressText.SetText(LocalStringManager.Get("LK_Building_AccomplishFix"));
                    fixBookBtn.GetComponent<ItemResourceButton>().SetFixBookFunc(itemDisplayData, ItemResourceButton.ItemResourceButtonState.None, null, null,
                        () =>
                        {
                            GameDataBridge.AddMethodCall(-1, DomainIds.Building, (ushort)4, _blockKey);
                        });
                }
            });
        }
        else
        {
            progressText.gameObject.SetActive(false);
            progressImgFill.transform.parent.gameObject.SetActive(false);
            bookInfo.gameObject.SetActive(false);
            fixBookBtn.GetComponent<ItemResourceButton>().SetFixBookFunc(null, ItemResourceButton.ItemResourceButtonState.Add,
                () =>
                {
                    OpenSelectItemWindow((itemKey) =>
                    {
                        // An invalid key from the "none" choice starts nothing.
                        if (!itemKey.IsValid()) return;
                        GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.StartFixingBook, _blockKey, itemKey);
                        FreshCanSoldItemList();
                    });
                }, null, null);
        }
    }

    /// <summary>
    /// Opens the item picker on the current _canSoldItemList object. The callback receives the
    /// chosen key, which may be invalid when "none" is picked.
    /// </summary>
    private void OpenSelectItemWindow(Action<ItemKey> selectAction)
    {
        ArgumentBox box = EasyPool.Get<ArgumentBox>();
        box.SetObject("initItemKey", ItemKey.Invalid);
        box.Set("showNone", true);
        box.Set("filterType", ItemSortAndFilter.ItemFilterType.Invalid);
        box.SetObject("callback", selectAction);
        box.SetObject("DisplayData", _canSoldItemList);
        UIElement.SelectItem.SetOnInitArgs(box);
        UIManager.Instance.ShowUI(UIElement.SelectItem);
    }
    
    /// <summary>
    /// Dispatches on the clicked button's GameObject name, so renaming a button in the prefab
    /// silently disables its case.
    /// </summary>
    protected override void OnClick(CButton btn)
    {
        string btnName = btn.name;
        switch (btnName)
        {
            // Shows the name input over the label. Listeners are removed before being added, so
            // repeated clicks do not stack handlers. Typed text has spaces removed and is cut to
            // characterLimit - 1 characters; a limit of 10 allows 9.
            case "Rename":
                TMP_InputField inputField = _fixedInfoRefers.CGet<TMP_InputField>("CustomNameInput");
                TMP_FontAsset fontAsset = inputField.textComponent.font;
                btn.gameObject.SetActive(false);
                inputField.onValueChanged.RemoveAllListeners();
                inputField.textComponent.rectTransform.localPosition = Vector3.zero;
                // Prefills the field with the existing custom name, looked up through the model's
                // text index.
                inputField.text = _buildingModel.CustomBuildingName.ContainsKey(_blockKey) ? SingletonObject.getInstance<BasicGameData>().CustomTexts[_buildingModel.CustomBuildingName[_blockKey]] : "";
                inputField.onValueChanged.AddListener(valueStr =>
                {
                    if (CommonUtils.FixToShowAbleString(ref valueStr, fontAsset))
                    {
                        valueStr = valueStr.Replace(" ", string.Empty);
                        // Truncation is skipped for an empty string on change. The end-edit
                        // handler truncates unconditionally, which is harmless on empty text.
                        if(!string.IsNullOrEmpty(valueStr))
                            valueStr = valueStr.Substring(0, Mathf.Min(valueStr.Length, inputField.characterLimit - 1));
                        inputField.SetTextWithoutNotify(valueStr);
                    }
                });
                inputField.onEndEdit.RemoveAllListeners();
                inputField.onEndEdit.AddListener(valueStr =>
                {
                    if (CommonUtils.FixToShowAbleString(ref valueStr, fontAsset))
                    {
                        valueStr = valueStr.Replace(" ", string.Empty);
                        valueStr = valueStr.Substring(0, Mathf.Min(valueStr.Length, inputField.characterLimit - 1));
                        inputField.SetTextWithoutNotify(valueStr);
                    }

                    inputField.textComponent.transform.localPosition = Vector2.zero;
                    inputField.transform.Find("Text Area/Caret").localPosition = Vector2.zero;
                });
                _fixedInfoRefers.CGet<TextMeshProUGUI>("BuildingName").gameObject.SetActive(false);
                inputField.gameObject.SetActive(true);
                if(inputField.text.IsNullOrEmpty()) inputField.Select();
                inputField.onSelect.RemoveAllListeners();
                // Moves the caret to the end ten frames after selection, once the input field has
                // handled the click.
                inputField.onSelect.AddListener(str =>
                {
                    SingletonObject.getInstance<YieldHelper>().DelayFrameDo(10, () =>
                    {
                        inputField.caretPosition = 0;
                        inputField.MoveTextEnd(true);
                    });
                });
                return;
            case "MakeItem":
                return;
            // Fills empty operator slots with the best free workers. Workers already used as
            // manager or operator, completely infected ones, and those in VillagerWork are
            // excluded. The rest are sorted ascending by attainment and taken from the end. For
            // example, workers A = 30, B = 50, C = 10 and slots [-1, 7, -1] give slot 0 B and slot
            // 2 A.
            case "ExpandQuickSelectBtn":
                if (_configData == null) return;
                _selectingShopManagerIndex = -1;
                // The filter and the sort use the indexers of _charDisplayDataDict and
                // _propertyValueDict. Every available worker must already have an entry, or a
                // KeyNotFoundException is thrown.
                var workerList = _availableWorker
                    .Where(id => !_shopManagerList.Contains(id) && !_operatorList.Contains(id) && !_charDisplayDataDict[id].CompletelyInfected && !_buildingModel.VillagerWork.ContainsKey(id))
                    .ToList();
                workerList.Sort((workerA, workerB) => _propertyValueDict[workerA].CompareTo(_propertyValueDict[workerB]));
                int i = workerList.Count - 1;
                // The field itself is the loop variable because SelectOperator reads
                // _selectingOperatorIndex to know which slot to write.
                for (_selectingOperatorIndex = 0; _selectingOperatorIndex < _operatorList.Length; _selectingOperatorIndex++)
                {
                    if (i < 0) break;
                    if (_operatorList[_selectingOperatorIndex] != -1) continue;
                    SelectOperator(workerList[i]);
                    i--;
                }
                _selectingOperatorIndex = -1;
                UpdateExpandOperators();
                break;
            // The same greedy fill for shop manager slots. Each pick goes straight to the domain
            // through SelectShopManager.
            case "ShopQuickSelectBtn":
                if (_configData == null) return;
                _selectingOperatorIndex = -1;
                List<int> workerList2 = _availableWorker
                    .Where(id => !_shopManagerList.Contains(id) && !_operatorList.Contains(id) && !_charDisplayDataDict[id].CompletelyInfected && !_buildingModel.VillagerWork.ContainsKey(id))
                    .ToList();
                workerList2.Sort((workerA, workerB) => _propertyValueDict[workerA].CompareTo(_propertyValueDict[workerB]));
                int j = workerList2.Count - 1;
                for (_selectingShopManagerIndex = 0; _selectingShopManagerIndex < _shopManagerList.Length; _selectingShopManagerIndex++)
                {
                    if (j < 0) break;
                    if (_shopManagerList[_selectingShopManagerIndex] != -1) continue;
                    SelectShopManager(workerList2[j]);
                    j--;
                }
                _selectingShopManagerIndex = -1;
                UpdateShopManagersNew();
                break;
            case "QuickCollectItemBtn":
                // Does nothing when there is no earnings entry or nothing left to collect.
                if (_earningsData == null || (_earningsData.CollectionItemList.Count == 0 && _earningsData.CollectionResourceList.Count == 0)) return;
                GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.CollectAllItems, _blockKey);
                ShowGetItemAnimation();
                break;
            case "QuickSoldCollectBtn":
                bool canCollect = false;
                if (_earningsData == null) return;
                // Collects only if at least one sold-item slot has pending earnings.
                foreach (var earn in _earningsData.ShopSoldItemEarnList)
                {
                    if (earn.First != -1)
                        canCollect = true;
                }
                if (!canCollect) return;
                GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.CollectAllExchangeableItemEarning, _blockKey);
                ShowGetItemAnimation();
                break;
            case "QuickRecruitPeopleBtn":
                GameDataBridge.AddMethodCall(-1, DomainIds.Building, BuildingDomain.RecruitAllPeople, _blockKey);
                break;
            case "ResidentViewQuickBtn":
                // Method 48 returns the resident list, which is handled in the same branch as
                // GetResidentsAtResidence.
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Building, (ushort)48, new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex));
                break;
            case "RemoveOperator":
                // The slot index is the sibling index of the button's parent, so the slot objects
                // must be direct siblings in slot order.
                _selectingOperatorIndex = btn.transform.parent.GetSiblingIndex();
                _selectingShopManagerIndex = -1;
                SelectOperator(-1);
                break;
            case "RemoveShopManager":
                _selectingOperatorIndex = -1;
                _selectingShopManagerIndex = btn.transform.parent.GetSiblingIndex();
                SelectShopManager(-1);
                break;
            // Both buttons open a confirmation dialog. The tab's operation type picks the texts,
            // and the Yes action is continue when the operation is stopping, start otherwise, or
            // pause for the cancel button. On the info tab the type is Build.
            case "ConfirmBtn":
            case "CancelBtn":
                bool isConfirm = btnName == "ConfirmBtn";
                sbyte togType =  TogKeyToOperationType(_pageTogGroup.GetActive().Key);
                Action act = isConfirm ? (_blockData.OperationStopping ? ContinueOperation : ConfirmOperation) : CancelOperation;
                DialogCmd cmd = new DialogCmd
                {
                    Title = LocalStringManager.Get(isConfirm ? _blockData.OperationStopping ? ContinueOperationTipTitleKey[togType] : StartOperationTipTitleKey[togType] : StopOperationTipTitleKey[togType]),
                    Content = LocalStringManager.Get(isConfirm ? _blockData.OperationStopping ? ContinueOperationTipDescKey[togType] : ConfirmOperationTipDescKey[togType] : StopOperationTipDescKey[togType]),
                    Type = (int)DialogType.OkCancel,
                    MouseRightCancel = true,
                    Yes = act
                };
                UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
                UIManager.Instance.ShowUI(UIElement.Dialog);
                break;
            case "RepairBuildingBtn":
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Building, BuildingDomain.OpenRepairingSubPage, GetCurrentBuildingBlockKey());
                break;
            case "Close":
                QuickHide();
                break;
            case "RefineEntry":
                ArgumentBox refineBox = EasyPool.Get<ArgumentBox>();
                refineBox.SetObject("Tab", UI_Make.UIMakeTab.Refine);
                refineBox.SetObject("BuildingBlockKey", GetCurrentBuildingBlockKey());
                refineBox.SetObject("BuildingBlockData", _blockData);
                UIElement.Make.SetOnInitArgs(refineBox);
                UIManager.Instance.ShowUI(UIElement.Make);
                break;
            // The four arrow sprites are swapped along with interactability, so the sprite alone
            // shows whether an arrow is enabled.
            case "FirstPageBtn":
                _eventBookPageIndex = 0;
                UpdateShopEventBookInfo();
                SetPageBtnState(_lastPageBtn, "sp_jiantou_3", true);
                SetPageBtnState(_pageDownBtn, "sp_jiantou_1", true);
                SetPageBtnState(_pageUpBtn, "sp_jiantou_2", false);
                SetPageBtnState(_firstPageBtn, "sp_jiantou_4", false);
                break;
            case "PageUpBtn":
                if (--_eventBookPageIndex == 0)
                {
                    SetPageBtnState(_lastPageBtn, "sp_jiantou_3", true);
                    SetPageBtnState(_pageDownBtn, "sp_jiantou_1", true);
                    SetPageBtnState(_pageUpBtn, "sp_jiantou_2", false);
                    SetPageBtnState(_firstPageBtn, "sp_jiantou_4", false);
                }
                else
                {
                    SetPageBtnState(_lastPageBtn, "sp_jiantou_3", true);
                    SetPageBtnState(_pageDownBtn, "sp_jiantou_1", true);
                    SetPageBtnState(_pageUpBtn, "sp_jiantou_1", true);
                    SetPageBtnState(_firstPageBtn, "sp_jiantou_3", true);
                }
                UpdateShopEventBookInfo();
                break;
            case "PageDownBtn":
                // Zero-based index of the last page. For example, 12 events give 12 / 5 = 2 (pages
                // 0 to 2), and 10 events give 10 / 5 - 1 = 1.
                var lastPage = _shopEventDataList.Count % _onePageCount == 0 ? _shopEventDataList.Count / _onePageCount - 1 : _shopEventDataList.Count / _onePageCount;
                if (++_eventBookPageIndex == lastPage)
                {
                    SetPageBtnState(_firstPageBtn, "sp_jiantou_3", true);
                    SetPageBtnState(_pageUpBtn, "sp_jiantou_1", true);
                    SetPageBtnState(_pageDownBtn, "sp_jiantou_2", false);
                    SetPageBtnState(_lastPageBtn, "sp_jiantou_4", false);
                }
                else
                {
                    SetPageBtnState(_lastPageBtn, "sp_jiantou_3", true);
                    SetPageBtnState(_pageDownBtn, "sp_jiantou_1", true);
                    SetPageBtnState(_pageUpBtn, "sp_jiantou_1", true);
                    SetPageBtnState(_firstPageBtn, "sp_jiantou_3", true);
                }
                UpdateShopEventBookInfo();
                break;
            case "LastPageBtn":
                _eventBookPageIndex = _shopEventDataList.Count % _onePageCount == 0 ? _shopEventDataList.Count / _onePageCount - 1 : _shopEventDataList.Count / _onePageCount;
                UpdateShopEventBookInfo();
                SetPageBtnState(_firstPageBtn, "sp_jiantou_3", true);
                SetPageBtnState(_pageUpBtn, "sp_jiantou_1", true);
                SetPageBtnState(_pageDownBtn, "sp_jiantou_2", false);
                SetPageBtnState(_lastPageBtn, "sp_jiantou_4", false);
                break;
        }
    }

    /// <summary>
    /// Shows the "got item" tip, fading it in over 0.5 s and out over 1 s. The sequence is not
    /// stored, so rapid clicks run overlapping fades.
    /// </summary>
    private void ShowGetItemAnimation()
    {
        var btnGoFade = CGet<CanvasGroup>("GetItemTips");
        CGet<TextMeshProUGUI>("GetItemTipsText").SetText(LocalStringManager.Get(924));
        Sequence seq = DOTween.Sequence();
        seq.Append(btnGoFade.DOFade(1.0f, 0.5f));
        seq.Append(btnGoFade.DOFade(0.0f, 1.0f));
    }

    private void SetPageBtnState(CButton btn, string imgName, bool isInteractable)
    {
        btn.GetComponent<Refers>().CGet<CImage>("Image").SetSprite(imgName);
        btn.interactable = isInteractable;
    }

    /// <summary>
    /// While no operation is running, the choice is only written into _operatorList, and
    /// ConfirmOperation sends it later. During an operation it is sent to the domain at once for
    /// the selected slot. _selectingOperatorIndex must be a valid slot index before the call.
    /// </summary>
    public void SelectOperator(int charId)
    {
        if (_blockData.OperationType == BuildingOperationType.Nothing)
        {
            _operatorList[_selectingOperatorIndex] = charId;
            UpdateExpandOperators();
        }
        else
        {
            GameDataBridge.AddMethodCall<BuildingBlockKey, sbyte, int>(Element.GameDataListenerId,DomainIds.Building,
                BuildingDomain.SetOperator, GetCurrentBuildingBlockKey(),(sbyte)_selectingOperatorIndex, charId);
        }
    }

    public void SelectShopManager(int charId)
    {
        GameDataBridge.AddMethodCall<BuildingBlockKey, sbyte, int>(Element.GameDataListenerId, DomainIds.Building,
            BuildingDomain.SetShopManager, GetCurrentBuildingBlockKey(), (sbyte)_selectingShopManagerIndex, charId);
    }

    /// <summary>
    /// Closes the name editor before hiding, so the label is visible again the next time the panel
    /// opens.
    /// </summary>
    public override void QuickHide()
    {
        HideCustomNameInput();
        base.QuickHide();
    }

    public void HideCustomNameInput()
    {
        TMP_InputField customNameInput = _fixedInfoRefers.CGet<TMP_InputField>("CustomNameInput");
        if (customNameInput.gameObject.activeSelf)
        {
            _fixedInfoRefers.CGet<GameObject>("Rename").SetActive(true);
            customNameInput.gameObject.SetActive(false);
            _fixedInfoRefers.CGet<TextMeshProUGUI>("BuildingName").gameObject.SetActive(true);
        }    
    }

    /// <summary>
    /// Opens the tab of the running operation, or the info tab if none. If that tab is already
    /// active, Set would not fire a change, so the page is updated directly.
    /// </summary>
    private void InitDisplay()
    {
        var defaultTogKey = _blockData.OperationType != BuildingOperationType.Nothing ? OperationTypeToTogKey(_blockData.OperationType) : TogKeyInfo;
        _displayInited = true;
        if (_pageTogGroup.GetActive().Key == defaultTogKey) UpdateCurrentPage();
        else _pageTogGroup.Set(defaultTogKey, true, false);
        ShowFixedBuildingInfo();
        UpdateButtonsShow();
    }

    /// <summary>
    /// Shows the page for the new key. During construction the manpower title moves into the info
    /// page; otherwise it goes back into the expand page at sibling index 2. The resident list
    /// shows only for templates 46 and 47, on the info tab, and not while building.
    /// </summary>
    private void OnToggleChange(CToggle newTog, CToggle oldTog)
    {
        if (newTog == null) return;
        if (oldTog != null && oldTog.Key == TogKeyInfo) HideCustomNameInput();
        _buildingInfoPage.gameObject.SetActive(newTog.Key == TogKeyInfo);
        _expandInfoPage.gameObject.SetActive(newTog.Key == TogKeyUpgrade || newTog.Key == TogKeyRemove);
        _shopInfoPage.gameObject.SetActive(newTog.Key == TogKeyShop);
        _residentsHolder.SetActive((_configData.TemplateId == 46 || _configData.TemplateId == 47) && newTog.Key == TogKeyInfo && _blockData.OperationType != BuildingOperationType.Build);
        if (newTog.Key == TogKeyInfo && _blockData.OperationType == BuildingOperationType.Build)
        {
            _expandInfoPage.CGet<GameObject>("TitleExpand").transform.SetParent(_buildingInfoPage.transform, false);
            _expandInfoPage.CGet<GameObject>("TitleExpand").transform.SetAsLastSibling();
        }
        else
        {
            _expandInfoPage.CGet<GameObject>("TitleExpand").transform.SetParent(_expandInfoPage.transform, false);
            _expandInfoPage.CGet<GameObject>("TitleExpand").transform.SetSiblingIndex(2);
        }

        UpdateCurrentPage();
    }

    /// <summary>
    /// Recomputes the key, config and shop event, copies the first three operator and manager ids
    /// from the model (each collection must hold at least three), refreshes the sellable items when
    /// needed, and requests the event book data asynchronously.
    /// </summary>
    private void UpdateBuildingData()
    {
        _blockKey = new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex);
        _configData = BuildingBlock.Instance[_blockData.TemplateId];
        if (_configData.SuccesEvent.Count > 0)
            _shopEventData = ShopEvent.Instance[_configData.SuccesEvent[0]];
        if (_buildingModel.BuildingOperators.ContainsKey(_blockKey))
        {
            List<int> charIds = _buildingModel.BuildingOperators[_blockKey].GetCollection();
            for (int i = 0; i < _operatorList.Length; i++)
                _operatorList[i] = charIds[i];
        }
        else
        {
            for (int i = 0; i < _operatorList.Length; i++)
                _operatorList[i] = -1;
        }

        if (_buildingModel.ShopManagers.ContainsKey(_blockKey))
        {
            List<int> charIds = _buildingModel.ShopManagers[_blockKey].GetCollection();
            for (int i = 0; i < _shopManagerList.Length; i++)
                _shopManagerList[i] = charIds[i];
        }
        else
        {
            for (int i = 0; i < _shopManagerList.Length; i++)
                _shopManagerList[i] = -1;
        }
        
        if (_shopEventData != null && _shopEventData.exchangeResourceGoods != -1 && _blockData.OperationType == BuildingOperationType.Nothing)
        {
            FreshCanSoldItemList();
        }

        if (_blockData.TemplateId == 105)
        {
            FreshCanSoldItemList();
        }
        
        bool isActive = _shopEventData != null && _blockData.OperationType == BuildingOperationType.Nothing && _configData.TemplateId != 105;
        _eventBook.SetActive(isActive);
        if (isActive)
        {
            AsynchMethodCall(DomainIds.Building, (ushort)BuildingDomain.GetEventBooksData, _blockKey, (_, dataPool) => {
                Serializer.Deserialize(dataPool, _, ref _shopEventDataList);
                UpdateShopEventBookInfo();
            });
        }
    }

    /// <summary>
    /// Clears the full item list and asks for the character's filtered items. FilterItem runs only
    /// after the reply, so _canSoldItemList lags until then.
    /// </summary>
    private void FreshCanSoldItemList()
    {
        _allItemList.Clear();
        AsynchMethodCall(DomainIds.Character, (ushort)CharacterDomain.GetFilteredItems, SingletonObject.getInstance<BasicGameData>().TaiwuCharId, (_, dataPool) => {
            Serializer.Deserialize(dataPool, _, ref _allItemList);
            FilterItem();
        });
    }
    
    /// <summary>
    /// Rebuilds _canSoldItemList from _allItemList according to the building. Template 105 keeps
    /// two item subtypes and then replaces the list with the Item domain's filtered result. The
    /// other buildings branch on the required life skill type, matching item types, resource types
    /// or material skill requirements.
    /// </summary>
    private void FilterItem()
    {
        _canSoldItemList.Clear();
        if (_blockData.TemplateId == 105)
        {
            for (int i = 0; i < _allItemList.Count; i++)
            {
                ItemKey itemKey = _allItemList[i].Key;
                short itemSubType = ItemTemplateHelper.GetItemSubType(itemKey.ItemType, itemKey.TemplateId);
                if (itemSubType  == 1001 || itemSubType == 1000)
                {
                    _canSoldItemList.Add(_allItemList[i]);
                }
            }
            AsynchMethodCall(DomainIds.Item, (ushort)ItemDomain.DeleteAutoLoseDurabilityItem, _canSoldItemList, SingletonObject.getInstance<BasicGameData>().TaiwuCharId, (_, dataPool) => {
                Serializer.Deserialize(dataPool, _, ref _canSoldItemList);
            });

        }
        else if (_configData.RequireLifeSkillType == 14)
        {
            for (int i = 0; i < _allItemList.Count; i++)
            {
                ItemKey itemKey = _allItemList[i].Key;
                if (itemKey.ItemType == ItemType.Special ||
                    (itemKey.ItemType == ItemType.Material && Config.Material.Instance[itemKey.TemplateId].RequiredLifeSkillType == 14 && Config.Material.Instance[itemKey.TemplateId].RefiningEffect == -1))
                {
                    _canSoldItemList.Add(_allItemList[i]);
                }
            }
        }
        else if (_configData.RequireLifeSkillType == 5)
        {
            for (int i = 0; i < _allItemList.Count; i++)
            {
                if (_allItemList[i].Key.ItemType == ItemType.Game)
                {
                    _canSoldItemList.Add(_allItemList[i]);
                }
            }
        }
        else if (_configData.RequireLifeSkillType == 15)
        {
            for (int i = 0; i < _allItemList.Count; i++)
            {
                ItemKey itemKey = _allItemList[i].Key;
                short itemSubType = ItemTemplateHelper.GetItemSubType(itemKey.ItemType, itemKey.TemplateId);
                if (itemKey.ItemType == ItemType.Furniture || itemKey.ItemType == ItemType.Misc || itemKey.ItemType == ItemType.CricketJar || itemSubType == 1204 || itemSubType == 1201 || itemSubType == 1203 || itemKey.TemplateId == 9 || itemKey.TemplateId == 91)
                {
                    _canSoldItemList.Add(_allItemList[i]);
                }
            }
        }
        else if (_configData.RequireLifeSkillType == 8)
        {
            for (int i = 0; i < _allItemList.Count; i++)
            {
                ItemKey itemKey = _allItemList[i].Key;
                short itemSubType = ItemTemplateHelper.GetItemSubType(itemKey.ItemType, itemKey.TemplateId);
                if (itemSubType == 800 ||
                    (itemKey.ItemType == ItemType.Material && Config.Material.Instance[itemKey.TemplateId].RequiredLifeSkillType == 8 && Config.Material.Instance[itemKey.TemplateId].RefiningEffect == -1))
                {
                    _canSoldItemList.Add(_allItemList[i]);
                }
            }
        }
        else if (_configData.RequireLifeSkillType == 9)
        {
            for (int i = 0; i < _allItemList.Count; i++)
            {
                ItemKey itemKey = _allItemList[i].Key;
                short itemSubType = ItemTemplateHelper.GetItemSubType(itemKey.ItemType, itemKey.TemplateId);
                if (itemSubType == 801  || (itemKey.ItemType == ItemType.Material && Config.Material.Instance[itemKey.TemplateId].RequiredLifeSkillType == 9 && Config.Material.Instance[itemKey.TemplateId].RefiningEffect == -1))
                {
                    _canSoldItemList.Add(_allItemList[i]);
                }
            }
        }
        else if (_configData.RequireLifeSkillType == 6)
        {
            for (int i = 0; i < _allItemList.Count; i++)
            {
                ItemKey itemKey = _allItemList[i].Key;
                short itemSubType = ItemTemplateHelper.GetItemSubType(itemKey.ItemType, itemKey.TemplateId);
                if ((itemKey.ItemType == ItemType.Weapon && Config.Weapon.Instance[itemKey.TemplateId].ResourceType == 2) ||
                    (itemKey.ItemType == ItemType.Armor && Config.Armor.Instance[itemKey.TemplateId].ResourceType == 2) ||
                    (itemKey.ItemType == ItemType.Accessory && Config.Accessory.Instance[itemKey.TemplateId].ResourceType == 2) ||
                    (itemKey.ItemType == ItemType.Carrier && Config.Carrier.Instance[itemKey.TemplateId].ResourceType == 2) ||
                    (itemKey.ItemType == ItemType.Clothing) && Config.Clothing.Instance[itemKey.TemplateId].ResourceType == 2 ||
                    (itemKey.ItemType == ItemType.Material && Config.Material.Instance[itemKey.TemplateId].RequiredLifeSkillType == 6))
                {
                    _canSoldItemList.Add(_allItemList[i]);
                }
            }
        }
        else if(_configData.RequireLifeSkillType == 7)
        {
            for (int i = 0; i < _allItemList.Count; i++)
            {
                ItemKey itemKey = _allItemList[i].Key;
                short itemSubType = ItemTemplateHelper.GetItemSubType(itemKey.ItemType, itemKey.TemplateId);
                if ((itemKey.ItemType == ItemType.Weapon && Config.Weapon.Instance[itemKey.TemplateId].ResourceType == 1) || 
                    (itemKey.ItemType == ItemType.Armor && Config.Armor.Instance[itemKey.TemplateId].ResourceType == 1) ||
                    (itemKey.ItemType == ItemType.Accessory && Config.Accessory.Instance[itemKey.TemplateId].ResourceType == 1) ||
                    (itemKey.ItemType == ItemType.Carrier && Config.Carrier.Instance[itemKey.TemplateId].ResourceType == 1) ||
                    (itemKey.ItemType == ItemType.Clothing) && Config.Clothing.Instance[itemKey.TemplateId].ResourceType == 1 ||
                    (itemKey.ItemType == ItemType.Material && Config.Material.Instance[itemKey.TemplateId].RequiredLifeSkillType == 7))
                {
                    _canSoldItemList.Add(_allItemList[i]);
                }
            }
        }
        else if(_configData.RequireLifeSkillType == 11)
        {
            for (int i = 0; i < _allItemList.Count; i++)
            {
                ItemKey itemKey = _allItemList[i].Key;
                short itemSubType = ItemTemplateHelper.GetItemSubType(itemKey.ItemType, itemKey.TemplateId);
                if ((itemKey.ItemType == ItemType.Weapon && Config.Weapon.Instance[itemKey.TemplateId].ResourceType == 3) ||
                    (itemKey.ItemType == ItemType.Armor && Config.Armor.Instance[itemKey.TemplateId].ResourceType == 3) ||
                    (itemKey.ItemType == ItemType.Accessory && Config.Accessory.Instance[itemKey.TemplateId].ResourceType == 3) ||
                    (itemKey.ItemType == ItemType.Carrier && Config.Carrier.Instance[itemKey.TemplateId].ResourceType == 3) ||
                    (itemKey.ItemType == ItemType.Clothing) && Config.Clothing.Instance[itemKey.TemplateId].ResourceType == 3 ||
                    (itemKey.ItemType == ItemType.Material && Config.Material.Instance[itemKey.TemplateId].RequiredLifeSkillType == 11))
                {
                    _canSoldItemList.Add(_allItemList[i]);
                }
            }
        }
        else if(_configData.RequireLifeSkillType == 10)
        {
            for (int i = 0; i < _allItemList.Count; i++)
            {
                ItemKey itemKey = _allItemList[i].Key;
                short itemSubType = ItemTemplateHelper.GetItemSubType(itemKey.ItemType, itemKey.TemplateId);
                if ((itemKey.ItemType == ItemType.Weapon && Config.Weapon.Instance[itemKey.TemplateId].ResourceType == 4) ||
                    (itemKey.ItemType == ItemType.Armor && Config.Armor.Instance[itemKey.TemplateId].ResourceType == 4) ||
                    (itemKey.ItemType == ItemType.Accessory && Config.Accessory.Instance[itemKey.TemplateId].ResourceType == 4) ||
                    (itemKey.ItemType == ItemType.Carrier && Config.Carrier.Instance[itemKey.TemplateId].ResourceType == 4) ||
                    (itemKey.ItemType == ItemType.Clothing) && Config.Clothing.Instance[itemKey.TemplateId].ResourceType == 4 ||
                    (itemKey.ItemType == ItemType.Material && Config.Material.Instance[itemKey.TemplateId].RequiredLifeSkillType == 10) || itemSubType == 1206)
                {
                    _canSoldItemList.Add(_allItemList[i]);
                }
            }
        }
    }

    /// <summary>
    /// Sends one attainment request per villager for the building's required skill, preferring the
    /// life skill when one is set. A config with neither skill set throws, and template 0 is
    /// skipped.
    /// </summary>
    private void UpdatePropertyValueData(BuildingBlockItem configData = null)
    {
        if (configData == null) configData = GetConfigData();
        if (configData != null && configData.TemplateId != 0)
        {
            _propertyValueDict.Clear();
            foreach (int charId in _villagerList)
            {
                if (configData.RequireLifeSkillType >= 0)
                    GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character,
                        CharacterDomain.GetOneLifeSkillAttainment, charId, configData.RequireLifeSkillType);
                else if (configData.RequireCombatSkillType >= 0)
                    GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Character,
                        CharacterDomain.GetOneSkillAttainment, charId, configData.RequireCombatSkillType);
                else throw new Exception($"Require skill of building {configData.TemplateId} not filled");
            }
        }
    }

    /// <summary>
    /// Sets visibility and interactability of the shop, upgrade and remove tabs. Each is visible
    /// only at the village. Upgrade is usable below max level when idle or already upgrading, and
    /// remove is usable when idle or already removing.
    /// </summary>
    private void UpdateToggles()
    {
        bool isBuilding = BuildingBlockData.IsBuilding(_configData.Type);
        _pageTogGroup.Get(TogKeyShop).gameObject.SetActive(_configData.IsShop && _blockData.OperationType != BuildingOperationType.Build && _isAtTaiwuVillage);
        _pageTogGroup.Get(TogKeyShop).interactable = _isBuildingManagementUnlocked && _isAtTaiwuVillage;
        _pageTogGroup.Get(TogKeyUpgrade).gameObject.SetActive(isBuilding && _isAtTaiwuVillage);
        _pageTogGroup.Get(TogKeyUpgrade).interactable = _isBuildingManagementUnlocked && _blockData.Level < _configData.MaxLevel &&
            (_blockData.OperationType == BuildingOperationType.Nothing || _blockData.OperationType == BuildingOperationType.Upgrade);
        // The remove tab appears only for a valid class whose config gives a non-negative total
        // progress for Remove.
        _pageTogGroup.Get(TogKeyRemove).gameObject.SetActive(_configData.Class != BuildingBlockClass.Invalid && _configData.OperationTotalProgress[BuildingOperationType.Remove] >= 0 && _isAtTaiwuVillage);
        _pageTogGroup.Get(TogKeyRemove).interactable = _isBuildingManagementUnlocked &&
            (_blockData.OperationType == BuildingOperationType.Nothing || _blockData.OperationType == BuildingOperationType.Remove);
    }

    /// <summary>
    /// Rebuilds the entrance buttons from index 0, reusing pooled buttons by position. CreateBtnGo
    /// only reassigns its own parameter, so the local btnGo variables here stay null.
    /// </summary>
    private void ShowEntranceButtons()
    {
        btnIndex = 0;
        GameObject btnGo = null;
        GameObject btnGo2 = null;
        GameObject btnGo3 = null;
        GameObject btnGo4 = null;
        GameObject btnGo5 = null;
        GameObject btnGo6 = null;
        if (_blockData.TemplateId == 44)
        {
            //养蛐蛐
            CreateBtnGo(btnGo, "building_icon_cuzhichenlie", () =>
            {
                UIManager.Instance.ShowUI(UIElement.CricketCollection);
            }, 906);
        }
        else if (_blockData.TemplateId == 45)
        {
            //供奉质料
            CreateBtnGo(btnGo, "building_icon_taiwucitang", () =>
            {
                ArgumentBox argsBox = EasyPool.Get<ArgumentBox>();
                argsBox.Set("AreaId", _areaId);
                argsBox.Set("BlockId", _blockId);
                argsBox.Set("BuildingBlockIndex", _buildingBlockIndex);
                UIElement.TaiwuShrine.SetOnInitArgs(argsBox);
                UIManager.Instance.ShowUI(UIElement.TaiwuShrine);
            }, 907);
        }
        else if (_blockData.TemplateId == 50)
        {
            CreateBtnGo(btnGo, "building_icon_lunhuitai", () =>
            {
                UIElement.SamsaraPlatform.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("BuildingLevel", _blockData.Level));
                UIManager.Instance.ShowUI(UIElement.SamsaraPlatform);
            }, 913);
        }
        else if (_blockData.TemplateId == 49)
        {
            CreateBtnGo(btnGo, "building_icon_yuanjishe", () =>
            {
                int buildingLevel = 0;
                // ChickenCoop receives the summed level of every block in _blockList with the same
                // template. For example, blocks at levels 2 and 3 pass 5.
                for (int i = 0; i < _blockList.Count; i++)
                {
                    if (_blockList[i].TemplateId == _blockData.TemplateId)
                    {
                        buildingLevel += _blockList[i].Level;
                    }
                }
                UIElement.ChickenCoop.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("BuildingLevel", buildingLevel));
                UIManager.Instance.ShowUI(UIElement.ChickenCoop);
            }, 903);
        }
        else if (_blockData.TemplateId == 51)
        {
            CreateBtnGo(btnGo, "building_icon_chamabang", () =>
            {
                UIElement.TeaHorseCaravan.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("BuildingBlockData", _blockData));
                UIManager.Instance.ShowUI(UIElement.TeaHorseCaravan);
            }, 908);
        }
        else if (_blockData.TemplateId == 48)
        {
            CreateBtnGo(btnGo, "building_icon_cangkurukou", () => {
                UIManager.Instance.ShowUI(UIElement.Warehouse);
            }, 1777);
        }
        else if (_blockData.TemplateId >= 274 && _blockData.TemplateId <= 280)
        {
            CreateBtnGo(btnGo, "building_icon_shanghui", () => { 
                ArgumentBox box = EasyPool.Get<ArgumentBox>();
                box.Clear();
                box.Set("IsFromBuilding", true);
                box.Set("BuildingMerchantType", _configData.MerchantId);
                UIElement.Shop.SetOnInitArgs(box);
                UIManager.Instance.ShowUI(UIElement.Shop); 
            }, 1843);
        }
        if (_configData.CanMakeItem)
        {
            // The make button's label key is 904 for templates 257 and 258 and 1036 otherwise.
            CreateBtnGo(btnGo2, "building_icon_zhizao", () => { ShowUIMake(_configData, UI_Make.UIMakeTab.Make); },
                (ushort)(_blockData.TemplateId == 257 || _blockData.TemplateId == 258 ? 904 : 1036));
        }

        if (_configData.AddReadingLifeSkillBookEfficiency == 9)
        {
            CreateBtnGo(btnGo3, "building_icon_cuidu", () => { ShowUIMake(_configData, UI_Make.UIMakeTab.Poison); }, 1041);
        }

        if (_configData.AddReadingLifeSkillBookEfficiency == 8)
        {
            CreateBtnGo(btnGo4, "building_icon_jiedu", () => { ShowUIMake(_configData, UI_Make.UIMakeTab.RemovePoison); }, 1042);
        }

        if (_configData.AddReadingLifeSkillBookEfficiency is 6 or 7 or 10 or 11 || _blockData.TemplateId == 257 || _blockData.TemplateId == 258)
        {
            CreateBtnGo(btnGo5, "building_icon_xiubu", () => { ShowUIMake(_configData, UI_Make.UIMakeTab.Repair); }, 909);
            CreateBtnGo(btnGo6, "building_icon_jingzhi", () => { ShowUIMake(_configData, UI_Make.UIMakeTab.Refine); }, 1040);
        }
        
        _btnHolder.gameObject.SetActive(btnIndex > 0);
    }

    /// <summary>
    /// Builds the same tab set as the entrance conditions and opens the make panel on the chosen
    /// tab. The parameter shadows the _configData field. Templates 257 and 258 force life skill
    /// type 7.
    /// </summary>
    private void ShowUIMake(BuildingBlockItem _configData, UI_Make.UIMakeTab curTab)
    {
        HashSet<UI_Make.UIMakeTab> allTabs = new HashSet<UI_Make.UIMakeTab>();
        if (_configData.CanMakeItem)
            allTabs.Add(UI_Make.UIMakeTab.Make);
        if (_configData.AddReadingLifeSkillBookEfficiency == 9)
        {
            allTabs.Add(UI_Make.UIMakeTab.Poison);
        }

        if (_configData.AddReadingLifeSkillBookEfficiency == 8)
        {
            allTabs.Add(UI_Make.UIMakeTab.RemovePoison);
        }

        if (_configData.AddReadingLifeSkillBookEfficiency is 6 or 7 or 10 or 11 || _blockData.TemplateId == 257 || _blockData.TemplateId == 258)
        {
            allTabs.Add(UI_Make.UIMakeTab.Refine);
            allTabs.Add(UI_Make.UIMakeTab.Repair);
        }

        ArgumentBox box = EasyPool.Get<ArgumentBox>();
        box.SetObject("Tab", curTab);
        box.SetObject("AllTab", allTabs);
        box.SetObject("BuildingBlockKey", GetCurrentBuildingBlockKey());
        box.SetObject("BuildingBlockData", _blockData);
        box.Set("LifeSkillType", _blockData.TemplateId is 257 or 258 ? (sbyte)7 : _configData.AddReadingLifeSkillBookEfficiency);
        UIElement.Make.SetOnInitArgs(box);
        UIManager.Instance.ShowUI(UIElement.Make);
    }

    /// <summary>
    /// Takes the pooled button at btnIndex or creates one, then advances btnIndex. Buttons are
    /// disabled while the building is under construction, and their tip shows only then. The
    /// warehouse entry (key 1777) is usable only when idle or upgrading.
    /// </summary>
    private Refers CreateBtnGo(GameObject btnGo,string btnIcon, Action action, ushort btnNameKey)
    {
        if (_btnGroup.Count > btnIndex)
        {
            btnGo = _btnGroup[btnIndex];
        }
        else
        {
            btnGo = Instantiate(_btnTemplatePrefab, _buttonLayoutGroup.transform);
            _btnGroup.Add(btnGo);
        }

        btnIndex++;
        btnGo.gameObject.SetActive(true);
        Refers refer = btnGo.GetComponent<Refers>();
        refer.CGet<CImage>("BtnIcon").SetSprite(btnIcon);
        refer.CGet<TextMeshProUGUI>("BtnName").SetText(LocalStringManager.Get(btnNameKey));
        CButton btn = refer.CGet<CButton>("BtnTemplate");
        btn.ClearAndAddListener(() =>
        {
            action?.Invoke();
        });
        btn.interactable = _blockData.OperationType != BuildingOperationType.Build;
        btn.GetComponent<MouseTipDisplayer>().enabled = _blockData.OperationType == BuildingOperationType.Build;
        if (btnNameKey.Equals(1777))
        {
            btn.interactable = _blockData.OperationType == BuildingOperationType.Nothing || _blockData.OperationType == BuildingOperationType.Upgrade;
            btn.GetComponent<MouseTipDisplayer>().enabled = _blockData.OperationType == BuildingOperationType.Build || _blockData.OperationType == BuildingOperationType.Remove;
        }

        return refer;
    }

    /// <summary>
    /// Redraws whichever page is active, then the bottom buttons. It does nothing before
    /// InitDisplay.
    /// </summary>
    private void UpdateCurrentPage()
    {
        if (!_displayInited) return;
        if (_buildingInfoPage.gameObject.activeSelf) UpdateBuildingInfoPage();
        else if (_expandInfoPage.gameObject.activeSelf)
        {
            UpdateExpandInfoPage();
        }
        else if (_shopInfoPage.gameObject.activeSelf)
        {
            UpdateShopInfoPage();
        }

        UpdateButtonsShow();
    }

    /// <summary>
    /// Shows confirm or cancel according to the tab and the operation state. For example, a running
    /// upgrade on the upgrade tab shows cancel, and a stopped one shows continue. When any bottom
    /// button is visible, the scroll view is raised by 120 and the alternate background loads.
    /// </summary>
    private void UpdateButtonsShow()
    {
        Refers confirmRefer = CGet<CButton>("ConfirmBtn").GetComponent<Refers>();
        Refers cancelRefer = CGet<CButton>("CancelBtn").GetComponent<Refers>();
        CButton repairButton = CGet<CButton>("RepairBuildingBtn");
        cancelRefer.gameObject.SetActive(false);
        confirmRefer.gameObject.SetActive(false);
        int activeTogKey = _pageTogGroup.GetActive().Key;
        repairButton.gameObject.SetActive(activeTogKey == TogKeyInfo && isNeedRepair);

        if (activeTogKey == TogKeyInfo)
        {
            if (_blockData.OperationType == BuildingOperationType.Build && _blockData.OperationStopping == false)
            {
                cancelRefer.gameObject.SetActive(true);
                confirmRefer.gameObject.SetActive(false);
                cancelRefer.CGet<TextMeshProUGUI>("CancelText").text = LocalStringManager.Get(1001);
            }
            else if (_blockData.OperationType == BuildingOperationType.Build && _blockData.OperationStopping == true)
            {
                cancelRefer.gameObject.SetActive(false);
                confirmRefer.gameObject.SetActive(true);
                confirmRefer.CGet<TextMeshProUGUI>("ConfirmText").text = LocalStringManager.Get(1005);
            }
        }
        else if (activeTogKey == TogKeyUpgrade)
        {
            if (_blockData.OperationType == BuildingOperationType.Nothing)
            {
                cancelRefer.gameObject.SetActive(false);
                confirmRefer.gameObject.SetActive(true);
                confirmRefer.CGet<TextMeshProUGUI>("ConfirmText").text = LocalStringManager.Get(996);
                confirmRefer.CGet<CImage>("ConfirmIcon").SetSprite("building_icon_xiaokuojian");
            }
            else if (_blockData.OperationType == BuildingOperationType.Upgrade && _blockData.OperationStopping == false)
            {
                cancelRefer.gameObject.SetActive(true);
                confirmRefer.gameObject.SetActive(false);
                cancelRefer.CGet<TextMeshProUGUI>("CancelText").text = LocalStringManager.Get(1002);
            }
            else if (_blockData.OperationType == BuildingOperationType.Upgrade && _blockData.OperationStopping == true)
            {
                cancelRefer.gameObject.SetActive(false);
                confirmRefer.gameObject.SetActive(true);
                confirmRefer.CGet<TextMeshProUGUI>("ConfirmText").text = LocalStringManager.Get(1006);
            }
        }
        else if (activeTogKey == TogKeyRemove)
        {
            if (_blockData.OperationType == BuildingOperationType.Nothing)
            {
                cancelRefer.gameObject.SetActive(false);
                confirmRefer.gameObject.SetActive(true);
                confirmRefer.CGet<TextMeshProUGUI>("ConfirmText").text = LocalStringManager.Get("LK_Building_Start_Demolish");
                confirmRefer.CGet<CImage>("ConfirmIcon").SetSprite("building_icon_xiaochaichu");
            }
            else if (_blockData.OperationType == BuildingOperationType.Remove && _blockData.OperationStopping == false)
            {
                cancelRefer.gameObject.SetActive(true);
                confirmRefer.gameObject.SetActive(false);
                cancelRefer.CGet<TextMeshProUGUI>("CancelText").text = LocalStringManager.Get(1004);
            }
            else if (_blockData.OperationType == BuildingOperationType.Remove && _blockData.OperationStopping == true)
            {
                cancelRefer.gameObject.SetActive(false);
                confirmRefer.gameObject.SetActive(true);
                confirmRefer.CGet<TextMeshProUGUI>("ConfirmText").text = LocalStringManager.Get(1007);
            }
        }

        if (confirmRefer.gameObject.activeInHierarchy || cancelRefer.gameObject.activeInHierarchy || repairButton.gameObject.activeInHierarchy)
        {
            CGet<RectTransform>("VerticalScrollView").offsetMin = new Vector2(0f, 120f);
            ResLoader.Load<Sprite>("RemakeResources/Textures/Building/building_heidi_1", s =>
            {
                CGet<CImage>("RightBackground").sprite = s;
            });
        }
        else
        {
            CGet<RectTransform>("VerticalScrollView").offsetMin = new Vector2(0f, 3.05f);
            ResLoader.Load<Sprite>("RemakeResources/Textures/Building/building_heidi_0", s =>
            {
                CGet<CImage>("RightBackground").sprite = s;
            });
        }

        // Also refreshes the operator slots and the confirm tip.
        UpdateExpandOperators();
    }

    /// <summary>
    /// Draws level and damage. Damage is (max - durability) * 100 / max, so durability 75 of 100
    /// shows 25%. Resource blocks also show grow and expand odds.
    /// </summary>
    private void UpdateBuildingInfoPage()
    {
        _buildingInfoPage.CGet<TextMeshProUGUI>("DescText").text =
            _configData.Desc.SetColor("lightgrey") + "\n\n" + _configData.FuncDesc.ColorReplace();
        _buildingInfoPage.CGet<TextMeshProUGUI>("LevelText").text = _blockData.OperationType != BuildingOperationType.Build
            ? $"{Mathf.Max(_blockData.Level, 0)}/{_configData.MaxLevel}"
            : $"0/{_configData.MaxLevel}";
        _buildingInfoPage.CGet<TextMeshProUGUI>("DamageText").text =
            _blockData.OperationType != BuildingOperationType.Build
                ? $"{(_configData.MaxDurability - _blockData.Durability) * 100 / _configData.MaxDurability}%"
                : "0%";
        _buildingInfoPage.CGet<CImage>("DamageCircle").fillAmount =
            _blockData.OperationType != BuildingOperationType.Build
                ? (_configData.MaxDurability - _blockData.Durability) / (float)_configData.MaxDurability
                : 0f;
        _buildingInfoPage.CGet<TextMeshProUGUI>("BuildingLevelText").text =
            _blockData.OperationType != BuildingOperationType.Build
                ? $"{Mathf.Max(_blockData.Level, 0)}"
                : $"0/{_configData.MaxLevel}";

        bool isResource = BuildingBlockData.IsResource(_configData.Type);
        _buildingInfoPage.CGet<GameObject>("GrowInfo").SetActive(isResource);
        _buildingInfoPage.CGet<GameObject>("ExpandInfo").SetActive(isResource);
        if (isResource)
        {
            BuildingBlockItem configData = GetConfigData();
            // 获取自身增长计算
            int growOdds = _configData.GrowOdds;
            // Expand odds start at 0 until the block reaches max level.
            int expandOdds = _blockData.Level < configData.MaxLevel ? 0 : (_configData.ExpandOdds);

            // 计算技艺加成
            List<BuildingBlockData> neighBlock = EasyPool.Get<List<BuildingBlockData>>();
            UIElement.BuildingArea.UiBaseAs<UI_BuildingArea>().GetNeighborBlocks(_buildingBlockIndex, ref neighBlock, 1, 1);
            for (int i = 0; i < neighBlock.Count; i++)
            {
                BuildingBlockData blockData = neighBlock[i];
                BuildingBlockKey blockKey = new BuildingBlockKey(_areaId, _blockId, blockData.BlockIndex);
                BuildingBlockItem helpConfigData = BuildingBlock.Instance[blockData.TemplateId];
                //只有当对应建筑符合条件时才计算技艺加成
                if (helpConfigData.IsCollectResourceBuilding && helpConfigData.DependBuildings[0] == _blockData.TemplateId && blockData.CanUse() && _buildingModel.ShopManagers.ContainsKey(blockKey))
                {
                    List<int> charIds = _buildingModel.ShopManagers[blockKey].GetCollection();
                    int charSum = 0;
                    for (int j = 0; j < charIds.Count; j++)
                    {
                        if (charIds[j] < 0) continue;
                        charSum += _propertyValueDict[charIds[j]];
                    }
                    growOdds += helpConfigData.AddResourceGrowOdds * blockData.Level * (50 + charSum) / 100;
                    expandOdds += helpConfigData.AddResourceExpandOdds * blockData.Level * (50 + charSum) / 100;
                }
            }
            // Returns the pooled neighbour list after use.
            EasyPool.Free(neighBlock);
            // Both odds are scaled by remaining durability in integer math and clamped to 0–100.
            growOdds = Mathf.Clamp(growOdds * _blockData.Durability / configData.MaxDurability, 0, 100);
            expandOdds = Mathf.Clamp(expandOdds * _blockData.Durability / configData.MaxDurability, 0, 100);
            
            _buildingInfoPage.CGet<TextMeshProUGUI>("GrowNumberText").text = $"{growOdds}%";
            _buildingInfoPage.CGet<TextMeshProUGUI>("ExpandNumberText").text = $"{expandOdds}%";
        }

        ShowEntranceButtons();
    }

    /// <summary>
    /// Draws the icon, or an asynchronously loaded animation tracked for OnDisable. It also sets
    /// the name and shows rename only for buildings at the village.
    /// </summary>
    private void ShowFixedBuildingInfo()
    {
        UI_BuildingArea.SetBuildingIcon(_fixedInfoRefers.CGet<CImage>("BuildingIcon"), _configData);
        _fixedInfoRefers.CGet<CImage>("BuildingIcon").gameObject.SetActive(!UI_BuildingArea.IsShowAnimation(_blockData.TemplateId));
        GameObject animationHolder = _fixedInfoRefers.CGet<GameObject>("AnimationHolder");
        if (UI_BuildingArea.IsShowAnimation(_blockData.TemplateId))
        {
            ResLoader.Load<GameObject>("RemakeResources/SpineAnimations/Building/AnimationPrefab/"+ BuildingBlock.Instance[_blockData.TemplateId].Icon + "_AnimationPrefab", (GameObject obj) =>
            {
                GameObject go = GameObject.Instantiate(obj, animationHolder.transform, false);
                _animationGoList.Add(go);
            });
        }

        UI_BuildingArea.SetBuildingName(_fixedInfoRefers.CGet<TextMeshProUGUI>("BuildingName"), _configData, new BuildingBlockKey(_areaId, _blockId,_buildingBlockIndex), _blockTemplateId);
        _fixedInfoRefers.CGet<GameObject>("Rename").SetActive(SingletonObject.getInstance<WorldMapModel>().IsAtTaiwuVillage(_areaId, _blockId) && BuildingBlockData.IsBuilding(_configData.Type));
        _fixedInfoRefers.CGet<TMP_InputField>("CustomNameInput").gameObject.SetActive(false);
        if (_configData.Width == 2)
        {
            _fixedInfoRefers.CGet<CImage>("BuildingWidth").SetSprite("building_zhange_1");
        }
        else
        {
            _fixedInfoRefers.CGet<CImage>("BuildingWidth").SetSprite("building_zhange_0");
        }
        _fixedInfoRefers.CGet<TextMeshProUGUI>("BuildingLevelText").text = _blockData.OperationType != BuildingOperationType.Build
            ? $"{Mathf.Max(_blockData.Level, 0)}"
            : $"0/{_configData.MaxLevel}";
    }

    /// <summary>
    /// Integer cost formula. For example, base 100, 20 per level, at level 3 gives 100 + 100 * 20 *
    /// 3 / 100 = 160.
    /// </summary>
    private static int GetUpgradeOperationResCost(int baseCost, int addCostPerLevel, sbyte buildingLevel)
    {
        return baseCost + (baseCost * addCostPerLevel * buildingLevel / 100);
    }

    /// <summary>
    /// Sums the upgrade costs for levels 2 to buildingLevel, or the base cost at level 1 or below,
    /// then applies the percentage. For example, base 100, 20 per level, level 3 and 50% give (140
    /// + 160) * 50 / 100 = 150.
    /// </summary>
    private static int GetRemoveOperationResReturn(int baseCost, int addCostPerLevel, int resReturnPercent, sbyte buildingLevel)
    {
        int sum = 0;
        if (buildingLevel > 1)
        {
            for (sbyte i = 2; i <= buildingLevel; i++)
            {
                sum += GetUpgradeOperationResCost(baseCost, addCostPerLevel, i);
            }
        }
        else
        {
            sum = baseCost;
        }

        return sum * resReturnPercent / 100;
    }

    /// <summary>
    /// The title shows the manager count out of three, with text 916 for template 105 and 915
    /// otherwise.
    /// </summary>
    private void UpdateShopInfoPage()
    {
        _stringBuilder.Clear();
        _stringBuilder.Append(LocalStringManager.Get(_blockData.TemplateId != 105 ? (ushort)915 : (ushort)916)).Append("  (").Append(GetShopManagerCount()).Append("/").Append(_shopManagerList.Length).Append(")");
        _shopInfoPage.CGet<TextMeshProUGUI>("TitleShopText").text = _stringBuilder.ToString();
        UpdateShopManagersNew();
    }

    private sbyte GetShopManagerCount()
    {
        sbyte count = 0;
        for (int i = 0; i < _shopManagerList.Length; i++)
        {
            if (_shopManagerList[i] != -1) count++;
        }

        return count;
    }
    
    /// <summary>
    /// Shows the output section only if the event has resources, items or grade probabilities. The
    /// count is items plus resources out of Level, and Level pooled buttons are ensured.
    /// </summary>
    private bool UpdateShopOutputInfo(Dictionary<BuildingBlockKey, BuildingEarningsData> earning)
    {
        bool isActive = _shopEventData != null && (_shopEventData.ResourceGoods != -1 || _shopEventData.ItemList.Count > 0 || _shopEventData.ItemGradeProbList.Count > 0);
        _shopInfoPage.CGet<GameObject>("ItemOutput").SetActive(isActive);
        if (!isActive) return false;

        int itemCount = 0;
        if (earning.ContainsKey(_blockKey))
        {
            BuildingEarningsData earningsData = earning[_blockKey];
            itemCount = earningsData.CollectionItemList.Count + earningsData.CollectionResourceList.Count;
        }

        var itemOutputText = _shopInfoPage.CGet<TextMeshProUGUI>("ItemOutputText");
        _stringBuilder.Clear();
        _stringBuilder.Append(LocalStringManager.Get("LK_Building_ShopItemOutput")).Append("  (").Append(itemCount).Append("/").Append(_blockData.Level).Append(")");
        itemOutputText.SetText(_stringBuilder.ToString());


        GameObject btnGo = _shopInfoPage.CGet<GameObject>("ItemResourceButton");
        GameObject btnGoHolder = _shopInfoPage.CGet<GameObject>("ItemResourceButtonHolder");
        for (int i = 0; i < _blockData.Level; i++)
        {
            ReuseGameObject(btnGo, i, btnGoHolder.transform);
        }

        return true;
    }

    /// <summary>
    /// Always ensures Level recruit buttons and re-enables quick recruit. Returns true whenever the
    /// block has an entry, even a null one; otherwise the label shows 0 out of Level.
    /// </summary>
    private bool UpdateShopRecruitInfo(Dictionary<BuildingBlockKey, BuildingEarningsData> earning)
    {
        var recruitPeopleText = _shopInfoPage.CGet<TextMeshProUGUI>("RecruitPeopleText");
        GameObject btnGo = _shopInfoPage.CGet<GameObject>("RecruitPeopleButton");
        GameObject btnGoHolder = _shopInfoPage.CGet<GameObject>("RecruitPeopleButtonHolder");
        CButton quickBtn = _shopInfoPage.CGet<CButton>("QuickRecruitPeopleBtn");
        quickBtn.interactable = true;
        MouseTipDisplayer quickBtnTipDisplayer = quickBtn.GetComponent<MouseTipDisplayer>();

        for (int i = 0; i < _blockData.Level; i++)
        {
            ReuseGameObject(btnGo, i, btnGoHolder.transform);
        }
        if (earning.ContainsKey(_blockKey))
        {
            earning.TryGetValue(_blockKey, out var earningsData);
            if (earningsData != null)
            {
                _stringBuilder.Clear();
                _stringBuilder.Append(LocalStringManager.Get("LK_Building_ShopRecruitPeople")).Append("  (")
                    .Append(earningsData.RecruitLevelList.Count).Append("/")
                    .Append(_blockData.Level).Append(")");
                recruitPeopleText.text = _stringBuilder.ToString();
                if (_configData.TemplateId == 223)
                {
                    // For template 223, quick recruit needs enough money for all pending recruits.
                    quickBtn.interactable = IsMoneyEnoughRecruit(earningsData.RecruitLevelList.Count);
                    if(!quickBtn.interactable) quickBtnTipDisplayer.PresetParam[0] = LocalStringManager.Get("LK_Building_LockOfResource");
                }
            }

            return true;
        }

        _stringBuilder.Clear();
        _stringBuilder.Append(LocalStringManager.Get("LK_Building_ShopRecruitPeople")).Append("  (0")
            .Append("/").Append(_blockData.Level).Append(")");
        recruitPeopleText.text = _stringBuilder.ToString();

        return false;
    }

    /// <summary>
    /// Shows the section only when the event allows exchanges. A placed item and its pending
    /// earnings are counted separately, so one slot can add 2. Level pooled buttons are ensured.
    /// </summary>
    private bool UpdateShopSoldItemInfo(Dictionary<BuildingBlockKey, BuildingEarningsData> earning)
    {
        GameObject soldItemObject = _shopInfoPage.CGet<GameObject>("SoldItem");
        if(_shopEventData == null || (_shopEventData != null && _shopEventData.exchangeResourceGoods == -1))
        {
            soldItemObject.gameObject.SetActive(false);
            return false;
        }
        int itemCount = 0;
        if (earning.ContainsKey(_blockKey))
        {
            BuildingEarningsData earningsData = earning[_blockKey];
            if (earningsData == null) return false;
            for (int i = 0; i < earningsData.ShopSoldItemList.Count; i++)
            {
                if (earningsData.ShopSoldItemList[i].TemplateId != -1) itemCount++;
                if (earningsData.ShopSoldItemEarnList[i].First != -1) itemCount++;
            }
        }

        var soldItemText = _shopInfoPage.CGet<TextMeshProUGUI>("SoldItemText");
        _stringBuilder.Clear();
        _stringBuilder.Append(LocalStringManager.Get("LK_Building_ShopSoldItem")).Append("  (").Append(itemCount).Append("/").Append(_blockData.Level).Append(")");
        soldItemText.SetText(_stringBuilder.ToString());


        GameObject btnGo = _shopInfoPage.CGet<GameObject>("SoldItemButton");
        GameObject btnGoHolder = _shopInfoPage.CGet<GameObject>("SoldItemButtonHolder");
        for (int i = 0; i < _blockData.Level; i++)
        {
            ReuseGameObject(btnGo, i, btnGoHolder.transform);
        }

        soldItemObject.gameObject.SetActive(true);

        return true;
    }

    /// <summary>
    /// Draws one page of the event book. Page count is the ceiling of events over five, with 0
    /// events counted as one page. Pooled rows are hidden first, and only this page's rows are
    /// reactivated.
    /// </summary>
    private void UpdateShopEventBookInfo()
    {
        // On first draw, five events or fewer means a single page, so all four arrows are
        // disabled.
        if (_firstOpen)
        {
            _eventBookPageIndex = 0;
            if (_shopEventDataList.Count <= _onePageCount)
            {
                SetPageBtnState(_firstPageBtn, "sp_jiantou_4", false);
                SetPageBtnState(_pageUpBtn, "sp_jiantou_2", false);
                SetPageBtnState(_pageDownBtn, "sp_jiantou_2", false);
                SetPageBtnState(_lastPageBtn, "sp_jiantou_4", false);
            }
            else
            {
                SetPageBtnState(_lastPageBtn, "sp_jiantou_3", true);
                SetPageBtnState(_pageDownBtn, "sp_jiantou_1", true);
                SetPageBtnState(_pageUpBtn, "sp_jiantou_2", false);
                SetPageBtnState(_firstPageBtn, "sp_jiantou_4", false);
            }
            _firstOpen = false;
        }

        int lastPage = 1;
        if (_shopEventDataList.Count > 0)
        {
            lastPage = _shopEventDataList.Count % _onePageCount == 0 ? _shopEventDataList.Count / _onePageCount : _shopEventDataList.Count / _onePageCount + 1;
        }
        _stringBuilder.Clear();
        _stringBuilder.Append(_eventBookPageIndex+1).Append("/").Append(lastPage);
        _shopInfoPage.CGet<TextMeshProUGUI>("PageNum").SetText(_stringBuilder.ToString());
        _eventBook.SetActive(_shopEventData != null && _blockData.OperationType == BuildingOperationType.Nothing);

        Refers textTemplateRefer = _shopInfoPage.CGet<Refers>("EventBookTextTemplate");
        GameObject bookHolder = _shopInfoPage.CGet<GameObject>("EventBookTextHolder");
        TextMeshProUGUI eventBookText = _shopInfoPage.CGet<TextMeshProUGUI>("EventBookText");
        _stringBuilder.Clear();
        _stringBuilder.Append(_configData.Name).Append(LocalStringManager.Get("LK_Building_ShopEventBook"));
        eventBookText.text = _stringBuilder.ToString();

        TimeManager timeManager = SingletonObject.getInstance<TimeManager>();

        if (_reuseDic.ContainsKey(textTemplateRefer.gameObject.name))
        {
            for (int i = 0; i < _reuseDic[textTemplateRefer.gameObject.name].Count; i++)
            {
                _reuseDic[textTemplateRefer.gameObject.name][i].SetActive(false);
            }
        }
        // Row count on this page. For example, 12 events on page index 2 give min(5, 12 - 10) = 2
        // rows.
        for (int i = 0; i < Mathf.Min(_onePageCount, _shopEventDataList.Count - _onePageCount * _eventBookPageIndex); i++)
        {
            ReuseGameObject(textTemplateRefer.gameObject, i, bookHolder.transform);
        }
        textTemplateRefer.gameObject.SetActive(false);

        for (int i = _eventBookPageIndex * _onePageCount;  i < Mathf.Min(_onePageCount * (_eventBookPageIndex + 1), _shopEventDataList.Count); i++)
        {
            // i % _onePageCount maps the absolute event index to its pooled row.
            Refers refers = _reuseDic[textTemplateRefer.gameObject.name][i % _onePageCount].GetComponent<Refers>();
            // The month index is shown plus one but used unchanged as the Month config index.
            refers.CGet<TextMeshProUGUI>("EventBookTime").text = LocalStringManager.GetFormat(1203, timeManager.GetYearByDate(_shopEventDataList[i].EventDate), timeManager.GetMonthInYear(_shopEventDataList[i].EventDate) + 1,
                LocalStringManager.Get($"LK_Season_{timeManager.GetSeasonIndexOfDate(_shopEventDataList[i].EventDate)}"), Config.Month.Instance[timeManager.GetMonthInYear(_shopEventDataList[i].EventDate)].Name);
                
            // Events with config id -1 keep the text of whatever row was drawn there before.
            if (_shopEventDataList[i].EventConfigId != -1)
            {
                if (_shopEventDataList[i].EventDesType == 1)
                {
                    if (_shopEventDataList[i].ItemType != -1)
                        refers.CGet<TextMeshProUGUI>("EventBookDes").text = string.Format(ShopEvent.Instance[_shopEventDataList[i].EventConfigId].Desc,
                            ItemTemplateHelper.GetName(_shopEventDataList[i].ItemType, _shopEventDataList[i].ItemTemplateId).SetColor("pinkyellow"));
                    else
                        refers.CGet<TextMeshProUGUI>("EventBookDes").text = string.Format(ShopEvent.Instance[_shopEventDataList[i].EventConfigId].Desc);
                }
                else if (_shopEventDataList[i].EventDesType == 5)
                {
                    if (_shopEventDataList[i].ItemType != -1)
                        refers.CGet<TextMeshProUGUI>("EventBookDes").text = string.Format(ShopEvent.Instance[_shopEventDataList[i].EventConfigId].Desc,
                            ItemTemplateHelper.GetName(_shopEventDataList[i].ItemType, _shopEventDataList[i].ItemTemplateId).SetColor("F8E0CA"),
                            (CalcHockshopItemValue(_shopEventDataList[i])).ToString().SetColor("F8E0CA"));
                    else
                        refers.CGet<TextMeshProUGUI>("EventBookDes").text = string.Format(ShopEvent.Instance[_shopEventDataList[i].EventConfigId].Desc);
                }
                else
                {
                    if (_shopEventDataList[i].EventDesType == 2)
                    {
                        if (_shopEventDataList[i].ResourceType != -1)
                            refers.CGet<TextMeshProUGUI>("EventBookDes").text = string.Format(ShopEvent.Instance[_shopEventDataList[i].EventConfigId].Desc,
                                _shopEventDataList[i].ResourceCount.ToString().SetColor("F8E0CA"));
                        else
                            refers.CGet<TextMeshProUGUI>("EventBookDes").text = string.Format(ShopEvent.Instance[_shopEventDataList[i].EventConfigId].Desc);
                    }
                    else if (_shopEventDataList[i].EventDesType == 3)
                    {
                        if(_configData.TemplateId == 223)
                            refers.CGet<TextMeshProUGUI>("EventBookDes").text = string.Format(ShopEvent.Instance[_shopEventDataList[i].EventConfigId].Desc,
                                _shopEventDataList[i].ResourceCount.ToString().SetColor("F8E0CA"));
                        else
                            refers.CGet<TextMeshProUGUI>("EventBookDes").text = string.Format(ShopEvent.Instance[_shopEventDataList[i].EventConfigId].Desc);
                    }
                    else if (_shopEventDataList[i].EventDesType == 4)
                    {
                        if (_shopEventDataList[i].ItemType != -1)
                            refers.CGet<TextMeshProUGUI>("EventBookDes").text = string.Format(ShopEvent.Instance[_shopEventDataList[i].EventConfigId].Desc,
                                ItemTemplateHelper.GetName(_shopEventDataList[i].ItemType, _shopEventDataList[i].ItemTemplateId).SetColor("F8E0CA"),
                                _shopEventDataList[i].ResourceCount.ToString().SetColor("F8E0CA"));
                        else
                            refers.CGet<TextMeshProUGUI>("EventBookDes").text = string.Format(ShopEvent.Instance[_shopEventDataList[i].EventConfigId].Desc);
                    }
                }
                
            }
            
        }
    }

    /// <summary>
    /// Shows the item's template base price.
    /// </summary>
    private int CalcHockshopItemValue(ShopEventData shopEventData)
    {
        return ItemTemplateHelper.GetBasePrice(shopEventData.ItemType, shopEventData.ItemTemplateId);
    }
    
    /// <summary>
    /// On a tab whose operation is not running, enables confirm only if CanExecuteOperation passes
    /// and puts its reasons in the tip. On the running operation's tab, confirm stays enabled, and
    /// the tip describes continuing or stopping.
    /// </summary>
    private void UpdateButtonMouseTip()
    {
        int activeTogKey = _pageTogGroup.GetActive().Key;
        if (activeTogKey == TogKeyShop) return;
        CButton confirmBtn = CGet<CButton>("ConfirmBtn");
        CButton cancelBtn = CGet<CButton>("CancelBtn");
        sbyte togType = TogKeyToOperationType(activeTogKey);
        if(_blockData.OperationType != togType)
        {
            string content;
            bool isOver = CanExecuteOperation(togType, out content);
            MouseTipDisplayer displayer = confirmBtn.GetComponent<MouseTipDisplayer>();
            confirmBtn.interactable = isOver;
            if (activeTogKey == TogKeyUpgrade)
            {
                confirmBtn.GetComponent<Refers>().CGet<CImage>("ConfirmIcon")
                    .SetSprite(isOver ? "building_icon_xiaokuojian" : "building_icon_xiaokuojianhui");
            }
            else if (activeTogKey == TogKeyRemove)
            {
                confirmBtn.GetComponent<Refers>().CGet<CImage>("ConfirmIcon")
                    .SetSprite(isOver ? "building_icon_xiaochaichu" : "building_icon_xiaochaichuhui");
            }
            
            displayer.Type = TipType.Simple;
            displayer.PresetParam[0] = LocalStringManager.Get(StartOperationTipTitleKey[togType]);
            displayer.PresetParam[1] = content;
        }
        else
        {
            confirmBtn.interactable = true;
            if (_blockData.OperationType == BuildingOperationType.Upgrade)
            {
                confirmBtn.GetComponent<Refers>().CGet<CImage>("ConfirmIcon").SetSprite("building_icon_xiaokuojian");
            }
            else if (_blockData.OperationType == BuildingOperationType.Remove)
            {
                confirmBtn.GetComponent<Refers>().CGet<CImage>("ConfirmIcon").SetSprite("building_icon_xiaochaichu");
            }

            if (_blockData.OperationStopping)
            {
                MouseTipDisplayer displayer = confirmBtn.GetComponent<MouseTipDisplayer>();
                displayer.Type = TipType.SingleDesc;
                displayer.PresetParam[0] = LocalStringManager.Get(ContinueOperationTipTitleKey[togType]);
            }
            else
            {
                MouseTipDisplayer displayer = cancelBtn.GetComponent<MouseTipDisplayer>();
                displayer.Type = TipType.SingleDesc;
                displayer.PresetParam[0] = LocalStringManager.Get(StopOperationTipTitleKey[togType]);
            }
        }
 
    }

    /// <summary>
    /// Redraws the three operator slots. For every slot, an attainment request is sent for each
    /// worker not yet an operator, so N workers cost 3N calls. skillValueDict fills as replies
    /// arrive, and the selection panel gets it by reference.
    /// </summary>
    private void UpdateExpandOperators()
    {
        int activeTogKey = _pageTogGroup.GetActive().Key;
        if (activeTogKey == TogKeyShop) return;
        Location taiwuVillage = SingletonObject.getInstance<WorldMapModel>().GetTaiwuVillageBlock();
        
        for (int i = 0; i < 3; i++)
        {
            int charId = _operatorList[i];
            var child = _expandManpowerHolder.transform.GetChild(i);
            child.GetComponent<ResidentView>().RenderExpandCharInfo(charId);
            Refers charInfo = child.GetComponent<Refers>();
            int index = i;
            List<int> charIdList = _availableWorker.Where(id => !_operatorList.Contains(id)).ToList();
            Dictionary<int, short> skillValueDict = new Dictionary<int, short>();
            for (int j = 0; j < charIdList.Count; j++)
            {
                if (charIdList[j] < 0) continue;
                AsynchMethodCall(DomainIds.Character, (ushort)CharacterDomain.GetOneLifeSkillAttainment, charIdList[j], _configData.RequireLifeSkillType, (_, dataPool) => {
                    (int, int) data = (-1, -1);
                    Serializer.Deserialize(dataPool, _, ref data);
                    if (data.Item1 > -1) {
                        skillValueDict.Add(data.Item1, (short)data.Item2);
                    }});
            }
            Action action = () =>
            {
                _selectingShopManagerIndex = -1;
                _selectingOperatorIndex = index;
                ArgumentBox box = EasyPool.Get<ArgumentBox>();
                box.Clear();
                box.Set("ShowNone", true);
                box.Set("skillType", _configData.RequireLifeSkillType != -1 ? _configData.RequireLifeSkillType : _configData.RequireCombatSkillType );
                box.Set("charPrefabType", (byte)UI_SelectChar.SelectCharType.Building);
                box.Set("isDeadCharScroll", false);
                box.Set("isLifeSkill", _configData.RequireLifeSkillType != -1); 
                box.SetObject("charIdList",  charIdList);
                box.SetObject("skillValueDict", skillValueDict);
                box.SetObject("callback", new Action<int>(SelectOperator));
                UIElement.SelectChar.SetOnInitArgs(box);
                UIManager.Instance.ShowUI(UIElement.SelectChar);
            };
            charInfo.CGet<CButton>("SelectCharBtn").ClearAndAddListener(action);
            charInfo.CGet<CButton>("ChangeAvatar").ClearAndAddListener(action);
            Refers propertyRefers = charInfo.CGet<Refers>("Property");
            Refers outVillageRefers = charInfo.CGet<Refers>("OutVillage");
            Refers focusIconRefers = charInfo.CGet<Refers>("Fame");

            // An assigned operator must have an entry in _propertyValueDict, or the indexer
            // throws.
            propertyRefers.CGet<TextMeshProUGUI>("Property").text = charId >= 0 ? _propertyValueDict[charId].ToString() : "";
            propertyRefers.CGet<CImage>("Icon").SetSprite(GetOperationNeedSkillIcon());
            _stringBuilder.Clear();
            _stringBuilder.Append(GetOperationNeedSkillName()).Append(":  ").Append(propertyRefers.CGet<TextMeshProUGUI>("Property").text);
            propertyRefers.CGet<MouseTipDisplayer>("MouseTip").PresetParam[0] = _stringBuilder.ToString();
            // An operator counts as outside when their display location differs from the village
            // block. The fame icon shows only otherwise.
            bool isOutside = charId >= 0 && taiwuVillage != _charDisplayDataDict[charId].Location;
            outVillageRefers.gameObject.SetActive(isOutside);
            focusIconRefers.gameObject.SetActive(!isOutside);
        }

        int count = 0;
        for (int i = 0; i < _operatorList.Length; i++)
        {
            if (_operatorList[i] != -1)
            {
                count++;
            }
        }

        _stringBuilder.Clear();
        if (activeTogKey == TogKeyInfo)
        {
            _stringBuilder.Append(LocalStringManager.Get("LK_Building_ArrangeManpower")).Append("  (").Append(count)
                .Append("/").Append(_operatorList.Length).Append(")");
        }
        else if (activeTogKey == TogKeyUpgrade)
        {
            _stringBuilder.Append(LocalStringManager.Get("LK_Building_ExpandManpower")).Append("  (").Append(count)
                .Append("/").Append(_operatorList.Length).Append(")");
        }
        else if (activeTogKey == TogKeyRemove)
        {
            _stringBuilder.Append(LocalStringManager.Get("LK_Building_RemoveManpower")).Append("  (").Append(count)
                .Append("/").Append(_operatorList.Length).Append(")");
        }
        _expandInfoPage.CGet<TextMeshProUGUI>("TitleExpandText").text = _stringBuilder.ToString();
        // The remaining-time text comes from GetOperationLeftTimeString for the active tab's
        // operation.
        _expandInfoPage.CGet<TextMeshProUGUI>("ExpandCostTimeText").text =
            GetOperationLeftTimeString(TogKeyToOperationType(activeTogKey));
        UpdateButtonMouseTip();
    }

    /// <summary>
    /// Redraws the manager slots like the operator slots, then fills the resource rows. These rows
    /// rely on the pooled ResourceOutputInfo rows that InitResourceCollectToggle created for the
    /// same ResourceList.
    /// </summary>
    private void UpdateShopManagersNew()
    {
        for (int i = 0; i < 3; i++)
        {
            int charId = _shopManagerList[i];
            var child = _shopInfoPage.CGet<GameObject>("ShopManpowerHolder").transform.GetChild(i);
            child.GetComponent<ResidentView>().RenderCharInfoNew(charId);
            Refers charInfo = child.GetComponent<Refers>();
            int index = i;
            List<int> charIdList = _availableWorker.Where(id => !_shopManagerList.Contains(id)).ToList();
            Dictionary<int, short> skillValueDict = new Dictionary<int, short>();
            for (int j = 0; j < charIdList.Count; j++)
            {
                if (charIdList[j] < 0) continue;
                AsynchMethodCall(DomainIds.Character, (ushort)CharacterDomain.GetOneLifeSkillAttainment, charIdList[j], _configData.RequireLifeSkillType, (_, dataPool) => {
                    (int, int) data = (-1, -1);
                    Serializer.Deserialize(dataPool, _, ref data);
                    if (data.Item1 > -1) {
                        skillValueDict.Add(data.Item1, (short)data.Item2);
                    }});
            }
            Action action = () =>
            {
                _selectingOperatorIndex = -1;
                _selectingShopManagerIndex = index;
                ArgumentBox box = EasyPool.Get<ArgumentBox>();
                box.Clear();
                box.Set("ShowNone", true);
                box.Set("skillType", _configData.RequireLifeSkillType );
                box.Set("isLifeSkill", _configData.RequireLifeSkillType != -1); 
                box.Set("charPrefabType", (byte)UI_SelectChar.SelectCharType.Building);
                box.Set("isDeadCharScroll", false);
                box.SetObject("charIdList",  charIdList);
                box.SetObject("skillValueDict", skillValueDict);
                box.SetObject("callback", new Action<int>(SelectShopManager));
                UIElement.SelectChar.SetOnInitArgs(box);
                UIManager.Instance.ShowUI(UIElement.SelectChar);
            };
            charInfo.CGet<CButton>("SelectCharBtn").ClearAndAddListener(action);
            charInfo.CGet<CButton>("ChangeAvatar").ClearAndAddListener(action);
        }
        GameObject resourceOutput = _shopInfoPage.CGet<GameObject>("ResourceOutput");
        GameObject resourceOutputInfoGo = _shopInfoPage.CGet<GameObject>("ResourceOutputInfo");
        if (_shopEventData != null && _shopEventData.ResourceList.Count > 0)
        {
            resourceOutput.SetActive(true);
            for (int i = 0; i < _shopEventData.ResourceList.Count; i++)
            {
                Refers resourceRefers = _reuseDic[resourceOutputInfoGo.name][i].GetComponent<Refers>();
                sbyte resourceType = _shopEventData.ResourceList[i];
                SetResourceInfo(resourceType, resourceRefers);
            }
        }
        else
        {
            resourceOutput.SetActive(false);
        }
    }

    /// <summary>
    /// Sets the icon and name, then asynchronously asks for the uncollected amounts. A missing
    /// resource shows 0, and a missing block entry leaves the text unchanged.
    /// </summary>
    private void SetResourceInfo(sbyte resourceType, Refers resourceRefers)
    {
        CImage resourceIcon = resourceRefers.CGet<CImage>("ResourceIcon");
        TextMeshProUGUI resourceName = resourceRefers.CGet<TextMeshProUGUI>("ResourceName");
        TextMeshProUGUI resourceCount = resourceRefers.CGet<TextMeshProUGUI>("ResourceCount");
        resourceIcon.SetSprite(Config.ResourceType.Instance[resourceType].Icon);
        resourceName.SetText(Config.ResourceType.Instance[resourceType].Name);
        AsynchMethodCall<BuildingBlockKey>(DomainIds.Building, (ushort)BuildingDomain.GetUncollectResourceAmount, _blockKey, (_, dataPool) => {
            Dictionary<BuildingBlockKey, Dictionary<sbyte, int>> earning = new ();
            Serializer.Deserialize(dataPool, _, ref earning);
            earning.TryGetValue(_blockKey, out Dictionary<sbyte, int> tmpEarning);
            if (tmpEarning != null)
            {
                tmpEarning.TryGetValue(resourceType, out var amount);
                resourceCount.SetText(amount.ToString());
            }
        });
    }

    /// <summary>
    /// Sets the local operation type before the reply arrives and sends the current operator slots.
    /// The Build type has no case, so nothing happens for it.
    /// </summary>
    private void ConfirmOperation()
    {
        sbyte operationType = TogKeyToOperationType(_pageTogGroup.GetActive().Key);
        switch (operationType)
        {
            case BuildingOperationType.Upgrade: 
                _blockData.OperationType = operationType;
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Building,
                    (ushort)BuildingDomain.StartOrContinueBuildingOperation,
                    new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), _operatorList);
                break;
            case BuildingOperationType.Remove: 
                _blockData.OperationType = operationType;
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Building,
                    (ushort)BuildingDomain.StartRemoveBuildingOperation,
                    new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), _operatorList);
                break;
        }
    }

    private void CancelOperation()
    {
        // Cancelling construction with no progress goes through the area panel's listener and
        // closes this panel. Every other cancel is a pause with true.
        if (_blockData.OperationType == BuildingOperationType.Build && _blockData.OperationProgress == 0)
        {
            GameDataBridge.AddMethodCall(UIElement.BuildingArea.GameDataListenerId, DomainIds.Building,
                (ushort)BuildingDomain.PauseOperation,
                new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), true);
            QuickHide();
        }
        else
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Building,
                (ushort)BuildingDomain.PauseOperation,
                new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), true);
        }
    }

    /// <summary>
    /// Resumes the stopped operation by sending pause with false.
    /// </summary>
    private void ContinueOperation()
    {
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Building,
            (ushort)BuildingDomain.PauseOperation,
            new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex), false);
    }
    
    /// <summary>
    /// Shows the bar only during an operation, filled progress / total. For example, 30 of 120
    /// gives 0.25. The bar is moved into the info page while building and into the expand page
    /// otherwise.
    /// </summary>
    private void UpdateProgresInfo()
    {
        if (_fillBg == null) _fillBg = CGet<GameObject>("ProgressBg");
        if (_fillImg == null) _fillImg = CGet<CImage>("ProgressFill");
        if (_fillText == null) _fillText = CGet<TextMeshProUGUI>("ProgressText");
        
        _fillBg.gameObject.SetActive(_blockData.OperationType != BuildingOperationType.Nothing);
        if (_blockData.OperationType == BuildingOperationType.Nothing) return;
        
        short operationProgress = 0;
        short totalProgress = 0;
        operationProgress = _blockData.OperationProgress;
        totalProgress = _configData.OperationTotalProgress[_blockData.OperationType];
        _fillImg.fillAmount = (float)operationProgress / totalProgress;
        _stringBuilder.Clear();
        _stringBuilder.Append(operationProgress).Append("/").Append(totalProgress);
        _fillText.SetText(_stringBuilder.ToString());
        if(_blockData.OperationType == BuildingOperationType.Build)
        {
            _fillBg.transform.SetParent(_buildingInfoPage.transform, false);
            _fillBg.transform.localPosition = new Vector3(75, _fillBg.transform.localPosition.y, _fillBg.transform.localPosition.z);  
        }
        else if(_blockData.OperationType == BuildingOperationType.Upgrade || _blockData.OperationType == BuildingOperationType.Remove)
        {
            _fillBg.transform.SetParent(_expandInfoPage.transform, false);
            _fillBg.transform.localPosition = new Vector3(505, _fillBg.transform.localPosition.y, _fillBg.transform.localPosition.z);  
        }
    }

    /// <summary>
    /// Collects every failing reason into the tip and returns false if any applies. At least one
    /// operator is required. Build and upgrade also check resources, build checks dependencies and
    /// uniqueness, and the description key is added last.
    /// </summary>
    private bool CanExecuteOperation(sbyte operationType, out string tipDesc)
    {
        bool isCanOperation = true;
        StringBuilder allContent = EasyPool.Get<StringBuilder>();
        allContent.Clear();
        if (!_operatorList.Exist(id => id >= 0))
        {
            isCanOperation = false;
            allContent.Append(LocalStringManager.Get(1012).ColorReplace() + "\n");
        }

        if (operationType == BuildingOperationType.Build || operationType == BuildingOperationType.Upgrade)
        {
            BuildingBlockItem configData = GetConfigData();
            UI_BuildingArea buildingAreaUI = UIElement.BuildingArea.UiBaseAs<UI_BuildingArea>();
            List<short> depend = configData.DependBuildings;
            bool isDependsExist = true;
            sbyte minDependLevel = SByte.MaxValue;
            // For each dependency, the highest level among usable neighbours is kept, and the
            // minimum over all dependencies is taken. With none, the minimum stays sbyte.MaxValue
            // and never blocks.
            if (depend.Count > 0)
            {
                List<BuildingBlockData> neighborBuildings = new List<BuildingBlockData>();
                bool[] existDependBuilding = new bool[depend.Count];
                sbyte[] dependLevels = new sbyte[depend.Count];
                buildingAreaUI.GetNeighborBlocks(_buildingBlockIndex, ref neighborBuildings, 1, 1);
                for (int i = 0; i < neighborBuildings.Count; i++)
                {
                    BuildingBlockData blockData = neighborBuildings[i];
                    int index = depend.IndexOf(blockData.TemplateId);
                    if (index >= 0 && blockData.CanUse())
                    {
                        existDependBuilding[index] = true;
                        dependLevels[index] = Math.Max(dependLevels[index], blockData.Level);
                    }
                }

                isDependsExist = !existDependBuilding.Exist(false);
                minDependLevel = dependLevels.Min();
            }

            if (!_resourceEnough)
            {
                isCanOperation = false;
                allContent.Append(LocalStringManager.Get(1011).ColorReplace() + "\n");
            }

            if (operationType == BuildingOperationType.Build)
            {
                if (!isDependsExist)
                {
                    isCanOperation = false;
                    allContent.Append(LocalStringManager.Get(1013).ColorReplace() + "\n");
                }

                if (configData.isUnique && buildingAreaUI.ContainsBuilding(configData.TemplateId, false))
                {
                    isCanOperation = false;
                    allContent.Append(LocalStringManager.Get(1015).ColorReplace() + "\n");
                }
            }
            else
            {
                // An upgrade is blocked at or above the weakest dependency. For example,
                // dependency levels 3 and 2 give 2, so a level-2 block cannot upgrade. A missing
                // dependency leaves 0, which blocks every level.
                if (_blockData.Level >= minDependLevel)
                {
                    isCanOperation = false;
                    allContent.Append(LocalStringManager.Get(1017).ColorReplace() + "\n");
                }
            }
        }

        allContent.Append(LocalStringManager.Get(StartOperationTipDescKey[operationType]));
        tipDesc = allContent.ToString();
        EasyPool.Free(allContent);
        return isCanOperation;
    }
    
    /// <summary>
    /// Each operator adds 30 plus their attainment per step. For example, total 300, current 60 and
    /// attainments 40 and 50 give ceil(240 / 150) = 2. A stopped operation shows "1", and no
    /// operators shows "-".
    /// </summary>
    private string GetOperationLeftTimeString(sbyte operationType)
    {
        BuildingBlockItem configData = GetConfigData();
        if (configData == null || configData.TemplateId == 0)  return "-";
        if (_blockData.OperationType != BuildingOperationType.Nothing && _blockData.OperationStopping) return "1";
        int sum = 0;
        for (int i = 0; i < _operatorList.Length; i++)
        {
            int charId = _operatorList[i];
            if (charId >= 0)
            {
                sum += 30;
                sum += _propertyValueDict[charId];
            }
        }

        int totalProgres = configData.OperationTotalProgress[operationType];
        int currProgres = _blockData.OperationProgress;
        return sum > 0 ? Math.Ceiling((totalProgres - currProgres) / (float)sum).ToString() : "-";
    }

    /// <summary>
    /// Inverse of TogKeyToOperationType: Build goes to the info key, and any other type to type
    /// plus 2.
    /// </summary>
    private int OperationTypeToTogKey(sbyte operationType)
    {
        if (operationType == BuildingOperationType.Build) return TogKeyInfo;
        return operationType + 2;
    }

    private sbyte TogKeyToOperationType(int togKey)
    {
        if (togKey == TogKeyInfo)
        {
            return BuildingOperationType.Build;
        }
        else
        {
            return (sbyte)(togKey - 2);
        }
    }

    private BuildingBlockItem GetConfigData()
    {
        return _configData;
    }

    private string GetOperationNeedSkillName()
    {
        BuildingBlockItem configData = GetConfigData();
        return configData.RequireLifeSkillType >= 0
            ? LifeSkillType.Instance[configData.RequireLifeSkillType].Name
            : CombatSkillType.Instance[configData.RequireCombatSkillType].Name;
    }
    
    private string GetOperationNeedSkillIcon()
    {
        BuildingBlockItem configData = GetConfigData();
        return configData.RequireLifeSkillType >= 0
            ? LifeSkillType.Instance[configData.RequireLifeSkillType].DisplayIcon
            : CombatSkillType.Instance[configData.RequireCombatSkillType].DisplayIcon;
    }

    /// <summary>
    /// Picks the skill from the chosen resource type (types below 6 map through the ResourceType
    /// config, others use 9) or from the config. Every id in charIdList must have an entry in
    /// _lifeSkillAttainmentDict.
    /// </summary>
    private (string skillName, Dictionary<int, short> skillValue)
        GetShopManageNeedSkill(List<int> charIdList)
    {
        sbyte skillId = 15;
        if (_configData.IsCollectResourceBuilding)
        {
            sbyte resourceType = _buildingModel.GetCollectBuildingResourceType(new BuildingBlockKey(_areaId, _blockId, _buildingBlockIndex),_blockData);
            skillId = resourceType < 6 ? Config.ResourceType.Instance[resourceType].LifeSkillType : (sbyte)9; 
        }
        else
        {
            skillId = _configData.RequireLifeSkillType;
        }
        string skillName = LifeSkillType.Instance[skillId].Name;
        Dictionary<int, short> skillValue = new Dictionary<int, short>();
        for (int i = 0; i < charIdList.Count; i++)
        {
            skillValue.Add(charIdList[i], (short)_lifeSkillAttainmentDict[charIdList[i]][skillId]);
        }
        
        return (skillName, skillValue);
    }

    /// <summary>
    /// Handles events for this block only, and redraws data, tabs and the current page.
    /// </summary>
    private void OnBuildingBlockUpdate(ArgumentBox argBox)
    {
        argBox.Get("BuildingBlockKey", out BuildingBlockKey key);
        if (key.AreaId == _areaId && key.BlockId == _blockId && key.BuildingBlockIndex == _buildingBlockIndex)
        {
            UpdateBuildingData();
            UpdateToggles();
            UpdateCurrentPage();
        }
    }

    private void OnBuildingCustomNameChange(ArgumentBox argBox)
    {
        argBox.Get("BuildingBlockKey", out BuildingBlockKey key);
        if (key.AreaId == _areaId && key.BlockId == _blockId && key.BuildingBlockIndex == _buildingBlockIndex)
            UI_BuildingArea.SetBuildingName(_fixedInfoRefers.CGet<TextMeshProUGUI>("BuildingName"), _configData, key, _blockTemplateId);
    }

    /// <summary>
    /// The view's index is fixed at creation. The ChangeAvatar button sets replaceResidentIndex so
    /// the next pick replaces that slot, and SelectCharBtn leaves it alone so the pick adds.
    /// </summary>
    private void CreateNewResident()
    {
        sbyte index = (sbyte)_residentViews.Count;
        GameObject obj = Instantiate(_characterViewPrefab, CGet<GameObject>("ResidentsLayoutGroup").transform);
        ResidentView view = obj.GetComponent<ResidentView>();
        UnityAction ChangeAvatarAction = new UnityAction(
            () => GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Building,
                (ushort)BuildingDomain.GetAllCharacters, GetCurrentBuildingBlockKey(), IsAtResidence()));
        view.CGet<CButton>("ChangeAvatar").onClick.AddListener(() =>
        {
            replaceResidentIndex = index;
            ChangeAvatarAction();
        });
        view.CGet<CButton>("SelectCharBtn").onClick.AddListener(() =>
        {
            ChangeAvatarAction();
        });
        _residentViews.Add(view);
    }

    private bool IsAtResidence()
    {
        return _configData.TemplateId == 46;
    }

    /// <summary>
    /// Applies a pick from the resident panel. The replace path also sends negative ids, while the
    /// add path ignores them. After a sent change the residents are requested again.
    /// </summary>
    public void SetCharacterInResidence(int charId)
    {
        if (_configData.TemplateId == 47)
        {
            if (replaceResidentIndex != -1)
            {
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)DomainIds.Building, BuildingDomain.ReplaceCharacterInRemieHousing, charId, _blockKey, replaceResidentIndex);
                replaceResidentIndex = -1;
            }
            else
            {
                if (charId < 0) return;
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)DomainIds.Building,
                    BuildingDomain.AddCharacterInRemieHousing, charId, _blockKey);
            }
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)DomainIds.Building,
                (ushort)BuildingDomain.GetResidentsAtComfortableHouse, _blockKey);
        }
        else if (_configData.TemplateId == 46)
        {
            if (replaceResidentIndex != -1)
            {
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)DomainIds.Building,
                    (ushort)BuildingDomain.ReplaceCharacterInResidence, charId, _blockKey, replaceResidentIndex);
                replaceResidentIndex = -1;
            }
            else
            {
                if (charId < 0) return;
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)DomainIds.Building,
                    (ushort)BuildingDomain.AddCharacterInResidence, charId, _blockKey);
            }

            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)DomainIds.Building,
                (ushort)BuildingDomain.GetResidentsAtResidence, _blockKey);
        }
    }

    /// <summary>
    /// With data, renders the character. Without data, shows an empty slot whose select button is
    /// enabled once the function is unlocked, or hides the view when not editable.
    /// </summary>
    private void DisplayResident(CharacterDisplayData displayData, ResidentView residentView, bool modifiable)
    {
        GameObject charButton = residentView.CGet<GameObject>("SelectCharBack");
        if (displayData != null)
        {
            residentView.RenderCharInfoNew(displayData.CharacterId);
            charButton.SetActive(false);
            residentView.gameObject.SetActive(true);
        }
        else
        {
            residentView.RenderCharInfoNew(-1);
            charButton.SetActive(modifiable);
            CButton charButtonShow = charButton.GetComponentInChildren<CButton>();
            charButtonShow.interactable = _isBuildingManagementUnlocked;
            residentView.gameObject.SetActive(modifiable);
        }

        residentView.CGet<GameObject>("CharInfoHolder").SetActive(displayData != null);
    }

    private void ShowSelectResidentPanel()
    {
        OnShowHomelessOnlyTogValueChange();
    }

    /// <summary>
    /// Labels each character by the index of their group. Template 46 swaps the first two labels.
    /// More than four groups would overrun the label array.
    /// </summary>
    private void OnShowHomelessOnlyTogValueChange()
    {
        _residentsLivingPlace.Clear();
        string[] livingPlaceName = _configData.TemplateId == 46
            ? new string[] {LocalStringManager.Get(1583),
                LocalStringManager.Get(1581), LocalStringManager.Get(1582), LocalStringManager.Get(1584).SetColor(Color.red)}
            : new string[] { LocalStringManager.Get(1581), 
            LocalStringManager.Get(1583), LocalStringManager.Get(1582), LocalStringManager.Get(1584).SetColor(Color.red)};
        for (int j = 0; j < _allResidents.Count; j++)
        {
            foreach (int i in _allResidents[j].GetCollection())
            {
                _residentsLivingPlace.Add((i, livingPlaceName[j]));
            }
        }

        ArgumentBox box = EasyPool.Get<ArgumentBox>();
        box.Clear();
        box.SetObject("charList", _residentsLivingPlace);
        box.SetObject("callback", new Action<int>(SetCharacterInResidence));
        box.Set("ShowNone", true);
        box.Set("isDeadCharScroll", false);
        UIElement.SelectResident.SetOnInitArgs(box);
        UIManager.Instance.ShowUI(UIElement.SelectResident);
    }

    /// <summary>
    /// id indexes _residentsLivingPlace, and that character must be in _charDisplayDataDict.
    /// Completely infected characters cannot be toggled.
    /// </summary>
    private void OnRenderResident(int id, Refers refers)
    {
        CharacterDisplayData displayData = _charDisplayDataDict[_residentsLivingPlace[id].Item1];
        refers.UserInt = id;
        refers.CGet<TextMeshProUGUI>("Name").text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(displayData, false, false);
        refers.CGet<UICommon.Character.Avatar.Avatar>("Avatar").Refresh(displayData.AvatarRelatedData);
        refers.CGet<TextMeshProUGUI>("Residence").SetText(_residentsLivingPlace[id].Item2);
        refers.CGet<GameObject>("InfectedIcon").SetActive(displayData.CompletelyInfected);
        refers.GetComponent<CToggle>().interactable = !displayData.CompletelyInfected;
        refers.gameObject.SetActive(true);
    }

    /// <summary>
    /// Sends the input text as the custom name and restores the label view.
    /// </summary>
    public void Rename()
    {
        TMP_InputField inputField = _fixedInfoRefers.CGet<TMP_InputField>("CustomNameInput");
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, DomainIds.Building, BuildingDomain.SetCustomBuildingName, _blockKey, inputField.text);
        _fixedInfoRefers.CGet<GameObject>("Rename").SetActive(true);
        inputField.gameObject.SetActive(false);
        _fixedInfoRefers.CGet<TextMeshProUGUI>("BuildingName").gameObject.SetActive(true);
    }

    /// <summary>
    /// Returns the pooled clone at index, creating it when needed. The first call for a name stores
    /// its clone at 0 whatever index was asked, so callers fill from 0 upward. Templates with the
    /// same name share one list.
    /// </summary>
    private GameObject ReuseGameObject(GameObject goTemplate, int index, Transform parentTrans)
    {
        List<GameObject> goTemplateList = null;
        GameObject go = null;
        if (!_reuseDic.ContainsKey(goTemplate.name))
        {
            goTemplateList = new List<GameObject>();
            _reuseDic.Add(goTemplate.name, goTemplateList);
            go = UnityEngine.GameObject.Instantiate(goTemplate, parentTrans);
            goTemplateList.Add(go);
        }
        else
        {
            goTemplateList = this._reuseDic[goTemplate.name];
            if (goTemplateList.Count > index)
            {
                go = goTemplateList[index];
            }
            else
            {
                go = UnityEngine.GameObject.Instantiate(goTemplate, parentTrans);
                goTemplateList.Add(go);
            }
        }

        go.SetActive(true);

        return go;
    }
}
