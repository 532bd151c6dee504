/*
 * Declares a tooltip type that only enables sticking and adds nothing else.
 */
using GameData.Domains.Item.Display;
using GameData.Serializer;

public class MouseTipEatingItems : MouseTipBase
{
    protected override bool CanStick => true;
}
