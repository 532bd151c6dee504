/*
 * Builds a popup menu of buttons from a list of button data, positions it next to a screen point
 * once shown, and reports whether it closed through an entry or was dismissed. OnInit reuses
 * existing children of "BtnHolder" and creates prefab copies only for extra entries, then hides
 * leftover children. Clicking an entry runs its callback, sets _btnClicked and hides the menu.
 * QuickHide calls the cancel callback only if no entry was clicked.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class UI_PopupMenu : UIBase
{
    /// <summary>
    /// Reads the live height of the "Menu" rect, unlike GetMenuHeight, which estimates it from a
    /// button count.
    /// </summary>
    public float Height => CGet<RectTransform>("Menu").sizeDelta.y;
    
    private Action _onCancel;
    /// <summary>
    /// Reset in OnInit so a reused panel does not keep a click from an earlier opening; QuickHide
    /// reads it to decide whether to cancel.
    /// </summary>
    private bool _btnClicked;

    public struct BtnData
    {
        public string Name;
        public bool Interactable;
        public Action OnClick;
        public UnityAction OnEnter;
        public UnityAction OnExit;
        public string TipContent;

        public BtnData(string name, bool interactable, Action onClick, UnityAction onEnter = null,
            UnityAction onExit = null, string tipContent = null)
        {
            Name = name;
            Interactable = interactable;
            OnClick = onClick;
            OnEnter = onEnter;
            OnExit = onExit;
            TipContent = tipContent;
        }
    }
    
    public override void OnInit(FrameWork.ArgumentBox argsBox)
    {
        argsBox.Get("BtnInfo", out List<BtnData> btnInfos);
        argsBox.Get("ScreenPos", out Vector3 screenPos);
        argsBox.Get("ItemSize", out Vector2 itemSize);
        argsBox.Get("OnCancel", out _onCancel);
        argsBox.Get("ContainerMoved", out bool containerMoved);

        _btnClicked = false;
        
        //生成菜单
        RectTransform btnHolder = CGet<RectTransform>("BtnHolder");
        CButton btnPrefab = CGet<CButton>("BtnPrefab");
        for (int index = 0; index < btnInfos.Count; index++)
        {
            BtnData btnInfo = btnInfos[index];
            // Reuses the child at this index when it exists, so the holder only grows to the
            // largest count ever requested.
            CButton btn = index < btnHolder.childCount ? btnHolder.GetChild(index).GetComponent<CButton>() : Instantiate(btnPrefab, btnHolder, false);
            Refers btnRefers = btn.GetComponent<Refers>();
            PointerTrigger pointerTrigger = btn.GetComponent<PointerTrigger>();
            btn.interactable = btnInfo.Interactable;
            // The flag is set before QuickHide runs; in the other order, QuickHide would see no
            // click and also call the cancel callback.
            btn.ClearAndAddListener(delegate
            {
                btnInfo.OnClick();
                _btnClicked = true;
                QuickHide();
            });
            btn.gameObject.SetActive(true);
            btnRefers.CGet<TMPro.TextMeshProUGUI>("LabelOn").text = btnInfo.Name;
            btnRefers.CGet<TMPro.TextMeshProUGUI>("LabelOff").text = btnInfo.Name;
            // Both labels get the same text, and only disabled buttons show "LabelOff".
            btnRefers.CGet<TMPro.TextMeshProUGUI>("LabelOff").gameObject.SetActive(!btnInfo.Interactable);
            // Buttons are reused, so handlers left from the previous menu are removed before this
            // entry's handlers are added.
            pointerTrigger.EnterEvent.RemoveAllListeners();
            pointerTrigger.ExitEvent.RemoveAllListeners();
            if (btnInfo.OnEnter != null)
            {
                pointerTrigger.EnterEvent.AddListener(btnInfo.OnEnter);
            }
            if (btnInfo.OnExit != null)
            {
                pointerTrigger.ExitEvent.AddListener(btnInfo.OnExit);
            }

            MouseTipDisplayer mouseTipDisplayer = btn.GetComponent<MouseTipDisplayer>();
            // A null or empty tip turns the tooltip off, so a reused button does not show an
            // earlier tip.
            if (string.IsNullOrEmpty(btnInfo.TipContent))
            {
                mouseTipDisplayer.enabled = false;
            }
            else
            {
                mouseTipDisplayer.enabled = true;
                mouseTipDisplayer.Type = TipType.SingleDesc;
                mouseTipDisplayer.PresetParam = new string[] { btnInfo.TipContent };
            }
        }
        
        //隐藏性能有剩余的按钮
        for (int index = btnInfos.Count; index < btnHolder.childCount; index++)
        {
            // Children beyond the entry count stay in the holder but are hidden, not destroyed, so
            // later menus can reuse them.
            btnHolder.GetChild(index).gameObject.SetActive(false);
        }

        // Runs on show, using the position, item size and move flag captured from the arguments.
        Element.OnShowed += () =>
        {
            RectTransform menu = CGet<RectTransform>("Menu");
            
            // Converts the screen point to a world point through the UI camera, then shifts it
            // half an item right and one item down; an item of (100, 40) moves it by (+50, −40).
            menu.position = UIManager.Instance.UiCamera.ScreenToWorldPoint(screenPos);
            //调整菜单位置，对齐左下角
            menu.anchoredPosition += new Vector2(itemSize.x / 2, -itemSize.y);
            if (containerMoved) // For scenario we have multiple UIs over the same place.
            {
                // Raises the menu by its own height.
                menu.anchoredPosition += new Vector2(0, menu.sizeDelta.y);
            }
        };
    }

    protected override void OnClick(CButton btn)
    {
        //处理固定按钮
        string btnName = btn.name;
        if ("Close" == btnName)
        {
            QuickHide();
        }
    }

    public override void QuickHide()
    {
        RectTransform btnHolder = CGet<RectTransform>("BtnHolder");
        for (int i = 0; i < btnHolder.childCount; i++)
        {
            PointerTrigger trigger = btnHolder.GetChild(i).GetComponent<PointerTrigger>();
            trigger.ExitEvent.RemoveAllListeners();
        }
        // Reached without an entry click when the "Close" button or any other caller hides the
        // menu.
        if (!_btnClicked) _onCancel.Invoke();
        base.QuickHide();
    }

    public static float GetMenuHeight(int btnCount)
    {
        // Each button adds 34, adjacent buttons overlap by 2, and 40 is added: 3 buttons give 102
        // − 4 + 40 = 138, and 0 buttons give 42.
        return 34 * btnCount - 2 * (btnCount - 1) + 40;
    }
}
