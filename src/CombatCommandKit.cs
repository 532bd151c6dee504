/*
 * Builds the combat hotkey group: each command is a static HotKeyCommand carrying its id,
 * description text id, recommended key and required key, and all of them pass basic: true. The
 * constructor gathers them into GroupCommand. The static fields are initialised before any
 * instance is built, so the array is filled with the finished commands. Every command's
 * description language id is 1276 plus its command id; 1276 is also the group's own description
 * id.
 */
using UnityEngine;

/// <summary>
/// Combat keys. Command ids follow the array order from 1, so GroupCommand[id - 1] is the command
/// with that id: the six weapon slots and the twenty-four skill slots each run in one block.
/// </summary>
public class CombatCommandKit : CommandKitBase
{
	/// <summary>
	/// Each new kit builds its own GroupCommand array from the shared static fields.
	/// </summary>
	public CombatCommandKit()
	{
		Id = 3;
		GroupDescLanguageId = 1276;
		// A new command can only go at the end of this list. Inserting one elsewhere would mean
		// renumbering the commandId and commandDescLanguageId of every later field to keep
		// position i at id i + 1.
		GroupCommand = new HotKeyCommand[]
		{
			Pause,
			MoveForward,
			MoveBackward,
			NormalAttack,
			ChangeTrick,
			SpeedUp,
			SpeedDown,
			HealInjury,
			HealPoison,
			Flee,
			ChangeToWeapon0,
			ChangeToWeapon1,
			ChangeToWeapon2,
			ChangeToWeapon3,
			ChangeToWeapon4,
			ChangeToWeapon5,
			UseSkill0,
			UseSkill1,
			UseSkill2,
			UseSkill3,
			UseSkill4,
			UseSkill5,
			UseSkill6,
			UseSkill7,
			UseSkill8,
			UseSkill9,
			UseSkill10,
			UseSkill11,
			UseSkill12,
			UseSkill13,
			UseSkill14,
			UseSkill15,
			UseSkill16,
			UseSkill17,
			UseSkill18,
			UseSkill19,
			UseSkill20,
			UseSkill21,
			UseSkill22,
			UseSkill23
		};
	}

