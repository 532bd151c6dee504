/*
 * A UI panel whose initialization ignores its arguments and does nothing.
 */
using FrameWork;

public class UI_LegacyActivate : UIBase
{
    public override void OnInit(ArgumentBox argsBox)
    {
    }
}
