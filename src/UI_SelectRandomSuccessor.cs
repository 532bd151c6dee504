/*
 * Shows the character ids passed as "Candidates" in a virtualized scroll with one toggle per row,
 * and lets the player pick one. The toggle group's change handler mirrors the active toggle into
 * the scroll's SelectedTogKey and enables Confirm only while a toggle is on. Confirm turns that
 * key back into an id through _charList and sends it through GameDataBridge once the element has
 * hidden. Rows build their display elements on first render, keep them on UserObject for reuse,
 * and reset them to -1 when hidden.
 */
using FrameWork;
using FrameWork.ModSystem;
using GameData.GameDataBridge;
using System.Collections.Generic;
using TMPro;
using UICommon.Character;
using UICommon.Character.Avatar;

public partial class UI_SelectRandomSuccessor : UIBase
{
    private InfinityScroll _characterScroll;

    private CToggleGroup _toggleGroup;
    private CButton _confirmBtn;
    private PopupWindow _window;

    private List<int> _charList;

    public override void OnInit(ArgumentBox argsBox)
    {
        argsBox.Get("Candidates", out _charList);

        _window = CGet<PopupWindow>("Window");
        _window.SetTitle(LocalStringManager.Get(67));

        _confirmBtn = CGet<CButton>("Confirm");

        _toggleGroup = CGet<CToggleGroup>("ToggleGroup");
        _toggleGroup.InitPreOnToggle();

        _characterScroll = CGet<InfinityScroll>("CharacterScroll");
        _characterScroll.OnItemRender = OnCharacterRender;
        _characterScroll.OnItemHide = OnCharacterHide;
        _characterScroll.SetTogGroup(_toggleGroup);

        _characterScroll.UpdateData(_charList.Count);

        // Assigned before SetToFirstInteractable below, so a toggle change raised by that initial
        // pick still updates SelectedTogKey and the Confirm button.
        _toggleGroup.OnActiveToggleChange = (newTog, oldTog) =>
        {
            if (newTog == null)
            {
                _characterScroll.SelectedTogKey = -1;
                _confirmBtn.interactable = false;
            }
            else
            {
                _characterScroll.SelectedTogKey = newTog.Key;
                _confirmBtn.interactable = true;
            }
        };
        _toggleGroup.SetToFirstInteractable();
    }

    protected override void OnClick(CButton btn)
    {
        if (btn.name == "Confirm")
        {
            // The toggle key is used directly as an index into _charList, so row keys must match
            // list positions; for example, key 2 picks _charList[2].
            var charId = _charList[_characterScroll.SelectedTogKey];
            // The call is deferred until the element has finished hiding, and it uses the id
            // captured here rather than reading the scroll again later.
            Element.OnHide += () => GameDataBridge.AddMethodCall(-1, 5, 14, charId);
            QuickHide();
        }
    }

    private void OnCharacterHide(Refers charView)
    {
        var characterUIElements = charView.UserObject as List<CharacterUIElement>;
        characterUIElements?.ForEach(e => e.CharacterId = -1);
    }

    private void OnCharacterRender(int index, Refers refers)
    {
        var charId = _charList[index];

        var characterUIElements = refers.UserObject as List<CharacterUIElement>;
        // Only a row's first render builds the avatar, name, gender and age elements; later
        // renders reuse the cached list and just swap CharacterId.
        if (characterUIElements == null)
        {
            characterUIElements = new List<CharacterUIElement>();
            var avatar = new CharacterAvatar(refers.CGet<Avatar>("Avatar"), true);
            characterUIElements.Add(avatar);
            var name = new CharacterName(refers.CGet<Refers>("CharacterName"));
            characterUIElements.Add(name);
            var gender = new CharacterGender(refers.CGet<Refers>("CharacterGender"));
            characterUIElements.Add(gender);
            var age = refers.CGet<Refers>("CharacterAgeInfo");
            var birthInfo = age.CGet<TextMeshProUGUI>("BirthInfo");
            var icon = age.CGet<CImage>("Icon");
            var mouseTip = age.CGet<MouseTipDisplayer>("MouseTip");
            var characterAge = new CharacterAge(birthInfo, icon, null, mouseTip);
            characterUIElements.Add(characterAge);
            refers.UserObject = characterUIElements;
        }
        characterUIElements.ForEach(e => e.CharacterId = charId);
    }
}
