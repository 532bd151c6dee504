/*
 * Tip that shows arg0 as the title and arg1 as the description. Only the description goes through
 * ColorReplace and sprite parsing. CanStick returns true.
 */
using UnityEngine;
using TMPro;
using FrameWork;
public class MouseTipSimple : MouseTipBase
{
    protected override bool CanStick => true;

    protected override void Init(ArgumentBox argsBox)
    {
        var title = this.CGet<TextMeshProUGUI>("Title");
        var desc = this.CGet<TextMeshProUGUI>("Desc");
        argsBox.Get("arg0", out string t);    //Value1, 父节点中作为Tip的标题
        argsBox.Get("arg1", out string d);    //Value2, 父节点中作为Tip的内容
        title.text = t;
        // The title is assigned as given, while the description has its colours replaced and
        // sprite tags parsed.
        desc.text = d.ColorReplace();
        desc.GetComponent<TMPTextSpriteHelper>().Parse();
    }
}
