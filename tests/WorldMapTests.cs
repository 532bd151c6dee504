using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Config.Common;
using Start;
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class WorldMapTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "worldmap", name);

		/// <summary>Starts the program, enters the game on the small world of data/worldmap, runs the commands; what it printed, then what it logged.</summary>
		private static string InGame(string script) => InGameWith(script, null);

		private static string InGameWith(string script, string data) => InGameSteps(data, script);

		/// <summary>
		/// As InGame, on that data file (over the saved game of data/shared/world.json), with steps: command scripts, and calls made
		/// between them where nothing in the build makes them. The game is entered from the main menu: the saved game
		/// continued, its month report closed, its pending events left.
		/// </summary>
		private static string InGameSteps(string data, params object[] steps)
		{
			return Play.Steps(InWorld(data ?? Data("data.json")), Data("Config"), Data(Path.Combine("Language", "CN")), null, steps.Prepend(EnterGame).ToArray());
		}

		/// <summary>Enters the game on data.json as far as its month report, then runs the commands.</summary>
		private static string Entering(string script) => Play.Steps(InWorld(Data("data.json")), Data("Config"), Data(Path.Combine("Language", "CN")), null, Play.EnterGame + script);

		private const string EnterGame = Play.EnterGame + "click UI_MonthNotify/Close\nwait 1\nclick AllDefault\nwait 0.5\n";

		private static string[] Trees(string text) => text.Split("> tree\n");

		/// <summary>The texts of the tree lines whose path ends with that part, in tree order.</summary>
		private static List<string> Texts(string tree, string part) => tree.Split('\n').Where(l => l.Contains(part + " ") && l.Contains(" text=\""))
			.Select(l => l.Substring(l.IndexOf(" text=\"") + 7).TrimEnd('"')).ToList();

		[Fact]
		public void MapShowsEveryCellAndTheVisibleBlocksWithWhoIsThere()
		{
			string text = InGame("wait 2\ntree\nclick SystemOption\nclick ReturnToMainMenu\nclick BtnYes\nwait 2\n" + EnterGame + "tree\n");
			string tree = Trees(text)[1];
			Assert.Contains("screens: WorldMap, ResourceBar, Bottom, MapBlockCharList\n", tree);
			for (int y = 0; y < 4; y++)
				for (int x = 0; x < 4; x++)
					Assert.Contains($"/Cells/Cell{x}_{y}", tree);
			Assert.Contains("UI_Worldmap/InfoRoot/14 ", tree);
			Assert.DoesNotContain("UI_Worldmap/InfoRoot/11 ", tree);
			Assert.DoesNotContain("UI_Worldmap/InfoRoot/15 ", tree);
			Assert.Contains("UI_Worldmap/InfoRoot/4/PlaceMarkJoint", tree);
			// The marks and counts moved out to MarkRoot and ValueRoot show with their joints, and only then.
			Assert.Single(tree.Split('\n'), l => l.Contains("/MarkRoot/PlaceMarkImg"));
			Assert.Equal(new[] { "2", "" }, Texts(tree, "/ActorCountValue"));
			Assert.Equal(new[] { "", "1" }, Texts(tree, "/EnemyCountValue"));
			// The game entered again from the main menu: the markers, reused, bring them to their new blocks, 2 on block 6, 1 on block 9.
			foreach (string part in new[] { "ValueRoot/ActorCountValue pos=(960,0) text=\"2\"", "ValueRoot/EnemyCountValue pos=(960,332) text=\"1\"", "MarkRoot/PlaceMarkImg pos=(320,332)" })
				Assert.Contains(part, Trees(text)[2]);
		}

		[Fact]
		public void AreaOfOneBlockShowsWithItsBorderRoundThatBlock()
		{
			string data = Path.Combine(Play.NewDir(), "one.json");
			File.WriteAllText(data, "{\"fields\":[{\"domain\":2,\"data\":1,\"subId0\":136,\"type\":\"MapBlockData[]\",\"value\":[{\"AreaId\":136,\"BlockId\":0,\"Visible\":true}]}]}");
			string tree = Trees(InGameWith("wait 1\ntree\n", data))[1];
			// The walk closes round the lone block: four lines, a diamond round its cell.
			Assert.Contains("MapClickReceiver/Cells/Cell0_0 pos=(0,166)\n", tree);
			InOrder(tree, "BorderLineRoot/BorderLinePrefab pos=(-384.69,142)\n", "BorderLinePrefab pos=(0,341.86)\n", "BorderLinePrefab pos=(384.69,142)\n", "BorderLinePrefab pos=(0,-57.86)\n");
			Assert.Equal(4, tree.Split('\n').Count(l => l.Contains("/BorderLinePrefab ")));
		}

		[Fact]
		public void ClickShowsThePathWithItsRunningCostAndASecondClickSetsOff()
		{
			string text = InGame("wait 1\nhover Cell2_1\nclick Cell2_1\nwait 0.5\ntree\nclick Cell2_1\nwait 1\n");
			string tree = Trees(text)[1];
			// Within the month's days left, each running cost is light blue.
			Assert.Equal(new[] { "<color=#8CC8F0>3</color>", "<color=#8CC8F0>5</color>", "<color=#8CC8F0>8</color>" }, Texts(tree, "/CostValue").Where(t => t.Length > 0));
			Assert.Equal(new[] { "Plain" }, Texts(tree, "/BlockName"));
			Assert.DoesNotContain("show FullScreenMask", Trees(text)[0]);
			InOrder(tree, "> click Cell2_1", "show FullScreenMask");
		}

		[Fact]
		public void DirectionKeyStepsOntoTheNeighbour()
		{
			string text = InGame("wait 1\nkey D\nwait 0.5\ntree\n");
			InOrder(text, "> key D", "show FullScreenMask");
			Assert.Equal(new[] { "<color=#8CC8F0>3</color>" }, Texts(Trees(text)[1], "/CostValue").Where(t => t.Length > 0));
			// The step's answer shows the settlement block 5, hidden till then, which comes in sight on arrival: it is drawn
			// opaque, and only the two blocks still hidden (11, 15) are left transparent, six vertices each.
			List<UIVertex> drawn = null;
			InGameSteps(Data("reveal.json"), "wait 1\nkey D\nwait 2\n", (Action)(() => drawn = new List<UIVertex>(SingletonObject.getInstance<Map.RenderSystem.MapRenderSystem>().GetVertexStream())));
			Assert.Equal(12, drawn.Count(v => v.color.a == 0));
			Assert.Equal(84, drawn.Count(v => v.color.a == 255));
		}

		[Fact]
		public void ResourceBarCountsTheVillagersAndResources()
		{
			string tree = Trees(InGame("wait 1\nhover ResourceHolder/Child0\nwait 0.3\ntree\n"))[1];
			Assert.Equal(new[] { "4" }, Texts(tree, "/VillagerCountIdle"));
			Assert.Equal(new[] { "9" }, Texts(tree, "/VillagerCountAdult"));
			Assert.Equal(new[] { "12" }, Texts(tree, "/VillagerCountTotal"));
			Assert.Equal(new[] { "1500" }, Texts(tree, "ResourceHolder/Child0"));
			Assert.Equal(new[] { "Food" }, Texts(tree, "MouseTipResourceHolder/Title"));
		}

		[Fact]
		public void MoveBeyondTheDaysLeftAsksToAdvanceAndTheAdvanceConfirmCountsTheDaysLeft()
		{
			string text = InGame("wait 1\nclick Cell0_1\nclick Cell0_1\nwait 0.5\ntree\nclick BtnYes\nwait 0.5\nclick BtnYes\nwait 0.5\n"
				+ "click AdvanceDays\nwait 0.5\ntree\nclick Decrease\ntree\nclick BtnYes\nwait 0.5\n");
			string[] trees = Trees(text);
			// Past the 9 days left, the cost is red.
			Assert.Equal(new[] { "<color=#D04040>10</color>" }, Texts(trees[1], "/CostValue").Where(t => t.Length > 0));
			InOrder(trees[0], "> click Cell0_1", "> click Cell0_1", "show Dialog");
			Assert.DoesNotContain("FullScreenMask", text);
			InOrder(trees[1], "UIRoot/LayerPopUp/Dialog/Title", "> click BtnYes", "hide Dialog", "show Dialog", "> click BtnYes", "hide Dialog", "show AdvanceConfirm");
			InOrder(trees[2], "UI_AdvanceConfirm/Slider value=9", "UI_AdvanceConfirm/Days text=\"9\"", "UI_AdvanceConfirm/Increase disabled");
			InOrder(trees[3], "UI_AdvanceConfirm/Slider value=8", "UI_AdvanceConfirm/Days text=\"8\"", "UI_AdvanceConfirm/Increase\n", "> click BtnYes", "hide AdvanceConfirm");
		}

		[Fact]
		public void MonthReportOpensAndCloses()
		{
			string text = Entering("wait 1\ntree\nclick Close\nwait 1\n");
			InOrder(text, "> click RecordInfo_0/BtnLayout/BtnContinue", "show MonthNotify", "screens: WorldMap, ResourceBar, Bottom, MapBlockCharList, MonthNotify\n", "UI_MonthNotify/Close", "UI_MonthNotify/NotificationScrollView", "> click Close", "hide MonthNotify");
		}

		[Fact]
		public void SpendingEveryDayLeftEndsTheMonthAndItsReportOpensByItselfThenThePendingEvents()
		{
			string text = InGameWith("wait 1\nclick AdvanceDays\nwait 0.5\nclick BtnYes\nwait 0.5\ntree\nclick BtnYes\nwait 1\ntree\nclick Close\nwait 1\ntree\n", Data("month.json"));
			string[] trees = Trees(text);
			// All 9 days spent (1/9): none are left, so the advance dialog gives way to the month-end question.
			InOrder(trees[0], "> click BtnYes", "show Dialog", "hide AdvanceConfirm");
			Assert.Equal(new[] { "<UI_language:801>" }, Texts(trees[1], "Dialog/Content"));
			// Yes ends the month (1/10); the new date brings the report with the month's data.
			InOrder(trees[1] + trees[2], "> click BtnYes", "hide Dialog", "show MonthNotify", "screens: WorldMap, ResourceBar, Bottom, MapBlockCharList, MonthNotify\n");
			InOrder(trees[2] + trees[3], "> click Close", "hide MonthNotify", "show ProcessingRegularEvents", "Viewport/Content/101 ");
			InOrder(text, "method (1, 9)", "method (1, 10)", "method (12, 6)", "method (12, 2)");
		}

		[Fact]
		public void PendingEventsListTheirCharactersAndAStartedOneLeavesTheList()
		{
			string text = Entering("click UI_MonthNotify/Close\nwait 1\ntree\nclick Content/101/Button\nwait 0.5\ntree\n");
			string[] trees = Trees(text);
			Assert.Contains("Viewport/Content/101 ", trees[1]);
			Assert.Contains("Viewport/Content/102 ", trees[1]);
			Assert.DoesNotContain("Viewport/Content/101 ", trees[2]);
			Assert.Contains("Viewport/Content/102 ", trees[2]);
		}

		[Fact]
		public void StepMovesThePlayerAndTheDaysItTookLeaveTooFewForTheNextStep()
		{
			string text = InGameWith("wait 1\nclick Cell1_0\nclick Cell1_0\nwait 1\ntree\nclick Cell0_0\nclick Cell0_0\nwait 0.5\ntree\n", Data("move.json"));
			string[] trees = Trees(text);
			InOrder(trees[0], "> click Cell1_0", "> click Cell1_0", "show FullScreenMask", "> wait 1", "hide FullScreenMask");
			Assert.Contains("UI_Worldmap/Player pos=(320,0)\n", trees[1]);
			Assert.Equal(new[] { "Plain" }, Texts(trees[1], "/BlockName"));
			// The backend took three of the five days: the way back (3 days) is refused with the offer to advance.
			InOrder(trees[1], "> click Cell0_0", "> click Cell0_0", "show Dialog");
			Assert.DoesNotContain("FullScreenMask", trees[1] + trees[2]);
			Assert.Contains("UI_Worldmap/Player pos=(320,0)\n", trees[2]);
			Assert.Contains("Dialog/Content text=\"<UI_language:802>\\n<UI_language:801>\"", trees[2]);
			InOrder(text, "no answer listed for method (2, 7)", "no answer listed for method (2, 8)", "no answer listed for method (2, 9)");
			Assert.Single(text.Split('\n'), l => l.Contains("method (2, 7)"));
		}

		[Fact]
		public void SecondClickWalksThePathToItsEndCheckingEachStepAgainstTheDaysTheBackendLeft()
		{
			string text = InGameWith("wait 1\nclick Cell2_0\nwait 0.2\ntree\nclick Cell2_0\nwait 0.8\ntree\nwait 1.5\ntree\n", Data("walk.json"));
			string[] trees = Trees(text);
			Assert.Equal(new[] { "<color=#8CC8F0>3</color>", "<color=#8CC8F0>8</color>" }, Texts(trees[1], "/CostValue").Where(t => t.Length > 0));
			// Midway, on the second step: the 6 days left by the first (of 9) cover what is left of the way, 5.
			Assert.Contains("screens: WorldMap, ResourceBar, Bottom, MapBlockCharList, FullScreenMask\n", trees[2]);
			Assert.Contains("CostValue pos=(640,-166) text=\"<color=#8CC8F0>5</color>\"", trees[2]);
			Assert.DoesNotContain("UI_Worldmap/Player pos=(0,166)\n", trees[2]);
			InOrder(trees[2] + trees[3], "> wait 1.5", "hide FullScreenMask", "UI_Worldmap/Player pos=(640,-166)\n");
			// At the end of the way no step's cost is left on the map.
			Assert.Empty(Texts(trees[3], "/CostValue").Where(t => t.Length > 0));
			InOrder(text, "method (2, 7)", "method (2, 8)", "method (2, 9)", "method (2, 7)", "method (2, 8)", "method (2, 9)");
			Assert.Equal(2, text.Split('\n').Count(l => l.Contains("method (2, 7)")));
		}

		/// <summary>The wheel turned down past the map's smallest scale opens the state map.</summary>
		private static readonly string OpenStateMap = "hover Cell0_0\n" + string.Concat(Enumerable.Repeat("wheel -1\n", 9)) + "wait 0.5\n";

		/// <summary>Shows that area of the player's state: picked on the state map, which is then closed.</summary>
		private static string ShowArea(short areaId) => OpenStateMap + $"click Area{areaId}\nwait 0.5\nclick UI_PartWorldMap/Close\nwait 0.3\n";

		[Fact]
		public void StationOfAnotherAreaUnlocksForAuthorityThatGrowsWithTheUnlockedOnes()
		{
			string text = InGameSteps(Data("stations.json"), "wait 1\n", ShowArea(1), "wait 0.5\ntree\nclick UnlockStation\nwait 0.2\ntree\nclick BtnYes\nwait 0.5\ntree\n",
				ShowArea(3), "wait 0.5\nclick UnlockStation\nwait 0.2\ntree\n");
			string[] trees = Trees(text);
			Assert.Contains("SettlementAndStationBtnRoot/ui_WorldmapInfo_StationBtn(1,1)/UnlockStation\n", trees[1]);
			Assert.DoesNotContain("UI_Worldmap/Player", trees[1]);
			// Areas 0 and 2 have their stations: 2 × 20 authority, of the 50 the player has.
			Assert.Equal(new[] { "Unlock the station of Pine Ridge (Station) for 40 authority?" }, Texts(trees[2], "Dialog/Content"));
			InOrder(trees[2] + trees[3], "> click BtnYes", "hide Dialog", "ui_WorldmapInfo_StationBtn(1,1)/TravelToStation\n");
			Assert.DoesNotContain("StationBtn(1,1)/UnlockStation", trees[3]);
			// Three unlocked now cost 60, and the backend left 10.
			Assert.Equal(new[] { "Your authority is too low." }, Texts(trees[4], "Dialog/Content"));
			Assert.Contains("ui_WorldmapInfo_StationBtn(3,1)/UnlockStation\n", trees[4]);
			Assert.Single(text.Split('\n'), l => l.Contains("method (2, 10)"));
		}

		[Fact]
		public void StationTripShowsItsCostAndOneTheMoneyCantPayIsFreeButSlowerAndEndsInTheNewArea()
		{
			string text = InGameSteps(Data("stations.json"), "wait 1\n", ShowArea(2), "wait 0.5\nclick TravelToStation\nwait 0.5\ntree\nclick BtnNo\nwait 0.2\n",
				ShowArea(1), "wait 0.5\nclick UnlockStation\nclick BtnYes\nwait 0.5\n", ShowArea(2), "wait 0.5\nclick TravelToStation\nwait 0.5\ntree\nclick BtnYes\nwait 2\ntree\n");
			string[] trees = Trees(text);
			Assert.Equal(new[] { "Travel to Middle StateStone Ford (Station): 10 days, 100 money?" }, Texts(trees[1], "Dialog/Content"));
			// The unlock left 50 money: the trip is offered free at twice the days.
			Assert.Equal(new[] { "Free travel" }, Texts(trees[2], "Dialog/Title"));
			Assert.Equal(new[] { "Without the money the trip takes 2 times the days." }, Texts(trees[2], "Dialog/Content"));
			InOrder(trees[2] + trees[3], "> click BtnYes", "hide Dialog", "show NewAreaNotify", "UI_Worldmap/Player pos=(22720,-11620)");
			Assert.Equal(new[] { "Middle State·Stone Ford" }, Texts(trees[3], "UI_NewAreaNotify/AreaName"));
			Assert.Single(text.Split('\n'), l => l.Contains("method (2, 12)"));
		}

		[Fact]
		public void StateMapShowsAnotherAreaWhoseStationOpensForTheTripThenQuickTravelTakesThePlayerOn()
		{
			string text = InGameWith(OpenStateMap + "tree\nclick Area1\nwait 0.5\nclick UI_PartWorldMap/Close\nwait 0.3\nclick UnlockStation\nclick BtnYes\nwait 0.5\n"
				+ "click TravelToStation\nwait 0.5\ntree\nclick BtnYes\nwait 2\ntree\nwait 5\n" + OpenStateMap + "click Area2\nwait 0.5\nclick Travel\nwait 1\ntree\n", Data("travel.json"));
			string[] trees = Trees(text);
			InOrder(trees[1], "UI_PartWorldMap/Area0/Name text=\"Guide Valley\"", "UI_PartWorldMap/Area1/Name text=\"Pine Ridge\"", "UI_PartWorldMap/Travel disabled", "Progress value=0\n");
			Assert.Equal(new[] { "Travel to Middle StatePine Ridge (Station): 5 days, 100 money?" }, Texts(trees[2], "Dialog/Content"));
			InOrder(trees[2] + trees[3], "> click BtnYes", "hide Dialog", "show NewAreaNotify", "UI_NewAreaNotify/AreaName text=\"Middle State·Pine Ridge\"");
			InOrder(trees[3], "> wait 5", "hide NewAreaNotify", "> click Area2"); // the banner goes away by itself
			// The quick trip to area 2: the route asked for (2/11) and sent back (2/12) brings the player there, and the map closes at its end.
			InOrder(trees[3] + trees[4], "> click Area2", "> click Travel", "show NewAreaNotify", "hide PartWorld", "UI_Worldmap/Player pos=(22720,-11620)",
				"UI_NewAreaNotify/AreaName text=\"Middle State·Stone Ford\"");
			Assert.Equal(2, text.Split('\n').Count(l => l.Contains("method (2, 12)")));
		}

		[Fact]
		public void DirectionKeyStepsAgainOnceTheStepIsOver()
		{
			string text = InGameWith("wait 1\nkey D\nwait 1.5\nkey D\nwait 1.5\ntree\n", Data("walk.json"));
			InOrder(text, "> key D", "show FullScreenMask", "hide FullScreenMask", "> key D", "show FullScreenMask", "hide FullScreenMask");
			Assert.Equal(2, text.Split('\n').Count(l => l.Contains("method (2, 7)")));
			Assert.Contains("UI_Worldmap/Player pos=(640,-166)\n", Trees(text)[1]);
		}

		[Fact]
		public void MonthEndingUnderTheOpenReportListsTheNewMonthsNotifications()
		{
			// The report of the loaded month stays open: its monthly events are not yet dealt with.
			string text = InGameWith("click AdvanceMonth\nclick BtnYes\nwait 2\nhover NotificationScrollView/Viewport/Content/scrollItem_0/MouseTip\nwait 0.3\ntree\n", Data("monthend.json"));
			string tree = Trees(text)[1];
			InOrder(tree, "screens: WorldMap, ResourceBar, Bottom, MapBlockCharList, MonthNotify\n", "NotificationScrollView/Viewport/Content/scrollItem_0 ", "Content/scrollItem_1 ", "Content/scrollItem_2 ");
			// A notification's tip: its name, then its text.
			InOrder(tree, "MouseTipSimple/Title text=\"Harvest\"", "MouseTipSimple/Desc text=\"The fields gave 250 grain.\"");
		}

		[Fact]
		public void MonthEndingListsTheSecretInformationHeardThatMonthAfterItsNotifications()
		{
			// The month's secret information (18/1) is named by a later answer (18/4), once the report's list is laid out.
			string secret = Path.Combine(Play.NewDir(), "secret.json");
			File.WriteAllText(secret, File.ReadAllText(Data("monthend.json")).Replace("\"fields\": [", "\"fields\": [{\"domain\":18,\"data\":1,\"type\":\"List<int>\",\"value\":[5]},")
				.Replace("\"methods\": [", "\"methods\": [{\"domain\":18,\"method\":4,\"type\":\"SecretInformationDisplayPackage\",\"value\":{\"SecretInformationDisplayDataList\":[{\"SecretInformationTemplateId\":0}]}},"));
			string tree = Trees(InGameWith("click AdvanceMonth\nclick BtnYes\nwait 2\nhover NotificationScrollView/Viewport/Content/scrollItem_3/MouseTip\nwait 0.3\ntree\n", secret))[1];
			InOrder(tree, "MouseTipSimple/Title text=\"Secret\"", "MouseTipSimple/Desc text=\"Heard of <SecretInformation_language:0>.\"");
		}

		[Fact]
		public void CaravanOfAShownAreaDrawsItsRouteWhenClickedUntilTheViewGoesBack()
		{
			string text = InGameSteps(Data("stations.json"), "wait 1\ntree\n", ShowArea(1), "wait 0.5\ntree\nclick CaravanRoot/7\nwait 0.2\ntree\n", ShowArea(0), "wait 0.5\ntree\n");
			string[] trees = Trees(text);
			Assert.DoesNotContain("CaravanRoot/7", trees[1]);
			InOrder(trees[2], "CaravanRoot/7 pos=(12480,-5312)", "CaravanRoot/7/Name text=\"Salt Traders\"", "CaravanRoot/7/WaitDays text=\"3\"", "CaravanRoot/7/Target text=\"->Stone Ford\"");
			Assert.DoesNotContain("CaravanPathRoot/", trees[2]);
			// The route from the caravan's block on, a mark on each block still ahead.
			InOrder(trees[3], "CaravanPathRoot/line-13-14 pos=(12480,-5312)", "CaravanPathRoot/line-14-10 pos=(12800,-5478)", "CaravanPathRoot/node-14 pos=(12800,-5478)", "CaravanPathRoot/node-10 pos=(12480,-5644)");
			Assert.DoesNotContain("node-13", trees[3]);
			Assert.DoesNotContain("CaravanPathRoot/", trees[4]);
			Assert.DoesNotContain("CaravanRoot/7", trees[4]);
		}

		/// <summary>How often the screen was opened, or asked for where the build has no screen of that name.</summary>
		private static int Opened(string text, string element) => text.Split('\n').Count(l => l == "show " + element || l.Contains($"UIManager: {element} has no screen"));

		[Fact]
		public void SettlementButtonsEnterTheBuildingAreaOfAVisitedSettlementOnly()
		{
			string text = InGameWith("wait 1\nclick Cell1_1\nwait 0.2\ntree\nclick ui_WorldmapInfo_SettlementBtn5/SettlementInformation\nclick Cell2_2\nwait 0.2\ntree\n"
				+ "click ui_WorldmapInfo_SettlementBtn10/EnterBuildingArea\nclick Cell1_1\nclick ui_WorldmapInfo_SettlementBtn5/EnterBuildingArea\nwait 0.5\ntree\n", Data("settlements.json"));
			string[] trees = Trees(text);
			InOrder(trees[1], "SettlementAndStationBtnRoot/ui_WorldmapInfo_SettlementBtn5 pos=(640,166)\n", "ui_WorldmapInfo_SettlementBtn5/EnterBuildingArea\n", "ui_WorldmapInfo_SettlementBtn5/SettlementInformation\n");
			Assert.DoesNotContain("ui_WorldmapInfo_SettlementBtn10", trees[1]);
			Assert.Equal(1, Opened(text, "SettlementInformation"));
			InOrder(trees[2], "ui_WorldmapInfo_SettlementBtn10/EnterBuildingArea disabled", "ui_WorldmapInfo_SettlementBtn10/SettlementInformation disabled", "ui_WorldmapInfo_SettlementBtn10/UnavailableTips");
			Assert.DoesNotContain("ui_WorldmapInfo_SettlementBtn5", trees[2].Substring(0, trees[2].IndexOf("\n> ")));
			InOrder(trees[2] + trees[3], "ui_WorldmapInfo_SettlementBtn10/EnterBuildingArea is not interactable", "> click ui_WorldmapInfo_SettlementBtn5/EnterBuildingArea", "screens:  | BuildingArea, ResourceBar\n");
		}

		[Fact]
		public void BlockMarkerGroupsItsCharactersAndAClickStepsThroughTheGroup()
		{
			string text = InGameWith("wait 2\nhover InfoRoot/2/CharacterInfo/Special\ntree\nclick InfoRoot/2/CharacterInfo/Special\ntree\nhover InfoRoot/2/CharacterInfo/Xiangshu\ntree\n", Data("overlays.json"));
			string[] trees = Trees(text);
			// Three characters stand on block 2: two in the special group, shown last, and one infected.
			InOrder(trees[1], "InfoRoot/2/CharacterInfo\n", "CharacterInfo/Xiangshu\n", "NumberBack/Current text=\"1\"", "NumberBack/Max text=\"2\"", "CharacterInfo/Special\n");
			InOrder(trees[2], "InfoRoot/2/CharacterInfo\n", "NumberBack/Current text=\"2\"", "NumberBack/Max text=\"2\"");
			InOrder(trees[3], "InfoRoot/2/CharacterInfo\n", "NumberBack/Current text=\"<Surname_language:0><GivenName_language:0>\"", "NumberBack/Max text=\"1\"");
			Assert.DoesNotContain("InfoRoot/5/CharacterInfo", trees[1]);
		}

		[Fact]
		public void MapOpenedAsksForTheCaravansOnceItsBlocksAndTheirMarkersAreLoaded()
		{
			// The markers' caravans are asked for when both halves of the map are loaded, once.
			Assert.Equal(1, InGameWith("wait 2\n", Data("stations.json")).Split("backend: call (14, 6)").Length - 1);
		}

		[Fact]
		public void GroupHoveredAgainAfterTheCaravansOfItsBlockWereSteppedThroughShowsItsFirst()
		{
			// The caravan of overlays.json, three times on block 2, beside its special group of two.
			string json = File.ReadAllText(Data("overlays.json")).Replace("\"BlockId\":13},{\"AreaId\":136,\"BlockId\":14}", "\"BlockId\":2},{\"AreaId\":136,\"BlockId\":14}");
			int at = json.IndexOf("{\"CaravanId\"");
			string caravan = json.Substring(at, json.IndexOf("\"MoveWaitDays\":3}}", at) + 18 - at), data = Path.GetTempFileName();
			File.WriteAllText(data, json.Insert(at, caravan + "," + caravan + ","));
			string tree = Trees(InGameWith("wait 2\nclick InfoRoot/2/CharacterInfo/Caraval\nclick InfoRoot/2/CharacterInfo/Caraval\nhover InfoRoot/2/CharacterInfo/Special\ntree\n", data))[1];
			InOrder(tree, "InfoRoot/2/CharacterInfo\n", "NumberBack/Current text=\"1\"", "NumberBack/Max text=\"2\"", "CharacterInfo/Special\n");
		}

		[Fact]
		public void GameLoadedAgainFromTheMainMenuShowsItsMapWithThePlayerWhereThatGameHasHim()
		{
			// The first load puts the player on block 0 of area 0, the second on block 1 of area 2.
			string data = Path.GetTempFileName(), at = "{\"domain\":2,\"data\":2,\"type\":\"Location\",\"onCall\":{\"domain\":0,\"method\":1},\"value\":{\"AreaId\":";
			File.WriteAllText(data, File.ReadAllText(Data("stations.json")).Replace("\"fields\":[", "\"fields\":[" + at + "0,\"BlockId\":0}}," + at + "2,\"BlockId\":1}},"));
			string tree = Trees(InGameWith("click SystemOption\nclick ReturnToMainMenu\nclick BtnYes\nwait 2\n" + EnterGame + "tree\n", data))[1];
			Assert.Contains("UI_Worldmap/Player pos=(22720,-11620)", tree);
		}

		[Fact]
		public void CaravanShowsOnItsBlockWithItsWaitAndDestination()
		{
			string tree = Trees(InGameWith("wait 2\ntree\n", Data("overlays.json")))[1];
			InOrder(tree, "InfoRoot/13/CharacterInfo\n", "InfoRoot/13/CharacterInfo/NumberBack/Current text=\"Salt Traders\"", "InfoRoot/13/CharacterInfo/CaravalBack/Time text=\"3\"",
				"InfoRoot/13/CharacterInfo/CaravalBack/Target text=\"->Guide Valley\"", "InfoRoot/13/CharacterInfo/Caraval\n");
			Assert.DoesNotContain("CaravalBack", tree.Replace("InfoRoot/13/CharacterInfo/CaravalBack", ""));
		}

		[Fact]
		public void CricketsSingOnTheirBlocksTheCatchSignWhereThePlayerStandsAndTheyJumpOrGoAsTheBackendSays()
		{
			string[] trees = Trees(InGameWith("wait 2\ntree\nclick Cell1_0\nclick Cell1_0\nwait 1.5\ntree\n", Data("overlays.json")));
			foreach (string part in new[] { "UI_Worldmap/CatchCricket\n", "CricketRoot/7 pos=(1280,-166)", "CricketRoot/7/Button", "CricketRoot/8 pos=(640,498)", "CricketRoot/8/Button", "CricketRoot/0 pos=(0,166)", "CricketRoot/0/Cricket\n" })
				Assert.Contains(part, trees[1]);
			Assert.DoesNotContain("CricketRoot/0/Button", trees[1]);
			// The step to block 1: the cricket of block 7 jumped to block 6, the one of block 8 was found.
			foreach (string part in new[] { "UI_Worldmap/Player pos=(320,0)", "CricketRoot/6 pos=(960,0)", "CricketRoot/6/Button", "CricketRoot/0/Button" })
				Assert.Contains(part, trees[2]);
			foreach (string part in new[] { "CricketRoot/7", "CricketRoot/8", "UI_Worldmap/CatchCricket" })
				Assert.DoesNotContain(part, trees[2]);
			// Without a sweep net (4/20) the catch button can't be used; with one it can, and a click guesses the cricket (2/22).
			Assert.Contains("UI_Worldmap/CatchCricket/Child0 disabled\n", trees[1]);
			string nets = Path.Combine(Play.NewDir(), "nets.json");
			File.WriteAllText(nets, File.ReadAllText(Data("overlays.json")).Replace("\"methods\":[", "\"methods\":[{\"domain\":4,\"method\":20,\"type\":\"int\",\"value\":1},"));
			string text = InGameWith("wait 2\ntree\nclick UI_Worldmap/CatchCricket/Child0\nwait 0.5\n", nets);
			Assert.Contains("LayerBack/UI_Worldmap/CatchCricket/Child0\n", Trees(text)[1]);
			At(text, "backend: no answer listed for method (2, 22)");
		}

		[Fact]
		public void AdventureSiteOpensItsPreparationOnlyFromThePlayersBlock()
		{
			string text = InGameWith("wait 2\ntree\nclick AdventureRoot/(136,1)/IconRegional\nclick AdventureRoot/(136,3)/IconCommon\nclick AdventureRoot/(136,0)/IconCommon\n", Data("overlays.json"));
			string tree = Trees(text)[1];
			InOrder(tree, "AdventureRoot/(136,0)", "(136,0)/IconCommon\n", "(136,0)/Time text=\"3\"", "AdventureRoot/(136,1)", "(136,1)/IconRegional\n", "(136,1)/Time text=\"2\"",
				"AdventureRoot/(136,3)", "(136,3)/IconCommon disabled", "(136,3)/HasTributeMark", "(136,3)/Time text=\"1\"");
			Assert.Contains("AdventureRoot/(136,3)/IconCommon is not interactable", tree);
			Assert.Equal(1, Opened(text, "AdventurePrepare"));
		}

		[Fact]
		public void PathFindingTakesTheCheapestWayRoundClosedCellsAndNoneWhenWalledOff()
		{
			sbyte[,] cost = { { 1, 9, 1 }, { 1, 0, 1 }, { 1, 1, 1 } };
			AStarMap map = new AStarMap();
			map.InitMap(3, 3, c => cost[c.y, c.x]);
			List<Vector2Int> path = null;
			map.FindWay(new Vector2Int(0, 0), new Vector2Int(2, 0), ref path);
			Assert.Equal(new[] { new Vector2Int(0, 0), new Vector2Int(0, 1), new Vector2Int(1, 1), new Vector2Int(2, 1), new Vector2Int(2, 0) }, path);
			cost[1, 1] = -1;
			cost[0, 1] = -1;
			map.FindWay(new Vector2Int(0, 0), new Vector2Int(2, 0), ref path);
			Assert.Equal(new[] { new Vector2Int(0, 0), new Vector2Int(0, 1), new Vector2Int(0, 2), new Vector2Int(1, 2), new Vector2Int(2, 2), new Vector2Int(2, 1), new Vector2Int(2, 0) }, path);
			cost[2, 1] = -1;
			map.FindWay(new Vector2Int(0, 0), new Vector2Int(2, 0), ref path);
			Assert.Empty(path);
		}
	}
}
