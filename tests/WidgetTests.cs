using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Config.Common;
using Start;
using Xunit;

namespace Tests
{
	public class WidgetTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "worldmap", name);

		/// <summary>Starts the program, enters the game on the small world of data/worldmap, runs the commands; what it printed.</summary>
		private static string InGame(string script) =>
			Play.Steps(Data("data.json"), Data("Config"), Data(Path.Combine("Language", "CN")), null, (Action)(() => Game.Instance.ChangeGameState(EGameState.InGame)), script);

		[Fact]
		public void HoveringAMapBlockShowsItsTipWithTheAreaName()
		{
			string[] trees = InGame("wait 1\ntree\nhover Cell2_1\nwait 0.2\ntree\n").Split("> tree\n");
			Assert.DoesNotContain("MouseTipSimple", trees[1]);
			Play.InOrder(trees[2], "MouseTipManager/MouseTipSimple/Title text=\"Guide Valley", "MouseTipManager/MouseTipSimple/Desc text=\"Open grassland\"");
		}

		[Fact]
		public void RebindingToAKeyAnotherCommandUsesShowsTheConflictAndCancelKeepsTheOldKey()
		{
			string[] trees = Play.Run("click BtnSettings\nclick HotKeyAreaLayout/6/Toggle\nkey A\ntree\nclick Cancel\ntree\n").Split("> tree\n");
			Assert.Contains("UI_SystemSetting/ConflictNotice/Label text=\"<UI_language:236>\"", trees[1]);
			Assert.Contains("UI_SystemSetting/Close disabled", trees[1]);
			Assert.Contains("HotKeyAreaLayout/6/Key text=\"D\"", trees[2]);
			Assert.Contains("HotKeyAreaLayout/7/Key text=\"A\"", trees[2]);
			Assert.DoesNotContain("ConflictNotice", trees[2]);
			Assert.Contains("UI_SystemSetting/Close\n", trees[2]);
		}

		[Fact]
		public void AConflictConfirmedStaysWhenAnotherRowsCaptureIsLeftByTheMask()
		{
			string tree = Play.Run("click BtnSettings\nclick HotKeyAreaLayout/6/Toggle\nkey A\nclick Confirm\nclick HotKeyAreaLayout/10/Toggle\nclick UIMask\nclick Close\nclick BtnSettings\ntree\n").Split("> tree\n")[1];
			Assert.Contains("HotKeyAreaLayout/6/Key text=\"A\"", tree);
		}

		[Fact]
		public void ALongListShowsAPageOfCellsAndScrollingToTheEndShowsTheLast()
		{
			string[] trees = Play.Steps(Play.InWorld(SixtyEvents()), null, null, null, Play.EnterGame + "click UI_MonthNotify/Close\nwait 1\ntree\ntype CharacterScroll/Scrollbar 1\nwait 0.5\ntree\n").Split("> tree\n");
			string[] first = Cells(trees[1]), last = Cells(trees[2]);
			Assert.Contains("1000", first);
			Assert.InRange(first.Length, 1, 10);
			Assert.Contains("1059", last);
			Assert.DoesNotContain("1000", last);
		}

		[Fact]
		public void ScrollingAListToItsEndShowsTheLast()
		{
			// Nothing in the build scrolls a list by index: the pending events' list (a left-to-right scroll) is scrolled to its end from code.
			string[] trees = Play.Steps(Play.InWorld(SixtyEvents()), null, null, null, Play.EnterGame + "click UI_MonthNotify/Close\nwait 1\n",
				(Action)(() => EventScroll().ScrollToEnd()), "wait 0.5\ntree\n").Split("> tree\n");
			string[] last = Cells(trees[1]);
			Assert.Contains("1059", last);
			Assert.DoesNotContain("1000", last);
		}

		[Fact]
		public void AListRestyledWithoutANewCellOrWhileHiddenStillScrollsThroughItsCells()
		{
			// The only caller (the chicken coop) restyles a shown list with a new cell: the pending events' list is restyled from code,
			// once keeping its cell, once while the list itself is hidden; after each the user sets the scrollbar (to the end, then back).
			Action keepCell = () => EventScroll().UpdateStyle(InfinityScroll.ScrollDirection.FromLeft, 1, EventScroll().Gap, EventScroll().Padding);
			Action hidden = () =>
			{
				EventScroll().gameObject.SetActive(false);
				keepCell();
				EventScroll().gameObject.SetActive(true);
			};
			string[] trees = Play.Steps(Play.InWorld(SixtyEvents()), null, null, null, Play.EnterGame + "click UI_MonthNotify/Close\nwait 1\n",
				keepCell, "wait 0.5\ntype CharacterScroll/Scrollbar 1\nwait 0.5\ntree\n", hidden, "wait 0.5\ntype CharacterScroll/Scrollbar 0\nwait 0.5\ntree\n").Split("> tree\n");
			Assert.Contains("1059", Cells(trees[1]));
			Assert.Contains("1000", Cells(trees[2]));
		}

		/// <summary>A data file: a saved game past its first months, with 60 pending events (characters 1000-1059): the month report opens on
		/// entering, and the pending events once it is closed.</summary>
		private static string SixtyEvents()
		{
			StringBuilder data = new StringBuilder("{\"fields\":[{\"domain\":1,\"data\":0,\"type\":\"int\",\"value\":20}],\"methods\":[{\"domain\":12,\"method\":12,\"type\":\"List<TaiwuEventSummaryDisplayData>\",\"value\":[");
			for (int i = 0; i < 60; i++)
				data.Append(i == 0 ? "" : ",").Append($"{{\"CharacterId\":{1000 + i},\"EventGuid\":\"e\"}}");
			data.Append("]}]}");
			string path = Path.GetTempFileName();
			File.WriteAllText(path, data.ToString());
			return path;
		}

		private static InfinityScroll EventScroll() => UIElement.Find("ProcessingRegularEvents").UiBase.CGet<InfinityScroll>("CharacterScroll");

		private static string[] Cells(string tree) => tree.Split('\n').Where(l => l.Contains("/CharacterScroll/Viewport/Content/"))
			.Select(l => l.Split("/Content/")[1].Split(' ', '/')[0]).Distinct().ToArray();
	}
}
