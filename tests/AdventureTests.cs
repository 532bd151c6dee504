using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Config.Common;
using Start;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class AdventureTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "adventures", name);

		/// <summary>Starts the program on a data file of data/adventures/dir (or at a full path) with the config rows and texts there, runs the commands; what it printed, then what it logged.</summary>
		private static string Run(string script, string dir, string data = "data.json") =>
			Play.Steps(Data(Path.Combine(dir, data)), Data(Path.Combine(dir, "Config")), Data(Path.Combine(dir, "Language", "CN")), null, script);

		/// <summary>Continues the saved game and clicks the adventure site where the party stands.</summary>
		private const string ToPrepare = "click BtnRoleList\nwait 1\nclick RecordInfo_0/BtnLayout/BtnContinue\nwait 4\nclick IconCommon\nwait 3\n";

		private const string Prepare = "UIRoot/LayerMain/UI_AdventurePrepare/";

		[Fact]
		public void PrepareRefusesToStartTillEachItemCostIsPickedAndTheResourcesSufficeThenTheStartOpensTheMap()
		{
			const string picker = "UIRoot/LayerPopUp/UI_SelectItem/ItemScroll/Viewport/Content/";
			string text = Run(ToPrepare + "tree\nclick ButtonConfirm\nclick _itemsRefers_0\nwait 0.3\ntree\n" + $"click {picker}scrollItem_0\nclick ButtonConfirm\n"
				+ "click AutoSelectItemsBtn\ntree\nclick ButtonConfirm\nwait 8\n", "map");
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{Prepare}Time/Value text=\"9/3\"", trees[1]);
			Assert.Contains($"{Prepare}_resourcesRefers_0/Value text=\"100/30\"", trees[1]);
			Assert.DoesNotContain($"{Prepare}_resourcesRefers_1", trees[1]);
			Assert.Contains($"{Prepare}TerrainHolder/TerrainTemplate(Clone) text=\"<AdventureTerrain_language:0>\"", trees[1]);
			Assert.Contains($"{Prepare}_itemsRefers_0/Valid\n", trees[1]);
			Assert.Contains($"{Prepare}_itemsRefers_1/Valid\n", trees[1]);
			Assert.DoesNotContain($"{Prepare}_itemsRefers_2", trees[1]);
			Assert.DoesNotContain("/Selected", trees[1]);
			Assert.Contains($"{Prepare}ButtonConfirm disabled", trees[1]);
			At(text, "ButtonConfirm is not interactable", At(text, "> click ButtonConfirm\n"));
			// The first slot takes template 12 or 40 of its type: of the two items of that type only the 40 is offered.
			Assert.Contains($"{picker}scrollItem_0/", trees[2]);
			Assert.DoesNotContain($"{picker}scrollItem_1", trees[2]);
			At(text, "ButtonConfirm is not interactable", At(text, "> click ButtonConfirm\n", At(text, "hide SelectItem\n")));
			Assert.Contains($"{Prepare}_itemsRefers_0/Selected\n", trees[3]);
			Assert.Contains($"{Prepare}_itemsRefers_1/Selected\n", trees[3]);
			Assert.Contains($"{Prepare}ButtonConfirm\n", trees[3]);
			int at = At(text, "> click ButtonConfirm\n", At(text, "> click AutoSelectItemsBtn\n"));
			At(text, "show Adventure\n", At(text, "show AdventureInfo\n", At(text, "hide AdventurePrepare\n", at)));

			// With 20 food of the 30 it costs, every item picked still doesn't start it.
			string poor = Path.Combine(Play.NewDir(), "poor.json");
			File.WriteAllText(poor, File.ReadAllText(Data("map/data.json")).Replace("\"Items\":[100,50,", "\"Items\":[20,50,"));
			text = Run(ToPrepare + "click AutoSelectItemsBtn\ntree\nclick ButtonConfirm\nwait 1\n", "map", poor);
			Assert.Contains($"{Prepare}_resourcesRefers_0/Value text=\"<color=#FF3030>20</color>/30\"", text);
			Assert.Contains($"{Prepare}_itemsRefers_1/Selected\n", text);
			Assert.Contains($"{Prepare}ButtonConfirm disabled", text);
			At(text, "ButtonConfirm is not interactable", At(text, "> click ButtonConfirm\n"));
			Assert.DoesNotContain("hide AdventurePrepare", text);

			// With just the 30 food and the 3 days it costs, neither shows short and it starts.
			string met = Path.Combine(Play.NewDir(), "met.json");
			File.WriteAllText(met, File.ReadAllText(Data("map/data.json")).Replace("\"Items\":[100,50,", "\"Items\":[30,50,")
				.Replace("\"domain\":1,\"data\":1,\"type\":\"sbyte\",\"value\":9}", "\"domain\":1,\"data\":1,\"type\":\"sbyte\",\"value\":3}"));
			text = Run(ToPrepare + "click AutoSelectItemsBtn\ntree\nclick ButtonConfirm\nwait 1\n", "map", met);
			Assert.Contains($"{Prepare}_resourcesRefers_0/Value text=\"30/30\"", text);
			Assert.Contains($"{Prepare}Time/Value text=\"3/3\"", text);
			Assert.Contains($"{Prepare}ButtonConfirm\n", text);
			At(text, "hide AdventurePrepare\n", At(text, "> click ButtonConfirm\n"));
		}

		[Fact]
		public void MapPerceivesArrangesARouteStartsWalksItLogsTheGainAndLeavesWhenPaused()
		{
			const string map = "UIRoot/LayerMain/UI_Adventure/Viewport/Canvas/Content/";
			const string info = "UIRoot/LayerPart/UI_AdventureInfo/";
			string text = Run(ToPrepare + "click AutoSelectItemsBtn\nclick ButtonConfirm\nwait 8\nclick 2,1/InteractionDetector\nwait 0.5\nclick UI_ButtonSheet/Perceive\nwait 0.5\n"
				+ "click 2,0/InteractionDetector\nwait 0.5\ntree\n"
				+ "click UI_ButtonSheet/Arrange\nwait 1\ntree\nclick StartBtn\nclick BtnYes\nwait 4\ntree\n"
				+ "click 2,0/InteractionDetector\nclick PauseToggle\nclick ExitBtn\nclick BtnYes\nwait 1\ntree\n", "map");
			string[] trees = text.Split("> tree\n");
			// The branch node was perceived for 3 of the 5: its requirement is met. The route's far node can be arranged;
			// perceiving it costs 9 of the 2 left.
			Assert.Contains($"{map}LayerPoint/2,1/RequiredSkillVal text=\"<color=#8FD18F>0</color>\"", trees[1]);
			Assert.Contains("UIRoot/LayerPopUp/UI_ButtonSheet/Arrange text=\"Arrange\"", trees[1]);
			Assert.Contains("UIRoot/LayerPopUp/UI_ButtonSheet/Perceive disabled text=\"Perceive\"", trees[1]);
			Assert.Contains($"{map}LayerPoint/2,0/PlanCost text=\"9\"", trees[1]);
			Assert.Contains($"{map}LayerPoint/2,0/RequiredSkillVal text=\"<color=#FF3030>50</color>\"", trees[1]);
			Assert.Contains($"{info}personalityRefers_6/Value text=\"2\"", trees[1]);
			Assert.Contains($"{info}ParamsScroll/Viewport/Content/scrollItem_0/Name text=\"Danger\"", trees[1]);
			Assert.Contains($"{info}ParamsScroll/Viewport/Content/scrollItem_0/Value text=\"3\"", trees[1]);
			Assert.Contains($"{map}LayerPoint/2,0/Arranged\n", trees[2]);
			Assert.Contains("UIRoot/LayerMain/UI_Adventure/DestMark pos=(200,0)", trees[2]);
			Assert.Contains($"{info}StartBtn\n", trees[2]);
			// Started: the party walked to the first node and its resource is in the gains log.
			Assert.Contains($"{map}Player pos=(100,0)", trees[3]);
			Assert.Contains($"{info}GainsScroll/Viewport/Content/scrollItem_0/Name text=\"Food\"", trees[3]);
			Assert.Contains($"{info}GainsScroll/Viewport/Content/scrollItem_0/Value text=\"+10\"", trees[3]);
			Assert.Contains($"{info}StartBtn disabled", trees[3]);
			Assert.Contains("UIRoot/LayerMain/UI_Adventure/Mask\n", trees[3]);
			// While walking a node can't be arranged; leaving goes back to the world map.
			int at = At(text, "> click PauseToggle\n", At(text, "> click 2,0/InteractionDetector\n", At(text, "> tree\n", At(text, "hide Dialog\n"))));
			Assert.DoesNotContain("show ButtonSheet", text.Substring(text.IndexOf("> click 2,0/InteractionDetector\n", At(text, "> click StartBtn\n"))));
			At(text, "hide AdventureInfo\n", At(text, "hide Adventure\n", At(text, "show Dialog\n", At(text, "> click ExitBtn\n", at))));
			Assert.StartsWith("screens: WorldMap, ResourceBar, Bottom, MapBlockCharList", trees[4]);

			// The end node fed by two edges, the level one and one from the branch node below, shows the arrow of each.
			string fed = Path.Combine(Play.NewDir(), "fed.json");
			File.WriteAllText(fed, File.ReadAllText(Data("map/data.json")).Replace("\"EnterRequiredVal\":30}]", "\"EnterRequiredVal\":30},{\"PortA\":131073,\"PortB\":196608,\"EnterLifeSkillType\":-1,\"EnterRequiredVal\":0}]"));
			text = Run(ToPrepare + "click AutoSelectItemsBtn\nclick ButtonConfirm\nwait 8\ntree\n", "map", fed);
			Assert.Contains($"{map}LayerPoint/3,0/Arrow1\n", text);
			Assert.Contains($"{map}LayerPoint/3,0/Arrow6\n", text);
		}

		[Fact]
		public void WalkStepsOnToATransferNodeWhereTheNextBranchUnfoldsToBeStartedAgainAndItsEndNodeFinishesTheAdventure()
		{
			const string map = "UIRoot/LayerMain/UI_Adventure/Viewport/Canvas/Content/";
			const string gains = "UIRoot/LayerPart/UI_AdventureInfo/GainsScroll/Viewport/Content/";
			const string start = "click StartBtn\nclick BtnYes\n";
			string text = Run(ToPrepare + "click AutoSelectItemsBtn\nclick ButtonConfirm\nwait 8\n" + start + "wait 6\ntree\n" + start + "wait 4\ntree\n", "map", "walk.json");
			string[] trees = text.Split("> tree\n");
			// Two steps, each gain logged, then the transfer node: the second branch is there to be started anew.
			Assert.Contains($"{gains}scrollItem_0/Name text=\"Food\"", trees[1]);
			Assert.Contains($"{gains}scrollItem_1/Name text=\"Wood\"", trees[1]);
			Assert.Contains($"{map}Player pos=(300,0)", trees[1]);
			Assert.Contains($"{map}LayerPoint/3,0/NodeTitle text=\"Ford\"", trees[1]);
			Assert.Contains($"{map}LayerPoint/4,0/ResAmount text=\"10\"", trees[1]);
			Assert.Contains($"{map}LayerPoint/5,0/NodeTitle text=\"Cave mouth\"", trees[1]);
			Assert.Contains("UIRoot/LayerPart/UI_AdventureInfo/StartBtn\n", trees[1]);
			Assert.DoesNotContain("hide Adventure\n", text.Substring(0, text.IndexOf("> click StartBtn", At(text, "> tree\n"))));
			// Started again, the party walks the branch to its end node, which closes the map (ExitAdventure on 10/10); the
			// close is reported (12/6) and the game goes on (12/2).
			At(text, "hide AdventureInfo\n", At(text, "hide Adventure\n", At(text, "> click BtnYes\n", At(text, "> tree\n"))));
			At(text, "backend: call (12, 2)", At(text, "backend: call (12, 6)", At(text, "backend: call (10, 10)")));
			Assert.StartsWith("screens: WorldMap, ResourceBar, Bottom, MapBlockCharList", trees[2]);
		}

		[Fact]
		public void GateToABranchOffersOnlyCompanionsWithTheSkillItAsksAndPlacesThePickedOne()
		{
			const string map = "UIRoot/LayerMain/UI_Adventure/Viewport/Canvas/Content/";
			const string list = "UIRoot/LayerPopUp/UI_SelectChar/CharacterScrollSkillInfo/Viewport/Content/";
			string text = Run(ToPrepare + "click AutoSelectItemsBtn\nclick ButtonConfirm\nwait 8\nclick SelectCharBtn\nwait 1\ntree\n"
				+ $"click {list}scrollItem_1\nclick Confirm\nwait 0.5\ntree\n", "map");
			string[] trees = text.Split("> tree\n");
			// The gate asks 30 of the first life skill: of the two companions only the one with 45 is offered.
			Assert.Contains($"{map}LayerAdvBranchEdge/advanced_branch_edge_1,0:::2,1/SelectCharBtn\n", trees[1]);
			Assert.Contains($"{list}scrollItem_0/None", trees[1]);
			Assert.Contains($"{list}scrollItem_1/SkillTypeNum text=\"<LifeSkillType_language:0>:45\"", trees[1]);
			Assert.DoesNotContain($"{list}scrollItem_2", trees[1]);
			Assert.Contains($"{map}LayerAdvBranchEdge/advanced_branch_edge_1,0:::2,1/SelectCharBtn disabled", trees[2]);
			Assert.Contains($"{map}LayerTopInfo/SelectedCharPrefab pos=(150,45)", trees[2]);
			Assert.Contains($"{map}LayerTopInfo/SelectedCharPrefab/ChangeBtn", trees[2]);
			At(text, "hide SelectChar\n", At(text, "> click Confirm\n"));
		}

		[Fact]
		public void RewardPopUpShowsItemsRecruitsAChickenOrASecretAndClosesOnlyOnceItsIntroIsOver()
		{
			const string pop = "UIRoot/LayerPopUp/UI_GetItem/";
			// Each pop-up takes its title's background and banner: the items', then the chicken's that the items' close report brings.
			Action<TextWriter> banner = output =>
			{
				UIBase popUp = UIElement.GetItem.UiBase;
				output.WriteLine($"banner {popUp.CGet<CImage>("Back").sprite.name} {popUp.CGet<UnityEngine.RectTransform>("Title").GetChild(0).GetComponent<CImage>().sprite.name}");
			};
			string banners = Play.Steps(Data(Path.Combine("getitem", "twice.json")), Data(Path.Combine("getitem", "Config")), Data(Path.Combine("getitem", "Language", "CN")), null,
				"click BtnRoleList\nwait 2\n", banner, "key Mouse1\nwait 2\n", banner, "key Mouse1\nwait 2\n");
			InOrder(banners, "banner acquire_bg_4_1 acquire_mingcheng_14\n", "hide GetItem", "show GetItem", "banner acquire_bg_1_1 acquire_mingcheng_4\n");

			// Items arrive while the record list opens; a click skips the intro, a right click then is refused for a second.
			string text = Run("click BtnRoleList\nwait 0.2\nkey Mouse0\nkey Mouse1\ntree\nwait 1.2\nkey Mouse1\nwait 0.3\ntree\n", "getitem", "items.json");
			string[] trees = text.Split("> tree\n");
			Assert.Contains("UIRoot/LayerPopUp/UI_GetItem disabled\n", trees[1]);
			Assert.Contains("/scrollItem_0/Count text=\"X 3\"", trees[1]);
			Assert.Contains("/scrollItem_1/", trees[1]);
			Assert.DoesNotContain("scrollItem_2", trees[1]);
			Assert.DoesNotContain("hide GetItem", trees[1].Split("> wait 1.2")[0]);
			Assert.DoesNotContain("UI_GetItem", trees[2]);
			At(text, "hide GetItem\n", At(text, "> key Mouse1\n", At(text, "> wait 1.2\n")));

			text = Run("click BtnRoleList\nwait 2\ntree\n", "getitem", "people.json");
			Assert.Contains($"{pop}CharacterScrollView/Viewport/Content/scrollItem_0/Age text=\"24岁\"", text);
			Assert.Contains($"{pop}CharacterScrollView/Viewport/Content/scrollItem_1/Age text=\"31岁\"", text);
			Assert.Contains($"{pop}CharacterScrollView/Viewport/Content/scrollItem_1/Born text=\"<Month_language:7>\"", text);

			// A captive (nothing in the build opens this one): its character is asked for and shown once the reply is in.
			text = Run("show GetItem KidnapId=101, Title=关押人物\nwait 2\ntree\n", "getitem", "people.json");
			Assert.Contains("backend: call (4, 38)", text);
			Assert.Contains($"{pop}Kidnap/Name text=\"<Surname_language:0><GivenName_language:0>\"", text);

			text = Run("click BtnRoleList\nwait 2\ntree\n", "getitem", "chicken.json");
			Assert.Contains($"{pop}ChickenName text=\"· Crested Gold\"", text);
			Assert.Contains($"{pop}ChickenDesc text=\" - Lays at dawn\"", text);
			Assert.Contains($"{pop}ChickenObj\n", text);

			// A secret: days left of its twelve, holders of five, uses left of three.
			text = Run("click BtnRoleList\nwait 2\ntree\n", "getitem", "information.json");
			Assert.Contains($"{pop}SecretInformationTemplate/Name text=\"A hidden grudge\"", text);
			Assert.Contains($"{pop}SecretInformationTemplate/LifeTime text=\"6\"", text);
			Assert.Contains($"{pop}SecretInformationTemplate/HolderCount text=\"3 / 5\"", text);
			Assert.Contains($"{pop}SecretInformationTemplate/UsedCount text=\"2\"", text);
		}

		[Fact]
		public void CricketDuelStartsOnlyWithThreeJarsFilledLocksJarCricketsAsStakesAndSettlesOnTwoRoundWinsOrAGivingUp()
		{
			const string duel = "UIRoot/LayerMain/UI_CricketCombat/";
			const string pick = "click UI_SelectItem/ItemScroll/Viewport/Content/scrollItem_0\n";
			// Who moves first is a coin flip: the first mover confirms its stake (BtnPrepareOK), the other starts.
			string text = Run("click BtnRoleList\nwait 12\nclick BtnPrepareOK\nclick BtnStartCombat\nclick SelfCricketHolder/Jar0\nwait 0.5\ntree\n" + pick
				+ "click SelfCricketHolder/Jar1\n" + pick.Replace("_0", "_2") + "click SelfCricketHolder/Jar2\n" + pick
				+ "click SetSelfWager\nwait 0.5\nclick ResourceLayout/Child1\nwait 0.5\ntree\nclick MainWindow/Confirm\nwait 0.5\nclick BtnPrepareOK\nwait 3\n"
				+ "click BtnStartCombat\nwait 8\ntree\nclick BtnStartCombat\nwait 8\ntree\nclick BtnStartCombat\nwait 8\ntree\n", "cricket");
			string[] trees = text.Split("> tree\n");
			At(text, "is not interactable", At(text, "> click BtnPrepareOK\n"));
			Assert.DoesNotContain("show SelectItem", trees[0].Substring(0, trees[0].IndexOf("> click SelfCricketHolder/Jar0")));
			// The picker offers every cricket with durability left.
			Assert.Contains("UIRoot/LayerPopUp/UI_SelectItem/ItemScroll/Viewport/Content/scrollItem_0/Name text=\"<color=#B4B4B4>Red Jade</color>\"", trees[1]);
			Assert.Contains("UIRoot/LayerPopUp/UI_SelectItem/ItemScroll/Viewport/Content/scrollItem_3/Name text=\"<color=#B4B4B4>Dull Grey</color>\"", trees[1]);
			// A cricket in a jar can't be staked: of the four only the one left out is offered.
			Assert.Contains($"{duel}SelectWager/ItemScrollView/Viewport/Content/scrollItem_1 pos=(120,-10) off disabled", trees[2]);
			Assert.Contains($"{duel}SelectWager/ItemScrollView/Viewport/Content/scrollItem_1/Locked", trees[2]);
			Assert.Contains($"{duel}SelectWager/ItemScrollView/Viewport/Content/scrollItem_4/Name text=\"<color=#B4B4B4>Dull Grey</color>\"", trees[2]);
			Assert.Contains($"{duel}SelectWager/ItemScrollView/Viewport/Content/scrollItem_4/Locked", trees[2]);
			Assert.DoesNotContain("scrollItem_3/Locked", trees[2]);
			// Round one: the enemy's dull cricket loses at once; the stakes are in view.
			Assert.Contains($"{duel}SelfCricketHolder/Jar0/Win", trees[3]);
			Assert.Contains($"{duel}EnemyCricketHolder/Jar0/Lose", trees[3]);
			Assert.Contains($"{duel}ScoreValue text=\"<UI_language:2046>  —  <UI_language:2045>\"", trees[3]);
			Assert.Contains($"{duel}SelfInfos/ResourceInfo/Count text=\"10\"", trees[3]);
			Assert.Contains($"{duel}EnemyInfos/ResourceInfo/Count text=\"200\"", trees[3]);
			// Round two: our dull cricket loses at once to theirs; one all, so a third round.
			Assert.Contains($"{duel}SelfCricketHolder/Jar1/Lose", trees[4]);
			Assert.Contains($"{duel}EnemyCricketHolder/Jar1/Win", trees[4]);
			Assert.Contains($"{duel}ScoreValue text=\"<UI_language:2046>  —  <UI_language:2046>\"", trees[4]);
			Assert.Contains($"{duel}BtnStartCombat\n", trees[4]);
			// The third round's win settles the duel.
			Assert.Contains($"{duel}SelfCricketHolder/Jar2/Win", trees[5]);
			Assert.Contains($"{duel}ScoreValue text=\"<UI_language:2047>  —  <UI_language:2046>\"", trees[5]);
			Assert.DoesNotContain($"{duel}BtnStartCombat\n", trees[5]);
			Assert.Single(text.Split('\n').Where(l => l == "show CricketCombatResult"));

			// Giving up asks first: declined, the duel goes on; confirmed, it is settled at once.
			text = Run("click BtnRoleList\nwait 12\nclick CloseBtn\nclick BtnNo\nwait 0.3\ntree\nclick CloseBtn\nclick BtnYes\nwait 1\ntree\n", "cricket");
			trees = text.Split("> tree\n");
			Assert.StartsWith("screens: MainMenu, RecordSelect, CricketCombat\n", trees[1]);
			Assert.Contains($"{duel}BattleState text=\"<UI_language:1256>\"", trees[1]);
			Assert.Contains($"{duel}BattleState text=\"\"", trees[2]);
			Assert.Single(text.Split('\n').Where(l => l == "show CricketCombatResult"));

			// Stakes from a value of 500 (50 shown): the least food stake, 500 (50 shown), is in range and not in red.
			string least = Path.Combine(Play.NewDir(), "least.json");
			File.WriteAllText(least, File.ReadAllText(Data("cricket/data.json")).Replace("\"Item1\": 0,", "\"Item1\": 500,"));
			text = Run("click BtnRoleList\nwait 12\nclick SetSelfWager\nwait 0.5\nclick ResourceLayout/Child1\nwait 0.5\ntree\n", "cricket", least);
			Assert.Contains($"{duel}SelectWager/WagerValueRange text=\"50~∞\"", text);
			Assert.Contains($"{duel}SelectWager/SelectedWagerValue text=\"<color=#F8D8A8>50</color>\"", text);
		}
	}
}
