/*
 * Drives a save-slot selection screen with five slot panels in one toggle group, plus a scroll
 * panel that can open one story scroll into a wide, multi-page view. OnEnable clears the per-slot
 * callbacks and requests archive info. The ArchivesInfoReady event then runs RefreshCharacters,
 * which has RefreshArchiveAtIndex redraw each panel and register that slot's callbacks. The toggle
 * handler built in Awake calls those callbacks when a slot is picked. Init must run once before
 * any scroll method, guarded by _inited. A non-null _scrollAniSeq means an expand or collapse
 * tween is running, and _QuickHideBanned blocks hiding and ambience changes during loads and while
 * a scroll is open.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using FrameWork;
using GameData.GameDataBridge;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.Domains.Character.AvatarSystem;
using GameData.Domains.Global;
using GameData.Domains.World;
using GameData.Domains.Item;
using GameData.Domains.Map;
using GameData.Utilities;
using Spine.Unity;
using System;
using Config;
using GameData.Common;
using TMPro;
using UICommon.Character.Avatar;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Component = UnityEngine.Component;
using Object = UnityEngine.Object;
using Avatar = UICommon.Character.Avatar.Avatar;

public partial class UI_RecordSelect : UIBase
{
	private const string TextureDir = "RemakeResources/Textures/GameLineScroll/";
	private const string IllustrationDir = "RemakeResources/SpineAnimations/DynamicIllustration/";
	private const string ParticleDir = "RemakeResources/Particle/UIEffectPrefabs/Gamelinescroll/";
	private const float ScrollExpandMoveTime = 1f;
	private const float ScrollExpandTime = 1f;
	/// <summary>
	/// Page and width constants used by the expand layout. The full story width is PageWidth *
	/// pageCount + StoryWidthAdd, so 3 pages give 1795 * 3 + 45 = 5430. The width during the tween
	/// is 1840, plus MultiplePageExpandAdd when there is more than one page, so 2340 for 3 pages.
	/// </summary>
	private const short PageWidth = 1795;
	private const short StoryWidthAdd = 45;
	private const short MultiplePageExpandAdd = 500;

	/// <summary>
	/// Home position of each scroll, filled by Init and indexed by child index. Init writes one
	/// entry per ScrollHolder child, so the holder can hold at most ten children or Init throws.
	/// </summary>
	private readonly Vector2[] _scrollOriginPos = new Vector2[10];
	private readonly Vector2 _normalShadowPos = new Vector2(20, 190);
	private readonly Vector2 _anchorCenter = new Vector2(0.5f, 0.5f);
	private readonly Vector2 _anchorRight = new Vector2(1, 0.5f);

	private bool _inited = false;
	/// <summary>
	/// Slot index of the scroll to reveal in unlock mode. InitScroll enters unlock mode whenever
	/// this is 0 or more, and -1 keeps the normal scroll view.
	/// </summary>
	private int _unlockIndex = -1;
	private bool _showingUnlock;
	private RectTransform _scrollHolder;
	private CImage _scrollHolderBack;
	private RectTransform _expandedScroll;
	private RectTransform _storyTransform;
	private Refers _illustrationRefers;
	/// <summary>
	/// Non-null only while an expand or collapse sequence is running. The final callback of each
	/// sequence sets it back to null, and HideScroll does nothing until then.
	/// </summary>
	private Sequence _scrollAniSeq;
	/// <summary>
	/// Tells SkipUiAni which end state to jump to. ExpandScroll sets it to true and CollapseScroll
	/// sets it to false.
	/// </summary>
	private bool _expanding;
	/// <summary>
	/// When true, InitScroll draws every scroll as locked whatever the save progress says. It is
	/// raised only around the InitScroll call made after a delete.
	/// </summary>
	private bool _isForceLock = false;

	private readonly string[] _characterLifeKeys =		{"LK_CharacterLife_1",  "LK_CharacterLife_2",  "LK_CharacterLife_3",  "LK_CharacterLife_4"};
	private readonly string[] _battleHardKeys =			{"LK_BattleHard_1",     "LK_BattleHard_2",     "LK_BattleHard_3",     "LK_BattleHard_4"};
	private readonly string[] _robberAmountKeys =		{"LK_RobberAmount_1",   "LK_RobberAmount_2",   "LK_RobberAmount_3",   "LK_RobberAmount_4"};
	private readonly string[] _attackSpeedKeys =		{"LK_AttackSpeed_1",    "LK_AttackSpeed_2",    "LK_AttackSpeed_3",    "LK_AttackSpeed_4"};
	private readonly string[] _worldSituationKeys =		{"LK_WorldSituation_1", "LK_WorldSituation_2", "LK_WorldSituation_3", "LK_WorldSituation_4"};
	private readonly string[] _randomInheritKeys =		{"LK_RandomInherit_Open", "LK_RandomInherit_Close"};
	private readonly string[] _behaviorLimitKeys = 		{"LK_RandomInherit_Open", "LK_RandomInherit_Close"};

	private Refers _taiwuScroll;
	private WorldInfo _gameData;
	/// <summary>
	/// Set while a game is being entered or a scroll is open. It makes QuickHide and
	/// ChangeAmbiencePlaying return early.
	/// </summary>
	private bool _QuickHideBanned = false;

	private Refers _screenContract;

	/// <summary>
	/// The running LoadGame coroutine, or null. The continue button starts a new load only when
	/// this is null, so repeated clicks cannot start a second load.
	/// </summary>
	private IEnumerator _performing = null;

	/// <summary>
	/// Per-slot actions keyed by toggle key. A start action turns on and wires the start button,
	/// and a selected action runs as soon as the slot is picked. Both dictionaries are cleared on
	/// enable and refilled per slot by RefreshArchiveAtIndex.
	/// </summary>
	private IDictionary<int, Action> _startCallbacks = new Dictionary<int, Action>();
	private IDictionary<int, Action> _selectedCallbacks = new Dictionary<int, Action>();
	private Refers[] _panels;
	/// <summary>
	/// Static, so the chosen scroll tab carries over to later instances and later openings of this
	/// screen.
	/// </summary>
	private static sbyte _curScrollIndex;
	private CButton _startButton;

	public override void OnInit(ArgumentBox argsBox)
    {
		// Parks the window 3000 units above its place. RefreshCharacters slides it back to y = 0
		// once archive info arrives, so the slots are not seen before they are filled.
		CGet<RectTransform>("StartGameWindowBack").anchoredPosition = 3000 * Vector2.up;

		_screenContract = CGet<Refers>("ScreenContract");
		_screenContract.gameObject.SetActive(false);

		GetComponent<CanvasGroup>().alpha = 1;
		CGet<CButton>("EnterGame").GetComponent<CanvasGroup>().alpha = 1;
		_QuickHideBanned = false;
	}

	public override void PlayAudioOut() {}

	/// <summary>
	/// CloseButton first collapses any open scroll and forces its tween to finish, so the state is
	/// settled before the window goes. It then calls the base QuickHide directly, which skips this
	/// class's ban check and ambience stop.
	/// </summary>
	protected override void OnClick(CButton btn)
    {
		string key = btn.name;
		if ("CloseButton" == key)
        {
			HideScroll();
			_scrollAniSeq.Complete(true);
			base.QuickHide();
		}

		if (key == "ShowIllustration") ShowIllustration();
		// Jumps the running expand or collapse straight to its final layout, in the direction
		// recorded in _expanding.
		if (key == "SkipUiAni") SetToAniEndState(_expanding);
		if (key == "Close") HideScroll();
	}

	public override void QuickHide()
	{
		if (_QuickHideBanned) return;

		base.QuickHide();

		ChangeAmbiencePlaying(false);
	}

	/// <summary>
	/// Backs out one level per call: an open illustration is hidden first, and otherwise an open
	/// scroll is collapsed with animation. The call is ignored while the unlock reveal or any
	/// scroll tween is in progress.
	/// </summary>
	private void HideScroll()
    {
		if (_showingUnlock || _scrollAniSeq != null) return;
		if (_illustrationRefers.gameObject.activeSelf) HideIllustration();
		else if (_expandedScroll != null)
        {
			CollapseScroll(true);
			_taiwuScroll.CGet<GameObject>("Close").SetActive(false);
		}
	}

	/// <summary>
	/// Number of save slots. _panels and the loops over slots depend on it, and Awake's array size
	/// of 5 must match it.
	/// </summary>
	public const sbyte RecodeCount = 5;

	private void Awake()
	{
		// Only slot 0 exists in the scene. Slots 1 to 4 are cloned from it beside the original,
		// renamed "RecordInfo_i", given toggle key i and added to the group, so a panel's toggle
		// key always equals its slot index. Every panel starts in the empty-slot look until
		// archive info arrives.
		CToggleGroup toggleGroup = CGet<CToggleGroup>("RecordRoot");
		_taiwuScroll = CGet<Refers>("TaiwuScroll");

		_panels = new Refers[5];

		for (sbyte i = 0; i < RecodeCount; i++)
		{
			string subPath = string.Format("RecordInfo_{0}", i);

			Refers recordRefers = null;
			if (i != 0)
			{
				Refers template = CGet<Refers>(string.Format("RecordInfo_{0}", 0));

				CToggle toggle = null;
				recordRefers = Instantiate<Refers>(template, template.transform.parent);
				recordRefers.name = subPath;
				toggle = recordRefers.GetComponent<CToggle>();
				toggle.Key = i;
				toggleGroup.Add(toggle);
			}
			else
			{
				recordRefers = CGet<Refers>(subPath);
			}
			_panels[i] = recordRefers;
			SetAsEmptyArchive(recordRefers);
		}

		_startButton = CGet<CButton>("EnterGame");
		PointerTrigger startPointer = _startButton.GetComponent<PointerTrigger>();
		Refers buttonRefers = _startButton.GetComponent<Refers>();
		CImage aurora = buttonRefers.CGet<CImage>("Aurora");
		SkeletonGraphic blade = buttonRefers.CGet<SkeletonGraphic>("Animation");
		// Hover feedback for the start button, applied only while it is interactable. DOKill stops
		// any size tween still running from the last enter or exit, so the new one begins from the
		// current size. The aurora then grows to the new sprite's native size over 0.3s. The blade
		// animation plays at time scale 1 and freezes at 0 on exit.
		startPointer.EnterEvent.AddListener(delegate {
			if (_startButton.interactable)
            {
				ChangeAmbiencePlaying(true);

				aurora.sprite = buttonRefers.CGet<Sprite>("AuroraAlive");
				aurora.rectTransform.DOKill();
				aurora.rectTransform.DOSizeDelta(aurora.sprite.rect.size, 0.3f).SetEase(Ease.OutExpo);
				buttonRefers.CGet<GameObject>("EffectAlive").SetActive(true);
				buttonRefers.CGet<GameObject>("EffectDead").SetActive(false);

				blade.timeScale = 1;
			}
		});
		// Exit always restores the idle look, even when the button is not interactable, so a
		// button disabled while hovered does not keep its active look.
		startPointer.ExitEvent.AddListener(delegate {
			ChangeAmbiencePlaying(false);

			aurora.sprite = buttonRefers.CGet<Sprite>("AuroraDead");
			aurora.rectTransform.DOKill();
			aurora.rectTransform.DOSizeDelta(aurora.sprite.rect.size, 0.3f).SetEase(Ease.OutExpo);
			buttonRefers.CGet<GameObject>("EffectAlive").SetActive(false);
			buttonRefers.CGet<GameObject>("EffectDead").SetActive(true);

			blade.timeScale = 0;
		});

		// Runs on every slot change. The start button is disabled first and is enabled again only
		// if the new slot has a registered start action. HideScroll and Complete(true) settle any
		// open scroll and finish its tween before InitScroll rebuilds the scroll view for the new
		// slot. InitScroll runs only when that slot's archive has WorldInfo.
		toggleGroup.OnActiveToggleChange = delegate(CToggle newTog, CToggle preTog) {
			_startButton.interactable = false;

			if (null != newTog)
			{
				Refers refers = newTog.GetComponent<Refers>();
				RectTransform layout = refers.CGet<RectTransform>("BtnLayout");
				// The picked slot's button row rises to y = 40 and opens to full width. The slot
				// left behind drops back to y = 160 with zero width, the same resting place
				// SetAsEmptyArchive gives it.
				layout.DOAnchorPosY(40, 0.3f);
				layout.DOScaleX(1, 0.3f);

				if (!_inited)
				{
					Init();
				}

				HideScroll();
				_scrollAniSeq.Complete(true);

				if (GameDataBridge.GlobalOperations.ArchivesInfo != null && GameDataBridge.GlobalOperations.ArchivesInfo[newTog.Key].WorldInfo != null)
                {
					InitScroll(newTog.Key);
                }

				if (_startCallbacks.TryGetValue(newTog.Key, out Action startListener))
                {
					_startButton.interactable = true;
					_startButton.ClearAndAddListener(startListener);
                }

				if (_selectedCallbacks.TryGetValue(newTog.Key, out Action selectedListener))
				{
					selectedListener();
				}
			}

			if (null != preTog)
			{
				Refers refers = preTog.GetComponent<Refers>();
				RectTransform layout = refers.CGet<RectTransform>("BtnLayout");
				layout.DOAnchorPosY(160f, 0.3f);
				layout.DOScaleX(0, 0.3f);
			}

			OnScrollTabChange();
		};
		toggleGroup.InitPreOnToggle();

		CGet<CToggleGroup>("TabGroup").InitPreOnToggle();
		CGet<CToggleGroup>("TabGroup").OnActiveToggleChange = OnScrollTabToggleChange;
	}

	/// <summary>
	/// Turns every slot toggle off and drops old callbacks, because the slots are rebuilt from new
	/// archive data each time the screen opens. The ready event is subscribed before the request
	/// goes out, so a quick reply is not missed.
	/// </summary>
	private void OnEnable()
	{
		_startButton.interactable = false;
		_startCallbacks.Clear();
		_selectedCallbacks.Clear();

		CToggleGroup toggleGroup = CGet<CToggleGroup>("RecordRoot");
		for(sbyte i = 0; i < RecodeCount; i++) toggleGroup.Set(i, false, false);

		GEvent.Add(EEvents.ArchivesInfoReady, RefreshCharacters);
		
		Game.ClockAndLogInfo("Send GetArchivesInfo", true);
		GameDataBridge.GlobalOperations.GetArchivesInfo();
	}

	private void OnDisable()
	{
		GEvent.Remove(EEvents.ArchivesInfoReady, RefreshCharacters);
	}

	public void ChangeAmbiencePlaying(bool playing)
    {
		if (_QuickHideBanned) return;

		if (playing)
        {
			AudioManager.Instance.PlayAmbience("Continue_unclick", 0.5f, 100);
		}
		else
        {
			AudioManager.Instance.PlayAmbience(AudioManager.DummyAudioName, 0.5f, 100);
		}
    }

	/// <summary>
	/// Redraws every panel, then picks the slot to select. The last-entered slot is used if its
	/// Status is 1, and otherwise the first slot with Status 1. For example, last index 2 with
	/// statuses {0,1,1,0,0} keeps 2, while statuses {0,1,0,0,0} give 1. If ArchivesInfo is null,
	/// the comparison with 1 is true and the loop does not run, so playIndex stays -1 and no slot
	/// is selected.
	/// </summary>
	private void RefreshCharacters(ArgumentBox argBox = null)
	{

		for(sbyte i = 0; i < RecodeCount; i++)
		{
			RefreshArchiveAtIndex(i, _panels[i]);
		}

		//chose which one to play
		sbyte playIndex = SingletonObject.getInstance<GlobalSettings>().LastEnterWorldIndex;
		if (GameDataBridge.GlobalOperations.ArchivesInfo?[playIndex].Status != 1)
        {
			playIndex = -1;

			for (sbyte i = 0; i < GameDataBridge.GlobalOperations.ArchivesInfo?.Length; i++)
			{
				if (GameDataBridge.GlobalOperations.ArchivesInfo[i].Status == 1)
                {
					playIndex = i;

					break;
				}
			}
		}

		if (playIndex >= 0) CGet<CToggleGroup>("RecordRoot").Set(playIndex, true, false);

		CGet<RectTransform>("StartGameWindowBack").DOAnchorPosY(0, 0.3f);

		Game.ClockAndLogInfo("UI_RecordSelect:RefreshCharacters Complete", false);
	}

	/// <summary>
	/// New-game path. It bans hiding, plays the opening CG, turns background music off when the
	/// video starts, and restores the saved BgmOn value when the CG player deactivates. It waits
	/// until the CG player no longer exists. It then enters the Loading state, whose start hook
	/// passes the slot index and whether inscribed characters exist to the NewGame UI and switches
	/// to NewGame. Progress events of 50 and 100 follow half a second apart.
	/// </summary>
	private IEnumerator ToNewGame(sbyte index)
    {
		ChangeAmbiencePlaying(false);
		_QuickHideBanned = true;

		ArgumentBox box = EasyPool.Get<ArgumentBox>();
		box.Set("CGName", "OPENING");
		box.Set("RenderMode", (byte)0);
		box.Set("JumpOpen", true);

		bool musicOn = SingletonObject.getInstance<GlobalSettings>().BgmOn;
		UIElement.CgPlayer.OnDeActive += () => SingletonObject.getInstance<GlobalSettings>().BgmOn = musicOn;
		box.SetObject("OnVideoPlayStart", (Action)delegate
		{
			SingletonObject.getInstance<GlobalSettings>().BgmOn = false;
			UIManager.Instance.StackToUI(UIElement.BlockInteract);
		});
		UIElement.CgPlayer.SetOnInitArgs(box);
		UIElement.CgPlayer.Show();

		WaitUntil waitUntil = new WaitUntil(() => !UIElement.CgPlayer.Exist);
		yield return waitUntil;

		ArgumentBox argsBox = EasyPool.Get<ArgumentBox>();
		argsBox.SetObject("OnLoadingStart", (Action)delegate
		{
			bool useInscribedChar = GameDataBridge.GlobalOperations.InscribedCharacters != null && GameDataBridge.GlobalOperations.InscribedCharacters.Count > 0;
			UIElement.NewGame.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("Index", index).Set("UseInscribedChar", useInscribedChar));
			Game.Instance.ChangeGameState(EGameState.NewGame);
		});
		Game.Instance.ChangeGameState(EGameState.Loading, argsBox);
		yield return new WaitForSeconds(0.5f);
		GEvent.OnEvent(EEvents.LoadingProgress, EasyPool.Get<ArgumentBox>().Set("Progress", 50));
		yield return new WaitForSeconds(0.5f);
		GEvent.OnEvent(EEvents.LoadingProgress, EasyPool.Get<ArgumentBox>().Set("Progress", 100));
	}

	/// <summary>
	/// Load path for a good save. It grabs a screenshot of the current frame into the snapshot
	/// mesh, fades through the screen-contract overlay, fades out the enter button, then records
	/// the slot and asks the data side to load it. Each fade loop is followed by an assignment of
	/// its final value, because a loop stepped by deltaTime stops before its ratio reaches exactly
	/// 1.
	/// </summary>
	private IEnumerator LoadGame(sbyte index)
	{
		ChangeAmbiencePlaying(false);
		_QuickHideBanned = true;

		CEmptyGraphic mask = gameObject.GetComponent<CEmptyGraphic>() ?? gameObject.AddComponent<CEmptyGraphic>();
		WaitForEndOfFrame wait = new WaitForEndOfFrame();

		ContractMesh effect = _screenContract.CGet<ContractMesh>("Effect");
		ContractMesh snapShot = _screenContract.CGet<ContractMesh>("Snapshot");
		CanvasGroup canvas = _screenContract.CGet<CanvasGroup>("Canvas");

		effect.Progress = 0;
		snapShot.Texture = null;
		canvas.alpha = 0;

		// The snapshot gets its own copy of the effect material, so tinting it white does not also
		// change the effect mesh.
		snapShot.material = Object.Instantiate(effect.material);
		snapShot.material.color = Color.white;
		snapShot.color = Color.white;

		// Waiting for end of frame first makes the capture include the fully drawn current UI.
		yield return new WaitForEndOfFrame();
		snapShot.Texture = ScreenCapture.CaptureScreenshotAsTexture();

		CanvasGroup parentCanvas = GetComponent<CanvasGroup>();
		_screenContract.gameObject.SetActive(true);
		for (float i = 0, time = 0; i < time; i += Time.deltaTime)
		{
			canvas.alpha = i / time;
			parentCanvas.alpha = 1 - canvas.alpha;
			yield return wait;
		}
		parentCanvas.alpha = 0;

		float progress;
		for (float i = 0, time = 0; i < time; i += Time.deltaTime)
		{
			snapShot.color = snapShot.color.SetAlpha(1 - (i / time));
			effect.Progress = snapShot.Progress = (i / time);
			yield return wait;
		}

		for (float i = 0, time = 0; i < time; i += Time.deltaTime)
		{
			canvas.alpha = 1 - (i / time);
			yield return wait;
		}
		canvas.alpha = 0;

		CanvasGroup enterCanvas = _startButton.GetComponent<CanvasGroup>();
		SkeletonGraphic animator = enterCanvas.GetComponent<Refers>().CGet<SkeletonGraphic>("Animation");
		// Fades the enter button and its blade out over 0.25s using alpha = 1 - i / 0.25. At i =
		// 0.1 that gives 0.6.
		for (float i = 0, time = 0.25f; i < time; i += Time.deltaTime)
		{
			Color aniColor = animator.color;
			enterCanvas.alpha = progress = 1 - (i / time);
			animator.color = aniColor.SetAlpha(progress);
			yield return wait;
		}
		enterCanvas.alpha = 0;

		// Removes the CEmptyGraphic obtained at the start, whether it was already on the object or
		// was added there.
		Destroy(mask);

		// Both settings are written before LoadWorld is called. LastEnterWorldIndex is what
		// RefreshCharacters reads to preselect this slot next time.
		SingletonObject.getInstance<GlobalSettings>().LastEnterWorldIndex = index;
		SingletonObject.getInstance<GlobalSettings>().HaveDoneSave = true;
		GameDataBridge.GlobalOperations.LoadWorld(index, -1);

		// The loading start hook reports 50% progress, and the finish hook switches to InGame.
		// Clearing _performing lets the continue button work again.
		Game.Instance.ChangeGameState(EGameState.Loading, EasyPool.Get<ArgumentBox>().SetObject("OnLoadingFinish", (Action)OnEnterWorldLoadFinish).SetObject("OnLoadingStart", (Action)OnEnterWorldLoadStart));
		_performing = null;
	}

	/// <summary>
	/// Puts a panel in the empty-slot look: no avatar, location or settings, a localized
	/// placeholder name, and the button row parked at y = 160, the same hidden position the toggle
	/// handler uses.
	/// </summary>
	private void SetAsEmptyArchive(Refers refers)
    {
		refers.CGet<GameObject>("RecordBroken").SetActive(false);
		refers.CGet<Avatar>("Avatar").gameObject.SetActive(false);
		refers.CGet<TextMeshProUGUI>("Name").text = LocalStringManager.Get(9);
		refers.CGet<GameObject>("LocationBar").SetActive(false);
		refers.CGet<MouseTipDisplayer>("SettingsTips").gameObject.SetActive(false);
		refers.CGet<TextMeshProUGUI>("GameTime").text = string.Empty;
		refers.CGet<TextMeshProUGUI>("AgeSamsara").text = string.Empty;
		refers.CGet<GameObject>("Settings").SetActive(false);
		RectTransform layout = refers.CGet<RectTransform>("BtnLayout");
		layout.anchoredPosition = layout.anchoredPosition.SetY(160f);
		refers.CGet<CImage>("Click").SetSprite("newgame_kuang_0_5");
	}

	/// <summary>
	/// Opens the revert dialog with this slot's archive data. On confirm, the dialog returns a
	/// backup timestamp, and the world is loaded at that timestamp. Unlike LoadGame, this path
	/// plays no screen effect, does not set HaveDoneSave, and reports 50% progress from its own
	/// start hook.
	/// </summary>
	private void ShowRevertPopup(sbyte index)
    {
		ArchiveInfo archiveData = GameDataBridge.GlobalOperations.ArchivesInfo[index];
		ArgumentBox box = EasyPool.Get<ArgumentBox>();
		box.SetObject("OnConfirmEnter", (Action<long>)delegate (long timeStamp)
		{
			Game.ClockAndLogInfo("Clicked RevertWorld button", true);

			SingletonObject.getInstance<GlobalSettings>().LastEnterWorldIndex = index;
			GameDataBridge.GlobalOperations.LoadWorld(index, timeStamp);
			Game.Instance.ChangeGameState(EGameState.Loading, EasyPool.Get<ArgumentBox>().SetObject("OnLoadingFinish", (Action)OnEnterWorldLoadFinish).SetObject("OnLoadingStart", (Action)delegate
			{
				GEvent.OnEvent(EEvents.LoadingProgress, EasyPool.Get<ArgumentBox>().Set("Progress", 50));
			}));
		});
		box.SetObject("ArchiveData", archiveData);
		box.Set("ArchiveIndex", index);
		UIElement.RevertArchive.SetOnInitArgs(box);
		UIManager.Instance.ShowUI(UIElement.RevertArchive);
	}

	/// <summary>
	/// Redraws one panel from its archive Status and rebuilds its callbacks. Status 0 is empty, 1
	/// is a good save, and any other value is treated as broken. If ArchivesInfo is null or the
	/// index fails CheckIndex, the state stays 0 and the slot shows as empty.
	/// </summary>
	private void RefreshArchiveAtIndex(sbyte index, Refers refers)
	{
		CToggleGroup toggleGroup = CGet<CToggleGroup>("RecordRoot");

		ArchiveInfo archiveInfo = null;
		sbyte archiveState = 0;
		if (GameDataBridge.GlobalOperations.ArchivesInfo?.CheckIndex(index) == true)
		{
			archiveInfo = GameDataBridge.GlobalOperations.ArchivesInfo?[index];
			archiveState = archiveInfo.Status;
		}

		MouseTipDisplayer startTip = refers.CGet<MouseTipDisplayer>("BtnStartMouseTip");
		CButton enterBtn = refers.CGet<CButton>("BtnStart");
		CButton deleteBtn = refers.CGet<CButton>("BtnDelete");
		CButton revertBtn = refers.CGet<CButton>("BtnRevert");
		CButton continueBtn = refers.CGet<CButton>("BtnContinue");

		// The start, continue, delete and revert row is shown only for a good save.
		refers.CGet<RectTransform>("BtnLayout").gameObject.SetActive(archiveState == 1);

		// Old actions are dropped first. Dictionary.Add throws on a duplicate key, so refreshing a
		// slot twice would fail without this.
		_startCallbacks.Remove(index);
		_selectedCallbacks.Remove(index);

		if (archiveState == 0)	//empty
		{
			SetAsEmptyArchive(refers);
			if (archiveState == 0)
			{
				startTip.PresetParam = new string[2]
				{
					"UI_RecordSelect_Tip_CreateTaiwu_Title",
					"UI_RecordSelect_Tip_CreateTaiwu_Content"
				};
			}

			// Picking an empty slot starts the new-game flow at once, with no confirm step, and
			// disables the panel's start button first.
			_selectedCallbacks.Add(index, delegate {
				enterBtn.interactable = false;
				SingletonObject.getInstance<YieldHelper>().StartYield(ToNewGame(index));
			});
		}
		else if (archiveState == 1)
        {
			if (archiveInfo == null) throw new Exception($"null archiveInfo when archiveStatus is Good");

			WorldInfo worldInfo = archiveInfo.WorldInfo;

			refers.CGet<CImage>("Click").SetSprite("newgame_kuang_0_0");
			refers.CGet<GameObject>("RecordBroken").SetActive(false);
			refers.CGet<Avatar>("Avatar").gameObject.SetActive(true);
			refers.CGet<Avatar>("Avatar").Refresh(worldInfo.AvatarRelatedData);
			string characterName = worldInfo.TaiwuSurname + worldInfo.TaiwuGivenName;
			// The surname is replaced by localized string 216 when the global setting asks to hide
			// it or when MainStoryLineProgress is below 2.
			if (SingletonObject.getInstance<GlobalSettings>().HideTaiwuOriginalSurname || archiveInfo.WorldInfo.MainStoryLineProgress < 2) characterName = LocalStringManager.Get(216) + worldInfo.TaiwuGivenName;
			refers.CGet<TextMeshProUGUI>("Name").text = characterName;
			TextMeshProUGUI locationLabel = refers.CGet<TextMeshProUGUI>("Location");
			TextMeshProUGUI locationLabel2 = refers.CGet<TextMeshProUGUI>("Location2");
			GameObject locationBar = refers.CGet<GameObject>("LocationBar");
			locationBar.SetActive(true);
			locationLabel.text = worldInfo.MapStateName;
			locationLabel2.text = worldInfo.MapAreaName;
			MouseTipDisplayer settingTip = refers.CGet<MouseTipDisplayer>("SettingsTips");
			// The save time is stored as ticks counted from DateTime.MinValue. That value has an
			// unspecified kind, so ToLocalTime treats it as UTC and converts it to local time
			// before formatting.
			DateTime timeStamp = DateTime.MinValue.AddTicks(worldInfo.SavingTimestamp);
			refers.CGet<TextMeshProUGUI>("GameTime").text = timeStamp.ToLocalTime().ToString("yyyy-MM-dd [HH:mm]");
			// Integer division by 12, plus one. CurrDate 0 to 11 gives 1, and CurrDate 30 gives 3.
			int samsaraCount = worldInfo.CurrDate / 12 + 1;
			refers.CGet<TextMeshProUGUI>("AgeSamsara").text = LocalStringManager.GetFormat(10, samsaraCount, worldInfo.TaiwuGenerationsCount);
			revertBtn.gameObject.SetActive(true);
			// Revert is shown for every good save but is clickable only when at least one backup
			// exists.
			if (archiveInfo.BackupWorldsInfo.Count > 0)
            {
				revertBtn.interactable = true;
				revertBtn.ClearAndAddListener(delegate { ShowRevertPopup(index); });
			}
			else revertBtn.interactable = false;
			deleteBtn.gameObject.SetActive(true);
			deleteBtn.interactable = true;
			// Delete deselects the slot, then asks for confirmation. On yes, the archive is
			// deleted and its Status is set to 0 locally, so the redraw shows it as empty without
			// waiting for new archive info. The redraw and scroll reset run two frames later.
			deleteBtn.ClearAndAddListener(delegate
			{
				toggleGroup.Set(index, false, false);
				DialogCmd cmd = new DialogCmd
				{
					Title			= LocalStringManager.Get(19),
					Content			= LocalStringManager.GetFormat(21, characterName).ColorReplace(),
					Type			= 1,
					MouseRightCancel = true,
					Yes				= delegate
					{
						GameDataBridge.GlobalOperations.DeleteArchive(index);
						GameDataBridge.GlobalOperations.ArchivesInfo[index].Status = 0;

						SingletonObject.getInstance<YieldHelper>().DelayFrameDo(2, delegate
						{
							RefreshArchiveAtIndex(index, refers);

							refers.CGet<TextMeshProUGUI>("AgeSamsara").SetText(string.Empty, true);
							if (!_inited)
							{
								Init();
							}

							HideScroll();
							_scrollAniSeq.Complete(true);
							// An open scroll is collapsed and its tween forced to the end before
							// the scroll view is rebuilt. The rebuild then runs with _isForceLock
							// set, so every scroll shows as locked for the now-empty slot.
							if (_expandedScroll != null)
							{
								CollapseScroll(true);
								_taiwuScroll.CGet<GameObject>("Close").SetActive(false);
								_scrollAniSeq.Complete(true);
							}

							_isForceLock = true;
							InitScroll(index);
							_isForceLock = false;
						});
					}
				};
				UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", cmd));
				UIManager.Instance.ShowUI(UIElement.Dialog);
			});
			continueBtn.gameObject.SetActive(true);
			continueBtn.interactable = true;
			continueBtn.ClearAndAddListener(delegate
			{
				Game.ClockAndLogInfo("Clicked LoadWorld button", true);
				enterBtn.interactable = false;

				if (_performing == null)
				{
					StartCoroutine(_performing = LoadGame(index));
				}
			});

			startTip.PresetParam = new string[2]
			{
				"UI_RecordSelect_Tip_EnterGame_Title",
				"UI_RecordSelect_Tip_EnterGame_Content"
			};
		}
		else
        {
            // Broken save: no avatar or details, and all seven SettingValue labels (0 to 6) are
            // cleared. Revert appears only when backups exist.
            if (archiveInfo == null) throw new Exception($"null archiveInfo when archiveStatus is NotEmpty");
			refers.CGet<GameObject>("RecordBroken").SetActive(true);
			refers.CGet<Avatar>("Avatar").gameObject.SetActive(false);

			if (archiveInfo.BackupWorldsInfo != null && archiveInfo.BackupWorldsInfo.Count > 0)
            {
				revertBtn.gameObject.SetActive(true);
				revertBtn.interactable = true;
				revertBtn.ClearAndAddListener(delegate { ShowRevertPopup(index); });
			}
			else revertBtn.gameObject.SetActive(false);

			refers.CGet<CImage>("Click").SetSprite("newgame_kuang_0_1");
			refers.CGet<TextMeshProUGUI>("Name").text = string.Empty;
			refers.CGet<GameObject>("LocationBar").SetActive(false);
			refers.CGet<MouseTipDisplayer>("SettingsTips").gameObject.SetActive(false);
			refers.CGet<TextMeshProUGUI>("GameTime").text = string.Empty;
			refers.CGet<TextMeshProUGUI>("AgeSamsara").text = string.Empty;
			for (sbyte i = 0; i <= 6; i++)
			{
				refers.CGet<TextMeshProUGUI>("SettingValue_" + i).text = string.Empty;
			}
			deleteBtn.gameObject.SetActive(true);
			deleteBtn.interactable = true;
			deleteBtn.ClearAndAddListener(delegate
			{
				toggleGroup.Set(index, false, false);
				DialogCmd item = new DialogCmd
				{
					Title = LocalStringManager.Get(1),
					Content = LocalStringManager.GetFormat(21, index + 1).ColorReplace(),
					Type = 1,
					MouseRightCancel = true,
					Yes = delegate
					{
						// Here the yes action redraws at once instead of two frames later. The
						// local archive entry is reset to Status 0 and written back into
						// ArchivesInfo.
						GameDataBridge.GlobalOperations.DeleteArchive(index);
						if (archiveInfo == null) archiveInfo = new ArchiveInfo();
						archiveInfo.Status = 0;
						GameDataBridge.GlobalOperations.ArchivesInfo[index] = archiveInfo;
						RefreshArchiveAtIndex(index, refers);
					}
				};
				UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", item));
				UIManager.Instance.ShowUI(UIElement.Dialog);
			});
		}
	}

	private void OnEnterWorldLoadStart()
	{
		GEvent.OnEvent(EEvents.LoadingProgress, EasyPool.Get<ArgumentBox>().Set("Progress", 50));
	}

	/// <summary>
	/// After loading finishes, the game enters InGame. The month notice is shown only when CurrDate
	/// is above 8, and with NeedSave set to false.
	/// </summary>
	private void OnEnterWorldLoadFinish()
	{
		Game.Instance.ChangeGameState(EGameState.InGame);
		if (SingletonObject.getInstance<BasicGameData>().CurrDate > 8)
		{
			UIElement.MonthNotify.SetOnInitArgs(EasyPool.Get<ArgumentBox>().Set("NeedSave", false));
			UIManager.Instance.ShowUI(UIElement.MonthNotify);
		}
	}

	/// <summary>
	/// Stores the new tab's key in the static index, then applies it.
	/// </summary>
	private void OnScrollTabToggleChange(CToggle newTog, CToggle pewTog)
	{
		_curScrollIndex = (sbyte)newTog.Key;
		OnScrollTabChange();
	}

	/// <summary>
	/// Tab 1 shows the avatar tab and tab 2 the map-area tab. Tab 0 shows neither and refreshes the
	/// main scroll view.
	/// </summary>
	private void OnScrollTabChange()
	{
		const sbyte ScrollTabIndex_Taiwu = 0;
		const sbyte ScrollTabIndex_Avatar = 1;
		const sbyte ScrollTabIndex_Band = 2;

		this.CGet<Refers>("AvatarScrollTab").gameObject.SetActive(_curScrollIndex == ScrollTabIndex_Avatar);
		this.CGet<Refers>("MapAreaAreaScrollTab").gameObject.SetActive(_curScrollIndex == ScrollTabIndex_Band);

		switch (_curScrollIndex)
		{
			case ScrollTabIndex_Taiwu:   RefreshTaiwuScroll();   break;
			case ScrollTabIndex_Avatar:  RefreshAvatarScroll();  break;
			case ScrollTabIndex_Band:    RefreshMapAreaScroll(); break;
		}
	}

	private void RefreshTaiwuScroll()
    {
	}

	private void RefreshAvatarScroll()
	{
	}

	private void RefreshMapAreaScroll()
	{
	}

	/// <summary>
	/// Rebuilds the scroll view for slot key. Each child i is unlocked when its
	/// JuniorXiangshuTaskStatus is not 0. Children past the end of the status array are unlocked
	/// instead when MainStoryLineProgress is above 28. With nine statuses, child 9 follows the
	/// progress rule and, since i &lt; 9 fails, gets the third sprite.
	/// </summary>
	public void InitScroll(int key)
	{
		if (!_inited) Init();

		_gameData = GameDataBridge.GlobalOperations.ArchivesInfo[key].WorldInfo;
		XiangshuAvatarTaskStatus[] xiangshuProges = _gameData.XiangshuAvatarTaskStatuses;

		for (int i = 0; i < _scrollHolder.childCount; i++)
		{
			Refers scrollRefers = _scrollHolder.GetChild(i).GetComponent<Refers>();

			bool unlocked = i < xiangshuProges.Length ?
				xiangshuProges[i].JuniorXiangshuTaskStatus != 0:
				_gameData.MainStoryLineProgress > 28;

			if (_isForceLock)
			{
				unlocked = false;
			}

			scrollRefers.GetComponent<CImage>().SetSprite(!unlocked ? "gamelinescroll_scroll_0_3" :
				i < 9 ? "gamelinescroll_scroll_0_0" : "gamelinescroll_scroll_0_1");
			scrollRefers.GetComponent<CButton>().interactable = unlocked;
			scrollRefers.GetComponent<PointerTrigger>().enabled = unlocked;
			scrollRefers.CGet<TextMeshProUGUI>("Name").gameObject.SetActive(unlocked);
			scrollRefers.CGet<GameObject>("NameUnknown").SetActive(!unlocked);
			scrollRefers.CGet<GameObject>("NameImg").SetActive(unlocked);
			scrollRefers.CGet<GameObject>("NameImgUnknown").SetActive(!unlocked);
			scrollRefers.CGet<GameObject>("Logo").SetActive(unlocked);
			scrollRefers.CGet<GameObject>("Decorate").SetActive(unlocked);
		}

		// In unlock mode the holder is hidden and its back made transparent, and only the
		// illustration is shown until the reveal ends.
		_showingUnlock = _unlockIndex >= 0;
		_scrollHolderBack.SetAlpha(_showingUnlock ? 0 : 1);
		_scrollHolder.gameObject.SetActive(!_showingUnlock);
		_illustrationRefers.gameObject.SetActive(_showingUnlock);
		if (_showingUnlock) ShowUnlockIllustration();
	}

	/// <summary>
	/// One-time setup. It caches the scroll parts, takes each scroll's name from the first
	/// character of the Boss config row given by its UserFloat, and records each scroll's home
	/// position. It also wires click-to-expand and hover highlights. _inited is set last, so a
	/// failure part way means Init runs again next time.
	/// </summary>
	private void Init()
	{
		_scrollHolder = _taiwuScroll.CGet<RectTransform>("ScrollHolder");
		_scrollHolderBack = _taiwuScroll.CGet<CImage>("ScrollBack");
		_storyTransform = _taiwuScroll.CGet<RectTransform>("Story");
		_illustrationRefers = _taiwuScroll.CGet<Refers>("Illustration");

		for (int i = 0; i < _scrollHolder.childCount; i++)
		{
			int index = i;
			Refers scrollRefers = _scrollHolder.GetChild(i).GetComponent<Refers>();
			PointerTrigger pointerTrigger = scrollRefers.GetComponent<PointerTrigger>();
			ParticleSystem highLight = scrollRefers.CGet<ParticleSystem>("HighLight");
			CharacterItem character = Config.Character.Instance[Config.Boss.Instance[(int)scrollRefers.UserFloat].CharacterIdList[0]];

			_scrollOriginPos[i] = scrollRefers.GetComponent<RectTransform>().anchoredPosition;
			scrollRefers.CGet<TextMeshProUGUI>("Name").text = (character.Surname ?? string.Empty) + character.GivenName;
			scrollRefers.GetComponent<CButton>().ClearAndAddListener(() => ExpandScroll(index, true));

			pointerTrigger.EnterEvent.AddListener(delegate
			{
				highLight.gameObject.SetActive(true);
				// Simulate(3f) advances the particle system three seconds before Play, so the
				// highlight appears already in full swing rather than starting from nothing.
				highLight.Simulate(3f);
				highLight.Play();
			});
			pointerTrigger.ExitEvent.AddListener(() => highLight.gameObject.SetActive(false));
		}

		PointerTrigger btnPointer = _illustrationRefers.CGet<GameObject>("UnlockIllustration").GetComponent<PointerTrigger>();
		ParticleSystem btnLight = _illustrationRefers.CGet<ParticleSystem>("UnlockBtnLight");
		btnPointer.EnterEvent.AddListener(() => btnLight.gameObject.SetActive(true));
		btnPointer.ExitEvent.AddListener(() => btnLight.gameObject.SetActive(false));

		_inited = true;
	}

	/// <summary>
	/// Opens scroll index into the story view. A slot past the end of the status array is the
	/// single-page ending case. The hide ban stays until the collapse ends or SetToAniEndState
	/// collapses. For normal scrolls, pages 0 to 3 use textures 0 to 3, and page 4 uses texture 4
	/// on a good ending or 5 otherwise. For example, status 6 gives 5 pages with textures 0 to 4,
	/// and status 3 gives 3 pages with textures 0 to 2.
	/// </summary>
	private void ExpandScroll(int index, bool doAni)
	{
		int pageCount;

		_QuickHideBanned = true;

		_taiwuScroll.CGet<GameObject>("Close").SetActive(true);

		//Init
		_expandedScroll = _scrollHolder.GetChild(index).GetComponent<RectTransform>();
		bool badEnding = index >= _gameData.XiangshuAvatarTaskStatuses.Length;
		pageCount = GetPageCount(index);
		List<string> pageTextures = Config.Boss.Instance[(int)_expandedScroll.GetComponent<Refers>().UserFloat].StoryTexture;
		RectTransform pageHolder = _taiwuScroll.CGet<RectTransform>("PageHolder");
		_expanding = true;
		// The illustration button appears only outside unlock mode, and only for the ending scroll
		// or for a scroll with all five pages.
		_taiwuScroll.CGet<GameObject>("ShowIllustration").SetActive(!_showingUnlock && (badEnding || pageCount > 4));

		//UI Display
		for (int i = 0; i < pageHolder.childCount; i++)
		{
			CRawImage rawImg = pageHolder.GetChild(i).GetComponent<CRawImage>();
			bool active = i < pageCount;
			rawImg.gameObject.SetActive(active);
			if (active)
			{
				int textureIndex;
				if (!badEnding) textureIndex = i < 4 ? i : IsGoodEnding(index) ? 4 : 5;
				else textureIndex = _gameData.BeatRanChenZi ? 0 : 1;
				string texturePath = TextureDir + pageTextures[textureIndex];
				ResLoader.Load<Texture2D>(texturePath, (Texture2D texture) => rawImg.texture = texture);
			}
		}

		//Animation
		if (!doAni)
		{
			SetToAniEndState(true);
		}
		else
		{
			if (pageCount > 4 || badEnding) UpdateIllustration(_expandedScroll);
			GameObject skipUiAniObj = _taiwuScroll.CGet<GameObject>("SkipUiAni");

			_scrollAniSeq = DOTween.Sequence();
			// The story rect starts at zero width over the chosen scroll, then is pinned by its
			// right edge, so the width tween grows it leftward. The scroll is made a child of it
			// at its right anchor, so it rides along that edge.
			_storyTransform.sizeDelta							= _storyTransform.sizeDelta.SetX(0);
			_storyTransform.SetPivot(_anchorCenter);
			_storyTransform.position							= _expandedScroll.position;
			_storyTransform.SetPivot(_anchorRight);
			_storyTransform.SetAnchor(_anchorRight, _anchorRight);
			_storyTransform.gameObject.SetActive(true);
			_expandedScroll.GetComponent<CButton>().interactable = false;
			_expandedScroll.GetComponent<PointerTrigger>().enabled = false;
			_expandedScroll.SetParent(_storyTransform);
			_expandedScroll.SetAnchor(_anchorRight, _anchorRight);
			_expandedScroll.anchoredPosition					= Vector2.zero;

			// Stage one, 1s: slide the story to x = 0 while the holder back and every scroll fade
			// out, then hide the holder.
			_scrollAniSeq.Append(_storyTransform.DOAnchorPosX(0, ScrollExpandMoveTime));
			_scrollAniSeq.Join(_scrollHolderBack.DOFade(0, ScrollExpandMoveTime));
			for (int i = 0; i < _scrollHolder.childCount; i++) _scrollAniSeq.Join(_scrollHolder.GetChild(i).GetComponent<CanvasGroup>().DOFade(0, ScrollExpandMoveTime));
			_scrollAniSeq.AppendCallback(() => _scrollHolder.gameObject.SetActive(false));

			// Stage two, 1s: widen to expandWidth, then snap to the full storyWidth and recenter.
			// For 5 pages the tween reaches 2340, then snaps to 1795 * 5 + 45 = 9020. The final
			// callback sets the sequence to null, which re-enables HideScroll.
			float storyWidth	= (PageWidth * pageCount) + StoryWidthAdd;
			float expandWidth	= 1840 + (pageCount > 1 ? MultiplePageExpandAdd : 0);
			_scrollAniSeq.Append(_storyTransform.DOSizeDelta(_storyTransform.sizeDelta.SetX(expandWidth), ScrollExpandTime));
			_scrollAniSeq.AppendCallback(() => {
				_storyTransform.sizeDelta = _storyTransform.sizeDelta.SetX(storyWidth);
				_storyTransform.SetPivot(_anchorCenter);
				_storyTransform.SetAnchor(_anchorCenter, _anchorCenter);

				_scrollAniSeq = null;
				skipUiAniObj.SetActive(false);
			});
			_scrollAniSeq.Play();
			skipUiAniObj.SetActive(true);
		}
	}

	/// <summary>
	/// Reverses ExpandScroll. The scroll's UserInt, not its sibling position, selects the page
	/// count, home position and sibling index to return to. The slide back takes 0.1s per 1000
	/// units of current x, so x = 2000 takes 0.2s. The story then snaps to expandWidth and shrinks
	/// to 0 over 1s.
	/// </summary>
	private void CollapseScroll(bool doAni)
	{
		float expandWidth;
		int index;

		_expanding = false;
		_taiwuScroll.CGet<GameObject>("ShowIllustration").SetActive(false);

		if (!doAni)
		{
			SetToAniEndState(false);
		}
		else
		{
			index = _expandedScroll.GetComponent<Refers>().UserInt;
			int pageCount = GetPageCount(index);
			GameObject skipUiAniObj = _taiwuScroll.CGet<GameObject>("SkipUiAni");

			_scrollAniSeq = DOTween.Sequence();
			_storyTransform.SetPivot(_anchorRight);
			_storyTransform.SetAnchor(_anchorRight, _anchorRight);
			_scrollAniSeq.Append(_storyTransform.DOAnchorPosX(0, 0.1f * _storyTransform.anchoredPosition.x / 1000));

			expandWidth = 1840 + (pageCount > 1 ? MultiplePageExpandAdd : 0);
			_scrollAniSeq.AppendCallback(() => _storyTransform.sizeDelta = _storyTransform.sizeDelta.SetX(expandWidth));
			_scrollAniSeq.Append(_storyTransform.DOSizeDelta(_storyTransform.sizeDelta.SetX(0), ScrollExpandTime));
			// Once the story is gone, the scroll is returned to the holder keeping its world
			// position, then tweened home while the holder fades back in. Only the last callback
			// re-enables the scroll and lifts the hide ban.
			_scrollAniSeq.AppendCallback(() => {
				_storyTransform.gameObject.SetActive(false);
				_scrollHolder.gameObject.SetActive(true);
				_expandedScroll.SetParent(_scrollHolder, true);
				_expandedScroll.SetAnchor(_anchorCenter, _anchorCenter);
			});
			_scrollAniSeq.AppendInterval(0.1f);
			_scrollAniSeq.Append(_expandedScroll.DOAnchorPos(_scrollOriginPos[index], ScrollExpandMoveTime));
			_scrollAniSeq.Join(_scrollHolderBack.DOFade(1, ScrollExpandMoveTime));
			for (int i = 0; i < _scrollHolder.childCount; i++) _scrollAniSeq.Join(_scrollHolder.GetChild(i).GetComponent<CanvasGroup>().DOFade(1, ScrollExpandTime));
			_scrollAniSeq.AppendCallback(() => {
				_expandedScroll.SetSiblingIndex(index);
				_expandedScroll.GetComponent<CButton>().interactable = true;
				_expandedScroll.GetComponent<PointerTrigger>().enabled = true;

				_expandedScroll = null;
				_scrollAniSeq = null;
				skipUiAniObj.SetActive(false);
				_QuickHideBanned = false;
			});
			skipUiAniObj.SetActive(true);
		}
	}

	/// <summary>
	/// Precondition: a scroll must be open, because _expandedScroll is read at once.
	/// </summary>
	private void SetToAniEndState(bool expand)
	{
		int index = _expandedScroll.GetComponent<Refers>().UserInt;
		int pageCount = GetPageCount(index);

		// Killing the tween without completing it leaves its end callbacks unrun. Everything they
		// would have set is applied directly below instead, the collapse's lifting of the hide ban
		// included.
		_scrollAniSeq?.Kill();
		_scrollAniSeq = null;

		_storyTransform.gameObject.SetActive(expand);
		_scrollHolder.gameObject.SetActive(!expand);

		if (expand)
        {
			float storyWidth = (PageWidth * pageCount) + StoryWidthAdd;
			_storyTransform.SetPivot(_anchorCenter);
			_storyTransform.SetAnchor(_anchorCenter, _anchorCenter);
			_storyTransform.sizeDelta = _storyTransform.sizeDelta.SetX(storyWidth);
			// Offsets the recentered story by half the width difference. With a 1920-wide parent
			// and a 5430-wide story, x = (1920 - 5430) / 2 = -1755.
			_storyTransform.anchoredPosition = _storyTransform.anchoredPosition.SetX((_storyTransform.parent.GetComponent<RectTransform>().sizeDelta.x - _storyTransform.sizeDelta.x) / 2);
			_expandedScroll.GetComponent<CButton>().interactable = false;
			_expandedScroll.GetComponent<PointerTrigger>().enabled = false;
			_expandedScroll.SetParent(_storyTransform);
			_expandedScroll.SetAnchor(_anchorRight, _anchorRight);
			_expandedScroll.localScale = Vector3.one;
			_expandedScroll.anchoredPosition = Vector2.zero;
		}
        else
        {
			_expandedScroll.SetParent(_scrollHolder);
			_expandedScroll.SetSiblingIndex(index);
			_expandedScroll.SetAnchor(_anchorCenter, _anchorCenter);
			_expandedScroll.localScale = Vector3.one;
			_expandedScroll.anchoredPosition = _scrollOriginPos[index];
			_expandedScroll.GetComponent<CButton>().interactable = true;
			_expandedScroll.GetComponent<PointerTrigger>().enabled = true;
			_expandedScroll = null;
			_QuickHideBanned = false;
		}

		_scrollHolderBack.SetAlpha(expand ? 0 : 1);
		for (int i = 0; i < _scrollHolder.childCount; i++) _scrollHolder.GetChild(i).GetComponent<CanvasGroup>().alpha = expand ? 0 : 1;
		_taiwuScroll.CGet<GameObject>("SkipUiAni").SetActive(false);
	}

	/// <summary>
	/// Sets up the illustration layer for one scroll. The joy variant of the dynamic illustration
	/// is used on a good ending and the sad variant otherwise. With updateShadowTexture, shadow
	/// texture 0 is loaded and placed at the default position. With showUnlock, only the unlock
	/// button, seal and shadow show. Otherwise the skeleton is loaded asynchronously and loops its
	/// first animation on track 0.
	/// </summary>
	private void UpdateIllustration(RectTransform scrolTransform, bool showUnlock = false, bool updateShadowTexture = true)
	{
		int index = scrolTransform.GetComponent<Refers>().UserInt;
		BossItem bossData = Config.Boss.Instance[(int)scrolTransform.GetComponent<Refers>().UserFloat];
		SkeletonGraphic ske = _illustrationRefers.CGet<SkeletonGraphic>("CharSkeletonGraphic");
		const sbyte BossIllustrationIndex_Joy = 1;
		const sbyte BossIllustrationIndex_Sad = 2;
		sbyte pickIndex = IsGoodEnding(index) ? BossIllustrationIndex_Joy : BossIllustrationIndex_Sad;
		CRawImage shadowImg = _illustrationRefers.CGet<CRawImage>("Shadow");
		if (updateShadowTexture)
		{
			string shadowPath = TextureDir + bossData.ShadowTexture[0];
			ResLoader.Load<Texture2D>(shadowPath, (Texture2D texture) => shadowImg.texture = texture);
			shadowImg.rectTransform.anchoredPosition = _normalShadowPos;
		}

		ske.gameObject.SetActive(!showUnlock);
		_illustrationRefers.CGet<GameObject>("UnlockIllustration").SetActive(showUnlock);
		_illustrationRefers.CGet<RectTransform>("Seal").gameObject.SetActive(showUnlock);
		shadowImg.gameObject.SetActive(showUnlock);

		if (!showUnlock)
		{
			string dynIllustrationPath = IllustrationDir + bossData.DynamicIllustration[pickIndex];
			ResLoader.Load<SkeletonDataAsset>(dynIllustrationPath, (SkeletonDataAsset aniData) =>
			{
				ske.skeletonDataAsset = aniData;
				ske.Initialize(true);
				ske.AnimationState.SetAnimation(0, ske.Skeleton.Data.Animations.Items[0], true);
			});
		}
	}

	/// <summary>
	/// Fades every skeleton graphic under "Scroll" in from zero alpha over 0.3s while the story
	/// fades out. The show button is hidden so HideIllustration can bring it back.
	/// </summary>
	private void ShowIllustration()
	{
		SkeletonGraphic[] storyGraphics = _illustrationRefers.CGet<RectTransform>("Scroll").GetComponentsInChildren<SkeletonGraphic>();
		_illustrationRefers.gameObject.SetActive(true);
		for (int i = 0; i < storyGraphics.Length; i++)
		{
			SkeletonGraphic graphic = storyGraphics[i];
			graphic.color = Color.white.SetAlpha(0);
			graphic.DOFade(1, 0.3f).SetEase(Ease.Linear);
		}

		_storyTransform.GetComponent<CanvasGroup>().DOFade(0, 0.3f).SetEase(Ease.Linear);
		_taiwuScroll.CGet<GameObject>("ShowIllustration").SetActive(false);
	}

	/// <summary>
	/// Reverses ShowIllustration. The illustration object is turned off only when the story fade-in
	/// completes, so it stays visible during the fade.
	/// </summary>
	private void HideIllustration()
	{
		int index = _expandedScroll.GetComponent<Refers>().UserInt;
		int pageCount = GetPageCount(index);
		SkeletonGraphic[] storyGraphics = _illustrationRefers.CGet<RectTransform>("Scroll").GetComponentsInChildren<SkeletonGraphic>();

		for (int i = 0; i < storyGraphics.Length; i++) storyGraphics[i].DOFade(0, 0.3f).SetEase(Ease.Linear);
		_storyTransform.GetComponent<CanvasGroup>()						.DOFade(1, 0.3f).SetEase(Ease.Linear).OnComplete(() => _illustrationRefers.gameObject.SetActive(false));
		_taiwuScroll.CGet<GameObject>("ShowIllustration").SetActive(true);
	}

	/// <summary>
	/// Starts unlock mode on scroll _unlockIndex. Close is hidden and the click mask shown until
	/// UnlockStory ends the reveal. The staged fades run scroll graphics at 0 to 0.3s, then shadow
	/// and seal at 0.4 to 0.7s, then the unlock button at 0.8 to 1.1s, which becomes clickable only
	/// after its fade. scrollGraphics must not be empty, because item 0 starts the sequence.
	/// </summary>
	private void ShowUnlockIllustration()
	{
		const float ShowEachFadeDelay = 0.1f;
		const float StoryFadeInTime = 0.3f;

		UpdateIllustration(_scrollHolder.GetChild(_unlockIndex).GetComponent<RectTransform>(), true, true);
		ShowIllustration();
		_taiwuScroll.CGet<GameObject>("Close").SetActive(false);
		_taiwuScroll.CGet<GameObject>("ClickMask").SetActive(true);
		_storyTransform.GetComponent<CanvasGroup>().alpha = 0;
		SkeletonGraphic[] scrollGraphics = _illustrationRefers.CGet<RectTransform>("Scroll").GetComponentsInChildren<SkeletonGraphic>();
		SkeletonGraphic[] shadowGraphics = _illustrationRefers.CGet<RectTransform>("Seal").GetComponentsInChildren<SkeletonGraphic>();
		CRawImage shadowImg = _illustrationRefers.CGet<CRawImage>("Shadow");
		CanvasGroup unlockBtnCanvas = _illustrationRefers.CGet<GameObject>("UnlockIllustration").GetComponent<CanvasGroup>();
		GameObject btnBack = _illustrationRefers.CGet<GameObject>("UnlockBtnBack");

		Sequence roleDelaySeq = DOTween.Sequence();
		unlockBtnCanvas.GetComponent<CButton>().interactable = false;
		unlockBtnCanvas.alpha = 0;
		btnBack.gameObject.SetActive(false);
		shadowImg.color = Color.white.SetAlpha(0);
		for (int i = 0; i < scrollGraphics.Length; i++) scrollGraphics[i].color = Color.white.SetAlpha(0);
		for (int i = 0; i < shadowGraphics.Length; i++) shadowGraphics[i].color = Color.white.SetAlpha(0);
		
		roleDelaySeq.Append(scrollGraphics[0].DOFade(1, StoryFadeInTime).SetEase(Ease.Linear));
		for (int i = 1; i < scrollGraphics.Length; i++) roleDelaySeq.Join(scrollGraphics[i].DOFade(1, StoryFadeInTime).SetEase(Ease.Linear));
		roleDelaySeq.AppendInterval(ShowEachFadeDelay);
		roleDelaySeq.Append(shadowImg.DOFade(1, StoryFadeInTime).SetEase(Ease.Linear));
		for (int i = 0; i < shadowGraphics.Length; i++) roleDelaySeq.Join(shadowGraphics[i].DOFade(1, StoryFadeInTime).SetEase(Ease.Linear));
		roleDelaySeq.AppendInterval(ShowEachFadeDelay);
		roleDelaySeq.Append(unlockBtnCanvas.DOFade(1, StoryFadeInTime).SetEase(Ease.Linear).OnComplete(() =>
		{
			unlockBtnCanvas.GetComponent<CButton>().interactable = true;
			btnBack.gameObject.SetActive(true);
		}));
		roleDelaySeq.Play();
	}

	/// <summary>
	/// Plays the unlock. For 0.3s the scroll view fades back in while the illustration parts fade
	/// out. Then the scroll expands, which takes 2s of the 2.2s wait, and the story pans toward its
	/// far end. A slot past the status array uses a default status and counts as the ending scroll.
	/// </summary>
	private void UnlockStory()
	{
		const float ShowFirstFadeDelay = 2.2f;
		const float ShowFirstFadeTime = 0.3f;
		const float StoryMoveTime = 1f;
		const float WaitAfterMoveTime = 1f;
		const float StoryFadeInTime = 0.3f;
		const sbyte BossIllustrationIndex_Joy = 1;
		const sbyte BossIllustrationIndex_Sad = 2;
		const sbyte BossUnlockEffectIndex_Joy = 0;
		const sbyte BossUnlockEffectIndex_Sad = 1;

		XiangshuAvatarTaskStatus statusData = _unlockIndex >= _gameData.XiangshuAvatarTaskStatuses.Length ? new XiangshuAvatarTaskStatus() : _gameData.XiangshuAvatarTaskStatuses[_unlockIndex];
		int pageCount = GetPageCount(_unlockIndex);
		// The pan lasts one second per page after the first, and it moves by half the story's
		// excess over its parent. For 5 pages in a 1920-wide parent, that is (9020 - 1920) / 2 =
		// 3550 units over 4s. The ending scroll also waits an extra second.
		float moveToEndTime = StoryMoveTime * (pageCount - 1);
		bool endingTaiwu = _unlockIndex >= _gameData.XiangshuAvatarTaskStatuses.Length;
		SkeletonGraphic[] scrollGraphics = _illustrationRefers.CGet<RectTransform>("Scroll").GetComponentsInChildren<SkeletonGraphic>();
		SkeletonGraphic[] shadowGraphics = _illustrationRefers.CGet<RectTransform>("Seal").GetComponentsInChildren<SkeletonGraphic>();
		CRawImage shadowImg = _illustrationRefers.CGet<CRawImage>("Shadow");
		CanvasGroup unlockBtnCanvas = _illustrationRefers.CGet<GameObject>("UnlockIllustration").GetComponent<CanvasGroup>();
		Sequence unlockSeq = DOTween.Sequence();

		_illustrationRefers.CGet<GameObject>("UnlockBtnBack").gameObject.SetActive(false);
		shadowImg.gameObject.SetActive(true);
		shadowImg.color = Color.white.SetAlpha(1);
		unlockSeq.Append(_scrollHolderBack.GetComponent<CanvasGroup>().DOFade(1, ShowFirstFadeTime).SetEase(Ease.Linear));
		for (int i = 0; i < _scrollHolder.childCount; i++)
		{
			CanvasGroup child = _scrollHolder.GetChild(i).GetComponent<CanvasGroup>();
			child.alpha = 0;
			unlockSeq.Join(child.DOFade(1, ShowFirstFadeTime).SetEase(Ease.Linear));
		}
		_scrollHolder.gameObject.SetActive(true);
		for (int i = 0; i < scrollGraphics.Length; i++) unlockSeq.Join(scrollGraphics[i].DOFade(0, ShowFirstFadeTime).SetEase(Ease.Linear));
		for (int i = 0; i < shadowGraphics.Length; i++) unlockSeq.Join(shadowGraphics[i].DOFade(0, ShowFirstFadeTime).SetEase(Ease.Linear));
		unlockSeq.Join(unlockBtnCanvas.DOFade(0, ShowFirstFadeTime).SetEase(Ease.Linear));
		unlockSeq.Join(shadowImg.DOFade(0, ShowFirstFadeTime).SetEase(Ease.Linear));
		unlockSeq.AppendCallback(() =>
		{
			ExpandScroll(_unlockIndex, true);
			_storyTransform.GetComponent<CanvasGroup>().alpha = 1;
			_illustrationRefers.gameObject.SetActive(false);
		});
		unlockSeq.AppendInterval(ShowFirstFadeDelay);
		unlockSeq.AppendCallback(() => {
			float moveToEnd = _storyTransform.sizeDelta.x - ((RectTransform)_storyTransform.parent).sizeDelta.x;
			moveToEnd /= 2;
			_storyTransform.DOAnchorPosX(moveToEnd, moveToEndTime).SetEase(Ease.OutCubic);
		});
		unlockSeq.AppendInterval(moveToEndTime + (endingTaiwu ? WaitAfterMoveTime : 0));
		// A status above 4, or the ending scroll, gets the full reveal: joy or sad shadow and
		// particle, chosen by IsGoodEnding. The skeleton is held at its setup pose and stays
		// invisible until the story has faded out. The delayed calls ignore time scale. At 0.94s
		// the shadow is hidden and the skeleton starts. At 2.94s the particle is destroyed and
		// Close returns. Other statuses just end unlock mode.
		if (statusData.JuniorXiangshuTaskStatus > 4 || endingTaiwu)
		{
			unlockSeq.AppendCallback(() =>
			{
				BossItem bossItem = Config.Boss.Instance[(int)_expandedScroll.GetComponent<Refers>().UserFloat];
				SkeletonGraphic ske = _illustrationRefers.CGet<SkeletonGraphic>("CharSkeletonGraphic");
				bool joyEnding = IsGoodEnding(_unlockIndex);
				string effectPath = ParticleDir + bossItem.IllustrationUnlockParticle[joyEnding ? BossUnlockEffectIndex_Joy : BossUnlockEffectIndex_Sad];
				string shadowPath = TextureDir + bossItem.ShadowTexture[joyEnding ? BossIllustrationIndex_Joy : BossIllustrationIndex_Sad];
				UpdateIllustration(_expandedScroll, false, false);
				ShowIllustration();
				ResLoader.Load<Texture2D>(shadowPath, (Texture2D texture) => shadowImg.texture = texture);
				short[] shadowPos = bossItem.ShadowPos[joyEnding ? BossUnlockEffectIndex_Joy : BossUnlockEffectIndex_Sad];
				shadowImg.rectTransform.anchoredPosition = new Vector2(shadowPos[0], shadowPos[1]);
				ske.Skeleton.SetToSetupPose();
				ske.timeScale = 0;
				ske.color = Color.white.SetAlpha(0);
				for (int i = 0; i < scrollGraphics.Length; i++) scrollGraphics[i].DOFade(1, StoryFadeInTime).SetEase(Ease.Linear);
				shadowImg.gameObject.SetActive(true);
				shadowImg.DOFade(1, StoryFadeInTime).SetEase(Ease.Linear);
				_storyTransform.GetComponent<CanvasGroup>().DOFade(0, StoryFadeInTime).SetEase(Ease.Linear).OnComplete(() => ske.color = Color.white);
				ResLoader.Load<GameObject>(effectPath, (GameObject particlePrefab) =>
				{
					GameObject particleObj = Instantiate(particlePrefab, _illustrationRefers.transform);
					ParticleSystem particle = particleObj.GetComponent<ParticleSystem>();
					DOVirtual.DelayedCall(0.94f, () =>
					{
						shadowImg.gameObject.SetActive(false);
						ske.timeScale = 1;
					}, true);
					DOVirtual.DelayedCall(2.94f, () =>
					{
						Destroy(particleObj);
						_showingUnlock = false;
						_taiwuScroll.CGet<GameObject>("Close").SetActive(true);
						_taiwuScroll.CGet<GameObject>("ClickMask").SetActive(false);
					}, true);
					particleObj.transform.localPosition = Vector3.zero;
					particle.gameObject.SetActive(true);
					particle.Play(true);
				});
			});
		}
        else
        {
			unlockSeq.AppendCallback(() =>
			{
				_showingUnlock = false;
				_taiwuScroll.CGet<GameObject>("Close").SetActive(true);
				_taiwuScroll.CGet<GameObject>("ClickMask").SetActive(false);
			});
		}
		unlockSeq.Play();
	}

	/// <summary>
	/// Pages equal the status, capped at 5, and the ending case gets 1. Status 3 gives 3, status 6
	/// gives 5, and status 0 gives 0.
	/// </summary>
	private int GetPageCount(int index) => index < _gameData.XiangshuAvatarTaskStatuses.Length ? Mathf.Min(_gameData.XiangshuAvatarTaskStatuses[index].JuniorXiangshuTaskStatus, 5) : 1;
	/// <summary>
	/// A good ending means status 6 for a normal scroll, or BeatRanChenZi for the ending scroll.
	/// </summary>
	private bool IsGoodEnding(int index) => index < _gameData.XiangshuAvatarTaskStatuses.Length ? _gameData.XiangshuAvatarTaskStatuses[index].JuniorXiangshuTaskStatus == 6 : _gameData.BeatRanChenZi;
	/// <summary>
	/// Named positions in the Boss config illustration and shadow lists. UpdateIllustration and
	/// UnlockStory declare local constants with the same Joy and Sad values.
	/// </summary>
	private static class BossIllustrationIndex
    {
		public const sbyte Normal		= 0;
		public const sbyte Joy			= 1;
		public const sbyte Sad			= 2;
		public const sbyte KidNormal	= 3;
		public const sbyte KidJoy		= 4;
		public const sbyte KidSad		= 5;
	}
	/// <summary>
	/// Named positions in the Boss config unlock-particle list. UnlockStory also uses the same Joy
	/// and Sad values to index ShadowPos.
	/// </summary>
	private static class BossUnlockEffectIndex
    {
		public const sbyte Joy			= 0;
		public const sbyte Sad			= 1;
		public const sbyte KidJoy		= 2;
		public const sbyte KidSad		= 3;
	}
}
