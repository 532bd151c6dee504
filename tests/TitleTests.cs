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
			Assert.True(loading >= 0 && loading < text.IndexOf("show MainMenu"), text);
			Assert.Contains("screens: MainMenu\n", text);
			Assert.Contains($"UI_MainMenu/VersionText text=\"{Application.version}\"", text);
		}

		[Fact]
		public void MainMenuButtonsTakeTheirRoutes()
		{
			string text = Play.Run("click BtnVisitPelviVik\nclick BtnEventEdit\nclick BtnSettings\nclick Close\nclick BtnExit\nclick BtnNo\nclick BtnExit\nclick BtnYes\ntree\n");
			Assert.Contains("OpenURL https://www.developer.example/", text);
			Assert.Contains("not interactable", text);
			Assert.Contains("show SystemSetting", text);
			Assert.Contains("show ConfirmExitGame", text);
			Assert.DoesNotContain("screens:", text);
		}

		[Fact]
		public void SettingsAreSavedAndReadBackAtTheNextStart()
		{
			string dir = Play.NewDir();
			Play.Run("click BtnSettings\nclick MusicToggle\ntype WindowSizeDropdown 1600 x 900\nclick SurnameOption/1\nclick Close\n", null, dir);
			Assert.True(System.IO.File.Exists(System.IO.Path.Combine(dir, "Save", "SystemSetting.lua")));
			string text = Play.Run("click BtnSettings\ntree\n", null, dir);
			Assert.Contains("WindowSizeDropdown value=1 option=\"1600 x 900\"", text);
			Assert.Contains("SurnameOption/1 on", text);
			Assert.Contains("MusicToggle off", text);
		}

		[Fact]
		public void InGameMenuReturnsToTheMainMenuAfterConfirming()
		{
			string text = Play.Steps(Play.InWorld(null), null, null, null, Play.EnterGame + "click SystemOption\nclick ReturnToMainMenu\nclick BtnYes\n");
			Assert.Contains("show Dialog", text);
			Assert.True(text.LastIndexOf("show MainMenu") > text.IndexOf("show Dialog"), text);
		}
	}
}
