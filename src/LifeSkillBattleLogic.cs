/*
 * Runs a two-player board game on a 7×7 grid whose cells hold question and answer pieces, settles
 * those pieces into a cell history, and scores them by ring until a side reaches the winning
 * total. Cells live in one shared array: NewGame or ResetCells must fill it before ApplyOperation,
 * CalculateScore, ProcessActiveCells or CalcUsableOperations index it directly. An operation
 * enters through ApplyOperation, which charges book cooldowns and effect cards and may make it the
 * cell's active piece. ProcessActiveCells then moves the other side's active pieces into history,
 * which fires their OnGridActiveFixed effects, and rebuilds area point effects.
 * CalcUsableOperations builds weighted candidate operations from the same board state, and Player
 * owns the books, the hand and the draw pile that both paths consume.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Config;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Map;
using UnityEngine;
using Debug = System.Diagnostics.Debug;
using LifeSkillItem = GameData.Domains.Character.LifeSkillItem;

// ReSharper disable once CheckNamespace
public class LifeSkillBattleLogic
{
	/// <summary>
	/// Shared by RecalculateBookPoint, which rolls the book point spread, and CalcUsableOperations,
	/// which rolls candidate weights. It is created without a seed, so each game instance draws its
	/// own sequence.
	/// </summary>
	public readonly System.Random Random = new System.Random();

	/// <summary>
	/// The four orthogonal unit steps, which OffsetIterate scales by its straight distance.
	/// </summary>
	public static readonly SByteCoordinate[] OffsetStraight = new[]
	{
		new SByteCoordinate(1, 0),
		new SByteCoordinate(-1, 0),
		new SByteCoordinate(0, 1),
		new SByteCoordinate(0, -1)
	};

	/// <summary>
	/// The four diagonal unit steps, which OffsetIterate scales by its cross distance.
	/// </summary>
	public static readonly SByteCoordinate[] OffsetCross = new[]
	{
		new SByteCoordinate(1, 1),
		new SByteCoordinate(-1, -1),
		new SByteCoordinate(1, -1),
		new SByteCoordinate(-1, 1)
	};

	/// <summary>
	/// 棋盘宽
	/// </summary>
	public const byte BoardWidth = 7;

	/// <summary>
	/// 棋盘半径
	/// </summary>
	public const byte BoardRadius = 3;

	/// <summary>
	/// 胜利分数
	/// </summary>
	public const int WinnerScore = 12;

	/// <summary>
	/// 单元格们
	/// </summary>
	public readonly Cell[] Cells = new Cell[49];

	/// <summary>
	/// 操作次数
	/// </summary>
	public int OperationCount { get { return _OperationCount; } }

	/// <summary>
	/// 操作发生时
	/// </summary>
	public Action<Operation> OnOperationApplied;

	/// <summary>
	/// 获取某格子前的格子坐标
	/// </summary>
	/// <param name="origin">起点</param>
	/// <param name="straight">直线距离</param>
	/// <param name="cross">横向距离</param>
	/// <param name="breakCondition">中止条件</param>
	public static IEnumerable<SByteCoordinate> OffsetIterate(SByteCoordinate origin, sbyte straight, sbyte cross, Func<SByteCoordinate, bool> breakCondition = null)
	{
		// Lazily yields up to eight targets: the four orthogonal ones at distance straight, then
		// the four diagonal ones at distance cross. For example, origin (0,0) with straight 1 and
		// cross 2 gives (1,0),(-1,0),(0,1),(0,-1),(2,2),(-2,-2),(2,-2),(-2,2). Off-board targets
		// are dropped. A target for which breakCondition is true is skipped and the loop goes on,
		// so no later target is cut off. Nothing is de-duplicated, so a distance of 0 yields the
		// origin four times.
		foreach (var offset in OffsetStraight)
		{
			// The sum is computed as int and clamped before the sbyte cast so it cannot wrap. For
			// example, X 3 plus 127 gives 130, which is clamped to 127 and then rejected by the
			// bounds test below.
			var coord = new SByteCoordinate(
				(sbyte)Mathf.Clamp(origin.X + offset.X * straight, sbyte.MinValue, sbyte.MaxValue),
				(sbyte)Mathf.Clamp(origin.Y + offset.Y * straight, sbyte.MinValue, sbyte.MaxValue));
			// The board spans -3..3 on both axes in center-anchored coordinates.
			if (coord.X < -BoardRadius || coord.X > BoardRadius || coord.Y < -BoardRadius || coord.Y > BoardRadius)
				continue;
			if (breakCondition != null && breakCondition(coord))
				continue;
			yield return coord;
		}

		foreach (var offset in OffsetCross)
		{
			var coord = new SByteCoordinate(
				(sbyte)Mathf.Clamp(origin.X + offset.X * cross, sbyte.MinValue, sbyte.MaxValue),
				(sbyte)Mathf.Clamp(origin.Y + offset.Y * cross, sbyte.MinValue, sbyte.MaxValue));
			if (coord.X < -BoardRadius || coord.X > BoardRadius || coord.Y < -BoardRadius || coord.Y > BoardRadius)
				continue;
			if (breakCondition != null && breakCondition(coord))
				continue;
			yield return coord;
		}
	}

	/// <summary>
	/// 获取零基格子索引的格子
	/// </summary>
	public Cell GetCell(int index)
	{
		// Creates the cell on first access when the slot is still null. Code that indexes Cells
		// directly gets no such fallback.
		return Cells[index] ?? (Cells[index] = new Cell(index));
	}

	/// <summary>
	/// 获取零基格子索引的格子
	/// </summary>
	public Cell GetCell(ByteCoordinate coordinate)
	{
		// A corner-anchored coordinate maps to Y*7+X, so (3,1) is index 10.
		return GetCell(GetCellIndex(coordinate));
	}

	/// <summary>
	/// 获取零基格子坐标的格子
	/// </summary>
	public Cell GetCell(SByteCoordinate coordinate)
	{
		return GetCell(GetCellIndex(coordinate));
	}

	/// <summary>
	/// 重置全部格子
	/// </summary>
	public void ResetCells()
	{
		for (int i = 0, c = Cells.Length; i < c; ++i)
		{
			// Fresh cells drop all history and active pieces. Operations built earlier still hold
			// their old Cell objects, which are no longer in the array.
			Cells[i] = new Cell(i);
		}
	}

	/// <summary>
	/// 以原点为角的索引坐标
	/// </summary>
	public static ByteCoordinate GetCornerAnchoredCoordinate(int index)
	{
		// Index 10 gives (10%7, 10/7) = (3,1). Index 48 gives (6,6).
		return new ByteCoordinate((byte) (index % BoardWidth), (byte) (index / BoardWidth));
	}

	/// <summary>
	/// 以原点为角的索引坐标
	/// </summary>
	public static ByteCoordinate GetCornerAnchoredCoordinate(SByteCoordinate coordinate)
	{
		return GetCornerAnchoredCoordinate(GetCellIndex(coordinate));
	}

	/// <summary>
	/// 以原点为中心的索引坐标
	/// <para>参考极坐标系 [[-3, 3], [3, -3]]</para>
	/// <para>棋子相关的坐标都应使用此坐标</para>
	/// </summary>
	public static SByteCoordinate GetCenterAnchoredCoordinate(int index)
	{
		var byteCoordinate = GetCornerAnchoredCoordinate(index);
		// Shifting by the radius puts the origin at the middle. Index 24 becomes (3,3) and then
		// (0,0), and index 0 becomes (-3,-3).
		return new SByteCoordinate((sbyte) (byteCoordinate.X - BoardRadius), (sbyte) (byteCoordinate.Y - BoardRadius));
	}

	/// <summary>
	/// 以原点为中心的索引坐标
	/// <para>参考极坐标系 [[-3, 3], [3, -3]]</para>
	/// <para>棋子相关的坐标都应使用此坐标</para>
	/// </summary>
	public static SByteCoordinate GetCenterAnchoredCoordinate(ByteCoordinate coordinate)
	{
		return GetCenterAnchoredCoordinate(GetCellIndex(coordinate));
	}

	/// <summary>
	/// 计算索引
	/// </summary>
	public static int GetCellIndex(ByteCoordinate coordinate)
	{
		return coordinate.Y * BoardWidth + coordinate.X;
	}

	/// <summary>
	/// 计算索引
	/// </summary>
	public static int GetCellIndex(SByteCoordinate coordinate)
	{
		// (0,0) maps to 3*7+3 = 24. X and Y must stay within -3..3, because nothing is checked
		// here. For example, (4,0) gives 28, which is the cell at (-3,1).
		return (coordinate.Y + BoardRadius) * BoardWidth + (coordinate.X + BoardRadius);
	}

	/// <summary>
	/// 开始新游戏（重置状态）
	/// </summary>
	public void NewGame()
	{
		// The counter is cleared along with the board so OperationCount restarts for the new game.
		_OperationCount = 0;
		ResetCells();
	}

	/// <summary>
	/// 计算得分
	/// </summary>
	public int CalculateScore(sbyte playerId)
	{
		// Adds the ring score of every cell whose newest settled point piece belongs to playerId.
		// Holding the center (3) and (1,0) (2) scores 5. ChangePlayerId can move a piece's score
		// to the other side.
		return Cells.Select(cell => cell.GetThesis()).Where(thesis => thesis != null && thesis.PlayerId == playerId).Sum(thesis => thesis.Cell.GetThesisScore());
	}

	/// <summary>
	/// 玩家使用操作道具（返回0-无胜方、1-先手玩家胜、-1-后手玩家胜
	/// </summary>
	public sbyte ApplyOperation(Player player, Operation operation)
	{
		// The counter goes up for every operation, including Suicide and Giveup.
		_OperationCount++;
		// Suicide ends the game at once: the adversary's pieces are settled and the adversary's id
		// is returned without any score check. Giveup falls through to the shared settle-and-score
		// path and changes no cell.
		if (operation is Operation.Suicide suicide)
		{
			ProcessActiveCells(Player.GetAdversaryId(operation.PlayerId));

			OnOperationApplied?.Invoke(suicide);

			// 对方胜
			return Player.GetAdversaryId(suicide.PlayerId);
		}

		// 格子落子
		if (operation is Operation.WithCoordinate operationWithCoordinate)
		{
			if (operation is Operation.WithPoint operationWithPoint)
			{
				// Direct indexing, which needs a populated board.
				var cell = Cells[GetCellIndex(operationWithPoint.Coordinate)];

				// Read before anything changes, so that the new piece's point can be compared with
				// whatever currently holds the cell.
				var oldOperation = cell.ActiveOperation;
				// 卡
				var answer = operationWithPoint as Operation.Answer;
				// Only the first selected card with this sub-effect is used up. It replaces the
				// cooldown charge for both question and answer books.
				var effectCard = player.GetSelectedEffectCards().FirstOrDefault(e => e.Config.SubEffect == ELifeSkillCombatEffectSubEffect.SelfNotCostBookStates);
				if (effectCard != null)
				{
					player.EffectCards.Remove(effectCard);
				}
				else
				{

					// SpecialQuestion and RhetoricalQuestion derive from Question, so their books
					// are charged here as well.
					if (operationWithPoint is Operation.Question question)
					{
						foreach (var bookState in question.UsedBooks)
						{
							Debug.Assert(!bookState.IsCd);
							// UpdateBooksCd takes one off per call, so a book used now stays
							// unusable for two of those calls.
							bookState.RemainingCd = 2;
						}
					}

					if (answer != null)
					{
						foreach (var bookState in answer.UsedBooks)
						{
							Debug.Assert(!bookState.IsCd);
							bookState.RemainingCd = 2;
						}
					}
				}

				// The new piece takes the cell when nothing with a point is active there, or when
				// its point is strictly higher. With the old piece at 150 and the new one at 150,
				// the old piece stays.
				if (!(oldOperation is Operation.WithPoint oldOperationWithPoint) || oldOperationWithPoint.Point < operationWithPoint.Point)
				{
					// 发生落子
					cell.SetActiveOperation(operationWithPoint);
					// 对方回答发生即使落子，也自动修复为不落子状态
					if (answer != null)
					{
						// The winning answer goes straight to history. The question it overwrote
						// as the active piece is not recorded anywhere.
						cell.HistoryOperations.Add(answer);
						// Clearing the active slot lets GetThesis return the answer. It also fires
						// OnGridActiveFixed on the answer, which does nothing.
						cell.SetActiveOperation(null);
					}
				}

				// 使用
				foreach (var card in operationWithPoint.ApplyEffectCards(player.GetSelectedEffectCards()))
				{
					player.EffectCards.Remove(card);
				}
			}
		}

		// After the mover's operation, the opponent's pieces that have stayed active since their
		// turn are settled into history.
		ProcessActiveCells(Player.GetAdversaryId(operation.PlayerId));

		OnOperationApplied?.Invoke(operation);
		// 计算截止达到胜分
		if (CalculateScore(1) >= WinnerScore)
			return 1;

		// Player 1 is checked first, so if both sides reach 12 in the same step, player 1 wins.
		if (CalculateScore(-1) >= WinnerScore)
			return -1;

		return 0;
	}

	/// <summary>
	/// Settles playerId's active pieces first, so that pieces settled now take part in the area
	/// effects computed afterwards.
	/// </summary>
	public void ProcessActiveCells(sbyte playerId)
	{
		// 过程过期主动棋子结算
		foreach (var cell in Cells)
		{
			// Cells with no active piece compare null against playerId and are skipped.
			if (cell.ActiveOperation?.PlayerId != playerId)
				continue;
			// Adding to history before clearing matters: SetActiveOperation(null) fires
			// OnGridActiveFixed on the newest history entry, which must be the piece being
			// settled.
			cell.HistoryOperations.Add(cell.ActiveOperation);
			cell.SetActiveOperation(null);
		}

		// EffectPoint is reset on every point first and then rebuilt, so card effects never
		// accumulate across turns.
		foreach (var thesis in Cells.Select(cell => cell.GetThesis()).Where(thesis => thesis != null))
			thesis.EffectPoint = 0;
		// Cells are visited in index order, so when effects overlap, the result depends on that
		// order. For example, a cancel from a lower-index cell is undone in effect by a reduction
		// from a higher-index cell that comes after it.
		foreach (var cell in Cells)
		{
			var thesis = cell.GetThesis();
			if (thesis == null)
				continue;
			foreach (var effectCard in thesis.EffectCards)
			{
				var sign = effectCard.Config.SubEffectParameters[0] * thesis.PlayerId;
				var forward = effectCard.Config.SubEffectParameters[1];
				var cross = effectCard.Config.SubEffectParameters[2];
				var decrease = effectCard.Config.SubEffectParameters[3];
				switch (effectCard.Config.SubEffect)
				{
					// Every target from OffsetIterate that holds a settled or active point piece
					// loses decrease*10, whoever owns it. With decrease 2, a piece with a base of
					// 15 drops to Point 0, because Point is clamped at zero.
					case ELifeSkillCombatEffectSubEffect.SelfThesisChangeAroundHouseActivePointWithParam:
						{
							foreach (var targetCoordinate in OffsetIterate(cell.Coordinate, forward, cross))
							{
								var oCell = GetCell(targetCoordinate);

								var operationWithCoordinate = oCell.GetThesis() ?? oCell.ActiveOperation;
								if (operationWithCoordinate is Operation.WithPoint oOperationWithPoint)
								{
									oOperationWithPoint.EffectPoint -= decrease * 10;
								}
							}

							break;
						}

					// Only settled pieces in the area are reset to EffectPoint 0. Active pieces
					// keep whatever they have.
					case ELifeSkillCombatEffectSubEffect.SelfThesisCancelAroundHouseThesisEffect4:
						{
							foreach (var targetCoordinate in OffsetIterate(cell.Coordinate, forward, cross))
							{
								var oCell = GetCell(targetCoordinate);
								// 效果区域内的所有棋局棋译丢弃
								var operationWithPoint = oCell.GetThesis();
								if (operationWithPoint != null)
								{
									operationWithPoint.EffectPoint = 0;
								}
							}

							break;
						}
				}
			}
		}
	}

	/// <summary>
	/// Value equality on X and Y lets these coordinates serve as HashSet and Dictionary keys in
	/// CalcUsableOperations.
	/// </summary>
	public readonly struct SByteCoordinate : IEquatable<SByteCoordinate>
	{
		public readonly sbyte X;
		public readonly sbyte Y;

		public SByteCoordinate(sbyte x, sbyte y)
		{
			X = x;
			Y = y;
		}

		public static bool operator ==(SByteCoordinate byteCoordinateA, SByteCoordinate byteCoordinateB)
		{
			return byteCoordinateA.X == byteCoordinateB.X && byteCoordinateA.Y == byteCoordinateB.Y;
		}

		public static bool operator !=(SByteCoordinate byteCoordinateA, SByteCoordinate byteCoordinateB)
		{
			return !(byteCoordinateA == byteCoordinateB);
		}

		public bool Equals(SByteCoordinate other)
		{
			return X == other.X && Y == other.Y;
		}

		public override bool Equals(object obj)
		{
			return obj is SByteCoordinate other && Equals(other);
		}

		public override int GetHashCode()
		{
			return X.GetHashCode() * 397 ^ Y.GetHashCode();
		}

		public override string ToString()
		{
			return string.Format("({0}, {1})", X, Y);
		}
	}

	#region Player

	/// <summary>
	/// Concrete players supply selection, turn handling and operation commits. The shared code here
	/// manages books, cooldowns and the card supply.
	/// </summary>
	public abstract class Player
	{
		/// <summary>
		/// BookStates is indexed by skill grade, so valid grades run from 0 to 8.
		/// </summary>
		public const int BookCount = 9;
		public const int EffectCardCount = 9;

		public readonly LifeSkillBattleLogic Game;
		public readonly sbyte Id;
		public readonly BookState[] BookStates;
		public readonly short Attainment;
		public readonly short Qualification;
		/// <summary>
		/// The hand. GetSubstituteCards caps it at EffectCardCount, and ApplyOperation removes
		/// cards when they are used.
		/// </summary>
		public readonly IList<EffectCard> EffectCards;

		/// <summary>
		/// ApplyOperation reads this twice: once to find a card that waives book cooldowns, and
		/// once to apply cards to the placed piece.
		/// </summary>
		public abstract IEnumerable<EffectCard> GetSelectedEffectCards();

		/// <summary>
		/// Its BasePoint sum is the player's strength in CalcUsableOperations and the base point of
		/// every candidate built there.
		/// </summary>
		public abstract IEnumerable<BookState> GetSelectedBookStates();

		public abstract System.Collections.IEnumerator ProcessTurn();
		public abstract Player GetAdversary();
		public abstract Operation CommitOperation();

		/// <summary>
		/// The draw pile. Cards are taken from the front, and recycled cards join at the back.
		/// </summary>
		private readonly Queue<EffectCard> _substituteEffectCards;

		#region Constructor

		/// <summary>
		/// Order matters here: books are filled first, then the pile is built, then book points are
		/// rolled using Game.Random, and only then is the first hand drawn from the pile.
		/// </summary>
		public Player(LifeSkillBattleLogic game, sbyte id, CharacterDisplayData characterDisplayData, IEnumerable<LifeSkillItem> lifeSkills, short attainment, short qualification, sbyte lifeSkillType)
		{
			Debug.Assert(game != null);
			// The id must be 1 or -1, because GetAdversaryId and the sign arithmetic in card
			// effects depend on it.
			Debug.Assert(Math.Abs(id) == 1);
			Game = game;
			Id = id;
			BookStates = new BookState[BookCount];
			foreach (var lifeSkill in lifeSkills)
			{
				var grade = Config.LifeSkill.Instance[lifeSkill.SkillTemplateId].Grade;
				Debug.Assert(Config.LifeSkill.Instance[lifeSkill.SkillTemplateId].Type == lifeSkillType);
				// Grade is used as the array index, so it must be 0..8. If two skills share a
				// grade, the later one replaces the earlier.
				BookStates[grade] = new BookState(lifeSkill);
			}

			for (int i = 0; i < BookCount; ++i)
			{
				// Empty grades get a filler item carrying only the first matching template id.
				// First throws if the config has no skill of that grade and type.
				if (BookStates[i] == null)
					BookStates[i] = new BookState(new LifeSkillItem {SkillTemplateId = Config.LifeSkill.Instance.First(skl => skl.Grade == i && skl.Type == lifeSkillType).TemplateId});
			}

			Attainment = attainment;
			Qualification = qualification;
			EffectCards = new List<EffectCard>();

			var substituteEffectCardsTemp = new List<EffectCard>();
			foreach (var effectItem in LifeSkillCombatEffect.Instance)
			{
				// Copies per effect are BaseAmount plus the amount for the character's behavior
				// type. A total of zero or less adds none.
				for (int ick = effectItem.BaseAmount + effectItem.BehaviorTypeAmounts[(int) characterDisplayData.BehaviorType]; ick > 0; --ick)
				{
					var effectCard = new EffectCard(effectItem.TemplateId);
					substituteEffectCardsTemp.Add(effectCard);
				}
			}

			substituteEffectCardsTemp.Shuffle(1);

			_substituteEffectCards = new Queue<EffectCard>();
			PushSubstituteCards(substituteEffectCardsTemp);
			RecalculateBooksPoint();
			// Draws up to nine. A pile smaller than that leaves a shorter hand.
			GetSubstituteCards(EffectCardCount);
		}

		#endregion

		/// <summary>
		/// Only cooling books are decremented, so the counter stops at 0. A book set to 2 goes
		/// 2→1→0 over two calls.
		/// </summary>
		public void UpdateBooksCd()
		{
			foreach (var bookState in BookStates)
			{
				if (bookState.IsCd)
					bookState.RemainingCd--;
			}
		}

		/// <summary>
		/// Ends every disguise that is currently changing what is shown. A disguise that agrees
		/// with the real state, such as CoveringCd 1 on a cooling book, is kept.
		/// </summary>
		public void UpdateBooksDisplayCd()
		{
			foreach (var bookState in BookStates)
			{
				if (bookState.IsCd != bookState.IsDisplayCd)
					bookState.CoveringCd = -1;
			}
		}

		/// <summary>塞进待选卡牌</summary>
		/// <returns>塞进的数量</returns>
		public int PushSubstituteCards(IEnumerable<EffectCard> effectCards)
		{
			var pushedCount = 0;
			foreach (var effectCard in effectCards)
			{
				_substituteEffectCards.Enqueue(effectCard);
				++pushedCount;
			}

			return pushedCount;
		}

		/// <summary>取出待选卡牌</summary>
		/// <returns>取出的数量</returns>
		public int GetSubstituteCards(int amount)
		{
			// Stops when the hand reaches nine or the pile runs out. With seven cards in hand and
			// an amount of 5, it draws 2 and returns 2.
			int pickedCount = 0;
			for (int i = 0; i < amount; ++i)
			{
				if (EffectCards.Count >= EffectCardCount || !(_substituteEffectCards.Count > 0))
				{
					break;
				}

				EffectCards.Add(_substituteEffectCards.Dequeue());
				++pickedCount;
			}

			return pickedCount;
		}

		public void RecalculateBookPoint(int index)
		{
			var bookState = BookStates[index];
			// Next(80,120) returns 80..119, so each value varies by roughly ±20%, using integer
			// arithmetic.
			var extAttainment = Attainment * Game.Random.Next(80, 120) / 100;
			var extQualification = Qualification * Game.Random.Next(80, 120) / 100;
			var readPagesCount = bookState.LifeSkill.GetReadPagesCount();

			extAttainment *= readPagesCount;
			// Attainment is multiplied by the page count and then divided by 5. For example,
			// Attainment 100 with roll 100 and 5 pages gives 100, and Qualification 50 with roll
			// 80 gives 40, so BasePoint is 140.
			extAttainment /= 5;

			bookState.BasePoint = (short) (extAttainment + extQualification);
		}

		public void RecalculateBooksPoint()
		{
			for (int i = 0; i < BookStates.Length; ++i)
				RecalculateBookPoint(i);
		}

		/// <summary>
		/// Maps 1 to -1 and -1 to 1.
		/// </summary>
		public static sbyte GetAdversaryId(sbyte selfPlayerId)
		{
			return (sbyte) (selfPlayerId * -1);
		}

		#region SubClass

		/// <summary>棋谱</summary>
		public class BookState
		{
			public readonly LifeSkillItem LifeSkill;
			/// <summary>
			/// Set by RecalculateBookPoint and summed by operations as their base point when they
			/// are built.
			/// </summary>
			public short BasePoint;

			/// <summary>
			/// 剩余冷却时间
			/// </summary>
			/// <value>大于0则是冷却中</value>
			public int RemainingCd;

			/// <summary>
			/// 伪装时间
			/// </summary>
			/// <value>若伪装时间没结束，显示值将与<see cref="RemainingCd"/>相反</value>
			public int CoveringCd;

			public bool IsCd
			{
				get { return RemainingCd > 0; }
			}

			/// <summary>
			/// CoveringCd -1 means no disguise. A value of 0 hides a real cooldown, and a value
			/// above 0 fakes one on a ready book. Any other combination shows the real state.
			/// </summary>
			public bool IsDisplayCd
			{
				get
				{
					// 冷却中且已伪装结束，显示非冷却状态
					if (IsCd && CoveringCd == 0)
						return false;
					// 非冷却中且伪装未结束，则显示为冷却状态
					if (!IsCd && CoveringCd > 0)
						return true;
					return IsCd;
				}
			}

			public BookState(LifeSkillItem lifeSkill)
			{
				LifeSkill = lifeSkill;
				BasePoint = 0;
				RemainingCd = 0;
				// Starts with no disguise.
				CoveringCd = -1;
			}
		}

		/// <summary>效果卡</summary>
		public class EffectCard
		{
			public readonly sbyte EffectCardId;

			/// <summary>
			/// global:: is needed because, inside this class, the name Config refers to this
			/// property rather than the namespace. The lookup runs on every access.
			/// </summary>
			public LifeSkillCombatEffectItem Config { get { return global::Config.LifeSkillCombatEffect.Instance[EffectCardId]; } }

			public EffectCard(sbyte effectCardId)
			{
				EffectCardId = effectCardId;
			}
		}

		#endregion
	}

	#endregion

	#region Cell

	/// <summary>
	/// Holds at most one active piece plus a history. The settled piece, the thesis, is derived
	/// from these two and is never stored.
	/// </summary>
	public class Cell
	{
		public readonly int Index;
		private Operation.WithCoordinate _ActiveOperation;
		/// <summary>
		/// Kept in placement order, newest last. GetThesis and SetActiveOperation both read from
		/// the end.
		/// </summary>
		public readonly List<Operation.WithCoordinate> HistoryOperations = new List<Operation.WithCoordinate>();

		public Cell(int index)
		{
			Index = index;
		}

		public Operation.WithCoordinate ActiveOperation
		{
			get { return _ActiveOperation; }
		}

		/// <summary>
		/// 以棋盘正中为原点的坐标
		/// </summary>
		public SByteCoordinate Coordinate
		{
			get { return GetCenterAnchoredCoordinate(Index); }
		}

		/// <summary>
		/// Callers settling a piece must add it to history before passing null, because clearing
		/// fires OnGridActiveFixed on whatever is newest in history.
		/// </summary>
		public void SetActiveOperation(Operation.WithCoordinate operation)
		{
			if (operation != null)
				Debug.Assert(operation.Coordinate == Coordinate);
			_ActiveOperation = operation;
			if (operation == null)
			{
				if (HistoryOperations.Count > 0 && HistoryOperations[HistoryOperations.Count - 1] is Operation.WithPoint oOperationWithCoordinate)
				{
					oOperationWithCoordinate.OnGridActiveFixed();
				}
			}
		}

		/// <summary>获取棋谱</summary>
		public Operation.WithPoint GetThesis()
		{
			// 如果是进行态
			if (_ActiveOperation != null)
				return null;
			// 落子次数不足
			if (HistoryOperations.Count < 1)
				return null;

			// Scans from newest to oldest, so a later point piece hides earlier ones until history
			// is cleared.
			for (int i = HistoryOperations.Count - 1; i >= 0; --i)
			{
				if (HistoryOperations[i] is Operation.WithPoint thesis)
					return thesis;
			}

			return null;
		}

		/// <summary>
		/// Ring score: the outer ring scores 0, the next ring 1, the ring around the center 2 and
		/// the center 3. The larger of |X| and |Y| decides, so (1,2) scores 1. The whole board adds
		/// up to 35.
		/// </summary>
		public int GetThesisScore()
		{
			var coordinate = Coordinate;
			if (Math.Abs(coordinate.X) == 3 || Math.Abs(coordinate.Y) == 3)
				return 0;
			if (Math.Abs(coordinate.X) == 2 || Math.Abs(coordinate.Y) == 2)
				return 1;
			if (Math.Abs(coordinate.X) == 1 || Math.Abs(coordinate.Y) == 1)
				return 2;
			return 3;
		}
	}

	#endregion

	#region Operations

	public abstract class Operation
	{
		public LifeSkillBattleLogic Game;

		/// <summary>玩家的id</summary>
		private sbyte _PlayerId;

		/// <summary>操作玩家ID</summary>
		/// <value>先手为 1，后手为 -1</value>
		public sbyte PlayerId
		{
			get => _PlayerId;
		}

		protected Operation(Player player)
		{
			_PlayerId = player.Id;
			Game = player.Game;
		}

		/// <summary>
		/// Used by the transition effect to hand a settled piece to the other side. Scoring follows
		/// the new id.
		/// </summary>
		public void ChangePlayerId(sbyte playerId)
		{
			_PlayerId = playerId;
		}

		#region SubClass

		public abstract class WithCoordinate : Operation
		{
			public readonly Cell Cell;

			/// <summary>
			/// The cell is resolved once here. GetCell creates it if the slot is empty.
			/// </summary>
			protected WithCoordinate(Player player, SByteCoordinate coordinate) : base(player)
			{
				Cell = player.Game.GetCell(coordinate);
			}

			/// <summary>
			/// Reference equality: true only while this exact object is the cell's active piece.
			/// Answer and RhetoricalQuestion assert it on their targets.
			/// </summary>
			public bool IsActive => Cell.ActiveOperation == this;
			public SByteCoordinate Coordinate => Cell.Coordinate;
		}

		public abstract class WithPoint : WithCoordinate
		{
			/// <summary>
			/// Fixed when the piece is built. Later book recalculations do not change it.
			/// </summary>
			private readonly int _BasePoint;
			/// <summary>
			/// ProcessActiveCells resets this to 0 for settled pieces and rebuilds it from area
			/// cards every turn.
			/// </summary>
			public int EffectPoint;
			public readonly ISet<LifeSkillBattleLogic.Player.EffectCard> EffectCards;

			public int Point
			{
				// Clamped at zero. For example, a base of 100 with an effect of -130 gives 0.
				get { return Math.Max(_BasePoint + EffectPoint, 0); }
			}

			public abstract void ApplyEffectCard(LifeSkillBattleLogic.Player.EffectCard effectCard);

			/// <summary>
			/// Lazy. Only cards that are both passed in and already kept by this piece are applied.
			/// The kept set is then replaced by exactly those cards, and the pooled set goes back
			/// to EasyPool only after the caller has enumerated to the end.
			/// </summary>
			public IEnumerable<LifeSkillBattleLogic.Player.EffectCard> ApplyEffectCards(IEnumerable<LifeSkillBattleLogic.Player.EffectCard> effectCards)
			{
				var cards = EasyPool.Get<HashSet<Player.EffectCard>>();
				cards.Clear();
				foreach (var effectCard in effectCards)
				{
					if (EffectCards.Contains(effectCard))
					{
						cards.Add(effectCard);
						ApplyEffectCard(effectCard);
					}
				}

				// Kept cards that were not selected this time are dropped, so later area and
				// settlement effects see only the cards that were applied.
				EffectCards.Clear();

				foreach (var card in cards)
				{
					EffectCards.Add(card);
					yield return card;
				}

				EasyPool.Free(cards);
			}

			/// <summary>
			/// effectCards is only read. Of the cards offered, this keeps just the two area
			/// sub-effects that ProcessActiveCells handles.
			/// </summary>
			protected WithPoint(Player player, SByteCoordinate coordinate, int point, ref ICollection<LifeSkillBattleLogic.Player.EffectCard> effectCards) : base(player, coordinate)
			{
				_BasePoint = point;
				EffectPoint = 0;
				EffectCards = new HashSet<LifeSkillBattleLogic.Player.EffectCard>();
				EffectCards.UnionWith(effectCards.Where(e
					=> e.Config.SubEffect == ELifeSkillCombatEffectSubEffect.SelfThesisChangeAroundHouseActivePointWithParam ||
					   e.Config.SubEffect == ELifeSkillCombatEffectSubEffect.SelfThesisCancelAroundHouseThesisEffect4));
			}

			/// <summary>
			/// Called by Cell.SetActiveOperation(null) when this piece is the newest history entry.
			/// </summary>
			public abstract void OnGridActiveFixed();
		}

		/// <summary>
		/// Its base point is the sum of the selected books. Its card hook does nothing, so answers
		/// act only through the area cards they keep.
		/// </summary>
		public class Answer : WithPoint
		{
			public readonly Question Target;
			public readonly IEnumerable<LifeSkillBattleLogic.Player.BookState> UsedBooks;

			public Answer(Player player, SByteCoordinate coordinate, IEnumerable<LifeSkillBattleLogic.Player.BookState> books, ref ICollection<Player.EffectCard> effectCards, Question target)
				: base(player, coordinate, books.Sum(book => book.BasePoint), ref effectCards)
			{
				Debug.Assert(books != null);
				UsedBooks = books;
				Debug.Assert(target != null && target.IsActive);
				Target = target;
			}

			public override void ApplyEffectCard(Player.EffectCard effectCard)
			{
			}

			public override void OnGridActiveFixed()
			{
			}
		}

		/// <summary>
		/// The forced flag is set only when CalcUsableOperations builds the int.MaxValue candidate.
		/// ApplyOperation handles both forms the same way.
		/// </summary>
		public class Suicide : Operation
		{
			public readonly bool IsForced;

			public Suicide(Player player, bool forced = false) : base(player)
			{
				IsForced = forced;
			}
		}

		public class Giveup : Operation
		{
			public readonly bool IsForced;

			public Giveup(Player player, bool forced = false) : base(player)
			{
				IsForced = forced;
			}
		}

		/// <summary>
		/// Keeps four more settlement and display sub-effects on top of the area cards kept by the
		/// base class.
		/// </summary>
		public class Question : WithPoint
		{
			public readonly IEnumerable<LifeSkillBattleLogic.Player.BookState> UsedBooks;
			/// <summary>
			/// Kept for the effects that touch this player's books and draw pile.
			/// </summary>
			protected readonly Player _Player;

			public Question(Player player, SByteCoordinate coordinate, IEnumerable<LifeSkillBattleLogic.Player.BookState> books, ref ICollection<Player.EffectCard> effectCards)
				: base(player, coordinate, books.Sum(book => book.BasePoint), ref effectCards)
			{
				_Player = player;
				Debug.Assert(books != null);
				UsedBooks = books;
				EffectCards.UnionWith(effectCards.Where(e
					=> e.Config.SubEffect == ELifeSkillCombatEffectSubEffect.SelfThesisWhenFixedDoPickWithAroundHouseThesisCount ||
					   e.Config.SubEffect == ELifeSkillCombatEffectSubEffect.SelfThesisWhenFixedDoCancelAroundHouseAllQuestionLowAndThesisLow ||
					   e.Config.SubEffect == ELifeSkillCombatEffectSubEffect.SelfGridClearBookStatesWhenAnswerd ||
					   e.Config.SubEffect == ELifeSkillCombatEffectSubEffect.SelfGridCoverBookStatesWhenAllQuestion));
			}

			public override void ApplyEffectCard(Player.EffectCard effectCard)
			{
				var sign = effectCard.Config.SubEffectParameters[0] * PlayerId;
				var forward = effectCard.Config.SubEffectParameters[1];
				var cross = effectCard.Config.SubEffectParameters[2];
				var decrease = effectCard.Config.SubEffectParameters[3];
				switch (effectCard.Config.SubEffect)
				{
					case ELifeSkillCombatEffectSubEffect.SelfGridCoverBookStatesWhenAllQuestion:
						{
							// The magnitude sets how many books are examined, and the sign chooses
							// which state to show.
							var turn = Math.Abs(decrease);
							var positive = decrease > 0;
							// Covers at most |decrease| books in grade order. A positive value
							// fakes them as cooling, a negative one as ready.
							foreach (var bookState in _Player.BookStates)
							{
								if (turn <= 0)
								{
									break;
								}

								// CoveringCd 1 makes a ready book show as cooling, and 0 makes a
								// cooling book show as ready. A book already shown that way is
								// left alone but still counts toward the total, so with decrease
								// 3, only grades 0–2 are considered.
								if (bookState.IsDisplayCd != positive)
									bookState.CoveringCd = positive ? 1 : 0;

								--turn;
							}

							break;
						}
				}
			}

			/// <summary>
			/// Runs when this question settles into history through ProcessActiveCells. Subclasses
			/// inherit it.
			/// </summary>
			public override void OnGridActiveFixed()
			{
				foreach (var card in EffectCards)
				{
					// house is parameter 0 times PlayerId. Parameter 1 targets this player's own
					// side and -1 the adversary; for example, PlayerId -1 with parameter 1 gives
					// -1.
					var house = card.Config.SubEffectParameters[0] * PlayerId;
					var forward = card.Config.SubEffectParameters[1];
					var cross = card.Config.SubEffectParameters[2];
					switch (card.Config.SubEffect)
					{
						// 回答时清空
						case ELifeSkillCombatEffectSubEffect.SelfGridClearBookStatesWhenAnswerd
							when PlayerId == house && Game.GetCell(Coordinate).GetThesis()?.PlayerId != PlayerId:
							{
								// The guard passes only when parameter 0 is 1 and the cell's
								// current thesis is not this player's. Then every one of the
								// player's books comes off cooldown.
								foreach (var bookState in _Player.BookStates)
								{
									bookState.RemainingCd = 0;
								}

								break;
							}

						// 自身落子：抽取己方棋子数量的卡
						case ELifeSkillCombatEffectSubEffect.SelfThesisWhenFixedDoPickWithAroundHouseThesisCount:
							{
								// 计算己方的棋译数
								var houseCount = LifeSkillBattleLogic.OffsetIterate(Coordinate, forward, cross)
									.Count(target => Game.GetCell(target).GetThesis()?.PlayerId == house);
								// 给与方卡牌
								_Player.GetSubstituteCards(houseCount);
								// The draw equals the number of area targets whose thesis belongs
								// to house, capped by hand space and the pile. Three matches with
								// eight cards in hand draws 1.
								break;
							}

						// 自身落子：周围己方棋谱清除
						case ELifeSkillCombatEffectSubEffect.SelfThesisWhenFixedDoCancelAroundHouseAllQuestionLowAndThesisLow:
							// 计算周围的棋谱
							foreach (var cancelCoordinate in LifeSkillBattleLogic.OffsetIterate(Coordinate, forward, cross))
							{
								// Wiping history removes the neighbour's thesis and its score. A
								// cell with an active piece never matches, because GetThesis
								// returns null there.
								var cell = Game.GetCell(cancelCoordinate);
								// 己方的棋译则清除注册的棋局
								if (cell.GetThesis()?.PlayerId == house)
								{
									cell.HistoryOperations.Clear();
								}
							}

							break;
					}
				}
			}
		}

		/// <summary>
		/// The special card is added to the kept set, so ApplyEffectCards applies it only if it is
		/// also among the selected cards.
		/// </summary>
		public class SpecialQuestion : Question
		{
			private readonly Player.EffectCard _SpecialCard;

			public SpecialQuestion(Player player, SByteCoordinate coordinate, IEnumerable<LifeSkillBattleLogic.Player.BookState> books, ref ICollection<Player.EffectCard> effectCards, Player.EffectCard specialCard)
				: base(player, coordinate, books, ref effectCards)
			{
				Debug.Assert(specialCard != null);
				_SpecialCard = specialCard;
				EffectCards.Add(_SpecialCard);
			}

			/// <summary>
			/// The switch uses the special card's sub-effect, while sign, forward and cross come
			/// from whichever card is being applied. Two of the cases do nothing.
			/// </summary>
			public override void ApplyEffectCard(Player.EffectCard effectCard)
			{
				base.ApplyEffectCard(effectCard);
				var sign = effectCard.Config.SubEffectParameters[0] * PlayerId;
				var forward = effectCard.Config.SubEffectParameters[1];
				var cross = effectCard.Config.SubEffectParameters[2];
				var cell = Game.GetCell(Coordinate);
				switch (_SpecialCard.Config.SubEffect)
				{
					// 周遭棋盘各格追问回答
					case ELifeSkillCombatEffectSubEffect.SelfExtraQuestionAroundHouseThesisLow:
						break;
					case ELifeSkillCombatEffectSubEffect.SelfExtraQuestionAroundHouseThesisBreakWhenAdversaryThesisHigh:
						break;
					case ELifeSkillCombatEffectSubEffect.SelfExtraQuestionOnHouseThesisLowAndRecycleCard:
						if (cell != null)
						{
							var thesis = cell.GetThesis();
							// sign is parameter 0 times PlayerId, so parameter -1 targets the
							// adversary's piece.
							if (thesis != null && thesis.PlayerId == sign)
							{
								if (thesis.Point < Point)
								{
									var cards = cell.HistoryOperations;
									foreach (var card in cards)
									{
										if (card is WithPoint thesisCard && thesisCard.EffectCards != null)
										{
											// Every point piece in the cell's history gives up its
											// kept cards to the back of this player's pile and
											// keeps none.
											_Player.PushSubstituteCards(thesisCard.EffectCards);
											thesisCard.EffectCards.Clear();
										}
									}
								}
							}
						}

						break;
					case ELifeSkillCombatEffectSubEffect.SelfExtraQuestionOnHouseThesisLowAndTransition:
						if (cell != null)
						{
							var thesis = cell.GetThesis();
							if (thesis != null && thesis.PlayerId == sign)
							{
								if (thesis.Point < Point)
								{
									// The settled piece changes sides, so CalculateScore now
									// counts its ring score for this player.
									thesis.ChangePlayerId(PlayerId);
								}
							}
						}

						break;
				}
			}
		}

		/// <summary>
		/// Its UsedBooks field hides the base field but holds the same books, which is why
		/// ApplyOperation charges cooldowns through the Question view.
		/// </summary>
		public class RhetoricalQuestion : Question
		{
			public readonly Question Target;
			public readonly IEnumerable<LifeSkillBattleLogic.Player.BookState> UsedBooks;

			public RhetoricalQuestion(Player player, SByteCoordinate coordinate, IEnumerable<LifeSkillBattleLogic.Player.BookState> books, ref ICollection<Player.EffectCard> effectCards, Question target)
				: base(player, coordinate, books, ref effectCards)
			{
				Debug.Assert(books != null);
				UsedBooks = books;
				Debug.Assert(target != null && target.IsActive);
				Target = target;
			}
		}

		#endregion

		#endregion
	}

	private int _OperationCount = 0;

	/// <summary>
	/// Builds candidate operations, each paired with a weight. Answers get basePoint plus 0..199,
	/// plain questions basePoint plus 100..199, rhetorical ones basePoint plus -100..99, and
	/// special questions basePoint. Building candidates changes no cell except through lazy
	/// creation.
	/// </summary>
	public ICollection<(LifeSkillBattleLogic.Operation, int)> CalcUsableOperations(Player player, IEnumerable<Player.EffectCard> usableEffectCards)
	{
		// Every candidate is a new object, so tuples never collapse into one another in this set.
		var operations = new HashSet<(LifeSkillBattleLogic.Operation, int)>();
		// 只进行顺序判断一遍的效果控制器
		var loopOnce = false;
		// One set is reused as input for every constructor. Each constructor copies the matching
		// cards into its own set, so refilling this one does not alter earlier candidates.
		var usableEffectCardDump = new HashSet<Player.EffectCard>();
		// A ref argument must be a variable of exactly the parameter's type, hence this
		// ICollection alias.
		var usableEffectCardSelfAssignDump = usableEffectCardDump as ICollection<Player.EffectCard>;
		// 根据选定书谱的点数合计获取当前玩家算力
		var basePoint = player.GetSelectedBookStates().Sum(bookState => bookState.BasePoint);
		// positive collects cells where a plain question may go, and negative collects cells next
		// to the adversary's open questions, where a rhetorical question may go.
		var positiveCoordinatesCache = new HashSet<SByteCoordinate>();
		var negitiveCoordinatesCache = new HashSet<SByteCoordinate>();
		// A coordinate next to two open questions keeps the one visited last.
		var rhetoricalTargets = new Dictionary<SByteCoordinate, Operation.Question>();
		// 遍历计算可用的操作：分布为 落子答题，落子提问，反问追问
		for (var byteCoordinateIndex = 0; byteCoordinateIndex < Cells.Length; ++byteCoordinateIndex)
		{
			// Direct indexing, which needs a populated board.
			var cell = Cells[byteCoordinateIndex];
			var coordinate = cell.Coordinate;
			// 判断当前格子状态可用的玩家操作，每个格子只能是三种状态的一种：【无】【提问棋子active】【落子棋子】
			// 落子
			var thesis = cell.GetThesis();
			// 进行棋局规则
			var thesisOperation = cell.ActiveOperation;
			// 落子可反问可使用领域
			if (thesis != null && thesis.PlayerId == player.Id)
			{
				foreach (var (tx, ty) in _Offset8)
				{
					// Coordinates may fall off the board here, for example at ±4. The question
					// loop filters them out.
					positiveCoordinatesCache.Add(new SByteCoordinate((sbyte) (coordinate.X + tx), (sbyte) (coordinate.Y + ty)));
				}

				// 如果是对方落子
			}
			else if (thesisOperation != null && thesisOperation.PlayerId != player.Id)
			{
				// 提问
				switch (thesisOperation)
				{
					// An adversary's active question can be answered on its own cell.
					case Operation.Question question:
						usableEffectCardDump.Clear();
						usableEffectCardDump.UnionWith(usableEffectCards);
						operations.Add((new Operation.Answer(player, cell.Coordinate, player.GetSelectedBookStates(), ref usableEffectCardSelfAssignDump, question), basePoint + Random.Next(0, 200)));
						// A rhetorical question can be answered, but it opens no neighbours for
						// further rhetorical questions.
						if (!(question is Operation.RhetoricalQuestion))
						{
							foreach (var (tx, ty) in _Offset8)
							{
								negitiveCoordinatesCache.Add(new SByteCoordinate((sbyte) (coordinate.X + tx), (sbyte) (coordinate.Y + ty)));
								rhetoricalTargets[new SByteCoordinate((sbyte) (coordinate.X + tx), (sbyte) (coordinate.Y + ty))] = question;
							}
						}

						break;
				}
			}
		}

		// 落子空位置可用的操作
		for (var offsetY = -LifeSkillBattleLogic.BoardRadius; offsetY <= LifeSkillBattleLogic.BoardRadius; ++offsetY)
		{
			for (var offsetX = -LifeSkillBattleLogic.BoardRadius; offsetX <= LifeSkillBattleLogic.BoardRadius; ++offsetX)
			{
				// Keeps only the four corners and the four edge midpoints, such as (3,3) and
				// (3,0). These eight cells are always considered even with no pieces of one's own.
				if (!(Math.Abs(offsetX) == LifeSkillBattleLogic.BoardRadius && Math.Abs(offsetY) == LifeSkillBattleLogic.BoardRadius ||
				    Math.Abs(offsetX) == LifeSkillBattleLogic.BoardRadius && offsetY == 0 ||
				    offsetX == 0 && Math.Abs(offsetY) == LifeSkillBattleLogic.BoardRadius))
					continue;
				positiveCoordinatesCache.Add(new SByteCoordinate((sbyte) offsetX, (sbyte) offsetY));
			}
		}

		// 添加一般提问
		foreach (var generalCoordinate in positiveCoordinatesCache)
		{
			if (Math.Abs(generalCoordinate.X) > LifeSkillBattleLogic.BoardRadius || Math.Abs(generalCoordinate.Y) > LifeSkillBattleLogic.BoardRadius)
				continue;
			var cell = Cells[GetCellIndex(generalCoordinate)];
			// Only fully empty cells qualify, with no active piece and no thesis.
			if (cell.ActiveOperation != null || cell.GetThesis() != null)
				continue;
			usableEffectCardDump.Clear();
			usableEffectCardDump.UnionWith(usableEffectCards);
			operations.Add((new Operation.Question(player, cell.Coordinate, player.GetSelectedBookStates(), ref usableEffectCardSelfAssignDump), basePoint + Random.Next(100, 200)));
		}

		// 添加反问
		foreach (var generalCoordinate in negitiveCoordinatesCache)
		{
			if (Math.Abs(generalCoordinate.X) > LifeSkillBattleLogic.BoardRadius || Math.Abs(generalCoordinate.Y) > LifeSkillBattleLogic.BoardRadius)
				continue;
			var cell = Cells[GetCellIndex(generalCoordinate)];
			if (cell.ActiveOperation != null || cell.GetThesis() != null)
				continue;
			// A cell found in both caches yields both a plain question and a rhetorical question.
			usableEffectCardDump.Clear();
			usableEffectCardDump.UnionWith(usableEffectCards);
			// The target is the adversary's active question next to this cell.
			operations.Add((new Operation.RhetoricalQuestion(player, cell.Coordinate, player.GetSelectedBookStates(), ref usableEffectCardSelfAssignDump, rhetoricalTargets[generalCoordinate]), basePoint + Random.Next(-100, 100)));
		}

		// 添加特殊提问
		foreach (var effectCard in usableEffectCards)
		{
			// sign is parameter 0 times the player's id and gives the owner of the thesis the card
			// looks for.
			var sign = effectCard.Config.SubEffectParameters[0] * player.Id;
			var forward = effectCard.Config.SubEffectParameters[1];
			var cross = effectCard.Config.SubEffectParameters[2];
			var decrease = effectCard.Config.SubEffectParameters[3];

			// Each card is tested against every cell, so one card can produce several candidates.
			for (var cIndex = 0; cIndex < Cells.Length; ++cIndex)
			{
				var cell = GetCell(cIndex);
				var thesis = cell.GetThesis();
				var thesisCoordinate = cell.Coordinate;
				switch (effectCard.Config.SubEffect)
				{
					// 周遭棋盘各格追问回答
					case ELifeSkillCombatEffectSubEffect.SelfExtraQuestionAroundHouseThesisLow:
						// A matching thesis weaker than basePoint yields a special question on
						// each area target, whether or not that target is empty.
						if (thesis != null && thesis.PlayerId == sign && thesis.Point < basePoint)
						{
							foreach (var targetCoordinate in OffsetIterate(thesisCoordinate, forward, cross))
							{
								usableEffectCardDump.Clear();
								usableEffectCardDump.UnionWith(usableEffectCards);
								operations.Add((new Operation.SpecialQuestion(player, targetCoordinate, player.GetSelectedBookStates(), ref usableEffectCardSelfAssignDump, effectCard), basePoint));
							}
						}

						break;

					// 周遭棋盘各格追问回答（跳过点数更高的棋译）
					case ELifeSkillCombatEffectSubEffect.SelfExtraQuestionAroundHouseThesisBreakWhenAdversaryThesisHigh:
						if (thesis != null && thesis.PlayerId == sign)
						{
							// Only targets holding a thesis stronger than basePoint are skipped,
							// and the other targets are still produced.
							foreach (var targetCoordinate in OffsetIterate(thesisCoordinate, forward, cross, 
								p => GetCell(p).GetThesis() is { } t && t.Point > basePoint))
							{
								usableEffectCardDump.Clear();
								usableEffectCardDump.UnionWith(usableEffectCards);
								operations.Add((new Operation.SpecialQuestion(player, targetCoordinate, player.GetSelectedBookStates(), ref usableEffectCardSelfAssignDump, effectCard), basePoint));
							}
						}

						break;

					// 棋谱进行回答并回收临场牌：我方临场牌添加至棋局上，对方临场牌回收
					case ELifeSkillCombatEffectSubEffect.SelfExtraQuestionOnHouseThesisLowAndRecycleCard:
					// 棋谱进行回答并置换操作玩家
					case ELifeSkillCombatEffectSubEffect.SelfExtraQuestionOnHouseThesisLowAndTransition:
						// 找到对方棋局才能使用
						if (thesis != null && thesis.PlayerId == sign && thesis.Point < basePoint)
						{
							// Both of these sub-effects produce a single candidate on the thesis
							// cell itself.
							usableEffectCardDump.Clear();
							usableEffectCardDump.UnionWith(usableEffectCards);
							operations.Add((new Operation.SpecialQuestion(player, thesisCoordinate, player.GetSelectedBookStates(), ref usableEffectCardSelfAssignDump, effectCard), basePoint));
						}

						break;
				}
			}
		}

		// 认输
		if (loopOnce)
		{
			operations.Add((new Operation.Suicide(player, true), int.MaxValue));
		}
		else
		{
			// Suicide gets the lowest possible int weight, and Giveup a fixed -1.
			operations.Add((new Operation.Suicide(player, false), int.MinValue));
			operations.Add((new Operation.Giveup(player, false), -1));
		}

		return operations;
	}

	/// <summary>
	/// The eight neighbours at distance 1, orthogonal and diagonal. CalcUsableOperations uses them,
	/// while OffsetIterate uses its own scaled distances.
	/// </summary>
	private static readonly (sbyte, sbyte)[] _Offset8 =
	{
		(0, 1),
		(0, -1),
		(1, 0),
		(-1, 0),
		(1, 1),
		(-1, -1),
		(1, -1),
		(-1, 1),
	};
}
