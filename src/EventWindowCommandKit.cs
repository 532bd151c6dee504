/*
 * Defines thirty-six option shortcuts for the event window, one static HotKeyCommand per option,
 * and bundles them into the kit's GroupCommand when it is constructed. Keys follow the digit row
 * and then the alphabet. Options 1 to 9 use Alpha1 to Alpha9, option 10 uses Alpha0, and options
 * 11 to 36 use A to Z in order. No option needs a modifier, since each has requiredInput set to
 * KeyCode.None, and every one is marked basic. No ShowInSettings override is declared here, so the
 * base class decides this group's visibility.
 */
using UnityEngine;

/// <summary>
/// A new option needs a key outside the Alpha0–9 and A–Z runs already taken here. It takes the next
/// commandId (37) and, under the offset kept below, description id 1673. It joins the group only
/// once it is appended to the GroupCommand array, because a static field on its own is not listed
/// anywhere.
/// </summary>
public class EventWindowCommandKit : CommandKitBase
{
    /// <summary>
    /// Sets the kit's identity first and then its command list. Id 6 and group description 1636 are
    /// plain constants, and GroupCommand is built as a new array on every construction of the kit.
    /// </summary>
    public EventWindowCommandKit()
    {
        // Kit number 6, against 2 for EventEditorCommandKit and 5 for MapCommandKit.
        Id = 6;
        // Each option's description id is this value plus its commandId. Option 1 gives 1637,
        // option 10 gives 1646, and option 36 gives 1636 + 36 = 1672. Keeping that offset when
        // adding or renumbering options keeps every commandId matched to its own description
        // entry.
        GroupDescLanguageId = 1636;
        // Array index n holds Option(n+1), so index 0 is Option1 on Alpha1, index 9 is Option10 on
        // Alpha0 and index 35 is Option36 on Z. The order matches commandId 1 to 36. Static
        // initialisers have run before this constructor, so each entry refers to an initialised
        // field. Removing an entry here drops that option from the group even though its static
        // field still exists.
        GroupCommand = new HotKeyCommand[]
        {
        //选项 1
        Option1,

        //选项 2
        Option2,

        //选项 3
        Option3,

        //选项 4
        Option4,

        //选项 5
        Option5,

        //选项 6
        Option6,

        //选项 7
        Option7,

        //选项 8
        Option8,

        //选项 9
        Option9,

        //选项 10
        Option10,

        //选项 11
        Option11,

        //选项 12
        Option12,

        //选项 13
        Option13,

        //选项 14
        Option14,

        //选项 15
        Option15,

        //选项 16
        Option16,

        //选项 17
        Option17,

        //选项 18
        Option18,

        //选项 19
        Option19,

        //选项 20
        Option20,

        //选项 21
        Option21,

        //选项 22
        Option22,

        //选项 23
        Option23,

        //选项 24
        Option24,

        //选项 25
        Option25,

        //选项 26
        Option26,

        //选项 27
        Option27,

        //选项 28
        Option28,

        //选项 29
        Option29,

        //选项 30
        Option30,

        //选项 31
        Option31,

        //选项 32
        Option32,

        //选项 33
        Option33,

        //选项 34
        Option34,

        //选项 35
        Option35,

        //选项 36
        Option36,
        };
    }

    #region 命令

