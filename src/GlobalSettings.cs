/*
 * Keeps the player's system settings in memory and applies each change at once to Unity's Screen,
 * QualitySettings or the AudioManager. It saves them as a Lua table file in the archive directory.
 * LoadSettings runs that file through the Lua environment and gives each missing key its own
 * default. It calls Reset when the file is absent or does not return a table. The surname, execute
 * and backup options go to the game data side through GameDataBridge, but only while the game
 * state is InGame. Hotkey settings are saved and reset alongside, through CommandKitBase.
 */
using FrameWork;
using GameData.GameDataBridge;
using System;
using System.IO;
using UnityEngine;
using XLua;
using Object = System.Object;

public class GlobalSettings
{
    /// <summary>
    /// Joined to the archive directory both in SettingFilePath and in SaveSettings, so the load and
    /// save paths match.
    /// </summary>
    private const string SaveFileName = "SystemSetting.lua";

    private const string SortConfigFileName = "SortConfig.lua";

    /// <summary>
    /// Used both as the PlayerPrefs key and as the table key in the settings file.
    /// </summary>
    private const string HaveDoneSaveKey = "HaveDoneSave";

    /// <summary>
    /// Set to -1 on load when the file has no MonitorIndex, and written back unchanged on save.
    /// </summary>
    private int _monitor;

    private Vector2Int _resolution;

    /// <summary>
    /// Only loaded from the file, and becomes (0,0) when either max key is missing. Reset leaves it
    /// as it is.
    /// </summary>
    private Vector2Int _maxResolution;

    private bool _fullScreen;

    private bool _vSync;

    private bool _bgmOn;

    private sbyte _bgmVolume;

    private bool _seOn;

    private sbyte _seVolume;

    private bool _hideTaiwuOriginalSurname;

    private bool _allowExecute;

    private bool _archiveFilesBackupOn;

    private sbyte _archiveFilesBackupInterval;

    private sbyte _lastEnterWorldIndex;

    private bool _skipTutorialChapters = true; // 是否跳过新手教学章节

    private int _completedChapters;

    /// <summary>
    /// Runtime flag only: it is neither saved nor loaded.
    /// </summary>
    public bool HaveShowLogo = false;

    private bool _haveDoneSave;

    public Vector2Int Resolution
    {
        get => _resolution;
        set
        {
            _resolution = value;
            int x = _resolution.x;
            int y = _resolution.y;
            // Only the height passed to Screen.SetResolution changes. _resolution keeps 768, so
            // the getter and the saved file still report 1360x768.
            if (x == 1360 && y == 768)
            {
                y = 765;
            }
            // Uses the current _fullScreen, so setting FullScreen afterwards applies the mode
            // again with this resolution.
            Screen.SetResolution(x, y, _fullScreen);
        }
    }

    public Vector2Int MaxResolution => _maxResolution;

    public bool FullScreen
    {
        get => _fullScreen;
        set
        {
            _fullScreen = value;
            Screen.SetResolution(_resolution.x, _resolution.y, _fullScreen);
            // Listeners get a pooled ArgumentBox holding the new value under the key "FullScreen".
            GEvent.OnEvent(EEvents.OnFullScreenChange, EasyPool.Get<ArgumentBox>().Set("FullScreen", _fullScreen));
        }
    }

    public bool VSync
    {
        get => _vSync;
        set
        {
            _vSync = value;
            // In Unity, 1 waits for every vertical blank and 0 turns sync off.
            QualitySettings.vSyncCount = (_vSync ? 1 : 0);
        }
    }

    public bool BgmOn
    {
        get => _bgmOn;
        set
        {
            _bgmOn = value;
            // The stored 0–100 value becomes a 0–1 volume: 40 gives 0.4. When off, 0 is sent but
            // _bgmVolume is kept, so turning it back on restores the old level.
            AudioManager.Instance.SetMusicVolume((!_bgmOn) ? 0f : ((float)(int)_bgmVolume / 100f));
        }
    }

