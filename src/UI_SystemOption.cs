/*
 * Handles the system menu's buttons by their names. It can open the settings screen with this menu
 * as its parent, return to the main menu after a confirmation dialog, start the quit flow, or
 * close the menu.
 */
using FrameWork;

public partial class UI_SystemOption : UIBase
{
    public override void OnInit(ArgumentBox argsBox)
    {

    }

    protected override void OnClick(CButton btn)
    {
        string click = btn.name;
        if (click == "SystemSetting")
        {
            var args= EasyPool.Get<ArgumentBox>();
            args.SetObject("Parent", Element);
            UIElement.SystemSetting.SetOnInitArgs(args);
            UIManager.Instance.ShowUI(UIElement.SystemSetting);
            QuickHide();
        }
        else if (click == "ReturnToMainMenu")
        {
            // The menu stays open while the dialog is shown and only closes if the player picks
            // Yes.
            System.Action ConfirmReturnToMainMenu = () =>
            {
                QuickHide();
                Game.ReturnToMainMenu(null, null, null);
            };
            DialogCmd cmd = new DialogCmd() { Title = LocalStringManager.Get((ushort)1237), Content = LocalStringManager.Get((ushort)1238), Type = 1, MouseRightCancel = true, Yes = ConfirmReturnToMainMenu };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }
        else if (click == "ExitGame")
        {
            Game.GameQuitConfirm();
        }
        else if(click== "ReturnToGame")
        {
            QuickHide();
        }
    }
    /// <summary>
    /// Hides through UIManager with this element rather than calling the base hide.
    /// </summary>
    public override void QuickHide()
    {
        UIManager.Instance.HideUI(Element);
    }
}
