using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "start", name);

		[Fact]
		public void MethodEntriesAnswerTheCallsOfTheirArguments()
		{
			// The book trade (the backend's display event on the save slots' call) asks each side's books by character id (1: the Taiwu, 2: the NPC); each gets its own list.
			string text = Play.Run("click BtnRoleList\nwait 3\ntree\n", File.ReadAllText(Data("trade-args.json")));
			Assert.Contains("UI_ExchangeBook/TaiwuItemScroll/Viewport/Content/scrollItem_0 ", text);
			Assert.DoesNotContain("UI_ExchangeBook/TaiwuItemScroll/Viewport/Content/scrollItem_1 ", text);
			Assert.Contains("UI_ExchangeBook/NpcItemScroll/Viewport/Content/scrollItem_1 ", text);
		}

		[Fact]
		public void TheFirstArgumentIsTheLanguageTheBootPicks()
		{
			string dir = Play.NewDir();
			Play.Run("click BtnSettings\nclick Close\n", null, dir, "EN");
			Assert.Contains("Language = \"EN\"", File.ReadAllText(Path.Combine(dir, "Save", "SystemSetting.lua")));
		}

		[Fact]
		public void EditorModeOpensTheEventEditorThatAsksForItsSaveFolder()
		{
			string dir = Play.NewDir();
			string text = Play.Run($"click BtnEventEdit\ntree\nanswer {dir}\nclick BtnSelectSaveDirectory\nanswer {dir}/code.exe\nclick BtnSelectVSCodeApp\n" +
				"click BtnSelectSaveDirectory\nclick BtnSelectVSCodeApp\ntree\n", editorMode: true);
			string[] trees = text.Split("> tree\n");
			Assert.Contains("show EventEditor\n", text);
			Assert.Contains("UI_EventEditor/SetEnvironment/SaveDirectory text=\"\"\n", trees[1]);
			// Cancelled dialogs (no answer given) keep the folder and the program picked before.
			Assert.Contains($"UI_EventEditor/SetEnvironment/SaveDirectory text=\"{dir}\"\n", trees[2]);
			Assert.Contains($"UI_EventEditor/SetEnvironment/VSCodeExePath text=\"{dir}/code.exe\"\n", trees[2]);
		}
	}
}