    public sbyte BgmVolume
    {
        get => _bgmVolume;
        set
        {
            _bgmVolume = value;
            // Same formula as BgmOn, so the two setters can run in either order.
            AudioManager.Instance.SetMusicVolume((!_bgmOn) ? 0f : ((float)(int)_bgmVolume / 100f));
        }
    }

    public bool SeOn
    {
        get => _seOn;
        set
        {
            _seOn = value;
            // Same scheme for sound effects: a stored 80 is sent as 0.8 while on.
            AudioManager.Instance.SetSoundVolume((!_seOn) ? 0f : ((float)(int)_seVolume / 100f));
        }
    }

    public sbyte SeVolume
    {
        get => _seVolume;
        set
        {
            _seVolume = value;
            AudioManager.Instance.SetSoundVolume((!_seOn) ? 0f : ((float)(int)_seVolume / 100f));
        }
    }

    public string Language { get; set; }

    public bool SkipTutorialChapters {
        get => _skipTutorialChapters;
        set => _skipTutorialChapters = value;
    }

    public int CompletedChapters {
        get => _completedChapters;
        set => _completedChapters = value;
    }

    public sbyte LastEnterWorldIndex {
        get => _lastEnterWorldIndex;
        set => _lastEnterWorldIndex = value;
    }

    public bool HaveDoneSave
    {
        get
        {
            // A missing settings file clears the PlayerPrefs flag, so an old flag does not outlive
            // its file.
            if (!File.Exists(SettingFilePath))
                PlayerPrefs.DeleteKey(HaveDoneSaveKey);
            // PlayerPrefs is read only while the cached value is false. Once it is true, the field
            // is returned without checking again.
            if (!_haveDoneSave)
                _haveDoneSave = PlayerPrefs.GetInt(HaveDoneSaveKey, 0) == 1;
            return _haveDoneSave;
        }
        set
        {
            _haveDoneSave = value;
            PlayerPrefs.SetInt(HaveDoneSaveKey, value ? 1 : 0);
        }
    }

    public bool HideTaiwuOriginalSurname => _hideTaiwuOriginalSurname;

    public bool AllowExecute => _allowExecute;

    private static string SettingFilePath => Path.Combine(Game.GetArchiveDirPath(false), SaveFileName);

    public void SetHideTaiwuOriginalSurname(bool value)
    {
        _hideTaiwuOriginalSurname = value;
        // Outside a game the value is only kept here, and the later save writes it to the file.
        if (Game.Instance.GetCurrentGameStateName() == EGameState.InGame)
            GameDataBridge.AddDataModification(1, 23, ulong.MaxValue, uint.MaxValue, value);
    }

    public void SetAllowExecute(bool value)
    {
        _allowExecute = value;
        if (Game.Instance.GetCurrentGameStateName() == EGameState.InGame)
            GameDataBridge.AddDataModification(1, 24, ulong.MaxValue, uint.MaxValue, value);
    }

    public bool ArchiveFilesBackupOn => _archiveFilesBackupOn;

    public sbyte ArchiveFilesBackupInterval => _archiveFilesBackupInterval;

    public void SetArchiveFilesBackupOn(bool on)
    {
        _archiveFilesBackupOn = on;
        // Sends the interval again, so the bridge gets the value that now includes the on/off
        // state.
        SetArchiveFilesBackupInterval(_archiveFilesBackupInterval);
    }

    public void SetArchiveFilesBackupInterval(sbyte value)
    {
        _archiveFilesBackupInterval = value;
        if (Game.Instance.GetCurrentGameStateName() == EGameState.InGame)
            GameDataBridge.AddDataModification((ushort)1, (ushort)25, ulong.MaxValue, uint.MaxValue, _archiveFilesBackupOn ? value : ((sbyte)(-1)));
    }