	/// <summary>
	/// Ids 1 to 10 are single actions. No two commands in the group share a recommended key.
	/// </summary>
	public static HotKeyCommand Pause = new HotKeyCommand(commandId: 1, commandDescLanguageId: 1277, recommendedInput: KeyCode.Space, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand MoveForward = new HotKeyCommand(commandId: 2, commandDescLanguageId: 1278, recommendedInput: KeyCode.D, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand MoveBackward = new HotKeyCommand(commandId: 3, commandDescLanguageId: 1279, recommendedInput: KeyCode.A, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand NormalAttack = new HotKeyCommand(commandId: 4, commandDescLanguageId: 1280, recommendedInput: KeyCode.J, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand ChangeTrick = new HotKeyCommand(commandId: 5, commandDescLanguageId: 1281, recommendedInput: KeyCode.K, requiredInput: KeyCode.None, basic: true);

	/// <summary>
	/// The speed pair sits on the Equals and Minus keys, next to each other on the number row.
	/// </summary>
	public static HotKeyCommand SpeedUp = new HotKeyCommand(commandId: 6, commandDescLanguageId: 1282, recommendedInput: KeyCode.Equals, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand SpeedDown = new HotKeyCommand(commandId: 7, commandDescLanguageId: 1283, recommendedInput: KeyCode.Minus, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand HealInjury = new HotKeyCommand(commandId: 8, commandDescLanguageId: 1284, recommendedInput: KeyCode.H, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand HealPoison = new HotKeyCommand(commandId: 9, commandDescLanguageId: 1285, recommendedInput: KeyCode.P, requiredInput: KeyCode.None, basic: true);

	/// <summary>
	/// Flee is the only command whose requiredInput is not KeyCode.None; its recommended key F goes
	/// together with LeftControl.
	/// </summary>
	public static HotKeyCommand Flee = new HotKeyCommand(commandId: 10, commandDescLanguageId: 1286, recommendedInput: KeyCode.F, requiredInput: KeyCode.LeftControl, basic: true);

	/// <summary>
	/// Weapon slot n has id 11 + n and key F(n + 1); for example, slot 3 is id 14 on F4.
	/// </summary>
	public static HotKeyCommand ChangeToWeapon0 = new HotKeyCommand(commandId: 11, commandDescLanguageId: 1287, recommendedInput: KeyCode.F1, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand ChangeToWeapon1 = new HotKeyCommand(commandId: 12, commandDescLanguageId: 1288, recommendedInput: KeyCode.F2, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand ChangeToWeapon2 = new HotKeyCommand(commandId: 13, commandDescLanguageId: 1289, recommendedInput: KeyCode.F3, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand ChangeToWeapon3 = new HotKeyCommand(commandId: 14, commandDescLanguageId: 1290, recommendedInput: KeyCode.F4, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand ChangeToWeapon4 = new HotKeyCommand(commandId: 15, commandDescLanguageId: 1291, recommendedInput: KeyCode.F5, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand ChangeToWeapon5 = new HotKeyCommand(commandId: 16, commandDescLanguageId: 1292, recommendedInput: KeyCode.F6, requiredInput: KeyCode.None, basic: true);

	/// <summary>
	/// Skill slot n has id 17 + n. Slots 0 to 9 follow the number row left to right, from Alpha1
	/// through Alpha9.
	/// </summary>
	public static HotKeyCommand UseSkill0 = new HotKeyCommand(commandId: 17, commandDescLanguageId: 1293, recommendedInput: KeyCode.Alpha1, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill1 = new HotKeyCommand(commandId: 18, commandDescLanguageId: 1294, recommendedInput: KeyCode.Alpha2, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill2 = new HotKeyCommand(commandId: 19, commandDescLanguageId: 1295, recommendedInput: KeyCode.Alpha3, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill3 = new HotKeyCommand(commandId: 20, commandDescLanguageId: 1296, recommendedInput: KeyCode.Alpha4, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill4 = new HotKeyCommand(commandId: 21, commandDescLanguageId: 1297, recommendedInput: KeyCode.Alpha5, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill5 = new HotKeyCommand(commandId: 22, commandDescLanguageId: 1298, recommendedInput: KeyCode.Alpha6, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill6 = new HotKeyCommand(commandId: 23, commandDescLanguageId: 1299, recommendedInput: KeyCode.Alpha7, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill7 = new HotKeyCommand(commandId: 24, commandDescLanguageId: 1300, recommendedInput: KeyCode.Alpha8, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill8 = new HotKeyCommand(commandId: 25, commandDescLanguageId: 1301, recommendedInput: KeyCode.Alpha9, requiredInput: KeyCode.None, basic: true);

	/// <summary>
	/// Slot 9 takes Alpha0, the tenth number-row key, which closes the row.
	/// </summary>
	public static HotKeyCommand UseSkill9 = new HotKeyCommand(commandId: 26, commandDescLanguageId: 1302, recommendedInput: KeyCode.Alpha0, requiredInput: KeyCode.None, basic: true);

	/// <summary>
	/// Slots 10 to 18 run along the top letter row from Q to O. P, the next key on that row, is
	/// already HealPoison's key.
	/// </summary>
	public static HotKeyCommand UseSkill10 = new HotKeyCommand(commandId: 27, commandDescLanguageId: 1303, recommendedInput: KeyCode.Q, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill11 = new HotKeyCommand(commandId: 28, commandDescLanguageId: 1304, recommendedInput: KeyCode.W, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill12 = new HotKeyCommand(commandId: 29, commandDescLanguageId: 1305, recommendedInput: KeyCode.E, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill13 = new HotKeyCommand(commandId: 30, commandDescLanguageId: 1306, recommendedInput: KeyCode.R, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill14 = new HotKeyCommand(commandId: 31, commandDescLanguageId: 1307, recommendedInput: KeyCode.T, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill15 = new HotKeyCommand(commandId: 32, commandDescLanguageId: 1308, recommendedInput: KeyCode.Y, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill16 = new HotKeyCommand(commandId: 33, commandDescLanguageId: 1309, recommendedInput: KeyCode.U, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill17 = new HotKeyCommand(commandId: 34, commandDescLanguageId: 1310, recommendedInput: KeyCode.I, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill18 = new HotKeyCommand(commandId: 35, commandDescLanguageId: 1311, recommendedInput: KeyCode.O, requiredInput: KeyCode.None, basic: true);

	/// <summary>
	/// Slots 19 to 23 run along the bottom letter row from Z to B.
	/// </summary>
	public static HotKeyCommand UseSkill19 = new HotKeyCommand(commandId: 36, commandDescLanguageId: 1312, recommendedInput: KeyCode.Z, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill20 = new HotKeyCommand(commandId: 37, commandDescLanguageId: 1313, recommendedInput: KeyCode.X, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill21 = new HotKeyCommand(commandId: 38, commandDescLanguageId: 1314, recommendedInput: KeyCode.C, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand UseSkill22 = new HotKeyCommand(commandId: 39, commandDescLanguageId: 1315, recommendedInput: KeyCode.V, requiredInput: KeyCode.None, basic: true);

	/// <summary>
	/// Id 40 equals the array's length. A further skill slot would need id 41, language id 1317 and
	/// a place at the array's end.
	/// </summary>
	public static HotKeyCommand UseSkill23 = new HotKeyCommand(commandId: 40, commandDescLanguageId: 1316, recommendedInput: KeyCode.B, requiredInput: KeyCode.None, basic: true);
}
