public partial class UI_NewGame
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons OnClick tells apart by name, the mode
	/// switch (new character 0, inscription 1), the pages NewGameToggle0..5 (keyed by their number), the five goodness
	/// bands, the gender toggles (UI_NewGame.ToggleKey: 1 and 2), the six land forms and the fifteen states' map cells
	/// (keys 1 to 15), the
	/// difficulty toggles (four levels and custom) and each world setting's options (_hardLevelPresets), the birth
	/// month slider's range (a month of the year), the five-elements tips of the birth month icons, and the
	/// inscription page's buttons that pick or change the inscribed character, wired to the window that offers them.
	/// </summary>
	static UI_NewGame()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_NewGame)] = panel =>
		{
			UI_NewGame newGame = (UI_NewGame)panel;
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "NameView/RandomName", "FaceView/RandomAvatar", "CloseButton", "ClearAbility");
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "SwitchMode", 2);
			CToggleGroup pages = panel.transform.Find("NewGameToggleGroup").GetComponent<CToggleGroup>();
			for (int i = 0; i < 6; i++)
			{
				CToggle page = pages.transform.Find("NewGameToggle" + i).GetComponent<CToggle>();
				page.Key = i;
				pages.Add(page);
			}
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "NameView/GoodnessToggleGroup", 5);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "FaceView/AgeBack", 2, 1);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "HomeView/HomeTypSelect", 6);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "HomeView/MapCells", 15, 1);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "SettingView/SetDifficultyHolder", 5);
			PlaceholderWorldSettings(panel);
			CSlider birthday = panel.transform.Find("FaceView/BirthdaySlider").GetComponent<CSlider>();
			birthday.maxValue = 11;
			birthday.wholeNumbers = true;
			foreach (string icon in new[] { "FaceView/BirthIcon", "FaceView/Icon", "InscriptionView/BirthIcon" })
				panel.transform.Find(icon).GetComponent<MouseTipDisplayer>().Type = TipType.InnateFiveElements;
			foreach (string button in new[] { "InscriptionView/Btn_SelectInscribedChar", "InscriptionView/Btn_ChangeInscribedChar" })
				panel.transform.Find(button).GetComponent<CButton>().onClick.AddListener(newGame.OnClickOpenInscriptionWindow);
		};
	}

	/// <summary>
	/// The eight world settings' options under SettingView, SetValueHolder1..8 (this screen's and the legacy's).
	/// </summary>
	internal static void PlaceholderWorldSettings(Refers panel)
	{
		int[] optionCounts = { 4, 4, 4, 4, 4, 2, 2, 4 };
		for (int i = 0; i < optionCounts.Length; i++)
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, $"SettingView/SetValueHolder{i + 1}", optionCounts[i]);
	}
}
