/*
 * Runs the life-skill battle screen. It gathers both characters' life skills, attainments and
 * qualifications from game data, then drives a turn loop on a 7×7 board until LifeSkillBattleLogic
 * reports a winner. OnInit waits for the listener id, resets state and requests the prepared
 * battle args. OnNotifyGameData receives those args and the monitored fields, then starts
 * SelectLifeSkillType when no type was passed, or MainProcess directly. MainProcess builds one
 * PlayerManuel or PlayerAi per side, and each turn RefreshCells computes the usable operations,
 * which become clickable cells or the AI's candidate list. Each side's ProcessTurn blocks until an
 * operation is committed, and the close button works only after the loop ends and clears
 * _currentProcess.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DG.Tweening;
using FrameWork;
using GameData.Common;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using static GameData.GameDataBridge.GameDataBridge;
using Random = UnityEngine.Random;

public partial class UI_LifeSkillBattle : UIBase
{
	/// <summary>
	/// Hidden in OnInit and shown only when MainProcess ends with a winner.
	/// </summary>
	public CButton CloseButton;
	/// <summary>
	/// Panel for player id 1; GetPlayerPanel in both controller classes sends id 1 here and any
	/// other id to PanelAdversary.
	/// </summary>
	public Refers PanelSelf;
	public Refers PanelAdversary;
	/// <summary>
	/// Parent of the 49 pooled cell objects; a child's sibling index is the board index passed to
	/// LifeSkillBattleLogic.GetCell and GetCellIndex.
	/// </summary>
	public RectTransform Cells;
	public TextMeshProUGUI Status;

	/// <summary>
	/// Null until MainProcess starts a game; OnClickClose and the null-conditional GetCell call in
	/// RefreshCells depend on that.
	/// </summary>
	private LifeSkillBattleLogic _logic;
	/// <summary>
	/// -1 means not chosen yet; SelectLifeSkillType then fills it from the prepare screen.
	/// </summary>
	private sbyte _lifeSkillType;
	private int _characterIdSelf;
	private int _characterIdAdversary;
	private CharacterDisplayData _displayDataSelf = null;
	private CharacterDisplayData _displayDataAdversary = null;
	/// <summary>
	/// Null until a LifeSkillItems notification arrives for that character; IsPreparing waits on
	/// all four of these lists and structs.
	/// </summary>
	private List<LifeSkillItem> _lifeSkillItemsSelf = null;
	private List<LifeSkillItem> _lifeSkillItemsAdversary = null;
	/// <summary>
	/// The first slot is set to -1 when the listener id is ready, as a pending marker; a
	/// deserialized value replaces it.
	/// </summary>
	private LifeSkillShorts _lifeSkillAttainmentsSelf = default;
	private LifeSkillShorts _lifeSkillAttainmentsAdversary = default;
	private LifeSkillShorts _lifeSkillQualificationsSelf = default;
	private LifeSkillShorts _lifeSkillQualificationsAdversary = default;
	/// <summary>
	/// 1 means self opens and -1 the adversary; MainProcess starts its phase from this and flips
	/// the sign each turn.
	/// </summary>
	private sbyte _firstTurnPlayerId;
	/// <summary>
	/// Non-null while a battle coroutine runs; OnClickClose refuses to close until MainProcess
	/// resets it on a win.
	/// </summary>
	private Coroutine _currentProcess = null;

	/// <summary>
	/// Static switches: when set, self is driven by PlayerAi, or the adversary by PlayerManuel,
	/// instead of the default controller.
	/// </summary>
	public static bool IsPlayerUseAI = false;
	public static bool IsAdversaryUseManual = false;
	
	/// <summary>
	/// Registers pool sources from the hidden Templates, then creates 49 board cells plus 9 book
	/// states and 9 effect cards for each panel. RefreshCells lays the cells out as 7 columns by 7
	/// rows. Each cell is named after the center-anchored coordinate of its index.
	/// </summary>
	private void Awake()
	{
		var templates = this.CGet<Refers>("Templates");
		// Deactivating the templates keeps the pool sources themselves from showing on screen.
		templates.gameObject.SetActive(false);

		PoolManager.SetSrcObject("BookState", templates.CGet<GameObject>("BookState"));
		PoolManager.SetSrcObject("EffectCard", templates.CGet<GameObject>("EffectCard"));
		PoolManager.SetSrcObject("Cell", templates.CGet<GameObject>("Cell"));
		for (int i = 0; i < 49; i++)
		{
			var cell = PoolManager.GetObject("Cell");
			cell.transform.SetParent(Cells);
			cell.transform.localScale = Vector3.one;
			cell.name = $"{LifeSkillBattleLogic.GetCenterAnchoredCoordinate(i)}";
		}

		// Both panels get the same child names and order, so index-based lookups line up on both
		// sides.
		for (int i = 0; i < 9; i++)
		{
			var bookState = PoolManager.GetObject("BookState");
			bookState.transform.SetParent(PanelSelf.CGet<RectTransform>("BookStates"));
			bookState.transform.localScale = Vector3.one;
			bookState.name = $"{"BookState"}{i}";

			bookState = PoolManager.GetObject("BookState");
			bookState.transform.SetParent(PanelAdversary.CGet<RectTransform>("BookStates"));
			bookState.transform.localScale = Vector3.one;
			bookState.name = $"{"BookState"}{i}";
		}

		for (int i = 0; i < 9; i++)
		{
			var effectCard = PoolManager.GetObject("EffectCard");
			effectCard.transform.SetParent(PanelSelf.CGet<RectTransform>("EffectCards"));
			effectCard.transform.localScale = Vector3.one;
			effectCard.name = $"{"EffectCard"}{i}";

			effectCard = PoolManager.GetObject("EffectCard");
			effectCard.transform.SetParent(PanelAdversary.CGet<RectTransform>("EffectCards"));
			effectCard.transform.localScale = Vector3.one;
			effectCard.name = $"{"EffectCard"}{i}";
		}
	}

	/// <summary>
	/// Returns every pooled child to its pool before the pool sources are removed, which undoes
	/// what Awake built.
	/// </summary>
	private void OnDestroy()
	{
		foreach (RectTransform cell in Cells)
			PoolManager.Destroy("Cell", cell.gameObject);
		foreach (RectTransform bookState in PanelAdversary.CGet<RectTransform>("BookStates"))
			PoolManager.Destroy("BookState", bookState.gameObject);
		foreach (RectTransform bookState in PanelSelf.CGet<RectTransform>("BookStates"))
			PoolManager.Destroy("BookState", bookState.gameObject);
		foreach (RectTransform effectCard in PanelAdversary.CGet<RectTransform>("EffectCards"))
			PoolManager.Destroy("EffectCard", effectCard.gameObject);
		foreach (RectTransform effectCard in PanelSelf.CGet<RectTransform>("EffectCards"))
			PoolManager.Destroy("EffectCard", effectCard.gameObject);
		
		// Source removal comes after all Destroy calls, which still use these pool keys.
		PoolManager.RemoveData("EffectCard");
		PoolManager.RemoveData("BookState");
		PoolManager.RemoveData("Cell");
	}

	/// <summary>
	/// Reads the enemy id and optional life-skill type, takes self as the Taiwu character, and
	/// defers the rest of setup until the listener id exists. That is needed because AddMethodCall
	/// uses Element.GameDataListenerId.
	/// </summary>
	public override void OnInit(ArgumentBox argsBox)
	{
		argsBox.Get("EnemyId", out _characterIdAdversary);
		_characterIdSelf = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		// A missing type and the Total value both become -1, which later routes to the prepare
		// screen.
		if (!argsBox.Get("LifeSkillType", out _lifeSkillType) || _lifeSkillType == Config.LifeSkillType.Total)
		{
			_lifeSkillType = -1;
		}
		// Self moves first unless the prepare screen picks otherwise.
		_firstTurnPlayerId = 1;
		
		CloseButton.gameObject.SetActive(false);
		_logic = null;
		Element.OnListenerIdReady += () =>
		{
			AudioManager.Instance.PlayMusic("jiaoyi_loop_2", 0.3f, 100);
			AudioManager.Instance.PlayAmbience(AudioManager.DummyAudioName, 1.0f, 100);
			
			Status.text = String.Empty;
			_lifeSkillItemsSelf = null;
			_lifeSkillItemsAdversary = null;
			// These -1 markers make IsPreparing report pending until fresh values for both sides
			// are deserialized.
			_lifeSkillAttainmentsSelf.Items.FixedElementField = -1;
			_lifeSkillAttainmentsAdversary.Items.FixedElementField = -1;
			_lifeSkillQualificationsSelf.Items.FixedElementField = -1;
			_lifeSkillQualificationsAdversary.Items.FixedElementField = -1;
			// _logic is null at this point, so RefreshCells only clears and positions the cells.
			RefreshCells();
			
			// The reply is handled in OnNotifyGameData; the id list puts self first, so data[0]
			// there is self.
			AddMethodCall(Element.GameDataListenerId, (ushort)DataDomainEnum.Character,
				(ushort)CharacterDataMethods.GetPreparedLifeSkillBattleArgs, new List<int> { _characterIdSelf, _characterIdAdversary });
		};
	}

	/// <summary>
	/// Watches the same three character fields on both characters; each change arrives as a
	/// DataModification in OnNotifyGameData and fills the fields IsPreparing waits on.
	/// </summary>
	public override void InitMonitorFieldIds()
	{
		uint[] fields = { (uint)CharacterDefKey.LifeSkillItems, (uint)CharacterDefKey.LifeSkillAttainments, (uint)CharacterDefKey.LifeSkillQualifications };
		MonitorFields.Add(new MonitorDataField(
			(ushort)DataDomainEnum.Character, 
			(ushort)DataItemEnum.Character,
			(uint)_characterIdSelf, fields));

		MonitorFields.Add(new MonitorDataField(
			(ushort)DataDomainEnum.Character, 
			(ushort)DataItemEnum.Character,
			(uint)_characterIdAdversary, fields));
	}

	/// <summary>
	/// Coroutine used when no type came with the init args. It shows the prepare UI and waits until
	/// it is active. It then polls the UI's Result every frame until it is not -1, takes FirstTurn,
	/// hides the UI and runs MainProcess.
	/// </summary>
	public IEnumerator SelectLifeSkillType()
	{
		Debug.Assert(_lifeSkillType == -1);
		UIManager.Instance.ShowUI(UIElement.LifeSkillBattlePrepare);
		yield return new WaitUntil(() => UIManager.Instance.IsElementActive(UIElement.LifeSkillBattlePrepare));

		var ui = UIElement.LifeSkillBattlePrepare.UiBaseAs<UI_LifeSkillBattlePrepare>();
		// The assignment inside the predicate is what stores the chosen type; waiting stops at the
		// first result other than -1.
		yield return new WaitUntil(() => (_lifeSkillType = ui.Result) != -1);
		_firstTurnPlayerId = ui.FirstTurn;
		
		UIManager.Instance.HideUI(UIElement.LifeSkillBattlePrepare);
		// Reassigning _currentProcess to the MainProcess coroutine keeps the close guard active
		// until that loop itself clears the field.
		yield return _currentProcess = UIManager.Instance.StartCoroutine(MainProcess());
	}

	#region Button Listeners

	/// <summary>
	/// Ignored before a battle starts (_logic null) or while one runs. Otherwise it restores
	/// world-map music, hides this UI and sends a FireEvent call to the Frame domain.
	/// </summary>
	public void OnClickClose()
	{
		if (_logic is null || _currentProcess is not null) return;
		SingletonObject.getInstance<WorldMapModel>().UpdateBgm(); //返回世界地图他播放他的音乐
		UIManager.Instance.HideUI(Element);
		AddMethodCall(Element.GameDataListenerId, (ushort)DataDomainEnum.Frame,
			(ushort)FrameDataMethods.FireEvent, "", 0);
	}

	#endregion

	#region Event Handler

	/// <summary>
	/// Handles two kinds of notification. Monitored-field changes for either character are
	/// deserialized into the matching self or adversary field, and changes for other character ids
	/// are ignored. The return of GetPreparedLifeSkillBattleArgs fills both panel headers, passes
	/// both characters to the prepare screen and starts the battle coroutine.
	/// </summary>
	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (var wrapper in notifications)
		{
			var pool = wrapper.DataPool;
			var n = wrapper.Notification;
			
			switch (n.Type)
			{
				case NotificationType.DataModification:
				{
					switch (n.Uid.DomainId)
					{
						case (ushort)DataDomainEnum.Character:
							switch (n.Uid.DataId)
							{
								case (ushort)DataItemEnum.Character:
									switch (n.Uid.SubId1)
									{
										case (uint)CharacterDefKey.LifeSkillItems:
											if (n.Uid.SubId0 == (uint)_characterIdSelf)
											{
												Serializer.Deserialize(pool, n.ValueOffset, ref _lifeSkillItemsSelf);
												// A null result becomes an empty list, so
												// IsPreparing still counts the items as received.
												_lifeSkillItemsSelf ??= new List<LifeSkillItem>();
											}
											else if (n.Uid.SubId0 == (uint)_characterIdAdversary)
											{
												Serializer.Deserialize(pool, n.ValueOffset, ref _lifeSkillItemsAdversary);
												_lifeSkillItemsAdversary ??= new List<LifeSkillItem>();
											}
											break;
										case (uint)CharacterDefKey.LifeSkillAttainments:
											if (n.Uid.SubId0 == (uint)_characterIdSelf)
												Serializer.Deserialize(pool, n.ValueOffset, ref _lifeSkillAttainmentsSelf);
											else if (n.Uid.SubId0 == (uint)_characterIdAdversary)
												Serializer.Deserialize(pool, n.ValueOffset, ref _lifeSkillAttainmentsAdversary);
											break;
										case (uint)CharacterDefKey.LifeSkillQualifications:
											if (n.Uid.SubId0 == (uint)_characterIdSelf)
												Serializer.Deserialize(pool, n.ValueOffset, ref _lifeSkillQualificationsSelf);
											else if (n.Uid.SubId0 == (uint)_characterIdAdversary)
												Serializer.Deserialize(pool, n.ValueOffset, ref _lifeSkillQualificationsAdversary);
											break;
									}
									break;
							}
							break;
					}
					break;
				}
				case NotificationType.MethodReturn:
				{
					switch (n.DomainId)
					{
						case (ushort)DataDomainEnum.Character:
							switch (n.MethodId)
							{
								case (ushort)CharacterDataMethods.GetPreparedLifeSkillBattleArgs:
								{
									List<CharacterDisplayData> data = null;
									Serializer.Deserialize(pool, n.ValueOffset, ref data);
									// data[0] and data[1] follow the id order sent from OnInit.
									RefreshPlayerPanelHeader(PanelSelf, _displayDataSelf = data[0]);
									RefreshPlayerPanelHeader(PanelAdversary, _displayDataAdversary = data[1]);

									UIElement.LifeSkillBattlePrepare.SetOnInitArgs(EasyPool.Get<ArgumentBox>()
										.SetObject("self", data[0])
										.SetObject("adversary", data[1])
									);
									// With no type chosen the prepare screen runs first; otherwise
									// the battle loop starts at once.
									_currentProcess = UIManager.Instance.StartCoroutine(_lifeSkillType == -1
											? SelectLifeSkillType()
											: MainProcess());
									break;
								}
							}
							break;
					}
					break;
				}
			}
		}
	}

	#endregion

	/// <summary>
	/// True while any of the six inputs is missing: either item list is null, or any first
	/// attainment or qualification slot is still negative. MainProcess yields on this, so the board
	/// never starts with one side's data absent.
	/// </summary>
	private bool IsPreparing()
	{
		return _lifeSkillItemsSelf is null || _lifeSkillItemsAdversary is null
		                                   || _lifeSkillAttainmentsSelf.Items.FixedElementField < 0
		                                   || _lifeSkillAttainmentsAdversary.Items.FixedElementField < 0
		                                   || _lifeSkillQualificationsSelf.Items.FixedElementField < 0
		                                   || _lifeSkillQualificationsAdversary.Items.FixedElementField < 0;
	}

	/// <summary>
	/// Builds both controllers for the chosen type, then alternates turns. Each turn updates the
	/// books, computes usable operations, waits for the controller's ProcessTurn, applies the
	/// committed operation and sets the panel dialog text. It returns when ApplyOperation names a
	/// winner.
	/// </summary>
	private IEnumerator MainProcess()
	{
		LifeSkillBattleLogic.Player playerSelf = null;
		LifeSkillBattleLogic.Player playerAdversary = null;

		// Ids are 1 for self and -1 for the adversary; any id other than 1 resolves to the
		// adversary.
		LifeSkillBattleLogic.Player GetPlayer(sbyte id) => id == 1 ? playerSelf : playerAdversary;

		void RefreshPlayersPanel()
		{
			RefreshPlayerPanel(PanelSelf, playerSelf);
			RefreshPlayerPanel(PanelAdversary, playerAdversary);
		}

		Debug.Assert(_lifeSkillType != -1);
		// The monitored fields may arrive after the method return that started this coroutine.
		yield return new WaitWhile(IsPreparing);

		_logic = new LifeSkillBattleLogic();
		_logic.NewGame();

		if (IsPlayerUseAI)
		{
			// Each controller receives only skills whose config Type equals the chosen type. It
			// also gets a getter for the other side, resolved lazily because that player is built
			// afterwards.
			playerSelf = new PlayerAi(_logic, 1, _displayDataSelf,
				_lifeSkillItemsAdversary.Where(ls =>
					Config.LifeSkill.Instance[ls.SkillTemplateId].Type == _lifeSkillType),
				GetAttainment(1), GetQualification(1),
				() => GetPlayer(-1), _lifeSkillType);
		}
		else
		{
			playerSelf = new PlayerManuel(_logic, 1, _displayDataSelf,
				_lifeSkillItemsSelf.Where(ls =>
					Config.LifeSkill.Instance[ls.SkillTemplateId].Type == _lifeSkillType),
				GetAttainment(1), GetQualification(1),
				() => GetPlayer(-1), _lifeSkillType);
		}

		if (IsAdversaryUseManual)
		{
			playerAdversary = new PlayerManuel(_logic, -1, _displayDataAdversary,
				_lifeSkillItemsSelf.Where(ls =>
					Config.LifeSkill.Instance[ls.SkillTemplateId].Type == _lifeSkillType),
				GetAttainment(-1), GetQualification(-1),
				() => GetPlayer(1), _lifeSkillType);
		}
		else
		{
			playerAdversary = new PlayerAi(_logic, -1, _displayDataAdversary,
				_lifeSkillItemsAdversary.Where(ls =>
					Config.LifeSkill.Instance[ls.SkillTemplateId].Type == _lifeSkillType),
				GetAttainment(-1), GetQualification(-1),
				() => GetPlayer(1), _lifeSkillType);
		}
		
		Element.ShowAfterRefresh();

		// The phase alternates sign: a first turn of -1 gives -1, 1, -1, and so on.
		sbyte phase = _firstTurnPlayerId;
		bool isFirstAnswer = false;
		for (;; phase *= -1)
		{
			LifeSkillBattleLogic.Player curPlayer = GetPlayer(phase);
			// Cooldowns and book points are updated before RefreshCells computes usable operations
			// from them.
			curPlayer.UpdateBooksCd();
			curPlayer.RecalculateBooksPoint();

			Status.text = LocalStringManager.Get(phase == playerSelf.Id
				? ETextMap.UI_LifeSkillBattle_Status_SelfTurn
				: ETextMap.UI_LifeSkillBattle_Status_AdversaryTurn);
			
			// For PlayerAi this also stores the candidate list its ProcessTurn waits on; for
			// PlayerManuel it wires the cell clicks.
			RefreshCells(curPlayer);
			// The panel refresh also clears listeners that the previous ProcessTurn left on book
			// states and effect cards.
			RefreshPlayersPanel();
			((IPerformingPlayer)GetPlayer(curPlayer.Id)).GetPlayerPanel().CGet<GameObject>("Waiting").SetActive(true);
			
			curPlayer.UpdateBooksDisplayCd();
			curPlayer.GetSubstituteCards(_logic.Random.Next(1, 3));
			
			// Blocks until the controller has an operation ready to commit.
			yield return StartCoroutine(curPlayer.ProcessTurn());
			var operation = curPlayer.CommitOperation();
			
			// A non-zero result is the winner's player id; zero continues the loop.
			var moveScore = _logic.ApplyOperation(curPlayer, operation);
			var lifeSkillTypeConfig = Config.LifeSkillType.Instance[_lifeSkillType];
			var panel = ((IPerformingPlayer)GetPlayer(curPlayer.Id)).GetPlayerPanel();
			var text = panel.CGet<TextMeshProUGUI>("Text");
			panel.CGet<GameObject>("Waiting").SetActive(false);
			// isFirstAnswer records that the previous operation was a question. A question right
			// after another one shows the Click line instead of Ask, and a rhetorical question
			// always shows its own line.
			if (operation is LifeSkillBattleLogic.Operation.Question)
			{
				// 提问 
				if (isFirstAnswer)
				{
					text.text = LocalStringManager.GetFormat(ETextMap.UI_LifeSkillBattle_Dialog_Click, lifeSkillTypeConfig.DialogInBattle);
				}
				else
				{
					text.text = LocalStringManager.GetFormat(ETextMap.UI_LifeSkillBattle_Dialog_Ask, lifeSkillTypeConfig.DialogInBattle);
				}

				if (operation is LifeSkillBattleLogic.Operation.RhetoricalQuestion)
				{
					// 反问
					text.text = LocalStringManager.GetFormat(ETextMap.UI_LifeSkillBattle_Dialog_RhetoricalAsk,
						lifeSkillTypeConfig.DialogInBattle);
				}

				isFirstAnswer = true;
			}
			else 
			{
				// An answer counts as successful only when the cell's thesis now belongs to the
				// acting player.
				if (operation is LifeSkillBattleLogic.Operation.Answer operationA &&
				    operationA.Cell?.GetThesis().PlayerId == curPlayer.Id)
				{
					// 成功解答
					text.text = LocalStringManager.GetFormat(ETextMap.UI_LifeSkillBattle_Dialog_Success,
						lifeSkillTypeConfig.DialogInBattle);
					isFirstAnswer = false;
				}
				else if (operation is LifeSkillBattleLogic.Operation.Giveup)
				{
					text.text = LocalStringManager.Get(ETextMap.UI_LifeSkillBattle_Dialog_Giveup);
					isFirstAnswer = false;
				}
				else
				{
					// 不解答或解答失败
					text.text = LocalStringManager.GetFormat(ETextMap.UI_LifeSkillBattle_Dialog_Click,
						lifeSkillTypeConfig.DialogInBattle);
					isFirstAnswer = false;
				}
			}
			
			RefreshCells();
			RefreshPlayersPanel();

			// On a win, WinState is sent as true only when self won. The close button appears, and
			// clearing _currentProcess lets OnClickClose proceed.
			if (moveScore != 0)
			{
				Status.text =
					$"{LocalStringManager.Get(moveScore == playerSelf.Id ? ETextMap.UI_LifeSkillBattle_Status_SelfWin : ETextMap.UI_LifeSkillBattle_Status_AdversaryWin)}{LocalStringManager.Get(ETextMap.UI_LifeSkillBattle_Status_Close)}";
				AddMethodCall(Element.GameDataListenerId, (ushort)DataDomainEnum.Frame,
					(ushort)FrameDataMethods.SetEventArgBool, "WinState", moveScore == playerSelf.Id);
				CloseButton.gameObject.SetActive(true);
				_currentProcess = null;
				yield break;
			}

			// Short pause between turns.
			yield return new WaitForSeconds(0.5f);
		}
	}
	
	/// <summary>
	/// Redraws all 49 cells from _logic. When a player is given, it overlays the operations usable
	/// with that player's current effect-card selection. Old listeners are removed first, so only
	/// the latest player's operations respond. A manual player's usable cells commit on click, and
	/// an AI player gets the whole list sorted by score, highest first.
	/// </summary>
	public void RefreshCells(LifeSkillBattleLogic.Player player = null)
	{
		var game = _logic;
		ICollection<(LifeSkillBattleLogic.Operation, int)> usableOperations = null;
		if (player != null)
		{
			// Manual players pass their toggled cards; AI players pass every held card.
			usableOperations = game.CalcUsableOperations(player,
				player is PlayerManuel manuel ? manuel.GetSelectedEffectCards() : player.EffectCards);
		}

		for (int index = 0, length = Cells.childCount; index < length; index++)
		{
			var cell = Cells.GetChild(index).GetComponent<Refers>();
			var cellStatus = cell.CGet<RectTransform>("Status");
			var cellTop = cell.CGet<RectTransform>("Top");
			var cellButton = cell.GetComponent<CButton>();
			var cellTrigger = cell.GetComponent<PointerTrigger>();
			var cellTips = cell.GetComponent<MouseTipDisplayer>();

			// Null while no game exists, which leaves the cell blank apart from its position.
			var lifeSkillCell = game?.GetCell(index);
			
			foreach (RectTransform child in cellStatus)
			{
				child.gameObject.SetActive(false);
			}
			cellTop.gameObject.SetActive(false);
			if (lifeSkillCell != null)
			{
				var operation = lifeSkillCell.ActiveOperation;
				if (operation != null)
				{
					// The status child name is the operation class name plus the side key; for
					// example, a Question by player -1 activates "QuestionAdversary".
					cellStatus.Find(operation.GetType().Name + GetPlayerKey(operation.PlayerId)).gameObject.SetActive(true);
				}
				else
				{
					var thesis = lifeSkillCell.GetThesis();
					if (thesis != null)
					{
						// With no active operation, a claimed cell shows its owner's Thesis marker
						// with the thesis score.
						var thesisDisplay = cellStatus.Find("Thesis" + GetPlayerKey(thesis.PlayerId));
						thesisDisplay.gameObject.SetActive(true);
						var fillAmount = thesisDisplay.GetComponentInChildren<TextMeshProUGUI>();
						fillAmount.text = lifeSkillCell.GetThesisScore().ToString();
					}
				}
				
				cell.CGet<TextMeshProUGUI>("Score").text = LocalStringManager.GetFormat(ETextMap.UI_LifeSkillBattle_Grab, lifeSkillCell.GetThesisScore());
			}
			
			cellButton.onClick.RemoveAllListeners();
			cellTrigger.EnterEvent.RemoveAllListeners();
			cellTrigger.ExitEvent.RemoveAllListeners();
			var size = this.CGet<Refers>("Templates").CGet<GameObject>("Cell").GetComponent<RectTransform>().rect.size;
			// Row-major 7×7 layout around the parent: index 0 goes to (-3w, 3h) at the top left,
			// 24 to (0, 0) and 48 to (3w, -3h).
			cell.GetComponent<RectTransform>().localPosition = new Vector3(size.x * (-3 + index % 7), size.y * (3 - index / 7));
		}

		
		if (usableOperations != null)
		{
			foreach (var (operation, score) in usableOperations)
			{
				// Operations without a coordinate get no cell here, but they still reach the AI
				// through the sorted list below.
				if (operation is not LifeSkillBattleLogic.Operation.WithCoordinate operationC) continue;
				
				var index = LifeSkillBattleLogic.GetCellIndex(operationC.Coordinate);
				var cell = this.Cells.GetChild(index).GetComponent<Refers>();
				var cellTop = cell.CGet<RectTransform>("Top");
				var cellButton = cell.GetComponent<CButton>();
				var cellTrigger = cell.GetComponent<PointerTrigger>();
				var cursor = cell.CGet<CImage>("Cursor");

				cellTop.gameObject.SetActive(true);
				
				// The label key is built from the operation class name.
				cell.CGet<TextMeshProUGUI>("Operation").text =
					LocalStringManager.Get("UI_LifeSkillBattle_Operation_" + operation.GetType().Name);

				cursor.enabled = false;
				if (player is PlayerManuel playerM)
				{
					cellTrigger.EnterEvent.RemoveAllListeners();
					cellTrigger.ExitEvent.RemoveAllListeners();
					cellTrigger.EnterEvent.AddListener(() => cursor.enabled = true);
					cellTrigger.ExitEvent.AddListener(() => cursor.enabled = false);
					cellButton.ClearAndAddListener(() =>
					{
						// Commits directly when at least one book is selected or every book is in
						// cooldown; otherwise a confirmation dialog's Yes commits the same
						// operation.
						if (player.GetSelectedBookStates().Any() || player.BookStates.All(bookState => bookState.IsCd))
						{
							// Setting this ends the wait in PlayerManuel.ProcessTurn.
							playerM.CommitingOperation = operation;
						}
						else
						{
							DialogCmd dialog = new DialogCmd();
							dialog.Type = 1;
							dialog.Title = LocalStringManager.Get(ETextMap.UI_LifeSkillBattle_Operation_Invalid);
							dialog.Content = LocalStringManager.Get(ETextMap.UI_LifeSkillBattle_Operation_SelectedBookIsCd).ColorReplace();
							dialog.Yes = () => playerM.CommitingOperation = operation;
							UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>()
								.SetObject("Cmd", dialog)
							);
							UIManager.Instance.ShowUI(UIElement.Dialog);
						}
					});
				}
			}
			
			// Highest base score first; PlayerAi.ProcessTurn then adjusts these scores and sorts
			// again.
			if (player is PlayerAi playerA)
			{
				playerA.CommitingOperations =
					usableOperations.OrderByDescending(unit => unit.Item2).ToArray();
			}
		}
	}

	/// <summary>
	/// Shows the avatar and name; the name lookup is told whether this character is the Taiwu
	/// character.
	/// </summary>
	public void RefreshPlayerPanelHeader(Refers panel, CharacterDisplayData displayData)
	{
		var avatar = panel.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
		var name = panel.CGet<TextMeshProUGUI>("Name");
		avatar.Refresh(displayData);
		name.text = NameCenter.GetNameByDisplayData(displayData,
			SingletonObject.getInstance<BasicGameData>().TaiwuCharId == displayData.CharacterId, false);
	}
	
	/// <summary>
	/// Redraws one side's 3×3 book grid, up to nine effect cards and its score bar from player
	/// state. It also resets interactive state: selection and hover marks, click and hover
	/// listeners, card toggles, ExtraOps and the AI thinking text. Each ProcessTurn then re-adds
	/// what that turn needs.
	/// </summary>
	public void RefreshPlayerPanel(Refers panel, LifeSkillBattleLogic.Player player)
	{
		var bookStates = panel.CGet<RectTransform>("BookStates");
		var effectCards = panel.CGet<RectTransform>("EffectCards");

		var bigTips = panel.CGet<Refers>("BigTips");
		bigTips.gameObject.SetActive(false);

		// Expects exactly nine entries in player.BookStates, matching the nine pooled book views.
		for (int index = 0; index < 9; index++)
		{
			var bookState = bookStates.GetChild(index).GetComponent<Refers>();
			var bookStateView = bookState.CGet<ItemView>("ItemView");
			var bookStateData = player.BookStates[index];

			// First throws if no skill-book config is linked to this life skill.
			var bookTemplateId = Config.SkillBook.Instance.First(sb =>
				sb.LifeSkillTemplateId == bookStateData.LifeSkill.SkillTemplateId).TemplateId;
			var bookGrade = ItemTemplateHelper.GetGrade(10, bookTemplateId);
			var bookTips = bookStateView.GetComponent<MouseTipDisplayer>();
			var displayData = new ItemDisplayData();
			displayData.Key = new ItemKey(10, 0, bookTemplateId, 0);
			bookTips.Type = MouseTipManager.ItemTypeToTipType[displayData.Key.ItemType];
			bookTips.RuntimeParam = EasyPool.Get<ArgumentBox>()
				.SetObject("ItemData", displayData);

			var icon = bookStateView.CGet<CImage>("Icon");
			icon.SetSprite(ItemTemplateHelper.GetIcon(10, bookTemplateId), true, null);
			icon.rectTransform.SetSize(ItemView.BaseIconSize);
			bookStateView.CGet<CImage>("IconBack")
				.SetSprite(ItemView.GetGradeBack(bookGrade), false, null);
			bookStateView.CGet<CImage>("GradeBack")
				.SetSprite(ItemView.GetGradeIcon(bookGrade), false, null);
			bookStateView.CGet<TextMeshProUGUI>("Grade")
				.text = LocalStringManager.Get(string.Format("LK_ShortGrade_{0}", bookGrade));
			// Clearing the mark also clears the selection that PlayerManuel.GetSelectedBookStates
			// reads.
			bookStateView.CGet<GameObject>("SelectStatus")
				.gameObject.SetActive(false);
			bookStateView.CGet<CImage>("EnterMark").gameObject.SetActive(false);
			
			// The manual side sees its real cooldown, and SelfLock marks books whose real cooldown
			// differs from what the other side sees. The opposing panel shows only the displayed
			// cooldown.
			if (player is PlayerManuel) //自己
			{
				bookStateView.GetComponent<CanvasGroup>().alpha = bookStateData.IsCd ? 0.5f : 1f;
				bookState.CGet<CImage>("Lock").enabled = bookStateData.IsCd;  
				bookState.CGet<CImage>("SelfLock").enabled = bookStateData.IsCd != bookStateData.IsDisplayCd;
			}
			else //对方
			{
				bookStateView.GetComponent<CanvasGroup>().alpha = bookStateData.IsDisplayCd ? 0.5f : 1f;
				bookState.CGet<CImage>("Lock").enabled = bookStateData.IsDisplayCd;
				bookState.CGet<CImage>("SelfLock").enabled = false;
			}
			
			var bookStateButton = bookStateView.GetComponent<CButton>();
			bookStateButton.onClick.RemoveAllListeners();
			// Books in real cooldown cannot be clicked, so they cannot be selected.
			bookStateButton.interactable = !bookStateData.IsCd;
			var bookStateTrigger = bookStateView.GetComponent<PointerTrigger>();
			bookStateTrigger.EnterEvent.RemoveAllListeners();
			bookStateTrigger.ExitEvent.RemoveAllListeners();
			
			var point = bookState.CGet<TextMeshProUGUI>("PointValue");
			point.text = $"{bookStateData.BasePoint}";
			// Point values appear only on a manual player's panel.
			point.transform.parent.gameObject.SetActive(player is PlayerManuel);
			var size = this.CGet<Refers>("Templates").CGet<GameObject>("BookState").GetComponent<RectTransform>().rect.size;
			// Three-column grid below the anchor: index 0 goes to (-w, -0.5h), 4 to (0, -1.5h) and
			// 8 to (w, -2.5h).
			bookState.GetComponent<RectTransform>().localPosition = new Vector3(size.x * (-1 + index % 3), size.y * (-0.5f - index / 3));
		}

		for (int index = 0; index < 9; index++)
		{
			var effectCardPanel = effectCards.GetChild(index).GetComponent<Refers>();
			var toggle = effectCardPanel.GetComponent<CToggle>();

			var size = this.CGet<Refers>("Templates").CGet<GameObject>("EffectCard").GetComponent<RectTransform>().rect.size;
			effectCardPanel.GetComponent<RectTransform>().localPosition = new Vector3(size.x * (-1 + index % 3), size.y * (-0.5f - index / 3));
			// Slots beyond the held cards are hidden.
			if (index >= player.EffectCards.Count)
			{
				effectCardPanel.gameObject.SetActive(false);
				continue;
			}
			
			var card = player.EffectCards[index];
			var config = card.Config;
			effectCardPanel.gameObject.SetActive(true);
			
			// An AI player's cards stay covered.
			effectCardPanel.CGet<CImage>("Hiding").enabled = (player is PlayerAi);

			effectCardPanel.CGet<TextMeshProUGUI>("Title").text = config.Name;
			effectCardPanel.CGet<TextMeshProUGUI>("Desc").text = config.Desc;

			// Toggles are reset and locked here; PlayerManuel.ProcessTurn re-enables them during
			// its own turn.
			toggle.isOn = false;
			toggle.enabled = false;
			
			var trigger = toggle.GetComponent<PointerTrigger>();
			// Invoking the exit listeners first hides any big tip left shown before the trigger is
			// disabled.
			trigger.ExitEvent.Invoke();
			trigger.enabled = false;
		}

		{ // 更新分数显示
			// playerId holds the side's score from CalculateScore; a score of 3 lights fill
			// children 0, 1 and 2.
			var playerId = _logic.CalculateScore(player.Id);
			var scoreRect = panel.CGet<RectTransform>("ScoreFill");
			for (int i = 0; i < scoreRect.childCount; i++)
			{
				scoreRect.GetChild(i).GetComponent<CImage>().enabled = playerId > i;
			}
			panel.CGet<TextMeshProUGUI>("Score").text = LocalStringManager.GetFormat(ETextMap.UI_LifeSkillBattle_FightScore, playerId);
			// ExtraOps is shown again only during a manual turn.
			panel.CGet<Refers>("ExtraOps").gameObject.SetActive(false);
			
			var thinking = panel.CGet<TextMeshProUGUI>("AiThinking");
			thinking.enabled = false;
		}
	}

	/// <summary>
	/// Builds the child-name suffix used in RefreshCells: id 1 gives "Self" and any other id gives
	/// "Adversary".
	/// </summary>
	public string GetPlayerKey(sbyte playerId) => playerId == 1 ? "Self" : "Adversary";
	

	/// <summary>
	/// Lets MainProcess find a controller's panel without knowing whether it is manual or AI.
	/// </summary>
	interface IPerformingPlayer
	{
		Refers GetPlayerPanel();
	}
	
	/// <summary>
	/// Human controller whose selections live in its own panel's toggles and check marks and are
	/// read back through the overrides. ProcessTurn wires the panel input and waits until a cell
	/// click, dialog confirmation or ExtraOps button sets CommitingOperation. CommitOperation hands
	/// that operation over and clears it.
	/// </summary>
	class PlayerManuel : LifeSkillBattleLogic.Player, IPerformingPlayer
	{
		private readonly Func<LifeSkillBattleLogic.Player> _AdversaryGetter;
		public LifeSkillBattleLogic.Operation CommitingOperation;

		public PlayerManuel(LifeSkillBattleLogic game, sbyte id, CharacterDisplayData characterDisplayData,
			IEnumerable<LifeSkillItem> lifeSkills, short attainment,
			short qualification, Func<LifeSkillBattleLogic.Player> adversaryGetter, sbyte lifeSkillType)
			: base(game, id, characterDisplayData, lifeSkills, attainment, qualification, lifeSkillType)
		{
			this._AdversaryGetter = adversaryGetter;
			CommitingOperation = null;
		}

		/// <summary>
		/// Walks only as many slots as there are held cards, yielding those whose panel is active
		/// and toggle is on; the slots are index-aligned with EffectCards.
		/// </summary>
		public override IEnumerable<EffectCard> GetSelectedEffectCards()
		{
			var panel = GetPlayerPanel();
			var effectCards = panel.CGet<RectTransform>("EffectCards");
			for (int index = 0; index < EffectCards.Count; index++)
			{
				var effectCard = effectCards.GetChild(index);
				var effectCardToggle = effectCard.GetComponent<CToggle>();
				if (effectCard.gameObject.activeSelf && effectCardToggle.isOn)
				{
					yield return EffectCards[index];
				}
			}
		}

		/// <summary>
		/// A book counts as selected while its SelectStatus mark is active; RefreshPlayerPanel
		/// clears the marks each turn.
		/// </summary>
		public override IEnumerable<BookState> GetSelectedBookStates()
		{
			var panel = GetPlayerPanel();
			var bookStates = panel.CGet<RectTransform>("BookStates");
			for (int index = 0; index < 9; index++)
			{
				var bookState = bookStates.GetChild(index).GetComponent<Refers>();
				var bookStateView = bookState.CGet<ItemView>("ItemView");
				var checkMark = bookStateView.CGet<GameObject>("SelectStatus");

				if (checkMark.activeSelf)
				{
					yield return BookStates[index];
				}
			}
		}

		/// <summary>
		/// Adds click and hover handlers to the nine books and hover tips to the card slots. It
		/// enables the card toggles and ExtraOps, then blocks until an operation is committed and
		/// finally removes the tip listeners.
		/// </summary>
		public override IEnumerator ProcessTurn()
		{
			Refers panel = GetPlayerPanel();
			var hideCallbacks = new List<UnityAction>();
			var bookStates = panel.CGet<RectTransform>("BookStates");
			for (int index = 0; index < 9; index++)
			{
				var bookState = bookStates.GetChild(index).GetComponent<Refers>();
				var bookStateView = bookState.CGet<ItemView>("ItemView");
				var bookStateButton = bookStateView.GetComponent<CButton>();
				var bookStateTrigger = bookStateView.GetComponent<PointerTrigger>();
				var hover = bookStateView.CGet<CImage>("EnterMark");
				
				// Clicking flips the mark and recomputes usable cells, so operations that depend
				// on selected books update at once.
				bookStateButton.ClearAndAddListener(() =>
				{
					var ui = UIElement.LifeSkillBattle.UiBaseAs<UI_LifeSkillBattle>();
	                
					var checkMark = bookStateView.CGet<GameObject>("SelectStatus");
					checkMark.gameObject.SetActive(!checkMark.activeSelf);
					ui.RefreshCells(this);
				});
                
				bookStateTrigger.EnterEvent.AddListener(() =>
				{
					hover.gameObject.SetActive(true);
				});
				bookStateTrigger.ExitEvent.AddListener(() =>
				{
					hover.gameObject.SetActive(false);
				});
			}

			var actionList = new Dictionary<CToggle, UnityAction<bool>>();
			var bigTips = panel.CGet<Refers>("BigTips");
			// On any toggle change it detaches itself from every toggle recorded in actionList,
			// then recomputes usable cells with the current card selection.
			UnityAction<bool> bigTipsActualRefresh = isOn =>
			{
				foreach (var toggleAction in actionList)
				{
					toggleAction.Key.onValueChanged.RemoveListener(toggleAction.Value);
				}

				var ui = UIElement.LifeSkillBattle.UiBaseAs<UI_LifeSkillBattle>();
				ui.RefreshCells(this);
			};
			
			var triggerList = new Dictionary<PointerTrigger, (UnityAction, UnityAction)>();
			UnityAction bigTipsHide = () =>
			{
				bigTips.gameObject.SetActive(false);
			};
			UnityAction bigTipsRefresh = null;
			// Hides the tip and removes the show and hide listeners recorded in triggerList. It is
			// declared null first so the lambda can remove itself, and it runs from hideCallbacks
			// once the turn commits.
			bigTipsRefresh = () =>
			{
				bigTips.gameObject.SetActive(false);

				foreach (var unit in triggerList)
				{
					if (unit.Value.Item1 != null)
						unit.Key.EnterEvent.RemoveListener(unit.Value.Item1);
					if (unit.Value.Item2 != null)
						unit.Key.ExitEvent.RemoveListener(unit.Value.Item2);
					unit.Key.ExitEvent.RemoveListener(bigTipsRefresh);
				}
			};

			var effectCards = panel.CGet<RectTransform>("EffectCards");
			for (int index = 0; index < 9; index++)
			{
				var effectCard = effectCards.GetChild(index);
				var effectCardToggle = effectCard.GetComponent<CToggle>();
				var effectCardTrigger = effectCard.GetComponent<PointerTrigger>();
				// Empty slots get null, so hovering them hides the tip.
				var card = index >= EffectCards.Count ? null : EffectCards[index];
				
				actionList.Add(effectCardToggle, bigTipsActualRefresh);
				effectCardToggle.enabled = true;
				effectCardToggle.onValueChanged.AddListener(bigTipsActualRefresh);

				hideCallbacks.Add(bigTipsRefresh);
				UnityAction bigTipsShow = () =>
				{
					if (card is not null)
					{
						bigTips.gameObject.SetActive(true);
						bigTips.CGet<TextMeshProUGUI>("Desc").text = card.Config.Desc;
						bigTips.CGet<TextMeshProUGUI>("Title").text = card.Config.Name;
					}
					else
					{
						bigTips.gameObject.SetActive(false);
					}
				};
				triggerList.Add(effectCardTrigger, (bigTipsShow, bigTipsHide));
				effectCardTrigger.enabled = true;
				effectCardTrigger.EnterEvent.AddListener(bigTipsShow);
				effectCardTrigger.ExitEvent.AddListener(bigTipsHide);
			}

			var extraOps = panel.CGet<Refers>("ExtraOps");
			extraOps.gameObject.SetActive(true);
			// ExtraOps offers operations without a board cell; each one commits immediately.
			extraOps.CGet<CButton>("Giveup").ClearAndAddListener(() => {
				CommitingOperation = new LifeSkillBattleLogic.Operation.Giveup(this, false);
			});
			extraOps.CGet<CButton>("Suicide").ClearAndAddListener(() => {
				CommitingOperation = new LifeSkillBattleLogic.Operation.Suicide(this, false);
			});

			// wait for commit
			yield return new WaitWhile(() => CommitingOperation == null);

			// The same callback was added nine times; later runs hide the tip again and remove
			// listeners that are already gone.
			foreach (var hideCallback in hideCallbacks)
			{
				hideCallback.Invoke();
			}
		}

		public override LifeSkillBattleLogic.Player GetAdversary() => _AdversaryGetter.Invoke();
		/// <summary>
		/// Clearing the field makes the next ProcessTurn wait for a new commit.
		/// </summary>
		public override LifeSkillBattleLogic.Operation CommitOperation()
		{
			var commit = CommitingOperation;
			CommitingOperation = null;
			return commit;
		}
		public Refers GetPlayerPanel()
		{
			var ui = UIElement.LifeSkillBattle.UiBaseAs<UI_LifeSkillBattle>();
			return Id == 1 ? ui.PanelSelf : ui.PanelAdversary;
		}
	}
	
	/// <summary>
	/// Computer controller. RefreshCells supplies scored candidates, ProcessTurn adjusts each score
	/// from the history in _Memory and sorts again, and CommitOperation plays the top one. Book and
	/// card picks are random but fixed within a turn through cached counts. OnOperationApplied
	/// resets those counts after each of this player's operations, along with updating scores and
	/// counters.
	/// </summary>
	class PlayerAi : LifeSkillBattleLogic.Player, IPerformingPlayer
	{
		private readonly Func<LifeSkillBattleLogic.Player> _AdversaryGetter;
		/// <summary>
		/// Mutable struct field, updated in place by the methods below.
		/// </summary>
		private Memory _Memory;
		public IList<(LifeSkillBattleLogic.Operation, int)> CommitingOperations;
		
		/// <summary>
		/// Index order for random book picking; starts as 0 through 8.
		/// </summary>
		private readonly int[] RandomBookIndices;
		private readonly ISet<EffectCard> RandomEffectCards;

		public PlayerAi(LifeSkillBattleLogic game, sbyte id, CharacterDisplayData characterDisplayData,
			IEnumerable<LifeSkillItem> lifeSkills, short attainment, short qualification, 
			Func<LifeSkillBattleLogic.Player> adversaryGetter, sbyte lifeSkillType)
			: base(game, id, characterDisplayData, lifeSkills, attainment, qualification, lifeSkillType)
		{
			this._AdversaryGetter = adversaryGetter;
			CommitingOperations = null;

			// -1 forces a fresh random count at the next selection.
			_Memory.LastBookCount = -1;
			_Memory.LastEffectCardCount = -1;

			// Receives every applied operation, filtered to this player's id.
			game.OnOperationApplied += op =>
			{
				if (op.PlayerId == id)
					OnOperationApplied(op);
			};

			RandomBookIndices = new int[9];
			for (int i = 0; i < 9; i++)
				RandomBookIndices[i] = i;
			RandomEffectCards = new HashSet<EffectCard>();
		}
		
		/// <summary>
		/// Rolls a count once per turn, with bounds that rise with OperationFailedCount (4 failures
		/// gives Next(1, 6)). It snapshots the held cards and yields up to that many. Any shortfall
		/// goes to RiskThinking: wanting 3 while holding 1 sets it to 2.
		/// </summary>
		public override IEnumerable<EffectCard> GetSelectedEffectCards()
		{
			int count = _Memory.LastEffectCardCount;
			if (count < 0)
			{
				count = Game.Random.Next(_Memory.OperationFailedCount / 3, 2 + _Memory.OperationFailedCount);
				_Memory.LastEffectCardCount = count;
				RandomEffectCards.Clear();
				RandomEffectCards.UnionWith(EffectCards);
			}

			int n = 0;
			foreach (var effectCard in RandomEffectCards)
			{
				yield return effectCard;
				if (++n >= count)
					break;
			}

			if (n < count)
				_Memory.RiskThinking = count - n;
		}

		/// <summary>
		/// Rolls one plus a random amount that grows with failures, reordering RandomBookIndices
		/// only on a new roll, so repeated calls in a turn walk the same order. Books in cooldown
		/// are skipped, and any shortfall goes to RiskThinking.
		/// </summary>
		public override IEnumerable<BookState> GetSelectedBookStates()
		{
			int count = _Memory.LastBookCount;
			if (count < 0)
			{
				count = 1 + Game.Random.Next(_Memory.OperationFailedCount / 3, 3 + _Memory.OperationFailedCount);
				_Memory.LastBookCount = count;
				RandomBookIndices.Shuffle(1);
			}

			int n = 0;
			foreach (var bookStateIndex in RandomBookIndices)
			{
				var bookState = BookStates[bookStateIndex];
				if (bookState.IsCd) continue;
				
				yield return bookState;
				if (++n >= count)
					break;
			}

			if (n < count) _Memory.RiskThinking = count - n;
		}

		public override IEnumerator ProcessTurn()
		{
			// Waits until RefreshCells sets the candidates; MainProcess calls it before this runs.
			yield return new WaitWhile(() => CommitingOperations is null);
			Refers panel = GetPlayerPanel();
			var thinking = panel.CGet<TextMeshProUGUI>("AiThinking");
			var sb = new StringBuilder();
			var debug = new List<(string, int)>();
			thinking.text = string.Empty;
			int _operationCount = CommitingOperations.Count;
			for (int i = 0; i < _operationCount; i++)
			{
				var (op, score) = CommitingOperations[i];
				int delta = 0;

				sb.Clear();
				sb.Append(LocalStringManager.Get("UI_LifeSkillBattle_Operation_" + op.GetType().Name));
				sb.Append(":");

				if (op is LifeSkillBattleLogic.Operation.WithCoordinate opC)
					sb.Append(opC.Coordinate);
				sb.Append(CommitingOperations[i].Item2);
				if (op is LifeSkillBattleLogic.Operation.WithCoordinate opCa) // 抢分基础
				{
					// For coordinate (1, 1) the distance is about 1.414, so the distance term is
					// 256 - 90 = 166; a thesis score of 2 adds 144. The centre (0, 0) gets the
					// full 256.
					var distance = Mathf.Sqrt(Mathf.Pow(opCa.Coordinate.X, 2) + Mathf.Pow(opCa.Coordinate.Y, 2));
					
					delta = ShowCalc(delta, opCa.Cell.GetThesisScore() * 72, "抢分");
					delta = ShowCalc(delta, 256 - (int)(distance * 64), "距离");
				}

				if (op is LifeSkillBattleLogic.Operation.Answer opA) // 回答优先
				{
					// For example, RiskThinking 2, LastAdversaryScore 3 and thesis score 1 give 2
					// * max(0, 12 - 3 - 6) = 6.
					delta = ShowCalc(delta, _Memory.RiskThinking * Mathf.Max(0, 12 - _Memory.LastAdversaryScore - opA.Cell.GetThesisScore() * 6), "冒险心理·赌回答");
					if (opA.Target is LifeSkillBattleLogic.Operation.RhetoricalQuestion)
						delta = ShowCalc(delta, _Memory.RhetoricalQuestionAnsweredCount * 30 - _Memory.OperationFailedCount * 2, "回答对方反问和失败次数的记忆影响");
				}
				else
				{
					if (op is LifeSkillBattleLogic.Operation.Question opQ) // 回答冲突
					{
						delta = ShowCalc(delta, _Memory.AnsweredByAdversaryCount * -20, "被对方解答的记忆影响");
						if (opQ is LifeSkillBattleLogic.Operation.RhetoricalQuestion)
						{
							delta = ShowCalc(delta, _Memory.RhetoricalQuestionAnsweredByAdversaryCount * -40, "反问曾被对方回答的记忆影响");
							delta = ShowCalc(delta, _Memory.RiskThinking * Mathf.Max(0, 4 - _Memory.LastAdversaryScore / 2),
								"冒险心理·赌反问");
						}
						else
						{
							delta = ShowCalc(delta, _Memory.RiskThinking * Mathf.Max(0, 36 - _Memory.LastAdversaryScore * 2 - opQ.Cell.GetThesisScore() * 4),
								"冒险心理·赌提问");
						}
					}
					else
					{
						if (op is LifeSkillBattleLogic.Operation.Giveup opG)
						{
							// Zero whenever RiskThinking is zero, since it multiplies the whole
							// term.
							delta = ShowCalc(delta, _Memory.RiskThinking * Mathf.Max(0, _Memory.RiskThinking * Game.Random.Next(25, 80) - _Memory.LastAdversaryScore * Game.Random.Next(5, 10)), "避险心理·等待书籍解冻");
						}
					}
				}
				
				// The adjusted score replaces the base score in place; the list is sorted again
				// after the loop.
				CommitingOperations[i] = (op, CommitingOperations[i].Item2 + delta);
				debug.Add((sb.ToString(), CommitingOperations[i].Item2));

				// Appends a signed, labelled term to the log line when non-zero (a delta of -20
				// appends " - 20(label)") and returns the running total.
				int ShowCalc(int value, int delta, string message)
				{
					if (delta != 0) sb.Append($" {(delta > 0 ? '+' : '-')} {Mathf.Abs(delta)}({message})");
					return value + delta;
				}
			}
			
			// Only the ten highest adjusted entries are shown in AiThinking.
			foreach (var (log, value) in debug.OrderByDescending(it => it.Item2).Take(10))
			{
				thinking.text += $"{log} = {value}\n";
			}
			
			CommitingOperations =
				CommitingOperations.OrderByDescending(op => op.Item2).ToArray();
			
			yield return new WaitForSeconds(Game.Random.Next(1, 3));
		}
		
		public override LifeSkillBattleLogic.Player GetAdversary() => _AdversaryGetter.Invoke();
		/// <summary>
		/// Takes the first candidate, the highest after ProcessTurn's sort, and logs the names of
		/// the selected cards using the cached count. It clears the candidates so the next
		/// ProcessTurn waits for a fresh list.
		/// </summary>
		public override LifeSkillBattleLogic.Operation CommitOperation()
		{
			var currentBest = CommitingOperations[0];
			var panel = GetPlayerPanel();
			var thinking = panel.CGet<TextMeshProUGUI>("AiThinking");
			var sb = new StringBuilder();
			int _cardCount = 0;
			foreach (var card in GetSelectedEffectCards())
			{
				if (_cardCount != 0) sb.Append(", ");
				sb.Append(card.Config.Name);
				_cardCount++;
			}
			thinking.text += $"今回尝试使用卡片：[{sb}]";
			CommitingOperations = null;
			return currentBest.Item1;
		}

		/// <summary>
		/// Compares both current scores with the remembered ones. An adversary gain counts as a
		/// failure and bumps the question counters, and a self gain from answering a rhetorical
		/// question is counted too. It then stores both scores and clears the cached pick counts.
		/// </summary>
		public void OnOperationApplied(LifeSkillBattleLogic.Operation operation)
		{
			int scoreSelf = Game.CalculateScore(Id);
			int scoreAdversary = Game.CalculateScore(LifeSkillBattleLogic.Player.GetAdversaryId(Id));
			bool isScoreSelfIncreased = scoreSelf > _Memory.LastSelfScore;
			bool isScoreAdversaryIncreased = scoreAdversary > _Memory.LastAdversaryScore;

			if (isScoreAdversaryIncreased)
			{
				if (operation is LifeSkillBattleLogic.Operation.Question) _Memory.AnsweredByAdversaryCount++;
				if (operation is LifeSkillBattleLogic.Operation.RhetoricalQuestion) _Memory.RhetoricalQuestionAnsweredByAdversaryCount++;
				_Memory.OperationFailedCount++;
			}

			if (isScoreSelfIncreased)
			{
				if (operation is LifeSkillBattleLogic.Operation.Answer operationA &&
				    operationA.Target is LifeSkillBattleLogic.Operation.RhetoricalQuestion)
					_Memory.RhetoricalQuestionAnsweredCount++;
			}

			_Memory.LastSelfScore = scoreSelf;
			_Memory.LastAdversaryScore = scoreAdversary;
			_Memory.LastBookCount = -1;
			_Memory.LastEffectCardCount = -1;
		}

		public Refers GetPlayerPanel()
		{
			var ui = UIElement.LifeSkillBattle.UiBaseAs<UI_LifeSkillBattle>();
			return Id == 1 ? ui.PanelSelf : ui.PanelAdversary;
		}

		/// <summary>
		/// Starts at zero except the two cached counts, which the constructor sets to -1.
		/// </summary>
		public struct Memory
		{
			public int LastSelfScore;
			public int LastAdversaryScore;
			public int OperationFailedCount;
			public int RhetoricalQuestionAnsweredCount;
			public int AnsweredByAdversaryCount;
			public int RhetoricalQuestionAnsweredByAdversaryCount;
			/// <summary>
			/// Shortfall from the last book or card pick; it scales the risk terms in ProcessTurn.
			/// </summary>
			public int RiskThinking;
			
			/// <summary>
			/// -1 means draw a new count at the next pick.
			/// </summary>
			public int LastBookCount;
			public int LastEffectCardCount;
		}
	}
}
