/*
 * Drives the top resource bar: it shows the Taiwu village's villager counts and opens the other
 * panels from its buttons. OnInit records the Taiwu character id and sets which widgets are
 * visible from function unlock state. Once the listener id is ready, it asks the game data side
 * for Taiwu data keyed by that id. InitMonitorFieldIds subscribes to data fields, and
 * OnTaiwuCharIdChange swaps the character-keyed subscription when the Taiwu changes.
 * OnGameFunctionLockStateChange keeps widget visibility in step with later unlocks. The static
 * helpers let other code lock buttons by bitmask or fill a villager count panel.
 */
using System;
using System.Collections.Generic;
using Config;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Information;
using GameData.Domains.Map;
using GameData.Domains.World;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Debug = System.Diagnostics.Debug;
using ResourceType = GameData.Domains.Character.ResourceType;

// ReSharper disable once CheckNamespace
[UIRegister(UiName.ResourceBar, CanReEnter = true)]
public partial class UI_ResourceBar : UIBase
{
    /// <summary>
    /// Bit positions inside the byte passed to SetButtonForceInteractable, plus ready-made byte
    /// values for it.
    /// </summary>
    public static class ForceInteractableIndex
    {
        public const int SystemSetting = 00;
        public const int Encyclopedia = 01;
        public const int AnythingElse = 07;
        
        public const byte PresetNonInteractable              = 0;
        public const byte PresetAllInteractable              = 255;
        /// <summary>
        /// 3 sets bits 0 and 1. SetButtonForceInteractable reads bit 0 for SystemOption and bit 7
        /// for everything else, so this preset leaves only SystemOption clickable. 255 enables
        /// every button and 0 disables them all.
        /// </summary>
        public const byte PresetSettingEncyclopediaOnly      = 3;
    }

    /// <summary>
    /// SetButtonForceInteractable masks by button: the system (status) panel, the information
    /// (encyclopedia) button, and all the others.
    /// </summary>
    [System.Flags]
    public enum ButtonTypes : byte
    {
        /// <summary>
        /// Evaluates to 1, 2 and 128, one flag per bit index above.
        /// </summary>
        StatusPanel = 1 << ForceInteractableIndex.SystemSetting,
        Info = 1 << ForceInteractableIndex.Encyclopedia,
        Others = 1 << ForceInteractableIndex.AnythingElse
    }
    
    /// <summary>
    /// One slot per resource type, indexed by the ResourceType value.
    /// </summary>
    private readonly int[] _resourceCount = new int[(int)ResourceType.Count];
    private int _taiwuCharId;
    /// <summary>
    /// Cleared in OnInit and set half a second later by a delayed callback.
    /// </summary>
    private bool _resourceCountInited;

    private RectTransform _resourceHolder;

    /// <summary>
    /// These three counts feed UpdateVillagerText as idle, adult and total.
    /// </summary>
    private short _totalVillagerCount = 0;
    private short _totalAdultVillagerCount = 0;
    private short _availableVillagerCount = 0;

    public override void OnInit(ArgumentBox argsBox)
    {
        _taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
        _resourceCountInited = false;
        // The flag only becomes true if this element is still around when the 0.5 second delay
        // ends.
        SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(0.5f, () => _resourceCountInited = true);

        // AddMethodCall routes its reply through Element.GameDataListenerId, so the first request
        // waits until that id exists.
        Element.OnListenerIdReady += () =>
        {
            RefreshTaiwuName(null);
        };

        // VillagerWorking and TaiwuVillageInfo share function id 10, so they always appear and
        // disappear together.
        CGet<GameObject>("InformationBroadcast").SetActive(SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(20));
        CGet<GameObject>("VillagerWorking").SetActive(SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(10));
        CGet<GameObject>("SettlementInformation").SetActive(SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(13));
        CGet<Refers>("TaiwuVillageInfo").gameObject.SetActive(SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(10));
    }

