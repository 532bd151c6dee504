using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

namespace Tests
{
	public class CombatTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "combat", name);

		/// <summary>Starts the program on data/combat over the saved game of data/shared, with its config rows, and runs the commands; what it printed.</summary>
		private static string Run(string script, string data) => Play.Steps(Play.InWorld(Data(data)), Data("Config"), null, null, script);

		/// <summary>How many times the client called (domain, method), which the data file leaves unanswered.</summary>
		private static int Calls(string text, int domain, int method) => text.Split('\n').Count(l => l == $"backend: no answer listed for method ({domain}, {method})");

		private static string[] Trees(string text) => text.Split("> tree\n");

		private static int Lines(string tree, string ending) => tree.Split('\n').Count(l => l.EndsWith(ending));

		/// <summary>The game entered, a step onto the next block, where the backend starts a combat with character 2 (its StartCombat display event).</summary>
		private const string Begin = Play.EnterGame + "click Cell1_0\nclick Cell1_0\nwait 12\n";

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
		public void BattleViewShowsSkillsDefenceTricksTeammatesAndDropsMarkTipsOnAHit()
		{
			// The hit (8/31) brings a second outer injury mark (fight.json, onCall).
			string text = Run(Begin + "tree\nclick AttackButton\nwait 0.1\ntree\n", "fight.json");
			string[] trees = Trees(text);
			// The teammate is shown (its visibility field), next to each side's fighter.
			Assert.Contains("UIRoot/LayerMain/UI_Combat/SelfSkeleton0\n", trees[1]);
			Assert.Contains("UIRoot/LayerMain/UI_Combat/SelfSkeleton1\n", trees[1]);
			Assert.Contains("UIRoot/LayerMain/UI_Combat/EnemySkeleton0\n", trees[1]);
			Assert.DoesNotContain("UI_Combat/EnemySkeleton1", trees[1]);
			// The weapon's own data (8/7): its inner ratio, its durability spent; the enemy's assist skill data (8/11).
			Assert.Contains("SelfInfoBottom/WeaponInnerRatio/InnerRatio text=\"30%\"", trees[1]);
			Assert.Contains("SelfInfoBottom/WeaponHolder/Child0/Lock\n", trees[1]);
			Assert.Contains("EnemyInfoTop/AssistSkillHolder/AssistSkillPrefab/ConstEffect\n", trees[1]);
			Assert.Matches("CombatSkillScroll/Viewport/Content/Child0/Name .*<CombatSkill_language:11>", trees[1]);
			Assert.Contains("CombatSkillScroll/Viewport/Content/Child0/PracticeLevel text=\"80%\"", trees[1]);
			Assert.DoesNotContain("CombatSkillScroll/Viewport/Content/Child0(Clone)", trees[1]); // a second entry, copied from the first
			Assert.Contains("SelfInfoChar/AffectingDefendSkill/DefendDistanceIn text=\"2.0-8.0\"", trees[1]);
			Assert.Equal(1, Lines(trees[1], "SelfInfoTop/AssistSkillHolder/AssistSkillPrefab"));
			Assert.Contains("SelfInfoBottom/WeaponHolder/Child0/Using", trees[1]);
			Assert.Contains("SelfInfoBottom/TrickQueue/TrickPrefab pos=(215,0)\n", trees[1]);
			Assert.Contains("SelfInfoBottom/TrickQueue/TrickPrefab pos=(172,0)\n", trees[1]);
			Assert.Matches("TrickQueue/TrickPrefab/TrickName text=.*<TrickType_language:21>", trees[1]);
			Assert.Contains("TeammateHolder/Child0/CommandHolder/Child0/CommandName text=\"<TeammateCommand_language:4>\"", trees[1]);
			Assert.Contains("TeammateHolder/Child0/CommandHolder/Child1/CommandName text=\"<TeammateCommand_language:5>\"", trees[1]);
			Assert.Contains("SelfInfoChar/NeiliAllocation/Value2 text=\"<color=#defense>30</color>\"", trees[1]);
			// Injury, poison, flaw, acupoint and mind marks, their timers taken without a fault.
			Assert.Equal(6, Lines(trees[1], "SelfInfoTop/DefeatMarkHolder/DefeatMarkPrefab"));
			Assert.DoesNotContain("IconTipsPrefab pos", trees[1]);
			Assert.Equal(7, Lines(trees[2], "SelfInfoTop/DefeatMarkHolder/DefeatMarkPrefab"));
			Assert.Single(trees[2].Split('\n'), l => l.EndsWith("UI_Combat/InjuryTextLayer/IconTipsPrefab pos=(0,30)"));
		}

		[Fact]
		public void TheSkillReaderEndsOnceEveryFightersSkillsAreRead()
		{
			// The three fighters bring the same skill (fight.json, 8/6): the reader started again for the later ones has
			// nothing left to read. One that went on spinning would keep the program from exiting after quit.
			Run(Begin, "fight.json");
			Dictionary<int, TimeSpan> before = ThreadTimes();
			Thread.Sleep(1000);
			// A thread that went on spinning ran for most of that second.
			Assert.DoesNotContain(ThreadTimes(), t => before.TryGetValue(t.Key, out TimeSpan was) && t.Value - was > TimeSpan.FromMilliseconds(500));
		}

		/// <summary>The processor time of each of the process's threads that is still there, by thread id.</summary>
		private static Dictionary<int, TimeSpan> ThreadTimes()
		{
			Dictionary<int, TimeSpan> times = new Dictionary<int, TimeSpan>();
			foreach (ProcessThread thread in Process.GetCurrentProcess().Threads)
			{
				try
				{
					times[thread.Id] = thread.TotalProcessorTime;
				}
				catch (InvalidOperationException)
				{
				}
			}
			return times;
		}

		[Fact]
		public void EachControlSendsItsCallAndMovingIsLeftToTheAutoFight()
		{
			string text = Run(Begin
				+ "key D\nwait 0.5\nclick AttackButton\nclick CombatSkillScroll/Viewport/Content/Child0\nclick SelfInfoBottom/WeaponHolder/Child1\n"
				+ "type InnerRatioSlider 40\nclick HealInjury\nclick HealPoison\nclick Flee\nclick TeammateHolder/Child0/CommandHolder/Child0/Button\n"
				+ "click AutoFight\nkey D\nwait 0.5\nclick SpeedUp\nclick PauseToggle\nclick ChangeTrick\nwait 0.5\ntree\nclick CancelChangeTrick\nwait 0.5\n", "fight.json");
			Assert.Equal(2, Calls(text, 8, 43)); // moving forward, then standing: none once auto-fighting
			Assert.Equal(1, Calls(text, 8, 31));
			Assert.Equal(1, Calls(text, 8, 7));
			Assert.Equal(1, Calls(text, 8, 30));
			Assert.Equal(1, Calls(text, 8, 34));
			Assert.Contains("SelfInfoBottom/WeaponInnerRatio/InnerRatioSlider value=40\n", Trees(text)[1]);
			Assert.Equal(3, Calls(text, 8, 5));
			Assert.Equal(1, Calls(text, 8, 1));
			Assert.Equal(1, Calls(text, 8, 40));
			Assert.Equal(3, Calls(text, 8, 39)); // speed up, pause, and the resume on leaving the trick change
			Assert.Equal(1, Calls(text, 8, 32));
			Assert.Equal(1, Calls(text, 8, 33));
			Assert.Contains("UI_Combat/Speed text=\"x2\"", text);
			Assert.Contains("SelfInfoBottom/CancelChangeTrick\n", Trees(text)[1]);
			// The teammate carries out its command (fight.json, onCall 8/1): its defence skill shows; so does the enemy teammate's, on the enemy's side.
			Assert.Contains("UI_Combat/SelfTeammateAffectingDefSkill/DefendDistanceIn text=\"2.0-8.0\"", Trees(text)[1]);
			Assert.Contains("UI_Combat/EnemyTeammateAffectingDefSkill/DefendDistanceIn text=\"2.0-8.0\"", Trees(text)[1]);
		}

		[Fact]
		public void DraggingTheTrickWheelWithoutTurningItKeepsTheMoveItRestsOn()
		{
			// The weapon's moves; the current move is 0, then 1 (on the inner ratio's call): the wheel turns to slot 1 (-60 degrees).
			string data = Path.GetTempFileName();
			File.WriteAllText(data, File.ReadAllText(Data("fight.json")).Replace("\"fields\": [", "\"fields\": [{\"domain\": 8, \"data\": 16, \"subId0\": 1, \"subId1\": 44, \"type\": \"sbyte[]\", \"value\": [0, 1, 2, 0, 1, 2]}, "
				+ "{\"domain\": 8, \"data\": 16, \"subId0\": 1, \"subId1\": 33, \"type\": \"int\", \"value\": 0}, {\"domain\": 8, \"data\": 16, \"subId0\": 1, \"subId1\": 33, \"type\": \"int\", \"value\": 1, \"onCall\": {\"domain\": 8, \"method\": 34}}, "));
			string text = Run(Begin + "type InnerRatioSlider 40\nwait 0.5\nclick ChangeTrick\nwait 0.5\ndrag SelfInfoBottom/WeaponTrickHolder 5 5\nwait 1\nclick ConfirmChangeTrick\nwait 0.5\n", data);
			// Confirming the move the wheel still rests on sends no change.
			Assert.Equal(0, Calls(text, 8, 33));
		}

		[Fact]
		public void ItemsAreUsedFromThePickerAndCharactersInspectedOnlyWhilePaused()
		{
			string text = Run(Begin + "click SelfInfoTop/OpenCharMenu\nclick SelfUseItem\nwait 0.5\ntree\nclick Close\nwait 0.5\ntree\nclick SelfUseItem\nwait 0.5\nclick ItemHolder/Child0\nwait 0.5\n"
				+ "click PauseToggle\nwait 0.5\nclick SelfInfoTop/OpenCharMenu\nwait 1\ntree\n", "items.json");
			string[] trees = Trees(text);
			Assert.Contains("SelfInfoTop/OpenCharMenu is not interactable", trees[0]);
			Assert.Contains("screens:  | CombatBackground, Combat, SelectItemInCombat\n", trees[1]);
			Assert.Contains("UI_SelectItemInCombat/ItemHolder/Child0/Amount text=\"2\"", trees[1]);
			Assert.DoesNotContain("ItemHolder/Child0(Clone)", trees[1]); // the weapon can't be used in combat
			Assert.Contains("screens:  | CombatBackground, Combat\n", trees[2]); // the picker's Close leaves it
			Assert.Equal(1, Calls(text, 8, 29));
			Assert.Contains("screens:  | CombatBackground, Combat, CharacterMenu", trees[3]);
			Assert.Contains("UI_CharacterMenu/CharacterScroll/Viewport/Content/scrollItem_1", trees[3]);
			Assert.DoesNotContain("scrollItem_2", trees[3]);
			// The enemy has changed fighters meanwhile (items.json, onCall 8/29): our item button and auto-fight mark are left as they were.
			Assert.Contains("UIRoot/LayerMain/UI_Combat/EnemySkeleton1\n", trees[3]);
			Assert.Contains("UI_Combat/SelfInfoTop/SelfUseItem\n", trees[3]);
			Assert.DoesNotContain("AutoFightTips text=\"<UI_language:604>\"", trees[3]);
		}

		[Fact]
		public void QuitConfirmPausesMercySparesTheEnemyAndTheResultEndsTheCombat()
		{
			// A hit brings the mercy choice; sparing (8/4) ends the combat (end.json, onCall).
			// Nothing in the build asks to quit during a combat (the window's close): the quit confirm is shown as it would be.
			string text = Run(Begin + "show ConfirmExitGame\nwait 0.5\ntree\nclick BtnNo\nwait 0.5\ntree\n"
				+ "click AttackButton\nwait 0.5\nclick AutoFight\ntree\nwait 3\ntree\nclick Confirm\nwait 1\ntree\n", "end.json");
			string[] trees = Trees(text);
			Assert.Contains("UI_Combat/PauseToggle on\n", trees[1]);
			Assert.Contains("UI_Combat/PauseToggle off\n", trees[2]);
			Assert.Equal(2, Calls(text, 8, 39)); // paused by the quit confirm, resumed on closing it
			Assert.Contains("UI_Combat/SelfInfoChar/Mercy\n", trees[3]);
			Assert.Equal(0, Calls(text, 8, 40)); // the controls wait for the mercy choice
			Assert.DoesNotContain("SelfInfoChar/Mercy", trees[4]);
			Assert.Equal(1, Calls(text, 8, 4));
			Assert.Contains("screens:  | CombatBackground, Combat, CombatResult\n", trees[4]);
			Assert.Contains("UI_CombatResult/Result text=\"<LK_Combat_Result_5>\"", trees[4]);
			Assert.Contains("UI_CombatResult/Exp text=\"150\"", trees[4]);
			Assert.Contains("UI_CombatResult/ItemHolder/Child0/Amount text=\"3\"", trees[4]);
			// The opening screen ends over the combat as the map's bar goes aside: nothing of it is left over the map.
			Assert.StartsWith("screens: WorldMap, ResourceBar, Bottom, MapBlockCharList\n", trees[5]);
			Assert.DoesNotContain("UI_Combat", trees[5]);
		}

		[Fact]
		public void DamageFormulaPanelShowsTheShownTypesOfTheMonitoredFormula()
		{
			// Nothing in the build opens the damage formula panel: it is shown.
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
			string text = Run(Begin + "click AiConsole\nwait 1\ntree\n", "combat.json");
			string[] rows = text.Split('\n').Where(l => l.StartsWith("UIRoot/LayerMain/UI_Combat/AiConsolePanel/Row(Clone)/Text ")).ToArray();
			Assert.Single(rows);
			Assert.Contains("角色Id[1] 危险值[120/100] [危险]\\n分支[功法释放]\\n逃跑尝试帧数[10/2] 类型[且战且退]", rows[0]);
			Assert.Contains("最后一次计划功法 [无]\\n防御 延迟帧数[8/ 20] [无视攻击]", rows[0]);
		}
	}
}
