/// <summary>
/// Mouse tip that only overrides CanStick to return true.
/// </summary>
public class MouseTipTeaWine : MouseTipBase
{
    protected override bool CanStick => true;
}
