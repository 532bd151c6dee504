/*
 * Declares a tooltip type that only enables sticking and adds nothing else.
 */
using GameData.Domains.Item;
using UnityEngine;
using UnityEngine.UI;

using ArgumentBox = FrameWork.ArgumentBox;

public class MouseTipFood : MouseTipBase
{
    protected override bool CanStick => true;
}
