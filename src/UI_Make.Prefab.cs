using System.Collections.Generic;
using UnityEngine;

public partial class UI_Make
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: its tab panel (a toggle a tab, keyed by UIMakeTab, none
	/// on, with the separators "1".."4" between them, InitTab), the make page's page switcher with its page, and a
	/// holder of its own for each part whose holder the screen shows and hides, the buttons OnClick tells apart by name, and
	/// the making preview's tip (a MakeItem tip).
	/// </summary>
	static UI_Make()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_Make)] = panel =>
		{
			GameObject tabs = new GameObject("TabPanel");
			tabs.transform.SetParent(panel.transform, false);
			tabs.AddComponent<Refers>();
			tabs.AddComponent<CToggleGroup>().AllowSwitchOff = true;
			string[] names = { "Make", "Repair", "Poison", "RemovePoison", "Refine" };
			for (int i = 0; i < names.Length; i++)
			{
				GameObject toggle = new GameObject("Toggle" + names[i]);
				toggle.transform.SetParent(tabs.transform, false);
				toggle.AddComponent<CToggle>().Key = i + 1;
				if (i > 0)
					new GameObject(i.ToString()).transform.SetParent(tabs.transform, false);
			}
			foreach (string path in new[] { "MaterialView/ItemViewMaterial", "EquipView/ItemViewEquip", "SlotView/ItemViewSlot", "Slots/SlotTemplate", "TotalCount/TotalCountLabel",
				"ToolDurability/ToolDurabilityText", "ToolAddAttainment/ToolAddAttainmentText", "Make/Time/TimeLabel" })
				panel.transform.Find(path);
			Transform switcher = panel.transform.Find("Make/PageSwitchController");
			HorizontalPageSwitchController pages = switcher.gameObject.AddComponent<HorizontalPageSwitchController>();
			pages.PageItemContainer = (RectTransform)switcher;
			pages.PageItemList = new List<Refers> { switcher.Find("Page").GetComponent<Refers>() };
			pages.BtnPrevPage = switcher.Find("BtnPrevPage").GetComponent<CButton>();
			pages.BtnNextPage = switcher.Find("BtnNextPage").GetComponent<CButton>();
			pages.BtnFirst = switcher.Find("BtnFirst").GetComponent<CButton>();
			pages.BtnLast = switcher.Find("BtnLast").GetComponent<CButton>();
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "ButtonCancel", "ButtonConfirm");
			panel.transform.Find("PreviewTip").GetComponent<MouseTipDisplayer>().Type = TipType.MakeItem;
		};
	}
}
