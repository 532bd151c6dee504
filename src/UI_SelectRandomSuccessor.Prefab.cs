using UnityEngine;

public partial class UI_SelectRandomSuccessor
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the candidates' toggle group, holding no toggle of its
	/// own, so none is on before a pick; Confirm, disabled till one is made; the window's frame with its title and no
	/// buttons of its own (Confirm is the screen's, OnClick).
	/// </summary>
	static UI_SelectRandomSuccessor()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_SelectRandomSuccessor)] = panel =>
		{
			GameObject group = new GameObject("ToggleGroup");
			group.transform.SetParent(panel.transform, false);
			group.AddComponent<CToggleGroup>();
			panel.CGet<CButton>("Confirm").interactable = false;
			GameObject window = panel.transform.Find("Window/Title").parent.gameObject;
			window.isPlaceholder = false;
			window.AddComponent<PopupWindow>();
			// A candidate's age tip shows the innate five elements (CharacterAge).
			panel.transform.Find("CharacterScroll/SrcPrefab/CharacterAgeInfo/MouseTip").GetComponent<MouseTipDisplayer>().Type = TipType.InnateFiveElements;
		};
	}
}
