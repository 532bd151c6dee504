/*
 * Lists mods, shows the selected mod's details and settings, and applies changes. OnEnable fills
 * _modIdList (only enabled mods while in game, otherwise external then platform mods), and the
 * scroll renders each row through OnModEntryRender. A selection change in the toggle group calls
 * UpdateModInfo or ClearModInfo, and both rebuild the setting widgets from pooled templates
 * through UpdateSettings. Every edit calls SetDirty(true), which enables ApplyBtn. Apply either
 * pushes settings to enabled mods in game or runs a full reload of language, configs and mods, and
 * hiding while dirty first asks through a dialog whose Yes restores the mod config.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Config;
using DG.Tweening;
using FrameWork;
using FrameWork.ModSystem;
using GameData.Domains.Mod;
using GameData.GameDataBridge;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class UI_ModPanel : UIBase
{
	/// <summary>
	/// Detail panel of the selected mod; its named children receive the name, author, version,
	/// source, id and cover.
	/// </summary>
	private Refers _basicInfoRefers;
	private InfinityScroll _modsScroll;
	private RectTransform _settingsHolder;
	/// <summary>
	/// Index and id of the selected mod, used by EnableBtn and DisableBtn; -1 means nothing is
	/// selected.
	/// </summary>
	private int _curIndex;
	private ModId _curModId;
	private DialogCmd _hideWithoutApplyDialog;
	/// <summary>
	/// True from any unapplied enable or setting change until Apply; QuickHide and SaveAllSettings
	/// both read it.
	/// </summary>
	private bool _isDirty;

	/// <summary>
	/// Decides which mods are listed and whether enable controls are shown at all.
	/// </summary>
	private bool IsInGame => Game.Instance.GetCurrentGameStateName() == EGameState.InGame;

	public override void OnInit(ArgumentBox argsBox)
	{
		// Starts clean, which also leaves ApplyBtn non-interactable.
		SetDirty(false);
	}

	/// <summary>
	/// Entries and rows currently taken from the pool; UpdateSettings returns all of them before
	/// building new ones.
	/// </summary>
	private readonly List<Refers> _settingEntriesList = new List<Refers>();
	private readonly List<Transform> _settingRowList = new List<Transform>();

	/// <summary>
	/// Pool keys; each entry template also stores its key in UserString so UpdateSettings can
	/// return an entry to the right pool.
	/// </summary>
	private const string ToggleKey = "ModPanel_SettingEntry_Toggle";
	private const string SliderKey = "ModPanel_SettingEntry_Slider";
	private const string DropdownKey = "ModPanel_SettingEntry_Dropdown";
	private const string InputFieldKey = "ModPanel_SettingEntry_InputField";
	private const string RowKey = "ModPanel_Setting_Row";

	/// <summary>
	/// Row capacity in width units, where each entry template's UserInt is its width.
	/// </summary>
	private const int MaxRowWidth = 2;

	public void Awake()
	{
		var toggleEntryHolder = CGet<Refers>("ToggleContainer");
		toggleEntryHolder.UserString = ToggleKey;
		PoolManager.SetSrcObject(ToggleKey, toggleEntryHolder.gameObject);

		var dropdownEntryHolder = CGet<Refers>("DropdownContainer");
		dropdownEntryHolder.UserString = DropdownKey;
		PoolManager.SetSrcObject(DropdownKey, dropdownEntryHolder.gameObject);

		var sliderEntryHolder = CGet<Refers>("SliderContainer");
		sliderEntryHolder.UserString = SliderKey;
		PoolManager.SetSrcObject(SliderKey, sliderEntryHolder.gameObject);

		var inputFieldEntryHolder = CGet<Refers>("InputFieldContainer");
		inputFieldEntryHolder.UserString = InputFieldKey;
		PoolManager.SetSrcObject(InputFieldKey, inputFieldEntryHolder.gameObject);

		var rowContainer = CGet<GameObject>("RowContainer");
		// Row template is sized to MaxRowWidth columns of 280, so 2 * 280 = 560 by 60.
		rowContainer.GetComponent<RectTransform>().SetSize(new Vector2(MaxRowWidth * 280, 60));
		PoolManager.SetSrcObject(RowKey, rowContainer);

		_basicInfoRefers = CGet<Refers>("BasicInfo");
		_settingsHolder = CGet<RectTransform>("Settings");
		_modsScroll = CGet<InfinityScroll>("ModsScroll");
		CToggleGroup togGroup = _modsScroll.GetComponent<CToggleGroup>();
		_modsScroll.SetTogGroup(togGroup);
		_modsScroll.OnItemRender = OnModEntryRender;
		// The toggle key is the list index, so it indexes _modIdList directly; a null new toggle
		// means the selection was cleared.
		togGroup.OnActiveToggleChange = (newTog, oldTog) =>
		{
			if (newTog != null)
			{
				_modsScroll.SelectedTogKey = newTog.Key;
				var modInfo = ModManager.GetModInfo(_modIdList[newTog.Key]);
				UpdateModInfo(newTog.Key, modInfo);
			}
			else
			{
				ClearModInfo();
				_modsScroll.SelectedTogKey = -1;
			}
		};
		// Yes calls base.QuickHide rather than the override, so the dirty check does not reopen
		// this dialog after the config is restored.
		_hideWithoutApplyDialog = new DialogCmd
		{
			Title = LocalStringManager.Get(3118),
			Content = LocalStringManager.Get(3119),
			Type = 1,
			Yes = () =>
			{
				ModManager.RestoreModConfig();
				base.QuickHide();
			},
		};
	}

	private void OnDestroy()
	{
		// Releases the pool templates registered in Awake.
		PoolManager.RemoveData(ToggleKey);
		PoolManager.RemoveData(DropdownKey);
		PoolManager.RemoveData(SliderKey);
		PoolManager.RemoveData(InputFieldKey);
		PoolManager.RemoveData(RowKey);
	}

	private void OnEnable()
	{
		// Selection and details are reset before the list is rebuilt so no stale index survives a
		// reopen.
		_modsScroll.SelectedTogKey = -1;
		ClearModInfo();
		_modIdList.Clear();
		if (IsInGame)
		{
			_modIdList.AddRange(ModManager.EnabledMods);
		}
		else
		{
			_modIdList.AddRange(ModManager.ExternalMods);
			_modIdList.AddRange(ModManager.PlatformMods);
		}

		_modsScroll.UpdateData(_modIdList.Count);
	}

	private void OnModEntryRender(int index, Refers refers)
	{
		var modId = _modIdList[index];
		var modInfo = ModManager.GetModInfo(modId);
		refers.CGet<TextMeshProUGUI>("Title").SetText(modInfo.Title);
		refers.UserObject = modId;

		bool isEnabled = ModManager.IsModEnabled(modId);
		bool isInGame = IsInGame;
		CToggle tog = refers.GetComponent<CToggle>();
		// In game only enabled mods can be selected; outside the game every row can be.
		tog.interactable = isEnabled || !isInGame;
		CToggle enableToggle = refers.CGet<CToggle>("IsModEnabledToggle");
		// Listeners are removed before isOn is set so recycled cells neither fire SetModEnabled
		// nor keep a closure with an old index.
		enableToggle.onValueChanged.RemoveAllListeners();
		enableToggle.isOn = isEnabled;
		enableToggle.onValueChanged.AddListener(isOn =>
		{
			SetModEnabled(index, modId, isOn);
		});
		// Enabling or disabling is only offered outside the game.
		enableToggle.gameObject.SetActive(!isInGame);

		refers.CGet<GameObject>("Steam").SetActive(modId.Source == ModSource.Platform);
		refers.CGet<GameObject>("External").SetActive(modId.Source == ModSource.External);
		refers.CGet<GameObject>("Rating").SetActive(modId.Source == ModSource.Platform);
	}

	private void SetDirty(bool isDirty)
	{
		_isDirty = isDirty;
		CGet<CButton>("ApplyBtn").interactable = isDirty;
	}

	private void SetModEnabled(int index, ModId modId, bool isEnabled)
	{
		// _curIndex is -1 after ClearModInfo, so the buttons do nothing without a selection.
		if (index < 0)
		{
			return;
		}

		SetDirty(true);

		ModManager.SetModEnabled(modId, isEnabled);

		bool isInGame = IsInGame;
		CGet<CButton>("EnableBtn").gameObject.SetActive(!isInGame && !isEnabled);
		CGet<CButton>("DisableBtn").gameObject.SetActive(!isInGame && isEnabled);

		// Selecting the row through the group refreshes the detail panel; if it was already
		// selected the cell is re-rendered so its enable toggle shows the new state.
		int curSelectedIndex = _modsScroll.SelectedTogKey;
		CToggleGroup togGroup = _modsScroll.GetComponent<CToggleGroup>();
		togGroup.Set(index, true);
		if (curSelectedIndex == index)
		{
			_modsScroll.RefreshCell(index);
		}
	}

	private void UpdateModSource(RectTransform sourceHolder, sbyte modSource)
	{
		// Child 0 marks a platform mod and child 1 an external one; -1 hides both.
		sourceHolder.GetChild(0).gameObject.SetActive(modSource == (int) ModSource.Platform);
		sourceHolder.GetChild(1).gameObject.SetActive(modSource == (int) ModSource.External);
	}

	public void ClearModInfo()
	{
		_curIndex = -1;
		_curModId = default;
		_basicInfoRefers.CGet<TextMeshProUGUI>("NameValue").SetText(String.Empty);
		_basicInfoRefers.CGet<TextMeshProUGUI>("AuthorValue").SetText(String.Empty);
		_basicInfoRefers.CGet<TextMeshProUGUI>("VersionValue").SetText(String.Empty);
		UpdateModSource(_basicInfoRefers.CGet<RectTransform>("SourceValue"), -1);
		_basicInfoRefers.CGet<TextMeshProUGUI>("FileIdValue").SetText(String.Empty);
		_basicInfoRefers.CGet<GameObject>("NoCoverImage").SetActive(true);
		CRawImage rawImage = _basicInfoRefers.CGet<CRawImage>("CoverImage");
		rawImage.gameObject.SetActive(false);
		CGet<CButton>("EnableBtn").gameObject.SetActive(false);
		CGet<CButton>("DisableBtn").gameObject.SetActive(false);
		CGet<CButton>("DownloadBtn").gameObject.SetActive(false);
		CGet<CButton>("UpdateBtn").gameObject.SetActive(false);
		CGet<CButton>("RemoveBtn").gameObject.SetActive(false);
		CGet<TextMeshProUGUI>("Description").SetText(String.Empty);
		_settingsHolder.gameObject.SetActive(false);
		// Passing null only returns pooled widgets and builds none.
		UpdateSettings(null);
	}

	public void UpdateModInfo(int index, ModInfo modInfo)
	{
		_curIndex = index;
		_curModId = modInfo.ModId;
		_basicInfoRefers.CGet<TextMeshProUGUI>("NameValue").SetText(modInfo.Title);
		// The author is wrapped in a TextMeshPro underline tag.
		_basicInfoRefers.CGet<TextMeshProUGUI>("AuthorValue").SetText("<u>" + modInfo.Author + "</u>");
		_basicInfoRefers.CGet<TextMeshProUGUI>("VersionValue").SetText(modInfo.GetVersionString());
		UpdateModSource(_basicInfoRefers.CGet<RectTransform>("SourceValue"), (sbyte) _curModId.Source);
		_basicInfoRefers.CGet<TextMeshProUGUI>("FileIdValue").SetText(modInfo.ModId.ToString());

		bool hasCover = !string.IsNullOrEmpty(modInfo.Cover);
		_basicInfoRefers.CGet<GameObject>("NoCoverImage").SetActive(!hasCover);
		CRawImage rawImage = _basicInfoRefers.CGet<CRawImage>("CoverImage");
		rawImage.gameObject.SetActive(hasCover);
		if (hasCover)
		{
			Texture2D coverTexture = ModManager.GetModCoverTexture(modInfo.ModId);
			rawImage.texture = coverTexture;
		}

		bool isDownloaded = ModManager.IsModDownloaded(modInfo.ModId);
		bool isUpToDate = ModManager.IsModUpToDate(modInfo.ModId);
		bool isModEnabled = ModManager.IsModEnabled(modInfo.ModId);

		// Example: a downloaded, enabled mod outside the game shows DisableBtn and RemoveBtn; in
		// game neither enable button shows.
		CGet<CButton>("EnableBtn").gameObject.SetActive(!IsInGame && isDownloaded && !isModEnabled);
		CGet<CButton>("DisableBtn").gameObject.SetActive(!IsInGame && isDownloaded && isModEnabled);
		CGet<CButton>("DownloadBtn").gameObject.SetActive(!isDownloaded);
		CGet<CButton>("UpdateBtn").gameObject.SetActive(!isUpToDate);
		CGet<CButton>("RemoveBtn").gameObject.SetActive(isDownloaded);

		CGet<TextMeshProUGUI>("Description").SetText(modInfo.Description);
		_settingsHolder.gameObject.SetActive(isDownloaded);
		UpdateSettings(modInfo);

		//在下一帧强制刷新所有Settings布局
		SingletonObject.getInstance<YieldHelper>().DelayFrameDo((uint) 1, () => { LayoutRebuilder.ForceRebuildLayoutImmediate(_settingsHolder); });
	}

	private void UpdateSettings(ModInfo modInfo)
	{
		// Each entry goes back to the pool named by its own UserString.
		foreach (var refers in _settingEntriesList)
		{
			PoolManager.Destroy(refers.UserString, refers.gameObject);
		}

		_settingEntriesList.Clear();

		foreach (var settingRow in _settingRowList)
		{
			PoolManager.Destroy(RowKey, settingRow.gameObject);
		}

		_settingRowList.Clear();

		int placedButtonNum = 0;

		// Returning here leaves no rows, so an empty settings list shows nothing.
		if (modInfo == null || modInfo.ModSettingEntries.Count == 0)
		{
			return;
		}

		// A first row exists whenever there is at least one entry.
		Transform rowTran = PoolManager.GetObject<Transform>(RowKey);
		rowTran.SetParent(_settingsHolder);
		rowTran.SetAsLastSibling();
		rowTran.localScale = Vector3.one;
		_settingRowList.Add(rowTran);

		foreach (var settingEntry in modInfo.ModSettingEntries)
		{
			Refers refers = null;

			if (settingEntry is ToggleSetting toggleSettingEntry)
			{
				refers = PoolManager.GetObject<Refers>(ToggleKey);
				var toggle = refers.CGet<CToggle>("Toggle");
				toggle.onValueChanged.RemoveAllListeners();
				toggle.isOn = toggleSettingEntry.Value;
				// The closure writes straight into the setting object held by the mod info, so the
				// change stays there until saved or restored.
				toggle.onValueChanged.AddListener(isOn =>
				{
					SetDirty(true);
					toggleSettingEntry.Value = isOn;
				});
			}
			else if (settingEntry is SliderSetting sliderSettingEntry)
			{
				refers = PoolManager.GetObject<Refers>(SliderKey);
				var slider = refers.CGet<CSlider>("Slider");
				slider.onValueChanged.RemoveAllListeners();
				// Whole numbers keep the value convertible to the int the setting holds.
				slider.wholeNumbers = true;
				slider.maxValue = sliderSettingEntry.MaxValue;
				slider.minValue = sliderSettingEntry.MinValue;
				slider.value = sliderSettingEntry.Value;
				var curValue = refers.CGet<TextMeshProUGUI>("CurValue");
				curValue.text = sliderSettingEntry.Value.ToString();
				slider.onValueChanged.AddListener(val =>
				{
					// Dirty is set only on a real change; values assigned above run before the
					// listener is added and so never mark the panel dirty.
					int intVal = (int) val;
					if (sliderSettingEntry.Value != intVal)
					{
						SetDirty(true);
					}

					sliderSettingEntry.Value = intVal;
					curValue.text = ((int) val).ToString();
				});
			}
			else if (settingEntry is DropdownSetting dropdownSettingEntry)
			{
				refers = PoolManager.GetObject<Refers>(DropdownKey);
				var dropdown = refers.CGet<CDropdown>("Dropdown");
				dropdown.onValueChanged.RemoveAllListeners();
				dropdown.ClearOptions();
				dropdown.AddOptions(dropdownSettingEntry.Options);
				dropdown.value = dropdownSettingEntry.Value;
				dropdown.onValueChanged.AddListener(val =>
				{
					if (val != dropdownSettingEntry.Value)
					{
						SetDirty(true);
					}

					dropdownSettingEntry.Value = val;
				});
			}
			else if (settingEntry is InputFieldSetting inputFieldSettingEntry)
			{
				refers = PoolManager.GetObject<Refers>(InputFieldKey);
				var inputField = refers.CGet<TMP_InputField>("InputField");
				inputField.onEndEdit.RemoveAllListeners();
				inputField.text = inputFieldSettingEntry.Value;
				((TextMeshProUGUI) inputField.placeholder).text = LocalStringManager.Get(2542);
				inputField.onEndEdit.AddListener(val =>
				{
					if (inputFieldSettingEntry.Value != val)
					{
						SetDirty(true);
					}

					inputFieldSettingEntry.Value = val;
				});
			}
			else
			{
				// Entries of any other type get no widget and take no row space.
				continue;
			}

			var label = refers.CGet<TextMeshProUGUI>("Label");
			label.SetText(settingEntry.DisplayName);
			MouseTipDisplayer txtTipDisplayer = label.GetComponent<MouseTipDisplayer>();
			// The tooltip shows the entry's description.
			txtTipDisplayer.PresetParam[0] = settingEntry.Description;
			txtTipDisplayer.Refresh();

			_settingEntriesList.Add(refers);

			// Wraps when the entry would overflow the row: widths 1, 1, 2 fill the first row with
			// 1+1=2, then 2+2=4 > 2 starts a new row.
			if (refers.UserInt + placedButtonNum > MaxRowWidth)
			{
				rowTran = PoolManager.GetObject<Transform>(RowKey);
				rowTran.SetParent(_settingsHolder);
				rowTran.localScale = Vector3.one;
				_settingRowList.Add(rowTran);
				placedButtonNum = 0;
			}

			Transform tran = refers.transform;
			tran.SetParent(rowTran);
			tran.SetAsLastSibling();
			tran.localScale = Vector3.one;
			placedButtonNum += refers.UserInt;
		}
	}

	protected override void OnClick(CButton btn)
	{
		switch (btn.name)
		{
			case "CloseBtn":
				QuickHide();
				break;
			case "ApplyBtn":
				// In game the settings are pushed to enabled mods; outside it the whole mod set is
				// reloaded.
				if (IsInGame)
				{
					SaveAllSettings();
				}
				else
				{
					SingletonObject.getInstance<YieldHelper>().StartYield(CoroutineReloadEnabledMods());
				}

				break;
			case "EnableBtn":
				SetModEnabled(_curIndex, _curModId, true);
				break;
			case "DisableBtn":
				SetModEnabled(_curIndex, _curModId, false);
				break;
			case "DownloadBtn":
				break;
			case "UpdateBtn":
				break;
			case "RemoveBtn":
				break;
		}
	}

	public override void QuickHide()
	{
		if (_isDirty)
		{
			// With unapplied changes the dialog built in Awake is shown instead of hiding.
			UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", _hideWithoutApplyDialog));
			UIManager.Instance.ShowUI(UIElement.Dialog);
		}
		else
		{
			base.QuickHide();
		}
	}

	private void SaveAllSettings()
	{
		// Nothing is sent when nothing changed.
		if (!_isDirty)
		{
			return;
		}

		SetDirty(false);
		// Each enabled mod gets its settings update, whether or not its own settings were edited.
		foreach (ModId modId in ModManager.EnabledMods)
		{
			ModManager.UpdateModSettingsInGame(modId);
		}
	}

	private IEnumerator CoroutineReloadEnabledMods()
	{
		// A black mask with a wait animation covers the screen for the whole reload.
		var box = EasyPool.Get<ArgumentBox>();
		box.Set("ShowBlackMask", true);
		box.Set("ShowWaitAnimation", true);
		UIElement.FullScreenMask.SetOnInitArgs(box);
		UIElement.FullScreenMask.Show();
		SetDirty(false);
		
		// Settings are written before anything is reloaded.
		ModManager.SaveModSettings();
		yield return new WaitForEndOfFrame();

		// The language comes from the second command-line argument when given; otherwise a default
		// language and the current screen size are stored.
		var args = Game.CommandLineArgs;
		var settings = SingletonObject.getInstance<GlobalSettings>();
		if (args.Length > 1)
		{
			settings.Language = args[1];
		}
		else
		{
			settings.Language = "CN";
			settings.Resolution = new Vector2Int(Screen.width, Screen.height);
		}
		string langKey = LocalStringManager.GetLanguageFileKey(settings.Language);
		LocalStringManager.Init(langKey);
		// The coroutine polls once per frame until the language config is ready.
		while (!LocalStringManager.ConfigLanguageInitReady)
		{
			yield return null;
		}

		// Config items initialize in parallel on the thread pool while the coroutine polls each
		// frame, so the main thread keeps rendering.
		var initCfgTask = Task.Run(() => Parallel.ForEach(ConfigCollection.Items, item => item.Init()));
		while (!initCfgTask.IsCompleted)
		{
			yield return null;
		}

		if (initCfgTask.Exception != null)
		{
			// A failed init is rethrown here, and the mask stays up.
			throw initCfgTask.Exception;
		}

		// After configs load, string data is released, enabled mods load, and the mask hides only
		// once the data module reports state 3.
		LocalStringManager.Release();
		ModManager.LoadAllEnabledMods();
		yield return new WaitForEndOfFrame();
		GameDataBridge.AllowSendingInitializationMessage();
		while (GameDataBridge.GetGameDataModuleInitializationState() != 3)
		{
			yield return null;
		}

		UIElement.FullScreenMask.Hide(false);
	}

	/// <summary>
	/// Positions match the scroll item indices and the toggle keys.
	/// </summary>
	private List<ModId> _modIdList = new List<ModId>();
}
