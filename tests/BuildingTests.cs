using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class BuildingTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "buildings", name);

		/// <summary>Runs the program on data/buildings/&lt;job&gt; (its data.json, changed by edit, Config rows and texts); what it printed, then what it logged.</summary>
		private static string Run(string job, string script, Func<string, string> edit = null)
		{
			string data = Path.GetTempFileName();
			File.WriteAllText(data, (edit ?? (d => d))(File.ReadAllText(Data(Path.Combine(job, "data.json")))));
			return Play.Steps(InWorld(data), Data(Path.Combine(job, "Config")), Data(Path.Combine(job, "Language", "CN")), null, script);
		}

		/// <summary>The game is entered from the main menu; the resource bar's Building button opens the village's building area; its block 4 opens the building's screen.</summary>
		private const string OpenBlock = EnterGame + "click Building\nwait 1\nclick Block4\nwait 1\n";
		private const string Manage = "UIRoot/LayerMain/UI_BuildingManage/";
		private const string ItemPicker = "UIRoot/LayerPopUp/UI_SelectItem/ItemScroll/Viewport/Content/";

		private static string Call(int domain, int method) => $"backend: no answer listed for method ({domain}, {method})";

		[Fact]
		public void LegacyTooDearIsRefusedOneBoughtThroughTheDialogAndConfirmHandsThemOver()
		{
			const string item = "UIRoot/LayerMain/UI_Legacy/LegacyScroll/Viewport/Content/scrollItem_";
			// The build opens the legacy only to view (the resource bar's Legacy, Inherit=false); the hand-over at a leader's death is shown as its opener would.
			string text = Run("legacy", $"show Legacy Inherit=true\nwait 1\ntree\nclick {item}2/Toggle\nclick {item}0/Toggle\nclick BtnYes\nwait 0.5\n"
				+ "click ButtonConfirm\nclick BtnYes\nwait 3\n");
			// A row shows its cost in the back for what the points afford: 100 can be had, 300 can't.
			string tree = text.Split("> tree\n")[1];
			Assert.Contains($"{item}0/CostBack/CostLabel text=\"100\"", tree);
			Assert.DoesNotContain($"{item}0/CostNotEnough", tree);
			Assert.Contains($"{item}2/CostNotEnoughBack/CostNotEnoughLabel text=\"300\"", tree);
			Assert.DoesNotContain($"{item}2/CostLabel", tree);
			At(text, $"{item}2/Toggle is not interactable", At(text, $"> click {item}2/Toggle\n"));
			int at = At(text, "hide Dialog\n", At(text, "show Dialog\n", At(text, $"> click {item}0/Toggle\n")));
			at = At(text, "hide Legacy\n", At(text, "hide Dialog\n", At(text, "show Dialog\n", At(text, "> click ButtonConfirm\n", at))));
			At(text, Call(5, 11), At(text, Call(1, 1), At(text, Call(5, 12), at)));
		}

		[Fact]
		public void ALegacyBoughtAtOneHandOverLocksNoLegacyAtTheNext()
		{
			const string item = "UIRoot/LayerMain/UI_Legacy/LegacyScroll/Viewport/Content/scrollItem_";
			// Legacies 507 and 508 add features of one mutex group (Config/CharacterFeature.json): 507 is bought, then the next hand-over opens.
			string text = Run("legacy", $"show Legacy Inherit=true\nwait 1\nclick {item}0/Toggle\nclick BtnYes\nwait 0.5\nclick ButtonConfirm\nclick BtnYes\nwait 3\n"
				+ "show Legacy Inherit=true\nwait 1\ntree\n", d => d.Replace("[101, 9, 10]", "[507, 508]"));
			string tree = text.Split("> tree\n")[1];
			Assert.Contains($"{item}0/Toggle off\n", tree);
			Assert.Contains($"{item}1/Toggle off\n", tree);
		}

		[Fact]
		public void VillagersSortByAgeOpenTheirMenuAndAreExpelledThroughTheDialog()
		{
			const string content = "UIRoot/LayerMain/UI_TaiwuVillagers/VerticalScrollView/Viewport/Content/";
			string text = Run("villagers", EnterGame + $"click VillagerDetail\nwait 1\ntree\nclick UIRoot/LayerMain/UI_TaiwuVillagers/CharacterSort/Age\nwait 0.5\ntree\n"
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
			[Fact]
		public void BuildingIsUpgradedWithTheBestVillagerPausedRenamedAndRepaired()
		{
			string text = Run("manage", OpenBlock + "tree\nclick ToggleHolder/3\nwait 0.5\nclick ExpandQuickSelectBtn\ntree\nclick ConfirmBtn\nwait 0.5\nclick BtnYes\nwait 1\ntree\n"
				+ "click CancelBtn\nwait 0.5\nclick BtnYes\nwait 1\ntree\nclick ToggleHolder/0\n"
				+ $"click {Manage}FixedBuildingInfo/Rename\ntype {Manage}FixedBuildingInfo/CustomNameInput Hall\nclick RepairBuildingBtn\nwait 0.5\ntree\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{Manage}BuildingInfoPage/DamageText text=\"20%\"", trees[1]);
			Assert.Contains($"{Manage}ExpandInfoPage/LevelText text=\"2/10 → 3\"", trees[2]);
			Assert.Contains($"{Manage}NeedResourceHolder/Child0/ResourceCount text=\"500/120\"", trees[2]);
			Assert.Contains($"{Manage}ExpandManpowerHolder/Child0/Property/Property text=\"70\"", trees[2]);
			Assert.Contains($"{Manage}ExpandInfoPage/TitleExpandText text=\"<LK_Building_ExpandManpower>  (1/3)\"", trees[2]);
			At(text, "hide Dialog\n", At(text, "show Dialog\n", At(text, "> click ConfirmBtn\n")));
			Assert.Contains($"{Manage}ProgressText text=\"3/10\"", trees[3]);
			Assert.Contains($"{Manage}CancelBtn/CancelText text=\"<UI_language:1002>\"", trees[3]);
			Assert.Contains($"{Manage}ToggleHolder/4 off disabled", trees[3]);
			Assert.DoesNotMatch("ExpandManpowerHolder/Child0/.*Name text=", trees[3]); // the operator's slot, emptied, shows no name
			Assert.Contains($"{Manage}ConfirmBtn/ConfirmText text=\"<UI_language:1006>\"", trees[4]);
			At(text, Call(9, 73), At(text, "CustomNameInput Hall\n"));
			Assert.Contains($"{Manage}BuildingInfoPage/DamageText text=\"0%\"", trees[5]);
		}

		[Fact]
		public void BuildingRenamedTwiceShowsItsNewName()
		{
			// Each rename (9, 73) gives the building a new text id (9, 19) and the world its text (1, 10).
			string rename = $"click {Manage}FixedBuildingInfo/Rename\n";
			string text = Run("manage", OpenBlock + rename + $"type {Manage}FixedBuildingInfo/CustomNameInput Smithy\nwait 0.5\n" + rename + "tree\n"
				+ $"type {Manage}FixedBuildingInfo/CustomNameInput Forge\nwait 0.5\ntree\nclick {Manage}Close\nwait 1\ntree\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{Manage}FixedBuildingInfo/CustomNameInput input=\"Smithy\"", trees[1]);
			Assert.Contains($"{Manage}FixedBuildingInfo/BuildingName text=\"Forge\"", trees[2]);
			// The building area's cell shows the new name too.
			Assert.Contains("UIRoot/LayerMain/UI_BuildingArea/Block4/Name text=\"Forge\"", trees[3]);
		}

		[Fact]
		public void UpgradeBeyondTheResourcesIsRefused()
		{
			string text = Run("manage", OpenBlock + "click ToggleHolder/3\nwait 0.5\nclick ExpandQuickSelectBtn\ntree\nclick ConfirmBtn\nwait 0.5\n", data => data.Replace("500,", "50,"));
			Assert.Contains($"{Manage}NeedResourceHolder/Child0/ResourceCount text=\"<color=#FF3030>50/120</color>\"", text);
			At(text, "ConfirmBtn is not interactable\n", At(text, "> click ConfirmBtn\n"));
			Assert.DoesNotContain("show Dialog", text);
		}
			private const string Make = "UIRoot/LayerMain/UI_Make/";

		[Fact]
		public void WorkbenchShowsTheFinishedJobAndCollectsIt()
		{
			string text = Run("make", OpenBlock + "click ButtonLayoutGroup/BtnTemplate(Clone)/BtnTemplate\nwait 1\ntree\nclick ButtonConfirm\nwait 1\ntree\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{Make}TabPanel/ToggleMake on\n", trees[1]);
			Assert.Contains($"{Make}TabPanel/ToggleRepair off\n", trees[1]);
			Assert.DoesNotContain("TogglePoison", trees[1]);
			Assert.Contains($"{Make}ItemViewToolSelected/Name text=\"<color=#E8E8E8><CraftTool_language:1></color>\"", trees[1]);
			Assert.Contains($"{Make}ItemViewTargetSelected/Name text=\"<color=#E8E8E8><Material_language:1></color>\"", trees[1]);
			Assert.Contains($"{Make}ButtonConfirm\n{Make}ButtonConfirm/Get\n", trees[1]);
			At(text, Call(12, 27), At(text, "show GetItem\n", At(text, "> click ButtonConfirm\n")));
			Assert.Contains($"{Make}ButtonConfirm disabled\n{Make}ButtonConfirm/Start\n", trees[2]);
		}

		[Fact]
		public void WorkbenchJobStillRunningShowsItsTimeAndCantBeCollected()
		{
			string text = Run("make", OpenBlock + "click ButtonLayoutGroup/BtnTemplate(Clone)/BtnTemplate\nwait 1\ntree\nclick ButtonConfirm\nwait 1\n",
				data => data.Replace("\"LeftTime\": 0", "\"LeftTime\": 2"));
			Assert.Contains($"{Make}Make/Time/TimeLabel text=\"2 months left\"", text);
			At(text, "ButtonConfirm is not interactable\n", At(text, "> click ButtonConfirm\n"));
			Assert.DoesNotContain("show GetItem", text);
		}
			[Fact]
		public void ShopsCollectOutputSaleEarningsAndRecruitsAndPageTheirEventBook()
		{
			string open = "wait 1\nclick ToggleHolder/1\nwait 0.5\ntree\n", page = Manage + "ShopInfoPage/";
			string text = Run("shop", OpenBlock + open + $"click {page}ShopQuickSelectBtn\nclick {page}QuickCollectItemBtn\nclick {Manage}Close\nwait 0.5\n"
				+ "click Block5\n" + open + $"click {page}QuickSoldCollectBtn\nclick PageDownBtn\ntree\nclick {page}SoldItemButtonHolder/SoldItemButton(Clone)\nwait 0.5\n"
				+ $"tree\nclick {ItemPicker}scrollItem_0\nclick {Manage}Close\nwait 0.5\nclick Block3\n" + open + $"click {page}QuickRecruitPeopleBtn\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{page}ItemOutputText text=\"<LK_Building_ShopItemOutput>  (1/2)\"", trees[1]);
			Assert.Contains($"{page}PageNum text=\"1/2\"", trees[1]);
			Assert.Contains($"{page}TitleShopText text=\"<UI_language:915>  (0/3)\"", trees[1]);
			At(text, Call(9, 89), At(text, Call(9, 57), At(text, "ShopQuickSelectBtn\n")));
			Assert.Contains($"{page}SoldItemText text=\"<LK_Building_ShopSoldItem>  (1/2)\"", trees[2]);
			Assert.Contains($"{page}SoldItemButtonHolder/SoldItemButton(Clone)/Count text=\"300\"", trees[2]);
			At(text, Call(9, 90), At(text, "QuickSoldCollectBtn\n"));
			Assert.Contains($"{page}PageNum text=\"2/2\"", trees[3]);
			// Selling offers in the item picker the items of the shop's life skill (6), and puts the one picked on sale (9, 65).
			At(text, "show SelectItem\n", At(text, "SoldItemButton(Clone)\n"));
			Assert.Contains($"{ItemPicker}scrollItem_0/Name text=\"<color=#8FD18F><Material_language:3></color>\"", trees[4]);
			Assert.DoesNotContain($"{ItemPicker}scrollItem_1", trees[4]);
			At(text, Call(9, 65), At(text, "hide SelectItem\n", At(text, $"> click {ItemPicker}scrollItem_0\n")));
			Assert.Contains($"{page}RecruitPeopleText text=\"<LK_Building_ShopRecruitPeople>  (1/2)\"", trees[5]);
			Assert.Contains($"{page}QuickRecruitPeopleBtn\n", trees[5]);
			At(text, Call(9, 91), At(text, "QuickRecruitPeopleBtn\n"));
			// Its event book holds five events, one page: no next or last page.
			Assert.Contains($"{page}PageNum text=\"1/1\"", trees[5]);
			Assert.Contains($"{page}PageDownBtn disabled\n", trees[5]);
			Assert.Contains($"{page}LastPageBtn disabled\n", trees[5]);
		}
		[Fact]
		public void ShopWhoseEarningsAreNotSentCollectsNothing()
		{
			// The earnings (9, 21) hold no entry of block 5: its quick collect buttons send nothing.
			string page = Manage + "ShopInfoPage/";
			string text = Run("shop", EnterGame + $"click Building\nwait 1\nclick Block5\nwait 1\nclick ToggleHolder/1\nwait 0.5\nclick {page}QuickSoldCollectBtn\nclick {page}QuickCollectItemBtn\nwait 0.5\n",
				data => Regex.Replace(data, "(\"BuildingBlockIndex\": )5(\\s*\\},\\s*\\{\\s*\"CollectionItemList)", "${1}6$2"));
			At(text, "> click " + page + "QuickCollectItemBtn\n", At(text, "> click " + page + "QuickSoldCollectBtn\n"));
			Assert.DoesNotContain(Call(9, 90), text);
			Assert.DoesNotContain(Call(9, 89), text);
		}
		private const string BookPage = Manage + "ShopInfoPage/";

		[Fact]
		public void BookRoomShowsTheBookBeingMendedAndChangesItForABookTheItemPickerOffers()
		{
			string text = Run("books", OpenBlock + "click ToggleHolder/1\nwait 0.5\ntree\n"
				+ $"click {BookPage}FixBookBtn\nwait 0.5\nclick BtnYes\nwait 0.5\ntree\nclick {ItemPicker}scrollItem_0\nwait 0.5\n"
				+ $"click {BookPage}FixBookBtn\nwait 0.5\nclick BtnYes\nwait 0.5\nclick UIRoot/LayerPopUp/UI_SelectItem/None\nwait 0.5\ntree\n");
			string[] trees = text.Split("> tree\n");
			// The book on its second page (9, 21 and 6, 13): 40 of the 100 progress points, its pages shown.
			Assert.Contains($"{BookPage}FixBookBtn/Name text=\"<SkillBook_language:1>\"", trees[1]);
			Assert.Contains($"{BookPage}ProgressText text=\"40/100\"", trees[1]);
			Assert.Contains($"{BookPage}BookInfo/OldPageInfo_4\n", trees[1]);
			// Changing it is asked first; the picker offers the books the backend keeps of the skill books carried (6, 14).
			At(text, "show SelectItem\n", At(text, "hide Dialog\n", At(text, "> click BtnYes\n", At(text, "show Dialog\n", At(text, "FixBookBtn\n")))));
			Assert.Contains($"{ItemPicker}scrollItem_0/Name text=\"<color=#40A0FF><SkillBook_language:3></color>\"", trees[2]);
			Assert.DoesNotContain($"{ItemPicker}scrollItem_1", trees[2]);
			At(text, Call(9, 87), At(text, "hide SelectItem\n", At(text, $"> click {ItemPicker}scrollItem_0\n")));
			// Changed for none (9, 87), the room mends no book: its progress bar goes, its page stays with the button to start one.
			Assert.DoesNotContain($"{BookPage}ProgressImg", trees[3]);
			Assert.Contains($"{BookPage}FixBookBtn/Add\n", trees[3]);
		}

		[Fact]
		public void BookRoomWithoutABookStartsMendingThePickedOneAndNoneStartsNothing()
		{
			string text = Run("books", OpenBlock + "click ToggleHolder/1\nwait 0.5\ntree\n"
				+ $"click {BookPage}FixBookBtn\nwait 0.5\nclick UIRoot/LayerPopUp/UI_SelectItem/None\nwait 0.5\nclick {BookPage}FixBookBtn\nwait 0.5\nclick {ItemPicker}scrollItem_0\nwait 0.5\n",
				data => Regex.Replace(data, "\"FixBookInfoList\": \\[[^\\]]*\\]", "\"FixBookInfoList\": []"));
			string[] trees = text.Split("> tree\n");
			Assert.DoesNotContain($"{BookPage}ProgressText", trees[1]);
			Assert.DoesNotContain($"{BookPage}BookInfo", trees[1]);
			Assert.Contains($"{BookPage}FixBookBtn/Add\n", trees[1]);
			int at = At(text, "hide SelectItem\n", At(text, "UI_SelectItem/None\n"));
			Assert.DoesNotContain(Call(9, 88), text.Substring(at, text.IndexOf("> click " + BookPage + "FixBookBtn", at) - at));
			At(text, Call(9, 88), At(text, "hide SelectItem\n", At(text, $"> click {ItemPicker}scrollItem_0\n")));
		}
			private const string Picker = "UIRoot/LayerPopUp/UI_SelectResident/CharacterScroll/Viewport/Content/";

		[Fact]
		public void ResidenceShowsItsResidentByNameAndTakesInOnePickedFromTheVillage()
		{
			// Block 5, a residence of two, is seen first: its slots show block 4's one resident and an empty slot with no name.
			string text = Run("residents", EnterGame + $"click Building\nwait 1\nclick Block5\nwait 1\nclick {Manage}Close\nwait 0.5\nclick Block4\nwait 1\n"
				+ "tree\nclick ResidentsLayoutGroup/ResidentViewNew(Clone)/SelectCharBtn\nwait 1\ntree\n" + $"click {Picker}scrollItem_2\nclick PopupWindowBase/Confirm\nwait 1\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{Manage}ResidentTitleText text=\"<LK_Building_ResidentInfo>  (1/2)\"", trees[1]);
			Assert.Equal(2, trees[1].Split('\n').Count(l => l == $"{Manage}ResidentsLayoutGroup/ResidentViewNew(Clone)"));
			Assert.Contains($"{Manage}ResidentsLayoutGroup/ResidentViewNew(Clone)/SelectCharBack\n", trees[1]);
			// The surname from its name id, the given name the player gave (1, 10).
			Assert.Single(trees[1].Split('\n'), l => l.StartsWith($"{Manage}ResidentsLayoutGroup/") && l.Contains("/Name text="));
			Assert.Contains($"{Manage}ResidentsLayoutGroup/ResidentViewNew(Clone)/CharInfoHolder/Name text=\"<Surname_language:3>Lan\"", trees[1]);
			// The picker lists "none" first, then every villager the building domain names.
			Assert.Contains($"{Picker}scrollItem_0/Name text=\"<UI_language:2991>\"", trees[2]);
			Assert.Contains($"{Picker}scrollItem_3 ", trees[2]);
			At(text, Call(9, 42), At(text, "hide SelectResident\n", At(text, "> click PopupWindowBase/Confirm\n")));
		}

		[Fact]
		public void ResidentPickerLeavesOutALivingPlaceTurnedOff()
		{
			string text = Run("residents", OpenBlock + "click ResidentsLayoutGroup/ResidentViewNew(Clone)/SelectCharBtn\nwait 1\ntree\nclick ResidentSortAndFilter/LivingPlace2\nwait 0.5\ntree\n"
				// The filter is kept (PlayerPrefs, for the process) when the picker closes: it is put back.
				+ "click ResidentSortAndFilter/LivingPlace2\n");
			string[] trees = text.Split("> tree\n");
			int Items(string tree) => tree.Split('\n').Count(l => l.StartsWith(Picker + "scrollItem_") && l.Contains(" pos="));
			Assert.Equal(4, Items(trees[1]));
			Assert.Contains("UI_SelectResident/ResidentSortAndFilter/LivingPlace2 off", trees[2]);
			Assert.Equal(3, Items(trees[2]));
		}
			private const string Shrine = "UIRoot/LayerMain/UI_BuildingTaiwuShrine/";
		private const string Slots = Shrine + "StudentScroll/Viewport/Content/scrollItem_0/SlotHolder/";
		private const string OpenShrine = OpenBlock + "click ButtonLayoutGroup/BtnTemplate(Clone)/BtnTemplate\nwait 1\ntree\nclick StudentScroll/Viewport/Content/scrollItem_0\nwait 1\n";

		[Fact]
		public void ShrineBuysAStudentABonusInAFullyReadLifeSkillThroughTheSkillPicker()
		{
			const string skills = "UIRoot/LayerPopUp/UI_SelectSkill/LifeSkillScroll/Viewport/Content/";
			string text = Run("shrine", OpenShrine + $"click {skills}scrollItem_1\nclick {skills}scrollItem_0\ntree\nclick UIRoot/LayerPopUp/UI_SelectSkill/Confirm\nwait 0.5\nclick BtnYes\nwait 1\ntree\n");
			string[] trees = text.Split("> tree\n");
			At(text, "show TaiwuShrine\n", At(text, "BtnTemplate\n"));
			Assert.Contains($"{Shrine}AddAuthority text=\"30\"", text);
			Assert.Contains($"{Shrine}TaiwuInfo/Health text=\"<color=#8FD18F>100/100</color>\"", text);
			Assert.Contains($"{Shrine}StudentScroll/Viewport/Content/scrollItem_0/CharInfo/Health text=\"<color=#8FD18F>100/100</color>\"", text);
			// The student's two fixed bonuses, then the first free slot with the authority the leader has and the bonus needs.
			Assert.Contains($"{Slots}1/CombatSkillView/Name text=\"<CombatSkillType_language:0>+5\"", trees[1]);
			Assert.Contains($"{Slots}2/AuthorityCost/CurrAuthorityEnough text=\"250\"", trees[1]);
			Assert.Contains($"{Slots}2/AuthorityCost/RequireAuthority text=\"/200\"", trees[1]);
			At(text, "show SelectSkill\n", At(text, "> click StudentScroll/Viewport/Content/scrollItem_0\n"));
			// The picker lists the leader's life skills: the fully read one adds 3 more; the one read a page only can't be picked,
			// the other is checked.
			Assert.Contains("UI_SelectSkill/LifeSkillTypeScroll/Viewport/Content/0/Count text=\"2\"", trees[2]);
			Assert.Contains($"{skills}scrollItem_0/QualificationAdd2 text=\"+3\"", trees[2]);
			Assert.Contains(trees[2].Split('\n'), l => l.StartsWith($"{skills}scrollItem_1 pos=") && l.EndsWith(" disabled"));
			Assert.Contains($"{skills}scrollItem_0/CheckMark\n", trees[2]);
			Assert.DoesNotContain($"{skills}scrollItem_1/CheckMark", trees[2]);
			// Confirmed through the dialog, the purchase (9, 15) is sent; the next one (300) is beyond the 50 authority left.
			int at = At(text, "hide SelectSkill\n", At(text, "hide Dialog\n", At(text, "> click BtnYes\n", At(text, "show Dialog\n", At(text, "UI_SelectSkill/Confirm\n")))));
			At(text, Call(9, 15), at);
			Assert.Contains($"{Shrine}StudentScroll/Viewport/Content/scrollItem_0 pos=(10,-10) on disabled\n", trees[3]);
			// The bonus bought shows in its slot, the next slot's cost after it, and the authority left once its price (200) is paid.
			Assert.Contains($"{Slots}2/LifeSkillView/QualificationAdd text=\"+6\"", trees[3]);
			Assert.Contains($"{Slots}3/AuthorityCost/RequireAuthority text=\"/300\"", trees[3]);
			Assert.Contains($"{Slots}3/AuthorityCost/CurrAuthorityNotEnough text=\"50\"", trees[3]);
		}

		[Fact]
		public void SkillPickersTypeTurnedOffTurnsAllOffAndAllTurnedOffTurnsEveryTypeOff()
		{
			const string types = "UIRoot/LayerPopUp/UI_SelectSkill/LifeSkillTypeScroll/Viewport/Content/";
			string[] trees = Run("shrine", OpenShrine + $"click {types}0\ntree\nclick {types}All\nclick {types}All\ntree\n").Split("> tree\n");
			Assert.Contains($"{types}All off\n", trees[2]);
			Assert.Contains($"{types}0 off\n", trees[3]);
			Assert.DoesNotContain("LifeSkillScroll/Viewport/Content/scrollItem_0", trees[3]);
		}

		[Fact]
		public void ShrineBonusBeyondTheAuthorityIsRefused()
		{
			// The third purchase costs 2 x 100 authority; the leader has 150.
			string text = Run("shrine", OpenShrine, data => data.Replace("1000,\n     250", "1000,\n     150"));
			Assert.Contains($"{Shrine}StudentScroll/Viewport/Content/scrollItem_0 pos=(10,-10) off disabled\n", text);
			At(text, "> click StudentScroll/Viewport/Content/scrollItem_0\n");
			Assert.DoesNotContain("show SelectSkill", text);
		}
			[Fact]
		public void ChickenCoopListsTheVillageChickensWithTheirAffectionAndIsFedThroughTheItemPicker()
		{
			const string coop = "UIRoot/LayerMain/UI_ChickenCoop/", cells = coop + "ChickenScrollView/Viewport/Content/";
			string text = Run("coop", OpenBlock + $"click ButtonLayoutGroup/BtnTemplate(Clone)/BtnTemplate\nwait 1\ntree\nclick ToggleGroup/1\nwait 0.5\ntree\nclick {coop}FeedButton\nwait 0.5\ntree\n"
				+ $"click {ItemPicker}scrollItem_0\nwait 5\ntree\n");
			string[] trees = text.Split("> tree\n");
			At(text, "show ChickenCoop\n", At(text, "BtnTemplate\n"));
			// The coop opens on its big cells, the first chicken's filled.
			Assert.Contains($"{cells}scrollItem_0/BigNum text=\"40\"", trees[1]);
			Assert.Contains($"{coop}Text text=\"<LK_Chicken_Name>(2/3)\"", trees[2]);
			Assert.Contains($"{cells}scrollItem_0/SmallNum text=\"40\"", trees[2]);
			Assert.Contains($"{cells}scrollItem_1/SmallName text=\"<Chicken_language:3>\"", trees[2]);
			Assert.Contains($"{cells}scrollItem_1/SmallNum text=\"75\"", trees[2]);
			// The first chicken is selected: its details, and the feature its template gives.
			Assert.Contains($"{cells}scrollItem_0 pos=(10,-10) on\n", trees[2]);
			Assert.Contains($"{cells}scrollItem_0/FeatureInfo text=\"<CharacterFeature_language:10>\"", trees[2]);
			// Feeding offers the inventory's food in the item picker: the material, not the craft tool.
			At(text, "show SelectItem\n", At(text, "FeedButton\n"));
			Assert.Contains($"{ItemPicker}scrollItem_0/Name text=\"<color=#E8E8E8><Material_language:1></color>\"", trees[3]);
			Assert.DoesNotContain($"{ItemPicker}scrollItem_1", trees[3]);
			// The feed (9, 84) answers an affection gain of 12, shown once the animation is over.
			At(text, "hide SelectItem\n", At(text, $"> click {ItemPicker}scrollItem_0\n"));
			Assert.Contains($"{cells}scrollItem_0/SmallNum text=\"52\"", trees[4]);
			Assert.Contains($"{cells}scrollItem_0/Num text=\"52\"", trees[4]);
			Assert.Contains($"{coop}FeedButton\n", trees[4]);
		}

		[Fact]
		public void ChickenFedASmallGainIsHappyAndALossStopsAtNoAffection()
		{
			const string cell = "UIRoot/LayerMain/UI_ChickenCoop/ChickenScrollView/Viewport/Content/scrollItem_0/";
			string feed = OpenBlock + $"click ButtonLayoutGroup/BtnTemplate(Clone)/BtnTemplate\nwait 1\nclick ToggleGroup/1\nwait 0.5\nclick UIRoot/LayerMain/UI_ChickenCoop/FeedButton\nwait 0.5\n"
				+ $"click {ItemPicker}scrollItem_0\nwait 1\ntree\nwait 4\ntree\n";
			// A gain of 7 (9, 84) on 40: the happy effect, then 47.
			string[] trees = Run("coop", feed, data => data.Replace("\"value\": 12", "\"value\": 7")).Split("> tree\n");
			Assert.Contains($"{cell}Happy\n", trees[1]);
			Assert.DoesNotContain($"{cell}Sad", trees[1]);
			Assert.Contains($"{cell}SmallNum text=\"47\"", trees[2]);
			// A loss of 50 on 40: the sad effect, and the affection stops at 0.
			trees = Run("coop", feed, data => data.Replace("\"value\": 12", "\"value\": -50")).Split("> tree\n");
			Assert.Contains($"{cell}Sad\n", trees[1]);
			Assert.Contains($"{cell}SmallNum text=\"0\"", trees[2]);
			Assert.Contains($"{cell}Num text=\"0\"", trees[2]);
		}
			[Fact]
		public void DoctorTreatsTheInjuryPaidInMoneyAndPoisonBeyondTheHerbsIsRefused()
		{
			const string heal = "UIRoot/LayerMain/UI_Heal/";
			// Nothing in the build opens the healing screen: it is shown with the lists its opener gives. Its buttons' icons are sprites loaded by name.
			Action<TextWriter> icons = output => output.WriteLine("HealPoisonIcon sprite=" + UIElement.Find("Heal").UiBase.CGet<CImage>("HealPoisonIcon").sprite.name);
			string text = Steps(InWorld(Data(Path.Combine("heal", "data.json"))), Data(Path.Combine("heal", "Config")), Data(Path.Combine("heal", "Language", "CN")), null,
				EnterGame + "show Heal DoctorList=10, PatientList=21, NeedPay=true\nwait 1\ntree\nclick HealInjury\nwait 0.5\ntree\n", icons, "click HealPoison\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{heal}CurrDoctor/HerbCount text=\"10\"", trees[1]);
			Assert.Contains($"{heal}CurrPatient/MoneyCount text=\"1000\"", trees[1]);
			Assert.Contains($"{heal}InjuryCostMoney/CountRequire text=\"/100\"", trees[1]);
			Assert.Contains($"{heal}HealInjuryCount text=\"2\"", trees[1]);
			Assert.Contains($"{heal}InjuryCostTime/CountEnough text=\"20\"", trees[1]);
			Assert.DoesNotContain($"{heal}InjuryCostHerb", trees[1]);
			Assert.Contains($"{heal}HealInjury\n", trees[1]);
			At(text, Call(2, 17), At(text, "> click HealInjury\n"));
			Assert.Contains($"{heal}HealInjuryCount text=\"1\"", trees[2]);
			// The poison treatment needs 20 herbs; the doctor has 10: the button is off, and so is its icon (_1, as the injury button's when off).
			Assert.Contains($"{heal}HealPoison disabled\n", trees[2]);
			Assert.Contains("HealPoisonIcon sprite=heal_icon_qudu_1\n", trees[2]);
			At(text, "HealPoison is not interactable\n", At(text, "> click HealPoison\n"));
			Assert.DoesNotContain(Call(2, 19), text);
		}
			[Fact]
		public void SuccessorPickerHandsOverTheChosenCandidate()
		{
			const string picker = "UIRoot/LayerMain/UI_SelectRandomSuccessor/", rows = picker + "CharacterScroll/Viewport/Content/";
			// Nothing in the build opens the successor picker: it is shown with the candidates its opener gives.
			string text = Run("heal", $"show SelectRandomSuccessor Candidates=21,22\nwait 1\ntree\nclick {picker}Confirm\nclick {rows}scrollItem_1\ntree\nclick {picker}Confirm\nwait 0.5\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{picker}Window/Title text=\"<UI_language:67>\"", trees[1]);
			// One Confirm, the screen's: the window holds none of its own.
			Assert.DoesNotContain($"{picker}Window/Confirm", trees[1]);
			Assert.Contains($"{rows}scrollItem_1 pos=(120,-10) off\n", trees[1]);
			// Nothing is picked at the start: Confirm waits for a pick.
			At(text, $"{picker}Confirm is not interactable\n", At(text, $"> click {picker}Confirm\n"));
			Assert.Contains($"{rows}scrollItem_0 pos=(10,-10) off\n", trees[2]);
			Assert.Contains($"{rows}scrollItem_1 pos=(120,-10) on\n", trees[2]);
			At(text, Call(5, 14), At(text, "hide SelectRandomSuccessor\n", At(text, $"> click {picker}Confirm\n")));
		}
			private const string Repair = "click ButtonLayoutGroup/BtnTemplate(Clone)/BtnTemplate\nwait 1\nclick TabPanel/ToggleRepair\nwait 1\n"
			+ "click " + Make + "ItemViewTools/Viewport/Content/scrollItem_0\nclick " + Make + "EquipView/ItemViewEquip/Viewport/Content/scrollItem_0\nwait 0.5\ntree\nclick ButtonConfirm\nwait 1\n";

		[Fact]
		public void WorkbenchRepairsADamagedWeaponWithATool()
		{
			string text = Run("repair", OpenBlock + Repair);
			Assert.Contains($"{Make}TabPanel/ToggleRepair on\n", text);
			Assert.Contains($"{Make}ItemViewToolSelected/Name text=\"<color=#E8E8E8><CraftTool_language:1></color>\"", text);
			Assert.Contains($"{Make}ItemViewTargetSelected\n", text);
			Assert.Contains($"{Make}ButtonConfirm\n{Make}ButtonConfirm/Start\n", text);
			// The check (9, 27) passes, the repair (9, 26) returns the mended weapon, shown as got.
			At(text, "show GetItem\n", At(text, "> click ButtonConfirm\n"));
		}

		[Fact]
		public void WorkbenchRefinesAWeaponOnceAMaterialIsPutInASlot()
		{
			string text = Run("repair", OpenBlock + "click ButtonLayoutGroup/BtnTemplate(Clone)/BtnTemplate\nwait 1\nclick TabPanel/ToggleRefine\nwait 1\n"
				+ $"click {Make}ItemViewTools/Viewport/Content/scrollItem_0\nclick {Make}EquipView/ItemViewEquip/Viewport/Content/scrollItem_0\nwait 0.5\ntree\nclick ButtonConfirm\n"
				+ $"click {SlotItems}scrollItem_0\nwait 0.5\ntree\nclick ButtonConfirm\nwait 1\ntree\n");
			string[] trees = text.Split("> tree\n");
			// Only the refinable weapon of the workbench's skill is a target; the refining materials are offered, the slots empty.
			Assert.Contains($"{Make}ItemViewTargetSelected/Name text=\"<color=#B070E0><Weapon_language:1616></color>\"", trees[1]);
			Assert.Contains($"{SlotItems}scrollItem_0/Count text=\"X 2\"", trees[1]);
			Assert.Contains($"{Make}Slots/0/ItemView/Name text=\"<color=#B4B4B4></color>\"", trees[1]);
			Assert.Contains($"{Make}ButtonConfirm disabled\n", trees[1]);
			At(text, "ButtonConfirm is not interactable\n", At(text, "> click ButtonConfirm\n"));
			// One of the two materials goes into the first slot.
			Assert.Contains($"{Make}Slots/0/ItemView/Name text=\"<color=#8FD18F><Material_language:3></color>\"", trees[2]);
			Assert.DoesNotContain($"{SlotItems}scrollItem_0/Count", trees[2]);
			Assert.Contains($"{Make}ButtonConfirm\n", trees[2]);
			// The check (9, 33) passes and the refining (9, 32) returns the weapon, shown as got.
			At(text, "show GetItem\n", At(text, "> click ButtonConfirm\n", At(text, $"> click {SlotItems}scrollItem_0\n")));
			Assert.Contains("UI_GetItem/ItemScroll/Viewport/Content/scrollItem_0/Name text=\"<color=#B070E0><Weapon_language:1616></color>\"", trees[3]);
		}

		private const string Targets = Make + "MaterialView/ItemViewMaterial/Viewport/Content/", SlotItems = Make + "SlotView/ItemViewSlot/Viewport/Content/";
		private const string PickToolAndTarget = "click ButtonLayoutGroup/BtnTemplate(Clone)/BtnTemplate\nwait 1\nclick " + Make + "ItemViewTools/Viewport/Content/scrollItem_0\n"
			+ "click " + Targets + "scrollItem_0\nwait 0.5\ntree\n";

		[Fact]
		public void WorkbenchPoisonsAWeaponButNotWithThePoisonItCarries()
		{
			// The poisoner's workbench opens on its one tab; the weapons are listed by grade: the poisoned one first.
			string text = Run("poison", OpenBlock + PickToolAndTarget + $"click {SlotItems}scrollItem_0\nclick ButtonConfirm\n"
				+ $"click {Targets}scrollItem_0\nclick {SlotItems}scrollItem_0\nwait 0.5\ntree\nclick ButtonConfirm\nwait 1\ntree\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{Make}TabPanel/TogglePoison on\n", trees[1]);
			Assert.Contains($"{Make}ItemViewTargetSelected/Name text=\"<color=#F0D060><Weapon_language:1618></color>\"", trees[1]);
			Assert.Contains($"{Make}Slots/0/ItemView/Name text=\"<color=#40A0FF><Medicine_language:1></color>\"", trees[1]);
			// Only the poison is offered, not the antidotes; it is the one the weapon carries, so it is locked.
			Assert.Contains($"{SlotItems}scrollItem_0/Name text=\"<color=#40A0FF><Medicine_language:1></color>\"", trees[1]);
			Assert.Contains($"{SlotItems}scrollItem_0/Locked\n", trees[1]);
			Assert.DoesNotContain($"{SlotItems}scrollItem_1", trees[1]);
			At(text, "ButtonConfirm is not interactable\n", At(text, "> click ButtonConfirm\n"));
			// The clean weapon takes it: the check (9, 29) passes and the poisoning (9, 28) returns the weapon, shown as got.
			Assert.Contains($"{Make}ItemViewTargetSelected/Name text=\"<color=#B070E0><Weapon_language:1616></color>\"", trees[2]);
			Assert.Contains($"{Make}Slots/0/ItemView/Name text=\"<color=#40A0FF><Medicine_language:1></color>\"", trees[2]);
			Assert.Contains($"{Make}ButtonConfirm\n", trees[2]);
			At(text, "show GetItem\n", At(text, "> click ButtonConfirm\n", At(text, "> tree\n", At(text, $"> click {Targets}scrollItem_0\n", At(text, "> tree\n")))));
			Assert.Contains("UI_GetItem/ItemScroll/Viewport/Content/scrollItem_0/Name text=\"<color=#B070E0><Weapon_language:1616></color>\"", trees[3]);
		}

		[Fact]
		public void WorkbenchRemovesAPoisonOnlyWithAnAntidoteOfItsGradeOrAbove()
		{
			// The same village's building is the antidote workbench: only the poisoned weapon is listed, and the antidotes.
			string text = Run("poison", OpenBlock + PickToolAndTarget + $"click {SlotItems}scrollItem_1\nclick ButtonConfirm\n"
				+ $"click {SlotItems}scrollItem_0\nwait 0.5\ntree\nclick ButtonConfirm\nwait 1\n", data => data.Replace("\"TemplateId\": 5,", "\"TemplateId\": 6,"));
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{Make}TabPanel/ToggleRemovePoison on\n", trees[1]);
			Assert.Contains($"{Make}ItemViewTargetSelected/Name text=\"<color=#F0D060><Weapon_language:1618></color>\"", trees[1]);
			Assert.DoesNotContain($"{Targets}scrollItem_0", trees[1]);
			// The poison is of grade 3: the grade-4 antidote is offered, the grade-1 one is locked and can't be put in.
			Assert.Contains($"{SlotItems}scrollItem_0/Name text=\"<color=#B070E0><Medicine_language:5></color>\"", trees[1]);
			Assert.Contains($"{SlotItems}scrollItem_1/Name text=\"<color=#E8E8E8><Medicine_language:3></color>\"", trees[1]);
			Assert.Contains($"{SlotItems}scrollItem_1/Locked\n", trees[1]);
			Assert.DoesNotContain($"{SlotItems}scrollItem_0/Locked", trees[1]);
			At(text, "ButtonConfirm is not interactable\n", At(text, $"> click {SlotItems}scrollItem_1\n"));
			Assert.Contains($"{Make}Slots/0/ItemView/Name text=\"<color=#B070E0><Medicine_language:5></color>\"", trees[2]);
			// The check (9, 31) passes and the removal (9, 30) returns the weapon, shown as got.
			At(text, "show GetItem\n", At(text, "> click ButtonConfirm\n", At(text, "> tree\n", At(text, "> tree\n"))));
		}

		[Fact]
		public void WorkbenchWontRepairAWeaponAtFullDurability()
		{
			string text = Run("repair", OpenBlock + Repair, data => data.Replace("\"Durability\": 10", "\"Durability\": 60"));
			// The weapon at full durability isn't offered as a target.
			Assert.DoesNotContain($"{Make}EquipView/ItemViewEquip/Viewport/Content/scrollItem_0 ", text);
			Assert.Contains($"{Make}ButtonConfirm disabled\n", text);
			At(text, "ButtonConfirm is not interactable\n", At(text, "> click ButtonConfirm\n"));
			Assert.DoesNotContain("show GetItem", text);
		}
	}
}
