using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;

namespace Tests
{
	public class TradeTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "adventures", name);

		private static List<string> Lines(string tree, string part) => tree.Split('\n').Where(l => l.Contains(part)).ToList();

		[Fact]
		public void PickedNpcBookMovesToTheTradeAreaAndConfirmStaysOffWhenTheTaiwuLacksAuthority()
		{
			// The Taiwu reads its second book; the NPC's second book is of a skill the Taiwu hasn't learned. Cells are reused as books move.
			const string taiwu = "UIRoot/LayerMain/UI_ExchangeBook/TaiwuItemScroll/Viewport/Content/scrollItem_0";
			string text = Play.Steps(Data("eb.json"), Data(Path.Combine("eb", "Config")), null, null, "click BtnRoleList\nwait 3\n"
				+ "click UIRoot/LayerMain/UI_ExchangeBook/NpcItemScroll/Viewport/Content/scrollItem_0\nwait 1\ntree\n"
				+ $"click {taiwu}\nclick UIRoot/LayerMain/UI_ExchangeBook/Self/TradeItemScroll/Viewport/Content/scrollItem_0\nclick {taiwu}\nwait 1\ntree\n");
			string[] trees = text.Split("> tree\n");
			string tree = trees[1];
			Assert.Single(Lines(tree, "UI_ExchangeBook/Npc/TradeItemScroll/Viewport/Content/scrollItem_0 "));
			// The locked book left takes the picked one's cell, with its lock and its tip.
			Assert.Empty(Lines(tree, "UI_ExchangeBook/NpcItemScroll/Viewport/Content/scrollItem_1"));
			Assert.Contains("UI_ExchangeBook/NpcItemScroll/Viewport/Content/scrollItem_0/Locked\n", tree);
			Assert.Contains("UI_ExchangeBook/NpcItemScroll/Viewport/Content/scrollItem_0/Tip/Lable text=\"未习得\"\n", tree);
			Assert.Contains("UI_ExchangeBook/NpcAuthority text=\"40\"\n", tree);
			Assert.Contains("UI_ExchangeBook/TaiwuAuthority text=\"0\"\n", tree);
			Assert.Contains("UI_ExchangeBook/TaiwuLoad text=\"<LK_Weight>：10.5/50.0\"\n", tree);
			Assert.Contains("UI_ExchangeBook/Confirm disabled\n", tree);
			// The unread book offered and taken back is drawn in the cell that showed the book being read: it is offered again.
			Assert.Single(Lines(trees[2], "UI_ExchangeBook/Self/TradeItemScroll/Viewport/Content/scrollItem_0 "));
		}

		[Fact]
		public void AStackOfBooksGoesToTheTradeAreaInTheCountChosenOnTheNumberSetter()
		{
			const string book = "UIRoot/LayerMain/UI_ExchangeBook/NpcItemScroll/Viewport/Content/scrollItem_0";
			string text = Play.Run($"click BtnRoleList\nwait 3\nclick {book}\nwait 0.5\ntree\ntype Slider 2\nclick Confirm\nwait 1\ntree\n", File.ReadAllText(Data("ebstack.json")));
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{book}/Count text=\"X 3\"", trees[1]);
			Assert.Contains("UIRoot/LayerPopUp/UI_NumberSetter/Number text=\"1\"\n", trees[1]);
			Assert.Contains("UI_ExchangeBook/Npc/TradeItemScroll/Viewport/Content/scrollItem_0/Count text=\"X 2\"\n", trees[2]);
			Assert.Contains($"{book}/Name", trees[2]);
			Assert.DoesNotContain($"{book}/Count", trees[2]);
			Assert.DoesNotContain("UI_NumberSetter", trees[2]);
		}

		[Fact]
		public void ATradedBookLeavesTheTradeArea()
		{
			// The Taiwu has 50 authority; one book is taken and the trade confirmed: the backend answers the trade's calls (5/55, 5/54) with no books.
			string data = File.ReadAllText(Data("ebstack.json")).Replace("\"Amount\": 3", "\"Amount\": 1")
				.Replace("\"fields\": [", "\"fields\": [{\"domain\": 4, \"data\": 0, \"subId0\": 1, \"subId1\": 34, \"type\": \"ResourceInts\", \"value\": {\"Items\": [0, 0, 0, 0, 0, 0, 0, 50]}}, ")
				.Replace("\"methods\": [", "\"methods\": [{\"domain\": 5, \"method\": 54, \"type\": \"List<ItemDisplayData>\", \"value\": []}, {\"domain\": 5, \"method\": 55, \"type\": \"List<ItemDisplayData>\", \"value\": []}, ");
			string text = Play.Run("click BtnRoleList\nwait 3\nclick UIRoot/LayerMain/UI_ExchangeBook/NpcItemScroll/Viewport/Content/scrollItem_0\nwait 0.5\nclick UI_ExchangeBook/Confirm\nwait 1\ntree\n", data);
			string tree = text.Split("> tree\n")[1];
			Assert.Contains("UI_ExchangeBook/Npc/NoPick\n", tree);
			Assert.DoesNotContain("UI_ExchangeBook/Npc/TradeItemScroll/Viewport/Content/scrollItem_0 ", tree);
		}

		[Fact]
		public void EncyclopediaListsEveryVolumeOfItsFolder()
		{
			EncyclopediaModel.Directory = Data("Encyclopedia");
			string text;
			try
			{
				// Nothing in the build opens the encyclopedia: it is shown.
				text = Play.Run("wait 1\nshow Encyclopedia\nwait 2\ntree\ntype SearchInput Fighting\nwait 1\ntree\ntype SearchTypeDropdown 1\nwait 1\ntree\n"
					+ "type SearchTypeDropdown 0\ntype SearchInput Start\nwait 1\nclick ListSubElementTemplate/Button\nwait 1\nhover Simple_0\nwait 0.3\ntree\nhover SingleDesc_0\nwait 0.3\ntree\n");
			}
			finally
			{
				EncyclopediaModel.Directory = null;
			}
			string[] trees = text.Split("> tree\n");
			List<string> volumes = Lines(trees[1], "HierarchyScroll/Viewport/Content/ListElementTemplate/Text text=");
			Assert.Equal(new[] { "Basics", "Combat" }, volumes.Select(l => l.Split("text=\"")[1].TrimEnd('"')));
			// A word of a page's text: keyword search (0) doesn't find it, full-text search (1) finds the page.
			Assert.Empty(Lines(trees[2], "HierarchyScroll/Viewport/Content/ListSubElementTemplate"));
			Assert.Contains("HierarchyScroll/Viewport/Content/ListSubElementTemplate/Text text=\"Moves\"\n", trees[3]);
			// The page's links show the tips of its tip lines, which the page doesn't show.
			Assert.Contains("MouseTipManager/MouseTipSimple/Title text=\"Start\"\nMouseTipManager/MouseTipSimple/Desc text=\"Where a game begins.\"\n", trees[4]);
			Assert.Contains("MouseTipManager/MouseTipSingleDesc/TipContent text=\"The first page to read.\"\n", trees[5]);
			Assert.Contains("UI_Encyclopedia/Content/TextBlock text=\"First line of the basics.\\nSee <link=\\\"Simple_0\\\">this</link>.\\nAnd <link=\\\"SingleDesc_0\\\">that</link>.\\n\"\n", trees[5]);
		}
	}
}