    /// <summary>
    /// 选项 1
    /// </summary>
    public static HotKeyCommand Option1 = new HotKeyCommand(
        commandId: 1,
        commandDescLanguageId: 1637,
        recommendedInput: KeyCode.Alpha1,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 2
    /// </summary>
    public static HotKeyCommand Option2 = new HotKeyCommand(
        commandId: 2,
        commandDescLanguageId: 1638,
        recommendedInput: KeyCode.Alpha2,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 3
    /// </summary>
    public static HotKeyCommand Option3 = new HotKeyCommand(
        commandId: 3,
        commandDescLanguageId: 1639,
        recommendedInput: KeyCode.Alpha3,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 4
    /// </summary>
    public static HotKeyCommand Option4 = new HotKeyCommand(
        commandId: 4,
        commandDescLanguageId: 1640,
        recommendedInput: KeyCode.Alpha4,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 5
    /// </summary>
    public static HotKeyCommand Option5 = new HotKeyCommand(
        commandId: 5,
        commandDescLanguageId: 1641,
        recommendedInput: KeyCode.Alpha5,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 6
    /// </summary>
    public static HotKeyCommand Option6 = new HotKeyCommand(
        commandId: 6,
        commandDescLanguageId: 1642,
        recommendedInput: KeyCode.Alpha6,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 7
    /// </summary>
    public static HotKeyCommand Option7 = new HotKeyCommand(
        commandId: 7,
        commandDescLanguageId: 1643,
        recommendedInput: KeyCode.Alpha7,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 8
    /// </summary>
    public static HotKeyCommand Option8 = new HotKeyCommand(
        commandId: 8,
        commandDescLanguageId: 1644,
        recommendedInput: KeyCode.Alpha8,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 9
    /// </summary>
    public static HotKeyCommand Option9 = new HotKeyCommand(
        commandId: 9,
        commandDescLanguageId: 1645,
        recommendedInput: KeyCode.Alpha9,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 10
    /// </summary>
    public static HotKeyCommand Option10 = new HotKeyCommand(
        commandId: 10,
        commandDescLanguageId: 1646,
        recommendedInput: KeyCode.Alpha0,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 11
    /// </summary>
    public static HotKeyCommand Option11 = new HotKeyCommand(
        commandId: 11,
        commandDescLanguageId: 1647,
        recommendedInput: KeyCode.A,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 12
    /// </summary>
    public static HotKeyCommand Option12 = new HotKeyCommand(
        commandId: 12,
        commandDescLanguageId: 1648,
        recommendedInput: KeyCode.B,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 13
    /// </summary>
    public static HotKeyCommand Option13 = new HotKeyCommand(
        commandId: 13,
        commandDescLanguageId: 1649,
        recommendedInput: KeyCode.C,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 14
    /// </summary>
    public static HotKeyCommand Option14 = new HotKeyCommand(
        commandId: 14,
        commandDescLanguageId: 1650,
        recommendedInput: KeyCode.D,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 15
    /// </summary>
    public static HotKeyCommand Option15 = new HotKeyCommand(
        commandId: 15,
        commandDescLanguageId: 1651,
        recommendedInput: KeyCode.E,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 16
    /// </summary>
    public static HotKeyCommand Option16 = new HotKeyCommand(
        commandId: 16,
        commandDescLanguageId: 1652,
        recommendedInput: KeyCode.F,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 17
    /// </summary>
    public static HotKeyCommand Option17 = new HotKeyCommand(
        commandId: 17,
        commandDescLanguageId: 1653,
        recommendedInput: KeyCode.G,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 18
    /// </summary>
    public static HotKeyCommand Option18 = new HotKeyCommand(
        commandId: 18,
        commandDescLanguageId: 1654,
        recommendedInput: KeyCode.H,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 19
    /// </summary>
    public static HotKeyCommand Option19 = new HotKeyCommand(
        commandId: 19,
        commandDescLanguageId: 1655,
        recommendedInput: KeyCode.I,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 20
    /// </summary>
    public static HotKeyCommand Option20 = new HotKeyCommand(
        commandId: 20,
        commandDescLanguageId: 1656,
        recommendedInput: KeyCode.J,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 21
    /// </summary>
    public static HotKeyCommand Option21 = new HotKeyCommand(
        commandId: 21,
        commandDescLanguageId: 1657,
        recommendedInput: KeyCode.K,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 22
    /// </summary>
    public static HotKeyCommand Option22 = new HotKeyCommand(
        commandId: 22,
        commandDescLanguageId: 1658,
        recommendedInput: KeyCode.L,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 23
    /// </summary>
    public static HotKeyCommand Option23 = new HotKeyCommand(
        commandId: 23,
        commandDescLanguageId: 1659,
        recommendedInput: KeyCode.M,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 24
    /// </summary>
    public static HotKeyCommand Option24 = new HotKeyCommand(
        commandId: 24,
        commandDescLanguageId: 1660,
        recommendedInput: KeyCode.N,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 25
    /// </summary>
    public static HotKeyCommand Option25 = new HotKeyCommand(
        commandId: 25,
        commandDescLanguageId: 1661,
        recommendedInput: KeyCode.O,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 26
    /// </summary>
    public static HotKeyCommand Option26 = new HotKeyCommand(
        commandId: 26,
        commandDescLanguageId: 1662,
        recommendedInput: KeyCode.P,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 27
    /// </summary>
    public static HotKeyCommand Option27 = new HotKeyCommand(
        commandId: 27,
        commandDescLanguageId: 1663,
        recommendedInput: KeyCode.Q,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 28
    /// </summary>
    public static HotKeyCommand Option28 = new HotKeyCommand(
        commandId: 28,
        commandDescLanguageId: 1664,
        recommendedInput: KeyCode.R,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 29
    /// </summary>
    public static HotKeyCommand Option29 = new HotKeyCommand(
        commandId: 29,
        commandDescLanguageId: 1665,
        recommendedInput: KeyCode.S,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 30
    /// </summary>
    public static HotKeyCommand Option30 = new HotKeyCommand(
        commandId: 30,
        commandDescLanguageId: 1666,
        recommendedInput: KeyCode.T,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 31
    /// </summary>
    public static HotKeyCommand Option31 = new HotKeyCommand(
        commandId: 31,
        commandDescLanguageId: 1667,
        recommendedInput: KeyCode.U,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 32
    /// </summary>
    public static HotKeyCommand Option32 = new HotKeyCommand(
        commandId: 32,
        commandDescLanguageId: 1668,
        recommendedInput: KeyCode.V,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 33
    /// </summary>
    public static HotKeyCommand Option33 = new HotKeyCommand(
        commandId: 33,
        commandDescLanguageId: 1669,
        recommendedInput: KeyCode.W,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 34
    /// </summary>
    public static HotKeyCommand Option34 = new HotKeyCommand(
        commandId: 34,
        commandDescLanguageId: 1670,
        recommendedInput: KeyCode.X,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 35
    /// </summary>
    public static HotKeyCommand Option35 = new HotKeyCommand(
        commandId: 35,
        commandDescLanguageId: 1671,
        recommendedInput: KeyCode.Y,
        requiredInput: KeyCode.None,
        basic: true
    );

    /// <summary>
    /// 选项 36
    /// </summary>
    public static HotKeyCommand Option36 = new HotKeyCommand(
        commandId: 36,
        commandDescLanguageId: 1672,
        recommendedInput: KeyCode.Z,
        requiredInput: KeyCode.None,
        basic: true
    );
    #endregion
}
