using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Config;
using FrameWork;
using FrameWork.ModSystem;
using GameData.GameDataBridge;
using UnityEngine;
using Debug = UnityEngine.Debug;

/// <summary>
/// The first scene's root script. It makes the UI root, boots (settings, language, config tables, the game-data
/// backend) under the loading screen, then opens the main menu; afterwards it runs the bridge and
/// the current state each frame.
/// </summary>
public partial class Game : MonoBehaviour
{
	public static Game Instance { get; private set; }

	public static readonly System.Random Random = new System.Random();

	public static bool ReadyToQuit;

	public static bool AdvancingMonth;

	/// <summary>
	/// Where settings and saves go; the start may set it, else under the engine's data path.
	/// </summary>
	public static string ArchiveDirPath;

	/// <summary>
	/// The game's command line (the program's path, then the language where one is given); the start sets it.
	/// </summary>
	public static string[] CommandLineArgs = Environment.GetCommandLineArgs();

	private static readonly Stopwatch Clock = Stopwatch.StartNew();

	/// <summary>
	/// Seconds the boot waits for the backend's initialization before it goes on without it.
	/// </summary>
	private const float BackendWaitSeconds = 30f;

	private readonly Dictionary<EGameState, IState> _states = new Dictionary<EGameState, IState>
	{
		{ EGameState.MainMenu, new GameStateMainMenu() },
		{ EGameState.Loading, new GameStateLoading() },
		{ EGameState.NewGame, new GameStateNewGame() },
		{ EGameState.InGame, new GameStateInGame() }
	};

	private EGameState _currentState = EGameState.None;

	public string GameVersion => Application.version;

	/// <summary>
	/// True once the boot has finished (backend ready or given up).
	/// </summary>
	public bool Booted { get; private set; }

	private void Awake()
	{
		Instance = this;
		ReadyToQuit = false;
		AdvancingMonth = false;
		if (UIManager.Instance == null)
			new GameObject("UIRoot").AddComponent<UIManager>();
	}

	private void Start()
	{
		StartCoroutine(Boot());
	}

	private IEnumerator Boot()
	{
		ClockAndLogInfo("Boot begin", true);
		GlobalSettings settings = SingletonObject.getInstance<GlobalSettings>();
		settings.LoadSettings();
		// The language as the mod reload picks it: the command line's first argument, else CN.
		settings.Language = CommandLineArgs.Length > 1 ? CommandLineArgs[1] : "CN";
		LocalStringManager.Init(LocalStringManager.GetLanguageFileKey(settings.Language));
		while (!LocalStringManager.ConfigLanguageInitReady)
			yield return null;
		Task initConfig = Task.Run(() => System.Threading.Tasks.Parallel.ForEach(ConfigCollection.Items, item => item.Init()));
		while (!initConfig.IsCompleted)
			yield return null;
		if (initConfig.Exception != null)
			Debug.LogException(initConfig.Exception);
		LocalStringManager.Release();
		ClockAndLogInfo("Config tables ready");
		ModManager.LoadAllEnabledMods();

		ChangeGameState(EGameState.Loading, EasyPool.Get<ArgumentBox>().SetObject("OnLoadingFinish", (Action)(() => ChangeGameState(EGameState.MainMenu))));
		SetLoadingProgress(30);
		yield return new WaitForEndOfFrame();
		SetLoadingProgress(60);

		DisplayEventHandler.Initialize();
		if (GameDataBridge.Connect())
		{
			GameDataBridge.AllowSendingInitializationMessage();
			Stopwatch wait = Stopwatch.StartNew();
			while (GameDataBridge.GetGameDataModuleInitializationState() != 3 && wait.Elapsed.TotalSeconds < BackendWaitSeconds)
				yield return null;
			if (GameDataBridge.GetGameDataModuleInitializationState() != 3)
				Debug.LogError("Game: the game-data backend did not finish its initialization");
			else
				SingletonObject.getInstance<BasicGameData>();
		}
		else
			Debug.LogError("Game: no connection to the game-data backend");
		ClockAndLogInfo("Boot end");
		Booted = true;
		SetLoadingProgress(100);
		if (!UIElement.Loading.Exist)
			ChangeGameState(EGameState.MainMenu);
	}

	private static void SetLoadingProgress(int progress)
	{
		GEvent.OnEvent(EEvents.LoadingProgress, EasyPool.Get<ArgumentBox>().Set("Progress", progress));
	}

	private void Update()
	{
		GameDataBridge.Update();
		CommandKitBase.Update();
		if (_states.TryGetValue(_currentState, out IState state))
			state.OnUpdate(Time.deltaTime);
	}

	private void OnDestroy()
	{
		if (Instance != this)
			return;
		GameDataBridge.Disconnect();
		Instance = null;
	}

	public void ChangeGameState(EGameState newState, ArgumentBox argsBox = null)
	{
		ClockAndLogInfo($"Game state {_currentState} -> {newState}");
		if (_states.TryGetValue(_currentState, out IState old))
			old.OnExit();
		_currentState = newState;
		if (_states.TryGetValue(newState, out IState state))
			state.OnEnter(argsBox);
	}

	public EGameState GetCurrentGameStateName() => _currentState;

	public static void ReturnToMainMenu(ArgumentBox argsBox = null, Action onLeaveWorld = null, Action onReturned = null)
	{
		onLeaveWorld?.Invoke();
		Instance.ChangeGameState(EGameState.MainMenu, argsBox);
		onReturned?.Invoke();
	}

	/// <summary>
	/// Loads the archive of the given slot under the loading screen and enters the game when it is in.
	/// </summary>
	public static void LoadDreamBackArchive(int archiveIndex)
	{
		GameDataBridge.GlobalOperations.LoadWorld((sbyte)archiveIndex, -1);
		Instance.ChangeGameState(EGameState.Loading, EasyPool.Get<ArgumentBox>().SetObject("OnLoadingFinish", (Action)(() => Instance.ChangeGameState(EGameState.InGame))));
		SetLoadingProgress(100);
	}

	public static void GameQuitConfirm()
	{
		UIManager.Instance.ShowUI(UIElement.ConfirmExitGame);
	}

	public static string GetArchiveDirPath(bool createIfMissing = true)
	{
		string path = ArchiveDirPath ?? Path.Combine(Application.persistentDataPath, "Save");
		if (createIfMissing && !Directory.Exists(path))
			Directory.CreateDirectory(path);
		return path;
	}

	public static int RandomRange(int min, int max) => Random.Next(min, max);

	/// <summary>
	/// Logs the message with the milliseconds since the clock was last reset.
	/// </summary>
	public static void ClockAndLogInfo(string info, bool resetClock = false)
	{
		if (resetClock)
			Clock.Restart();
		Debug.Log($"[{Clock.ElapsedMilliseconds} ms] {info}");
	}
}
