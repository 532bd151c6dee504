/*
 * End-to-end checks of the character menu's pages and the screens they lead to: equipment, life
 * skills, combat skills and practice, information cards, life records and relationships, plus the
 * character picker and the skill-break plate. Each test writes a script of clicks, types, hovers,
 * waits and tree dumps and runs it through Run or Play.Steps on a world file from data/charmenu.
 * It then splits the printed output at each tree command and checks node texts, states and logged
 * backend calls in those snapshots. Some tests first copy a data file into a temporary file, with
 * Replace edits that set up a variant case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Config.Common;
using FrameWork;
using Start;
using Xunit;
using static Tests.Play;

namespace Tests
{
	/// <summary>
	/// The helpers are static and keep no state, so each fact depends only on the data files it
	/// reads and the script it runs.
	/// </summary>
	public class CharacterMenuTests
	{
		/// <summary>
		/// CallerFilePath fills source with this file's path at the call site, so data is found
		/// next to the source rather than relative to the working directory; callers pass only
		/// name.
		/// </summary>
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "charmenu", name);

		/// <summary>
		/// Starts the program on a data file of data/charmenu over the saved game of data/shared and carries out the steps: a string is command lines,
		/// an action opens a screen in-process as its callers do (lists can't be given on a command line); what it
		/// printed, then what it logged.
		/// </summary>
		private static string Run(string dataFile, params object[] steps) =>
			Play.Steps(InWorld(Data(dataFile)), Data("Config"), null, null, steps.SelectMany(step => step is string ? new[] { step } : new[] { step, "wait 0.1\n" }).ToArray());

		/// <summary>The game entered, the villagers list (the resource bar's VillagerDetail) opens the menu of its villager, the data file's character.</summary>
		private const string ToMenu = "click VillagerDetail\nwait 1\nclick ShowMainCharacterMenu\nwait 0.5\n", Open = EnterGame + ToMenu;

		/// <summary>
		/// Element 0 is everything printed before the first dump, so snapshots start at index 1.
		/// Each later element also carries the commands echoed after its dump, up to the next one,
		/// which is why later asserts look for clicks and hides inside a snapshot.
		/// </summary>
		private static string[] Trees(string text) => text.Split("> tree\n");

		/// <summary>The text of the tree line whose path ends with that part.</summary>
		private static string Text(string tree, string part)
		{
			// Matches part only when ` text="` follows it directly, so part should be the tail of
			// a path; a shorter tail can still hit a longer path ending the same way.
			string line = tree.Split('\n').FirstOrDefault(l => l.Contains(part + " text=\""));
			Assert.True(line != null, $"no text at {part} in:\n{tree}");
			// The offset 7 skips the seven characters of ` text="`, and TrimEnd drops the closing
			// quote; for example `.../Desc text="3"` yields 3.
			return line.Substring(line.IndexOf(" text=\"") + 7).TrimEnd('"');
		}

		/// <summary>
		/// Matches when the line ends with part, or when part is followed by a space before a state
		/// such as on, off, disabled or pos=. This keeps scrollItem_1 from matching scrollItem_10.
		/// Returns null when no such line exists, which tests use to assert that a node isn't
		/// shown.
		/// </summary>
		private static string Line(string tree, string part) => tree.Split('\n').FirstOrDefault(l => l.EndsWith(part) || l.Contains(part + " "));

		/// <summary>
		/// Counts non-overlapping occurrences: n separators split a string into n + 1 pieces, so
		/// "a,b,a" split on "a" gives 3 pieces and a count of 2.
		/// </summary>
		private static int Count(string text, string part) => text.Split(part).Length - 1;

		[Fact]
		public void BasicInfoShowsTheCharactersValuesAndItsButtonsSendTheirCalls()
		{
			// No opener in the build sets IsChoosingSuccessor: the menu is shown with the arguments such an opener gives.
			string text = Run("info.json", "show CharacterMenu CharacterId=2 IsTaiwuTeam=true IsChoosingSuccessor=true\nwait 0.5\ntree\nclick InscribeBtn\nwait 0.2\nclick KickOutBtn\nwait 0.2\n"
				+ "show CharacterMenu CharacterId=2 IsTaiwuTeam=true IsChoosingSuccessor=true\nwait 0.5\nclick ChooseSuccessorBtn\nwait 0.2\n"
				+ "show CharacterMenu CharacterId=3 IsTaiwuTeam=true\nwait 0.5\nclick TalkBtn\nwait 0.2\n");
			// The snapshot after the first dump also holds every later click and hide, so the
			// ordering checks below run on it too.
			string tree = Trees(text)[1];
			Assert.Contains("60/120", Text(tree, "CharacterHealthInfo/HealthText"));
			Assert.Contains("LK_Behavior_Type_2", Text(tree, "CharacterBehavior/InfoValue"));
			Assert.Equal("2", Text(tree, "CharacterSamsara/InfoValue"));
			Assert.Equal("3", Text(tree, "FeatureScroll/Viewport/Content/scrollItem_0/Desc"));
			Assert.Equal("7", Text(tree, "FeatureScroll/Viewport/Content/scrollItem_1/Desc"));
			// Each button path must be followed directly by a newline, so its line carries no
			// state such as disabled.
			foreach (string button in new[] { "InscribeBtn", "KickOutBtn", "TalkBtn", "ChooseSuccessorBtn" })
				Assert.Contains("UI_CharacterMenuInfo/" + button + "\n", tree);
			InOrder(tree, "> click InscribeBtn", "> click KickOutBtn", "hide CharacterMenu", "> click ChooseSuccessorBtn", "hide CharacterMenu", "> click TalkBtn", "hide CharacterMenu");
			// Inscribe leaves the menu open: no hide may appear before the kick-out click.
			Assert.DoesNotContain("hide CharacterMenu", tree.Substring(0, tree.IndexOf("> click KickOutBtn")));
			// The run's data has no answer for these backend methods, so each logged line proves
			// that one of the buttons sent that call.
			foreach (string call in new[] { "(0, 7)", "(12, 18)", "(5, 14)", "(12, 17)" })
				Assert.Contains("no answer listed for method " + call, text);
		}

		[Fact]
		public void EquipmentPutsEachChosenWeaponInTheNextFreeSlotAndTakesOneOffAgain()
		{
			// Two list items are clicked in turn and fill the free slots in order. The dump
			// follows, then slot 0 is clicked to take its item off and the tree is dumped again.
			string text = Run("equip.json", Open + "click TogEquip\nwait 0.5\nclick EquipItemScroll/Viewport/Content/scrollItem_0\nwait 0.2\n"
				+ "click EquipItemScroll/Viewport/Content/scrollItem_1\nwait 0.2\ntree\nclick UI_CharacterMenuEquip/EquipSlot_0\nwait 0.2\ntree\n");
			string[] trees = Trees(text);
			Assert.Contains("Weapon_language:1624", Text(trees[1], "UI_CharacterMenuEquip/EquipSlot_0/ItemInfo/Name"));
			Assert.Contains("Weapon_language:1616", Text(trees[1], "UI_CharacterMenuEquip/EquipSlot_1/ItemInfo/Name"));
			// EmptyTips appears only on an empty slot, so its absence marks slot 0 as filled and
			// its presence marks slot 2 as free.
			Assert.Null(Line(trees[1], "UI_CharacterMenuEquip/EquipSlot_0/EmptyTips"));
			Assert.NotNull(Line(trees[1], "UI_CharacterMenuEquip/EquipSlot_2/EmptyTips"));
			Assert.NotNull(Line(trees[2], "UI_CharacterMenuEquip/EquipSlot_0/EmptyTips"));
			// The item taken off leaves no name in its slot.
			Assert.DoesNotContain(trees[2].Split('\n'), l => l.Contains("EquipSlot_0/") && l.Contains("Name text="));
			// Slot 1 keeps its item after slot 0 is emptied: taking one off doesn't shift the
			// others.
			Assert.NotNull(Line(trees[2], "UI_CharacterMenuEquip/EquipSlot_1/ItemInfo"));
			// Two puts and one take-off give the three logged calls of that method.
			Assert.Equal(3, Count(text, "no answer listed for method (4, 16)"));
		}

		[Fact]
		public void LifeSkillsShowTheAttainmentAndKeepTheChosenPreset()
		{
			// Preset 2 is chosen, the menu is closed and reopened from the resource bar, and the
			// life-skill page is dumped again to see which preset it starts on.
			string text = Run("life.json", Open + "click TogLifeSkill\nwait 0.5\nclick SubTog2\nwait 0.3\ntree\n"
				+ "click Attainment/PresetTogGroup/2\nwait 0.3\nclick Close\nwait 0.3\nclick ShowMainCharacterMenu\nwait 0.5\nclick TogLifeSkill\nwait 0.5\ntree\n");
			string[] trees = Trees(text);
			Assert.Equal("120", Text(trees[1], "Attainment/AttainmentPanel/Attainment"));
			Assert.Equal("40", Text(trees[1], "Attainment/AttainmentPanel/Qualification"));
			// A fresh menu starts on preset 0.
			Assert.Contains("Attainment/PresetTogGroup/0 on", trees[1]);
			// The close and reopen are echoed after the first dump, so they are checked in that
			// snapshot.
			InOrder(trees[1], "> click Attainment/PresetTogGroup/2", "> click Close", "hide CharacterMenu", "show CharacterMenu");
			// After reopening, preset 2 is still on and preset 0 is off.
			InOrder(trees[2], "Attainment/PresetTogGroup/0 off", "Attainment/PresetTogGroup/2 on");
		}

		[Fact]
		public void ChoosingALifeSkillTypeShowsItsAttainment()
		{
			// Same data and sub page as the preset test, which shows 120 and 40 for the default
			// type; choosing type 3 must change both values.
			string text = Run("life.json", Open + "click TogLifeSkill\nwait 0.5\nclick SubTog2\nwait 0.3\nclick Attainment/SkillTypeTogGroupTop/3\nwait 0.3\ntree\n");
			string tree = Trees(text)[1];
			// Type 3's values replace the default 120 and 40.
			Assert.Equal("150", Text(tree, "Attainment/AttainmentPanel/Attainment"));
			Assert.Equal("70", Text(tree, "Attainment/AttainmentPanel/Qualification"));
			InOrder(tree, "Attainment/SkillTypeTogGroupTop/0 off", "Attainment/SkillTypeTogGroupTop/3 on");
		}

		[Fact]
		public void ClickingALifeSkillTypeOpensItsBooksWithTheOverviewsBonus()
		{
			// Two books of type 3 (its skills 27 and 28): three pages of the first read, four of the second.
			string data = Path.GetTempFileName();
			// The two book entries are rewritten to skills 27 and 28. Reading state 14 is binary
			// 1110 (three pages) and 30 is 11110 (four pages), which gives the page counts the
			// opening comment uses.
			File.WriteAllText(data, File.ReadAllText(Data("life.json")).Replace("\"SkillTemplateId\":0,\"ReadingState\":7}", "\"SkillTemplateId\":27,\"ReadingState\":14}")
				.Replace("\"SkillTemplateId\":1,\"ReadingState\":31}", "\"SkillTemplateId\":28,\"ReadingState\":30}"));
			// Play.Steps is called directly because Run resolves its file through Data, which
			// can't reach a temporary file. Clicking the overview's type 3 button must switch to
			// sub page 1 with type 3 on.
			string tree = Trees(Play.Steps(InWorld(data), Data("Config"), null, null, Open + "click TogLifeSkill\nwait 0.5\nclick SubTog0\nwait 0.3\nclick MidViewSkillTypeHolder/Child3/Button\nwait 0.5\ntree\n"))[1];
			Assert.Contains("SubPageTogGroup/SubTog1 on", tree);
			Assert.Contains("Detail/SkillTypeTogGroup/3 on", tree);
			// Pages read times (4 + the book's place), as the overview shows it.
			Assert.Equal("<UI_language:1342>+12%", Text(tree, "Detail/SkillHolder/Child0/AddAttainment"));
			// Traced through the rule above: book 0 gives 3 × (4 + 0) = 12%, and book 1 gives 4 ×
			// (4 + 1) = 20%.
			Assert.Equal("<UI_language:1342>+20%", Text(tree, "Detail/SkillHolder/Child1/AddAttainment"));
		}

		[Fact]
		public void CharacterPickerLocksACompletelyInfectedCharacterAndConfirmsAnother()
		{
			// The building of block 4 picks its upgrade's operator among the villagers, the best in its skill first.
			const string picked = "CharacterScrollSkillInfo/Viewport/Content/scrollItem_";
			// Items 1 and 2 are clicked without a wait between them, then Confirm; the first pick
			// must be refused.
			string text = Run("operator.json", EnterGame
				+ "click Building\nwait 1\nclick Block4\nwait 1\nclick ToggleHolder/3\nwait 0.5\nclick ExpandManpowerHolder/Child0/SelectCharBtn\nwait 0.3\ntree\n"
				+ $"click {picked}1\nclick {picked}2\nclick Confirm\nwait 0.2\ntree\n");
			string[] trees = Trees(text);
			// Item 1's line ends with disabled, so it is the locked character and the click on it
			// is refused.
			Assert.EndsWith("disabled", Line(trees[1], picked + "1"));
			Assert.DoesNotContain("disabled", Line(trees[1], picked + "2"));
			// The skill value shown for item 2 is the one the operator slot must show after
			// Confirm.
			Assert.Contains(":50", Text(trees[1], picked + "2/SkillTypeNum"));
			InOrder(trees[1], "> click " + picked + "1", "not interactable", "> click " + picked + "2", "> click Confirm", "hide SelectChar");
			// After Confirm the operator slot shows the picked character's value, 50, matching the
			// picker.
			Assert.Equal("50", Text(trees[2], "ExpandManpowerHolder/Child0/Property/Property"));
		}

		[Fact]
		public void CharacterPickerForSeveralConfirmsOnlyOnceThatManyArePicked()
		{
			// Run calls this between command lines with the run's output writer, so the callback's
			// line shows which ids were confirmed and in what order.
			Action<TextWriter> open = output =>
			{
				// selectCount is stored as an sbyte, and charIdList and the callback are boxed as
				// objects.
				UIElement.SelectChar.SetOnInitArgs(new ArgumentBox().SetObject("charIdList", new List<int> { 3, 4 }).Set("selectCount", (sbyte)2)
					.SetObject("onMultiSelect", new Action<int[]>(ids => output.WriteLine("selected " + string.Join(",", ids)))).Set("Title", "pick"));
				UIManager.Instance.ShowUI(UIElement.SelectChar);
			};
			// Run adds a short wait after the action so the screen is shown before the clicks.
			string text = Run("selectchar.json", open, "wait 0.3\nclick scrollItem_0\nclick Confirm\nclick scrollItem_1\nclick Confirm\nwait 0.2\n");
			// With one of two picks made, Confirm is refused. After the second pick it calls back
			// with the ids in list order, 3,4, and then the picker hides.
			InOrder(text, "> click scrollItem_0", "> click Confirm", "Confirm is not interactable", "> click scrollItem_1", "> click Confirm", "selected 3,4", "hide SelectChar");
		}

		[Fact]
		public void CharacterPickerForSeveralDropsNoneAtTheFirstPickAndLetsAPickBeUndone()
		{
			Action<TextWriter> open = output =>
			{
				// ShowNone adds a None entry as item 0, which shifts the characters to items 1 to
				// 3.
				UIElement.SelectChar.SetOnInitArgs(new ArgumentBox().SetObject("charIdList", new List<int> { 3, 4, 5 }).Set("selectCount", (sbyte)2).Set("ShowNone", true)
					.SetObject("onMultiSelect", new Action<int[]>(ids => output.WriteLine("selected " + string.Join(",", ids)))));
				UIManager.Instance.ShowUI(UIElement.SelectChar);
			};
			// None (item 0) starts picked; 3 and 4 are picked, 5 is refused while two are, 3 is taken back and 5 picked.
			string text = Run("selectchar.json", open, "wait 0.3\nclick scrollItem_1\nclick scrollItem_2\nclick scrollItem_3\nclick scrollItem_1\nclick scrollItem_3\nclick Confirm\nwait 0.2\n");
			// Neither the refused third pick nor Confirm prints a not-interactable message.
			Assert.DoesNotContain("not interactable", text);
			// The callback gets 4,5: character 3 was taken back and None was dropped once
			// characters were picked.
			InOrder(text, "> click Confirm", "selected 4,5", "hide SelectChar");
		}

		[Fact]
		public void CombatSkillsShowTheOverviewAndThePickerPicksASkill()
		{
			// The shrine (block 4) opens its leader's menu, and its student's bonus through the skill picker: a combat skill is picked.
			const string skills = "CombatSkillScroll/Viewport/Content/scrollItem_";
			// The leader's menu is opened from the shrine's panel and dumped. It is then closed,
			// which opens the skill picker for the first student. Skill type 1 is chosen and
			// dumped, item 2 is picked and confirmed, and the dialog is accepted with BtnYes.
			string text = Run("shrine.json", EnterGame + "click Building\nwait 1\nclick Block4\nwait 1\nclick ButtonLayoutGroup/BtnTemplate(Clone)/BtnTemplate\nwait 1\n"
				+ "click TaiwuInfo/OpenCharMenu\nwait 0.5\nclick TogCombatSkill\nwait 0.5\ntree\nclick Close\nwait 0.3\nclick StudentScroll/Viewport/Content/scrollItem_0\nwait 0.5\n"
				+ $"click SkillTypeTogGroup/1\nwait 0.3\ntree\nclick {skills}2\nclick Confirm\nwait 0.3\nclick BtnYes\nwait 0.5\ntree\n");
			string[] trees = Trees(text);
			// The screen list must end with the menu, its info page and its combat-skill page.
			Assert.Contains(", CharacterMenu, CharacterMenuInfo, CharacterMenuCombatSkill\n", trees[1]);
			// Book counts per skill type in the overview: 2, 1 and 0.
			Assert.Equal("2", Text(trees[1], "Overview/TypeTogGroup/0/BookCount"));
			Assert.Equal("1", Text(trees[1], "Overview/TypeTogGroup/1/BookCount"));
			Assert.Equal("0", Text(trees[1], "Overview/TypeTogGroup/2/BookCount"));
			// Closing the menu must lead to the skill picker.
			InOrder(trees[1], "> click Close", "hide CharacterMenu", "show SelectSkill");
			// The picker's per-type counts match the overview's 2 and 1.
			Assert.Equal("2", Text(trees[2], "CombatSkillTypeScroll/Viewport/Content/0/Count"));
			Assert.Equal("1", Text(trees[2], "CombatSkillTypeScroll/Viewport/Content/1/Count"));
			Assert.Contains("CombatSkill_language:0", Text(trees[2], skills + "2/Name"));
			// Item 1 can't be picked.
			Assert.EndsWith("disabled", Line(trees[2], skills + "1"));
			// The bonus bought for the student (21): of the combat skill (group 1 in its high bits, type 0) 0, +3.
			At(text, "backend: call (9, 15) 0x1500000010030000", At(text, "hide SelectSkill", At(text, "> click BtnYes")));
		}

		[Fact]
		public void InformationCardsSortByGradeAndShowSecretsByMonthOnTheTimeline()
		{
			// The CN language folder is passed here, which Run never does. The cards page is
			// sorted by grade and filtered to tab 4, then paged back to the first page.
			string text = Play.Steps(InWorld(Data("cards.json")), Data("Config"), Data(Path.Combine("Language", "CN")), null, Open + "click TogInformations\nwait 0.5\ntree\nclick SortTypeHolder/Grade\nwait 0.2\ntree\n"
				+ "click _filterTogGroup/4\nwait 0.3\ntree\nclick PageFirst\nwait 0.2\ntree\n");
			string[] trees = Trees(text);
			// Tab 0 counts all three cards, and tabs 1 and 4 count one each.
			Assert.Equal("(3)", Text(trees[1], "_filterTogGroup/0/Amount"));
			Assert.Equal("(1)", Text(trees[1], "_filterTogGroup/1/Amount"));
			Assert.Equal("(1)", Text(trees[1], "_filterTogGroup/4/Amount"));
			// Default order of the cards by their texts; the grade sort below moves 37 ahead of 0.
			InOrder(trees[1], "InformationInfo_language:0>", "InformationInfo_language:37>", "InformationInfo_language:107>");
			Assert.Equal(3, Count(trees[1], "ContentView/InformationTemplate "));
			InOrder(trees[2], "InformationInfo_language:37>", "InformationInfo_language:0>", "InformationInfo_language:107>");
			// Filter 4 shows two month labels with the second selected; being on the last page
			// disables PageNext and PageLast.
			Assert.Equal(2, Count(trees[3], "TimeLabelContainer/TimeLabelTemplate(Clone)"));
			InOrder(trees[3], "TimeLabelTemplate(Clone) off", "TimeLabelTemplate(Clone) on", "PageNext disabled", "PageLast disabled");
			Assert.Equal("90", Text(trees[3], "ContentView/SecretInformationTemplate/LifeTime"));
			Assert.Equal("2", Text(trees[3], "ContentView/SecretInformationTemplate/UsedCount"));
			// The first secret shown has no holder-count row.
			Assert.Null(Line(trees[3], "ContentView/SecretInformationTemplate/HolderCountRow"));
			// A secret's date: the year, month and season of the month it happened in (30, 24), not today's season (month 0).
			Assert.Equal("3/7 <LK_Season_2>", Text(trees[3], "ContentView/SecretInformationTemplate/Date"));
			// After PageFirst the other secret shows its own lifetime, date, holder count and use
			// count, and PageFirst is disabled.
			Assert.Equal("84", Text(trees[4], "ContentView/SecretInformationTemplate/LifeTime"));
			Assert.Equal("3/1 <LK_Season_0>", Text(trees[4], "ContentView/SecretInformationTemplate/Date"));
			Assert.Equal("3 / 5", Text(trees[4], "ContentView/SecretInformationTemplate/HolderCountRow/HolderCount"));
			Assert.Equal("3", Text(trees[4], "ContentView/SecretInformationTemplate/UsedCount"));
			Assert.Contains("PageFirst disabled", trees[4]);
		}

		[Fact]
		public void InformationCardsAskTheUsesLeftOfTheCharacterShown()
		{
			// The menu shows character 2, not the leader (1): each card's uses left (18, 3) are asked for 2.
			string text = Run("cards.json", Open + "click TogInformations\nwait 0.5\n");
			// The logged argument starts with the shown character's id; the same call for the
			// leader must not appear.
			Assert.Contains("backend: call (18, 3) 0x02000000", text);
			Assert.DoesNotContain("backend: call (18, 3) 0x01000000", text);
		}

		[Fact]
		public void PointingAtASecretShowsItsTip()
		{
			// Hovering the secret's tip trigger shows the secret tip rather than the
			// single-description tip.
			string text = Run("cards.json", Open + "click TogInformations\nwait 0.5\nclick _filterTogGroup/4\nwait 0.3\nhover ContentView/SecretInformationTemplate/TipsTrigger\nwait 0.3\ntree\n");
			string tree = Trees(text)[1];
			Assert.Equal("<SecretInformation_language:0>", Text(tree, "MouseTipManager/MouseTipSecretInformation/Name"));
			Assert.Contains("<UI_language:1353>", Text(tree, "MouseTipManager/MouseTipSecretInformation/Info"));
			Assert.DoesNotContain("MouseTipSingleDesc", tree);
		}

		[Fact]
		public void LifeRecordsShowTheYearsOfAPageTheirRecordsInDetailAndPageBack()
		{
			// Its date (month 100) is past the first year: the month report opens on entering the game, then the month's events.
			const string records = EnterGame + "click UI_MonthNotify/Close\nwait 1\nclick AllDefault\nwait 0.5\n" + ToMenu + "click TogLifeRecords\nwait 0.5\ntree\n";
			// ViewMode switches to the detailed records and back, then BtnFirst moves to the first
			// page of years.
			string text = Run("records.json", records + "click ViewMode\nwait 0.5\ntree\nclick ViewMode\nwait 0.5\nclick BtnFirst\nwait 0.5\ntree\n");
			string[] trees = Trees(text);
			// The opening page holds years 6 to 9 and not year 5; since it is the last page,
			// BtnNextPage is disabled.
			InOrder(trees[1], "ItemRoot/Year_6 ", "ItemRoot/Year_7 ", "ItemRoot/Year_8 ", "ItemRoot/Year_9 ");
			Assert.DoesNotContain("ItemRoot/Year_5 ", trees[1]);
			Assert.Equal("<UI_language:2073>", Text(trees[1], "ItemRoot/Year_8/ScoreTypeLabel"));
			Assert.Equal("<UI_language:2074>", Text(trees[1], "ItemRoot/Year_9/ScoreTypeLabel"));
			// Three link lines join the years on that page.
			Assert.Equal(3, Count(trees[1], "LinkLineRoot/LinkPrefab(Clone) "));
			Assert.Contains("PageSwitchController/BtnNextPage disabled", trees[1]);
			// Detail view order: the first month's date, two good records, a split line, then the
			// second month shown and one bad record.
			InOrder(trees[2], "DateLinePrefab(Clone)/Date text=\"<UI_language:1203> <Month_language:0>\"", "ContentLine(Clone)/Good", "<LK_LifeRecord_Desc_1>",
				"ContentLine(Clone)/Good", "<LK_LifeRecord_Desc_2>", "SplitLinePrefab(Clone)", "<Month_language:2>", "ContentLine(Clone)/Bad", "<LK_LifeRecord_Desc_3>");
			Assert.Equal(3, Count(trees[2], "ContentLine(Clone)/Content"));
			Assert.Null(Line(trees[2], "SummaryPanel"));
			// The first page holds years 1 to 5 and disables BtnFirst.
			InOrder(trees[3], "ItemRoot/Year_1 ", "ItemRoot/Year_5 ");
			Assert.DoesNotContain("ItemRoot/Year_6 ", trees[3]);
			Assert.Contains("PageSwitchController/BtnFirst disabled", trees[3]);
			// The pool of items is hidden.
			Assert.DoesNotContain("PrefabCacheRoot", text);
			// Born in year 3 (month 30), in year 7 (month 80): the page of the current year's five, 6-7, opens.
			string later = Path.GetTempFileName();
			// Two edits set the date from 100 to 80 and the birth month from 5 to 30.
			File.WriteAllText(later, File.ReadAllText(Data("records.json")).Replace("\"value\":100}", "\"value\":80}").Replace("\"BirthDate\":5,", "\"BirthDate\":30,"));
			string tree = Trees(Play.Steps(InWorld(later), Data("Config"), null, null, records))[1];
			InOrder(tree, "ItemRoot/Year_6 ", "ItemRoot/Year_7 ");
			Assert.DoesNotContain("ItemRoot/Year_5 ", tree);
			// The second page toggle is on and the first is off.
			Assert.Contains("PageSwitchController/0/Toggle off\n", tree);
			Assert.Contains("PageSwitchController/1/Toggle on", tree);
		}

		[Fact]
		public void RelationshipsShowEachGroupAroundTheCharacterAndTheGenealogyByGeneration()
		{
			// The relation groups are dumped, then the genealogy sub page, then that page with the
			// Parents tag toggled off and toggled on again.
			string text = Run("relations.json", Open + "click TogRelationShip\nwait 0.5\ntree\nclick SubTog1\nwait 0.5\ntree\n"
				+ "click TagToggleGroup/Parents\nwait 0.5\ntree\nclick TagToggleGroup/Parents\nwait 0.5\ntree\n");
			string[] trees = Trees(text);
			// The Parent group's label carries its count, (2), beside an amount of 2 and two
			// character entries.
			Assert.Equal("<LK_RelationShip_Parent>(2)", Text(trees[1], "GroupRoot/Parent/TextPanel/Text"));
			Assert.Equal("2", Text(trees[1], "GroupRoot/Parent/TextPanel/AmountPanel/Amount"));
			Assert.Equal(2, Count(trees[1], "GroupRoot/Parent/Chars/CharInfoTemplate "));
			// The Friend group shows its label with no count and no amount panel.
			Assert.Equal("<LK_RelationShip_Friend>", Text(trees[1], "GroupRoot/Friend/TextPanel/Text"));
			Assert.Null(Line(trees[1], "GroupRoot/Friend/TextPanel/AmountPanel"));
			Assert.Equal(10, Count(trees[1], "/GroupChainRoot/"));
			// The genealogy is hidden while the group view is shown.
			Assert.Null(Line(trees[1], "GenelogyRoot"));
			Assert.Equal("<UI_language:1985>", Text(trees[2], "GenelogyRoot/Parents/List/3/TextPanel/Text"));
			Assert.Equal("<UI_language:1986>", Text(trees[2], "GenelogyRoot/Parents/List/4/TextPanel/Text"));
			// The adoptive father takes the first slot right of the birth father's.
			Assert.Equal("<UI_language:1993>", Text(trees[2], "GenelogyRoot/Parents/List/5/TextPanel/Text"));
			Assert.EndsWith("GenelogyRoot/Parents/List/5 pos=(208,0)", Line(trees[2], "GenelogyRoot/Parents/List/5"));
			// The lines from the character up to its birth parents (a dot and a line under each parent, the bar between them,
			// the character's own dot and line) and from its father up to his father; drawn once again, not twice, when the
			// parents are shown again.
			foreach (string tree in new[] { trees[2], trees[4] })
			{
				// trees[2] is the first genealogy dump and trees[4] comes after Parents is toggled
				// back on. Equal counts in both mean the lines were redrawn, not added a second
				// time.
				Assert.Equal(3, Count(tree, "GenelogyRoot/GrandParents/List/GenelogyGenerationConnection"));
				Assert.Equal(2, Count(tree, "GenelogyRoot/Parents/List/|GenelogyGenerationConnection"));
				Assert.Equal(5, Count(tree, "GenelogyRoot/Parents/List/GenelogyGenerationConnection"));
				Assert.Equal(2, Count(tree, "GenelogyRoot/Silblings/List/|GenelogyGenerationConnection"));
			}
			Assert.NotNull(Line(trees[2], "GenelogyRoot/Silblings/List/SelfGenelogy"));
			// The group view is hidden on the genealogy page.
			Assert.Null(Line(trees[2], "GroupRoot"));
			// With Parents off, the parents row and every connection line are hidden, but the
			// character's own entry stays.
			Assert.Contains("TagToggleGroup/Parents off", trees[3]);
			Assert.Null(Line(trees[3], "GenelogyRoot/Parents"));
			Assert.NotNull(Line(trees[3], "GenelogyRoot/Silblings/List/SelfGenelogy"));
			Assert.DoesNotContain("GenelogyGenerationConnection", trees[3]);
			// The run's data answers these relation calls, so none of them may be logged as
			// unanswered.
			foreach (string call in new[] { "(4, 2)", "(4, 4)", "(4, 42)" })
				Assert.DoesNotContain("no answer listed for method " + call, text);
			// Its relatives all dead, none listed among its relations: the menu opened again on the genealogy shows the parents once their data comes.
			string dead = Path.GetTempFileName();
			// Removing the Parents collection leaves the relatives unlisted among the relations.
			File.WriteAllText(dead, File.ReadAllText(Data("relations.json")).Replace("\"Parents\":{\"_collection\":[3,4]},", ""));
			// The menu is closed on the genealogy sub page and reopened without choosing it again,
			// and the reopened page is dumped.
			string again = Trees(Play.Steps(InWorld(dead), Data("Config"), null, null, Open + "click TogRelationShip\nwait 0.5\nclick SubTog1\nwait 0.5\nclick Close\nwait 0.3\n"
				+ "click ShowMainCharacterMenu\nwait 0.5\nclick TogRelationShip\nwait 0.5\ntree\n"))[1];
			Assert.Equal("<UI_language:1985>", Text(again, "GenelogyRoot/Parents/List/3/TextPanel/Text"));
			Assert.Equal("<UI_language:1987>", Text(again, "GenelogyRoot/GrandParents/List/6/TextPanel/Text"));
		}

		[Fact]
		public void PracticeRaisesTheChosenSkillSetsItsInnerRatioAndShowsTheBreakOfAFullyPractisedOne()
		{
			// Skill item 1 is chosen, the inner slider is set to 30 and practised, then the fully
			// practised item 0 is chosen, and finally SubTog0 goes back to the overview.
			string text = Run("practice.json", Open + "click TogCombatSkill\nwait 0.5\nclick SubTog3\nwait 0.5\n"
				+ "click Practice/CombatSkillScrollView/Viewport/Content/scrollItem_1\nwait 0.3\ntree\ntype InnerRatioSlider 30\nclick PracticeBtn\nwait 0.3\ntree\n"
				+ "click Practice/CombatSkillScrollView/Viewport/Content/scrollItem_0\nwait 0.3\ntree\nclick SubTog0\nwait 0.3\ntree\n");
			string[] trees = Trees(text);
			// Before practice: 40% practised, 50% inner ratio, the practice button enabled and no
			// break button.
			Assert.Equal("<CombatSkill_language:1>", Text(trees[1], "Practice/SkillNameSmall"));
			Assert.Equal("40%", Text(trees[1], "Practice/PracticeLevel"));
			Assert.Equal("50%", Text(trees[1], "Practice/InnerRatio"));
			Assert.EndsWith("Practice/PracticeBtn", Line(trees[1], "Practice/PracticeBtn"));
			Assert.Null(Line(trees[1], "Practice/BreakBtn"));
			// After practice: 60% practised, 70% expected inner, 55% inner ratio, and the list
			// item updated to 60%.
			Assert.Equal("60%", Text(trees[2], "Practice/PracticeLevel"));
			Assert.Equal("70%", Text(trees[2], "Practice/ExpectInner"));
			Assert.Equal("55%", Text(trees[2], "Practice/InnerRatio"));
			Assert.Equal("60%", Text(trees[2], "CombatSkillScrollView/Viewport/Content/scrollItem_1/PracticeLevel"));
			Assert.Equal("<CombatSkill_language:2>", Text(trees[3], "Practice/SkillNameSmall"));
			// A fully practised skill shows no practice button, a step count of 7 and a disabled
			// break button with no outline chosen.
			Assert.Null(Line(trees[3], "Practice/PracticeBtn"));
			Assert.Equal("7", Text(trees[3], "Practice/StepCount"));
			Assert.Equal("<UI_language:1939>", Text(trees[3], "Practice/PracticeTips"));
			Assert.EndsWith("Practice/BreakBtn disabled", Line(trees[3], "Practice/BreakBtn"));
			Assert.Contains("Practice/OutlineTogGroup/0 off", trees[3]);
			// SubTog0 returns to the overview and hides the practice panel.
			Assert.Contains("SubPageTogGroup/SubTog0 on", trees[4]);
			Assert.NotNull(Line(trees[4], "UI_CharacterMenuCombatSkill/Overview"));
			Assert.Null(Line(trees[4], "UI_CharacterMenuCombatSkill/Practice"));
		}

		[Fact]
		public void BreakBtnOpensThePlateOfTheChosenPagesWhichPicksAGridAndShowsTheSucceededOrFailedResult()
		{
			// Clicks page 5 first and then pages 0 to 4.
			string pages = string.Concat(new[] { 5, 0, 1, 2, 3, 4 }.Select(i => $"click Practice/OtherPageTogGroup/{i}\n"));
			// Runs the break flow on the given data file. BreakBtn is clicked once before the
			// outline and pages are chosen and once after, then grids 0_0 and 0_1 are clicked;
			// there are three dumps in all.
			string Break(string data) => Play.Steps(InWorld(data), Data("Config"), Data(Path.Combine("Language", "CN")), null, Open + "click TogCombatSkill\nwait 0.5\nclick SubTog3\nwait 0.5\n"
				+ "click Practice/CombatSkillScrollView/Viewport/Content/scrollItem_0\nwait 0.3\nclick BreakBtn\nclick Practice/OutlineTogGroup/0\n" + pages + "tree\nclick BreakBtn\nwait 4\ntree\n"
				+ "click Grid_0_0\nclick Grid_0_1\nwait 2\ntree\n");
			string text = Break(Data("practice.json"));
			string[] trees = Trees(text);
			// Snapshot 0 is the output before the first dump: the early BreakBtn click is refused.
			InOrder(trees[0], "> click BreakBtn", "BreakBtn is not interactable");
			// After the page clicks, page 0 is on and page 5 is off, and BreakBtn is enabled and
			// opens the plate.
			Assert.Contains("Practice/OtherPageTogGroup/0 on", trees[1]);
			Assert.Contains("Practice/OtherPageTogGroup/5 off", trees[1]);
			Assert.EndsWith("Practice/BreakBtn", Line(trees[1], "Practice/BreakBtn"));
			InOrder(trees[1], "> click BreakBtn", "show SkillBreakPlate");
			// Grid 0_0 is disabled and refuses its click; grid 0_1 shows 70% and its click opens
			// GetItem.
			Assert.EndsWith("NodeInteractRoot/Grid_0_0 pos=(48,-55) disabled", Line(trees[2], "NodeInteractRoot/Grid_0_0"));
			Assert.EndsWith("text=\"70%\"", Line(trees[2], "NodeTextRoot/Grid_0_1_Text"));
			// The talent limit goes from 1/10 on the plate to 2/10 after the pick.
			Assert.Equal("1/10", Text(trees[2], "UI_SkillBreakPlate/TalentLimitValue"));
			Assert.Equal("<LK_Skill_Break_Status_1>", Text(trees[2], "UI_SkillBreakPlate/StatusTextNormal"));
			InOrder(trees[2], "> click Grid_0_0", "not interactable", "> click Grid_0_1", "show GetItem");
			// The pick sends that backend call exactly once.
			Assert.Equal(1, Count(text, "no answer listed for method (5, 50)"));
			Assert.Equal("2/10", Text(trees[3], "UI_SkillBreakPlate/TalentLimitValue"));
			Assert.Equal("<LK_Situation_Success>", Text(trees[3], "UI_SkillBreakPlate/StatusTextNormal"));
			// With the CN folder loaded, the result text is the language's success string.
			Assert.Equal("突破成功！", Text(trees[3], "CombatSkillItem/BreakInfo"));
			// The plate failed at that pick instead: the result tells of the failure.
			string failed = Path.GetTempFileName();
			// The plate's state is changed from finished to failed.
			File.WriteAllText(failed, File.ReadAllText(Data("practice.json")).Replace("\"Finished\": true,\n      \"Failed\": false", "\"Finished\": false,\n      \"Failed\": true"));
			string tree = Trees(Break(failed))[3];
			Assert.Equal("突破失败！", Text(tree, "CombatSkillItem/BreakInfo"));
			Assert.NotNull(Line(tree, "CombatSkillItem/BreakFalse"));
			// The Taiwu's disorder of qi, over the limit, comes before the plate: its warning shows and no grid can be picked.
			string qi = Path.GetTempFileName();
			// A new entry with subId1 46 and a short value of 8000 is inserted before the existing
			// subId1 92 entry.
			File.WriteAllText(qi, File.ReadAllText(Data("practice.json")).Replace("\"subId1\": 92,", "\"subId1\": 46,\n   \"type\": \"short\",\n   \"value\": 8000\n  },\n  {\n   \"domain\": 4,\n   \"data\": 0,\n   \"subId0\": 1,\n   \"subId1\": 92,"));
			// Snapshot 2 is the plate before any grid is picked.
			tree = Trees(Break(qi))[2];
			Assert.Equal("<LK_Inject_Turbulence_2>", Text(tree, "UI_SkillBreakPlate/InjuryOverloadText"));
			// Grid 0_1, which the normal run picks, is disabled here.
			Assert.EndsWith("NodeInteractRoot/Grid_0_1 pos=(144,-55) disabled", Line(tree, "NodeInteractRoot/Grid_0_1"));
		}
	}
}
