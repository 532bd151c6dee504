/*
 * Single-text tip that fills TipContent from arg0. It sizes the text's width to an explicit Width
 * argument or the text's preferred width, capped at MaxWidth, then requests a layout rebuild.
 */
using TMPro;
using FrameWork;
using UnityEngine;
using System.Runtime.CompilerServices;
using UnityEngine.UI;

public class MouseTipSingleDesc : MouseTipBase
{
    public float MaxWidth; //宽度上限

    protected override bool CanStick => true;  //是否跟随鼠标移动

    protected override void Init(ArgumentBox argsBox)
    {
        var tip = this.CGet<TextMeshProUGUI>("TipContent");
        argsBox.Get("arg0", out string v1);    // 父节点中作为Tip的内容
        tip.text = v1.ColorReplace();
        // Rebuilding first makes preferredWidth reflect the newly set text rather than the old
        // one.
        tip.Rebuild(CanvasUpdate.Prelayout);
        Vector2 size = tip.rectTransform.sizeDelta.SetX(
            Mathf.Min(argsBox.Get("Width", out float width) ? width : tip.preferredWidth, MaxWidth));
        tip.rectTransform.SetSize(size);
        // Marking for rebuild lets parent layouts adopt the new size.
        LayoutRebuilder.MarkLayoutForRebuild(tip.rectTransform);
    }
}
