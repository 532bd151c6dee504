using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Config.Common;
using Start;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class CombatTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "combat", name);

		/// <summary>Starts the program on data/combat with its config rows, runs the commands, calls midway, runs the rest; what it printed.</summary>
		private static string Run(string script, string data, Action midway = null, string rest = "")
		{
			StringWriter output = new StringWriter();
			TextWriter console = Console.Out;
			Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", Play.NewDir());
			ConfigRows.Directory = Data("Config");
			Console.SetOut(output);
			Backend.BackendServer server = new Backend.BackendServer(Data(data), 0);
			server.Start();
			Environment.SetEnvironmentVariable("GAMEDATA_PORT", server.Port.ToString());
			Host host = new Host(output);
			try
			{
				host.Start();
				host.RunCommands(new StringReader(script));
				midway?.Invoke();
				host.RunCommands(new StringReader(rest));
			}
			finally
			{
				host.Stop();
				server.Stop();
				Console.SetOut(console);
				ConfigRows.Directory = null;
			}
			return output.ToString().Replace("\r", "");
		}

		private const string Begin = "show CombatBegin CombatConfigId=0 EnemyTeam=2,\nwait 12\n";

		[Fact]
		public void CombatBeginOpensTheFightWithDistanceAndMarksFromTheData()
		{
			string text = Run(Begin + "tree\n", "combat.json");
			Assert.True(text.IndexOf("show CombatBegin") < text.IndexOf("show CombatBackground") && text.IndexOf("show CombatBackground") < text.IndexOf("show Combat\n"), text);
			Assert.Contains("CombatBackground, Combat\n", text);
			Assert.Contains("UI_Combat/Distance text=\"6.5\"", text);
			Assert.Contains("UI_Combat/SelfInfoTop/WisdomCount text=\"x12\"", text);
			Assert.Equal(3, text.Split('\n').Count(l => l.EndsWith("UI_Combat/SelfInfoTop/DefeatMarkHolder/DefeatMarkPrefab")));
			Assert.DoesNotContain("EnemyInfoTop/DefeatMarkHolder/DefeatMarkPrefab", text);
		}

		[Fact]
		public void DamageFormulaPanelShowsTheShownTypesOfTheMonitoredFormula()
		{
			string text = Play.Run("show CombatDamageFormula\nwait 1\ntree\n", File.ReadAllText(Data("formula.json")));
			Assert.Contains("HitHolder/Child0/BaseValue text=\"120\"", text);
			Assert.Contains("HitHolder/Child0/AgileAdd text=\"15\"", text);
			Assert.Contains("HitHolder/Child0/ValueAfterA text=\"135\"", text);
			Assert.Contains("HitHolder/Child3/BaseValue text=\"80\"", text);
			Assert.DoesNotContain("HitHolder/Child1", text);
			Assert.Contains("AvoidHolder/Child0/DefendAdd text=\"10\"", text);
			Assert.Contains("InnerPenetrateResist/BaseValue text=\"20\"", text);
			Assert.Contains("UI_CombatDamageFormula/OuterInjury/", text);
			Assert.DoesNotContain("InnerInjury", text);
		}

		[Fact]
		public void AiConsoleListsTheFightersAiDataInItsRow()
		{
			// What the Combat prefab holds: the debug console with its blank row template.
			void AddConsole()
			{
				GameObject console = new GameObject("AiConsole");
				console.SetActive(false);
				GameObject row = new GameObject("Row") { isPlaceholder = true };
				row.transform.SetParent(console.transform, false);
				console.AddComponent<UI_CombatAiConsole>().Template = row.AddComponent<Refers>();
				console.SetActive(true);
			}
			string text = Run(Begin, "combat.json", AddConsole, "wait 1\ntree\n");
			string[] rows = text.Split('\n').Where(l => l.StartsWith("AiConsole/Row(Clone)/Text ")).ToArray();
			Assert.Single(rows);
			Assert.Contains("角色Id[1] 危险值[120/100] [危险]\\n分支[功法释放]\\n逃跑尝试帧数[10/2] 类型[且战且退]", rows[0]);
			Assert.Contains("最后一次计划功法 [无]\\n防御 延迟帧数[8/ 20] [无视攻击]", rows[0]);
		}
	}
}
