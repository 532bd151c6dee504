/*
 * Shows and hides a character menu sub-page by moving and scaling its UI object rather than
 * turning it off. Show scales the page up and passes it the menu's current character id. A false
 * result from SetCharId runs ShowAfterRefresh at once, which puts the page on screen only when its
 * Key matches the menu's current sub-page. Hide moves the page off-screen and shrinks it to zero.
 */
using UnityEngine;

public class CharacterMenuSubPageElement : UIElement
{
    public bool Visible
    {
        get;
        private set;
    }

    /// <summary>
    /// Makes the page (once) and runs its whole show: OnInit, its monitors and data listener.
    /// </summary>
    public void Load()
    {
        base.Show();
    }

    public void RawHide()
    {
        // Runs this class's own hide steps first, then the base hide with quickHide set.
        this.Hide(false);
        base.Hide(true);
    }

    public override void Hide(bool quickHide = false)
    {
        Transform transform = this.UiBase.transform;
        // Each Key gets its own off-screen height, for example Key 0 gives y = 3000 + 1500 = 4500
        // and Key 2 gives 7500.
        transform.localPosition = (3000f * Vector3.up) + (Vector3.up * 1500f * ((float)(this.UiBaseAs<UI_CharacterMenuSubPageBase>().Key + 1)));
        transform.localScale = Vector3.zero;
        this.UiBaseAs<UI_CharacterMenuSubPageBase>().OnSubpageInVisible();
        base.SetElementReady(false);
        this.Visible = false;
    }

    public override void Show()
    {
        // Visible is set only in ShowAfterRefresh and cleared in Hide, so repeated Show calls on a
        // shown page do nothing.
        if (this.Visible)
        {
            return;
        }

        if (!this.UiBase.gameObject.activeSelf)
        {
            this.UiBase.gameObject.SetActive(true);
        }

        Transform transform = this.UiBase.transform;
        transform.localScale = Vector3.one;
        UI_CharacterMenuSubPageBase base2 = this.UiBaseAs<UI_CharacterMenuSubPageBase>();
        base2.OnSubpageVisible();
        // A true result skips ShowAfterRefresh here, so the page stays scaled up but off-screen.
        if (!base2.SetCharId(base2.CharacterMenu.CurCharacterId))
        {
            this.ShowAfterRefresh();
        }
    }

    public override void ShowAfterRefresh()
    {
        if (this.UiBaseAs<UI_CharacterMenuSubPageBase>().Key != UI_CharacterMenu.CurSubPage)
        {
            return;
        }

        // The Ready check keeps a repeated refresh from replaying the audio or reordering the
        // page.
        if (!base.Ready)
        {
            Transform transform = this.UiBase.transform;
            transform.localPosition = Vector3.zero;
            base.TranslateState(EUiElementState.Ready);
            base.SetElementReady(true);
            // As the last sibling the page is drawn above the other pages that share its parent.
            transform.SetAsLastSibling();
            this.UiBase.PlayAudioIn();
            this.Visible = true;
        }
    }
}
