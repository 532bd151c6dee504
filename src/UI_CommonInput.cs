/*
 * Shows a text input panel set up from an ArgumentBox, checks each edit through an optional
 * callback, and hands the final text to a confirm callback when the panel hides. OnInit clones a
 * template input field, so each showing gets a fresh field, and OnDisable destroys it. Pressing
 * Confirm goes through QuickHide, which fires the confirm callback and then clears both callbacks.
 */
using System;
using FrameWork;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_CommonInput : UIBase
{
    private Func<string, (string, bool)> _funcGetMessage;
    private Action<string> _onConfirmInput;
    private TMP_InputField _input;
    private TextMeshProUGUI _messageLabel;

    public override void OnInit(ArgumentBox argsBox)
    {
        // Without a confirm callback, setup stops here and no field is cloned.
        if (!argsBox.Get("OnConfirmInput", out _onConfirmInput))
            return;

        // The clone goes under the template's parent, so the template itself is never edited.
        this._input = UnityEngine.Object.Instantiate(CGet<TMP_InputField>("InputField"), CGet<TMP_InputField>("InputField").transform.parent, false);
        this._input.gameObject.SetActive(true);
        this._input.transform.SetAsLastSibling();
        // Lets the caller adjust the clone and its LayoutElement before any text is set.
        if (argsBox.Get("InputInit", out Action<TMP_InputField, LayoutElement> action))
            action(this._input, this._input.GetComponent<LayoutElement>());
        if (argsBox.Get("Title", out string str))
            CGet<TextMeshProUGUI>("Title").text = str;
        if (argsBox.Get("InputContent", out str))
            this._input.text = str;
        else
            this._input.text = string.Empty;
        argsBox.Get("FuncGetMsg", out _funcGetMessage);
        _messageLabel = CGet<TextMeshProUGUI>("Message");
        CButton confirmBtn = CGet<CButton>("Confirm");
        // The checker returns a message and whether Confirm is allowed; an empty message hides the
        // label.
        this._input.onValueChanged.AddListener(inputString =>
        {
            if (_funcGetMessage != null)
            {
                (var message, var enableConfirm) = _funcGetMessage(inputString);
                _messageLabel.gameObject.SetActive(!string.IsNullOrEmpty(message));
                if (!string.IsNullOrEmpty(message))
                    this._messageLabel.text = message;
                confirmBtn.interactable = enableConfirm;
            }
        });
        // Runs the check once on the starting text, so the button and message are right before any
        // typing.
        this._input.onValueChanged.Invoke(this._input.text);
    }

    protected override void OnClick(CButton btn)
    {
        switch (btn.name)
        {
            case "Confirm":
                this.QuickHide();
                break;
        }
    }

    public override void QuickHide()
    {
        _onConfirmInput?.Invoke(this._input.text);
        // Cleared so that a second QuickHide passes no text on.
        _onConfirmInput = null;
        _funcGetMessage = null;
        base.QuickHide();
    }

    private void OnDisable()
    {
        // Removes this showing's clone, so repeated showings do not pile up fields.
        if (this._input != null)
            UnityEngine.Object.Destroy(this._input.gameObject);
    }
}
