/*
 * Drives the legacy panel shown for the Taiwu character: name, avatar and death text, legacy point
 * totals per type, a scroll of legacies that can be picked, and eight world-setting toggle groups.
 * When the listener id is ready, OnInit queues three method calls, and their replies come back
 * through OnNotifyGameData. Monitored Taiwu and world fields arrive there too and are stored in
 * the shared fields. Point totals and setting bonuses are rebuilt only once AllDataInited holds,
 * whatever order the data came in. In inherit mode, picking a legacy and closing the panel each go
 * through a confirmation dialog, and closing sends the edited world creation info.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Config;
using FrameWork;
using UnityEngine;
using UnityEngine.Events;
using TMPro;
using GameData.Common;
using GameData.Domains.World;
using GameData.Domains.Character.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using Spine.Unity;
using UICommon.Character.Avatar;

public partial class UI_Legacy : UIBase
{
    private static readonly Vector3 DefaultPosition = new Vector3(-8f, 44f);
    /// <summary>
    /// Off-screen point for the main window. OnInit parks the window here, and the two tweens move
    /// it between this point and DefaultPosition.
    /// </summary>
    private static readonly Vector3 MoveOutPosition = new Vector3(-8f, 1500f, 0f);
    
    /// <summary>
    /// Parallel to SettingWithBonusDataIds and legacyBonusRefers: entry i of each array describes
    /// the same bonus row, so legacyBonusRefers must not hold more than these four entries.
    /// </summary>
    private static readonly byte[] SettingWithBonusWorldCreationTemplateIds = new byte[] { 1, 2, 3, 4 };
    private static readonly ushort[] SettingWithBonusDataIds = new ushort[] { 15, 16, 17, 18 };
    
    private static readonly string[] LegacyPointBonusLanguageKeys = new string[]
    {
        "LK_Legacy_Point_Add_Combat_Difficulty",
        "LK_Legacy_Point_Add_Heretics_Amount",
        "LK_Legacy_Point_Add_Invasion_Speed",
        "LK_Legacy_Point_Add_Resource_Amount",
    };

    /// <summary>
    /// One row per world-setting bonus, filled by RefreshWorldSettingBonuses.
    /// </summary>
    [SerializeField] private Refers[] legacyBonusRefers;
    /// <summary>
    /// Indexed by LegacyPointType template id, so it needs a row for every type id.
    /// </summary>
    [SerializeField] private Refers[] legacyPointRefers;

    /// <summary>
    /// Set from the "Inherit" argument. When false, the panel only displays: legacy rows show as
    /// invalid and the setting toggles can't be used.
    /// </summary>
    private bool _inherit;

    /// <summary>
    /// Cleared in OnEnable and set when the first point dictionary arrives; one of the three
    /// AllDataInited conditions.
    /// </summary>
    private bool _legacyPointDictInited;
    private List<short> _availableLegacyList = new List<short>(); // 遗泽 ID 列表
    private readonly HashSet<int> _selectedLegacyIndices = new HashSet<int>(); // 已经选中的 item 下标，这里直接用下标，因为存的东西本身就是顺序的
    private readonly Dictionary<short, short> _legacyPointDict = new Dictionary<short, short>(); // 遗泽点 ID - 遗泽点数量
    /// <summary>
    /// One slot per legacy point type, rebuilt from _legacyPointDict by InitLegacyPointDetail.
    /// </summary>
    private short[] _legacyPointTypeTotal; // 遗泽种类下总遗泽点数量
    private int _legacyPointTotal; // 遗泽点总数
    private int _availableLegacyPointTotal; // 可消耗总遗泽点数量
    
    /// <summary>
    /// Counts world-setting values received. AllDataInited needs it to equal the seven keys seeded
    /// in Awake (five byte, two bool).
    /// </summary>
    private int _initedSettingDataCount; // 检测是否已经将所有数据初始化，这里不区分种类
    /// <summary>
    /// Awake seeds each key with 255 until the real value arrives.
    /// </summary>
    private readonly Dictionary<ushort, byte> _intSettingData = new Dictionary<ushort, byte>(); // key为 dataId，value为 byte
    private readonly Dictionary<ushort, bool> _boolSettingData = new Dictionary<ushort, bool>(); // key为 dataId，value为 bool
    private readonly HashSet<short> _featureMutexGroupIds = new HashSet<short>(); // 需要检测的互斥特性 groupId
    /// <summary>
    /// -1 means the reply hasn't arrived yet, which keeps AllDataInited false. Each confirmed
    /// building-block legacy lowers it by one.
    /// </summary>
    private int _emptyBuildingBlockCount = -1; // 有多少个建筑穴位的建筑卡牌是选择的空位置

    private InfinityScroll _legacyScroll;

    /// <summary>
    /// Example: the point dictionary has arrived and the block count is 2, but only six of the
    /// seven settings have come in; the result stays false until the seventh arrives.
    /// </summary>
    private bool AllDataInited => _legacyPointDictInited && _emptyBuildingBlockCount >= 0 && _initedSettingDataCount == _intSettingData.Count + _boolSettingData.Count;

    public override void OnInit(ArgumentBox argsBox)
    {
        argsBox.Get("Inherit", out _inherit);

        // Keeps the window off-screen until MoveInAnim runs, after the listener is ready.
        CGet<RectTransform>("MainWindow").localPosition = MoveOutPosition;
        // These are reset on every open rather than in Awake, so selections from a previous
        // opening don't carry over.
        _selectedLegacyIndices.Clear();
        _featureMutexGroupIds.Clear();
        _emptyBuildingBlockCount = -1;

        // The animation, background and point-threshold images are shown only in inherit mode.
        CGet<SkeletonGraphic>("Animation").gameObject.SetActive(_inherit);
        CGet<CRawImage>("Background").gameObject.SetActive(_inherit);
        CGet<RectTransform>("Images").gameObject.SetActive(_inherit);

        // The calls are queued only here because their replies are routed by
        // Element.GameDataListenerId, which doesn't exist before this event.
        Element.OnListenerIdReady += () =>
        {
            int taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
            // The reply is handled in the domain 4 / method 38 branch of OnNotifyGameData, which
            // reads the first entry of the returned list.
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)4, (ushort)38, new List<int> { taiwuCharId } );
            GameData.Domains.Map.Location taiwuVillageBlock = SingletonObject.getInstance<WorldMapModel>().GetTaiwuVillageBlock();
            // The reply fills _emptyBuildingBlockCount, one of the three AllDataInited conditions.
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)9, (ushort)74, taiwuVillageBlock.AreaId, taiwuVillageBlock.BlockId);
            // The reply fills _worldCreationInfo, refreshes the toggles and shows the element.
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)1, (ushort)2);
            MoveInAnim();
        };
    }

    public override void InitMonitorFieldIds()
    {
        // These fields arrive as type 0 notifications and are sent to HandleTaiwuData by data id.
        MonitorFields.Add(new MonitorDataField(5, 1, ulong.MaxValue, null)); // 传承次数
        MonitorFields.Add(new MonitorDataField(5, 38, ulong.MaxValue, null)); // 可消耗遗泽点数量
        MonitorFields.Add(new MonitorDataField(5, 37, ulong.MaxValue, null)); // 遗泽点数量
        MonitorFields.Add(new MonitorDataField(5, 39, ulong.MaxValue, null)); // 可选的遗泽列表
        
        // 世界设置数据
        MonitorFields.Add(new MonitorDataField(1, 14, ulong.MaxValue, null));
        // The domain 1 ids here must match the keys seeded in Awake: HandleWorldData ignores any
        // id that is in neither dictionary, and the AllDataInited count only completes once every
        // seeded key has been received.
        MonitorFields.Add(new MonitorDataField(1, 15, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(1, 16, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(1, 17, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(1, 18, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(1, 20, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(1, 19, ulong.MaxValue, null));
    }

    private void Awake()
    {
        // The key sets fix how many values AllDataInited waits for.
        _intSettingData.Add((ushort)14, 255);
        _intSettingData.Add((ushort)15, 255);
        _intSettingData.Add((ushort)16, 255);
        _intSettingData.Add((ushort)17, 255);
        _intSettingData.Add((ushort)18, 255);
        
        _boolSettingData.Add((ushort)20, false);
        _boolSettingData.Add((ushort)19, false);

        // Sized by the number of point types, so any type template id can be used as an index.
        _legacyPointTypeTotal = new short[LegacyPointType.Instance.Count];

        // 初始化 8 个设置的实例，除了显示功能
        _legacyScroll = CGet<InfinityScroll>("LegacyScroll");
        // Rows are rendered lazily by index into _availableLegacyList.
        _legacyScroll.OnItemRender = OnRenderLegacy;

        // Group i uses the holder named SetValueHolder{i+1}. RefreshWorldInfo and
        // OnSettingToggleChange map indices 0–7 to the world creation fields in one fixed order.
        _worldSettingsToggleGroups = new CToggleGroup[8];
        for (int i = 0; i < 8; i++)
        {
            _worldSettingsToggleGroups[i] = CGet<Refers>("SettingView").CGet<CToggleGroup>(string.Format("SetValueHolder{0}", i + 1));
            _worldSettingsToggleGroups[i].InitPreOnToggle();
            // Every toggle change rewrites all eight fields of _worldCreationInfo.
            _worldSettingsToggleGroups[i].OnActiveToggleChange = OnSettingToggleChange;
        }
    }
    
    private void MoveInAnim()
    {
        var background = CGet<CRawImage>("Background");
        // Starts fully transparent and fades in over 0.2 s.
        background.color = new Color(1, 1, 1, 0);
        background.DOFade(1.0f, 0.2f);

        var animation = CGet<SkeletonGraphic>("Animation");
        // Reinitializing the skeleton restarts the clip from its first frame on each opening.
        animation.Initialize(true);
        animation.AnimationState.SetAnimation(0, "animation", false);

        var mainWindow = CGet<RectTransform>("MainWindow");
        // Snaps back off-screen first, so the 0.3 s slide always covers the full distance.
        mainWindow.localPosition = MoveOutPosition;
        mainWindow.DOLocalMove(DefaultPosition, 0.3f);
    }
    
    private void MoveOutAnim(Action onComplete)
    {
        var mainWindow = CGet<RectTransform>("MainWindow");
        mainWindow.localPosition = DefaultPosition;
        mainWindow.DOLocalMove(MoveOutPosition, 0.3f);
        
        var animation = CGet<SkeletonGraphic>("Animation");
        animation.Initialize(true);
        animation.AnimationState.SetAnimation(0, "animation2", false);
        // The clip's duration times both the background fade and the completion callback.
        var animationData = animation.Skeleton.Data.FindAnimation("animation2");
        
        var background = CGet<CRawImage>("Background");
        background.color = Color.white;
        // The fade is delayed so it finishes with the clip. Example: with a 1.5 s clip, the delay
        // is 1.3 s and the fade ends at 1.5 s.
        background.DOFade(0.0f, 0.2f).SetDelay(animationData.Duration - 0.2f);

        // onComplete waits for the whole clip, not for the shorter 0.3 s window slide.
        SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(animationData.Duration, onComplete);
    }

    private void OnEnable()
    {
        // Makes a reopened panel wait for fresh data before computing point details. The block
        // count is reset separately in OnInit.
        _legacyPointDictInited = false;
        _initedSettingDataCount = 0;
    }

    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (NotificationWrapper notification in notifications)
        {
            Notification notificationInfo = notification.Notification;
            // Type 0 carries a monitored data uid; type 1 carries the domain and method of a reply
            // to a call queued in OnInit.
            switch (notificationInfo.Type)
            {
                case 0:
                {
                    DataUid uid = notificationInfo.Uid;
                    // Domains 5 and 1 are the two domains registered in InitMonitorFieldIds.
                    if (uid.DomainId == 5)
                        HandleTaiwuData(uid, notification.DataPool, notificationInfo.ValueOffset);
                    else if (uid.DomainId == 1)
                        HandleWorldData(uid, notification.DataPool, notificationInfo.ValueOffset);
                    break;
                }
                case 1:
                {
                    if (notificationInfo.DomainId == 4 && notificationInfo.MethodId == 38)
                    {
                        // 更新头像绿字和死亡信息
                        List<CharacterDisplayData> charDisplayData = null;
                        Serializer.Deserialize(notification.DataPool, notificationInfo.ValueOffset, ref charDisplayData);
                        // Only one character id was requested, so the first entry is the one used.
                        CharacterDisplayData item = charDisplayData[0];
                        string name = NameCenter.GetCharMonasticTitleOrNameByDisplayData(item, false, false);
                        CGet<TextMeshProUGUI>("CharacterNameLabel").text = LocalStringManager.GetFormat(1323, name);
                        CGet<UICommon.Character.Avatar.Avatar>("Avatar").Refresh(item.AvatarRelatedData);
                        
                        // Inherit mode shows the spendable-point total; otherwise the alive-state
                        // info is shown. The death text also depends on the mode.
                        CGet<GameObject>("TotalAvailableLegacyPoints").SetActive(_inherit);
                        CGet<GameObject>("DeathInfoAlive").SetActive(!_inherit);
                        CGet<TextMeshProUGUI>("DeathInfoLabel").text =
                            _inherit
                                ? (LocalStringManager.Get(1326) as string).ColorReplace()
                                : (LocalStringManager.GetFormat(1327, name) as string).ColorReplace();
                    }
                    else if (notificationInfo.DomainId == 9 && notificationInfo.MethodId == 74)
                    {
                        // Once the count is set to zero or more, the block condition of
                        // AllDataInited is met.
                        Serializer.Deserialize(notification.DataPool, notificationInfo.ValueOffset, ref _emptyBuildingBlockCount);
                        if (AllDataInited)
                            InitLegacyPointDetail();
                    }
                    else if (notificationInfo.DomainId == 1 && notificationInfo.MethodId == 2)
                    {
                        // Fills the toggles from the received info, then reveals the element.
                        Serializer.Deserialize(notification.DataPool, notificationInfo.ValueOffset, ref _worldCreationInfo);
                        RefreshWorldInfo();
                        Element.ShowAfterRefresh();
                    }
                    break;
                }
            }
        }
    }

    private void HandleTaiwuData(DataUid uid, RawDataPool dataPool, int valueOffset)
    {
        switch (uid.DataId)
        {
            case 1: // 传承次数
            {
                int num = 0;
                Serializer.Deserialize(dataPool, valueOffset, ref num);
                CGet<TextMeshProUGUI>("GenerationCount").text = num.ToString();
                break;
            }
            case 38: // 可消耗遗泽点数量
                // Every row's affordability check reads this total.
                Serializer.Deserialize(dataPool, valueOffset, ref _availableLegacyPointTotal);
                CGet<TextMeshProUGUI>("TotalAvailableLegacyPointLabel").text = (LocalStringManager.GetFormat(1324, _availableLegacyPointTotal) as string).ColorReplace();
                if (AllDataInited) // 可消耗的遗泽点可能在生成面板的过程修改，需要再刷一遍
                    _legacyScroll.UpdateData(_availableLegacyList.Count);
                break;
            case 37: // 各遗泽点的数量
                // Fills _legacyPointDict with point id to count pairs from the pool.
                Serializer.DeserializeModifications(dataPool, valueOffset, _legacyPointDict);
                _legacyPointDictInited = true;
                if (AllDataInited)
                    InitLegacyPointDetail();
                break;
            case 39: // 可购买的遗泽列表，用于做显示
                // The list is sorted right after it arrives; _selectedLegacyIndices stores
                // positions in this sorted order.
                Serializer.Deserialize(dataPool, valueOffset, ref _availableLegacyList);
                _availableLegacyList.Sort(CompareLegacy);
                _legacyScroll.UpdateData(_availableLegacyList.Count);
                break;
        }
    }
    
    private void HandleWorldData(DataUid uid, RawDataPool dataPool, int valueOffset)
    {
        // Ids outside both seeded dictionaries are ignored and don't count toward initialization.
        if (_intSettingData.ContainsKey(uid.DataId))
            HandleIntWorldSettingData(uid, dataPool, valueOffset);
        else if (_boolSettingData.ContainsKey(uid.DataId))
            HandleBoolWorldSettingData(uid, dataPool, valueOffset);
    }
    
    private void HandleIntWorldSettingData(DataUid uid, RawDataPool dataPool, int valueOffset)
    {
        byte value = 0;
        Serializer.Deserialize(dataPool, valueOffset, ref value);

        ushort id = uid.DataId;
        // Stores the value, counts it, and stops monitoring the id. The count only reaches the
        // dictionary total if each id is counted once.
        _intSettingData[uid.DataId] = value;
        _initedSettingDataCount++;
        RemoveMonitorFieldId((ushort)1, id, ulong.MaxValue);

        if (AllDataInited)
            InitLegacyPointDetail();
    }

    private void HandleBoolWorldSettingData(DataUid uid, RawDataPool dataPool, int valueOffset)
    {
        // Same flow as the byte handler, for the two boolean settings.
        bool value = false;
        Serializer.Deserialize(dataPool, valueOffset, ref value);

        ushort id = uid.DataId;
        _boolSettingData[uid.DataId] = value;
        _initedSettingDataCount++;
        RemoveMonitorFieldId((ushort)1, id, ulong.MaxValue);

        if (AllDataInited)
            InitLegacyPointDetail();
    }

    /// <summary>
    /// Orders by grade, then by template id. Example: ids 10 and 7 with equal grades give id 7
    /// first; a lower grade always comes before a higher one.
    /// </summary>
    private int CompareLegacy(short templateIdA, short templateIdB)
    {
        LegacyItem configA = Legacy.Instance[templateIdA];
        LegacyItem configB = Legacy.Instance[templateIdB];
        int num = configA.Grade.CompareTo(configB.Grade);
        return num != 0 ? num : templateIdA.CompareTo(templateIdB);
    }

    private void RefreshLegacyPoints()
    {
        // Reset here because the loop below adds up every type's total.
        _legacyPointTotal = 0;
        
        foreach (LegacyPointTypeItem legacyPointConfig in LegacyPointType.Instance)
        {
            Refers legacyPointRefer = legacyPointRefers[legacyPointConfig.TemplateId];
            short total = _legacyPointTypeTotal[legacyPointConfig.TemplateId];
            _legacyPointTotal += total;

            // Label is the type name followed by a localized suffix.
            legacyPointRefer.CGet<TextMeshProUGUI>("Name").text = legacyPointConfig.Name + LocalStringManager.Get(414);
            legacyPointRefer.CGet<TextMeshProUGUI>("Points").text = total.ToString();
        }

        CGet<TextMeshProUGUI>("TotalLegacyPointLabel").text = LocalStringManager.GetFormat(1325, _legacyPointTotal.ToString());

        // 选最大的一档
        int thresholdLevel = 0;
        // Keeps the last index whose threshold the total reaches. Example: thresholds {0, 100,
        // 300} with a total of 150 give 1. A total below every threshold leaves 0.
        for (int i = 0; i < GlobalConfig.Instance.LegacyImageThreshold.Length; i++)
            if (_legacyPointTotal >= GlobalConfig.Instance.LegacyImageThreshold[i])
                thresholdLevel = i;

        RectTransform bgsRect = CGet<RectTransform>("Images");
        for (int i = 0; i < bgsRect.childCount; i++)
        {
            // Exactly one child image is active; children past the last threshold index stay
            // hidden.
            bgsRect.GetChild(i).gameObject.SetActive(i == thresholdLevel);
        }
    }

    private void RefreshWorldSettingBonuses()
    {
        for (int i = 0; i < legacyBonusRefers.Length; i++)
        {
            Refers refers = legacyBonusRefers[i];

            // The stored byte is an option index into both Icons and LegacyPointBonus. The method
            // runs only after AllDataInited, so the 255 seed has been replaced by then.
            byte selectionValue = _intSettingData[SettingWithBonusDataIds[i]];
            WorldCreationItem configData = WorldCreation.Instance[SettingWithBonusWorldCreationTemplateIds[i]];

            string passiveName = configData.Name;
            string selectionName = TMPTextSpriteHelper.GetStringWithTextSpriteTag(configData.Icons[selectionValue]);
            short value = configData.LegacyPointBonus[selectionValue];

            var desc = refers.CGet<TextMeshProUGUI>("Desc");
            
            desc.text = (LocalStringManager.GetFormat(1330, selectionName + passiveName, value) as string).ColorReplace(); 
            // Turns the sprite tag produced above into an inline icon.
            desc.GetComponent<TMPTextSpriteHelper>().Parse();
        }
    }
    
    protected override void OnClick(CButton btn)
    {
        string name = btn.name;
        // Only the confirm button is handled; every other button is ignored.
        if (name == "ButtonConfirm")
        {
            QuickHide();
        }
    }

    public override void QuickHide()
    {
        // Inherit mode needs a dialog confirmation before committing; view mode just closes.
        if (_inherit)
        {
            DialogCmd cmd = new DialogCmd
            {
                Type = 1,
                Title = LocalStringManager.Get(1328),
                Content = (LocalStringManager.Get(1329) as string).ColorReplace(),
                Yes = () =>
                {
                    // The edited world creation info goes out first, then the domain 5 / method 11
                    // call, and then the panel animates out and hides.
                    GameDataBridge.AddMethodCall(-1, (ushort)1, (ushort)1, _worldCreationInfo);
                    GameDataBridge.AddMethodCall(-1, (ushort)5, (ushort)11);
                    MoveOutAnim(() => UIManager.Instance.HideUI(Element));
                },
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }
        else
        {
            MoveOutAnim(() => UIManager.Instance.HideUI(Element));
        }
    }

    private void InitLegacyPointDetail()
    {
        // Cleared first, so calling this more than once doesn't add the same points twice.
        for (int i = 0; i < _legacyPointTypeTotal.Length; i++)
        {
            _legacyPointTypeTotal[i] = 0;
        }

        foreach (short templateId in _legacyPointDict.Keys)
        {
            // Each point's count is added to its type's slot. Example: point A (type 0, count 5)
            // and point B (type 0, count 2) give slot 0 a total of 7.
            _legacyPointTypeTotal[LegacyPoint.Instance[templateId].Type] += _legacyPointDict[templateId];
        }
        
        RefreshLegacyPoints();
        // Both refreshes depend on data that AllDataInited guarantees.
        RefreshWorldSettingBonuses();
    }

    #region Legacy Scroll

    private void OnRenderLegacy(int index, Refers refers)
    {
        short legacyId = _availableLegacyList[index];
        LegacyItem configData = Legacy.Instance[legacyId];
        
        refers.CGet<CImage>("GradeBack").SetSprite(ItemView.GetGradeIcon(configData.Grade));
        refers.CGet<TextMeshProUGUI>("Grade").text = LocalStringManager.Get($"LK_ShortGrade_{configData.Grade}");

        // Outside inherit mode, a row shows only its grade and the invalid marker; the rest is
        // skipped.
        refers.CGet<GameObject>("Valid").SetActive(_inherit);
        refers.CGet<GameObject>("Invalid").SetActive(!_inherit);
        if (!_inherit)
            return;
        
        refers.CGet<TextMeshProUGUI>("NameLabel").SetText(configData.Name);
        refers.CGet<CImage>("Icon").SetSprite(configData.Icon);

        // Compared against the spendable total, not the overall point total.
        bool canAfford = _availableLegacyPointTotal >= configData.Cost;
        refers.CGet<GameObject>("CostNotEnoughBack").SetActive(!canAfford);
        refers.CGet<GameObject>("CostBack").SetActive(canAfford);
        refers.CGet<TextMeshProUGUI>("CostNotEnoughLabel").SetText(configData.Cost.ToString());
        refers.CGet<TextMeshProUGUI>("CostLabel").SetText(configData.Cost.ToString());

        MouseTipDisplayer tipDisplayer = refers.CGet<MouseTipDisplayer>("TipDisplayer");
        // The tooltip is filled with the legacy's name and colour-formatted description.
        tipDisplayer.PresetParam[0] = configData.Name;
        tipDisplayer.PresetParam[1] = configData.Desc.ColorReplace();
        tipDisplayer.Refresh(false);

        bool isSelected = _selectedLegacyIndices.Contains(index);
        refers.CGet<GameObject>("Selected").SetActive(isSelected);

        CToggle toggle = refers.CGet<CToggle>("Toggle");
        // Rows are reused for different indices, so old listeners are removed to stop a previous
        // row's index from firing.
        toggle.onValueChanged.RemoveAllListeners();
        // The toggle always rests off and works as a one-shot trigger; OnSelectLegacy and the
        // dialog both turn it back off.
        toggle.isOn = false;
        // Disabled once the row is selected, when the cost is too high, or when a conflicting
        // legacy is already taken.
        toggle.interactable = !isSelected && canAfford && !HasConflictingLegacySelected(legacyId);

        // Only switching on opens the confirmation; switching off is ignored.
        toggle.onValueChanged.AddListener((UnityAction<bool>) (isOn =>
        {
            if (isOn)
                OnSelectLegacy(index, refers);
        }));
    }

    private bool HasConflictingLegacySelected(short legacyTemplateId)
    {
        LegacyItem configData = Legacy.Instance[legacyTemplateId];
        // A legacy that adds a feature is checked only against mutex groups, even if it also adds
        // a building block.
        if (configData.AddFeature >= 0)
        {
            CharacterFeatureItem featureConfig = CharacterFeature.Instance[configData.AddFeature];
            // A negative group id never conflicts.
            if (featureConfig.MutexGroupId < 0)
                return false;

            return _featureMutexGroupIds.Contains(featureConfig.MutexGroupId);
        }
        else if (configData.AddBuildingBlock >= 0)
        {
            // Building-block legacies conflict only when no empty block is left.
            return _emptyBuildingBlockCount == 0;
        }
        return false;
    }

    private void OnSelectLegacy(int index, Refers refers)
    {
        short templateId = _availableLegacyList[index];
        LegacyItem configData = Legacy.Instance[templateId];
        CToggle toggle = refers.CGet<CToggle>("Toggle");
          
        DialogCmd cmd = new DialogCmd
        {
            Type = 1, // 2b button
            Title = configData.Name,
            Content = (LocalStringManager.Get(1331) as string).ColorReplace(),
            Yes = () =>
            {
                // Marks the row selected, blocks it from being picked again, and records the index
                // for later renders.
                refers.CGet<GameObject>("Selected").SetActive(true);
                
                toggle.interactable = false;
                _selectedLegacyIndices.Add(index);
                toggle.isOn = false;
                
                if (configData.AddBuildingBlock >= 0)
                    _emptyBuildingBlockCount--; // 这个值只能大于等于0
                if (configData.AddFeature >= 0)
                    _featureMutexGroupIds.Add(CharacterFeature.Instance[configData.AddFeature].MutexGroupId);
                
                // Sends the chosen template id through domain 5 / method 12.
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort)5, (ushort)12, templateId);
            },
            No = () =>
            {
                // Cancelling resets the toggle, so the row can be picked again.
                toggle.isOn = false;
            }
        };
        UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
        UIManager.Instance.ShowUI(UIElement.Dialog);
    }

    #endregion
    
    #region World Setting
    
    /// <summary>
    /// Filled by the domain 1 / method 2 reply, edited through the toggles, and sent back when the
    /// panel is confirmed in inherit mode.
    /// </summary>
    private GameData.Domains.World.WorldCreationInfo _worldCreationInfo;

    private CToggleGroup[] _worldSettingsToggleGroups;
    
    private void RefreshWorldInfo()
    {
        // 刷新数据显示
        _worldSettingsToggleGroups[0].SetWithoutNotify(_worldCreationInfo.CharacterLifespanType);
        _worldSettingsToggleGroups[1].SetWithoutNotify(_worldCreationInfo.CombatDifficulty);
        _worldSettingsToggleGroups[2].SetWithoutNotify(_worldCreationInfo.HereticsAmountType);
        _worldSettingsToggleGroups[3].SetWithoutNotify(_worldCreationInfo.BossInvasionSpeedType);
        _worldSettingsToggleGroups[4].SetWithoutNotify(_worldCreationInfo.WorldResourceAmountType);
        // The two boolean settings map true to toggle 0 and false to toggle 1;
        // OnSettingToggleChange reads them back the same way.
        _worldSettingsToggleGroups[5].SetWithoutNotify(_worldCreationInfo.RestrictOptionsBehaviorType == true ? 0 : 1);
        _worldSettingsToggleGroups[6].SetWithoutNotify(_worldCreationInfo.AllowRandomTaiwuHeir == true ? 0 : 1);
        _worldSettingsToggleGroups[7].SetWithoutNotify(_worldCreationInfo.WorldPopulationType);

        // Group index i reads WorldCreation config i for the bonus labels.
        _worldSettingsToggleGroups.ForEach((index, group) =>
        {
            WorldCreationItem configData = WorldCreation.Instance[index];
            int activeIndex = group.GetActive().Key;
            group.GetAll().ToArray().ForEach((togIndex, tog) =>
            {
                // Only toggles with a "Point" child show a bonus label.
                TextMeshProUGUI point = tog.transform.Find("Point")?.GetComponent<TextMeshProUGUI>();
                if (point)
                {
                    // The bonus comes from the toggle's position and is shown only when positive,
                    // for example "+10%".
                    short count = configData.LegacyPointBonus[togIndex];
                    point.gameObject.SetActive(count > 0);
                    point.text = $"+{count}%";  
                }
                // Only usable in inherit mode, and only for the active option and its direct
                // neighbours. Example: with option 2 active, options 1, 2 and 3 can be chosen.
                tog.interactable = _inherit && Math.Abs(activeIndex - togIndex) <= 1;
                return false;
            });
            return false;
        });
    }

    private void OnSettingToggleChange(CToggle newTog, CToggle oldTog)
    {
        // Rebuilds every field from the groups' active keys, not only the one that changed.
        _worldCreationInfo.CharacterLifespanType = (byte)_worldSettingsToggleGroups[0].GetActive().Key;
        _worldCreationInfo.CombatDifficulty = (byte)_worldSettingsToggleGroups[1].GetActive().Key;
        _worldCreationInfo.HereticsAmountType = (byte)_worldSettingsToggleGroups[2].GetActive().Key;
        _worldCreationInfo.BossInvasionSpeedType = (byte)_worldSettingsToggleGroups[3].GetActive().Key;
        _worldCreationInfo.WorldResourceAmountType = (byte)_worldSettingsToggleGroups[4].GetActive().Key;
        // Key 0 maps back to true, the inverse of RefreshWorldInfo.
        _worldCreationInfo.RestrictOptionsBehaviorType = _worldSettingsToggleGroups[5].GetActive().Key == 0 ? true : false;
        _worldCreationInfo.AllowRandomTaiwuHeir = _worldSettingsToggleGroups[6].GetActive().Key == 0 ? true : false;
        _worldCreationInfo.WorldPopulationType = (byte)_worldSettingsToggleGroups[7].GetActive().Key;
    }
    
    #endregion
    
}
