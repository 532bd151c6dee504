/*
 * Shows a message sheet that follows a given RectTransform, with a Confirm and a Cancel button.
 * OnInit reads its settings from the ArgumentBox and throws if FollowTarget or Msg is missing.
 * Every QuickHide call runs one callback: the confirm action if the Confirm button was clicked,
 * otherwise the cancel action.
 */
using FrameWork;
using System;
using UnityEngine;

public partial class UI_SliceDownSheet : UIBase
{
    public const string Msg = "Message";
    public const string OnConfirm = "OnConfirm";
    public const string OnCancel = "OnCancel";
    public const string FollowTarget = "FollowTarget";
    public const string FollowOffset = "FollowOffset";
    public const string HideConfirm = "HideConfirm";

    Action _onConfirmAction;
    Action _onCancelAction;
    bool _callConfirm;
    public override void OnInit(ArgumentBox argsBox)
    {
        // Both required arguments are checked before any UI state changes, so a failed init leaves
        // the sheet untouched.
        if (!argsBox.Get(FollowTarget, out RectTransform followTarget)) throw new Exception("[UI_SliceDownSheet]:must specify FollowTarget to set sheet position");
        if (!argsBox.Get(Msg, out string msg)) throw new Exception("[UI_SliceDownSheet]:must specify Msg to set sheet display info");
        argsBox.Get(OnConfirm, out _onConfirmAction);
        argsBox.Get(OnCancel, out _onCancelAction);
        argsBox.Get(HideConfirm, out bool hideConfirm);
        argsBox.Get(FollowOffset, out Vector2 followOffset);

        // Reset on each init so a confirm from an earlier showing does not fire the confirm
        // callback again.
        _callConfirm= false;
        var refers=CGet<Refers>("SliceDownSheet");
        refers.CGet<TMPro.TextMeshProUGUI>("Label").text = msg;
        PositionFollower follower=refers.CGet<PositionFollower>("PositionFollower");
        follower.Target = followTarget;
        follower.Offset = followOffset;
        refers.CGet<GameObject>("Confirm").SetActive(!hideConfirm);
        // With Confirm hidden, the Cancel button follows the confirm button's anchor and takes its
        // slot.
        if (hideConfirm)
            refers.CGet<PositionFollower>("Cancel").Target= refers.CGet<RectTransform>("ConfirmBtnPos");
        else
            refers.CGet<PositionFollower>("Cancel").Target = refers.CGet<RectTransform>("CancelBtnPos");
    }

    protected override void OnClick(CButton btn)
    {
        string click = btn.name;
        if(click== "Cancel" || click == "HideSelf")
        {
            QuickHide();
        }
        else if(click== "Confirm")
        {
            _callConfirm = true;
            QuickHide();
        }
    }
    /// <summary>
    /// Any hide that did not come from the Confirm button, such as Cancel, HideSelf or an outside
    /// call, runs the cancel callback.
    /// </summary>
    public override void QuickHide()
    {
        if(_callConfirm)
            _onConfirmAction?.Invoke();
        else
            _onCancelAction?.Invoke();
        base.QuickHide();

    }
}
