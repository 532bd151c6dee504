public partial class UI_AdventurePrepare
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: a row for each of the eight resource types
	/// (UpdateResources), the three item-cost slots (MaxItemCount) and the buttons OnClick tells apart by name.
	/// </summary>
	static UI_AdventurePrepare()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_AdventurePrepare)] = panel =>
		{
			UI_AdventurePrepare prepare = (UI_AdventurePrepare)panel;
			prepare._resourcesRefers = new Refers[8];
			for (int i = 0; i < prepare._resourcesRefers.Length; i++)
				prepare._resourcesRefers[i] = panel.transform.Find($"_resourcesRefers_{i}").GetComponent<Refers>();
			prepare._itemsRefers = new Refers[MaxItemCount];
			for (int i = 0; i < MaxItemCount; i++)
				prepare._itemsRefers[i] = panel.transform.Find($"_itemsRefers_{i}").GetComponent<Refers>();
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "ButtonConfirm", "ButtonCancel", "AutoSelectItemsBtn");
		};
	}
}
