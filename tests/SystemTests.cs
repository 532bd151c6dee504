/*
 * Runs the whole program on scripted text commands and checks what it printed: each command is
 * echoed as "> command", screens are logged as "show X" and "hide X", and "tree" prints the UI
 * hierarchy. Tests point shared static settings and environment variables at files under
 * data/system and reset them in finally blocks so later tests start clean. Each At call searches
 * from the position an earlier At returned, so the checks prove order as well as presence.
 * Splitting on "> tree\n" puts the text after the first tree command at index 1, which also holds
 * the commands logged before the next tree.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Config.Common;
using FrameWork.ModSystem;
using Start;
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class SystemTests
	{
		/// <summary>
		/// CallerFilePath lets the compiler fill in this source file's path, so data is found
		/// beside the test source whatever the working directory; callers pass only the name.
		/// </summary>
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "system", name);

		[Fact]
		public void LoadingShowsATipAndItsProgressThenHandsOverToTheMainMenu()
		{
			StringWriter output = new StringWriter();
			// A fresh persistent directory keeps settings saved by other runs out of this one.
			Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", Play.NewDir());
			// The rows the start ships (Config next to the executable) give the tip.
			ConfigRows.Directory = null;
			LocalStringManager.LanguageDirectory = Data(Path.Combine("Language", "CN"));
			// A seed whose draw picks a saying tip (ids 60..67), whose text the language file gives.
			UnityEngine.Random.InitState(14);
			Backend.BackendServer server = new Backend.BackendServer(null, 0);
			server.Start();
			// The port is read only after Start and handed to the program through GAMEDATA_PORT.
			Environment.SetEnvironmentVariable("GAMEDATA_PORT", server.Port.ToString());
			Host host = new Host(output);
			// The first screen opens while Loading is still up: the tree at that moment shows what Loading shows.
			GEvent.Add(UiEvents.OnUIElementShow, box =>
			{
				if (box.Get("Element", out UIElement element) && element == UIElement.MainMenu)
					host.Execute("tree");
			});
			// The finally block stops both the host and the server and clears the statics even if
			// Start throws.
			try
			{
				host.Start();
			}
			finally
			{
				host.Stop();
				server.Stop();
				ConfigRows.Directory = null;
				LocalStringManager.LanguageDirectory = null;
			}
			// Removing carriage returns lets the "\n" needles match on any platform.
			string text = output.ToString().Replace("\r", "");
			// at points to the tree printed when MainMenu opened, found after Loading was shown;
			// the tip and the 100% progress must appear after it.
			int at = At(text, "screens: Loading, MainMenu", At(text, "show Loading\n"));
			At(text, "text=\"Patience wins the long road.\"", at);
			At(text, "UI_Loading/LoadingPercent text=\"100%\"", at);
			// MainMenu is shown first and Loading hidden only after it.
			At(text, "hide Loading\n", At(text, "show MainMenu\n", at));
		}

		[Fact]
		public void ModSettingsChangedAndAppliedAreKeptAtTheNextStart()
		{
			string dir = Play.NewDir();
			CopyDir(Data("Mod"), Path.Combine(dir, "Mod"));
			// The first run enables the mod, turns the toggle off, sets the slider to 8 and
			// applies.
			string first = Play.Run("click BtnManageMod\nclick scrollItem_0\nclick EnableBtn\nclick Settings/RowContainer/ToggleContainer/Toggle\n"
				+ "type Settings/RowContainer/SliderContainer/Slider 8\nclick ApplyBtn\nwait 2\n", "{}", dir);
			At(first, "show FullScreenMask\n", At(first, "> click ApplyBtn\n"));
			// A second run on the same directory shows whether the applied settings were kept.
			string text = Play.Run("click BtnManageMod\nclick scrollItem_0\ntree\n", "{}", dir);
			Assert.Contains("scrollItem_0/Title text=\"Better Names\"", text);
			Assert.Contains("scrollItem_0/IsModEnabledToggle on\n", text);
			Assert.Contains("RowContainer/ToggleContainer/Toggle off\n", text);
			Assert.Contains("RowContainer/SliderContainer/Slider value=8\n", text);
		}

		[Fact]
		public void AModMakesAPopupWithItsTextAndButtonAndItsConfirmClosesIt()
		{
			bool confirmed = false;
			// The action runs between the two scripts, after the first wait, and builds the popup
			// from code.
			string text = Play.Steps(null, null, null, null, "wait 1\n", (Action)(() =>
			{
				GameObjectCreationUtils.Initialize();
				Assert.True(GameObjectCreationUtils.IsReady);
				GameObject popup = GameObjectCreationUtils.CreatePopupWindow(UIManager.Instance.GetLayerRoot(UILayer.LayerPopUp), "Mod Options", () => confirmed = true);
				GameObjectCreationUtils.UGUICreateTMPText(popup.transform, "Names are kept", 0, 100, 400, 50);
				GameObjectCreationUtils.UGUICreateCButton(popup.transform, 24, "Apply", "", 0, -100);
			}), "tree\nclick Confirm\ntree\n");
			// trees[1] shows the popup before Confirm, trees[2] after it.
			string[] trees = text.Split("> tree\n");
			const string popupPath = "UIRoot/LayerPopUp/PopupWindowBase(Clone)";
			Assert.Contains($"{popupPath}/Confirm\n", trees[1]);
			Assert.Contains($"{popupPath}/Title text=\"Mod Options\"\n", trees[1]);
			Assert.Contains($"{popupPath}/Text(Clone) pos=(0,100) text=\"Names are kept\"\n", trees[1]);
			Assert.Contains($"{popupPath}/Button(Clone) pos=(0,-100) text=\"Apply\"\n", trees[1]);
			Assert.DoesNotContain("Cancel", trees[1]);
			Assert.True(confirmed);
			Assert.DoesNotContain(popupPath, trees[2]);
		}

		[Fact]
		public void TheMessageWindowShowsItsTextAndClosesByConfirmOrAClickAnywhere()
		{
			// Nothing in the build opens the message window (no caller in src): it is shown with the title and content its opener gives.
			string[] trees = Play.Run("show MessageWindow Title=Flood Content=Rising\ntree\nclick BtnConfirm\nshow MessageWindow Title=Frost Content=White\nclick ClickToHide\ntree\n").Split("> tree\n");
			Assert.Contains("UI_MessageWindow/Title text=\"Flood\"\n", trees[1]);
			Assert.Contains("UI_MessageWindow/Content text=\"Rising\"\n", trees[1]);
			// Both hides are checked in trees[1], which holds every command logged between the two
			// tree dumps.
			InOrder(trees[1], "> click BtnConfirm\nhide MessageWindow\n", "> click ClickToHide\nhide MessageWindow\n");
			Assert.Contains("screens: MainMenu\n", trees[2]);
		}

		[Fact]
		public void AnUnfoldedEncyclopediaVolumeWithNoPageClickedKeepsTheOpenPage()
		{
			// A volume folder with no page (Aaa, the first row) before one with a page.
			string dir = Play.NewDir();
			Directory.CreateDirectory(Path.Combine(dir, "Volumes", "Aaa"));
			Directory.CreateDirectory(Path.Combine(dir, "Volumes", "Basics"));
			File.WriteAllText(Path.Combine(dir, "Volumes", "Basics", "Start.txt"), "First line of the basics.");
			EncyclopediaModel.Directory = dir;
			string text;
			try
			{
				// Nothing in the build opens the encyclopedia: it is shown; every volume unfolded, the page opened, then the empty volume clicked.
				text = Play.Run("wait 1\nshow Encyclopedia\nwait 2\nclick ButtonAllOpen\nwait 1\nclick ListSubElementTemplate/Button\nwait 1\nclick ListElementTemplate/Button\nwait 1\ntree\n");
			}
			finally
			{
				EncyclopediaModel.Directory = null;
			}
			// The text of the opened page must still show after the empty volume was clicked.
			Assert.Contains("UI_Encyclopedia/Content/TextBlock text=\"First line of the basics.\"\n", text.Split("> tree\n")[1]);
		}

		/// <summary>
		/// Copies recursively; File.Copy without overwrite throws if a file already exists, so the
		/// target must be new.
		/// </summary>
		private static void CopyDir(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string file in Directory.GetFiles(from))
				File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
			foreach (string sub in Directory.GetDirectories(from))
				CopyDir(sub, Path.Combine(to, Path.GetFileName(sub)));
		}
	}
}
