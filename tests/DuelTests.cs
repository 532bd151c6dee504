/*
 * Exercises the debate duel's rules directly and the duel screens through the running program.
 * Side subclasses the game's player so a test picks how many ready books and which effect cards
 * each move uses, while its turn, adversary and commit hooks do nothing. NewGame loads the two
 * life skill tables and starts a game, and Ask and Answer build question and answer operations
 * from a side's current books and cards and apply them to that game. The later tests run the
 * program on saved data under the adventures folder and read its printed trees to check the debate
 * and cricket duel screens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using Xunit;
using L = LifeSkillBattleLogic;

namespace Tests
{
	public class DuelTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "adventures", name);

		/// <summary>A side that puts its first SelectCount books off cooldown and its Cards into each piece.</summary>
		private class Side : L.Player
		{
			/// <summary>
			/// How many books that are not on cooldown each move draws on: 9 by default; a test
			/// sets 1 on one side so that side's move scores below the other's.
			/// </summary>
			public int SelectCount = 9;
			/// <summary>
			/// Returned as the selected effect cards; Ask copies them into each question, while
			/// Answer passes none.
			/// </summary>
			public List<EffectCard> Cards = new List<EffectCard>();
			public Side(L game, sbyte id) : base(game, id, new CharacterDisplayData(), new List<LifeSkillItem>(), 100, 50, 0) { }
			public override IEnumerable<EffectCard> GetSelectedEffectCards() => Cards;
			/// <summary>
			/// Takes the first SelectCount books whose IsCd is false, in BookStates order. The
			/// scoring test clears RemainingCd before its second question from the same side.
			/// </summary>
			public override IEnumerable<BookState> GetSelectedBookStates() => BookStates.Where(b => !b.IsCd).Take(SelectCount);
			/// <summary>
			/// These hooks do nothing, so moves happen only when a test calls ApplyOperation
			/// itself.
			/// </summary>
			public override System.Collections.IEnumerator ProcessTurn() { yield break; }
			public override L.Player GetAdversary() => null;
			public override L.Operation CommitOperation() => null;
		}

		/// <summary>
		/// Lets CalcUsableOperations work out the offered operations without any effect cards.
		/// </summary>
		private static readonly IEnumerable<L.Player.EffectCard> NoCards = Enumerable.Empty<L.Player.EffectCard>();

		/// <summary>
		/// The life skill and combat effect tables are loaded before each fresh game is created.
		/// </summary>
		private static L NewGame()
		{
			Config.LifeSkill.Instance.Init();
			Config.LifeSkillCombatEffect.Instance.Init();
			L game = new L();
			game.NewGame();
			return game;
		}

		/// <summary>
		/// Of the usable operations, only plain questions count: RhetoricalQuestion derives from
		/// Question but is filtered out, leaving the cells the player may newly question.
		/// </summary>
		private static List<L.SByteCoordinate> QuestionCells(L game, L.Player player) => game.CalcUsableOperations(player, NoCards).Select(o => o.Item1)
			.OfType<L.Operation.Question>().Where(q => q is not L.Operation.RhetoricalQuestion).Select(q => q.Coordinate).ToList();

		/// <summary>
		/// Builds a question on (x, y) from the player's ready books and a copy of its cards.
		/// Because the copy is passed by ref, Side.Cards itself is untouched by whatever the
		/// constructor does to the list. The test fails unless ApplyOperation returns 0.
		/// </summary>
		private static L.Operation.Question Ask(L game, L.Player player, sbyte x, sbyte y)
		{
			ICollection<L.Player.EffectCard> cards = player.GetSelectedEffectCards().ToList();
			L.Operation.Question question = new L.Operation.Question(player, new L.SByteCoordinate(x, y), player.GetSelectedBookStates().ToList(), ref cards);
			Assert.Equal(0, game.ApplyOperation(player, question));
			return question;
		}

		/// <summary>
		/// Answers on the question's own cell with the player's ready books and an empty card list.
		/// The ApplyOperation result is not checked here, so callers compare the answer's Point
		/// instead.
		/// </summary>
		private static L.Operation.Answer Answer(L game, L.Player player, L.Operation.Question question)
		{
			ICollection<L.Player.EffectCard> cards = new List<L.Player.EffectCard>();
			L.Operation.Answer answer = new L.Operation.Answer(player, question.Coordinate, player.GetSelectedBookStates().ToList(), ref cards, question);
			game.ApplyOperation(player, answer);
			return answer;
		}

		[Fact]
		public void OpeningOffersOnlyTheEightEdgeEntryCells()
		{
			L game = NewGame();
			List<L.SByteCoordinate> cells = QuestionCells(game, new Side(game, 1));
			Assert.Equal(8, cells.Count);
			// An edge cell has X or Y at plus or minus 3. With eight offered and (0, 0) and (2, 0)
			// refused, only the outer ring is open at the start.
			Assert.All(cells, c => Assert.True(Math.Abs(c.X) == 3 || Math.Abs(c.Y) == 3, $"{c} is not on the edge"));
			Assert.DoesNotContain(new L.SByteCoordinate(0, 0), cells);
			Assert.DoesNotContain(new L.SByteCoordinate(2, 0), cells);
		}

		[Fact]
		public void AQuestionedCellCanBeAnsweredButNotQuestionedAgain()
		{
			L game = NewGame();
			// The covering card of decrease -3 (effect row 5) played with the question.
			Side asker = new Side(game, 1) { Cards = { new L.Player.EffectCard(5) } }, other = new Side(game, -1);
			L.Operation.Question question = Ask(game, asker, 3, 0);
			Assert.Same(question, game.GetCell(new L.SByteCoordinate(3, 0)).ActiveOperation);
			// With the default SelectCount of 9, all nine books the question used go on cooldown.
			Assert.Equal(9, asker.BookStates.Count(b => b.IsCd));
			// It shows the first three of the books just used as ready.
			Assert.Equal(6, asker.BookStates.Count(b => b.IsDisplayCd));
			Assert.DoesNotContain(asker.BookStates.Take(3), b => b.IsDisplayCd);
			List<L.Operation> ops = game.CalcUsableOperations(other, NoCards).Select(o => o.Item1).ToList();
			Assert.Contains(ops, o => o is L.Operation.Answer a && a.Coordinate == question.Coordinate);
			Assert.DoesNotContain(question.Coordinate, QuestionCells(game, other));
		}

		[Fact]
		public void AWeakerAnswerIsRefusedAndTheQuestionBecomesTheAskersPointAStrongerOneRefutesIt()
		{
			L game = NewGame();
			// Nine books against one: the single-book answer scores lower, and the cell's thesis
			// stays with player 1, the asker.
			Side asker = new Side(game, 1), other = new Side(game, -1) { SelectCount = 1 };
			L.Operation.Question question = Ask(game, asker, 3, 0);
			Assert.True(Answer(game, other, question).Point < question.Point);
			Assert.Equal((sbyte?)1, game.GetCell(question.Coordinate).GetThesis()?.PlayerId);

			// The same exchange in a new game with the counts swapped: the nine-book answer
			// outscores the one-book question, the thesis is not player 1's, and player 1 scores
			// 0.
			game = NewGame();
			asker = new Side(game, 1) { SelectCount = 1 };
			other = new Side(game, -1);
			question = Ask(game, asker, 0, 3);
			Assert.True(Answer(game, other, question).Point > question.Point);
			Assert.NotEqual((sbyte?)1, game.GetCell(question.Coordinate).GetThesis()?.PlayerId);
			Assert.Equal(0, game.CalculateScore(1));
		}

		[Fact]
		public void PointsScoreByRingAndAPointOpensTheCellsInsideIt()
		{
			L game = NewGame();
			Side asker = new Side(game, 1), other = new Side(game, -1) { SelectCount = 1 };
			// The refused answer leaves the asker a point at the edge cell (3, 0), which scores 0.
			// Once every book's cooldown is cleared, (2, 0), one ring inward, opens to questions
			// while the centre stays closed.
			Answer(game, other, Ask(game, asker, 3, 0));
			Assert.Equal(0, game.CalculateScore(1));
			foreach (L.Player.BookState book in asker.BookStates)
				book.RemainingCd = 0;
			List<L.SByteCoordinate> cells = QuestionCells(game, asker);
			Assert.Contains(new L.SByteCoordinate(2, 0), cells);
			Assert.DoesNotContain(new L.SByteCoordinate(0, 0), cells);
			// A card lowering the points around its point by 10 (effect row 6) lowers the point at (3, 0) next to it.
			asker.Cards.Add(new L.Player.EffectCard(6));
			Ask(game, asker, 2, 0);
			// The score is read after ProcessActiveCells(1): with the new point at (2, 0) it is 1,
			// and the card's -10 is stored as the EffectPoint of the point at (3, 0).
			game.ProcessActiveCells(1);
			Assert.Equal(1, game.CalculateScore(1));
			Assert.Equal(-10, game.GetCell(new L.SByteCoordinate(3, 0)).GetThesis().EffectPoint);
		}

		[Fact]
		public void GivingUpLosesAtOnce()
		{
			L game = NewGame();
			Side side = new Side(game, 1);
			// A Suicide operation makes ApplyOperation return -1 at once, where the questions in
			// Ask return 0.
			Assert.Equal(-1, game.ApplyOperation(side, new L.Operation.Suicide(side)));
		}

		/// <summary>
		/// The debate duel against character 2, with the books' rows, that the backend opens (OpenLifeSkillBattle) when
		/// the saves are asked for (the save list's button).
		/// </summary>
		private static string Debate(string script) => Play.Steps(Data("lsb.json"), Data(Path.Combine("lsb", "Config")), null, null, "click BtnRoleList\nwait 3\n" + script);

		/// <summary>
		/// Sets a wager from the second resource entry, gives up through CloseBtn and BtnYes, and
		/// reads the result popup. It then checks that its Confirm returns to the main menu and
		/// save list.
		/// </summary>
		[Fact]
		public void AGivenUpCricketDuelShowsTheLossAndOurStakeAndItsConfirmClosesTheDuel()
		{
			const string result = "UIRoot/LayerPopUp/UI_CricketCombatResult/";
			string cricket = Data("cricket");
			string text = Play.Steps(Path.Combine(cricket, "result.json"), Path.Combine(cricket, "Config"), Path.Combine(cricket, "Language", "CN"), null,
				"click BtnRoleList\nwait 12\nclick SetSelfWager\nwait 0.5\nclick ResourceLayout/Child1\nwait 0.5\nclick MainWindow/Confirm\nwait 0.5\n"
				+ "click CloseBtn\nclick BtnYes\nwait 1\ntree\nclick Confirm\nwait 0.5\ntree\n");
			// Splitting on the echoed tree command leaves the output before the first snapshot in
			// trees[0], so trees[1] and trees[2] are the two snapshots.
			string[] trees = text.Split("> tree\n");
			Assert.Contains($"{result}Lose\n", trees[1]);
			Assert.DoesNotContain($"{result}Win\n", trees[1]);
			Assert.Contains($"{result}Wager/Name text=\"Food\"", trees[1]);
			Assert.Contains($"{result}Wager/Count text=\"10\"", trees[1]);
			Assert.StartsWith("screens: MainMenu, RecordSelect\n", trees[2]);
		}

		[Fact]
		public void ACricketsCounterAddsTheDamageOfItsOwnCriticalStrike()
		{
			// counter.json: ours (colour 2) never strike hard, defend or counter; theirs (colour 3) always defend, counter and
			// strike hard (+250). Each exchange costs ours 260 for their strike and 500 + 250 for the counter to our strike, and
			// one durability for each; ours loses its tenth durability after five exchanges: 10000 - 5 * (260 + 750).
			string cricket = Data("cricket");
			// Picking the first entry of the item list fills each of the three jars in turn.
			const string pick = "click UI_SelectItem/ItemScroll/Viewport/Content/scrollItem_0\n";
			string text = Play.Steps(Path.Combine(cricket, "counter.json"), Path.Combine(cricket, "Config"), Path.Combine(cricket, "Language", "CN"), null,
				"click BtnRoleList\nwait 12\nclick BtnPrepareOK\nclick BtnStartCombat\nclick SelfCricketHolder/Jar0\nwait 0.5\n" + pick + "click SelfCricketHolder/Jar1\n" + pick
				+ "click SelfCricketHolder/Jar2\n" + pick + "click SetSelfWager\nwait 0.5\nclick ResourceLayout/Child1\nwait 0.5\nclick MainWindow/Confirm\nwait 0.5\n"
				+ "click BtnPrepareOK\nwait 3\nclick BtnStartCombat\nwait 60\ntree\n");
			string tree = text.Split("> tree\n")[1];
			Assert.Contains("UI_CricketCombat/SelfCricketHolder/Jar0/Lose\n", tree);
			// 4950 is the trace above: 10000 - 5 * (260 + 750) = 10000 - 5050, the health left
			// when our first cricket loses its tenth durability.
			Assert.Contains("UI_CricketCombat/SelfBattleInfo/Hp text=\"4950\"", tree);
		}

		[Fact]
		public void DuelScreenOpensOnTheOwnTurnOfferingTheEdgeCells()
		{
			string tree = Debate("tree\n").Split("> tree\n")[1];
			Assert.Contains("UI_LifeSkillBattle/Status text=\"<UI_LifeSkillBattle_Status_SelfTurn>\"", tree);
			// Each offered cell is named by the path segment between /Cells/ and /Operation on the
			// lines that carry the question label.
			List<string> offered = tree.Split('\n').Where(l => l.EndsWith("/Operation text=\"<UI_LifeSkillBattle_Operation_Question>\""))
				.Select(l => l.Split("/Cells/")[1].Split("/Operation")[0]).ToList();
			// Assert.Equal also checks order: row by row with Y from -3 to 3 and X ascending
			// within a row, the same eight edge cells the logic test expects.
			Assert.Equal(new[] { "(-3, -3)", "(0, -3)", "(3, -3)", "(-3, 0)", "(3, 0)", "(-3, 3)", "(0, 3)", "(3, 3)" }, offered);
		}

		[Fact]
		public void AGivenUpDebateEndsAndItsCloseButtonLeavesTheDuel()
		{
			string text = Debate("click PanelSelf/ExtraOps/Suicide\nwait 3\ntree\nclick CloseButton\nwait 1\ntree\n");
			string[] trees = text.Split("> tree\n");
			Assert.Contains("UI_LifeSkillBattle/Status text=\"<UI_LifeSkillBattle_Status_AdversaryWin><UI_LifeSkillBattle_Status_Close>\"", trees[1]);
			Assert.Contains("UIRoot/LayerMain/UI_LifeSkillBattle/CloseButton\n", trees[1]);
			// The echoed click on CloseButton must come before the duel screen is hidden.
			Play.InOrder(trees[1], "> click CloseButton", "hide LifeSkillBattle");
			// The first line of the second tree is the screen list, which no longer names
			// LifeSkillBattle.
			Assert.DoesNotContain("LifeSkillBattle", trees[2].Split('\n')[0]);
		}
	}
}
