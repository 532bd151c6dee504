public partial class UI_MonthNotify
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons whose clicks OnClick tells apart by name, and the
	/// tips of the notification and monthly event items (a title and a text).
	/// </summary>
	static UI_MonthNotify()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_MonthNotify)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "Close", "DefaultAll");
			foreach (string scroll in new[] { "NotificationScrollView", "MonthlyEventScrollView" })
				panel.transform.Find(scroll + "/Viewport/SrcPrefab/MouseTip").GetComponent<MouseTipDisplayer>().Type = TipType.Simple;
		};
	}
}
