using UnityEngine;

public partial class UI_SelectResident
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the sort and filter bar, with a toggle for each of the
	/// four living places a resident list names (UI_BuildingManage.OnShowHomelessOnlyTogValueChange) and the
	/// order's toggle.
	/// </summary>
	static UI_SelectResident()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_SelectResident)] = panel =>
		{
			GameObject bar = new GameObject("ResidentSortAndFilter");
			bar.transform.SetParent(panel.transform, false);
			bar.AddComponent<ResidentSortAndFilter>();
			for (int i = 0; i <= 4; i++)
			{
				GameObject toggle = new GameObject(i < 4 ? "LivingPlace" + i : "SortReverse");
				toggle.transform.SetParent(bar.transform, false);
				toggle.AddComponent<CToggle>();
			}
		};
	}
}
