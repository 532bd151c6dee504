/*
 * Drives a test panel for the adventure editor: seven personality rows whose edited values go to
 * OnChangingPersonality, plus buttons that regenerate or clear the running adventure or leave it.
 * OnInit stores the starting node index that regeneration later reuses. Notifications for the
 * monitored fields are passed to HandData.
 */
using System.Collections.Generic;
using FrameWork;
using GameData.Domains.Character;
using GameData.GameDataBridge;
using TMPro;
using UnityEngine;

namespace AdventureEditor.Beta;

public partial class UI_AdventureTestTools : UIBase
{
    private Refers[] _personalityRefers;
    
    private int _curStartNodeIndex;

    private Personalities _personalities;
    private Personalities _personalitiesGain;
    private Personalities _personalitiesCost;

    public void Awake()
    {
        _personalityRefers = new Refers[7];
        // Builds one row per personality slot, labelled from the personality display config at the
        // same index.
        for (int i = 0; i < 7; i++)
        {
            // The copy gives each listener its own slot; capturing the loop variable would make
            // every listener see 7 after the loop.
            var index = i;
            _personalityRefers[i] = CGet<Refers>($"Personality_{i}");
            _personalityRefers[i].CGet<TextMeshProUGUI>("Name").text = DisplayConfig.Personality.Instance[i].Name;
            _personalityRefers[i].CGet<TMP_InputField>("Value").onEndEdit.AddListener((str) =>
            {
                // Text must parse as an sbyte (-128 to 127); anything else throws inside the
                // listener.
                OnChangingPersonality(index, sbyte.Parse(str));
            });
        }
    }

    public override void OnInit(ArgumentBox argsBox)
    {
        argsBox.Get("StartingNodeIndex", out _curStartNodeIndex);
        // Showing is deferred until the element's listener id is ready.
        Element.OnListenerIdReady += Element.ShowAfterRefresh;
    }

    public override void InitMonitorFieldIds()
    {
        // Changes to these three fields come back through OnNotifyGameData.
        MonitorFields.Add(new MonitorDataField(10, 1, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(10, 2, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(10, 3, ulong.MaxValue, null));
    }

    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (NotificationWrapper notificationWrapper in notifications)
        {
            Notification notification = notificationWrapper.Notification;
            switch (notification.Type)
            {
                // Only type 0 notifications are handled; others are ignored.
                case 0:
                {
                    HandData(notification.Uid, notification.ValueOffset, notificationWrapper.DataPool);
                    break;
                }
            }
        }
    }

    protected override void OnClick(CButton btn)
    {
        switch (btn.name)
        {
            case "Close":
                // Leaves the world before switching back to the editor UI.
                SingletonObject.getInstance<AsynchMethodDispatcher>().OnLeaveWorld();
                UIManager.Instance.ChangeToUI(UIElement.AdventureEditor);
                break;
            case "RegenerateMapBtn":
                // Regenerates from the node index received in OnInit.
                UIElement.Adventure.UiBaseAs<UI_Adventure>().RegenerateMap(_curStartNodeIndex);
                break;
            case "ClearCurBranchBtn":
                UIElement.Adventure.UiBaseAs<UI_Adventure>().ClearCurrentBranch();
                break;
        }
    }

    private bool _needRefresh = false;
}