    public void SaveSettings()
    {
        // The table comes from the main Lua environment, so TableToFileString can turn it into
        // file text.
        LuaTable luaTable = LuaGame.Instance.GetMainEnv().NewTable();
        var saveFilePath = Game.GetArchiveDirPath(false);
        if (!Directory.Exists(saveFilePath))
        {
            Directory.CreateDirectory(saveFilePath);
        }
        // File.CreateText truncates any existing file, so the whole settings set is rewritten each
        // time.
        StreamWriter streamWriter = File.CreateText(Path.Combine(saveFilePath, SaveFileName));
        luaTable.Set("MonitorIndex", _monitor);
        luaTable.Set("ScreenWidth", _resolution.x);
        luaTable.Set("ScreenHeight", _resolution.y);
        luaTable.Set("MaxScreenWidth", _maxResolution.x);
        luaTable.Set("MaxScreenHeight", _maxResolution.y);
        luaTable.Set("FullScreen", _fullScreen);
        luaTable.Set("VSync", _vSync);
        luaTable.Set("BgmOn", _bgmOn);
        luaTable.Set("BgmVolume", _bgmVolume);
        luaTable.Set("SeOn", _seOn);
        luaTable.Set("SeVolume", _seVolume);
        luaTable.Set("HideTaiwuOriginalSurname", _hideTaiwuOriginalSurname);
        luaTable.Set("AllowExecute", _allowExecute);
        luaTable.Set("ArchiveFilesBackupOn", _archiveFilesBackupOn);
        luaTable.Set("ArchiveFilesBackupInterval", _archiveFilesBackupInterval);
        luaTable.Set("LastEnterWorldIndex", _lastEnterWorldIndex);
        luaTable.Set("SkipTutorialChapters", _skipTutorialChapters);
        luaTable.Set("Language", Language);
        luaTable.Set("CompletedChapters", _completedChapters);
        luaTable.Set(HaveDoneSaveKey, _haveDoneSave);
        // The first return value of the Lua serializer is the text written to the file.
        streamWriter.Write((string)LuaGame.TableToFileString.Call(luaTable, true)[0]);
        streamWriter.Close();
        // Hotkeys are stored by CommandKitBase, outside this file.
        CommandKitBase.SaveHotKeyConfig();
    }

