using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Config.Common;
using Xunit;

namespace Tests
{
	public class BuildingTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "buildings", name);

		/// <summary>Runs the program on data/buildings/&lt;job&gt; (its data.json and Config rows); what it printed, then what it logged.</summary>
		private static string Run(string job, string script)
		{
			StringWriter log = new StringWriter();
			TextWriter error = Console.Error;
			ConfigRows.Directory = Data(Path.Combine(job, "Config"));
			Console.SetError(log);
			try
			{
				return Play.Run(script, File.ReadAllText(Data(Path.Combine(job, "data.json")))) + "\n" + log.ToString().Replace("\r", "");
			}
			finally
			{
				Console.SetError(error);
				ConfigRows.Directory = null;
			}
		}

		private static int At(string text, string part, int from = 0)
		{
			int found = text.IndexOf(part, from, StringComparison.Ordinal);
			Assert.True(found >= 0, $"missing \"{part}\" after position {from} in:\n{text}");
			return found + part.Length;
		}

		private static string Call(int domain, int method) => $"backend: no answer listed for method ({domain}, {method})";

		[Fact]
		public void LegacyTooDearIsRefusedOneBoughtThroughTheDialogAndConfirmHandsThemOver()
		{
			const string item = "UIRoot/LayerMain/UI_Legacy/LegacyScroll/Viewport/Content/scrollItem_";
			string text = Run("legacy", $"show Legacy Inherit=true\nwait 1\nclick {item}2/Toggle\nclick {item}0/Toggle\nclick BtnYes\nwait 0.5\n"
				+ "click ButtonConfirm\nclick BtnYes\nwait 3\n");
			At(text, $"{item}2/Toggle is not interactable", At(text, $"> click {item}2/Toggle\n"));
			int at = At(text, "hide Dialog\n", At(text, "show Dialog\n", At(text, $"> click {item}0/Toggle\n")));
			at = At(text, "hide Legacy\n", At(text, "hide Dialog\n", At(text, "show Dialog\n", At(text, "> click ButtonConfirm\n", at))));
			At(text, Call(5, 11), At(text, Call(1, 1), At(text, Call(5, 12), at)));
		}

		[Fact]
		public void VillagersSortByAgeOpenTheirMenuAndAreExpelledThroughTheDialog()
		{
			const string content = "UIRoot/LayerMain/UI_TaiwuVillagers/VerticalScrollView/Viewport/Content/";
			string text = Run("villagers", $"show TaiwuVillagers\nwait 1\ntree\nclick UIRoot/LayerMain/UI_TaiwuVillagers/CharacterSort/Age\nwait 0.5\ntree\n"
				+ $"click {content}scrollItem_0/ShowMainCharacterMenu\nwait 0.5\nclick {content}scrollItem_2/ExpelBtn\nwait 0.5\nclick BtnYes\nwait 0.5\n");
			string[] trees = text.Split("> tree\n");
			List<string> Rows(string tree) => tree.Split('\n').Where(l => l.StartsWith(content) && l.Contains("/LivingStatus/InfoValue text=")).Select(l => l.Substring(l.IndexOf("text="))).ToList();
			List<string> before = Rows(trees[1]), after = Rows(trees[2]);
			Assert.Equal(3, before.Count);
			Assert.Equal(new[] { before[1], before[0], before[2] }, after);
			int at = At(text, "show CharacterMenu\n", At(text, "ShowMainCharacterMenu\n"));
			at = At(text, "hide Dialog\n", At(text, "> click BtnYes\n", At(text, "show Dialog\n", At(text, "scrollItem_2/ExpelBtn\n", at))));
			At(text, Call(5, 0), at);
		}
	}
}
