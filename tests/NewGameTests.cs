/*
 * Drives the program from the main menu through the save-slot list, the new-game screen and three
 * common popups, checking what it printed and logged. Most tests play a command script through Run
 * on a data file and the new-game config rows, then use InOrder to assert that screens, tree lines
 * and log lines appear in a set order. The new-game test reuses one save folder across three runs,
 * so each later run starts from the choices the one before it saved. The popup test builds its own
 * backend and host, gives each popup its arguments, shows it, and reads back what the callbacks
 * captured.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Config.Common;
using FrameWork;
using Start;
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class NewGameTests
	{
		/// <summary>
		/// The path is resolved from this source file's folder through CallerFilePath, so it does
		/// not depend on the working directory.
		/// </summary>
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "newgame", name);

		/// <summary>Plays with the new-game config rows; what it printed, then what it logged.</summary>
		private static string Run(string script, string dataFile, string saveDir = null) => Play.Steps(Data(dataFile), Data("Config"), null, saveDir, script);

		[Fact]
		public void ContinueLoadsTheSlotsWorldAndEntersTheGame()
		{
			// The first chapter's scroll opened and shut, both tweens skipped: Esc then closes the list, opened again to continue.
			string text = Run("click BtnRoleList\nwait 1\ntree\nclick ScrollHolder/Scroll_0\nclick SkipUiAni\nclick TaiwuScroll/Close\nclick SkipUiAni\nkey Escape\n" +
				"click BtnRoleList\nwait 1\nclick RecordInfo_0/BtnLayout/BtnContinue\nwait 3\ntree\n", "slots.json");
			// The hide line must follow the Escape key line directly: with both tweens skipped,
			// Esc closes the slot list at once.
			InOrder(text, "> click ScrollHolder/Scroll_0\n> click SkipUiAni\n> click TaiwuScroll/Close\n> click SkipUiAni\n> key Escape\nhide RecordSelect\n");
			InOrder(text, "show RecordSelect", "RecordInfo_0/Name text=\"", "Yue\"", "RecordInfo_0/Location text=\"North\"", "RecordInfo_0/Location2 text=\"Pine Town\"",
				"> click RecordInfo_0/BtnLayout/BtnContinue", "show Loading", "hide RecordSelect", "show WorldMap", "hide Loading", "screens: ");
			// Only the first line of the last "screens: " entry is checked, which is the set of
			// screens open after continuing.
			Assert.DoesNotContain("MainMenu", text.Substring(text.LastIndexOf("screens: ")).Split('\n')[0]);
			// Logged lines follow printed ones in the returned text, so the state changes are
			// found after the screen output.
			InOrder(text, "Game state MainMenu -> Loading", "Game state Loading -> InGame");
		}

		[Fact]
		public void RevertListsTheSlotsBackupsAndLoadsThePickedOne()
		{
			string text = Run("click BtnRoleList\nwait 1\nclick RecordInfo_0/BtnRevert\ntree\nclick Confirm\nclick BackupHolder/Backup\nclick Confirm\n", "slots.json");
			// Confirm stays disabled until a backup is picked, so the first click is refused and
			// logged. The second click hides the list and starts loading.
			InOrder(text, "show RevertArchive", "UI_RevertArchive/BackupHolder/Backup/GameTime text=\"2022-09-1", "UI_RevertArchive/Confirm disabled\n",
				"Confirm is not interactable", "> click BackupHolder/Backup", "> click Confirm", "hide RevertArchive", "show Loading", "Clicked RevertWorld button", "Game state MainMenu -> Loading");
		}

		[Fact]
		public void DeleteAsksFirstAndEmptiesTheSlotOnlyWhenConfirmed()
		{
			string text = Run("click BtnRoleList\nwait 1\nclick RecordInfo_0/BtnDelete\nclick BtnNo\ntree\nclick RecordInfo_0/BtnDelete\ntree\nclick BtnYes\nwait 0.2\ntree\nclick BtnContinue\n", "slots.json");
			// Slot 1's name line is taken as printed, so that after the delete, slot 0's name must
			// read the same as an unused slot's.
			string empty = text.Split('\n').First(l => l.Contains("/RecordInfo_1/Name "));
			// Adding 6 skips the six characters of "/Name ".
			empty = empty.Substring(empty.IndexOf("/Name ") + 6);
			// The last click fails because the emptied slot no longer shows an active continue
			// button.
			InOrder(text, "> click RecordInfo_0/BtnDelete", "show Dialog", "> click BtnNo", "hide Dialog", "RecordRoot/RecordInfo_0 off\n", "RecordInfo_0/Location2 text=\"Pine Town\"",
				"> click RecordInfo_0/BtnDelete", "show Dialog", "UIRoot/LayerPopUp/Dialog/Title", "> click BtnYes", "hide Dialog", "> tree", "RecordInfo_0/Name " + empty,
				"> click BtnContinue\nno active object BtnContinue");
		}

		[Fact]
		public void DeletingTheSlotWhoseChapterScrollIsOpenShutsTheScrollOnce()
		{
			// The chapter scroll's collapse finishes before the list is redrawn: no second collapse is left running on it.
			string text = Run("click BtnRoleList\nwait 1\nclick ScrollHolder/Scroll_0\nclick SkipUiAni\nclick RecordInfo_0/BtnDelete\nclick BtnYes\nwait 3\nkey Escape\n", "slots.json");
			// The hide line must directly follow Escape, so the Esc press closed the list rather
			// than ending a leftover scroll animation.
			InOrder(text, "> click BtnYes", "hide Dialog", "> key Escape\nhide RecordSelect\n");
		}

		[Fact]
		public void NewGameRefusesAnEmptyNameCreatesTheProtagonistAndOffersItAgainAtTheNextStart()
		{
			string dir = Play.NewDir();
			// The first start click comes with an empty name and must be refused. The name is
			// typed only after it.
			string text = Run("click BtnRoleList\nwait 1\nclick RecordInfo_2\nwait 3\ntype SurnameInputField Lu\ntype NameInputField\nclick BtnStartNewGame\n"
				+ "type NameInputField Yue\nclick SetDifficultyHolder/2\nclick AgeBack/2\nclick RandomAvatar\n"
				+ "click FamilyAbilityView/Viewport/Content/scrollItem_0/AbilityCellBtn\nclick FamilyAbilityView/Viewport/Content/scrollItem_0/AbilityCellBtn\nclick SkillAbilityView/Viewport/Content/scrollItem_1/AbilityCellBtn\nclick BtnStartNewGame\nwait 3\n", "newgame.json", dir);
			InOrder(text, "show NewGame", "> click BtnStartNewGame", "BtnStartNewGame is not interactable", "> click BtnStartNewGame", "show Loading", "hide NewGame", "show WorldMap",
				"Protagonist created", "Game state Loading -> InGame");
			// The whole output is passed as the failure message.
			Assert.True(File.Exists(Path.Combine(dir, "Save", "CreationInfo.lua")), text);
			// a custom world that allows a random heir (option key 0), with the backend's inscribed character (the picker's confirm, a screen not in this build) aged 40
			text = Play.Steps(Data("newgame.json"), Data("Config"), null, dir, "click BtnRoleList\nwait 1\nclick RecordInfo_2\nwait 3\ntree\n"
				+ "click SetDifficultyHolder/4\nclick SetValueHolder7/0\nclick SwitchMode/1\nclick Btn_SelectInscribedChar\n",
				(Action)(() => UI_CheckInscription.OnConfirmClicked(null, GameData.GameDataBridge.GameDataBridge.GlobalOperations.InscribedCharacters[0])),
				"type InscriptionView/AgeSlider 40\nclick BtnStartNewGame\nwait 3\n");
			// The second run uses the same folder, so the name and difficulty from the first run
			// are shown again.
			Assert.Contains("NameView/SurnameInputField input=\"Lu\"", text);
			Assert.Contains("NameView/NameInputField input=\"Yue\"", text);
			Assert.Contains("SetDifficultyHolder/2 on", text);
			InOrder(text, "> click BtnStartNewGame", "Protagonist created", "Game state Loading -> InGame");
			// A third start in the same folder must show the second run's mode, difficulty, value
			// choice and age.
			text = Run("click BtnRoleList\nwait 1\nclick RecordInfo_2\nwait 3\ntree\n", "newgame.json", dir);
			InOrder(text, "SwitchMode/1 on", "SetDifficultyHolder/4 on", "SetValueHolder7/0 on", "InscriptionView/AgeSlider value=40");
		}

		[Fact]
		public void CommonPopupsRefuseEmptyInputAndAnswerTheirCallers()
		{
			StringWriter output = new StringWriter();
			// Play.Steps is not used here, so the save folder and backend port are set directly.
			Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", Play.NewDir());
			// With a null data file the backend only does the handshake. Port 0 lets the server
			// pick a port, which is read back after Start.
			Backend.BackendServer server = new Backend.BackendServer(null, 0);
			server.Start();
			Environment.SetEnvironmentVariable("GAMEDATA_PORT", server.Port.ToString());
			Host host = new Host(output);
			string confirmed = null, chosen = null, answer = null;
			try
			{
				host.Start();
				// FuncGetMsg returns a message and a validity flag. Empty text gives false, which
				// is what keeps Confirm from being clicked.
				UIElement.Find("CommonInput").SetOnInitArgs(new ArgumentBox().Set("Title", "Rename")
					.SetObject("OnConfirmInput", (Action<string>)(text => confirmed = text))
					.SetObject("FuncGetMsg", (Func<string, (string, bool)>)(text => string.IsNullOrEmpty(text) ? ("name is empty", false) : (null, true))));
				UIManager.Instance.ShowUI(UIElement.Find("CommonInput"));
				host.Execute("click Confirm");
				Assert.Contains("Confirm is not interactable", output.ToString());
				Assert.Null(confirmed);
				host.Execute("type InputField(Clone) Lu");
				host.Execute("click Confirm");
				Assert.Equal("Lu", confirmed);

				// The second button is built with its enabled flag false, so the tree later shows
				// a disabled BtnPrefab(Clone) before "Expel".
				UIElement.Find("PopupMenu").SetOnInitArgs(new ArgumentBox()
					.SetObject("BtnInfo", new List<UI_PopupMenu.BtnData> { new UI_PopupMenu.BtnData("Rename", true, () => chosen = "Rename", tipContent: "give a new name"), new UI_PopupMenu.BtnData("Expel", false, () => chosen = "Expel", tipContent: "not now") })
					.Set("ScreenPos", new Vector3(100, 200, 0)).Set("ItemSize", new Vector2(50, 20))
					.SetObject("OnCancel", (Action)(() => chosen = "cancel")));
				UIManager.Instance.ShowUI(UIElement.Find("PopupMenu"));
				host.Execute("tree");
				// each button its own tip: the first's, not the last's
				host.Execute("hover BtnPrefab(Clone)");
				host.Execute("wait 0.5");
				host.Execute("tree");
				Assert.Contains("MouseTipSingleDesc/TipContent text=\"give a new name\"", output.ToString());
				host.Execute("click BtnPrefab(Clone)");
				Assert.Equal("Rename", chosen);

				// The sheet needs a RectTransform to follow, so a bare one is made for it.
				RectTransform target = new GameObject("Target").AddComponent<RectTransform>();
				UIElement.Find("SliceDownSheet").SetOnInitArgs(new ArgumentBox().Set("Message", "Leave?").SetObject("FollowTarget", target)
					.SetObject("OnConfirm", (Action)(() => answer = "confirm")).SetObject("OnCancel", (Action)(() => answer = "cancel")));
				UIManager.Instance.ShowUI(UIElement.Find("SliceDownSheet"));
				host.Execute("tree");
				host.Execute("click HideSelf");
				// The cancel answer is checked only after the wait, giving the sheet's hide time
				// to finish.
				host.Execute("wait 0.5");
				Assert.Equal("cancel", answer);
			}
			finally
			{
				host.Stop();
				server.Stop();
			}
			// Carriage returns are stripped so the checks match text that uses only line feeds.
			string shown = output.ToString().Replace("\r", "");
			InOrder(shown, "show CommonInput", "hide CommonInput", "show PopupMenu", "text=\"Rename\"", "BtnPrefab(Clone) disabled", "text=\"Expel\"", "hide PopupMenu", "show SliceDownSheet", "text=\"Leave?\"", "hide SliceDownSheet");
		}
	}
}
