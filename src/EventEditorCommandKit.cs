/*
 * Declares the event editor's six keyboard shortcuts as static HotKeyCommand fields and gathers
 * them into GroupCommand whenever a kit is built, under kit Id 2. Five of the commands pair a key
 * with LeftControl as requiredInput: S, Z, Y, LeftArrow and RightArrow. AddOption instead pairs A
 * with LeftAlt, and every command is marked basic. Whether the group shows in settings is decided
 * again on each read of ShowInSettings.
 */
using UnityEngine;


public class EventEditorCommandKit : CommandKitBase
{
    public EventEditorCommandKit() {
        Id = 2;
        // Each command's description id is 2319 plus its commandId, so SaveCommand 1 gives 2320
        // and AddOption 6 gives 2325. The group id sits one below that run.
        GroupDescLanguageId = 2318;
        // Entries follow commandId order 1 to 6. The static fields are initialised when the type
        // is first used, before this constructor runs, so none of these references is unset here.
        GroupCommand = new HotKeyCommand[] {
            //保存事件
            SaveCommand,
            //撤销
            UndoCommand,
            //前进
            RedoCommand,
            //上一个结局点
            PreviousEvent,
            //下一个结局点
            NextEvent,
            //添加选项
            AddOption
        };
    }

    #region 命令

    /// <summary>
    /// 保存事件
    /// </summary>
    public static HotKeyCommand SaveCommand = new HotKeyCommand(
        commandId: 1,
        commandDescLanguageId: 2320,
        recommendedInput: KeyCode.S,//Ctrl+S 保存
        requiredInput: KeyCode.LeftControl,
        basic: true
        );

    /// <summary>
    /// 撤销
    /// </summary>
    public static HotKeyCommand UndoCommand = new HotKeyCommand(
        commandId: 2,
        commandDescLanguageId: 2321,
        recommendedInput: KeyCode.Z,//Ctrl+Z 撤销
        requiredInput: KeyCode.LeftControl,
        basic: true
        );

    /// <summary>
    /// 前进
    /// </summary>
    public static HotKeyCommand RedoCommand = new HotKeyCommand(
        commandId: 3,
        commandDescLanguageId: 2322,
        recommendedInput: KeyCode.Y,//Ctrl+Y 前进
        requiredInput: KeyCode.LeftControl,
        basic: true
        );

    /// <summary>
    /// 上一个结局点
    /// </summary>
    public static HotKeyCommand PreviousEvent = new HotKeyCommand(
        commandId: 4,
        commandDescLanguageId: 2323,
        recommendedInput: KeyCode.LeftArrow,//Ctrl+左 上一个结局点
        requiredInput: KeyCode.LeftControl,
        basic: true
        );

    /// <summary>
    /// 下一个结局点
    /// </summary>
    public static HotKeyCommand NextEvent = new HotKeyCommand(
        commandId: 5,
        commandDescLanguageId: 2324,
        recommendedInput: KeyCode.RightArrow,//Ctrl+右 下一个结局点
        requiredInput: KeyCode.LeftControl,
        basic: true
        );

    /// <summary>
    /// 添加选项
    /// </summary>
    public static HotKeyCommand AddOption = new HotKeyCommand(
        commandId: 6,
        commandDescLanguageId: 2325,
        recommendedInput: KeyCode.A,//Alt+A 添加选项
        requiredInput: KeyCode.LeftAlt,
        basic: true
        );

    #endregion


    #region 设置界面显示

    public override bool ShowInSettings
    {
        get
        {
            // Reads the helper singleton's EventEditorOpen on every access instead of caching it.
            // The group therefore shows in settings only while that flag is true at the moment of
            // the read.
            return SingletonObject.getInstance<AdventureEventEditorHelper>().EventEditorOpen;
        }
    }

    #endregion
}
