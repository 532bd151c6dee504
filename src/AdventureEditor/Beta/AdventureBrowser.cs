using System.Collections.Generic;
using TMPro;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// Lists the saved adventures by name; choosing one opens it in the editor (asking first when the current one
    /// has unsaved changes) and closes the list.
    /// </summary>
    public class AdventureBrowser : Refers
    {
        private List<string> _names = new List<string>();

        private void Awake()
        {
            CGet<InfinityScroll>("AdventureScroll").OnItemRender = OnItemRender;
            CGet<CButton>("BtnClose").ClearAndAddListener(() => gameObject.SetActive(false));
        }

        private void OnEnable()
        {
            _names = SingletonObject.getInstance<AdventureEditorModel>().SearchAdventure(string.Empty);
            CGet<InfinityScroll>("AdventureScroll").SetDataCount(_names.Count);
        }

        private void OnItemRender(int index, Refers refers)
        {
            var name = _names[index];
            refers.CGet<TextMeshProUGUI>("Name").text = name;
            refers.CGet<CButton>("Button").ClearAndAddListener(() =>
            {
                var data = SingletonObject.getInstance<AdventureEditorModel>().GetAdventureData(name);
                if (data == null) return;
                gameObject.SetActive(false);
                UIElement.AdventureEditor.UiBaseAs<UI_AdventureEditor>().EditAdventure(data);
            });
        }
    }
}
