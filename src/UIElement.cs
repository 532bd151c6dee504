/*
 * Names every screen of the game as a static UIElement and drives each screen's life cycle. A
 * static constructor registers every static field under its field name in a case-insensitive
 * registry, and Find adds elements for screen types found by reflection. Show creates the screen's
 * UIBase from its prefab once, runs OnInit with the arguments set beforehand, registers the data
 * listener and monitors, and activates the screen. ShowAfterRefresh marks it Ready, and Hide plays
 * the out animation before Deactivate releases the listener and clears the handlers. An element
 * built with children only forwards Show and Hide to them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DG.Tweening;
using FrameWork;
using GameData.GameDataBridge;
using UnityEngine;

/// <summary>
/// One screen of the game, by name. Showing it makes its UIBase from the prefab (once), calls OnInit with the
/// arguments set by SetOnInitArgs, registers its data listener and monitors, and activates it; it is Ready
/// after ShowAfterRefresh. A state element (Children) shows and hides its children together.
/// </summary>
public class UIElement
{
	/// <summary>
	/// Elements with no Layer set go on LayerMain; the layer picks the root that the screen is
	/// created under.
	/// </summary>
	public static readonly UIElement MainMenu = new UIElement();
	public static readonly UIElement Loading = new UIElement { Layer = UILayer.LayerVeryTop };
	public static readonly UIElement RecordSelect = new UIElement { QuickHideOnCancel = true };
	public static readonly UIElement NewGame = new UIElement();
	public static readonly UIElement SystemSetting = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement SystemOption = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement ModPanel = new UIElement();
	public static readonly UIElement TutorialChaptersMenu = new UIElement();
	public static readonly UIElement AvatarPreset = new UIElement();
	public static readonly UIElement EventEditor = new UIElement();
	public static readonly UIElement AdventureEditor = new UIElement();
	public static readonly UIElement AdventureTestTools = new UIElement();
	public static readonly UIElement ConfirmExitGame = new UIElement { Layer = UILayer.LayerVeryTop };
	public static readonly UIElement RevertArchive = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement CgPlayer = new UIElement { Layer = UILayer.LayerVeryTop };
	public static readonly UIElement BlockInteract = new UIElement { Layer = UILayer.LayerVeryTop };
	public static readonly UIElement BlackMask = new UIElement { Layer = UILayer.LayerVeryTop };
	public static readonly UIElement FullScreenMask = new UIElement { Layer = UILayer.LayerVeryTop };
	public static readonly UIElement Dialog = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement ButtonSheet = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement NumberSetter = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement SearchResultShow = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement TextureShow = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement GetItem = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement SelectItem = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement SelectItemInCombat = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement SelectChar = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement SelectWorker = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement SelectResident = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement SelectSkill = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement SelectInformation = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement CheckInscription = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement AdvanceConfirm = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement Advance = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement MonthNotify = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement EventWindow = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement WorldMap = new UIElement { Layer = UILayer.LayerBack };
	public static readonly UIElement ResourceBar = new UIElement { Layer = UILayer.LayerPart };
	public static readonly UIElement Bottom = new UIElement { Layer = UILayer.LayerPart };
	public static readonly UIElement MapBlockCharList = new UIElement { Layer = UILayer.LayerPart };
	public static readonly UIElement PartWorld = new UIElement();
	public static readonly UIElement BuildingArea = new UIElement();
	public static readonly UIElement CharacterMenu = new UIElement();
	public static readonly UIElement CharacterMenuEquipCombatSkill = new UIElement();
	public static readonly UIElement CharacterShave = new UIElement();
	public static readonly UIElement Genealogy = new UIElement();
	public static readonly UIElement Legacy = new UIElement();
	public static readonly UIElement LegacyActivate = new UIElement();
	public static readonly UIElement GameLineScroll = new UIElement();
	public static readonly UIElement SettlementInformation = new UIElement();
	public static readonly UIElement TaiwuVillagers = new UIElement();
	public static readonly UIElement VillagerWork = new UIElement();
	public static readonly UIElement TaiwuShrine = new UIElement();
	public static readonly UIElement Make = new UIElement();
	public static readonly UIElement Shop = new UIElement();
	public static readonly UIElement Warehouse = new UIElement();
	public static readonly UIElement ChickenCoop = new UIElement();
	public static readonly UIElement TeaHorseCaravan = new UIElement();
	public static readonly UIElement SamsaraPlatform = new UIElement();
	public static readonly UIElement CollectResource = new UIElement();
	public static readonly UIElement ExchangeBook = new UIElement();
	public static readonly UIElement SkillBreakPlate = new UIElement();
	public static readonly UIElement CombatSkillTree = new UIElement();
	public static readonly UIElement GetMonitor = new UIElement();
	public static readonly UIElement Adventure = new UIElement();
	public static readonly UIElement AdventureInfo = new UIElement { Layer = UILayer.LayerPart };
	public static readonly UIElement AdventurePrepare = new UIElement();
	public static readonly UIElement CombatBegin = new UIElement { Layer = UILayer.LayerVeryTop };
	public static readonly UIElement CombatBackground = new UIElement { Layer = UILayer.LayerBack };
	public static readonly UIElement Combat = new UIElement();
	public static readonly UIElement CombatResult = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement LifeSkillBattlePrepare = new UIElement();
	public static readonly UIElement LifeSkillBattle = new UIElement();
	public static readonly UIElement CricketCombat = new UIElement();
	public static readonly UIElement CricketCombatResult = new UIElement { Layer = UILayer.LayerPopUp };
	public static readonly UIElement CricketCollection = new UIElement();
	public static readonly UIElement CatchCricket = new UIElement();
	/// <summary>
	/// State elements group screens: Show and Hide act on each child, and Exist is true while any
	/// child exists.
	/// </summary>
	public static readonly UIElement StateBuilding = new UIElement(BuildingArea, ResourceBar);
	public static readonly UIElement StatePartWorldMap = new UIElement(PartWorld);
	public static readonly UIElement StateAdventure = new UIElement(Adventure, AdventureInfo);
	public static readonly UIElement StateCombat = new UIElement(CombatBackground, Combat);

	/// <summary>
	/// Keys ignore case, so Find("shop") and Find("Shop") return the same element. The registry is
	/// declared after the elements, but the static constructor body runs after all field
	/// initialisers, so it exists by the time they are registered.
	/// </summary>
	private static readonly Dictionary<string, UIElement> Registry = new Dictionary<string, UIElement>(StringComparer.OrdinalIgnoreCase);

	static UIElement()
	{
		foreach (FieldInfo field in typeof(UIElement).GetFields(BindingFlags.Public | BindingFlags.Static))
			if (field.GetValue(null) is UIElement element)
			{
				// An element that already has a Name keeps it; otherwise the field name becomes
				// its name, so Shop gets "Shop" and its prefab path ends in UI_Shop.
				element.Name ??= field.Name;
				Registry[element.Name] = element;
			}
	}

	/// <summary>
	/// The element of that name (case ignored); a screen of the build that no code names gets one on first
	/// ask; null when there is no such screen.
	/// </summary>
	public static UIElement Find(string name)
	{
		if (string.IsNullOrEmpty(name))
			return null;
		// A UI_ prefix (matched with case) is dropped, so "UI_Shop" finds the Shop element.
		string key = name.StartsWith("UI_") ? name.Substring(3) : name;
		if (Registry.TryGetValue(key, out UIElement element))
			return element;
		// An unregistered name gets a trial element, which is kept only when a screen type
		// resolves for it.
		element = new UIElement { Name = key };
		if (element.UiType == null)
			return null;
		// The registered name takes the type's spelling: if Find("foo") resolves the type UI_Foo,
		// the element is registered as "Foo", and the prefab path uses that casing.
		element.Name = element.UiType.Name.StartsWith("UI_") ? element.UiType.Name.Substring(3) : key;
		Registry[element.Name] = element;
		return element;
	}

	/// <summary>
	/// Forgets every element's screen, arguments and handlers (the engine was reset); the character menu's
	/// page elements, kept outside the registry, go.
	/// </summary>
	public static void ResetAll()
	{
		// Only runtime state is cleared: Name and the resolved screen type stay, and screen
		// objects are not destroyed here.
		foreach (UIElement element in Registry.Values)
		{
			element._uiBase = null;
			element._onInitArgs = null;
			element._ready = false;
			element._listenerId = -1;
			element._state = EUiElementState.Sleep;
			element.OnShowed = element.OnHide = element.OnActive = element.OnDeActive = element.OnListenerIdReady = null;
		}
		UI_CharacterMenu.SubPages.Clear();
	}

	public string Name { get; set; }
	public UILayer Layer { get; set; } = UILayer.LayerMain;
	public bool CanReEnter { get; set; }
	/// <summary>
	/// Esc or the right mouse button (the common keys' cancel) asks this screen, when focused, to QuickHide.
	/// </summary>
	public bool QuickHideOnCancel { get; set; }
	/// <summary>
	/// Null for a single screen; a non-null array makes this a state element.
	/// </summary>
	public UIElement[] Children { get; }
	/// <summary>
	/// Loaded through Resources: the name "Dialog" gives RemakeResources/Prefab/Views/UI_Dialog.
	/// </summary>
	public string PrefabPath => "RemakeResources/Prefab/Views/UI_" + Name;

	/// <summary>
	/// These handlers are cleared on each Deactivate and by ResetAll, so they must be set again
	/// before every Show that needs them.
	/// </summary>
	public Action OnShowed;
	public Action OnHide;
	public Action OnActive;
	public Action OnDeActive;
	public Action OnListenerIdReady;

	private ArgumentBox _onInitArgs;
	private UIBase _uiBase;
	private Type _uiType;
	private bool _typeResolved;
	private bool _ready;
	/// <summary>
	/// -1 means no listener is registered; ReleaseData sets it back to -1.
	/// </summary>
	private int _listenerId = -1;
	private EUiElementState _state = EUiElementState.Sleep;

	public UIElement()
	{
	}

	public UIElement(params UIElement[] children)
	{
		Children = children;
	}

	/// <summary>
	/// Unity's overloaded equality makes a destroyed UIBase compare equal to null, and the
	/// conditional turns that into a real null for callers.
	/// </summary>
	public UIBase UiBase => _uiBase != null ? _uiBase : null;

	public T UiBaseAs<T>() where T : class => UiBase as T;

	/// <summary>
	/// For a single screen, existing means its object is active, not just created.
	/// </summary>
	public bool Exist => Children != null ? Array.Exists(Children, c => c.Exist) : _uiBase != null && _uiBase.gameObject.activeSelf;

	public bool Ready => _ready;

	public bool Visible => Exist && _ready;

	public EUiElementState State => _state;

	internal bool HasListener => _listenerId >= 0;

	/// <summary>
	/// The listener that receives this screen's method returns and monitored data; registered on first need.
	/// </summary>
	public int GameDataListenerId
	{
		get
		{
			// A new id is registered after each ReleaseData, so the id can differ between
			// showings.
			if (_listenerId < 0)
				_listenerId = GameDataBridge.RegisterListener(OnGameData);
			return _listenerId;
		}
	}

	/// <summary>
	/// The screen's UIBase type: the one registered for this name with [UIRegister], else UI_&lt;Name&gt; (case
	/// ignored, any namespace); null when the build has no such screen.
	/// </summary>
	public Type UiType
	{
		get
		{
			// The type is resolved once per element, even when the result is null, so a failed
			// lookup is not repeated.
			if (_typeResolved)
				return _uiType;
			_typeResolved = true;
			foreach (Type type in typeof(UIBase).Assembly.GetTypes())
			{
				if (!typeof(UIBase).IsAssignableFrom(type) || type.IsAbstract)
					continue;
				UIRegisterAttribute register = type.GetCustomAttribute<UIRegisterAttribute>();
				// The attribute's name is compared with case, and a match ends the scan at once.
				if (register != null && register.Name == Name)
				{
					_uiType = type;
					// The attribute can only turn CanReEnter on, never off.
					CanReEnter |= register.CanReEnter;
					break;
				}
				// A UI_<Name> match is kept but the scan goes on, so a later [UIRegister] match
				// replaces it; among several name matches, the last one seen wins.
				if (string.Equals(type.Name, "UI_" + Name, StringComparison.OrdinalIgnoreCase))
					_uiType = type;
			}
			return _uiType;
		}
	}

	public void SetOnInitArgs(ArgumentBox argsBox)
	{
		_onInitArgs = argsBox;
	}

	public virtual void Show()
	{
		// Children go through UIManager.ShowUI rather than through their own Show.
		if (Children != null)
		{
			foreach (UIElement child in Children)
				UIManager.Instance.ShowUI(child);
			return;
		}
		if (UiType == null)
		{
			Debug.LogWarning($"UI {Name}: no screen type in this build, not shown");
			// Pending arguments are dropped so they cannot reach a later showing.
			_onInitArgs = null;
			return;
		}
		if (_uiBase == null)
			Create();
		UIManager.Instance.OnElementShowing(this);
		// Arguments are used once: a following Show without SetOnInitArgs passes null to OnInit.
		ArgumentBox args = _onInitArgs;
		_onInitArgs = null;
		// The previous listener is unregistered before OnInit, so the id handed out later in this
		// showing is a fresh one.
		ReleaseData();
		_ready = false;
		// Reset so that OnInit and InitMonitorFieldIds start from an empty monitor list and no
		// listener need.
		_uiBase.MonitorFields.Clear();
		_uiBase.NeedDataListenerId = false;
		TranslateState(EUiElementState.Reset);
		// An exception in OnInit is logged and the showing goes on.
		try
		{
			_uiBase.OnInit(args);
			_uiBase.InitMonitorFieldIds();
		}
		catch (Exception e)
		{
			Debug.LogError($"UI {Name}: OnInit failed: {e}");
		}
		// OnInit hid the screen (it has nothing to show).
		if (_state == EUiElementState.Sleep)
			return;
		// OnActive fires only when the object goes from inactive to active, not when a screen that
		// is already shown is shown again.
		bool wasActive = _uiBase.gameObject.activeSelf;
		_uiBase.gameObject.SetActive(true);
		// Making it the last sibling draws the screen above the others under the same layer root.
		_uiBase.transform.SetAsLastSibling();
		if (!wasActive)
			OnActive?.Invoke();
		TranslateState(EUiElementState.DataPrepare);
		// A screen waiting for its listener id (OnListenerIdReady) gets one too.
		if (_uiBase.NeedDataListenerId || _uiBase.MonitorFields.Count > 0 || OnListenerIdReady != null)
		{
			// Reading the id here registers the listener before OnListenerIdReady runs, so those
			// handlers can already use GameDataListenerId.
			int listenerId = GameDataListenerId;
			try
			{
				OnListenerIdReady?.Invoke();
			}
			catch (Exception e)
			{
				Debug.LogError($"UI {Name}: data preparation failed: {e}");
			}
			// Monitors go after the screen's first calls, so their replies reach it first.
			foreach (UIBase.MonitorDataField field in _uiBase.MonitorFields)
				foreach (DataUid uid in field.Uids())
					GameDataBridge.AddDataMonitor(listenerId, uid);
			// Only a screen that does not override OnNotifyGameData is made Ready here; a screen
			// that overrides it stays not Ready until ShowAfterRefresh is called.
			if (_uiBase.GetType().GetMethod(nameof(UIBase.OnNotifyGameData), new[] { typeof(List<NotificationWrapper>) }).DeclaringType == typeof(UIBase))
				ShowAfterRefresh();
		}
		else
			ShowAfterRefresh();
		UIManager.Instance.OnElementChanged();
	}

	private void Create()
	{
		Transform layerRoot = UIManager.Instance.GetLayerRoot(Layer);
		// Without a prefab, an empty object is made and parented with worldPositionStays false, so
		// it takes the layer root's local space.
		GameObject prefab = Resources.Load<GameObject>(PrefabPath);
		GameObject go = prefab != null ? UnityEngine.Object.Instantiate(prefab, layerRoot) : new GameObject { isPlaceholder = true };
		// The object starts inactive; Show activates it only after OnInit, and only if OnInit did
		// not hide the screen.
		go.SetActive(false);
		// The object is named after the type, for example UI_Shop, whatever the element's name is.
		go.name = UiType.Name;
		if (prefab == null)
			go.transform.SetParent(layerRoot, false);
		// A component of the type already on the prefab is used; otherwise one is added.
		_uiBase = (UIBase)(go.GetComponent(UiType) ?? go.AddComponent(UiType));
		_uiBase.Element = this;
		NodeProxyLibrary.PanelBinder.Bind(_uiBase);
	}

	public virtual void ShowAfterRefresh()
	{
		// A second call while the screen is Ready does nothing, so this runs once per showing.
		if (_uiBase == null || _ready)
			return;
		// The state passes through AnimateIn and reaches Ready at once; the in animation is
		// restarted but not waited for.
		TranslateState(EUiElementState.AnimateIn);
		if (_uiBase.AnimSequenceIn != null)
			_uiBase.AnimSequenceIn.Restart();
		SetElementReady(true);
		TranslateState(EUiElementState.Ready);
		_uiBase.PlayAudioIn();
		_uiBase.NotifyUIShow();
		OnShowed?.Invoke();
		GEvent.OnEvent(UiEvents.OnUIElementShow, EasyPool.Get<ArgumentBox>().SetObject("Element", this));
	}

	public virtual void Hide(bool quickHide = false)
	{
		// Children are hidden directly, not through UIManager as Show does.
		if (Children != null)
		{
			foreach (UIElement child in Children)
				child.Hide(quickHide);
			return;
		}
		// Hiding a screen that is asleep or already animating out does nothing, so the out
		// animation is not restarted.
		if (_uiBase == null || _state == EUiElementState.Sleep || _state == EUiElementState.AnimateOut)
			return;
		TranslateState(EUiElementState.AnimateOut);
		OnHide?.Invoke();
		_uiBase.PlayAudioOut();
		_uiBase.NotifyUIHide();
		if (!quickHide && _uiBase.AnimSequenceOut != null)
		{
			// Deactivate runs when the out animation completes; with quickHide or no animation, it
			// runs at once.
			_uiBase.AnimSequenceOut.OnComplete(Deactivate);
			_uiBase.AnimSequenceOut.Restart();
		}
		else
			Deactivate();
	}

	private void Deactivate()
	{
		if (_uiBase == null)
			return;
		// The listener is unregistered before the object goes inactive.
		ReleaseData();
		SetElementReady(false);
		_uiBase.gameObject.SetActive(false);
		TranslateState(EUiElementState.Sleep);
		OnDeActive?.Invoke();
		// Handlers are cleared after OnDeActive has run, so each showing starts with none.
		OnShowed = OnHide = OnActive = OnDeActive = OnListenerIdReady = null;
		GEvent.OnEvent(UiEvents.OnUIElementHide, EasyPool.Get<ArgumentBox>().SetObject("Element", this));
		UIManager.Instance?.OnElementHidden(this);
	}

	public void Destroy()
	{
		if (_uiBase == null)
			return;
		// Hide(true) deactivates at once, without the out animation, before the object is
		// destroyed.
		Hide(true);
		UnityEngine.Object.Destroy(_uiBase.gameObject);
		_uiBase = null;
		GEvent.OnEvent(UiEvents.DestroyUIBase, EasyPool.Get<ArgumentBox>().SetObject("Element", this));
	}

	protected void SetElementReady(bool ready)
	{
		_ready = ready;
	}

	protected void TranslateState(EUiElementState state)
	{
		_state = state;
	}

	private void ReleaseData()
	{
		if (_listenerId < 0)
			return;
		GameDataBridge.UnregisterListener(_listenerId);
		_listenerId = -1;
	}

	private void OnGameData(List<NotificationWrapper> notifications)
	{
		// Notifications that arrive while the screen does not exist (not created or inactive) are
		// dropped.
		if (_uiBase != null && Exist)
			_uiBase.OnNotifyGameData(notifications);
	}

	public override string ToString() => Name;
}
