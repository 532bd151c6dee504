/*
 * Same as the simple tip: arg0 becomes the raw title and arg1 the processed description. Only the
 * prefab it sits on can differ; CanStick returns true.
 */
using UnityEngine;
using TMPro;
using FrameWork;
public class MouseTipSimpleWide : MouseTipBase
{
    protected override bool CanStick => true;

    protected override void Init(ArgumentBox argsBox)
    {
        var title = this.CGet<TextMeshProUGUI>("Title");
        var desc = this.CGet<TextMeshProUGUI>("Desc");
        argsBox.Get("arg0", out string t);    //Value1, 父节点中作为Tip的标题
        argsBox.Get("arg1", out string d);    //Value2, 父节点中作为Tip的内容
        title.text = t;
        // Only the description is colour-replaced and sprite-parsed; the title is shown as passed.
        desc.text = d.ColorReplace();
        desc.GetComponent<TMPTextSpriteHelper>().Parse();
    }
}
