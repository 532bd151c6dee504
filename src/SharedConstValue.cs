using System.Collections.Generic;

/// <summary>
/// Constant tables shared with the game-data side.
/// </summary>
public static partial class SharedConstValue
{
	/// <summary>
	/// Character template id to Animal template id, for the characters that fight as an animal; its entries are game data.
	/// </summary>
	public static readonly Dictionary<short, short> CharId2AnimalId = new Dictionary<short, short>();

	/// <summary>
	/// Sword fragment (misc item) template id to the index of the boss it belongs to; its entries are game data.
	/// </summary>
	public static readonly Dictionary<short, sbyte> SwordFragment2BossId = new Dictionary<short, sbyte>();
}
