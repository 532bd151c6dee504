/*
 * Drives the program through Play scripts and checks its printed log: screens shown and hidden,
 * the element tree at each tree command, and calls such as OpenURL. Each output is split on the
 * tree command's echo, so trees[0] is everything before the first tree and trees[i] runs from the
 * i-th tree to the next.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	public class TitleTests
	{
		[Fact]
		public void StartShowsLoadingThenMainMenuWithItsVersion()
		{
			string text = Play.Run("tree\n", "{}");
			int loading = text.IndexOf("show Loading");
			// The loading screen's line must exist and come before the main menu's, and the whole
			// output serves as the failure message.
			Assert.True(loading >= 0 && loading < text.IndexOf("show MainMenu"), text);
			Assert.Contains("screens: MainMenu\n", text);
			Assert.Contains($"UI_MainMenu/VersionText text=\"{Application.version}\"", text);
		}

		[Fact]
		public void MainMenuButtonsTakeTheirRoutes()
		{
			string text = Play.Run("click BtnVisitPelviVik\nclick ToggleAbout\ntree\nclick BtnVersionList\ntree\nclick BtnEventEdit\nclick BtnSettings\nclick Close\nclick BtnExit\nclick BtnNo\nclick BtnExit\nclick BtnYes\ntree\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains("OpenURL https://www.developer.example/", trees[0]);
			Assert.Contains("UI_MainMenu/ToggleAbout on\n", trees[1]);
			Assert.Contains("UI_MainMenu/ToggleAbout off\n", trees[2]);
			Assert.Contains("BtnEventEdit is not interactable", trees[2]);
			Assert.Contains("show SystemSetting", trees[2]);
			Assert.Contains("show ConfirmExitGame", trees[2]);
			// After BtnYes on the exit confirmation, no screens line may be printed any more.
			Assert.DoesNotContain("screens:", text.Substring(text.IndexOf("> click BtnYes")));
		}

		[Fact]
		public void SettingsAreSavedAndReadBackAtTheNextStart()
		{
			string dir = Play.NewDir();
			// Both runs share dir, so the second start reads the SystemSetting.lua that the first
			// wrote on Close.
			Play.Run("click BtnSettings\nclick MusicToggle\ntype WindowSizeDropdown 1600 x 900\nclick SurnameOption/1\nclick Close\n", null, dir);
			Assert.True(System.IO.File.Exists(System.IO.Path.Combine(dir, "Save", "SystemSetting.lua")));
			string text = Play.Run("click BtnSettings\ntree\n", null, dir);
			Assert.Contains("WindowSizeDropdown value=1 option=\"1600 x 900\"", text);
			Assert.Contains("SurnameOption/1 on", text);
			Assert.Contains("MusicToggle off", text);
		}

		[Fact]
		public void AnotherHotkeyRowPickedWhileAConflictIsShownTakesTheKey()
		{
			// Option 2 set to S, which option 29 has: the notice shows; then walk north is picked and set to S too, and its cancel puts W back.
			string[] trees = Play.Run("click BtnSettings\nclick HotKeyAreaLayout/53/Toggle\nkey S\nclick HotKeyAreaLayout/46/Toggle\nkey S\ntree\nclick Cancel\ntree\n").Split("> tree\n");
			Assert.Contains("UI_SystemSetting/ConflictNotice/Label", trees[1]);
			Assert.Contains("HotKeyAreaLayout/46/Key text=\"S\"", trees[1]);
			Assert.Contains("HotKeyAreaLayout/46/Key text=\"W\"", trees[2]);
		}

		[Fact]
		public void InGameMenuReturnsToTheMainMenuAfterConfirming()
		{
			string text = Play.Steps(Play.InWorld(null), null, null, null, Play.EnterGame + "click SystemOption\nclick ReturnToMainMenu\nclick BtnYes\n");
			Assert.Contains("show Dialog", text);
			// The main menu must be shown again after the dialog, so its last show line is
			// compared with the dialog's first.
			Assert.True(text.LastIndexOf("show MainMenu") > text.IndexOf("show Dialog"), text);
		}
	}
}
