/// <summary>
/// Stickable tooltip for a birth month's five-elements type. Init reads the month from the argument
/// box, looks up its config, and sets the title, type text and an icon sprite named by element
/// type.
/// </summary>
public class MouseTipInnateFiveElements : MouseTipBase
{
    protected override bool CanStick => true;

    protected override void Init(FrameWork.ArgumentBox argsBox)
    {
        argsBox.Get("BitrhMonth", out int _value);
        Config.MonthItem monthItem = Config.Month.Instance[_value];
        CGet<TMPro.TextMeshProUGUI>("Title").text = LocalStringManager.GetFormat(1812, monthItem.FiveElementsTypeDesc);
        CGet<TMPro.TextMeshProUGUI>("Type").text = monthItem.FiveElementsTypeDesc;
        CGet<CImage>("Icon").SetSprite($"sp_icon_fiveelements_{monthItem.FiveElementsType}");
    }
}
