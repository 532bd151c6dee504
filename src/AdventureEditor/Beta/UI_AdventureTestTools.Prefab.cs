namespace AdventureEditor.Beta;

public partial class UI_AdventureTestTools
{
    /// <summary>
    /// What the missing prefab holds that the code counts on: the tools' buttons, whose clicks OnClick tells apart by name.
    /// </summary>
    static UI_AdventureTestTools()
    {
        NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_AdventureTestTools)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel,
            "Close", "RegenerateMapBtn", "ClearCurBranchBtn");
    }
}
