/*
 * Asks the player to confirm quitting. Showing and hiding the panel raises OnConfirmQuitGameState
 * with a ShowState flag. Any button closes it, and BtnYes also sets Game.ReadyToQuit and calls
 * Application.Quit.
 */
using FrameWork;
using UnityEngine;

public partial class UI_ConfirmExitGame : UIBase
{
    public override void OnInit(ArgumentBox argsBox) {
        Element.OnActive += () => GEvent.OnEvent(EEvents.OnConfirmQuitGameState, EasyPool.Get<ArgumentBox>().Set("ShowState", true));
        Element.OnDeActive += () => GEvent.OnEvent(EEvents.OnConfirmQuitGameState, EasyPool.Get<ArgumentBox>().Set("ShowState", false));
    }

    protected override void OnClick(CButton btn)
    {
        if (btn.name == "BtnYes")
        {
            Game.ReadyToQuit = true;
            Application.Quit();
        }
        this.QuickHide();
    }
}
