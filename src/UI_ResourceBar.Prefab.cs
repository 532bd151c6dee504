public partial class UI_ResourceBar
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the bar's buttons, whose clicks OnClick tells apart by name,
	/// and a resource holder tip for each resource, in ResourceType order.
	/// </summary>
	static UI_ResourceBar()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_ResourceBar)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel,
				"Building", "InformationBroadcast", "Legacy", "SystemOption", "SaveChar", "SettlementInformation", "VillagerDetail", "VillagerWorking", "Scroll");
			for (int i = 0; i < GameData.Domains.Character.ResourceType.Count; i++)
				panel.transform.Find("ResourceHolder").GetChild(i).GetComponent<MouseTipDisplayer>().Type = TipType.ResourceHolder;
		};
	}
}
