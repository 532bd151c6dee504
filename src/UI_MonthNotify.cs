/*
 * Shows the month-end report: a scrolling list of monthly notifications plus a letter-style list
 * of monthly events that must be run or defaulted. Unless OnInit receives custom items, it
 * requests the month's notifications and events, and OnNotifyGameData routes each reply by its
 * domain and method ids. Each list needs three name lookups (characters, locations, settlements),
 * and the two ready counters decide which list a name reply belongs to, so event name requests
 * wait until the notification names are complete. Once the event list is empty,
 * RefreshMonthlyEventScroll sends the pending save call, and QuickHide refuses to close while
 * saving or while events remain.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using FrameWork;
using Config;
using GameData.Domains;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Information;
using GameData.Domains.Item;
using GameData.Domains.LifeRecord.GeneralRecord;
using GameData.Domains.Map;
using GameData.Domains.Organization.Display;
using GameData.Domains.World;
using GameData.Domains.World.MonthlyEvent;
using GameData.Domains.World.Notification;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using Spine.Unity;
using TMPro;
using UILogic;
using UILogic.DisplayDataStructure;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using UnityEngine.UI.Extensions.Tweens;

public partial class UI_MonthNotify : UIBase
{
    /// <summary>
    /// Normal information Taiwu received this month, read from CharacterMonitorModel on each
    /// access; HandleNewNotificationData adds one notification per entry when the list is
    /// non-empty.
    /// </summary>
    private List<NormalInformation> TaiwuReceivedNormalInformationInMonth
    {
        get { return SingletonObject.getInstance<CharacterMonitorModel>().TaiwuReceivedNormalInformationInMonth; }
    }

    /// <summary>
    /// Template ids of secret information Taiwu received this month; they are sent in one
    /// asynchronous call so their display data can be turned into notifications.
    /// </summary>
    private List<int> TaiwuReceivedSecretInformationInMonth
    {
        get { return SingletonObject.getInstance<CharacterMonitorModel>().TaiwuReceivedSecretInformationInMonth; }
    }

    /// <summary>
    /// True while the game is still handling a block of monthly events;
    /// OnFinishHandlingMonthlyEvent waits until it turns false.
    /// </summary>
    private bool HandlingMonthlyEventBlock
    {
        get { return SingletonObject.getInstance<DisplayTriggerModel>().HandlingMonthlyEventBlock; }
    }

    private sbyte AdvancingMonthState
    {
        get { return SingletonObject.getInstance<BasicGameData>().AdvancingMonthState; }
    }

    /// <summary>
    /// Set from the "NeedSave" init argument; while true, RefreshMonthlyEventScroll sends the save
    /// call once no events remain, and RefreshNotificationScroll skips ShowAfterRefresh. It is
    /// cleared after the call is sent.
    /// </summary>
    private bool _needSave;
    /// <summary>
    /// Static, so it is shared by every instance; it makes QuickHide send its new-month call at
    /// most once until OnSavingWorldStateChange resets it when saving starts.
    /// </summary>
    public static bool NewMonthEventSend = false;
    /// <summary>
    /// Static list backing the notification scroll. It is either passed in as custom items or built
    /// in HandleNewNotificationData. OnDisable sets it to null, and the secret-information callback
    /// checks for that.
    /// </summary>
    private static List<NotificationItem> _showDataList;
    private static RenderedArgumentCollection _renderedNotificationArgumentCollection;
    /// <summary>
    /// Counts the notification name lookups that have finished, out of three (characters,
    /// locations, settlements). A lookup with nothing to fetch counts at once. The list is shown
    /// when the count reaches 3.
    /// </summary>
    private sbyte _notificationNameDataReadyCount;
    /// <summary>
    /// Argument ids gathered from the notification render infos; their Characters, Locations and
    /// Settlements lists are sent as the three name requests.
    /// </summary>
    private ArgumentCollection _notificationArgumentCollection;
    private List<MonthlyEventRenderInfo> _monthlyEventRenderList;
    private ArgumentCollection _monthlyEventArgumentCollection;
    private RenderedArgumentCollection _monthlyEventRenderedArgumentCollection;
    /// <summary>
    /// Same three-step counter as _notificationNameDataReadyCount, used for the monthly event list.
    /// Name replies only add to it after the notification count has reached 3.
    /// </summary>
    private sbyte _monthlyEventNameDataReadyCount;
    /// <summary>
    /// Monitored field (domain 5, data 4); when true, QuickHide sends one extra call and then
    /// clears it.
    /// </summary>
    private bool _needToEscape;
    /// <summary>
    /// False when custom items were passed to OnInit, so InitMonitorFieldIds registers no fields
    /// and no data is requested.
    /// </summary>
    private bool _needRequestData;

    /// <summary>
    /// Both scrolls are virtualised and call these callbacks to fill each visible row from the
    /// current lists.
    /// </summary>
    private void Awake()
    {
        CGet<InfinityScroll>("NotificationScrollView").OnItemRender = OnItemRender;
        CGet<InfinityScroll>("MonthlyEventScrollView").OnItemRender = OnMonthlyEventItemRender;
    }

    private void OnEnable()
    {
        GEvent.Add((Enum) EEvents.OnSavingWorldStateChange, OnSavingWorldStateChange);
    }

    /// <summary>
    /// Resets all per-showing state so that the next showing starts from empty lists and zero
    /// counters. _monthlyEventRenderList is cleared rather than set to null, so QuickHide and
    /// HasForbidDefaultEvent see it as empty.
    /// </summary>
    private void OnDisable()
    {
        _showDataList?.Clear();
        _showDataList = null;
        _notificationArgumentCollection?.Clear();
        _notificationArgumentCollection = null;
        _renderedNotificationArgumentCollection?.Clear();
        _renderedNotificationArgumentCollection = null;
        _notificationNameDataReadyCount = 0;
        _monthlyEventArgumentCollection?.Clear();
        _monthlyEventArgumentCollection = null;
        _monthlyEventRenderedArgumentCollection?.Clear();
        _monthlyEventRenderedArgumentCollection = null;
        _monthlyEventRenderList?.Clear();
        _monthlyEventWaitGetData = false;
        _monthlyEventNameDataReadyCount = 0;
        CGet<InfinityScroll>("MonthlyEventScrollView").SetDataCount(0);
        CGet<InfinityScroll>("NotificationScrollView").SetDataCount(0);
        GEvent.Remove((Enum) EEvents.OnSavingWorldStateChange, OnSavingWorldStateChange);
    }

    /// <summary>
    /// Closes the panel and tells the game data side it closed. It returns early while the world is
    /// saving or while any monthly event is still listed, so events must be run or defaulted first.
    /// </summary>
    public override void QuickHide()
    {
        if (SingletonObject.getInstance<BasicGameData>().SavingWorld) return;
        if(_monthlyEventRenderList != null &&_monthlyEventRenderList.Count > 0)
            return;
        GEvent.OnEvent(UiEvents.MonthNotifyProcessComplete, null);
        if (_needToEscape)
        {
            // Sent only when the monitored escape flag was true; the flag is cleared so that a
            // later close does not resend it.
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 5, 51);
            _needToEscape = false;
        }
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 12, 6, "UI_Closed", Element.Name);
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 12, 2, string.Empty, 0);
        // Guarded by the static flag, so the call inside runs at most once per save cycle. It is
        // sent only when the current month still has 30 days left.
        if (!NewMonthEventSend)
        {
            if (SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth() == 30)
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, 12, 23);
            NewMonthEventSend = true;
        }
        // Runs after the notifications above so that they are queued before the panel hides.
        base.QuickHide();
    }

    /// <summary>
    /// Reads the init arguments and either shows the given items or requests this month's data once
    /// the listener id exists.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        // With a null argsBox the Get is skipped, so _needSave keeps its earlier value.
        argsBox?.Get("NeedSave", out _needSave);
        // Shown again while open (the month ended under it), no OnDisable cleared the count of the last list.
        _notificationNameDataReadyCount = 0;
        // Custom items replace the requested notifications, so _needRequestData turns off both the
        // monitor fields and the method calls below.
        bool showCustomItems = argsBox?.Get("CustomDisplayItems", out _showDataList) ?? false;
        _needRequestData = !showCustomItems;
        
        // No data replies will arrive to trigger a refresh for custom items, so the list is laid
        // out when the element becomes active; a saving showing leaves this to the requested data.
        if (!_needSave && _showDataList != null)
        {
            Element.OnActive += RefreshNotificationScroll;
        }

        // The event area stays hidden until RefreshMonthlyEventScroll finds events to show.
        CGet<GameObject>("MonthEventArea").SetActive(false);
        if (showCustomItems) return;
        // The calls need Element.GameDataListenerId, so they wait for it; the (1, 5) reply comes
        // back as the MonthlyEventCollection handled in OnNotifyGameData.
        Element.OnListenerIdReady += () =>
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 6);
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 5);
        };
    }

    protected override void OnClick(CButton btn)
    {
        string btnName = btn.name;
        if ("DefaultAll" == btnName)
        {
            // The button is disabled before the check, so a click blocked by a forbidden event
            // leaves it disabled.
            btn.interactable = false;
            if (HasForbidDefaultEvent()) return;
            // Defaults every listed event on the game data side, then clears the local list; the
            // refresh with an empty list hides the letter area and may send the save call.
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 7); 
            _monthlyEventRenderList.Clear();
            RefreshMonthlyEventScroll();
        }
        else if ("Close" == btnName)
        {
            // A non-normal event blocks closing here, and QuickHide itself also refuses while any
            // event is listed.
            if (HasForbidDefaultEvent()) return;
            QuickHide();
        }
    }

    /// <summary>
    /// Depends on _needRequestData set in OnInit; when custom items were passed, no fields are
    /// monitored.
    /// </summary>
    public override void InitMonitorFieldIds()
    {
        if (_needRequestData)
        {
            //获取当前月结果
            MonitorFields.Add(new MonitorDataField(1, 12, ulong.MaxValue, null));
            MonitorFields.Add(new MonitorDataField(5, 4, ulong.MaxValue, null));
        }
    }

    /// <summary>
    /// Type 1 notifications are method return values, and type 0 notifications are changes to
    /// monitored data fields. Each reply is matched by its domain and method or data ids.
    /// </summary>
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (NotificationWrapper wrapper in notifications)
        {
            Notification notification = wrapper.Notification;
            switch (notification.Type)
            {
                case 1:
                {
                    switch (notification.DomainId)
                    {
                        // Name replies carry no marker saying which list asked for them. The first
                        // three completed lookups go to the notifications and later ones go to the
                        // events, which is why event requests are held back by
                        // _monthlyEventWaitGetData.
                        case 4:
                            if (notification.MethodId != 10) break;
                            List<NameAndLifeRelatedData> nameList = new List<NameAndLifeRelatedData>();
                            Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref nameList);
                            int taiwuId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
                            // Example: notifications with characters and locations but no
                            // settlements start at 1. The two replies take the count to 3, and any
                            // later character reply goes to the event collections.
                            if (_notificationNameDataReadyCount < 3)
                            {
                                GameMessageUtils.RenderCharacterNames(taiwuId, nameList, _notificationArgumentCollection, _renderedNotificationArgumentCollection);
                                _notificationNameDataReadyCount++;
                            }
                            else
                            {
                                if (_monthlyEventNameDataReadyCount < 3)
                                {
                                    GameMessageUtils.RenderCharacterNames(taiwuId,nameList, _monthlyEventArgumentCollection, _monthlyEventRenderedArgumentCollection);
                                    _monthlyEventNameDataReadyCount++;
                                }
                            }
                            break;
                        case 2:
                            if (notification.MethodId != 28) break;
                            List<LocationNameRelatedData> locationNameRelatedDatas = new List<LocationNameRelatedData>();
                            Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref locationNameRelatedDatas);
                            if (_notificationNameDataReadyCount < 3)
                            {
                                GameMessageUtils.RenderLocationNames(locationNameRelatedDatas, _renderedNotificationArgumentCollection);
                                _notificationNameDataReadyCount++;
                            }
                            else
                            {
                                if (_monthlyEventNameDataReadyCount < 3)
                                {
                                    GameMessageUtils.RenderLocationNames(locationNameRelatedDatas, _monthlyEventRenderedArgumentCollection);
                                    _monthlyEventNameDataReadyCount++;
                                }
                            }
                            break;
                        case 3:
                            if (notification.MethodId != 1) break;
                            List<SettlementNameRelatedData> settlementNameRelatedDatas = new List<SettlementNameRelatedData>();
                            Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref settlementNameRelatedDatas);
                            if (_notificationNameDataReadyCount < 3)
                            {
                                GameMessageUtils.RenderSettlementNames(settlementNameRelatedDatas, _renderedNotificationArgumentCollection);
                                _notificationNameDataReadyCount++;
                            }
                            else
                            {
                                if (_monthlyEventNameDataReadyCount < 3)
                                {
                                    GameMessageUtils.RenderSettlementNames(settlementNameRelatedDatas, _monthlyEventRenderedArgumentCollection);
                                    _monthlyEventNameDataReadyCount++;
                                }
                            }
                            break;
                        case 1:
                            if (notification.MethodId != 5) break;
                            MonthlyEventCollection monthlyEventCollection = null;
                            Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref monthlyEventCollection);
                            HandleNewMonthlyEventData(monthlyEventCollection);
                            break;
                    }

                    // Checked after every method reply, so the notification scroll is refreshed
                    // once the names are complete, and any deferred event name requests are sent
                    // then.
                    if (_notificationNameDataReadyCount >= 3)
                    {
                        RefreshNotificationScroll();
                        if(_monthlyEventWaitGetData)
                            GetMonthlyEventRenderedArgumentFromSvr();
                    }
                    if (_monthlyEventNameDataReadyCount >= 3)
                    {
                        RefreshMonthlyEventScroll();
                    }

                    break;
                }
                // Data field changes: (1, 12) is the month's notification collection and (5, 4) is
                // the escape flag used by QuickHide.
                case 0:
                    if (notification.Uid.DomainId == 1 && notification.Uid.DataId == 12)
                    {
                        MonthlyNotificationCollection monthlyNotification = null;
                        Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref monthlyNotification);
                        HandleNewNotificationData(monthlyNotification);
                    }
                    else if (notification.Uid.DomainId == 5 && notification.Uid.DataId == 4)
                    {
                        Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _needToEscape);
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Rebuilds the event render list and its arguments, then starts the event name lookups. If the
    /// notification names are not finished yet, it only sets the wait flag.
    /// </summary>
    private void HandleNewMonthlyEventData(MonthlyEventCollection monthlyEventCollection)
    {
        if (monthlyEventCollection == null)
            return;
        
        if (_monthlyEventRenderedArgumentCollection == null)
            _monthlyEventRenderedArgumentCollection = new RenderedArgumentCollection();
        // Resetting before requests go out keeps replies for an older collection from being
        // counted toward this one.
        _monthlyEventNameDataReadyCount = 0;
        _monthlyEventRenderedArgumentCollection.Clear();
        
        _monthlyEventArgumentCollection = new ArgumentCollection();
        _monthlyEventRenderList = new List<MonthlyEventRenderInfo>();
        monthlyEventCollection.GetRenderInfos(_monthlyEventRenderList, _monthlyEventArgumentCollection);
        GameMessageUtils.RenderFixedArguments(_monthlyEventArgumentCollection, _monthlyEventRenderedArgumentCollection);
        // If the event requests were sent now, the routing by counter would send their replies to
        // the notification list.
        if (_notificationNameDataReadyCount >= 3) 
            GetMonthlyEventRenderedArgumentFromSvr();
        else
            _monthlyEventWaitGetData = true;
    }

    /// <summary>
    /// Set when event data arrives before the notification names are complete; the notification
    /// path then calls GetMonthlyEventRenderedArgumentFromSvr and clears it.
    /// </summary>
    private bool _monthlyEventWaitGetData = false;

    /// <summary>
    /// Sends up to three name requests for the event arguments. Each empty category counts as ready
    /// at once, so an event list with no names reaches 3 and is shown at the end of this method.
    /// </summary>
    private void GetMonthlyEventRenderedArgumentFromSvr()
    {
        if (_monthlyEventArgumentCollection.Characters.Count > 0)
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 10, _monthlyEventArgumentCollection.Characters);
        else
            _monthlyEventNameDataReadyCount++;
        if (_monthlyEventArgumentCollection.Locations.Count > 0)
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 2, 28, _monthlyEventArgumentCollection.Locations);
        else
            _monthlyEventNameDataReadyCount++;
        if (_monthlyEventArgumentCollection.Settlements.Count > 0)
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 3, 1, _monthlyEventArgumentCollection.Settlements);
        else
            _monthlyEventNameDataReadyCount++;
        
        _monthlyEventWaitGetData = false;
        
        if (_monthlyEventNameDataReadyCount >= 3)
        {
            RefreshMonthlyEventScroll();
        }
    }

    /// <summary>
    /// Turns the month's notification collection into display items, merging entries where
    /// possible, and starts the three notification name lookups.
    /// </summary>
    private void HandleNewNotificationData(MonthlyNotificationCollection monthlyNotificationCollection)
    {
        if (monthlyNotificationCollection == null)
            return;

        if (_renderedNotificationArgumentCollection == null)
            _renderedNotificationArgumentCollection = new RenderedArgumentCollection();
        // Resets the counter before sending requests, so every reply counts toward this
        // collection.
        _notificationNameDataReadyCount = 0;
        _renderedNotificationArgumentCollection.Clear();
        _notificationArgumentCollection = new ArgumentCollection();
        List<RenderInfo> renderList = new List<RenderInfo>();
        monthlyNotificationCollection.GetRenderInfos(renderList, _notificationArgumentCollection);
        GameMessageUtils.RenderFixedArguments(_notificationArgumentCollection, _renderedNotificationArgumentCollection);
        
        if(_notificationArgumentCollection.Characters.Count > 0)
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 10, _notificationArgumentCollection.Characters);
        else
            _notificationNameDataReadyCount++;
        if (_notificationArgumentCollection.Locations.Count > 0)
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 2, 28, _notificationArgumentCollection.Locations);
        else
            _notificationNameDataReadyCount++;
        if (_notificationArgumentCollection.Settlements.Count > 0)
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 3, 1, _notificationArgumentCollection.Settlements);
        else
            _notificationNameDataReadyCount++;

        // A new list replaces any custom or earlier items, so the scroll shows only this
        // collection plus the information entries appended below.
        _showDataList = new List<NotificationItem>();
        int curDate = SingletonObject.getInstance<BasicGameData>().CurrDate;
        for (int i = 0; i < renderList.Count; i++)
        {
            RenderInfo renderInfo = renderList[i];
            bool shouldContinue = false;
            // Each render info is first offered to every existing item through TryMerge, and only
            // unmerged infos become new items. Example: two mergeable infos of the same template
            // make one item, not two.
            foreach (NotificationItem notificationItem in _showDataList)
            {
                if(notificationItem.TryMerge(curDate, renderInfo))
                {
                    shouldContinue = true;
                    break;
                }
            }
            if (shouldContinue)
                continue;
            NotificationItem newItem = new NotificationItem(curDate, renderInfo, GetNotificationMergeableParameters);
            // All merged items share one rendered collection, so names filled in later by the name
            // replies appear in every item.
            newItem.RenderedArgumentCollection = _renderedNotificationArgumentCollection;
            _showDataList.Add(newItem);
        }
        
        // Information entries are appended after the merged notifications and never merge with
        // them.
        if (TaiwuReceivedNormalInformationInMonth != null && TaiwuReceivedNormalInformationInMonth.Count > 0)
        {
            AppendNormalInformationNotification();
        }
        
        if (TaiwuReceivedSecretInformationInMonth != null && TaiwuReceivedSecretInformationInMonth.Count > 0)
            AppendSecretInformationNotification();
        
        if (_notificationNameDataReadyCount >= 3)
        {
            RefreshNotificationScroll();
            if(_monthlyEventWaitGetData)
                GetMonthlyEventRenderedArgumentFromSvr();
        }
    }

    /// <summary>
    /// Adds one notification of template 172 for each normal information entry, with the
    /// information name in its grade color.
    /// </summary>
    private void AppendNormalInformationNotification()
    {
        int date = SingletonObject.getInstance<BasicGameData>().CurrDate;
        MonthlyNotificationItem informationNotificationConfig = MonthlyNotification.Instance[172];
        for (int i = 0; i < TaiwuReceivedNormalInformationInMonth.Count; i++)
        {
            NormalInformation item = TaiwuReceivedNormalInformationInMonth[i];
            InformationItem informationConfig = Information.Instance[item.TemplateId];
            // The information template maps each level to an info id through InfoIds, so Level
            // must be a valid index into that array.
            InformationInfoItem informationInfo = InformationInfo.Instance[informationConfig.InfoIds[item.Level]];
            Color color = Colors.Instance.GradeColors[informationInfo.Grade];
            string text = string.Format(informationNotificationConfig.Desc, informationInfo.Name.SetColor(color));
            RenderInfo renderInfo = new RenderInfo(172, text);
            // The merge callback returns null and the rendered collection is empty, because the
            // text is complete already.
            NotificationItem notificationItem = new NotificationItem(date, renderInfo, templateId => null);
            notificationItem.RenderedArgumentCollection = new RenderedArgumentCollection();
            _showDataList.Add(notificationItem);
        }
    }

    /// <summary>
    /// Secret information needs display data from the game data side, so its notifications
    /// (template 173) are added when the asynchronous reply arrives, possibly after the list was
    /// first laid out.
    /// </summary>
    private void AppendSecretInformationNotification()
    {
        int date = SingletonObject.getInstance<BasicGameData>().CurrDate;
        MonthlyNotificationItem notificationConfig = MonthlyNotification.Instance[173];
        AsynchMethodCall(18, 4, TaiwuReceivedSecretInformationInMonth, delegate(int offset, RawDataPool dataPool)
        {
            SecretInformationDisplayPackage secretInformationPackage = null;
            // OnDisable sets the list to null, so a reply that arrives after the panel closed is
            // dropped.
            if (_showDataList == null)
                return;
            Serializer.Deserialize(dataPool, offset, ref secretInformationPackage);
            for (int j = 0; j < secretInformationPackage.SecretInformationDisplayDataList.Count; j++)
            {
                SecretInformationItem config = SecretInformation.Instance.GetItem(secretInformationPackage.SecretInformationDisplayDataList[j].SecretInformationTemplateId);
                RenderInfo renderInfo = new RenderInfo(173, string.Format(notificationConfig.Desc, config.Name));
                NotificationItem notificationItem = new NotificationItem(date, renderInfo, templateId => null);
                // The render info is written into slot 0 and the item is marked dirty, so its text
                // is rebuilt from this info.
                notificationItem.RenderInfoList[0] = renderInfo;
                notificationItem.SetDirty();
                notificationItem.RenderedArgumentCollection = new RenderedArgumentCollection();
                _showDataList.Add(notificationItem);
            }
            // Before the names are in, RefreshNotificationScroll lays these out with the rest.
            if (_notificationNameDataReadyCount >= 3)
                CGet<InfinityScroll>("NotificationScrollView").SetDataCount(_showDataList.Count);
            CGet<InfinityScroll>("NotificationScrollView").ReRender();
        });
    }

    /// <summary>
    /// While saving, Close is disabled and any open exit confirmation is hidden. QuickHide also
    /// refuses to close during a save.
    /// </summary>
    private void OnSavingWorldStateChange(ArgumentBox argBox)
    {
        bool savingWorld = SingletonObject.getInstance<BasicGameData>().SavingWorld;
        CGet<CButton>("Close").interactable = !savingWorld;
        if (savingWorld && UIElement.ConfirmExitGame.Exist)
            UIManager.Instance.HideUI(UIElement.ConfirmExitGame);
        // Clearing the flag lets the next QuickHide send its new-month call again.
        if (savingWorld)
            NewMonthEventSend = false;
    }

    /// <summary>
    /// Lays out the notification list; this needs _showDataList to be non-null. While a save is
    /// pending, showing the element is left to RefreshMonthlyEventScroll.
    /// </summary>
    private void RefreshNotificationScroll()
    {
        CGet<InfinityScroll>("NotificationScrollView").SetDataCount(_showDataList.Count);
        CGet<DisableStyleRoot>("NotificationArea").SetStyleEffect(false, false);
        if (!_needSave)
            Element.ShowAfterRefresh();
    }

    /// <summary>
    /// Fills one notification row: the icon comes from the config of the first merged render info,
    /// and the tooltip uses the item's string form as its text.
    /// </summary>
    private void OnItemRender(int index, Refers refers)
    {
        NotificationItem item = _showDataList[index];
        MonthlyNotificationItem config = MonthlyNotification.Instance.GetItem(item.RenderInfoList[0].RecordType);
        if (config == null) throw new Exception($"MonthlyNotification has not config item with templateId {item.RenderInfoList[0].RecordType}!");
        refers.CGet<CImage>("Icon").SetSprite(config.Icon);
        var mouseTip = $"{item}";
        MouseTipDisplayer mouseTipDisplayer = refers.CGet<MouseTipDisplayer>("MouseTip");
        mouseTipDisplayer.PresetParam = new string[] {config.Name, mouseTip};
    }

    /// <summary>
    /// Supplied to each new NotificationItem, which uses these parameters of the template to decide
    /// whether another render info can merge into it.
    /// </summary>
    private List<sbyte> GetNotificationMergeableParameters(short templateId)
    {
        return MonthlyNotification.Instance.GetItem(templateId).MergeableParameters;
    }

    /// <summary>
    /// Plays the letter closing over about 1.6 s: a 0.3 s fade, a 0.3 s pause, then the close
    /// animation and sound, then 1 s before the area is deactivated.
    /// </summary>
    private void HideMonthEventArea()
    {
        GameObject monthEventAreaObj = CGet<GameObject>("MonthEventArea");
        SkeletonGraphic spineAnimGraphic = CGet<SkeletonGraphic>("LetterAnimation");
        CanvasGroup canvasGroup = CGet<CanvasGroup>("EventCanvas");

        Sequence seq = DOTween.Sequence();
        seq.Append(canvasGroup.DOFade(0, 0.3f));
        seq.AppendInterval(0.3f);
        seq.AppendCallback(() =>
        {
            spineAnimGraphic.AnimationState.SetAnimation(0, "close", false);
            AudioManager.Instance.PlaySound("ui_default_letter");
        });
        seq.AppendInterval(1f);
        seq.AppendCallback(() => monthEventAreaObj.SetActive(false));
        
        // Set at once so clicks are blocked for the whole sequence.
        CGet<GameObject>("EventClickMask").SetActive(true);
    }

    /// <summary>
    /// Shows the sorted event letter or hides it, then decides whether to send the save call now or
    /// wait for the current event block to finish.
    /// </summary>
    private void RefreshMonthlyEventScroll()
    {
        GameObject monthEventAreaObj = CGet<GameObject>("MonthEventArea");
        SkeletonGraphic spineAnimGraphic = CGet<SkeletonGraphic>("LetterAnimation");
        CanvasGroup canvasGroup = CGet<CanvasGroup>("EventCanvas");
        GameObject eventClickMask = CGet<GameObject>("EventClickMask");

        // Both masks are on only while events are listed; the click mask blocks input until the
        // fade-in below finishes.
        CGet<GameObject>("BlackMask").SetActive(_monthlyEventRenderList.Count > 0);
        eventClickMask.SetActive(_monthlyEventRenderList.Count > 0);

        if (_monthlyEventRenderList.Count > 0)
        {
            canvasGroup.alpha = 0;
            canvasGroup.interactable = false;
            if (_monthlyEventRenderList.Count > 1)
            {
                // Orders events by config Type descending, then RecordType descending, then Offset
                // descending. Example: a Type 1 event comes before a Type 0 event whatever its
                // RecordType.
                _monthlyEventRenderList.Sort((left, right) =>
                {
                    MonthlyEventItem leftConfig = MonthlyEvent.Instance.GetItem(left.RecordType);
                    MonthlyEventItem rightConfig = MonthlyEvent.Instance.GetItem(right.RecordType);
                    if (leftConfig.Type != rightConfig.Type)
                        return rightConfig.Type - leftConfig.Type;
                    if (left.RecordType != right.RecordType)
                        return right.RecordType.CompareTo(left.RecordType);
                    return right.Offset.CompareTo(left.Offset);
                });
            }
            CGet<InfinityScroll>("MonthlyEventScrollView").SetDataCount(_monthlyEventRenderList.Count);
            // Default All is turned off while any event is not a normal one, because such events
            // must be run one by one.
            bool hasForbidDefaultEvent = HasForbidDefaultEvent();
            CGet<CButton>("DefaultAll").interactable = !hasForbidDefaultEvent;
            CGet<GameObject>("CanDefaultAll").SetActive(!hasForbidDefaultEvent);
            spineAnimGraphic.AnimationState.SetAnimation(0, "open", false);
            AudioManager.Instance.PlaySound("ui_default_letter");
            // The list fades in over 0.3 s after a 1 s delay for the opening animation, and only
            // then accepts clicks.
            canvasGroup.DOFade(1, 0.3f).SetDelay(1f).OnComplete(() =>
            {
                canvasGroup.interactable = true;
                eventClickMask.SetActive(false);
            });
            monthEventAreaObj.SetActive(true);
        }
        else
        {
            if (monthEventAreaObj.activeSelf)
            {
                // Before the element is ready, the hide waits until the element has been shown, so
                // the animation plays on a visible panel.
                if (!Element.Ready)
                    Element.OnShowed += HideMonthEventArea;
                else
                    HideMonthEventArea();
            }
            else
            {
                CGet<CButton>("Close").interactable = true;
            }
        }

        Element.ShowAfterRefresh();

        // With auto-saving disabled, the events are defaulted, the call is sent with false, and
        // the panel closes without waiting for the list to empty.
        if (GMFunc.DisableAutoSaving && _needSave)
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 7);
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 11, false);
            QuickHide();
            _needSave = false;
        }
        else if (_monthlyEventRenderList.Count <= 0 && _needSave)
        {
            // No events remain, so there is nothing to wait for and the re-show listener is
            // removed before the save call.
            GEvent.Remove(UiEvents.OnHandlingMonthlyEventBlockChange, OnFinishHandlingMonthlyEvent);
            if (GMFunc.DisableAutoSaving)
            {
                CGet<CButton>("Close").interactable = true;
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 11, false);
                _needSave = false;
            }
            else if (_needSave)
            {
                // _needSave is true here, so the call is sent with true, and the flag is cleared
                // so it is sent only once per showing.
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 11, _needSave);
                _needSave = false;
            }
        }
        else
        {
            // Events remain or no save is pending, so the panel waits until the game finishes the
            // current event block and then re-shows itself.
            GEvent.Add(UiEvents.OnHandlingMonthlyEventBlockChange, OnFinishHandlingMonthlyEvent);
        }
    }

    /// <summary>
    /// Fills one event row. Its tooltip text is formatted from the rendered arguments, and its
    /// button hands control to the game data side to run that event.
    /// </summary>
    private void OnMonthlyEventItemRender(int index, Refers refers)
    {
        MonthlyEventRenderInfo info = _monthlyEventRenderList[index];
        MonthlyEventItem config = MonthlyEvent.Instance.GetItem(info.RecordType);
        refers.CGet<CImage>("Icon").SetSprite(config.Icon, false);
        // Special events get the cannot-skip mark; HasForbidDefaultEvent also treats them as
        // blocking Default All.
        refers.CGet<GameObject>("CannotSkipMark").SetActive(config.Type == EMonthlyEventType.SpecialEvent);

        MouseTipDisplayer mouseTip = refers.CGet<MouseTipDisplayer>("MouseTip");
        mouseTip.PresetParam = new string[] {config.Name, config.Desc};
        // Each argument is looked up in the rendered collection by its two-part key; slots that
        // are not filled yet are formatted with whatever Get returns.
        object[] args = new object[info.Arguments.Count];
        for (sbyte i = 0; i < args.Length; i++)
        {
            args[i] = _monthlyEventRenderedArgumentCollection.Get(info.Arguments[i].Item1, info.Arguments[i].Item2);
        }
        mouseTip.PresetParam[1] = string.Format(info.Text, args).ColorReplace();
        
        //运行剧情
        refers.CGet<CButton>("Button").interactable = true;
        refers.CGet<CButton>("Button").ClearAndAddListener(() =>
        {
            // base.QuickHide is used because this class's QuickHide refuses while events remain
            // and would also send the close notifications.
            base.QuickHide();
            refers.CGet<CButton>("Button").interactable = false;
            // Identifies the event by its Offset, which is also the last sort key above.
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 4, info.Offset);
        });
    }

    /// <summary>
    /// Runs whenever the event-block state changes; it does nothing until the block has been
    /// handled.
    /// </summary>
    private void OnFinishHandlingMonthlyEvent(ArgumentBox argBox)
    {
        if (HandlingMonthlyEventBlock)
            return;
        // If the main menu has focus, the panel is only closed and the listener removed, with no
        // re-show.
        if (UIManager.Instance.IsFocusElement(UIElement.MainMenu))
        {
            QuickHide();
            GEvent.Remove(UiEvents.OnHandlingMonthlyEventBlockChange, OnFinishHandlingMonthlyEvent);
            return;
        }

        // Re-showing with NeedSave true makes OnInit request fresh data, so handled events drop
        // out and the save call follows once the list is empty.
        Element.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("NeedSave", true));
        UIManager.Instance.ShowUI(Element);
    }

    /// <summary>
    /// Reports whether any listed event is not a NormalEvent; returns false when the list is null
    /// or empty.
    /// </summary>
    private bool HasForbidDefaultEvent()
    {
        if (_monthlyEventRenderList == null) return false;
        foreach (var item in _monthlyEventRenderList)
        {
            MonthlyEventItem config = MonthlyEvent.Instance.GetItem(item.RecordType);
            if (config.Type != EMonthlyEventType.NormalEvent) return true;
        }

        return false;
    }
}
