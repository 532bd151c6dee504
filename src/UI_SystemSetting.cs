/*
 * Binds display, audio, backup, surname and execute options and rebindable hot keys to the shared
 * GlobalSettings instance, and saves that instance when the panel is disabled. Each time the panel
 * is enabled, every control is rebuilt from the settings. Each handler writes straight back to
 * them. Hot-key rows are built from a flat list of title and command entries, and each row object
 * is named after its list index so it can be found again with Find. Picking a command row starts
 * key capture, which OnGUI polls. A captured key is written to the command at once and then
 * checked for conflicts; the notice's confirm and cancel actions wait in fields until a button
 * runs them. The expanded window-size dropdown and the row being edited are lifted onto a "Focus"
 * overlay, and _focusMap records where to put them back.
 */
using System;
using System.Collections.Generic;
using FrameWork;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class UI_SystemSetting : UIBase
{
    /// <summary>
    /// Candidate window sizes. InitDisplaySettings offers only those no larger than the display
    /// limit in either dimension.
    /// </summary>
    private readonly List<Vector2Int> _presetResolutions = new List<Vector2Int>
    {
        new Vector2Int(3840, 2160),
        new Vector2Int(2560, 1440),
        new Vector2Int(1920, 1080),
        new Vector2Int(1600, 900),
        new Vector2Int(1360, 768),
        new Vector2Int(1280, 720)
    };

    /// <summary>
    /// Shared settings singleton, fetched in OnInit. Every control handler writes into it, and
    /// OnDisable saves it.
    /// </summary>
    private GlobalSettings _settingData;
    /// <summary>
    /// Key 0 in this group means HideTaiwuOriginalSurname is true, and key 1 means false.
    /// </summary>
    private CToggleGroup _taiwuSurnameTogGroup;
    /// <summary>
    /// Key 0 in this group means AllowExecute is true, and key 1 means false.
    /// </summary>
    private CToggleGroup _executeTogGroup;

    /// <summary>
    /// Holds the dropdown's options in the same order, so a dropdown index maps straight to a
    /// resolution here.
    /// </summary>
    private readonly List<Vector2Int> _resolutionList = new List<Vector2Int>();

    /// <summary>
    /// UI element passed in as "Parent". QuickHide shows it again on close and then clears it.
    /// </summary>
    private UIElement _parentElement;

    #region Display Setting Variables

    private CDropdown _windowSizeDropdown;
    /// <summary>
    /// The "WindowSize" transform. OnGUI lifts it onto the focus overlay while the dropdown is
    /// expanded.
    /// </summary>
    private RectTransform _windowSizeFocusTarget;

    /// <summary>
    /// Maps each transform currently moved under the "Focus" overlay to its original parent and
    /// sibling index. While the map is not empty, the overlay stays visible and scrolling stays
    /// off.
    /// </summary>
    private Dictionary<Transform, ValueTuple<Transform, sbyte>> _focusMap;

    /// <summary>
    /// Set by ShowConflictNotice and run by the Confirm button.
    /// </summary>
    private Action _onConflictConfirmOverrideAction;
    /// <summary>
    /// Set by ShowConflictNotice. A non-null value also tells OnClick that a conflict notice is
    /// waiting to be answered, so clicking outside it counts as Cancel.
    /// </summary>
    private Action _onConflictCancelAction;

    #endregion

    #region Hot Key Setting Variables

    /// <summary>
    /// Item1 tags for _hotKeysDataList entries, used to choose between the HeadLine and ContentLine
    /// templates.
    /// </summary>
    private const sbyte HotKeyTitle = 1;
    private const sbyte HotKeyCell = 2;

    /// <summary>
    /// Entries are (line type, id, command). For a title, the id is the group's description
    /// language id and the command is null. For a cell, the id is the kit Id, which ListenHotKey
    /// passes to CheckConflict.
    /// </summary>
    private List<(sbyte, ushort, HotKeyCommand)> _hotKeysDataList;

    /// <summary>
    /// Index into _hotKeysDataList of the row being edited, or -1 when none is. RenderHotKeyPrefab
    /// uses it to decide which toggle is on and which row stays focused.
    /// </summary>
    private int _handlingIndex;

    /// <summary>
    /// While true, ListenHotKey captures input. It is cleared while a conflict notice is open and
    /// set again by the cancel action.
    /// </summary>
    private bool _isSettingHotKey;

    /// <summary>
    /// The only keys accepted as the main key of a binding. Modifiers are never accepted here; they
    /// come from the Event modifier flags instead.
    /// </summary>
    private readonly List<KeyCode> _canSetKeyList = new List<KeyCode>
    {
        KeyCode.A, KeyCode.B, KeyCode.C, KeyCode.D, KeyCode.E, KeyCode.F, KeyCode.G, KeyCode.H, KeyCode.I, KeyCode.J, KeyCode.K, KeyCode.L, KeyCode.M, KeyCode.N, KeyCode.O, KeyCode.P, KeyCode.Q, KeyCode.R, KeyCode.S, KeyCode.T, KeyCode.U, KeyCode.V, KeyCode.W, KeyCode.X, KeyCode.Y, KeyCode.Z,
        KeyCode.Alpha0, KeyCode.Alpha1, KeyCode.Alpha2, KeyCode.Alpha3, KeyCode.Alpha4, KeyCode.Alpha5, KeyCode.Alpha6, KeyCode.Alpha7, KeyCode.Alpha8, KeyCode.Alpha9,
        KeyCode.F1, KeyCode.F2, KeyCode.F3, KeyCode.F4, KeyCode.F5, KeyCode.F6, KeyCode.F7, KeyCode.F8, KeyCode.F9, KeyCode.F10, KeyCode.F11, KeyCode.F12,
        KeyCode.LeftArrow, KeyCode.RightArrow, KeyCode.UpArrow, KeyCode.DownArrow,
        KeyCode.LeftBracket, KeyCode.RightBracket, KeyCode.BackQuote, KeyCode.Comma, KeyCode.Period, KeyCode.Quote, KeyCode.Semicolon, KeyCode.Slash, KeyCode.Minus, KeyCode.Equals, KeyCode.Return, KeyCode.Space,
        KeyCode.Mouse0, KeyCode.Mouse1, KeyCode.Mouse2, KeyCode.Mouse3, KeyCode.Mouse4, KeyCode.Mouse5, KeyCode.Mouse6,
        KeyCode.Tab, KeyCode.CapsLock, KeyCode.Escape
    };

    #endregion

    /// <summary>
    /// Runs before the panel is shown. It resolves the settings and the optional parent, and starts
    /// with the conflict notice and the focus overlay hidden. The VSync value set here is replaced
    /// by the saved value in InitDisplaySettings on enable.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        _settingData = SingletonObject.getInstance<GlobalSettings>();
        _parentElement = null;
        // When argsBox is null, _parentElement stays null, so closing will not reopen another UI.
        argsBox?.Get("Parent", out _parentElement);

        CGet<Refers>("ConflictNotice").gameObject.SetActive(false);
        CGet<RectTransform>("Focus").gameObject.SetActive(false);
        CGet<CToggle>("VSyncToggle").isOn = true;
    }

    /// <summary>
    /// Creates the focus map once, so FocusTarget and TargetLostFocus can use it from the first
    /// OnGUI call.
    /// </summary>
    private void Awake()
    {
        _focusMap = new Dictionary<Transform, ValueTuple<Transform, sbyte>>();
        _taiwuSurnameTogGroup = CGet<CToggleGroup>("SurnameOption");
        _taiwuSurnameTogGroup.InitPreOnToggle();
        _executeTogGroup = CGet<CToggleGroup>("ExecuteOption");
        _executeTogGroup.InitPreOnToggle();
    }

    /// <summary>
    /// The data list must be built before RefreshHotKeysArea, because that method renders one row
    /// per list entry.
    /// </summary>
    private void OnEnable()
    {
        InitAllSettings();
        InitHotKeysDataList();
        RefreshHotKeysArea();

        // 需要刷新一下开关动效
        Array.ForEach(CGet<CToggle>("VSyncToggle").GetComponentsInChildren<MonoJoint>(true), e => e.JointSync());
    }

    /// <summary>
    /// Saves every change made while the panel was open. Other control listeners stay registered
    /// until the next Init call removes them.
    /// </summary>
    private void OnDisable()
    {
        CGet<CToggle>("VSyncToggle").onValueChanged.RemoveAllListeners();
        _settingData.SaveSettings();
    }

    /// <summary>
    /// OnGUI can run several times per frame, once per GUI event, so the hot-key capture sees each
    /// key and mouse Event. The dropdown check runs on every call too.
    /// </summary>
    private void OnGUI()
    {
        ListenHotKey();

        if (null != _windowSizeDropdown && null != _windowSizeFocusTarget)
        {
            // Only on the first call after the dropdown opens: the not-yet-focused check stops the
            // list from being lifted again on later events.
            if (_windowSizeDropdown.IsExpanded && !_focusMap.ContainsKey(_windowSizeFocusTarget))
            {
                CGet<CScrollRect>("VerticalScrollView").SetScrollEnable(false);
                FocusTarget(_windowSizeFocusTarget);

                UpdateCurResolutionMark();
            }

            // The dropdown has closed, by selection or by cancel, so the size row goes back to its
            // place; the overlay hides once the map is empty.
            if (!_windowSizeDropdown.IsExpanded && _focusMap.ContainsKey(_windowSizeFocusTarget))
                TargetLostFocus(_windowSizeFocusTarget);
        }
    }

    /// <summary>
    /// Chooses an action by the clicked button's object name.
    /// </summary>
    protected override void OnClick(CButton btn)
    {
        string curBtnName = btn.name;
        if (curBtnName == "BtnResetBaseSettings")
        {
            // Asks for confirmation before resetting. Yes resets the settings and rebuilds every
            // control, so the controls show the default values.
            DialogCmd dialogData = new DialogCmd
            {
                Title = LocalStringManager.Get(233),
                Content = LocalStringManager.Get(234),
                Type = Dialog.singleChoice,
                Yes = delegate
                {
                    _settingData.Reset();

                    InitAllSettings();
                }
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", dialogData));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }
        else if (curBtnName == "BtnResetHotKeySettings")
        {
            DialogCmd dialogData = new DialogCmd
            {
                Title = LocalStringManager.Get(233),
                Content = LocalStringManager.Get(235),
                Type = Dialog.singleChoice,
                Yes = delegate
                {
                    // Title entries have no command and are skipped. Each reset command's existing
                    // row is found by its index name and re-rendered.
                    for (int i = 0; i < _hotKeysDataList.Count; ++i)
                    {
                        if (null == _hotKeysDataList[i].Item3) continue;
                        _hotKeysDataList[i].Item3.Reset();

                        RenderHotKeyPrefab(i, null);
                    }
                }
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", dialogData));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }
        else if (curBtnName == "Confirm")
        {
            // The cancel action is cleared before the confirm action runs. Confirm can find a
            // further conflict and open a new notice, which stores a new cancel action that must
            // not be wiped.
            HideConflictNotice();

            _onConflictCancelAction = null;
            _onConflictConfirmOverrideAction?.Invoke();
        }
        else if (curBtnName == "Cancel")
        {
            // Restores the command's previous key and resumes capture, then clears the action so
            // it cannot run twice.
            HideConflictNotice();
            
            _onConflictCancelAction?.Invoke();
            _onConflictCancelAction = null;
        }
        else if (curBtnName == "Focus" || curBtnName == "UIMask")
        {
            // A click on the overlay or the mask, while a notice is waiting, counts as Cancel.
            // Capture then stops in every case.
            if (null != _onConflictCancelAction)
            {
                HideConflictNotice();
                _onConflictCancelAction();
                _onConflictCancelAction = null;
            }

            StopHotKeySetting();
        }
        else if (curBtnName == "Close")
        {
            QuickHide();
        }
    }

    /// <summary>
    /// Close and back requests are handled in order: first end key capture if a row is being
    /// edited, then collapse an open size dropdown, and only then hide the panel. If a row is being
    /// edited while capture is paused for a notice, the request does nothing.
    /// </summary>
    public override void QuickHide()
    {
        if (-1 != _handlingIndex)
        {
            if (_isSettingHotKey) StopHotKeySetting();
        }
        else
        {
            if (null != _windowSizeDropdown && null != _windowSizeFocusTarget)
            {
                if (_windowSizeDropdown.IsExpanded && _focusMap.ContainsKey(_windowSizeFocusTarget))
                {
                    _windowSizeDropdown.OnCancel(null);
                    return;
                }
            }

            UIManager.Instance.HideUI(Element);

            if (_parentElement != null) UIManager.Instance.ShowUI(_parentElement);
            _parentElement = null;
        }
    }

    /// <summary>
    /// Clears each group's handler before Set, so choosing the saved option does not write the
    /// value back. Example: HideTaiwuOriginalSurname true gives Set(0); if the user then picks key
    /// 1, SetHideTaiwuOriginalSurname(false) runs.
    /// </summary>
    private void InitAllSettings()
    {
        InitDisplaySettings();
        InitAudioSettings();
        InitBackupSettings();

        _taiwuSurnameTogGroup.OnActiveToggleChange = null;
        _taiwuSurnameTogGroup.Set(_settingData.HideTaiwuOriginalSurname ? 0 : 1, true);
        _taiwuSurnameTogGroup.OnActiveToggleChange = delegate (CToggle togNew, CToggle togOld)
        {
            _settingData.SetHideTaiwuOriginalSurname(togNew.Key == 0);
        };
        _executeTogGroup.OnActiveToggleChange = null;
        _executeTogGroup.Set(_settingData.AllowExecute ? 0 : 1, true);
        _executeTogGroup.OnActiveToggleChange = delegate (CToggle togNew, CToggle togOld)
        {
            _settingData.SetAllowExecute(togNew.Key == 0);
        };
    }

    /// <summary>
    /// Marks the chosen size in the expanded list. The "Disable" child is shown only on the active
    /// toggle that is on, and the dropdown's PositionFollower is pointed at that item.
    /// </summary>
    private void UpdateCurResolutionMark()
    {
        if (null == _windowSizeDropdown) return;

        CToggle[] toggles = _windowSizeDropdown.GetComponentsInChildren<CToggle>();
        PositionFollower follower = _windowSizeDropdown.GetComponentInChildren<PositionFollower>();
        foreach (CToggle curTog in toggles)
        {
            if (!curTog.gameObject.activeSelf) continue;
            curTog.transform.Find("Disable").gameObject.SetActive(curTog.isOn);
            if (curTog.isOn && null != follower) follower.Target = curTog.transform;
        }
    }

    /// <summary>
    /// Sets the size limit. A non-zero saved MaxResolution wins; otherwise the last entry of
    /// Screen.resolutions is used, or the current window size when that array is empty. Example: a
    /// 1920x1080 limit leaves 1920x1080, 1600x900, 1360x768 and 1280x720.
    /// </summary>
    private void InitDisplaySettings()
    {
        _windowSizeFocusTarget = CGet<RectTransform>("WindowSize");
        _windowSizeDropdown = CGet<CDropdown>("WindowSizeDropdown");
        CToggle fullScreenToggle = CGet<CToggle>("FullScreenToggle");
        CToggle vsyncToggle = CGet<CToggle>("VSyncToggle");

        Resolution[] resolutions = Screen.resolutions;
        List<string> resolutionStrList = new List<string>();
        _resolutionList.Clear();

        Resolution displayRes = new Resolution { width = Screen.width, height = Screen.height };
        if (!Vector2Int.zero.Equals(_settingData.MaxResolution))
            displayRes = new Resolution { width = _settingData.MaxResolution.x, height = _settingData.MaxResolution.y };
        else if (null != resolutions && resolutions.Length > 0) displayRes = resolutions[resolutions.Length - 1];
        for (int i = 0; i < _presetResolutions.Count; ++i)
        {
            Vector2Int curRes = _presetResolutions[i];
            // Skips duplicates and any preset wider or taller than the limit.
            if (_resolutionList.Contains(curRes) || curRes.x > displayRes.width || curRes.y > displayRes.height)
                continue;

            _resolutionList.Add(curRes);
        }

        // Orders the list by width, largest first, then by height, largest first.
        _resolutionList.Sort((left, right) => left.x != right.x ? right.x - left.x : right.y - left.y);

        for (int i = 0; i < _resolutionList.Count; ++i)
        {
            resolutionStrList.Add($"{_resolutionList[i].x} x {_resolutionList[i].y}");
        }

        _windowSizeDropdown.onValueChanged.RemoveAllListeners();
        _windowSizeDropdown.ClearOptions();
        _windowSizeDropdown.AddOptions(resolutionStrList);
        {
            // A saved resolution that is not among the options gives -1. No listener is attached
            // yet, so setting the value does not write back.
            _windowSizeDropdown.value = _resolutionList.IndexOf(_settingData.Resolution);
        }
        // The chosen index is looked up in _resolutionList, which the dropdown's option order
        // matches.
        _windowSizeDropdown.onValueChanged.AddListener(
            delegate (int index) { _settingData.Resolution = _resolutionList[index];
                UpdateCurResolutionMark(); });

        // Each toggle follows the same order: remove its listeners, set the saved value, then add
        // the listener, so filling the control never writes back to the settings.
        fullScreenToggle.onValueChanged.RemoveAllListeners();
        fullScreenToggle.isOn = _settingData.FullScreen;
        fullScreenToggle.onValueChanged.AddListener(delegate (bool isOn) { _settingData.FullScreen = isOn; });

        vsyncToggle.onValueChanged.RemoveAllListeners();
        vsyncToggle.isOn = _settingData.VSync;
        vsyncToggle.onValueChanged.AddListener(delegate (bool isOn) { _settingData.VSync = isOn; });
    }

    /// <summary>
    /// Volumes are stored as sbyte steps and shown on the slider as step/10. When a channel is off,
    /// its label shows "0" but the stored volume is kept, and the slider is locked.
    /// </summary>
    private void InitAudioSettings()
    {
        TextMeshProUGUI bgmVolume = CGet<TextMeshProUGUI>("MusicValue");
        CSlider bgmVolumeSlider = CGet<CSlider>("MusicValueSlider");
        TextMeshProUGUI seVolume = CGet<TextMeshProUGUI>("SoundEffectValue");
        CSlider seVolumeSlider = CGet<CSlider>("SoundEffectValueSlider");

        CToggle bgmToggle = CGet<CToggle>("MusicToggle");
        bgmToggle.onValueChanged.RemoveAllListeners();
        bgmVolumeSlider.onValueChanged.RemoveAllListeners();

        bgmToggle.isOn = _settingData.BgmOn;
        bgmVolume.text = _settingData.BgmOn ? _settingData.BgmVolume.ToString() : "0";
        bgmVolumeSlider.value = _settingData.BgmVolume / 10f;

        bgmToggle.onValueChanged.AddListener(delegate (bool isOn)
        {
            bgmVolumeSlider.interactable = isOn;

            _settingData.BgmOn = isOn;

            bgmVolume.text = isOn ? _settingData.BgmVolume.ToString() : "0";
        });
        bgmVolumeSlider.interactable = _settingData.BgmOn;
        bgmVolumeSlider.onValueChanged.AddListener(delegate (float value)
        {
            // Casting truncates the value. Example: a slider value of 0.75 stores 7 and shows "7".
            sbyte curValue = (sbyte) (value * 10);
            bgmVolume.text = curValue.ToString();

            _settingData.BgmVolume = curValue;
        });

        CToggle seToggle = CGet<CToggle>("SoundEffectToggle");
        seToggle.onValueChanged.RemoveAllListeners();
        seVolumeSlider.onValueChanged.RemoveAllListeners();

        seToggle.isOn = _settingData.SeOn;
        seVolume.text = _settingData.SeOn ? _settingData.SeVolume.ToString() : "0";
        seVolumeSlider.value = _settingData.SeVolume / 10f;

        seToggle.onValueChanged.AddListener(delegate (bool isOn)
        {
            seVolumeSlider.interactable = isOn;

            _settingData.SeOn = isOn;
            seVolume.text = isOn ? _settingData.SeVolume.ToString() : "0";
        });
        seVolumeSlider.interactable = _settingData.SeOn;
        seVolumeSlider.onValueChanged.AddListener(delegate (float value)
        {
            sbyte curValue = (sbyte) (value * 10);
            seVolume.text = curValue.ToString();

            _settingData.SeVolume = curValue;
        });
    }

    /// <summary>
    /// The slider value is used as the backup interval directly. While backup is off, the label
    /// shows localized text 2991 instead of a number.
    /// </summary>
    private void InitBackupSettings()
    {
        CToggle recordBackupToggle = CGet<CToggle>("RecordBackupToggle");
        TextMeshProUGUI backupInterval = CGet<TextMeshProUGUI>("RecordBackupValue");
        CSlider backupIntervalSlider = CGet<CSlider>("RecordBackupSlider");

        recordBackupToggle.isOn = _settingData.ArchiveFilesBackupOn;
        recordBackupToggle.onValueChanged.AddListener(delegate(bool isOn)
        {
            backupIntervalSlider.interactable = isOn;
            
            _settingData.SetArchiveFilesBackupOn(isOn);
            backupInterval.text = isOn ? _settingData.ArchiveFilesBackupInterval.ToString() : LocalStringManager.Get(2991);
        });
        backupInterval.text = _settingData.ArchiveFilesBackupOn ? _settingData.ArchiveFilesBackupInterval.ToString() : LocalStringManager.Get(2991);

        backupIntervalSlider.onValueChanged.RemoveAllListeners();
        backupIntervalSlider.value = _settingData.ArchiveFilesBackupInterval;
        backupIntervalSlider.interactable = _settingData.ArchiveFilesBackupOn;
        backupIntervalSlider.onValueChanged.AddListener(delegate(float value)
        {
            // The cast drops any fraction. Example: 3.9 is stored as 3.
            var curValue = (sbyte)value;
            backupInterval.text = curValue.ToString();
            _settingData.SetArchiveFilesBackupInterval(curValue);
        });
    }

    private void InitScrollSpeedSettings()
    {
    }

    /// <summary>
    /// Moves the target under the "Focus" overlay as its last child, so it is drawn above the
    /// overlay. SetParent with true keeps it at the same place on screen. A target that is already
    /// focused is ignored, so its saved parent is never replaced by the overlay.
    /// </summary>
    private void FocusTarget(Transform target)
    {
        if (null == target || _focusMap.ContainsKey(target)) return;

        Transform oldParent = target.parent;
        var oldSiblingIndex = (sbyte) target.GetSiblingIndex();
        _focusMap.Add(target, new ValueTuple<Transform, sbyte>(oldParent, oldSiblingIndex));

        RectTransform focusMask = CGet<RectTransform>("Focus");
        focusMask.gameObject.SetActive(true);
        target.SetParent(focusMask, true);
        target.SetAsLastSibling();
    }

    /// <summary>
    /// Puts the target back under its recorded parent at its recorded index. When the last focused
    /// target leaves, the overlay is hidden and scrolling is turned back on; callers turn scrolling
    /// off before FocusTarget.
    /// </summary>
    private void TargetLostFocus(Transform target)
    {
        if (null == target || !_focusMap.ContainsKey(target)) return;

        (Transform oldParent, sbyte oldSiblingIndex) = _focusMap[target];
        target.SetParent(oldParent, true);
        target.SetSiblingIndex(oldSiblingIndex);
        _focusMap.Remove(target);

        if (_focusMap.Count <= 0)
        {
            CGet<RectTransform>("Focus").gameObject.SetActive(false);
            CGet<CScrollRect>("VerticalScrollView").SetScrollEnable(true);
        }
    }

    #region Hot Key Setting Methods

    /// <summary>
    /// Flattens the command kits that are shown in settings into rows: one title, then one cell per
    /// command. Example: a kit with three commands adds four entries. The two templates are hidden
    /// so only their copies show.
    /// </summary>
    private void InitHotKeysDataList()
    {
        _hotKeysDataList = new List<(sbyte, ushort, HotKeyCommand)>();

        for (int i = 0; i < CommandKitBase.CommandKitArray.Length; ++i)
        {
            CommandKitBase curCommandKit = CommandKitBase.CommandKitArray[i];
            if (!curCommandKit.ShowInSettings) continue;

            _hotKeysDataList.Add((HotKeyTitle, curCommandKit.GroupDescLanguageId, null));

            for (int j = 0; j < curCommandKit.GroupCommand.Length; ++j)
            {
                HotKeyCommand curCommand = curCommandKit.GroupCommand[j];
                _hotKeysDataList.Add((HotKeyCell, (ushort)curCommandKit.Id, curCommand));
            }
        }

        CGet<GameObject>("HeadLine").SetActive(false);
        CGet<Refers>("ContentLine").gameObject.SetActive(false);
    }

    /// <summary>
    /// Reuses existing children instead of destroying them. Each child is hidden and renamed
    /// "cacheObj", so an old index name cannot match in a later Find. Children with Refers go to
    /// the content cache; the others go to the title cache.
    /// </summary>
    private void RefreshHotKeysArea()
    {
        _handlingIndex = -1;

        var objRootTrans = CGet<RectTransform>("HotKeyAreaLayout");
        List<GameObject> headLineCacheList = EasyPool.Get<List<GameObject>>();
        List<GameObject> contentLineCacheList = EasyPool.Get<List<GameObject>>();
        for (int i = 0; i < objRootTrans.childCount; ++i)
        {
            Transform curObjTrans = objRootTrans.GetChild(i);
            curObjTrans.gameObject.SetActive(false);
            curObjTrans.name = "cacheObj";
            if (null == curObjTrans.GetComponent<Refers>())
                headLineCacheList.Add(curObjTrans.gameObject);
            else
                contentLineCacheList.Add(curObjTrans.gameObject);
        }

        // Takes the first cached object of the right type, or copies the template when the cache
        // is empty. The object is moved to the end, so sibling order follows list order. An
        // unknown line type throws.
        GameObject GetCacheObj(sbyte lineType)
        {
            GameObject @object = null;
            if (lineType == HotKeyTitle && headLineCacheList.Count > 0)
            {
                @object = headLineCacheList[0];
                headLineCacheList.RemoveAt(0);
            }

            if (lineType == HotKeyCell && contentLineCacheList.Count > 0)
            {
                @object = contentLineCacheList[0];
                contentLineCacheList.RemoveAt(0);
            }

            if (null == @object)
            {
                if (lineType == HotKeyTitle)
                    @object = Instantiate(CGet<GameObject>("HeadLine"), objRootTrans, false);
                else if (lineType == HotKeyCell)
                    @object = Instantiate(CGet<Refers>("ContentLine").gameObject, objRootTrans, false);
            }

            if (null != @object)
            {
                @object.transform.SetAsLastSibling();
                @object.gameObject.SetActive(true);
                return @object;
            }

            throw new Exception($"wrong line type {lineType}");
        }

        // Rows are added in list order, so row i's name and sibling index both equal i.
        for (int i = 0; i < _hotKeysDataList.Count; ++i)
        {
            RenderHotKeyPrefab(i, GetCacheObj(_hotKeysDataList[i].Item1));
        }

        // Returns the pooled lists, then forces the layout to update and marks the scroll content
        // for a rebuild.
        EasyPool.Free(headLineCacheList);
        EasyPool.Free(contentLineCacheList);
        objRootTrans.GetComponent<VerticalLayoutGroup>().SetLayoutVertical();
        LayoutRebuilder.MarkLayoutForRebuild(CGet<CScrollRect>("VerticalScrollView").Content);
    }

    /// <summary>
    /// _handlingIndex is cleared before the old row is re-rendered, so that row renders with its
    /// toggle off and is taken off the overlay.
    /// </summary>
    private void StopHotKeySetting()
    {
        var oldIndex = _handlingIndex;
        _handlingIndex = -1;
        if (-1 != oldIndex) RenderHotKeyPrefab(oldIndex, null);
        _isSettingHotKey = false;
    }

    /// <summary>
    /// Mouse buttons 3 to 6 are read from the held state, because only buttons 0 to 2 are mapped
    /// from the GUI Event below. A key or mouse Event in the same call replaces that reading.
    /// </summary>
    private void ListenHotKey()
    {
        if (!_isSettingHotKey) return;

        KeyCode keyCode = KeyCode.None;
        if (Input.anyKey)
        {
            if (Input.GetMouseButton(3))
                keyCode = KeyCode.Mouse3;
            else if (Input.GetMouseButton(4))
                keyCode = KeyCode.Mouse4;
            else if (Input.GetMouseButton(5))
                keyCode = KeyCode.Mouse5;
            else if (Input.GetMouseButton(6))
                keyCode = KeyCode.Mouse6;
        }

        if (Input.anyKeyDown && null != Event.current && (Event.current.isKey || Event.current.isMouse))
        {
            if (Event.current.isKey)
                keyCode = Event.current.keyCode;
            else if (Event.current.isMouse)
            {
                if (Event.current.button == 0)
                    keyCode = KeyCode.Mouse0;
                else if (Event.current.button == 1)
                    keyCode = KeyCode.Mouse1;
                else if (Event.current.button == 2)
                    keyCode = KeyCode.Mouse2;
            }
        }

        // Nothing usable was pressed in this event, so capture keeps waiting.
        if (keyCode == KeyCode.None) return;

        // INVALID
        if (keyCode == KeyCode.LeftShift || keyCode == KeyCode.RightShift ||
            keyCode == KeyCode.LeftControl || keyCode == KeyCode.RightControl ||
            keyCode == KeyCode.LeftAlt || keyCode == KeyCode.RightAlt ||
            keyCode == KeyCode.LeftCommand || keyCode == KeyCode.RightCommand ||
            !_canSetKeyList.Contains(keyCode)) return;

        // Only one modifier is recorded, stored as its left variant. The checks go in order:
        // Control, then Alt, then Command, then Shift.
        var handlingData = _hotKeysDataList[_handlingIndex];
        var typeId = handlingData.Item2;
        var command = handlingData.Item3;
        KeyCode fnKey = KeyCode.None;
        if (Event.current.control)
            fnKey = KeyCode.LeftControl;
        else if (Event.current.alt)
            fnKey = KeyCode.LeftAlt;
        else if (Event.current.command)
            fnKey = KeyCode.LeftCommand;
        else if (Event.current.shift)
            fnKey = KeyCode.LeftShift;

        // A plain left click is not bound, so clicking the UI does not capture Mouse0; a left
        // click with a modifier is accepted.
        if (KeyCode.None == fnKey && keyCode == KeyCode.Mouse0) return;

        // Saves the previous binding so cancel can restore it. One element means a key only; two
        // elements mean modifier then key.
        KeyCode[] linshiutm = command.GetKeyCode();
        var curKey = KeyCode.None;
        var curFnKey = KeyCode.None;
        if (linshiutm.Length == 1)
            curKey = linshiutm[0];
        else if (linshiutm.Length == 2)
        {
            curFnKey = linshiutm[0];
            curKey = linshiutm[1];
        }

        // 冲突检测
        bool ConflictingHandler()
        {
            (bool isConflicted, bool sameGroup, ushort groupLangId, HotKeyCommand conflictCommand) =
                CommandKitBase.CheckConflict((byte)typeId, command.Id, keyCode, fnKey);
            // Confirm clears the other command's key, re-renders its row, and checks again,
            // because the new key can still clash with another command. This repeats until no
            // conflict is left, and then capture stops. Cancel restores the old key and resumes
            // capture on this row.
            if (isConflicted)
            {
                Action onConflictConfirmOverrideAction = delegate
                {
                    conflictCommand.SetCustomKey(KeyCode.None, KeyCode.None);
                    for (int i = 0; i < _hotKeysDataList.Count; i++)
                    {
                        if (conflictCommand != _hotKeysDataList[i].Item3) continue;
                        RenderHotKeyPrefab(i, null);
                        break;
                    }

                    if (ConflictingHandler()) return;
                    StopHotKeySetting();
                };
                Action onConflictCancelAction = delegate
                {
                    command.SetCustomKey(curKey, curFnKey);

                    _isSettingHotKey = true;
                    RenderHotKeyPrefab(_handlingIndex, null);
                };
                ShowConflictNotice(groupLangId, sameGroup, conflictCommand, onConflictConfirmOverrideAction, onConflictCancelAction);
            }
            else
            {
                StopHotKeySetting();
            }

            return isConflicted;
        }

        // The new key is applied and shown before the check, so the row shows what the user
        // pressed while the notice is open.
        command.SetCustomKey(keyCode, fnKey);

        RenderHotKeyPrefab(_handlingIndex, null);

        ConflictingHandler();
    }

    /// <summary>
    /// Locks Close and pauses capture while the notice is open. The notice follows the label of the
    /// row named by _handlingIndex. A conflict from another group is shown as group/command. If the
    /// other command can't be changed, Confirm is hidden, Cancel moves into its slot, and message
    /// 237 is used instead of 236.
    /// </summary>
    private void ShowConflictNotice(ushort groupLangId, bool sameGroup, HotKeyCommand conflictCommand, Action yes, Action no)
    {
        CGet<CButton>("Close").interactable = false;

        _isSettingHotKey = false;

        _onConflictConfirmOverrideAction = yes;
        _onConflictCancelAction = no;

        string group = LocalStringManager.Get(groupLangId);
        string cmd = LocalStringManager.Get(conflictCommand.DescLanguageId);

        Refers conflictNotice = CGet<Refers>("ConflictNotice");
        Refers curHandlingItem =
            CGet<RectTransform>("HotKeyAreaLayout").Find(_handlingIndex.ToString()).GetComponent<Refers>();
        conflictNotice.CGet<PositionFollower>("PositionFollower").Target = curHandlingItem.CGet<RectTransform>("FocusRoot").Find("Toggle/LabelRoot");

        if (!sameGroup) cmd = group + "/" + cmd;

        if (conflictCommand.CanSet)
        {
            conflictNotice.CGet<PositionFollower>("Cancel").Target =
                conflictNotice.CGet<RectTransform>("CancelBtnPos");
            conflictNotice.CGet<GameObject>("Confirm").SetActive(true);
            conflictNotice.CGet<TextMeshProUGUI>("Label").text = LocalStringManager.GetFormat(236, cmd);
        }
        else
        {
            conflictNotice.CGet<GameObject>("Confirm").SetActive(false);
            conflictNotice.CGet<PositionFollower>("Cancel").Target =
                conflictNotice.CGet<RectTransform>("ConfirmBtnPos");
            conflictNotice.CGet<TextMeshProUGUI>("Label").text = LocalStringManager.GetFormat(237, cmd);
        }

        conflictNotice.gameObject.SetActive(true);
    }

    /// <summary>
    /// Does nothing if the notice is already hidden, so Close is only made usable again when a
    /// notice was really dismissed.
    /// </summary>
    private void HideConflictNotice()
    {
        Refers conflictNotice = CGet<Refers>("ConflictNotice");
        if (!conflictNotice.gameObject.activeSelf) return;

        CGet<CButton>("Close").interactable = true;
        conflictNotice.gameObject.SetActive(false);
    }
    /// <summary>
    /// When no object is given, the row is found by its index name or copied from a template and
    /// placed at that index. Example: keys [LeftControl, S] show FunctionKey, AddMark and Key,
    /// while [S] shows only Key. A content row without Refers throws.
    /// </summary>
    private void RenderHotKeyPrefab(int index, GameObject lineObj)
    {
        var (lineType, typeId, command) = _hotKeysDataList[index];
        if (null == lineObj)
        {
            var objRootTrans = CGet<RectTransform>("HotKeyAreaLayout");
            Transform existedObj = objRootTrans.Find(index.ToString());

            if (null != existedObj)
            {
                lineObj = existedObj.gameObject;
                lineObj.SetActive(true);
            }
            else
            {
                if (lineType == HotKeyTitle)
                    lineObj = Instantiate(CGet<GameObject>("HeadLine"), objRootTrans, false);
                else if (lineType == HotKeyCell)
                    lineObj = Instantiate(CGet<Refers>("ContentLine").gameObject, objRootTrans, false);

                lineObj.gameObject.SetActive(true);
                lineObj.transform.SetSiblingIndex(index);
            }
        }

        lineObj.name = index.ToString();
        if (lineType == HotKeyTitle)
        {
            lineObj.GetComponentInChildren<TextMeshProUGUI>().text = LocalStringManager.Get(typeId);
        }
        else
        {
            var refer = lineObj.GetComponent<Refers>();
            if (null == refer) throw new Exception("content ling object must have component of type: Refers");

            var label = refer.CGet<TextMeshProUGUI>("Label");
            label.text = LocalStringManager.Get(command.DescLanguageId);
            label.GetComponent<ContentSizeFitter>().SetLayoutHorizontal();

            KeyCode[] keyCode = command.GetKeyCode();
            string[] keyCodeStr = new string[keyCode.Length];
            bool needShowKey = false;
            for (int i = 0; i < keyCode.Length; ++i)
            {
                // KeyCode.None becomes an empty string, and empty entries do not count as a key to
                // show.
                keyCodeStr[i] = keyCode[i] == KeyCode.None ? string.Empty : command.GetKeyCodeString(keyCode[i]);
                if (!string.IsNullOrEmpty(keyCodeStr[i])) needShowKey = true;
            }

            refer.CGet<TextMeshProUGUI>("Key").gameObject.SetActive(needShowKey);

            bool needFuncKey = needShowKey && keyCode.Length > 1 && !string.IsNullOrEmpty(keyCodeStr[0]);
            refer.CGet<TextMeshProUGUI>("FunctionKey").gameObject.SetActive(needFuncKey);
            refer.CGet<TextMeshProUGUI>("AddMark").gameObject.SetActive(needFuncKey);

            if (needShowKey)
            {
                if (needFuncKey)
                {
                    refer.CGet<TextMeshProUGUI>("FunctionKey").text = keyCodeStr[0];
                    refer.CGet<TextMeshProUGUI>("Key").text = keyCodeStr[1];
                }
                else
                    refer.CGet<TextMeshProUGUI>("Key").text = keyCodeStr[0];
            }

            refer.CGet<RectTransform>("FocusRoot").GetComponent<HorizontalLayoutGroup>().SetLayoutHorizontal();
            LayoutRebuilder.MarkLayoutForRebuild(refer.CGet<RectTransform>("FocusRoot"));
            // 需要刷新一下开关动效
            Array.ForEach(GetComponentsInChildren<MonoJoint>(), e => e.JointSync());

            // Rows other than the one being edited are taken off the overlay if they were on it.
            if (index != _handlingIndex)
                TargetLostFocus(refer.CGet<RectTransform>("FocusRoot"));

            // A command that cannot be set gets a locked toggle, and its toggle is never shown as
            // on.
            CToggle toggle = refer.CGet<CToggle>("Toggle");
            toggle.interactable = command.CanSet;
            toggle.isOn = index == _handlingIndex && command.CanSet;
            toggle.onValueChanged.RemoveAllListeners();
            // Turning a toggle on makes this row the edited row. The previously edited row is
            // re-rendered, which switches it off and takes it off the overlay. Then scrolling is
            // turned off, this row is lifted onto the overlay, and capture starts. Turning it off
            // does the reverse.
            toggle.onValueChanged.AddListener(delegate(bool on)
            {
                if (on)
                {
                    var oldIndex = _handlingIndex;
                    _handlingIndex = index;
                    if (-1 != oldIndex) RenderHotKeyPrefab(oldIndex, null);

                    CGet<CScrollRect>("VerticalScrollView").SetScrollEnable(false);
                    FocusTarget(refer.CGet<RectTransform>("FocusRoot"));

                    _isSettingHotKey = true;
                }
                else
                {
                    _handlingIndex = -1;
                    TargetLostFocus(refer.CGet<RectTransform>("FocusRoot"));

                    _isSettingHotKey = false;
                }
            });
        }
    }

    #endregion
}
