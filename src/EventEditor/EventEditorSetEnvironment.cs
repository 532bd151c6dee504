/*
 * Manages the event editor's environment settings panel. It stores the save directory, background
 * library directory, avatar preset directory and VS Code executable path in PlayerPrefs, and fills
 * the mod author and name fields from the editor model. The window tweens between the main menu
 * button and its parent's centre with DOTween. Until a save directory is stored, the panel opens
 * on init and refuses to close.
 */
using DG.Tweening;
using System;
using System.Runtime.InteropServices;
using TMPro;
using UnityEngine;

namespace EventEditor
{
    /// <summary>
    /// 事件编辑器环境设置
    /// </summary>
    public class EventEditorSetEnvironment : EventEditorSubPageBase
    {
        /// <summary>
        /// Set only by Init, so every use of Instance must come after Init has run.
        /// </summary>
        public static EventEditorSetEnvironment Instance = null;

        /// <summary>
        /// 初始化单例
        /// </summary>
        /// <param name="instance"></param>
        public static void Init(EventEditorSetEnvironment instance)
        {
            Instance = instance;
            Instance.InternalInit();
        }

        protected override void InternalInit()
        {
            // Starts hidden, collapsed to zero scale and placed on the main menu button, which is
            // the state Show animates out of and Hide returns to.
            base.gameObject.SetActive(false);
            CGet<RectTransform>("WindowArea").localScale = Vector3.zero;
            CGet<RectTransform>("WindowArea").position = CGet<RectTransform>("BtnMainMenu").position;
            CGet<CButton>("BtnSelectSaveDirectory").ClearAndAddListener(OnSelectSaveDataPath);
            CGet<CButton>("BtnSelectBGDirectory").ClearAndAddListener(OnSelectCustomBgPath);
            CGet<CButton>("BtnSelectAvatarPresetDirectory").ClearAndAddListener(OnSelectAvatarPresetPath);
            CGet<CButton>("BtnSelectVSCodeApp").ClearAndAddListener(OnSelectVsCodeExePath);
            CGet<CButton>("HideSetEnvironment").ClearAndAddListener(OnHidePanel);
            string str = PlayerPrefs.GetString("EventEditorSaveDataPath", string.Empty);
            // With no save directory stored (key missing or empty), the panel opens at once, and
            // OnHidePanel keeps it open until one is chosen.
            if (string.IsNullOrEmpty(str))
                Show();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        public override void Show()
        {
            // Labels are refilled from PlayerPrefs on every open, so values stored since the last
            // open appear; a missing key shows as empty text.
            CGet<TextMeshProUGUI>("SaveDirectory").text = PlayerPrefs.GetString("EventEditorSaveDataPath", string.Empty);
            CGet<TextMeshProUGUI>("BGDirectory").text = PlayerPrefs.GetString("EventEditorCustomBackgroudPath", string.Empty);
            CGet<TextMeshProUGUI>("AvatarPresetDirectory").text = PlayerPrefs.GetString("EventEditorAvatarPresetPath", string.Empty);
            CGet<TextMeshProUGUI>("VSCodeExePath").text = PlayerPrefs.GetString("EventEditorVsCodeExePath", string.Empty);
            CGet<TMP_InputField>("InputFieldModAuthor").text = SingletonObject.getInstance<EventEditorModel>().ModAuthor;
            CGet<TMP_InputField>("InputFieldModName").text = SingletonObject.getInstance<EventEditorModel>().ModNamespace;
            // Author and name fields become read-only whenever PelviVikEditor is set.
            CGet<TMP_InputField>("InputFieldModAuthor").readOnly = SingletonObject.getInstance<AdventureEventEditorHelper>().PelviVikEditor;
            CGet<TMP_InputField>("InputFieldModName").readOnly = SingletonObject.getInstance<AdventureEventEditorHelper>().PelviVikEditor;
            base.gameObject.SetActive(true);
            // Scale and local position tween together over TmAnimDuration, growing the window from
            // the button to the centre of its parent.
            CGet<RectTransform>("WindowArea").DOScale(Vector3.one, TmAnimDuration);
            CGet<RectTransform>("WindowArea").DOLocalMove(Vector3.zero, TmAnimDuration, false);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public override void Hide()
        {
            CGet<RectTransform>("WindowArea").DOScale(Vector3.zero, TmAnimDuration);
            // Deactivation waits for the move tween to complete, so the shrink is visible before
            // the object disappears.
            CGet<RectTransform>("WindowArea").DOMove(CGet<RectTransform>("BtnMainMenu").position, TmAnimDuration, false).OnComplete(()=> 
            {
                base.gameObject.SetActive(false);
            });
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void OnHidePanel()
        {
            string str = PlayerPrefs.GetString("EventEditorSaveDataPath", string.Empty);
            // Closing is ignored while no save directory is stored.
            if (!string.IsNullOrEmpty(str))
                Hide();
        }

        /// <summary>
        /// 选择事件数据保存路径
        /// </summary>
        private void OnSelectSaveDataPath()
        {
            string str = LocalDialog.GetUnitySaveDir("选择事件数据保存目录", "");
            // An empty result, such as from a cancelled dialog, leaves the stored setting and the
            // label untouched.
            if (string.IsNullOrEmpty(str))
                return;
            PlayerPrefs.SetString("EventEditorSaveDataPath", str);
            // PathFix changes only the displayed text; the stored value is the path as the dialog
            // returned it.
            CGet<TextMeshProUGUI>("SaveDirectory").text = str.PathFix();
            // The model is re-initialised only after the new path is stored, and then the event
            // list is shown.
            SingletonObject.getInstance<EventEditorModel>().Init();
            EventEditorEventList.Instance.Show();
        }

        /// <summary>
        /// 选择自定义背景图库路径
        /// </summary>
        private void OnSelectCustomBgPath()
        {
            string str = LocalDialog.GetUnitySaveDir("设置事件背景图库目录", "");
            if (string.IsNullOrEmpty(str))
                return;
            PlayerPrefs.SetString("EventEditorCustomBackgroudPath", str);
            CGet<TextMeshProUGUI>("BGDirectory").text = str.PathFix();
        }

        /// <summary>
        /// 选择人物预设路径
        /// </summary>
        private void OnSelectAvatarPresetPath()
        {
            string str = LocalDialog.GetUnitySaveDir("设置人物预设目录", "");
            if (string.IsNullOrEmpty(str))
                return;
            PlayerPrefs.SetString("EventEditorAvatarPresetPath", str);
            CGet<TextMeshProUGUI>("AvatarPresetDirectory").text = str.PathFix();
        }

        /// <summary>
        /// 选择Vscode路径
        /// </summary>
        private void OnSelectVsCodeExePath()
        {
            var openFile = new OpenFileName();
            openFile.structSize = Marshal.SizeOf(openFile);
            // Display text and pattern are separated by a null character.
            openFile.filter = "(*.exe)\0*.exe";
            // A 256-character buffer receives the chosen path, and maxFile passes its length so
            // the dialog knows the capacity.
            openFile.file = new string(new char[256]);
            openFile.maxFile = openFile.file.Length;
            openFile.fileTitle = new string(new char[64]);
            openFile.maxFileTitle = openFile.fileTitle.Length;
            // Starts from the previously stored executable path, or from the desktop when no path
            // has been stored yet.
            openFile.initialDir = PlayerPrefs.GetString("EventEditorVsCodeExePath", Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            openFile.title = "设置VsCode路径";
            openFile.flags = 0x00080000 | 0x00001000 | 0x00000800 | 0x00000008;
            LocalDialog.GetUnityOpenFileName(openFile);
            // An all-null buffer means nothing was chosen, so trailing nulls are trimmed before
            // the emptiness check.
            if (string.IsNullOrEmpty(openFile.file) || string.IsNullOrEmpty(openFile.file.TrimEnd('\0')))
                return;
            PlayerPrefs.SetString("EventEditorVsCodeExePath", openFile.file);
            CGet<TextMeshProUGUI>("VSCodeExePath").text = openFile.file.PathFix();
        }

        /// <summary>
        /// Seconds for every show and hide tween, 0.3 by default and settable per instance.
        /// </summary>
        public float TmAnimDuration = 0.3f;
    }
}
