using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class EditorTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "editor", name);

		/// <summary>
		/// Starts the program in editor mode on data/editor (its config rows and backend data) with saveDir as the save
		/// folder; the event editor is first given the mod whose events the adventure's nodes name, as its save folder
		/// through the system's folder dialog; then the steps (command lines, or calls made between them). What it printed.
		/// </summary>
		private static string Run(string saveDir, params object[] steps)
		{
			return Play.Steps(Data("data.json"), Data("Config"), null, saveDir, null, true, new object[] { $"click BtnEventEdit\nanswer {Data("Mod")}\nclick BtnSelectSaveDirectory\nclick UI_EventEditor/BtnMainMenu\n" }.Concat(steps).ToArray());
		}

		/// <summary>A save folder holding a saved adventure "Cave" (Cave.json: a start node, an end node, a base branch between them, an experience cost of 70;
		/// Unlinked.json: no branch; ZeroWeight.json: the branch's life-skill type 1 weighs 0; NullContents.json and NoContents.json:
		/// a transfer node with a second branch "Path" to the end node, and the first branch's contents of personality 2 null, or none listed).</summary>
		private static string SaveDir(string adventure = "Cave.json")
		{
			string dir = Play.NewDir();
			Directory.CreateDirectory(Path.Combine(dir, "AdventureEditor"));
			File.Copy(Data("AdventureEditor/" + adventure), Path.Combine(dir, "AdventureEditor", "Cave.json"));
			return dir;
		}

		/// <summary>Opens the editor and, through its menu's adventure browser, the saved adventure "Cave".</summary>
		// Nothing in the build opens the adventure editor or its test tools (the in-house tools' entries): they are shown.
		private const string Open = "show AdventureEditor\nclick BtnMenu\nclick 选择奇遇\nwait 1\nclick scrollItem_0/Button\nwait 1\n";

		[Fact]
		public void EditorOpensAnAdventureEditsSavesTestsAndPutsItInTheLiveConfig()
		{
			string saveDir = SaveDir();
			// The node editor's event input is named after the node's event (its prefab's way of keeping the id).
			string text = Run(saveDir, Open + "tree\ndclick start-1/ClickBridge\n" +
				"type NodeTitleInputField Cave Mouth\ntype NodeEditor/11111111-1111-1111-1111-111111111111 Leave\ntree\nclick ResultScroll/Viewport/Content/scrollItem_0/Button\nkey LeftControl+S\nclick HideEdit\nwait 1\n" +
				"click start-1/ClickBridge\nclick BtnMenu\nclick 测试奇遇\nwait 1\nshow AdventureTestTools StartingNodeIndex=0\nwait 1\ntree\n" +
				"click Close\nwait 1\nclick BtnMenu\nclick 覆盖配置\ntype MonthlyActionDropdown 2\ntree\nclick Confirm\n");
			string[] trees = text.Split("> tree\n");
			// The saved adventure on the map: its nodes, and its branch between them.
			Assert.Contains("NodeRoot/start-1/NodeDesc text=\"StartNode_Gate\\nGate\\n<AdventureTerrain_language:1>\"", trees[1]);
			Assert.Contains("NodeRoot/start-1/EventName text=\"Enter the cave\"", trees[1]);
			Assert.Contains("NodeRoot/end-1 pos=(520,0)", trees[1]);
			Assert.Contains("BranchRoot/branch-1 pos=(260,0)", trees[1]);
			Assert.Contains("BranchRoot/branch-1/SummaryInfo text=\"Branch_Road\\n长度: 5\\n\"", trees[1]);
			Assert.Contains("BaseBranchDropdown value=0 option=\"Branch_Road\"", trees[1]);
			// The node editor finds events by name; its title and the chosen event went to the node and to the saved file.
			Assert.Contains("UI_SearchResultShow/ResultScroll/Viewport/Content/scrollItem_0/Text text=\"Leave the cave\"", trees[2]);
			Assert.Contains("NodeRoot/start-1/NodeDesc text=\"StartNode_Gate\\nCave Mouth\\n<AdventureTerrain_language:1>\"", trees[3]);
			Assert.Contains("NodeRoot/start-1/EventName text=\"Leave the cave\"", trees[3]);
			string saved = File.ReadAllText(Path.Combine(saveDir, "AdventureEditor", "Cave.json"));
			Assert.Contains("\"NodeTitle\": \"Cave Mouth\"", saved);
			Assert.Contains("\"EventId\": \"22222222-2222-2222-2222-222222222222\"", saved);
			// The test run from the selected start node: the backend set the personalities the test tools show.
			Assert.Contains("UI_AdventureTestTools/Personality_0/Value input=\"1\"", trees[3]);
			Assert.Contains("UI_AdventureTestTools/Personality_6/Value input=\"7\"", trees[3]);
			// Back in the editor, the adventure went into the live config and a monthly action is offered for it.
			Assert.Contains("hide AdventureTestTools\nshow AdventureEditor\n", text);
			Assert.Contains("SetMonthlyActionWindow/MonthlyActionDropdown value=2 option=\"<MonthlyActions_language:1>\"", trees[4]);
			Config.AdventureItem added = Config.Adventure.Instance[Config.Adventure.Instance.Count - 1];
			Assert.Equal(("Cave", (short)0, "Cave Mouth", 5), (added.Name, added.TemplateId, added.StartNodes[0].NodeTitle, (int)added.BaseBranches[0].Length));
			Assert.Equal((short)0, Config.MonthlyActions.Instance[1].AdventureId);
			Assert.Equal((short)-1, Config.MonthlyActions.Instance[0].AdventureId);
		}

		[Fact]
		public void SaveButtonSavesTheOpenedAdventureAndNothingWithoutOne()
		{
			string text = Run(SaveDir(), "show AdventureEditor\nclick BtnSaveAdventure\ntree\n" + Open + "click BtnSaveAdventure\ntree\n");
			string[] trees = text.Split("> tree\n");
			Assert.DoesNotContain("UI_AdventureEditor/SaveMessage\n", trees[1]);
			Assert.Contains("UI_AdventureEditor/SaveMessage\n", trees[2]);
		}

		[Fact]
		public void QuickSaveWithTheSummaryShownSavesItsEdits()
		{
			string saveDir = SaveDir();
			Run(saveDir, Open + "click BtnAdventureDetail\nwait 1\ntype AdventureNameInputField Grotto\ntype DefKeyInputField grotto\nkey LeftControl+S\nwait 1\n");
			// The renamed adventure is saved under its new name, and the old file goes.
			Assert.Equal(new[] { "Grotto.json" }, Directory.GetFiles(Path.Combine(saveDir, "AdventureEditor")).Select(Path.GetFileName));
			Assert.Contains("\"DefKey\": \"grotto\"", File.ReadAllText(Path.Combine(saveDir, "AdventureEditor", "Grotto.json")));
		}

		[Fact]
		public void TestRunNeedsASelectedStartNode()
		{
			string text = Run(SaveDir(), Open + "click BtnMenu\nclick 测试奇遇\nwait 1\nshow AdventureTestTools StartingNodeIndex=0\nwait 1\ntree\n");
			Assert.Contains("Dialog/Title text=\"测试失败\"", text);
			Assert.Contains("Dialog/Content text=\"请选中一个起点来开始\"", text);
			// No test map was asked for, so the backend set no personalities.
			Assert.Contains("UI_AdventureTestTools/Personality_0/Value input=\"\"", text);
		}

		[Fact]
		public void BranchWithoutLifeSkillWeightsKeepsTheAdventureOutOfTheLiveConfig()
		{
			string text = Run(SaveDir("NoSkills.json"), Open + "click BtnMenu\nclick 覆盖配置\nwait 1\ntree\n");
			Assert.Contains("Dialog/Content text=\"分支Road的技能未配置!\"", text);
			Assert.DoesNotContain("SetMonthlyActionWindow", text);
			Assert.Equal(0, Config.Adventure.Instance.Count);
			// A weight that isn't positive is named by its life-skill type.
			text = Run(SaveDir("ZeroWeight.json"), Open + "click BtnMenu\nclick 覆盖配置\nwait 1\ntree\n");
			Assert.Contains("Dialog/Content text=\"分支Road的技艺<LifeSkillType_language:1>权重不是正整数！\"", text);
			Assert.DoesNotContain("SetMonthlyActionWindow", text);
		}

		[Fact]
		public void LinkingAStartNodeToAnEndNodeMakesABranchAndTheStartNodeCannotLinkAgain()
		{
			string text = Run(SaveDir("Unlinked.json"), Open + "rclick start-1/ClickBridge\ntree\nclick <UI_language:3031>\nclick end-1/ClickBridge\ntree\n" +
				"rclick start-1/ClickBridge\ntree\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains("ButtonSheet/<UI_language:3031> text=\"<UI_language:3031>\"\n", trees[1]);
			Assert.Contains("BaseBranchDropdown value=0 option=\"Branch_0\"", trees[2]);
			Assert.Contains("/SummaryInfo text=\"Branch_0\\n长度: 0\\n<color=#", trees[2]);
			Assert.Contains("技艺权重未配置", trees[2]);
			// A start node has at most one branch out: its link entry is now disabled.
			Assert.Contains("ButtonSheet/<UI_language:3031> disabled text=\"<UI_language:3031>\"", trees[3]);
		}

		[Fact]
		public void BranchWeightsAndOpeningCostsEditedInTheirPanelsGoIntoTheLiveConfig()
		{
			string text = Run(SaveDir(), Open + "dclick branch-1/InfoObj\n" +
				"wait 1\ntype LifeSkillWeightsScroll/Viewport/Content/scrollItem_0/WeightValue 30\ntype LuckStoreCountInputField\ntree\nclick HideEdit\nwait 1\n" +
				"click BtnAdventureDetail\nwait 1\nclick SetOpenCondition\nwait 1\ntype ResourceInput_0 250\ntree\nclick AreaOpenCondition/BtnClose\nwait 1\n" +
				"click BtnMenu\nclick 覆盖配置\nwait 1\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains("BranchEditor/TotalSkillWeight text=\"<UI_language:1885>: 30\"", trees[1]);
			Assert.Contains("AreaSummaryInfo/AdventureNameInputField input=\"Cave\"", trees[2]);
			Assert.Contains("AreaSummaryInfo/CombatDifficulty text=\"2\"", trees[2]);
			Assert.Contains("AreaSummaryInfo/OpenConditionShowState text=\"<UI_language:3045>\"", trees[2]);
			Assert.Contains("AreaOpenCondition/ResourceInput_0 input=\"250\"", trees[2]);
			Assert.Contains("AreaOpenCondition/ResourceInput_8 input=\"70\"", trees[2]);
			Config.AdventureItem added = Config.Adventure.Instance[0];
			Assert.Equal(((byte)0, (short)30), added.BaseBranches[0].SkillWeights.Single());
			Assert.Equal((250, 70), (added.ResCost[0], added.ResCost[8]));
		}

		[Fact]
		public void DraggedNodeSnapsToTheGridAndItsBranchFollows()
		{
			// The end node dragged from (520,0) by (300,100): the nearest grid point is (910,0) (even rows are offset by 130).
			string text = Run(SaveDir(), Open + "drag end-1/DragNode 300 100\ntree\n");
			Assert.Contains("NodeRoot/end-1 pos=(910,0)\n", text);
			Assert.Contains("BranchRoot/branch-1 pos=(455,0)\n", text);
		}

		[Fact]
		public void OpeningAnotherAdventureAsksAboutUnsavedChangesAndNoDropsThem()
		{
			string text = Run(SaveDir(), Open + "click BtnAddTransferNode\ntree\nclick BtnMenu\nclick 选择奇遇\nwait 1\nclick scrollItem_0/Button\ntree\nclick BtnNo\nwait 1\ntree\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains("TransferNodeDropdown value=0 option=\"TransferNode_0\"", trees[1]);
			Assert.Contains("screens: MainMenu, AdventureEditor, Dialog\n", trees[2]);
			Assert.Contains("Dialog/Content text=\"<UI_language:3027>\"", trees[2]);
			// No: the adventure as last saved, without the new transfer node.
			Assert.Contains("TransferNodeDropdown value=0\n", trees[3]);
			Assert.Contains("StartNodeDropdown value=0 option=\"StartNode_Gate\"", trees[3]);
		}

		[Fact]
		public void PersonalityContentsMissingFromASavedBranchShowAsUnsetAndAreEditedAndSaved()
		{
			// Nothing in the build wires the branch editor's personality entries (the prefab's) to the contents window: it is opened.
			Action showContents = () => AdventureEditor.Beta.AdventureBranchEditor.Instance.ShowEditSevenElementContents(2);
			foreach (var (adventure, unset, firstUnset, weights) in new[]
			{
				("NullContents.json", "<color=#FFEB04><Personality_language:2>对应内容未配置", 2, new[] { 5, 5, 7, 5, 5 }),
				("NoContents.json", "<color=#FF0000>七元对应内容未配置", 0, new[] { 0, 0, 7, 0, 0 })
			})
			{
				string saveDir = SaveDir(adventure);
				// The first branch's settings are pasted into the second.
				string text = Run(saveDir, Open + "rclick branch-1/InfoObj\nclick <UI_language:3066>\nrclick branch-2/InfoObj\nclick <UI_language:3067>\ntree\nclick BtnMenu\nclick 覆盖配置\nwait 1\ntree\nclick BtnYes\nwait 1\ndclick branch-1/InfoObj\nwait 1\n", showContents,
					"wait 1\ntype EmptyBlockCountInputField 7\nkey LeftControl+S\n");
				string[] trees = text.Split("> tree\n");
				Assert.Contains($"branch-1/SummaryInfo text=\"Branch_Road\\n长度: 5\\n{unset}\\n</color>\"", trees[1]);
				Assert.Contains($"branch-2/SummaryInfo text=\"Branch_Path\\n长度: 5\\n{unset}\\n</color>\"", trees[1]);
				Assert.Contains($"Dialog/Content text=\"分支Road的地形<AdventureTerrain_language:1>配置了七元<Personality_language:{firstUnset}>，但该七元没有配置内容\"", trees[2]);
				// The contents window's empty-cell weight of personality 2 went into the saved file, beside the other personalities.
				JToken saved = JObject.Parse(File.ReadAllText(Path.Combine(saveDir, "AdventureEditor", "Cave.json")))["BaseBranches"][0]["PersonalityContentWeights"];
				Assert.Equal(weights, saved.Select(e => (int)e["EmptyBlockWeight"]));
			}
		}
	}
}
