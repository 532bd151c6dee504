/*
 * Runs a cricket fight against one enemy character: each side fills three jars with crickets, both
 * sides may set a wager, and rounds are fought until one side has won two. Setup data arrives
 * through OnNotifyGameData as replies to GameDataBridge calls. The first mover, both wagers, the
 * jar keys, the round count and the win count live in fields that the click handlers, the wager
 * dialog and the fight chain all read and write. The order is OnInit, then OnListenerIdReady, the
 * intro in OnEnable, the RandomFirstMove animation and the wager exchange. Each round then runs
 * BtnStartCombat, reply 2, StartBattleRound, the DoFight and DoAttackDamage chain and
 * FinishBattleRound, and DoSettlement ends the fight. Every fight step is a DOTween sequence whose
 * last callback starts the next step, so the speed and pause buttons work by changing the global
 * Time.timeScale.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Config;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Item.Display;
using GameData.Domains.Item;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using Spine.Unity;
using TMPro;
using UICommon.Character.Avatar;
using UICommon.Character.Elements;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using Avatar = UICommon.Character.Avatar.Avatar;

public partial class UI_CricketCombat : UIBase
{
	private const sbyte TotalRoundCount = 3;

	/// <summary>
	/// Horizontal distance from the battle centre where each fighter stands between clashes. The
	/// self cricket goes to the negative side (-200) and the enemy to the positive side (+200).
	/// </summary>
	private const float BattleStartPos = 200f;

	/// <summary>
	/// Pool key for the damage popups. Awake, OnDestroy and ShowDamageInfo repeat this string
	/// literally, so all of them must change together.
	/// </summary>
	private const string CombatDamageInfoKey = "CricketCombatDamageInfoPrefab";

	private int _taiwuCharId;

	private int _enemyId;

	private CharacterDataMonitor.ResourceMonitor _resourceMonitor;

	private List<ItemDisplayData> _inventoryItems;

	private Sequence _fistMoveSequence;

	private bool _selfFirstMove;

	/// <summary>
	/// Allowed wager value as (min, max), filled by reply 6/6. A negative max means there is no
	/// upper limit. The values use the raw scale, ten times the numbers shown on screen.
	/// </summary>
	private (long, long) _wagerValueRange;

	/// <summary>
	/// Jar whose cricket is being chosen in the select-item dialog. OnClickSelectCricket reads it
	/// when the dialog calls back.
	/// </summary>
	private int _selectingJarIndex;

	private Wager _selfWager;

	/// <summary>
	/// The player's wager as it was when the wager dialog opened. OnCancelWagerSelect assigns it
	/// back to drop any edits.
	/// </summary>
	private Wager _wagerBefore;

	/// <summary>
	/// The player's wager value divided by 10, so it is already in display units. The range checks
	/// multiply it by 10 again before comparing it with _wagerValueRange.
	/// </summary>
	private long _selfWagerValue;

	/// <summary>
	/// The enemy's wager, from reply 8 or reply 7. A Type of -1 here makes WagerHandleCoroutine
	/// send the player back to choose a wager again.
	/// </summary>
	private Wager _enemyWager;

	/// <summary>
	/// Index of the current round, from 0 to 2. It selects the jar that fights in both jar arrays
	/// and is only incremented at the end of FinishBattleRound.
	/// </summary>
	private int _currRound;

	private CricketView _selfFightingCricket;

	private CricketView _enemyFightingCricket;

	private int _selfWinCount;

	private GameObject _battleStateBack;

	private TextMeshProUGUI _battleState;

	private CToggleGroup _wagerTypeTogGroup;

	private readonly List<ItemDisplayData> _canUseCricketList = new List<ItemDisplayData>();

	private readonly List<int> _canBetCharIdList = new List<int>();

	private readonly Dictionary<int, CharacterDisplayData> _charDisplayDataDict = new Dictionary<int, CharacterDisplayData>();

	private readonly Dictionary<int, CharacterDataMonitor.DetailInfoMonitor> _detailInfoMonitorDict = new Dictionary<int, CharacterDataMonitor.DetailInfoMonitor>();

	/// <summary>
	/// Indexed by a win count from 0 to 2. That covers every score a side can show, because
	/// settlement starts as soon as either side reaches 2.
	/// </summary>
	private readonly ushort[] _scoreLanguageKeys = new ushort[3] { 2045, 2046, 2047 };

	/// <summary>
	/// The self cricket chosen for each jar. ItemKey.Invalid marks an empty jar, and
	/// CheckCanStartBattle requires all three keys to be valid.
	/// </summary>
	private readonly ItemKey[] _selfCricketKeys = new ItemKey[3];

	/// <summary>
	/// Enemy cricket data per jar, from reply 6/5. DoAttackDamage lowers the Durability of these
	/// entries during a fight.
	/// </summary>
	private readonly ItemDisplayData[] _enemyCrickets = new ItemDisplayData[3];

	/// <summary>
	/// Playback speed from 1 to 3. It becomes Time.timeScale whenever the pause toggle is off.
	/// </summary>
	private sbyte _speed = 1;

	/// <summary>
	/// Reads the enemy id and resets every per-fight field and widget to a blank state. The
	/// player's wager becomes Type -1 with no resource, character or item, which the rest of the
	/// code treats as no wager. The two callbacks registered here drive what follows:
	/// OnListenerIdReady requests data from the game, and RandomFirstMove starts when the element
	/// is shown.
	/// </summary>
	public override void OnInit(ArgumentBox argsBox)
	{
		argsBox.Get("EnemyId", out _enemyId);
		NeedDataListenerId = true;
		Element.OnListenerIdReady += OnListenerIdReady;
		Element.OnShowed += RandomFirstMove;
		_taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		_resourceMonitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.ResourceMonitor>(_taiwuCharId, 16, false);
		_selfWager.Type = -1;
		_selfWager.WagerResourceType = -1;
		_selfWager.CharId = -1;
		_selfWager.Count = 0;
		_selfWager.ItemKey = ItemKey.Invalid;
		_selfWagerValue = 0;
		_currRound = 0;
		_selfFightingCricket = null;
		_enemyFightingCricket = null;
		_selfWinCount = 0;
		// A settlement id above zero picks the city background; otherwise the wild background is
		// shown.
		bool inCity = SingletonObject.getInstance<WorldMapModel>().GetTaiwuCharOnSettlement() > 0;
		CGet<GameObject>("Background_City").SetActive(inCity);
		CGet<GameObject>("Background_Wild").SetActive(!inCity);
		CGet<RectTransform>("BattleInfo").gameObject.SetActive(false);
		CGet<CButton>("BtnSwitchSpeed").interactable = false;
		CGet<TextMeshProUGUI>("Speed").text = string.Empty;
		CGet<SkeletonGraphic>("VsIcon").gameObject.SetActive(false);
		CGet<TextMeshProUGUI>("Speed").text = $"X {_speed}";
		CGet<CToggle>("PauseToggle").gameObject.SetActive(false);
		CGet<GameObject>("CloseArea").SetActive(true);
		CGet<Refers>("SelectWager").gameObject.SetActive(false);
		CGet<Refers>("SelfInfos").CGet<Avatar>("Avatar").ResetToBlank();
		CGet<Refers>("EnemyInfos").CGet<Avatar>("Avatar").ResetToBlank();
		CGet<Refers>("SelfInfos").CGet<PointerTrigger>("Trigger").gameObject.SetActive(false);
		CGet<CButton>("BtnSwitchSpeed").gameObject.SetActive(false);
		// The in-battle panel stays invisible until the first BtnStartCombat fades it in.
		CGet<CanvasGroup>("InBattleInfo").alpha = 0f;
		_battleStateBack = CGet<GameObject>("StateBack");
		_battleState = CGet<TextMeshProUGUI>("BattleState");
		_battleStateBack.SetActive(false);
		EnableSelect(enable: false);
		UpdateCurrWagerValue();
		ClearWager(self: true);
		ClearWager(self: false);
		// All three jars on both sides start empty, and every self key is set to Invalid. This
		// keeps CheckCanStartBattle false until each jar has been filled.
		for (int i = 0; i < 3; i++)
		{
			_selfCricketKeys[i] = ItemKey.Invalid;
			ClearCricketJar(self: true, i);
			ClearCricketJar(self: false, i);
		}
		ResetAllProperty(CGet<Refers>("SelfBattleInfo"));
		ResetAllProperty(CGet<Refers>("EnemyBattleInfo"));
	}

	/// <summary>
	/// Registers the damage popup prefab with the pool before ShowDamageInfo can ask for copies. It
	/// also builds the wager dialog and wires the pause toggle. Turning pause on sets
	/// Time.timeScale to 0, which freezes DOTween tweens running on scaled time. Turning it off
	/// restores _speed and not a fixed value of 1.
	/// </summary>
	private void Awake()
	{
		PoolManager.SetSrcObject("CricketCombatDamageInfoPrefab", CGet<Refers>("CombatDamageInfoPrefab").gameObject);
		InitSelectWager();
		CGet<CToggle>("PauseToggle").onValueChanged.AddListener(OnClickState);
		void OnClickState(bool isOn)
		{
			Time.timeScale = ((!isOn) ? _speed : 0);
			if (isOn)
			{
				ShowCombatStateInfo(LocalStringManager.Get(1249), -1f, 180f);
			}
			else
			{
				HideCombatStateInfo();
			}
		}
	}

	private void OnDestroy()
	{
		PoolManager.RemoveData("CricketCombatDamageInfoPrefab");
	}

	/// <summary>
	/// Picks the first mover with an even chance before any animation runs. Both the
	/// RandomFirstMove path and the choice between the Prepare and Start Combat buttons depend on
	/// this result. The method then shows a 0–0 score and asks domain 4 for methods 19 and 43 with
	/// the Taiwu id. OnNotifyGameData turns those replies into the inventory list and the list of
	/// bettable characters.
	/// </summary>
	private void OnListenerIdReady()
	{
		_selfFirstMove = Utils_Random.RandomCheck(50);
		CGet<CButton>("BtnPrepareOK").gameObject.SetActive(_selfFirstMove);
		CGet<CButton>("BtnStartCombat").gameObject.SetActive(!_selfFirstMove);
		string text = LocalStringManager.Get(_scoreLanguageKeys[0]);
		CGet<TextMeshProUGUI>("ScoreValue").text = text + "  —  " + text;
		GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 19, _taiwuCharId);
		GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 43, _taiwuCharId);
	}

	/// <summary>
	/// Plays the intro. StartAnim fades in over 0.2 s, holds for 2 s and fades out. StartBG blocks
	/// pointer input for that time and releases it when its own fade-out ends.
	/// </summary>
	private void OnEnable()
	{
		Element.ShowAfterRefresh();
		GEvent.Add(EEvents.OnConfirmQuitGameState, OnConfirmQuitGameState);
		CanvasGroup startAnim = CGet<CanvasGroup>("StartAnim");
		startAnim.DOFade(1f, 0.2f);
		// Only after the intro has faded does the screen ask domain 6 method 5 with the enemy id
		// and the first-move flag. The reply lays out the enemy crickets, so they appear after the
		// intro.
		startAnim.DOFade(0f, 0.2f).SetDelay(2f).OnComplete(delegate
		{
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 5, _enemyId, _selfFirstMove);
			_wagerTypeTogGroup.Set(0, true, true);
		});
		CImage startBG = CGet<CImage>("StartBG");
		startBG.DOFade(1f, 0f).OnStart(delegate
		{
			startBG.raycastTarget = true;
		});
		startBG.DOFade(0f, 0.2f).SetDelay(2f).OnComplete(delegate
		{
			startBG.raycastTarget = false;
		});
		startAnim.GetComponentsInChildren<SkeletonGraphic>().ForEach(delegate(int i, SkeletonGraphic graphic)
		{
			graphic.AnimationState.SetAnimation(0, "animation", loop: false);
			return false;
		});
	}

	/// <summary>
	/// Esc or a right click closes only the wager dialog, and does it through the cancel path, so
	/// an unconfirmed wager is thrown away.
	/// </summary>
	private void Update()
	{
		if (CommonCommandKit.Esc.Check(Element) || CommonCommandKit.RightMouse.Check(Element))
		{
			if (CGet<Refers>("SelectWager").gameObject.activeSelf)
			{
				OnCancelWagerSelect();
			}
		}
	}

	/// <summary>
	/// Time.timeScale is global, so it is put back to 1 here. Otherwise a pause or x3 speed would
	/// carry over once the screen is gone. The first-move sequence is killed so that its callbacks
	/// can't run on a hidden screen. The fame listeners and cricket songs are stopped for the same
	/// reason.
	/// </summary>
	private void OnDisable()
	{
		GEvent.Remove(EEvents.OnConfirmQuitGameState, OnConfirmQuitGameState);
		if (_fistMoveSequence != null)
		{
			_fistMoveSequence.Kill();
			_fistMoveSequence = null;
		}
		SingletonObject.getInstance<WorldMapModel>().UpdateBgm();
		foreach (CharacterDataMonitor.DetailInfoMonitor value in _detailInfoMonitorDict.Values)
		{
			value.RemoveFameListener(OnCharFameChange);
		}
		_detailInfoMonitorDict.Clear();
		for (int i = 0; i < 3; i++)
		{
			GetJarRefers(self: true, i).CGet<CricketView>("Cricket").StopLoopSing();
			GetJarRefers(self: false, i).CGet<CricketView>("Cricket").StopLoopSing();
		}
		Time.timeScale = 1f;
	}

	/// <summary>
	/// Handles only notifications of Type 1 and sends them on by domain and method id. Each reply
	/// moves the setup or the fight one step forward; unknown ids are skipped.
	/// </summary>
	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			GameData.GameDataBridge.Notification notification = wrapper.Notification;
			if (notification.Type != 1)
			{
				continue;
			}
			if (notification.DomainId == 4)
			{
				if (notification.MethodId == 19)
				{
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _inventoryItems);
					// A blank ItemDisplayData is put at the front before filtering. The whole
					// list, blank entry included, later feeds the wager item scroll. Only entries
					// with ItemType 11 and durability above zero become choices for the jars.
					_inventoryItems.Insert(0, new ItemDisplayData());
					_canUseCricketList.Clear();
					for (int i = 0; i < _inventoryItems.Count; i++)
					{
						ItemDisplayData itemDisplayData = _inventoryItems[i];
						if (itemDisplayData.Key.ItemType == 11 && itemDisplayData.Durability > 0)
						{
							_canUseCricketList.Add(itemDisplayData);
						}
					}
					continue;
				}
				if (notification.MethodId == 43)
				{
					// Builds the list of bettable characters: the kidnapped characters plus the
					// Taiwu team.
					KidnappedCharacterList kidnappedList = default(KidnappedCharacterList);
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref kidnappedList);
					int taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
					_canBetCharIdList.Clear();
					_canBetCharIdList.AddRange(kidnappedList.GetCollection().ConvertAll((KidnappedCharacter e) => e.CharId));
					_canBetCharIdList.AddRange(SingletonObject.getInstance<CharacterMonitorModel>().GetTaiwuTeamCharIds().ToArray());
					// The enemy is added only so that the method 38 request also brings its
					// display data, which the enemy avatar and name need further down. The enemy
					// is removed again right after the request, so it can't be picked as a wager.
					if (!_canBetCharIdList.Contains(_enemyId))
					{
						_canBetCharIdList.Add(_enemyId);
					}
					GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 38, _canBetCharIdList);
					_canBetCharIdList.Remove(_enemyId);
					_detailInfoMonitorDict.Clear();
					// Each remaining character gets a fame monitor. OnRenderCharList and
					// UpdateCurrWagerValue read fame and attraction from these monitors to value a
					// character wager.
					foreach (int canBetCharId in _canBetCharIdList)
					{
						CharacterDataMonitor.DetailInfoMonitor monitorItem = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.DetailInfoMonitor>(canBetCharId, 3);
						monitorItem.AddOnFameListener(OnCharFameChange);
						_detailInfoMonitorDict.Add(canBetCharId, monitorItem);
					}
					// The Taiwu id is removed only after the monitors are set up. Any monitor made
					// for it stays in _detailInfoMonitorDict, but it never appears as a bettable
					// entry.
					_canBetCharIdList.Remove(taiwuCharId);
					continue;
				}
				if (notification.MethodId != 38)
				{
					continue;
				}
				List<CharacterDisplayData> displayDataList = null;
				Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref displayDataList);
				_charDisplayDataDict.Clear();
				foreach (CharacterDisplayData item in displayDataList)
				{
					_charDisplayDataDict.Add(item.CharacterId, item);
					// Characters younger than 16 keep their display data but drop out of the
					// bettable list.
					if (item.CurrAge < 16)
					{
						_canBetCharIdList.Remove(item.CharacterId);
					}
				}
				CGet<Refers>("SelfInfos").CGet<Avatar>("Avatar").Refresh(_charDisplayDataDict[_taiwuCharId]);
				CGet<Refers>("SelfInfos").CGet<TextMeshProUGUI>("Name").text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(_charDisplayDataDict[_taiwuCharId]);
				CGet<Refers>("EnemyInfos").CGet<Avatar>("Avatar").Refresh(_charDisplayDataDict[_enemyId]);
				CGet<Refers>("EnemyInfos").CGet<TextMeshProUGUI>("Name").text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(_charDisplayDataDict[_enemyId], displayUltimate: false);
			}
			else
			{
				if (notification.DomainId != 6)
				{
					continue;
				}
				if (notification.MethodId == 5)
				{
					List<ItemDisplayData> enemyCricketList = new List<ItemDisplayData>();
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref enemyCricketList);
					// The integer Random.Range excludes its upper bound, so one of jars 0, 1 or 2
					// is picked to show its cricket. The other jars keep the lid on and a
					// placeholder name until combat starts.
					int visibleIndex = UnityEngine.Random.Range(0, 3);
					for (int j = 0; j < enemyCricketList.Count; j++)
					{
						ItemDisplayData enemyCricket = enemyCricketList[j];
						_enemyCrickets[j] = enemyCricket;
						SetCricket(self: false, j, enemyCricket);
						SetEnemyCricketsVisible(j, j == visibleIndex);
					}
					AudioManager.Instance.PlayMusic("cricket_battle_loop", 0.3f, 100);
					AudioManager.Instance.PlayAmbience(AudioManager.DummyAudioName, 1f, 100);
				}
				else if (notification.MethodId == 8)
				{
					// Reply 8 brings the enemy's wager before combat; SetWager shows it in hidden
					// form while CloseArea is up. When the enemy moves first, the wager range is
					// requested right after this reply.
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _enemyWager);
					SetWager(self: false, _enemyWager);
					if (!_selfFirstMove)
					{
						GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 6);
					}
				}
				else if (notification.MethodId == 6)
				{
					// Reply 6 brings the allowed wager range, and only then does wager and cricket
					// selection open.
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _wagerValueRange);
					EnableSelect(enable: true);
					ShowCombatStateInfo(LocalStringManager.Get(1256));
				}
				else if (notification.MethodId == 7)
				{
					// Only the first mover handles reply 7 here. The enemy's answer to the wager
					// appears after the 2 s delay in WagerHandleCoroutine.
					if (_selfFirstMove)
					{
						Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _enemyWager);
						StartCoroutine(WagerHandleCoroutine());
					}
				}
				else if (notification.MethodId == 2)
				{
					// Reply 2 brings the stat array for the current round's self cricket, and the
					// round starts as soon as it has been stored on the jar's view.
					short[] cricketData = null;
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref cricketData);
					GetJarRefers(self: true, _currRound).CGet<CricketView>("Cricket").CricketData = cricketData;
					StartBattleRound();
				}
				else if (notification.MethodId == 9)
				{
					// Reply 9 comes after DoSettlement, and its win flag picks which wager the
					// result screen shows.
					bool win = false;
					Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref win);
					SendCricketCombatResult(win);
				}
			}
		}
	}

	protected override void OnClick(CButton btn)
	{
		string name = btn.name;
		// Jar buttons are matched by their name prefix. A button's sibling index under the holder
		// is its jar index, the same index that GetJarRefers uses.
		if (name.StartsWith("Jar"))
		{
			StartSelectCricketForJar(btn.transform.GetSiblingIndex());
		}
		else if (name == "BtnPrepareOK")
		{
			EnableSelect(enable: false);
			btn.gameObject.SetActive(false);
			SetButtonInteractable(CGet<CButton>("BtnStartCombat"), interactable: false);
			CGet<CButton>("BtnStartCombat").gameObject.SetActive(true);
			// The first mover sends its wager now and waits for reply 7. The second mover's wager
			// is sent at the start of combat instead.
			if (_selfFirstMove)
			{
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 7, _selfWager);
				ShowCombatStateInfo(LocalStringManager.Get(1257));
				CGet<Refers>("EnemyInfos").CGet<GameObject>("WagerState").SetActive(true);
				CGet<Refers>("EnemyInfos").CGet<TextMeshProUGUI>("WagerStateLabel").text = LocalStringManager.Get(1258);
			}
		}
		else if (name == "BtnStartCombat")
		{
			// Setup that runs only once, before the first round.
			if (_currRound == 0)
			{
				if (!_selfFirstMove)
				{
					GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 7, _selfWager);
				}
				for (int i = 0; i < 3; i++)
				{
					// Each jar's combat stats reset from the durability of the inventory entry
					// matching that jar's key. The enemy side uses _enemyCrickets.
					GetJarRefers(self: true, i).CGet<CricketView>("Cricket").ResetCombatProperty(_inventoryItems.Find((ItemDisplayData data) => data.Key.Equals(_selfCricketKeys[i])).Durability);
					GetJarRefers(self: false, i).CGet<CricketView>("Cricket").ResetCombatProperty(_enemyCrickets[i].Durability);
				}
				// The enemy crickets are all shown only when the enemy set a real wager.
				if (_enemyWager.Type != -1)
				{
					for (int j = 0; j < 3; j++)
					{
						SetEnemyCricketsVisible(j, visible: true);
					}
				}
				EnableSelect(enable: false);
				CGet<CanvasGroup>("InBattleInfo").DOFade(1f, 0.3f);
				CGet<GameObject>("CloseArea").SetActive(false);
				CGet<CToggle>("PauseToggle").gameObject.SetActive(true);
				// CloseArea is inactive by now, so this SetWager call shows the enemy's wager
				// openly instead of the hidden state label.
				SetWager(self: false, _enemyWager);
			}
			CGet<CButton>("BtnSwitchSpeed").interactable = true;
			CGet<CButton>("BtnSwitchSpeed").gameObject.SetActive(true);
			CGet<CToggle>("PauseToggle").interactable = true;
			btn.gameObject.SetActive(false);
			Time.timeScale = _speed;
			CGet<SkeletonGraphic>("VsIcon").gameObject.SetActive(true);
			CGet<SkeletonGraphic>("VsIcon").AnimationState.SetAnimation(0, "animation", loop: true);
			// Asks for the current round's self cricket by item id. Reply 2 then runs
			// StartBattleRound.
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 2, _selfCricketKeys[_currRound].Id);
		}
		else if (name == "BtnSwitchSpeed")
		{
			// The speed cycles through 1, 2, 3, 1. When the toggle is paused only the label
			// changes, and the new speed applies once pause is released.
			_speed++;
			if (_speed > 3)
			{
				_speed = 1;
			}
			CGet<TextMeshProUGUI>("Speed").text = $"X {_speed}";
			if (!CGet<CToggle>("PauseToggle").isOn)
			{
				Time.timeScale = _speed;
			}
		}
		else if (name == "SetSelfWager")
		{
			ShowSelectWager();
		}
		else if (name == "SwitchWager")
		{
			ShowSelectWager();
		}
		else if (name == "ConfirmWager")
		{
			CGet<Refers>("SelectWager").gameObject.SetActive(false);
		}
		else if (name == "CloseBtn")
		{
			// The confirm dialog's Yes settles the fight at once as a give-up loss.
			DialogCmd data = EasyPool.Get<DialogCmd>();
			data.Type = 1;
			data.Title = LocalStringManager.Get(1699);
			data.Content = LocalStringManager.Get(1700);
			data.Yes = delegate
			{
				DoSettlement(win: false, giveUp: true);
			};
			UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", data));
			UIManager.Instance.ShowUI(UIElement.Dialog);
		}
	}

	/// <summary>
	/// Shows the state banner raised yAdjust units above the centre. A positive duration schedules
	/// HideCombatStateInfo. The default of -1 leaves the banner up until another call hides it or
	/// replaces its text.
	/// </summary>
	private void ShowCombatStateInfo(string info, float duration = -1f, float yAdjust = 5f)
	{
		_battleState.text = info;
		_battleStateBack.transform.localPosition = Vector3.zero + Vector3.up * yAdjust;
		_battleStateBack.SetActive(true);
		if (duration > 0f)
		{
			SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(duration, HideCombatStateInfo);
		}
	}

	private void HideCombatStateInfo()
	{
		_battleStateBack.SetActive(false);
	}

	/// <summary>
	/// Waits 2 s, then shows the enemy's reply to the player's wager; it stays hidden while
	/// CloseArea is up. If the enemy's Type is -1, the method waits again, wipes the player's wager
	/// and brings back the Prepare button so a new wager can be offered. Otherwise the Start Combat
	/// button appears. CheckCanStartBattle then sets whether the buttons can be pressed.
	/// </summary>
	private IEnumerator WagerHandleCoroutine()
	{
		WaitForSeconds waitSeconds = new WaitForSeconds(2f);
		yield return waitSeconds;
		SetWager(self: false, _enemyWager);
		if (_enemyWager.Type == -1)
		{
			ShowCombatStateInfo(LocalStringManager.Get(1261));
			yield return waitSeconds;
			_selfWager.Type = -1;
			_selfWager.Count = 0;
			_selfWager.WagerResourceType = -1;
			_selfWager.ItemKey = ItemKey.Invalid;
			_selfWager.CharId = -1;
			ShowCombatStateInfo(LocalStringManager.Get(1256));
			UpdateCurrWagerValue();
			SetWager(self: true, _selfWager);
			CGet<CButton>("BtnPrepareOK").gameObject.SetActive(true);
			CGet<CButton>("BtnStartCombat").gameObject.SetActive(false);
		}
		else
		{
			CGet<CButton>("BtnPrepareOK").gameObject.SetActive(false);
			CGet<CButton>("BtnStartCombat").gameObject.SetActive(true);
			HideCombatStateInfo();
		}
		CheckCanStartBattle();
	}

	/// <summary>
	/// Animates a cricket hopping between the two sides, then leaving toward the side that
	/// _selfFirstMove, already rolled, says moves first. The animation therefore only shows a
	/// decision that has already been made. The final callback starts the wager exchange.
	/// </summary>
	private void RandomFirstMove()
	{
		CricketView firstMoveJudger = CGet<CricketView>("FirstMoveJudger");
		RectTransform judgerTransform = firstMoveJudger.GetComponent<RectTransform>();
		_fistMoveSequence = DOTween.Sequence();
		// startPos is +250 or -250. startRotate turns it into a facing: +250 gives -90 degrees and
		// -250 gives +90 degrees.
		float startPos = (Utils_Random.RandomCheck(50) ? 250 : (-250));
		float startRotate = -90f * startPos / 250f;
		firstMoveJudger.SetCricketData(0, 0, isCombatView: false, null, isStaticDisplay: true);
		firstMoveJudger.PlayAnimation(ECricketAnim.Idle);
		judgerTransform.anchoredPosition = Vector2.zero;
		judgerTransform.localEulerAngles = Vector3.zero;
		firstMoveJudger.gameObject.SetActive(true);
		_fistMoveSequence.AppendInterval(UnityEngine.Random.Range(1f, 1.5f));
		_fistMoveSequence.AppendCallback(delegate
		{
			firstMoveJudger.PlayAnimation(ECricketAnim.Jump, loop: false);
			judgerTransform.DOJumpAnchorPos(new Vector2(startPos, 0f), 1f, 1, 0.3f);
			judgerTransform.DOLocalRotate(Vector3.zero.SetZ(startRotate), 0.3f);
		});
		_fistMoveSequence.AppendInterval(0.3f);
		_fistMoveSequence.AppendCallback(delegate
		{
			firstMoveJudger.PlayAnimation(ECricketAnim.Idle);
		});
		_fistMoveSequence.AppendInterval(UnityEngine.Random.Range(0.8f, 1.3f));
		_fistMoveSequence.AppendCallback(delegate
		{
			firstMoveJudger.PlayAnimation(ECricketAnim.Jump, loop: false);
			judgerTransform.DOJumpAnchorPos(new Vector2(0f - startPos, 0f), 1f, 1, 0.4f);
			judgerTransform.DOLocalRotate(Vector3.zero.SetZ(0f - startRotate), 0.4f);
		});
		_fistMoveSequence.AppendInterval(0.4f);
		_fistMoveSequence.AppendCallback(delegate
		{
			firstMoveJudger.PlayAnimation(ECricketAnim.Idle);
		});
		_fistMoveSequence.AppendInterval(UnityEngine.Random.Range(0.8f, 1.3f));
		// After two hops the cricket sits at -startPos. The last jump goes to -1500 when the
		// player moves first and to +1500 otherwise. One more hop back to startPos is added when
		// the current side doesn't match. For example, with startPos +250 and the enemy moving
		// first, the cricket hops back to +250 and then leaves toward +1500.
		if (startPos > 0f != _selfFirstMove)
		{
			_fistMoveSequence.AppendCallback(delegate
			{
				firstMoveJudger.PlayAnimation(ECricketAnim.Jump, loop: false);
				judgerTransform.DOJumpAnchorPos(new Vector2(startPos, 0f), 1f, 1, 0.4f);
				judgerTransform.DOLocalRotate(Vector3.zero.SetZ(startRotate), 0.4f);
			});
			_fistMoveSequence.AppendInterval(0.4f);
			_fistMoveSequence.AppendCallback(delegate
			{
				firstMoveJudger.PlayAnimation(ECricketAnim.Idle);
			});
			_fistMoveSequence.AppendInterval(UnityEngine.Random.Range(0.3f, 0.5f));
		}
		_fistMoveSequence.AppendCallback(delegate
		{
			firstMoveJudger.PlayAnimation(ECricketAnim.Jump, loop: false);
			judgerTransform.DOJumpAnchorPos(new Vector2(_selfFirstMove ? (-1500) : 1500, 0f), 1f, 1, 0.4f);
		});
		_fistMoveSequence.AppendInterval(0.4f);
		// Shows the battle info and sets the button states. The first mover asks for the wager
		// range after 2 s. Otherwise the player sees the waiting text, and the enemy's wager is
		// requested 2 s later through method 8.
		_fistMoveSequence.AppendCallback(delegate
		{
			firstMoveJudger.gameObject.SetActive(false);
			CGet<RectTransform>("BattleInfo").gameObject.SetActive(true);
			CheckCanStartBattle();
			if (_selfFirstMove)
			{
				ShowCombatStateInfo(LocalStringManager.Get(1254));
				SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(2f, delegate
				{
					GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 6);
				});
			}
			else
			{
				ShowCombatStateInfo(LocalStringManager.Get(1255));
				SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(2f, delegate
				{
					ShowCombatStateInfo(LocalStringManager.Get(1257));
					CGet<Refers>("EnemyInfos").CGet<GameObject>("WagerState").SetActive(true);
					CGet<Refers>("EnemyInfos").CGet<TextMeshProUGUI>("WagerStateLabel").text = LocalStringManager.Get(1258);
					SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(2f, delegate
					{
						GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 8);
					});
				});
			}
			_fistMoveSequence = null;
		});
		// Independent update lets the animation ignore Time.timeScale.
		_fistMoveSequence.SetUpdate(isIndependentUpdate: true).Play();
	}

	/// <summary>
	/// Switches the player's wager button, the wager trigger and every self jar on or off together,
	/// so cricket and wager selection always open and close at the same time.
	/// </summary>
	private void EnableSelect(bool enable)
	{
		CGet<Refers>("SelfInfos").CGet<CButton>("SetSelfWager").gameObject.SetActive(enable);
		CGet<Refers>("SelfInfos").CGet<PointerTrigger>("Trigger").enabled = enable;
		for (int i = 0; i < 3; i++)
		{
			Refers jarRefers = GetJarRefers(self: true, i);
			jarRefers.CGet<PointerTrigger>("Trigger").gameObject.SetActive(enable);
			jarRefers.GetComponent<CButton>().interactable = enable;
		}
	}

	/// <summary>
	/// Opens the item picker for one jar. The picker offers a none entry, starts on the jar's
	/// current key and calls OnClickSelectCricket with the choice.
	/// </summary>
	private void StartSelectCricketForJar(int jarIndex)
	{
		_selectingJarIndex = jarIndex;
		ArgumentBox argumentBox = new ArgumentBox();
		argumentBox.Set("showNone", true);
		argumentBox.Set("title", LocalStringManager.Get(1264));
		argumentBox.SetObject("initItemKey", _selfCricketKeys[jarIndex]);
		argumentBox.SetObject("callback", new Action<ItemKey>(OnClickSelectCricket));
		List<ItemDisplayData> list = new List<ItemDisplayData>();
		foreach (ItemDisplayData canUseCricket in _canUseCricketList)
		{
			// A cricket is listed when no jar holds it or when this jar holds it. For example, if
			// jar 1 holds cricket A, choosing for jar 0 hides A, while choosing for jar 1 still
			// shows it.
			int jarOfCricket = Array.IndexOf(_selfCricketKeys, canUseCricket.Key);
			if (jarOfCricket < 0 || jarOfCricket == jarIndex)
			{
				// A cricket that is currently the player's item wager is left out, so it can't
				// fight while it is at stake.
				if (_selfWager.Type == 1 && canUseCricket.Key.Equals(_selfWager.ItemKey))
				{
					continue;
				}
				list.Add(canUseCricket);
			}
		}
		argumentBox.SetObject("DisplayData", list);
		argumentBox.SetObject("filterType", ItemSortAndFilter.ItemFilterType.Other);
		UIElement.SelectItem.SetOnInitArgs(argumentBox);
		UIManager.Instance.ShowUI(UIElement.SelectItem);
	}

	/// <summary>
	/// A hidden enemy cricket has its skeleton and tooltip disabled, a placeholder name,
	/// transparent durability and the lid object showing. Visible reverses each of these.
	/// </summary>
	private void SetEnemyCricketsVisible(int index, bool visible)
	{
		Refers jarRefers = GetJarRefers(self: false, index);
		CricketView cricketView = jarRefers.CGet<CricketView>("Cricket");
		cricketView.CGet<SkeletonGraphic>("SkeletonGraphic").enabled = visible;
		cricketView.GetComponent<MouseTipDisplayer>().enabled = visible;
		jarRefers.CGet<TextMeshProUGUI>("Name").text = (visible ? cricketView.Name : LocalStringManager.Get(2039));
		jarRefers.CGet<TextMeshProUGUI>("Durability").alpha = (visible ? 1 : 0);
		jarRefers.CGet<SkeletonGraphic>("Gaizi").gameObject.SetActive(!visible);
	}

	/// <summary>
	/// Resets a jar to its empty look. StopLoopSing is only called on views that are already
	/// Inited, because jars start out never having held a cricket.
	/// </summary>
	private void ClearCricketJar(bool self, int index)
	{
		Refers jarRefers = GetJarRefers(self, index);
		jarRefers.CGet<GameObject>("BattleResult").SetActive(false);
		CricketView cricketView = jarRefers.CGet<CricketView>("Cricket");
		if (cricketView.Inited)
		{
			cricketView.StopLoopSing();
		}
		jarRefers.CGet<TextMeshProUGUI>("Name").text = "";
		jarRefers.CGet<TextMeshProUGUI>("Durability").text = "";
		jarRefers.CGet<GameObject>("NoCricket").SetActive(true);
		jarRefers.CGet<GameObject>("CricketInfo").SetActive(false);
	}

	private void SetCricket(bool self, int index, ItemDisplayData itemData)
	{
		Refers jar = GetJarRefers(self, index);
		jar.CGet<GameObject>("NoCricket").SetActive(false);
		jar.CGet<GameObject>("CricketInfo").SetActive(true);
		jar.CGet<GameObject>("BattleResult").SetActive(false);
		CricketView cricket = jar.CGet<CricketView>("Cricket");
		cricket.SetCricketData(itemData.CricketColorId, itemData.CricketPartId, isCombatView: true, itemData, isStaticDisplay: false);
		cricket.gameObject.SetActive(true);
		cricket.PlayAnimation(ECricketAnim.Idle);
		// Only enemy crickets get the song callback. It plays the lid animation of that jar.
		Action<float> onSingCallBack = (self ? ((Action<float>)null) : new Action<float>(OnSingCallBack));
		// Each cricket first sings after a whole number of seconds picked from 1 up to its Level,
		// so the jars don't all start at once.
		SingletonObject.getInstance<YieldHelper>().DelaySecondsDo(UnityEngine.Random.Range(1, cricket.Level + 1), delegate
		{
			cricket.Sing(shake: true, st: true, force: true, -1f, onSingCallBack);
		});
		jar.CGet<TextMeshProUGUI>("Name").text = cricket.Name;
		jar.CGet<TextMeshProUGUI>("Durability").text = $"{itemData.Durability}/{itemData.MaxDurability}";
		// Only self jars get a change button, and it reopens the picker for the same jar.
		if (self)
		{
			jar.CGet<CButton>("ChangeCricket").ClearAndAddListener(delegate
			{
				StartSelectCricketForJar(index);
			});
		}
		// A song with a size of at least 1.2 rattles the lid, but only while the lid object is
		// still showing.
		void OnSingCallBack(float singSize)
		{
			if (!(singSize < 1.2f))
			{
				SkeletonGraphic skeletonGraphic = jar.CGet<SkeletonGraphic>("Gaizi");
				if (skeletonGraphic.gameObject.activeSelf)
				{
					skeletonGraphic.AnimationState.SetAnimation(0, "animation", loop: false);
				}
			}
		}
	}

	/// <summary>
	/// Jars are the children of the self or enemy holder in sibling order, so the index passed here
	/// must be between 0 and 2.
	/// </summary>
	private Refers GetJarRefers(bool self, int index)
	{
		return CGet<RectTransform>(self ? "SelfCricketHolder" : "EnemyCricketHolder").GetChild(index).GetComponent<Refers>();
	}

	/// <summary>
	/// An invalid key empties the selected jar. A valid key fills the jar from the inventory entry
	/// with the same key.
	/// </summary>
	private void OnClickSelectCricket(ItemKey key)
	{
		if (!key.IsValid())
		{
			_selfCricketKeys[_selectingJarIndex] = ItemKey.Invalid;
			ClearCricketJar(self: true, _selectingJarIndex);
			CheckCanStartBattle();
			return;
		}
		// If the chosen cricket already sits in another jar, that jar is emptied first. This keeps
		// each key in at most one jar.
		int oldJarIndex = Array.IndexOf(_selfCricketKeys, key);
		if (oldJarIndex >= 0)
		{
			_selfCricketKeys[oldJarIndex] = ItemKey.Invalid;
			ClearCricketJar(self: true, oldJarIndex);
		}
		_selfCricketKeys[_selectingJarIndex] = key;
		SetCricket(self: true, _selectingJarIndex, _inventoryItems.Find((ItemDisplayData data) => data.Key.Equals(key)));
		CheckCanStartBattle();
	}

	/// <summary>
	/// Builds the wager dialog once. The tab keys are 0 for resources, 1 for items and 2 for
	/// characters, and each tab shows its own panel. The slider and the input field both write the
	/// resource count into _selfWager, and the popup's confirm and cancel are wired to
	/// OnConfirmWagerSet and OnCancelWagerSelect.
	/// </summary>
	private void InitSelectWager()
	{
		Refers selectWager = CGet<Refers>("SelectWager");
		RectTransform itemHolder = selectWager.CGet<RectTransform>("ItemHolder");
		InfinityScroll charScroll = selectWager.CGet<InfinityScroll>("CharacterScroll");
		selectWager.CGet<ItemScrollView>("ItemScrollView").Init();
		charScroll.OnItemRender = OnRenderCharList;
		RectTransform resourceHolder = selectWager.CGet<RectTransform>("ResourceHolder");
		CSlider resourceWagerSlider = selectWager.CGet<CSlider>("ResourceWagerSlider");
		TMP_InputField resourceWagerInput = selectWager.CGet<TMP_InputField>("ResourceWagerInput");
		GameObject resourceOperateAreaObj = selectWager.CGet<GameObject>("ResourceOperateArea");
		_wagerTypeTogGroup = selectWager.CGet<CToggleGroup>("WagerTypeTogGroup");
		_wagerTypeTogGroup.InitPreOnToggle();
		_wagerTypeTogGroup.OnActiveToggleChange = delegate(CToggle togNew, CToggle _)
		{
			if (togNew == null)
			{
				return;
			}
			resourceHolder.gameObject.SetActive(togNew.Key == 0);
			itemHolder.gameObject.SetActive(togNew.Key == 1);
			charScroll.gameObject.SetActive(togNew.Key == 2);
			if (togNew.Key == 0)
			{
				UpdateResourceSelectable();
				// The amount controls appear only when the current wager is a resource wager with
				// a resource already chosen.
				resourceOperateAreaObj.SetActive(_selfWager.Type == 0 && _selfWager.WagerResourceType != -1);
			}
			else if (togNew.Key == 1)
			{
				selectWager.CGet<ItemScrollView>("ItemScrollView").ReRender();
			}
			else if (togNew.Key == 2)
			{
				charScroll.ReRender();
			}
		};
		resourceWagerSlider.minValue = 0f;
		resourceWagerSlider.value = 0f;
		resourceOperateAreaObj.SetActive(false);
		resourceWagerSlider.onValueChanged.AddListener(OnResourceSliderValueChange);
		// Moving the slider turns the wager into a resource wager. The slider value is clamped to
		// the allowed count range and then multiplied by the resource's transfer unit. For
		// example, with a unit of 10, a slider at 25 stores a Count of 250 and writes "25" into
		// the input field without firing its listeners.
		void OnResourceSliderValueChange(float newValue)
		{
			_selfWager.Type = 0;
			var (minCount, maxCount) = GetWagerResourceOperateRange();
			int count = (int)Mathf.Clamp(newValue, minCount, maxCount);
			// The wager value is recomputed only when the stored Count actually changes.
			if (_selfWager.Count != count * GlobalConfig.UnitsOfResourceTransfer[_selfWager.WagerResourceType])
			{
				_selfWager.Count = count * GlobalConfig.UnitsOfResourceTransfer[_selfWager.WagerResourceType];
				resourceWagerInput.SetTextWithoutNotify(count.ToString());
				UpdateCurrWagerValue();
			}
		}
		resourceWagerInput.text = string.Empty;
		resourceWagerInput.onEndEdit.AddListener(delegate(string value)
		{
			short unit = GlobalConfig.UnitsOfResourceTransfer[_selfWager.WagerResourceType];
			var (minCount, maxCount) = GetWagerResourceOperateRange();
			// Text that isn't an integer is replaced by the current count, which is Count divided
			// by the unit.
			if (!int.TryParse(value, out var count))
			{
				resourceWagerInput.SetTextWithoutNotify((_selfWager.Count / GlobalConfig.UnitsOfResourceTransfer[_selfWager.WagerResourceType]).ToString());
				resourceWagerInput.textComponent.rectTransform.localPosition = Vector3.zero;
			}
			else
			{
				_selfWager.Type = 0;
				count = Mathf.Clamp(count, minCount, maxCount);
				if (_selfWager.Count != count * unit)
				{
					// The text is rewritten only when clamping or formatting changed the number.
					// For example, "007" becomes "7", and 9999 above a maximum of 60 becomes "60".
					if (!(count.ToString() == value))
					{
						resourceWagerInput.SetTextWithoutNotify(count.ToString());
						resourceWagerInput.textComponent.rectTransform.localPosition = Vector3.zero;
					}
					_selfWager.Count = count * unit;
					// Setting the slider fires its handler, which finds Count already equal and
					// stops there.
					resourceWagerSlider.value = count;
					UpdateCurrWagerValue();
				}
			}
		});
		selectWager.CGet<PopupWindow>("MainWindow").SetTitle(LocalStringManager.Get(1262));
		selectWager.CGet<PopupWindow>("MainWindow").OnConfirmClick = OnConfirmWagerSet;
		selectWager.CGet<PopupWindow>("MainWindow").OnCancelClick = OnCancelWagerSelect;
	}

	/// <summary>
	/// Opens the wager dialog with fresh data. It saves the current wager for cancel, refreshes the
	/// amounts of the eight resources and reloads the item list. It also sorts and fills the
	/// character list and shows the allowed range. The tab opened is the one matching the current
	/// wager type.
	/// </summary>
	private void ShowSelectWager()
	{
		Refers selectWager = CGet<Refers>("SelectWager");
		_wagerBefore = _selfWager;
		GameObject operateArea = selectWager.CGet<GameObject>("ResourceOperateArea");
		RectTransform resourceLayout = selectWager.CGet<RectTransform>("ResourceLayout");
		// Children 1 to 8 of ResourceLayout stand for resource types 0 to 7; child 0 is skipped.
		for (sbyte b = 0; b < 8; b = (sbyte)(b + 1))
		{
			resourceLayout.GetChild(b + 1).Find("Count").GetComponent<TextMeshProUGUI>().text = CommonUtils.GetDisplayStringForNum(_resourceMonitor.Resources[b]);
		}
		operateArea.gameObject.SetActive(_selfWager.WagerResourceType != -1);
		UpdateResourceSelectable();
		if (_selfWager.WagerResourceType != -1)
		{
			TMP_InputField inputField = selectWager.CGet<TMP_InputField>("ResourceWagerInput");
			inputField.textComponent.rectTransform.localPosition = Vector3.zero;
		}
		ItemScrollView itemScrollView = selectWager.CGet<ItemScrollView>("ItemScrollView");
		itemScrollView.SetItemList(ref _inventoryItems, isInteractive: true, "CricketCombatWagerSelect", itemScrollView.SortAndFilter.IsDetailView, OnRenderItemList);
		// With a character wager, the list is ordered as the -1 none entry first, then the chosen
		// character, then Taiwu team members, then the others by ascending id.
		if (_selfWager.Type == 2)
		{
			_canBetCharIdList.Sort((int l, int r) => (l == -1) ? (-1) : ((r == -1) ? 1 : ((l == _selfWager.CharId) ? (-1) : ((r == _selfWager.CharId) ? 1 : (SingletonObject.getInstance<CharacterMonitorModel>().IsTaiwuTeamCharacter(l) switch
			{
				true when !SingletonObject.getInstance<CharacterMonitorModel>().IsTaiwuTeamCharacter(r) => -1, 
				false when SingletonObject.getInstance<CharacterMonitorModel>().IsTaiwuTeamCharacter(r) => 1, 
				_ => l - r, 
			})))));
		}
		// The -1 entry is the none choice in the character list and is added only once.
		if (!_canBetCharIdList.Contains(-1))
		{
			_canBetCharIdList.Insert(0, -1);
		}
		selectWager.CGet<InfinityScroll>("CharacterScroll").UpdateData(_canBetCharIdList.Count);
		// Shows the range in display units. For example, (500, 2000) shows "50~200", and any
		// negative max shows "∞".
		selectWager.CGet<TextMeshProUGUI>("WagerValueRange").text = $"{_wagerValueRange.Item1 / 10}~{((_wagerValueRange.Item2 >= 0) ? ((_wagerValueRange.Item2 / 10).ToString()) : "∞")}";
		// Max(0, Type) opens the resource tab when there is no wager (Type -1).
		_wagerTypeTogGroup.Set(Mathf.Max(0, _selfWager.Type), true, false);
		CGet<Refers>("SelectWager").gameObject.SetActive(true);
	}

	/// <summary>
	/// Confirming keeps the edited wager in _selfWager, updates the player's wager display and
	/// checks again whether the buttons can be pressed.
	/// </summary>
	private void OnConfirmWagerSet()
	{
		SetWager(self: true, _selfWager);
		CGet<Refers>("SelectWager").gameObject.SetActive(false);
		UpdateCurrWagerValue();
		CheckCanStartBattle();
	}

	private void OnCancelWagerSelect()
	{
		_selfWager = _wagerBefore;
		CGet<Refers>("SelectWager").gameObject.SetActive(false);
		UpdateCurrWagerValue();
		CheckCanStartBattle();
	}

	/// <summary>
	/// Turns the value range into a count range for the chosen resource, returned as (minimum
	/// count, maximum count). Example: worth 2, unit 10 and range (500, 2000) give minValue 500 and
	/// minCount ceil(500 / 2 / 10) = 25. Owning 600 gives maxCount min(600 / 10, max(floor(2000 /
	/// 20), 25)) = 60. With a negative max, the result is the larger of the owned count and
	/// minCount.
	/// </summary>
	private (int maxResourceCross, int maxResourceCanUse) GetWagerResourceOperateRange()
	{
		sbyte wagerResourceType = _selfWager.WagerResourceType;
		sbyte worth = GlobalConfig.ResourcesWorth[wagerResourceType];
		short unit = GlobalConfig.UnitsOfResourceTransfer[wagerResourceType];
		long minValue = (long)Mathf.Max(_wagerValueRange.Item1, worth * unit);
		long maxValue = (long)Mathf.Max(_wagerValueRange.Item2, minValue);
		int minCount = Mathf.CeilToInt((float)minValue / worth / unit);
		int maxCount = ((_wagerValueRange.Item2 >= 0) ? Mathf.Min(_resourceMonitor.Resources[wagerResourceType] / unit, Mathf.Max(Mathf.FloorToInt((float)maxValue / worth / unit), minCount)) : Mathf.Max(_resourceMonitor.Resources[wagerResourceType] / unit, minCount));
		return (maxResourceCross: minCount, maxResourceCanUse: maxCount);
	}

	/// <summary>
	/// Turning the none toggle on clears the wager. The previously chosen resource toggle is
	/// switched off and made clickable again. The none toggle is locked so it can't be switched off
	/// directly; picking any resource unlocks it again.
	/// </summary>
	public void OnSelectNoneResource(bool isOn)
	{
		if (!isOn)
		{
			return;
		}
		Refers selectWager = CGet<Refers>("SelectWager");
		RectTransform rectTransform = selectWager.CGet<RectTransform>("ResourceLayout");
		rectTransform.GetChild((int)(_selfWager.WagerResourceType + 1)).GetComponent<CToggle>().isOn = false;
		rectTransform.GetChild((int)(_selfWager.WagerResourceType + 1)).GetComponent<CToggle>().interactable = true;
		_selfWager.Type = -1;
		_selfWager.CharId = -1;
		_selfWager.ItemKey = ItemKey.Invalid;
		_selfWager.WagerResourceType = -1;
		_selfWager.Count = 0;
		selectWager.CGet<GameObject>("ResourceOperateArea").SetActive(false);
		selectWager.CGet<CToggle>("ResourceNoneToggle").interactable = false;
		UpdateCurrWagerValue();
	}

	/// <summary>
	/// Sets up the eight resource toggles. A toggle can be clicked when the owned amount times its
	/// worth reaches the minimum value. The resource already in the wager stays locked on, so it
	/// can't be unselected by clicking it again.
	/// </summary>
	private void UpdateResourceSelectable()
	{
		Refers selectWager = CGet<Refers>("SelectWager");
		CSlider resourceWagerSlider = selectWager.CGet<CSlider>("ResourceWagerSlider");
		TextMeshProUGUI resourceUnitLabel = selectWager.CGet<TextMeshProUGUI>("ResourceUnit");
		CImage resourceIcon = selectWager.CGet<CImage>("ResourceIcon");
		RectTransform resourceLayout = selectWager.CGet<RectTransform>("ResourceLayout");
		GameObject resourceOperateAreaObj = selectWager.CGet<GameObject>("ResourceOperateArea");
		TMP_InputField resourceWagerInput = selectWager.CGet<TMP_InputField>("ResourceWagerInput");
		for (sbyte b = 0; b < 8; ++b)
		{
			sbyte worth = GlobalConfig.ResourcesWorth[b];
			short resourceUnit = GlobalConfig.UnitsOfResourceTransfer[b];
			long minValue = (long)Mathf.Max(_wagerValueRange.Item1, worth * resourceUnit);
			CToggle toggle = resourceLayout.GetChild(b + 1).GetComponent<CToggle>();
			toggle.interactable = _resourceMonitor.Resources[b] * worth >= minValue && (_selfWager.Type != 0 || _selfWager.WagerResourceType != b);
			// This runs each time the dialog opens and each time the tab changes. Old listeners
			// are removed first so that one click doesn't run several handlers.
			toggle.onValueChanged.RemoveAllListeners();
			Config.ResourceTypeItem config = Config.ResourceType.Instance.GetItem(b);
			toggle.onValueChanged.AddListener(delegate(bool isOn)
			{
				// The guard skips a resource that is already selected. Setting isOn at the end of
				// the loop therefore doesn't reset the chosen amount.
				if (isOn && _selfWager.WagerResourceType != config.TemplateId)
				{
					if (_selfWager.WagerResourceType != -1)
					{
						resourceLayout.GetChild(_selfWager.WagerResourceType + 1).GetComponent<CToggle>().isOn = false;
						resourceLayout.GetChild(_selfWager.WagerResourceType + 1).GetComponent<CToggle>().interactable = true;
					}
					selectWager.CGet<CToggle>("ResourceNoneToggle").isOn = false;
					selectWager.CGet<CToggle>("ResourceNoneToggle").interactable = true;
					toggle.interactable = false;
					resourceIcon.SetSprite(config.Icon);
					resourceUnitLabel.text = resourceUnit.ToString();
					bool wasNone = _selfWager.Type == -1;
					_selfWager.Type = 0;
					_selfWager.CharId = -1;
					_selfWager.ItemKey = ItemKey.Invalid;
					_selfWager.WagerResourceType = config.TemplateId;
					_selfWager.Count = 0;
					var (minCount, maxCount) = GetWagerResourceOperateRange();
					resourceWagerSlider.minValue = minCount;
					resourceWagerSlider.maxValue = maxCount;
					// Count was just set to 0, so the slider handler has to run once to store a
					// real count. Coming from no wager, the slider is set to the minimum and the
					// handler is invoked directly, because setting an unchanged value fires
					// nothing. Otherwise, when the clamped value really moves the slider, the
					// slider fires the handler itself; when it doesn't, the handler is invoked by
					// hand.
					if (wasNone)
					{
						resourceWagerSlider.value = minCount;
						resourceWagerSlider.onValueChanged.Invoke((float)minCount);
					}
					else
					{
						float clamped = Mathf.Clamp(resourceWagerSlider.value, minCount, maxCount);
						if (Math.Abs(clamped - resourceWagerSlider.value) > 0.01f)
						{
							resourceWagerSlider.value = clamped;
						}
						else
						{
							resourceWagerSlider.onValueChanged.Invoke(clamped);
						}
					}
					resourceWagerSlider.UpdateInteractableByValueRange();
					resourceWagerInput.textComponent.rectTransform.localPosition = Vector3.zero;
					resourceOperateAreaObj.gameObject.SetActive(true);
				}
			});
			// isOn is set after the listener is attached. For the current resource the guard above
			// makes that call do nothing.
			toggle.isOn = _selfWager.WagerResourceType == b;
		}
	}

	/// <summary>
	/// Draws one wager item. The blank entry can always be chosen. Any other item can be chosen
	/// only when its value is inside the range and it is not sitting in a jar. Clicking an item
	/// makes it the wager, highlights it and redraws the item that was chosen before so its
	/// highlight goes away.
	/// </summary>
	private void OnRenderItemList(ItemDisplayData itemData, ItemView itemView)
	{
		bool isFighting = Array.Exists(_selfCricketKeys, (ItemKey key) => key.Equals(itemData.Key));
		bool selectable = itemData.Key.Equals(ItemKey.Invalid) || (itemData.Value >= _wagerValueRange.Item1 && (_wagerValueRange.Item2 < 0 || itemData.Value <= _wagerValueRange.Item2) && !isFighting);
		itemView.SetHighLight(_selfWager.Type == 1 && _selfWager.ItemKey.Equals(itemData.Key));
		itemView.SetLocked(!selectable);
		itemView.GetComponent<CButton>().interactable = selectable;
		itemView.GetComponent<CButton>().ClearAndAddListener(delegate
		{
			ItemKey prevKey = _selfWager.ItemKey;
			if (itemData.Key.Equals(ItemKey.Invalid))
			{
				_selfWager.Type = -1;
				_selfWager.Count = 0;
			}
			else
			{
				_selfWager.Type = 1;
				_selfWager.Count = 1;
			}
			_selfWager.CharId = -1;
			_selfWager.WagerResourceType = -1;
			_selfWager.ItemKey = itemData.Key;
			_selfWager.Count = 1;
			if (!prevKey.Equals(itemData.Key))
			{
				CGet<Refers>("SelectWager").CGet<ItemScrollView>("ItemScrollView").ReRenderChild(prevKey);
			}
			itemView.SetHighLight(is_highlight: true);
			UpdateCurrWagerValue();
		});
	}

	/// <summary>
	/// Draws one character entry. The -1 entry is the none choice with a value of 0, and other
	/// entries show the wager value of that character, read from its display data and fame monitor.
	/// A click on an entry makes it the wager and redraws the entry that was chosen before.
	/// </summary>
	private void OnRenderCharList(int index, Refers charRefers)
	{
		int charId = _canBetCharIdList[index];
		bool isNoneChar = charId < 0;
		bool selectable = true;
		bool isSelected = _selfWager.CharId == charId && _selfWager.Type == 2;
		charRefers.CGet<CImage>("None").gameObject.SetActive(charId < 0);
		charRefers.GetComponent<SelectableCharacter>().CharacterId = charId;
		if (isNoneChar)
		{
			charRefers.CGet<TextMeshProUGUI>("Name").text = LocalStringManager.Get(2991);
			charRefers.CGet<TextMeshProUGUI>("Value").text = "0";
			charRefers.CGet<Avatar>("Avatar").ResetToBlank();
			charRefers.transform.Find("MarkLayout/Teammate").gameObject.SetActive(value: false);
			charRefers.transform.Find("MarkLayout/Prisoner").gameObject.SetActive(value: false);
		}
		else
		{
			CharacterDisplayData characterDisplayData = _charDisplayDataDict[charId];
			CharacterDataMonitor.DetailInfoMonitor detailInfoMonitor = _detailInfoMonitorDict[charId];
			bool isTeammate = charId != _taiwuCharId && SingletonObject.getInstance<CharacterMonitorModel>().IsTaiwuTeamCharacter(charId);
			charRefers.transform.Find("MarkLayout/Teammate").gameObject.SetActive(isTeammate);
			charRefers.transform.Find("MarkLayout/Prisoner").gameObject.SetActive(!isTeammate && charId != _taiwuCharId);
			// A character's value depends on fame, attraction, physiological age and gender, all
			// passed to Wager.CalcWagerValue.
			long wagerValue = new Wager(charId).CalcWagerValue(0, detailInfoMonitor.Fame, detailInfoMonitor.Attraction, characterDisplayData.PhysiologicalAge, characterDisplayData.AvatarRelatedData.AvatarData.Gender);
			bool inRange = wagerValue >= _wagerValueRange.Item1;
			if (_wagerValueRange.Item2 >= 0)
			{
				inRange = inRange && wagerValue <= _wagerValueRange.Item2;
			}
			// The value is shown in display units, divided by 10, and coloured by whether it falls
			// inside the range.
			charRefers.CGet<TextMeshProUGUI>("Value").text = (wagerValue / 10).ToString().SetColor(inRange ? "A7988A" : "9D3A20");
			// The chosen entry can't be clicked, so a toggle can't be unchecked; choosing none
			// goes through the -1 entry.
			selectable = wagerValue >= _wagerValueRange.Item1 && !isSelected;
			if (_wagerValueRange.Item2 >= 0)
			{
				selectable = selectable && wagerValue <= _wagerValueRange.Item2;
			}
		}
		CToggle toggle = charRefers.GetComponent<CToggle>();
		toggle.interactable = selectable;
		// Listeners are removed before isOn is set for this render. Otherwise a callback left from
		// an earlier render of the same toggle would run.
		toggle.onValueChanged.RemoveAllListeners();
		toggle.isOn = isSelected;
		toggle.onValueChanged.AddListener(delegate(bool isOn)
		{
			if (isOn)
			{
				toggle.interactable = false;
				bool sameChar = _selfWager.CharId == charId;
				int prevCharId = _selfWager.CharId;
				if (isNoneChar)
				{
					_selfWager.Type = -1;
					_selfWager.CharId = -1;
				}
				else
				{
					_selfWager.Type = 2;
					_selfWager.CharId = charId;
				}
				_selfWager.WagerResourceType = -1;
				_selfWager.ItemKey = ItemKey.Invalid;
				UpdateCurrWagerValue();
				// The previously chosen entry is redrawn only when the choice really changed, so
				// that its toggle shows off again.
				if (!sameChar)
				{
					int prevIndex = _canBetCharIdList.IndexOf(prevCharId);
					if (prevIndex >= 0)
					{
						CGet<Refers>("SelectWager").CGet<InfinityScroll>("CharacterScroll").RefreshCell(prevIndex);
					}
				}
			}
		});
	}

	private void OnCharFameChange()
	{
	}

	/// <summary>
	/// Recomputes the player's wager value in display units. Resource wagers also refresh the
	/// preview image, item wagers take the item's value from the inventory, and character wagers
	/// use fame, attraction, age and gender. Any other wager counts as 0.
	/// </summary>
	private void UpdateCurrWagerValue()
	{
		_selfWagerValue = 0L;
		if (_selfWager.Type == 0 && _selfWager.WagerResourceType != -1)
		{
			_selfWagerValue = _selfWager.CalcWagerValue() / 10;
			CRawImage image = CGet<Refers>("SelectWager").CGet<CRawImage>("ResourceImage");
			CommonUtils.SetResourceImage(_selfWager.WagerResourceType, _selfWager.Count, image);
		}
		else if (_selfWager.Type == 1 && !_selfWager.ItemKey.Equals(ItemKey.Invalid))
		{
			_selfWagerValue = _selfWager.CalcWagerValue(_inventoryItems.Find((ItemDisplayData data) => data.Key.Equals(_selfWager.ItemKey)).Value) / 10;
		}
		else if (_selfWager.Type == 2 && _selfWager.CharId >= 0)
		{
			CharacterDisplayData characterDisplayData = _charDisplayDataDict[_selfWager.CharId];
			CharacterDataMonitor.DetailInfoMonitor detailInfoMonitor = _detailInfoMonitorDict[_selfWager.CharId];
			_selfWagerValue = _selfWager.CalcWagerValue(0, detailInfoMonitor.Fame, detailInfoMonitor.Attraction, characterDisplayData.PhysiologicalAge, characterDisplayData.AvatarRelatedData.AvatarData.Gender) / 10;
		}
		// The value turns red when it falls below the minimum. For example, a display value of 40
		// against a minimum of 500 shows red because 40 × 10 is less than 500.
		string hexString = ((_selfWagerValue * 10 < _wagerValueRange.Item1) ? "brightred" : "pinkyellow");
		CGet<Refers>("SelectWager").CGet<TextMeshProUGUI>("SelectedWagerValue").text = _selfWagerValue.ToString().SetColor(hexString);
	}

	/// <summary>
	/// Puts a side's wager display back to its empty state: every wager visual is hidden and the
	/// placeholder text shows. On the enemy side the wager state label is hidden as well.
	/// </summary>
	private void ClearWager(bool self)
	{
		Refers refers = CGet<Refers>(self ? "SelfInfos" : "EnemyInfos");
		refers.CGet<ItemView>("ItemView").gameObject.SetActive(false);
		refers.CGet<GameObject>("AvatarMask").SetActive(false);
		refers.CGet<Avatar>("WagerAvatar").ResetToBlank();
		refers.CGet<CRawImage>("ResourceImage").gameObject.SetActive(false);
		refers.CGet<CRawImage>("ResourceImage").texture = null;
		refers.CGet<CRawImage>("ResourceImage").GetComponent<MonoJoint>().JointSync();
		refers.CGet<GameObject>("WagerInfoBack").SetActive(true);
		refers.CGet<TextMeshProUGUI>("WagerValue").gameObject.SetActive(true);
		refers.CGet<TextMeshProUGUI>("WagerValue").text = LocalStringManager.Get(2040);
		if (!self)
		{
			refers.CGet<GameObject>("WagerState").SetActive(false);
		}
	}

	private void SetWager(bool self, Wager wager)
	{
		Refers infos = CGet<Refers>(self ? "SelfInfos" : "EnemyInfos");
		CRawImage resourceImage = infos.CGet<CRawImage>("ResourceImage");
		Refers resourceInfo = infos.CGet<Refers>("ResourceInfo");
		ItemView itemView = infos.CGet<ItemView>("ItemView");
		GameObject avatarMask = infos.CGet<GameObject>("AvatarMask");
		Avatar avatar = infos.CGet<Avatar>("WagerAvatar");
		TextMeshProUGUI wagerValue = infos.CGet<TextMeshProUGUI>("WagerValue");
		GameObject wagerInfoBack = infos.CGet<GameObject>("WagerInfoBack");
		// The enemy's wager stays hidden while CloseArea is active, which is until the first
		// BtnStartCombat. During that time a real enemy wager shows only the state label and not
		// its contents.
		bool hideEnemyWager = !self && CGet<GameObject>("CloseArea").activeSelf;
		itemView.gameObject.SetActive(!hideEnemyWager && wager.Type == 1 && !wager.ItemKey.Equals(ItemKey.Invalid));
		avatarMask.SetActive(!hideEnemyWager && wager.Type == 2 && wager.CharId >= 0);
		wagerValue.gameObject.SetActive(!hideEnemyWager && wager.Type != 0);
		resourceImage.gameObject.SetActive(!hideEnemyWager && wager.Type == 0);
		if (hideEnemyWager && wager.Type != -1)
		{
			infos.CGet<TextMeshProUGUI>("WagerStateLabel").text = LocalStringManager.Get(1260);
			infos.CGet<GameObject>("WagerState").SetActive(true);
		}
		else
		{
			if (wager.Type == 0)
			{
				CommonUtils.SetResourceImage(wager.WagerResourceType, wager.Count, resourceImage, 0.6f);
				int resourceCountLevel = CommonUtils.GetResourceCountLevel(wager.WagerResourceType, wager.Count);
				Vector2 anchoredPosition = resourceImage.rectTransform.anchoredPosition;
				// Small resource piles (count level 2 or less) sit 38 units toward the owner's
				// side and 35 units down. Larger piles are centred, 55 units down.
				anchoredPosition.x = ((resourceCountLevel <= 2) ? ((float)(self ? 38 : (-38))) : 0f);
				anchoredPosition.y = ((resourceCountLevel <= 2) ? (-35f) : (-55f));
				resourceImage.rectTransform.anchoredPosition = anchoredPosition;
				ResourceTypeItem item = Config.ResourceType.Instance.GetItem(wager.WagerResourceType);
				resourceInfo.CGet<CImage>("Icon").SetSprite(item.Icon);
				resourceInfo.CGet<TextMeshProUGUI>("Name").text = item.Name;
				resourceInfo.CGet<TextMeshProUGUI>("Count").text = wager.Count.ToString();
			}
			else if (wager.Type == 1)
			{
				if (!wager.ItemKey.Equals(ItemKey.Invalid))
				{
					// Item details come from method 6/12, asked with the item key and the owner's
					// character id, so the view fills in once the reply arrives.
					AsynchMethodCall(6, 12, wager.ItemKey, self ? _taiwuCharId : _enemyId, delegate(int offset, RawDataPool dataPool)
					{
						ItemDisplayData data = new ItemDisplayData();
						Serializer.Deserialize(dataPool, offset, ref data);
						itemView.SetData(data, showCount: false, wager.Count, showBagIcon: false, showDurability: true);
						sbyte grade = ItemTemplateHelper.GetGrade(data.Key.ItemType, data.Key.TemplateId);
						string colorHex = Extentions.ColorToHexString(Colors.Instance.GradeColors[grade], "#");
						if (data.Key.ItemType == 11)
						{
							wagerValue.text = itemView.CGet<CricketView>("CricketView").Name;
						}
						else
						{
							wagerValue.text = $"<color={colorHex}>{ItemTemplateHelper.GetName(data.Key.ItemType, data.Key.TemplateId)}</color>";
						}
					});
				}
			}
			else if (wager.Type == 2)
			{
				CharacterDisplayData charDisplayData = _charDisplayDataDict[wager.CharId];
				avatar.Refresh(charDisplayData);
				wagerValue.text = NameCenter.GetNameByDisplayData(charDisplayData, wager.CharId == _taiwuCharId);
			}
			else
			{
				wagerValue.text = LocalStringManager.Get(2040);
			}
			if (!self)
			{
				infos.CGet<GameObject>("WagerState").SetActive(false);
			}
			if (self)
			{
				// On the player's side the Set Wager button shows only when there is no wager.
				// Once a wager exists it is swapped for the hover trigger.
				infos.CGet<CButton>("SetSelfWager").gameObject.SetActive(wager.Type == -1);
				infos.CGet<PointerTrigger>("Trigger").gameObject.SetActive(wager.Type != -1);
			}
			wagerInfoBack.SetActive(wagerValue.gameObject.activeSelf);
			resourceImage.GetComponent<MonoJoint>().JointSync();
		}
	}

	/// <summary>
	/// Start is allowed only when the wager value is inside the range and all three jars hold a
	/// valid cricket key. For example, with a range of (500, -1), a display value of 50 passes the
	/// value check, but one empty jar still blocks start.
	/// </summary>
	private void CheckCanStartBattle()
	{
		bool interactable = _wagerValueRange.Item1 <= _selfWagerValue * 10 && (_wagerValueRange.Item2 < 0 || _selfWagerValue * 10 <= _wagerValueRange.Item2) && !Array.Exists(_selfCricketKeys, (ItemKey key) => !key.IsValid());
		SetButtonInteractable(CGet<CButton>("BtnPrepareOK"), interactable);
		SetButtonInteractable(CGet<CButton>("BtnStartCombat"), interactable);
	}

	private void SetButtonInteractable(CButton button, bool interactable)
	{
		button.interactable = interactable;
	}

	/// <summary>
	/// Integer Random.Range(1, 5) picks one of the sounds numbered 01 to 04.
	/// </summary>
	private void PlayRandomCricketHitSound()
	{
		AudioManager.Instance.PlaySound($"CCricket_punch0{UnityEngine.Random.Range(1, 5)}", false);
	}

	/// <summary>
	/// Starts a round with the crickets in jar _currRound on each side. The stat panels are
	/// refreshed, both crickets jump into the arena, and the early outcome is rolled. After about
	/// three seconds of messages, either the fight runs or the round ends at once.
	/// </summary>
	public void StartBattleRound()
	{
		_selfFightingCricket = GetJarRefers(self: true, _currRound).CGet<CricketView>("Cricket");
		_enemyFightingCricket = GetJarRefers(self: false, _currRound).CGet<CricketView>("Cricket");
		ShowCombatStateInfo(LocalStringManager.Get(1241), 2f, 180f);
		// The enemy view gets a fresh array of 10 stat entries, while the self view received its
		// array from reply 2.
		_enemyFightingCricket.CricketData = new short[10];
		SetButtonInteractable(CGet<CButton>("BtnStartCombat"), interactable: false);
		UpdateAllProperty(CGet<Refers>("SelfBattleInfo"), _selfFightingCricket);
		UpdateAllProperty(CGet<Refers>("EnemyBattleInfo"), _enemyFightingCricket);
		EnterBattleArea(self: true);
		EnterBattleArea(self: false);
		// 1 means the player wins without a fight, 2 means the enemy wins, and 0 means they fight.
		int compareResult = CheckWinBeforeFight();
		DOTween.Sequence().AppendInterval(1f).AppendCallback(delegate
		{
			string arg = LocalStringManager.Get((compareResult == 0) ? (ushort)1242 : ((compareResult == 1) ? (ushort)1243 : (ushort)1244));
			ShowCombatStateInfo(arg, -1f, 180f);
			if (compareResult == 1)
			{
				_enemyFightingCricket.PlayAnimation(ECricketAnim.Die, loop: false);
			}
			else if (compareResult == 2)
			{
				_selfFightingCricket.PlayAnimation(ECricketAnim.Die, loop: false);
			}
		})
			.AppendInterval(1f)
			.AppendCallback(delegate
			{
				string arg = LocalStringManager.Get((compareResult == 0) ? (ushort)1248 : ((compareResult == 1) ? (ushort)1252 : (ushort)1253));
				ShowCombatStateInfo(arg, 2f, 180f);
			})
			.AppendInterval(1f)
			.AppendCallback(delegate
			{
				if (compareResult == 0)
				{
					DoFight();
				}
				else
				{
					FinishBattleRound(compareResult == 1);
				}
			})
			.Play();
	}

	public void ResetAllProperty(Refers infoRefers)
	{
		infoRefers.CGet<TextMeshProUGUI>("Vigor").text = string.Empty;
		infoRefers.CGet<TextMeshProUGUI>("Strength").text = string.Empty;
		infoRefers.CGet<TextMeshProUGUI>("Bite").text = string.Empty;
		infoRefers.CGet<TextMeshProUGUI>("Hp").text = string.Empty;
		infoRefers.CGet<CImage>("HpBar").fillAmount = 1f;
		infoRefers.CGet<TextMeshProUGUI>("Sp").text = string.Empty;
		infoRefers.CGet<CImage>("SpBar").fillAmount = 1f;
	}

	private void UpdateAllProperty(Refers infoRefers, CricketView cricket)
	{
		infoRefers.CGet<TextMeshProUGUI>("Vigor").text = $"{cricket.Vigor}";
		infoRefers.CGet<TextMeshProUGUI>("Strength").text = $"{cricket.Strength}";
		infoRefers.CGet<TextMeshProUGUI>("Bite").text = $"{cricket.Bite}";
		infoRefers.CGet<TextMeshProUGUI>("Hp").text = $"{cricket.HP}";
		infoRefers.CGet<CImage>("HpBar").fillAmount = (float)cricket.HP / (float)cricket.MaxHP;
		infoRefers.CGet<TextMeshProUGUI>("Sp").text = $"{cricket.SP}";
		infoRefers.CGet<CImage>("SpBar").fillAmount = (float)cricket.SP / (float)cricket.MaxSP;
	}

	/// <summary>
	/// Moves a fighter from its jar into BattleCricketHolder. It plays the view's DOTweenPath after
	/// a random delay of up to 0.4 s and shrinks the cricket to a scale of 0.05. Once the path
	/// ends, each cricket turns to face the other, the player's side at -90 degrees and the enemy's
	/// at +90.
	/// </summary>
	private void EnterBattleArea(bool self)
	{
		CricketView cricket = (self ? _selfFightingCricket : _enemyFightingCricket);
		RectTransform cricketTransform = cricket.GetComponent<RectTransform>();
		float duration = 0.2f;
		float delay = UnityEngine.Random.Range(0f, 0.4f);
		cricket.PlayAnimation(ECricketAnim.Jump, loop: false);
		cricketTransform.SetParent(CGet<RectTransform>("BattleCricketHolder"));
		DOTweenPath path = cricket.GetComponent<DOTweenPath>();
		path.GetTween().OnComplete(delegate
		{
			cricket.PlayAnimation(ECricketAnim.Idle);
			cricketTransform.localEulerAngles = Vector3.zero.SetZ(90 * (self ? (-1) : 1));
		});
		path.delay = delay;
		path.DORestart(true);
		cricketTransform.DOScale(0.05f, duration);
	}

	/// <summary>
	/// Settles the round early on class or level. A side wins outright when only the other cricket
	/// IsTrash. It can also win by being at least 6 levels higher, with a chance of 10% per level.
	/// For example, level 9 against level 2 wins on a roll of 70%. Two trash crickets are decided
	/// by an even roll.
	/// </summary>
	private int CheckWinBeforeFight()
	{
		int level = _selfFightingCricket.Level;
		int level2 = _enemyFightingCricket.Level;
		if ((!_selfFightingCricket.IsTrash && _enemyFightingCricket.IsTrash) || (level - level2 >= 6 && Utils_Random.RandomCheck((level - level2) * 10)))
		{
			return 1;
		}
		if ((!_enemyFightingCricket.IsTrash && _selfFightingCricket.IsTrash) || (level2 - level >= 6 && Utils_Random.RandomCheck((level2 - level) * 10)))
		{
			return 2;
		}
		if (_selfFightingCricket.IsTrash && _enemyFightingCricket.IsTrash)
		{
			return (!Utils_Random.RandomCheck(50)) ? 2 : 1;
		}
		return 0;
	}

	/// <summary>
	/// One fight cycle. The two crickets circle 1 or 2 times, clash, and then the one with more
	/// vigor strikes the other's SP; a tie skips that strike. Unless that strike ended the fight,
	/// DoNormalAttack starts the exchange of blows, with a first attacker favoured 80 to 20 toward
	/// the side with more vigor. The exchange calls DoFight again to start another cycle.
	/// </summary>
	private void DoFight()
	{
		bool selfFirstAttack;
		RectTransform cricketHolder = CGet<RectTransform>("BattleCricketHolder");
		RectTransform selfTransform = _selfFightingCricket.GetComponent<RectTransform>();
		RectTransform enemyTransform = _enemyFightingCricket.GetComponent<RectTransform>();
		Sequence seq = DOTween.Sequence();
		// Integer Random.Range(1, 3) gives 1 or 2 circling moves.
		int moveCount = UnityEngine.Random.Range(1, 3);
		for (int i = 0; i < moveCount; i++)
		{
			float rotateAngle = (Utils_Random.RandomCheck(50) ? 1 : (-1)) * UnityEngine.Random.Range(30, 50);
			bool selfMoveFirst = Utils_Random.RandomCheck(50);
			CricketView cricket0 = (selfMoveFirst ? _selfFightingCricket : _enemyFightingCricket);
			RectTransform transform0 = (selfMoveFirst ? selfTransform : enemyTransform);
			CricketView cricket1 = (selfMoveFirst ? _enemyFightingCricket : _selfFightingCricket);
			RectTransform transform1 = (selfMoveFirst ? enemyTransform : selfTransform);
			seq.AppendInterval(UnityEngine.Random.Range(0.5f, 1f));
			seq.AppendCallback(delegate
			{
				Vector3 position = transform0.position;
				Quaternion rotation = transform0.rotation;
				Vector3 position2 = transform1.position;
				Quaternion rotation2 = transform1.rotation;
				// Rotating the holder turns the fight axis. The saved world positions and
				// rotations are written back so that the crickets don't jump; only later moves
				// follow the new axis.
				cricketHolder.Rotate(Vector3.forward, rotateAngle);
				transform0.position = position;
				transform0.rotation = rotation;
				transform1.position = position2;
				transform1.rotation = rotation2;
				cricket0.PlayAnimation(ECricketAnim.Jump, loop: false);
				transform0.DOJumpAnchorPos(new Vector2((float)BattleStartPos * (float)(selfMoveFirst ? (-1) : 1), 0f), 1f, 1, 0.1f);
				transform0.DOLocalRotate(Vector3.zero.SetZ(90 * (selfMoveFirst ? (-1) : 1)), 0.1f).OnComplete(delegate
				{
					cricket0.PlayAnimation(ECricketAnim.Idle);
				});
			});
			seq.AppendInterval(0.25f);
			seq.AppendCallback(delegate
			{
				cricket1.PlayAnimation(ECricketAnim.Jump, loop: false);
				transform1.DOJumpAnchorPos(new Vector2((float)BattleStartPos * (float)(selfMoveFirst ? 1 : (-1)), 0f), 1f, 1, 0.1f);
				transform1.DOLocalRotate(Vector3.zero.SetZ(90 * (selfMoveFirst ? 1 : (-1))), 0.1f).OnComplete(delegate
				{
					cricket1.PlayAnimation(ECricketAnim.Idle);
				});
			});
			seq.AppendInterval(0.5f);
		}
		seq.AppendCallback(delegate
		{
			_selfFightingCricket.PlayAnimation(ECricketAnim.Attack, loop: false);
			_enemyFightingCricket.PlayAnimation(ECricketAnim.Attack, loop: false);
			PlayRandomCricketHitSound();
		});
		// Both crickets lunge toward the centre and then jump back to their starting spots at -200
		// and +200.
		seq.Append(selfTransform.DOLocalMoveX(-100f, 0.2f).SetEase(Ease.InBack));
		seq.Join(enemyTransform.DOLocalMoveX(100f, 0.2f).SetEase(Ease.InBack));
		seq.AppendCallback(delegate
		{
			_selfFightingCricket.PlayAnimation(ECricketAnim.Jump, loop: false);
			_enemyFightingCricket.PlayAnimation(ECricketAnim.Jump, loop: false);
		});
		seq.Append(selfTransform.DOJumpAnchorPos(new Vector2(-200f, 0f), 1f, 1, 0.2f));
		seq.Join(enemyTransform.DOJumpAnchorPos(new Vector2((float)BattleStartPos, 0f), 1f, 1, 0.2f));
		seq.AppendCallback(delegate
		{
			_selfFightingCricket.PlayAnimation(ECricketAnim.Idle, loop: false);
			_enemyFightingCricket.PlayAnimation(ECricketAnim.Idle, loop: false);
		});
		int vigorDiff = _selfFightingCricket.Vigor - _enemyFightingCricket.Vigor;
		if (vigorDiff > 0)
		{
			DoVigorAttack(seq, self: true, (short)_selfFightingCricket.Vigor);
			selfFirstAttack = Utils_Random.RandomCheck(80);
		}
		else if (vigorDiff < 0)
		{
			DoVigorAttack(seq, self: false, (short)_enemyFightingCricket.Vigor);
			selfFirstAttack = Utils_Random.RandomCheck(20);
		}
		else
		{
			selfFirstAttack = Utils_Random.RandomCheck(50);
		}
		seq.AppendCallback(delegate
		{
			// The check runs inside the sequence, after the vigor strike has lowered SP. If that
			// strike made the target fail, the round ends, and the player wins exactly when the
			// enemy failed.
			if (vigorDiff == 0 || ((vigorDiff > 0) ? (!_enemyFightingCricket.IsFail) : (!_selfFightingCricket.IsFail)))
			{
				DoNormalAttack(selfFirstAttack);
			}
			else
			{
				FinishBattleRound(_enemyFightingCricket.IsFail);
			}
		});
		seq.Play();
	}

	/// <summary>
	/// Shows a pooled damage popup at the defender, moved randomly up to 100 units sideways. A
	/// damage value of zero or less leaves its text empty. The popup rises 80 units over 0.8 s,
	/// fades after 0.4 s plus any delay and goes back to the pool. A critical hit also pulses the
	/// popup's scale.
	/// </summary>
	private void ShowDamageInfo(Transform defender, int hpDamage, int spDamage, int durabilityDamage, bool needDelay = false, bool isCritical = false)
	{
		Refers damageRefers = PoolManager.GetObject<Refers>("CricketCombatDamageInfoPrefab");
		damageRefers.transform.SetParent(CGet<RectTransform>("BattleArea"), worldPositionStays: false);
		damageRefers.transform.SetSiblingIndex(CGet<Refers>("CombatDamageInfoPrefab").transform.GetSiblingIndex());
		damageRefers.transform.position = defender.transform.position;
		damageRefers.transform.localPosition = damageRefers.transform.localPosition.SetX(damageRefers.transform.localPosition.x + (float)UnityEngine.Random.Range(-100, 100));
		damageRefers.CGet<TextMeshProUGUI>("StrengthDamage").text = ((hpDamage <= 0) ? string.Empty : LocalStringManager.GetFormat(2041, hpDamage));
		damageRefers.CGet<TextMeshProUGUI>("VigorDamage").text = ((spDamage <= 0) ? string.Empty : LocalStringManager.GetFormat(2042, spDamage));
		damageRefers.CGet<TextMeshProUGUI>("DurabilityDamage").text = ((durabilityDamage <= 0) ? string.Empty : LocalStringManager.GetFormat(2043, durabilityDamage));
		damageRefers.GetComponent<CanvasGroup>().alpha = 1f;
		float delay = (needDelay ? UnityEngine.Random.Range(0.25f, 0.45f) : 0f);
		damageRefers.GetComponent<CanvasGroup>().DOFade(0f, 0.4f).SetDelay(0.4f + delay)
			.SetEase(Ease.InSine);
		damageRefers.GetComponent<RectTransform>().DOLocalMoveY(damageRefers.transform.localPosition.y + 80f, 0.8f).SetDelay(delay)
			.OnComplete(delegate
			{
				PoolManager.Destroy("CricketCombatDamageInfoPrefab", damageRefers.gameObject);
			})
			.OnStart(delegate
			{
				damageRefers.gameObject.SetActive(true);
				if (isCritical)
				{
					RectTransform backImageTrans = damageRefers.CGet<RectTransform>("Image");
					backImageTrans.DOScale(Vector3.one * 1.1f, 0.15f).OnComplete(delegate
					{
						backImageTrans.DOScale(Vector3.one, 0.15f);
					});
					RectTransform labelRootTrans = damageRefers.CGet<RectTransform>("DamageLabelRoot");
					labelRootTrans.DOScale(Vector3.one * 1.4f, 0.15f).OnComplete(delegate
					{
						labelRootTrans.DOScale(Vector3.one, 0.15f);
					});
				}
			});
	}

	/// <summary>
	/// Adds a vigor strike to seq. The attacker sings, and 0.7 s later the defender's SP drops by
	/// injuryValue. The defender then either dies or flinches, depending on IsFail, and its SP bar
	/// and popup are updated.
	/// </summary>
	private void DoVigorAttack(Sequence seq, bool self, short injuryValue)
	{
		CricketView attacker = (self ? _selfFightingCricket : _enemyFightingCricket);
		CricketView defender = (self ? _enemyFightingCricket : _selfFightingCricket);
		seq.AppendCallback(delegate
		{
			attacker.PlayAnimation(ECricketAnim.Attack2, loop: false);
			attacker.Sing(shake: false, st: true, force: false, -1f, null);
		});
		seq.AppendInterval(0.7f);
		seq.AppendCallback(delegate
		{
			Refers refers = CGet<Refers>(self ? "EnemyBattleInfo" : "SelfBattleInfo");
			defender.SP -= injuryValue;
			defender.PlayAnimation(defender.IsFail ? ECricketAnim.Die : ECricketAnim.Anti1, loop: false);
			refers.CGet<TextMeshProUGUI>("Sp").text = defender.SP.ToString();
			refers.CGet<CImage>("SpBar").fillAmount = (float)defender.SP / (float)defender.MaxSP;
			ShowDamageInfo(defender.transform, 0, injuryValue, 0);
		});
		seq.AppendInterval(0.6f);
	}

	/// <summary>
	/// Starts one exchange of blows. Critical, defend and counter are rolled at once from the
	/// attacker's Deadliness and the defender's Defence and Counter. The damage is applied when the
	/// attack animation reaches its act0 event.
	/// </summary>
	private void DoNormalAttack(bool self, bool firstAttack = true)
	{
		CricketView attacker = (self ? _selfFightingCricket : _enemyFightingCricket);
		CricketView defender = (self ? _enemyFightingCricket : _selfFightingCricket);
		bool critical = Utils_Random.RandomCheck(attacker.Deadliness);
		bool defend = Utils_Random.RandomCheck(defender.Defence);
		bool canCounter = Utils_Random.RandomCheck(defender.Counter);
		// Example: Bite 20 plus Damage 15 on a critical gives 35. A successful defence with
		// DamageReduce 10 cuts this to 25, and a hit never goes below 0.
		int damage = attacker.Bite + (critical ? attacker.Damage : 0);
		Sequence seq = DOTween.Sequence();
		if (defend)
		{
			damage = Mathf.Max(damage - defender.DamageReduce, 0);
		}
		seq.AppendCallback(delegate
		{
			attacker.transform.SetAsLastSibling();
			attacker.PlayAnimation(ECricketAnim.Jump, loop: false);
			attacker.GetComponent<RectTransform>().DOJumpAnchorPos(new Vector2(10 * (self ? (-1) : 1), 0f), 1f, 1, 0.1f).OnComplete(delegate
			{
				attacker.PlayAnimation(ECricketAnim.Idle, loop: false);
			});
		});
		seq.AppendInterval(0.3f);
		seq.AppendCallback(delegate
		{
			attacker.PlayAnimation(ECricketAnim.Attack, loop: false);
			if (defend)
			{
				defender.PlayAnimation(ECricketAnim.Def, loop: false);
			}
			PlayRandomCricketHitSound();
		});
		seq.AppendInterval(attacker.GetEventTime(ECricketAnim.Attack, "act0"));
		seq.AppendCallback(delegate
		{
			DoAttackDamage(attacker, defender, self, damage, critical, defend, canCounter, isCounterAttack: false, firstAttack, 0);
		});
		seq.Play();
	}

	/// <summary>
	/// Applies one hit and decides what comes next. HP and SP change right away, so IsFail is
	/// already correct for the branch below. A failed defender ends the round. Otherwise the
	/// defender may counter by calling this method again with the roles swapped. Without a counter,
	/// the side that started the exchange either gets the second first-attack or, if it already had
	/// it, a new DoFight cycle begins.
	/// </summary>
	private void DoAttackDamage(CricketView attacker, CricketView defender, bool self, int damage, bool critical, bool defend, bool canCounter, bool isCounterAttack, bool firstAttack, int counterTimes)
	{
		Sequence seq = DOTween.Sequence();
		// SP damage equals the attacker's vigor, but only on a critical hit or a counter.
		int spDamage = (((critical || isCounterAttack) ? attacker.Vigor : 0));
		bool durabilityHit = false;
		if (defend)
		{
			spDamage = Mathf.Max(spDamage - defender.DamageReduce, 0);
		}
		else if (critical)
		{
			// An undefended critical hit may cripple. The chance equals Deadliness plus Cripple
			// and is rolled once for a durability loss. If that passes, it is rolled again to
			// raise one stat entry of the defender. The durability loss is applied to both the
			// item data and the view.
			int crippleChance = attacker.Deadliness + attacker.Cripple;
			attacker.Sing(shake: false, st: true, force: false, -1f, null);
			if (Utils_Random.RandomCheck(crippleChance))
			{
				ItemDisplayData defenderItem = (self ? _enemyCrickets[_currRound] : _inventoryItems.Find((ItemDisplayData data) => data.Key.Equals(_selfCricketKeys[_currRound])));
				defenderItem.Durability--;
				defender.Durability--;
				defender.GetComponent<MouseTipDisplayer>().Refresh(isCombatWith: false);
				GetJarRefers(!self, _currRound).CGet<TextMeshProUGUI>("Durability").text = $"{defender.Durability}/{defenderItem.MaxDurability}";
				ShowDamageInfo(defender.transform, 0, 0, 1);
				durabilityHit = true;
				if (Utils_Random.RandomCheck(crippleChance))
				{
					int dataIndex;
					short dataIncrease;
					// A 35% roll adds 1 to an entry from index 2 to 4; otherwise 5 is added to
					// index 0 or 1. The change is also sent through method 6/4 with the item id.
					if (Utils_Random.RandomCheck(35))
					{
						dataIndex = UnityEngine.Random.Range(2, 5);
						dataIncrease = 1;
					}
					else
					{
						dataIndex = UnityEngine.Random.Range(0, 2);
						dataIncrease = 5;
					}
					defender.CricketData[dataIndex] += dataIncrease;
					GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 4, defenderItem.Key.Id, dataIndex, dataIncrease);
				}
			}
		}
		// HP and SP are kept within 0 and their maximum.
		defender.HP = Mathf.Clamp(defender.HP - damage, 0, defender.MaxHP);
		defender.SP = Mathf.Clamp(defender.SP - spDamage, 0, defender.MaxSP);
		if (damage > 0)
		{
			ShowDamageInfo(defender.transform, damage, 0, 0, durabilityHit, critical);
		}
		if (spDamage > 0)
		{
			ShowDamageInfo(defender.transform, 0, spDamage, 0, damage > 0);
		}
		seq.AppendCallback(delegate
		{
			defender.PlayAnimation(defender.IsFail ? ECricketAnim.Die : ECricketAnim.Anti1, loop: false);
			UpdateAllProperty(CGet<Refers>(self ? "EnemyBattleInfo" : "SelfBattleInfo"), defender);
		});
		// A failed defender ends the round after 0.8 s in favour of the attacker, and `self` tells
		// which side that was.
		if (defender.IsFail)
		{
			seq.AppendInterval(0.8f);
			seq.AppendCallback(delegate
			{
				UpdateAllProperty(CGet<Refers>(self ? "EnemyBattleInfo" : "SelfBattleInfo"), defender);
				FinishBattleRound(self);
			});
			return;
		}
		seq.AppendInterval(0.3f);
		if (canCounter)
		{
			bool counterCritical = Utils_Random.RandomCheck(defender.Deadliness);
			bool counterDefend = Utils_Random.RandomCheck(attacker.Defence);
			// Counters alternate between moves. An even count counters with Strength and the
			// Attack animation, an odd count with Bite and Attack2.
			int counterDamage = ((counterTimes % 2 == 0) ? defender.Strength : defender.Bite) + (counterCritical ? defender.Damage : 0);
			// This rolls whether the original attacker can counter back, so its chance drops by 5
			// per exchange. For example, with a Counter of 40, the chance is 40% at counterTimes 0
			// and 35% at counterTimes 1.
			canCounter = Utils_Random.RandomCheck(attacker.Counter - counterTimes * 5);
			if (counterDefend)
			{
				counterDamage = Mathf.Max(counterDamage - attacker.DamageReduce, 0);
			}
			seq.AppendCallback(delegate
			{
				defender.PlayAnimation((counterTimes % 2 == 0) ? ECricketAnim.Attack : ECricketAnim.Attack2, loop: false);
				if (counterDefend)
				{
					attacker.PlayAnimation(ECricketAnim.Def, loop: false);
				}
				PlayRandomCricketHitSound();
			});
			seq.AppendInterval(attacker.GetEventTime(ECricketAnim.Anti, "act0"));
			seq.AppendCallback(delegate
			{
				DoAttackDamage(defender, attacker, !self, counterDamage, counterCritical, counterDefend, canCounter, isCounterAttack: true, firstAttack, counterTimes + 1);
			});
		}
		else
		{
			// Roles swap with each counter, so an even counterTimes means the current attacker
			// started the exchange, and an odd one means the defender did.
			CricketView originAttacker = ((counterTimes % 2 == 0) ? attacker : defender);
			bool originSelfAttack = ((counterTimes % 2 == 0) ? self : (!self));
			seq.AppendCallback(delegate
			{
				originAttacker.PlayAnimation(ECricketAnim.Jump, loop: false);
			});
			seq.Append(originAttacker.GetComponent<RectTransform>().DOJumpAnchorPos(new Vector2((float)BattleStartPos * (float)(originSelfAttack ? (-1) : 1), 0f), 1f, 1, 0.2f));
			seq.AppendCallback(delegate
			{
				_selfFightingCricket.PlayAnimation(ECricketAnim.Idle);
				_enemyFightingCricket.PlayAnimation(ECricketAnim.Idle);
				// After the first attacker's exchange, the other side makes its own first attack.
				// After that exchange, a full new DoFight cycle starts.
				if (firstAttack)
				{
					DoNormalAttack(!originSelfAttack, firstAttack: false);
				}
				else
				{
					DoFight();
				}
			});
		}
		seq.Play();
	}

	/// <summary>
	/// Ends a round. Pause is turned off and locked, and both crickets fade out. Both results are
	/// then reported to method 6/3, and the crickets return to their jars with win or lose marks
	/// and fade back in. The round and win counts go up only in the last callback, 4 s later.
	/// </summary>
	private void FinishBattleRound(bool win)
	{
		Sequence seq = DOTween.Sequence();
		ShowCombatStateInfo(LocalStringManager.Get(win ? (ushort)1252 : (ushort)1253), 2f);
		CGet<CToggle>("PauseToggle").interactable = false;
		CGet<CToggle>("PauseToggle").isOn = false;
		seq.AppendInterval(1f).AppendCallback(delegate
		{
			_selfFightingCricket.Fade(isFadeIn: false);
			_enemyFightingCricket.Fade(isFadeIn: false);
		}).AppendInterval(1f)
			.AppendCallback(delegate
			{
				Refers selfJar = GetJarRefers(self: true, _currRound);
				RectTransform selfTransform = _selfFightingCricket.GetComponent<RectTransform>();
				Refers enemyJar = GetJarRefers(self: false, _currRound);
				RectTransform enemyTransform = _enemyFightingCricket.GetComponent<RectTransform>();
				CGet<RectTransform>("BattleCricketHolder").rotation = Quaternion.identity;
				// The result is sent once for each cricket, each time with its own id, its win
				// flag and the opponent's id.
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 3, _selfCricketKeys[_currRound].Id, win, _enemyCrickets[_currRound].Key.Id);
				GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 3, _enemyCrickets[_currRound].Key.Id, !win, _selfCricketKeys[_currRound].Id);
				selfTransform.transform.SetParent(selfJar.CGet<GameObject>("CricketInfo").transform);
				selfTransform.SetAsFirstSibling();
				selfTransform.localEulerAngles = new Vector3(0f, 0f, -90f);
				selfTransform.anchoredPosition = Vector2.zero;
				selfTransform.localScale = Vector3.one * 0.03f;
				selfJar.CGet<GameObject>("BattleResult").SetActive(true);
				selfJar.CGet<GameObject>("Win").SetActive(win);
				selfJar.CGet<GameObject>("Lose").SetActive(!win);
				_selfFightingCricket.Fade(isFadeIn: true);
				if (win)
				{
					_selfFightingCricket.PlayAnimation(ECricketAnim.Idle);
					_selfFightingCricket.Sing(shake: true, st: true, force: true, -1f, null);
					_enemyFightingCricket.StopLoopSing();
				}
				enemyTransform.transform.SetParent(enemyJar.CGet<GameObject>("CricketInfo").transform);
				enemyTransform.SetAsFirstSibling();
				enemyTransform.localEulerAngles = new Vector3(0f, 0f, 90f);
				enemyTransform.anchoredPosition = Vector2.zero;
				enemyTransform.localScale = Vector3.one * 0.03f;
				enemyJar.CGet<GameObject>("BattleResult").SetActive(true);
				enemyJar.CGet<GameObject>("Win").SetActive(!win);
				enemyJar.CGet<GameObject>("Lose").SetActive(win);
				_enemyFightingCricket.Fade(isFadeIn: true);
				if (!win)
				{
					_enemyFightingCricket.PlayAnimation(ECricketAnim.Idle);
					_enemyFightingCricket.Sing(shake: true, st: true, force: true, -1f, null);
					_selfFightingCricket.StopLoopSing();
				}
			})
			.AppendInterval(2f)
			.AppendCallback(delegate
			{
				_currRound++;
				if (win)
				{
					_selfWinCount++;
				}
				string arg = LocalStringManager.Get(_scoreLanguageKeys[_selfWinCount]);
				string arg2 = LocalStringManager.Get(_scoreLanguageKeys[_currRound - _selfWinCount]);
				CGet<TextMeshProUGUI>("ScoreValue").text = arg + "  —  " + arg2;
				// The first side to 2 wins triggers settlement. For example, after round 2 at 1–1
				// the Start button returns, while 2–0 settles right away.
				if (_selfWinCount >= 2 || _currRound - _selfWinCount >= 2)
				{
					DoSettlement(_selfWinCount >= 2);
				}
				else
				{
					SetButtonInteractable(CGet<CButton>("BtnStartCombat"), interactable: true);
					CGet<CButton>("BtnStartCombat").gameObject.SetActive(true);
					CGet<SkeletonGraphic>("VsIcon").gameObject.SetActive(false);
					CGet<CButton>("BtnSwitchSpeed").gameObject.SetActive(false);
					CGet<CButton>("BtnSwitchSpeed").interactable = false;
				}
			})
			.Play();
	}

	/// <summary>
	/// Turns off the enemy cricket tooltips and sends method 6/9. A give-up sends only the win
	/// flag, a give-up flag and both characters' display data. A finished fight also sends the self
	/// cricket keys with the durabilities left on their views.
	/// </summary>
	private void DoSettlement(bool win, bool giveUp = false)
	{
		_battleState.text = "";
		Time.timeScale = 1f;
		for (int i = 0; i < 3; i++)
		{
			GetJarRefers(self: false, i).CGet<CricketView>("Cricket").GetComponent<MouseTipDisplayer>().enabled = false;
		}
		if (giveUp)
		{
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 9, win, true, _charDisplayDataDict[_taiwuCharId], _charDisplayDataDict[_enemyId]);
			return;
		}
		short[] array = new short[3];
		for (int j = 0; j < 3; j++)
		{
			array[j] = (short)GetJarRefers(self: true, j).CGet<CricketView>("Cricket").Durability;
		}
		GameDataBridge.AddMethodCall(Element.GameDataListenerId, 6, 9, win, false, _charDisplayDataDict[_taiwuCharId], _charDisplayDataDict[_enemyId], _selfCricketKeys, array);
	}

	/// <summary>
	/// A win shows the enemy's wager as the prize, and a loss shows the player's own wager.
	/// Character data is added only for a character wager.
	/// </summary>
	private void SendCricketCombatResult(bool win)
	{
		ArgumentBox argumentBox = new ArgumentBox();
		argumentBox.Set("IsWin", win);
		Wager wager = (win ? _enemyWager : _selfWager);
		argumentBox.SetObject("Wager", wager);
		CharacterDisplayData value = ((wager.Type == 2) ? _charDisplayDataDict[wager.CharId] : null);
		argumentBox.SetObject("WagerChar", value);
		argumentBox.SetObject("TaiwuChar", _charDisplayDataDict[_taiwuCharId]);
		argumentBox.SetObject("EnemyChar", _charDisplayDataDict[_enemyId]);
		UIElement.CricketCombatResult.SetOnInitArgs(argumentBox);
		UIManager.Instance.ShowUI(UIElement.CricketCombatResult);
	}

	/// <summary>
	/// While the quit dialog is shown, the screen freezes by setting the time scale to 0 and
	/// pausing audio and every cricket's song. When the dialog closes, the time scale goes back to
	/// _speed and audio and songs resume.
	/// </summary>
	private void OnConfirmQuitGameState(ArgumentBox argBox)
	{
		argBox.Get("ShowState", out bool showState);
		Time.timeScale = (showState ? 0 : _speed);
		if (showState)
		{
			AudioManager.Instance.Pause();
		}
		else
		{
			AudioManager.Instance.Resume();
		}
		for (int i = 0; i < 3; i++)
		{
			CricketView selfCricket = GetJarRefers(self: true, i).CGet<CricketView>("Cricket");
			CricketView enemyCricket = GetJarRefers(self: false, i).CGet<CricketView>("Cricket");
			if (showState)
			{
				selfCricket.PauseSing();
				enemyCricket.PauseSing();
			}
			else
			{
				selfCricket.ResumeSing();
				enemyCricket.ResumeSing();
			}
		}
	}

	/// <summary>
	/// Sets a fighter's HP to 0, so IsFail reports the loss the next time the fight checks it.
	/// Nothing happens before a round has set the fighter.
	/// </summary>
	public void GmCmd_ForceDefeat(bool self)
	{
		CricketView cricketView = (self ? _selfFightingCricket : _enemyFightingCricket);
		if (cricketView != null)
		{
			cricketView.HP = 0;
		}
	}
}
