/*
 * Shows the title and content passed in its arguments and hides itself when the backdrop or
 * confirm button is clicked.
 */
using FrameWork;
using UnityEngine;

/// <summary>
/// 简易信息窗口（会阻断点击）
/// </summary>
public partial class UI_MessageWindow : UIBase
{
    public override void OnInit(ArgumentBox argsBox)
    {
        argsBox.Get("Title", out string title);
        argsBox.Get("Content",out string content);
        CGet<TMPro.TextMeshProUGUI>("Title").text = title;
        CGet<TMPro.TextMeshProUGUI>("Content").text = content;
    }
    protected override void OnClick(CButton btn)
    {
        var name = btn.name;
        // Clicks on any other button are ignored.
        if ("ClickToHide" == name || "BtnConfirm" == name)
        {
            Element.Hide();
        }
    }
}
