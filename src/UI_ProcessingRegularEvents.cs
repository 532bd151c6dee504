/*
 * Lists pending event summaries per character in a recycled scroll and lets the player handle them
 * one at a time. When the listener id is ready, OnInit requests domain 12, method 12.
 * OnNotifyGameData deserializes the reply into _dataList, sets the scroll count and shows the
 * window, or hides it if the list is empty. Clicking a row sends method 13 with that event's guid,
 * drops the row and hides the window once none are left. OnItemRender builds character UI objects
 * once per row, and OnItemHide resets them.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.TaiwuEvent.DisplayEvent;
using UICommon.Character;
using UICommon.Character.Avatar;
using UnityEngine;
public partial class UI_ProcessingRegularEvents : UIBase
{
    /// <summary>
    /// Filled by the method-return handler; row clicks remove entries from it, and QuickHide clears
    /// it.
    /// </summary>
    private List<TaiwuEventSummaryDisplayData> _dataList;
    
    private void Awake()
    {
        CGet<InfinityScroll>("CharacterScroll").OnItemRender = OnItemRender;
        CGet<InfinityScroll>("CharacterScroll").OnItemHide = OnItemHide;
    }

    public override void OnInit(FrameWork.ArgumentBox argsBox)
    {
        // The request is not sent here but deferred until the element reports its listener id.
        NeedDataListenerId = true;
        Element.OnListenerIdReady += () =>
        {
            GameData.GameDataBridge.GameDataBridge.AddMethodCall(Element.GameDataListenerId, 12, 12);
        };
    }

    public override void OnNotifyGameData(List<GameData.GameDataBridge.NotificationWrapper> notifications)
    {
        foreach (var wrapper in notifications)
        {
            var notification = wrapper.Notification;
            if (notification.Type == GameData.GameDataBridge.NotificationType.MethodReturn)
            {
                if (notification.DomainId == 12 && notification.MethodId == 12)
                {
                    // Deserializes into the existing field by ref. A null or empty result hides
                    // the window, and processing moves on to the next notification.
                    GameData.Serializer.Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, 
                        ref _dataList);
                    if (_dataList == null || _dataList.Count <= 0)
                    {
                        QuickHide();
                        continue;
                    }
                    
                    CGet<InfinityScroll>("CharacterScroll").SetDataCount(_dataList.Count);
                    Element.ShowAfterRefresh();
                    //关闭自动存档的时候，此界面不弹出
                    if (GMFunc.DisableAutoSaving)
                    {
                        QuickHide();
                    }
                }
            }
        }
    }

    protected override void OnClick(CButton btn)
    {
        string btnName = btn.name;
        if ("AllDefault" == btnName)
        {
            QuickHide();
        }
    }

    public override void QuickHide()
    {
        // Zeroes the scroll count and empties the list before hiding through UIManager, so a later
        // show starts with no rows.
        CGet<InfinityScroll>("CharacterScroll").SetDataCount(0);
        _dataList?.Clear();
        UIManager.Instance.HideUI(Element);
    }

    private void OnItemRender(int index, Refers refers)
    {
        TaiwuEventSummaryDisplayData data = _dataList[index];
        string guid = data.EventGuid;
        // The click handler captures this index and guid as they were at render time.
        int currIndex = index;
        int charId = data.CharacterId;
        
        var uiElements = refers.UserObject as List<CharacterUIElement>;
        // OnItemHide sets the name to "-1", so a recycled row is always rebound on its next
        // render, while re-rendering the same character skips the setup.
        if (refers.name != charId.ToString())
        {
            refers.name = charId.ToString(); //做一次标记，防止执行重复操作
            //只创建一次，数据更新在CharaterId的setter中
            if (uiElements == null)
            {
                uiElements = new List<CharacterUIElement>();
                refers.UserObject = uiElements;
                Avatar charaterAvatar = refers.CGet<Avatar>("Avatar");
                // Reuses a CharacterAvatar already stored on the Avatar component and creates one
                // only when none is there.
                var ca = charaterAvatar.UserObject as CharacterAvatar;
                if(ca == null)
                {
                    ca = new CharacterAvatar(charaterAvatar, true);
                    charaterAvatar.UserObject = ca;
                }
                uiElements.Add(ca);
                CharacterName characterName = new CharacterName(refers.CGet<Refers>("CharacterName"));
                uiElements.Add(characterName);
            }

            //clear监听，确保每个Render最多只有一个监听作用
            CButton btn = refers.CGet<CButton>("Button");
            btn.interactable = true;
            btn.ClearAndAddListener(delegate
            {
                // Sends method 13 with the event guid before the row is removed locally.
                GameData.GameDataBridge.GameDataBridge.AddMethodCall<string>(Element.GameDataListenerId, 12, 13, guid);
                _dataList.RemoveAt(currIndex);
                if (_dataList.Count <= 0)
                {
                    QuickHide();
                    UIElement.EventWindow.OnHide += () =>
                    {
                    };
                    return;
                }
                CGet<InfinityScroll>("CharacterScroll").SetDataCount(_dataList.Count);
                // The mask is zero-scaled now and restored to full scale when the event window
                // deactivates.
                UIElement.EventWindow.OnDeActive += () =>
                {
                    CGet<RectTransform>("UIMask").localScale = Vector3.one;
                };
                CGet<RectTransform>("UIMask").localScale = Vector3.zero;
            });
        }
        // Runs on every render, even when setup was skipped, so each row shows the current
        // character.
        uiElements?.ForEach(e => e.CharacterId = charId);
    }

    private void OnItemHide(Refers refers)
    {
        //重置数据
        var uiElements = refers.UserObject as List<CharacterUIElement>;
        // -1 clears the character from each element of the row.
        uiElements?.ForEach(e => e.CharacterId = -1);

        refers.name = "-1";
    }
    
}
