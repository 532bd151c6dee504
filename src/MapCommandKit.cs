/*
 * Declares the map's five movement shortcuts as static HotKeyCommand fields and lists them in
 * GroupCommand under kit Id 5. Up, down, left and right use W, S, A and D, ContinueMove uses R,
 * and none requires a modifier key.
 */
using UnityEngine;

public class MapCommandKit : CommandKitBase
{
    public MapCommandKit()
    {
        Id = 5;
        // Command description ids are 1316 plus commandId, so MoveUp 1 gives 1317 and ContinueMove
        // 5 gives 1321. They are not an offset from this group id.
        GroupDescLanguageId = 1270;
        // Listed in commandId order 1 to 5. A command left out of this array is not part of the
        // group.
        GroupCommand = new HotKeyCommand[]
        {
            //移动玩家上
            MoveUp,

            //移动玩家下
            MoveDown,

            //移动玩家左
            MoveLeft,

            //移动玩家右
            MoveRight,

            //继续
            ContinueMove
        };
    }

    #region 命令

    /// <summary>
    /// 移动玩家上
    /// </summary>
    public static HotKeyCommand MoveUp = new HotKeyCommand(commandId: 1, commandDescLanguageId: 1317, recommendedInput: KeyCode.W, requiredInput: KeyCode.None, basic: true);

    /// <summary>
    /// 移动玩家下
    /// </summary>
    public static HotKeyCommand MoveDown = new HotKeyCommand(commandId: 2, commandDescLanguageId: 1318, recommendedInput: KeyCode.S, requiredInput: KeyCode.None, basic: true);

    /// <summary>
    /// 移动玩家左
    /// </summary>
    public static HotKeyCommand MoveLeft = new HotKeyCommand(commandId: 3, commandDescLanguageId: 1319, recommendedInput: KeyCode.A, requiredInput: KeyCode.None, basic: true);

    /// <summary>
    /// 移动玩家右
    /// </summary>
    public static HotKeyCommand MoveRight = new HotKeyCommand(commandId: 4, commandDescLanguageId: 1320, recommendedInput: KeyCode.D, requiredInput: KeyCode.None, basic: true);

    /// <summary>
    /// 继续
    /// </summary>
    public static HotKeyCommand ContinueMove = new HotKeyCommand(commandId: 5, commandDescLanguageId: 1321, recommendedInput: KeyCode.R, requiredInput: KeyCode.None, basic: true);

    #endregion
}