    public void LoadSettings()
    {
        if (File.Exists(SettingFilePath))
        {
            StreamReader streamReader = new StreamReader(File.OpenRead(SettingFilePath));
            // The file is run as Lua, and its first return value must be a table. Otherwise
            // luaTable is null and control falls through to Reset.
            LuaTable luaTable = LuaGame.Instance.DoString(streamReader.ReadToEnd())[0] as LuaTable;
            streamReader.Close();
            if (luaTable != null)
            {
                _monitor = -1;
                if (luaTable.ContainsKey("MonitorIndex"))
                {
                    _monitor = luaTable.Get<int>("MonitorIndex");
                }
                // Missing width or height keys fall back to the window's current size.
                int width = Screen.width;
                int height = Screen.height;
                if (luaTable.ContainsKey("ScreenWidth"))
                {
                    width = luaTable.Get<int>("ScreenWidth");
                }
                if (luaTable.ContainsKey("ScreenHeight"))
                {
                    height = luaTable.Get<int>("ScreenHeight");
                }
                // The loaded size goes through FormatResolution before the setter applies it.
                Resolution = AspectRatioController.Instance.FormatResolution(width, height);
                if (luaTable.ContainsKey("MaxScreenWidth") && luaTable.ContainsKey("MaxScreenHeight"))
                {
                    _maxResolution = new Vector2Int(luaTable.Get<int>("MaxScreenWidth"), luaTable.Get<int>("MaxScreenHeight"));
                }
                else
                {
                    _maxResolution = default;
                }
                // The first assignment applies windowed mode and raises the event. A saved true
                // then applies and raises it again.
                FullScreen = false;
                if (luaTable.ContainsKey("FullScreen"))
                {
                    FullScreen = luaTable.Get<bool>("FullScreen");
                }

                // Missing boolean keys read as false, while missing volumes default to 40 and 80.
                // A missing SkipTutorialChapters becomes false, not the field's initial true.
                VSync = luaTable.ContainsKey("VSync") && luaTable.Get<bool>("VSync");
                BgmOn = luaTable.ContainsKey("BgmOn") && luaTable.Get<bool>("BgmOn");
                BgmVolume = luaTable.ContainsKey("BgmVolume") ? luaTable.Get<sbyte>("BgmVolume") : ((sbyte)40);
                SeOn = luaTable.ContainsKey("SeOn") && luaTable.Get<bool>("SeOn");
                SeVolume = luaTable.ContainsKey("SeVolume") ? luaTable.Get<sbyte>("SeVolume") : ((sbyte)80);
                SkipTutorialChapters = luaTable.ContainsKey("SkipTutorialChapters") && luaTable.Get<bool>("SkipTutorialChapters");
                CompletedChapters = luaTable.ContainsKey("CompletedChapters") ? luaTable.Get<int>("CompletedChapters") : 0;
                // Written to the field directly, since the property setter has no side effect
                // anyway.
                _lastEnterWorldIndex = luaTable.ContainsKey("LastEnterWorldIndex") ? luaTable.Get<sbyte>("LastEnterWorldIndex") : ((sbyte)0);
                HaveDoneSave = luaTable.ContainsKey(HaveDoneSaveKey) && luaTable.Get<bool>(HaveDoneSaveKey);
                var hideTaiwuOriginalSurname = luaTable.ContainsKey("HideTaiwuOriginalSurname") && luaTable.Get<bool>("HideTaiwuOriginalSurname");
                SetHideTaiwuOriginalSurname(hideTaiwuOriginalSurname);
                var allowExecute = luaTable.ContainsKey("AllowExecute") && luaTable.Get<bool>("AllowExecute");
                SetAllowExecute(allowExecute);
                // Backup counts as on when the key is absent. It is set on the field first, so the
                // interval setter below sends the combined value to the bridge once.
                _archiveFilesBackupOn = !luaTable.ContainsKey("ArchiveFilesBackupOn") || luaTable.Get<bool>("ArchiveFilesBackupOn");
                SetArchiveFilesBackupInterval(luaTable.ContainsKey("ArchiveFilesBackupInterval") ? luaTable.Get<sbyte>("ArchiveFilesBackupInterval") : ((sbyte)1));
                // Returns early so a loaded file never also triggers Reset.
                return;
            }
        }
        GLog.LogYC("SystemSettings file not exist,Reset to default settings");
        Reset();
    }

    public void Reset()
    {
        Resolution[] resolutions = Screen.resolutions;
        // Takes the last entry Unity reports, or 2560x1440 when the list is empty or null.
        Resolution resolution = ((resolutions != null && resolutions.Length != 0) ? resolutions[resolutions.Length - 1] : new Resolution
        {
            width = 2560,
            height = 1440
        });
        // Resolution is set before FullScreen, so the full-screen setter applies the new size.
        Resolution = AspectRatioController.Instance.FormatResolution(resolution.width, resolution.height);
        FullScreen = true;
        VSync = true;
        BgmOn = true;
        BgmVolume = 40;
        SeOn = true;
        SeVolume = 80;
        SetHideTaiwuOriginalSurname(true);
        SetAllowExecute(false);
        // Same order as LoadSettings: the field first, then the interval setter, which pushes the
        // combined backup value.
        _archiveFilesBackupOn = true;
        SetArchiveFilesBackupInterval(1);
        // Language, tutorial progress, LastEnterWorldIndex and HaveDoneSave are left as they are.
        // Only the fields above and the hotkeys are reset.
        CommandKitBase.Reset();
    }
}