    public void RefreshTaiwuName(ArgumentBox argBox)
    {
        _taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
        // The current Taiwu id goes in as the only argument. The reply is tied to this element's
        // listener id.
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 38,  new List<int> {_taiwuCharId});
    }

    public override void InitMonitorFieldIds()
    {
        // This is the only subscription keyed by a specific object, the current Taiwu id, with
        // sub-field 34. OnTaiwuCharIdChange replaces it when the Taiwu changes. The other
        // subscriptions pass ulong.MaxValue and no sub-fields.
        MonitorFields.Add(new MonitorDataField(4, 0, (uint)_taiwuCharId, new uint[] { 34u }));
        MonitorFields.Add(new MonitorDataField(5, 59, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(5, 58, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(5, 61, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(5, 62, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(5, 63, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(1, 5, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(18, 5, ulong.MaxValue, null));
    }

    #region 生命周期函数

    private void Awake()
    {
        CGet<GameObject>("InformationBroadcast").GetComponent<CImage>().enabled = true;

        // Both handlers are removed again in OnDestroy, so they are not called on a destroyed bar.
        GEvent.Add(EEvents.OnFunctionLockStateChange, OnGameFunctionLockStateChange);
        GEvent.Add(EEvents.OnTaiwuCharIdChange, OnTaiwuCharIdChange);

        _resourceHolder = CGet<RectTransform>("ResourceHolder");
        // Tags child i of ResourceHolder with resource type i. The child order must match the
        // ResourceType order, and there must be at least ResourceType.Count children.
        for (sbyte i = 0; i < (int)ResourceType.Count; i++)
        {
            var tip = _resourceHolder.GetChild(i).GetComponent<MouseTipDisplayer>();
            tip.RuntimeParam = new ArgumentBox();
            tip.RuntimeParam.Set("ResourceType", i);
        }
    }
    

    private void OnDestroy()
    {
        GEvent.Remove(EEvents.OnFunctionLockStateChange, OnGameFunctionLockStateChange);
        GEvent.Remove(EEvents.OnTaiwuCharIdChange, OnTaiwuCharIdChange);
    }

    #endregion

    protected override void OnClick(CButton btn)
    {
        string btnName = btn.name;
        // All buttons are ignored while the world map reports that it is moving.
        if (UIElement.WorldMap.Exist)
        {
            UI_Worldmap worldmap = UIElement.WorldMap.UiBaseAs<UI_Worldmap>();
            if (worldmap != null && worldmap.IsMoving)
                return;
        }

        if (btnName == "Building")
        {
            // BuildingArea receives the village's area and block ids as init args before
            // StateBuilding is stacked.
            Location taiwuVillageLocation = SingletonObject.getInstance<WorldMapModel>().GetTaiwuVillageBlock();
            ArgumentBox argBox = EasyPool.Get<ArgumentBox>();
            argBox.Set("AreaId", taiwuVillageLocation.AreaId);
            argBox.Set("BlockId", taiwuVillageLocation.BlockId);
            UIElement.BuildingArea.SetOnInitArgs(argBox);
            UIManager.Instance.StackToUI(UIElement.StateBuilding);
        }
        else if (btnName == "InformationBroadcast")
        {
            // If there are no ids to send, an empty package is shown at once and no request is
            // made.
            if (_broadcastSecretInformation == null || _broadcastSecretInformation.Count < 1)
            {
                ShowSecretInformationDisplay(new SecretInformationDisplayPackage());
            }
            else
            {
                AsynchMethodCall<List<int>>(18, 4, _broadcastSecretInformation, (offset, pool) =>
                {
                    // Skips the display if the panel was opened while the request was pending, for
                    // example by a second click.
                    if (!UIElement.SelectInformation.Exist)
                    {
                        SecretInformationDisplayPackage secretInformationDisplayData = null;
                        Serializer.Deserialize(pool, offset, ref secretInformationDisplayData);
                        ShowSecretInformationDisplay(secretInformationDisplayData);
                    }
                });
            }
        }
        else if (btnName == "Legacy")
        {
            UIElement.Legacy.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("Inherit", false));
            UIManager.Instance.ShowUI(UIElement.Legacy);
        }
        else if (btnName == "SystemOption")
        {
            UIManager.Instance.ShowUI(UIElement.SystemOption);
        }
        else if (btnName == "SaveChar")
        {
            ArgumentBox argBox = EasyPool.Get<ArgumentBox>().Set("CanDelete", true);
            UIElement.CheckInscription.SetOnInitArgs(argBox);
            UIManager.Instance.ShowUI(UIElement.CheckInscription);
        }
        else if (btnName == "SettlementInformation")
        {
            UIManager.Instance.ShowUI(UIElement.SettlementInformation);
        }
        else if (btnName == "VillagerDetail")
        {
            UIManager.Instance.ShowUI(UIElement.TaiwuVillagers);
        }
        else if (btnName == "VillagerWorking")
        {
            if (UIElement.Bottom.Exist)
            {
                UI_Bottom bottom = UIElement.Bottom.UiBaseAs<UI_Bottom>();
                // The Bottom panel's work panel is refreshed with false before the VillagerWork UI
                // is shown, but only when Bottom exists.
                bottom.RefreshWorkPanel(false);
            }
            UIManager.Instance.ShowUI(UIElement.VillagerWork);
        }
        else if (btnName == "Scroll")
        {
            UIElement.GameLineScroll.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("index", -1));
            UIManager.Instance.ShowUI(UIElement.GameLineScroll);
        }
    }

    private void UpdateVillagerText()
    {
        RefreshTaiwuVillagerInfoDisplay(CGet<Refers>("TaiwuVillageInfo"), (_availableVillagerCount, _totalAdultVillagerCount, _totalVillagerCount));
    }

    private void OnGameFunctionLockStateChange(ArgumentBox argBox)
    {
        // Each check below is independent, so id 10 updates both widgets tied to it.
        argBox.Get("FunctionId", out byte _id);
        if (_id == 20)
            CGet<GameObject>("InformationBroadcast").SetActive(SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(_id));
        if (_id == 10)
            CGet<GameObject>("VillagerWorking").SetActive(SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(_id));
        if (_id == 13)
            CGet<GameObject>("SettlementInformation").SetActive(SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(_id));
        if (_id == 10)
            CGet<Refers>("TaiwuVillageInfo").gameObject.SetActive(SingletonObject.getInstance<FunctionLockManager>().IsFunctionUnlock(_id));
    }

    /// <summary>
    /// Ids sent to the request in OnClick. It starts empty, which leads to the empty-package
    /// branch.
    /// </summary>
    private List<int> _broadcastSecretInformation = new List<int>();

    private void OnTaiwuCharIdChange(ArgumentBox argumentBox)
    {
        argumentBox.Get("NewTaiwuCharId", out int newTaiwuCharId);

        //没有变化，返回
        if (newTaiwuCharId == _taiwuCharId)
            return;

        // The old subscription must be removed before _taiwuCharId is overwritten, because it is
        // identified by the old id.
        RemoveMonitorFieldId(4, 0, (ulong)_taiwuCharId);
        AppendMonitorFieldId(new MonitorDataField(4, 0, (ulong)newTaiwuCharId, new uint[] { 34u }));
        _taiwuCharId = newTaiwuCharId;

        // Sends the same request as RefreshTaiwuName so the display follows the new character.
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 38, new List<int> { _taiwuCharId });
    }

    private static void ShowSecretInformationDisplay(SecretInformationDisplayPackage secretInformationDisplayData)
    {
        // showOnly and the title from local string 1350 open SelectInformation in display mode
        // with the given package.
        ArgumentBox argBox = new ArgumentBox();
        argBox.Set("showOnly", true);
        argBox.Set("title", LocalStringManager.Get(1350));
        argBox.SetObject("secretInformation", secretInformationDisplayData);

        UIElement.SelectInformation.SetOnInitArgs(argBox);
        UIManager.Instance.ShowUI(UIElement.SelectInformation);
    }

    /// <summary>
    /// Static, so any panel with the same three text children can reuse it. The tuple order is
    /// idle, adult, total.
    /// </summary>
    public static void RefreshTaiwuVillagerInfoDisplay(Refers infoRefers, (int, int, int) villagerCountData)
    {
        infoRefers.CGet<TextMeshProUGUI>("VillagerCountIdle").text         = villagerCountData.Item1.ToString();
        infoRefers.CGet<TextMeshProUGUI>("VillagerCountAdult").text        = villagerCountData.Item2.ToString();
        infoRefers.CGet<TextMeshProUGUI>("VillagerCountTotal").text        = villagerCountData.Item3.ToString();
    }
    
    /// <summary>
    /// The ResourceBar UI must exist, and its children must keep these exact names, because the
    /// lookups go through UiBaseAs and transform.Find. Bit 0 decides SystemOption. Bit 7 decides
    /// the six ButtonHolder buttons and the Building and VillagerDetail buttons inside
    /// TaiwuVillageInfo.
    /// </summary>
    public static void SetButtonForceInteractable(byte forceInteractableSettings)
    {
        var taiwuResourceBar = UIElement.ResourceBar.UiBaseAs<UI_ResourceBar>();
        var buttonParTransform = taiwuResourceBar.transform.Find("ButtonHolder");

        var informationBroadcastButtonCButton       = buttonParTransform.Find("InformationBroadcast").GetComponent<CButton>();
        var villagerWorkingButtonCButton            = buttonParTransform.Find("VillagerWorking").GetComponent<CButton>();
        var settlementInformationButtonCButton      = buttonParTransform.Find("SettlementInformation").GetComponent<CButton>();
        var saveCharButtonCButton                   = buttonParTransform.Find("SaveChar").GetComponent<CButton>();

        var legacyButtonCButton                     = buttonParTransform.Find("Legacy").GetComponent<CButton>();
        var scrollButtonCButton                     = buttonParTransform.Find("Scroll").GetComponent<CButton>();

        var useAloneButton = GameData.Utilities.BitOperation.GetBit(forceInteractableSettings, ForceInteractableIndex.SystemSetting);
        legacyButtonCButton.interactable       =
        scrollButtonCButton.interactable       =
        saveCharButtonCButton.interactable     =
        settlementInformationButtonCButton.interactable =
        villagerWorkingButtonCButton.interactable       =
        informationBroadcastButtonCButton.interactable  = GameData.Utilities.BitOperation.GetBit(forceInteractableSettings, ForceInteractableIndex.AnythingElse);
        
        var systemSettingTransform = buttonParTransform.Find("SystemOption");
        var systemSettingButton = systemSettingTransform.GetComponent<CButton>();

        systemSettingButton.interactable = useAloneButton;

        var villagerInfo = taiwuResourceBar.CGet<Refers>("TaiwuVillageInfo");
        CButton buildingButton = villagerInfo.CGet<CButton>("Building");
        villagerInfo.CGet<CButton>("VillagerDetail").interactable = GameData.Utilities.BitOperation.GetBit(forceInteractableSettings, ForceInteractableIndex.AnythingElse);
        buildingButton.interactable = GameData.Utilities.BitOperation.GetBit(forceInteractableSettings, ForceInteractableIndex.AnythingElse);
    }

    /// <summary>
    /// Changes whether the Building button is shown, not whether it can be clicked, so it works
    /// separately from SetButtonForceInteractable.
    /// </summary>
    public void SetBuildingBtnShow(bool state)
    {
        CButton buildingButton = CGet<Refers>("TaiwuVillageInfo").CGet<CButton>("Building");
        buildingButton.gameObject.SetActive(state);
    }
}
