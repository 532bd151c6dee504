/*
 * A lazily built, single shared table that turns six-digit hex strings into opaque colours under
 * fixed names. Grade and five-element entries are kept twice: in the name table and in arrays, so
 * they can be reached by index. Lookups through the indexer or TryGetColor give white for a null
 * or unknown name.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The named colours of rich text (the keys of ColorNames): grade colours 0 to 8, five-element
/// colours, and the plain colour names that SetColor and ColorReplace turn into hex values.
/// </summary>
public class Colors
{
	private static Colors _instance;

	/// <summary>
	/// The first read builds the table, and later reads reuse that same instance.
	/// </summary>
	public static Colors Instance => _instance ??= new Colors();

	public readonly Color[] GradeColors;

	/// <summary>
	/// Indexed by five-element type: Jingang, Zixia, Xuanyin, Chunyang, Guiyuan, Hunyuan.
	/// </summary>
	public readonly Color[] FiveElementsColors;

	/// <summary>
	/// Keys are the ColorNames constants plus "GradeColor_0" to "GradeColor_8"; adding a name again
	/// replaces its colour.
	/// </summary>
	private readonly Dictionary<string, Color> _named = new Dictionary<string, Color>();

	private Colors()
	{
		Add(ColorNames.BLACK, "000000");
		Add(ColorNames.DARKGREY, "5A5A5A");
		Add(ColorNames.DARKBROWN, "5C4033");
		Add(ColorNames.LIGHTBROWN, "A67B5B");
		Add(ColorNames.DARKRED, "8B1A1A");
		Add(ColorNames.LIGHTYELLOW, "FFF2B0");
		Add(ColorNames.PINK, "F2A0B4");
		Add(ColorNames.LIGHTWHITE, "F5EFE6");
		Add(ColorNames.LIGHTGREY, "B4B4B4");
		Add(ColorNames.WHITE, "FFFFFF");
		Add(ColorNames.LIGHTGREEN, "8FD18F");
		Add(ColorNames.LIGHTBLUE, "8CC8F0");
		Add(ColorNames.DARKCYAN, "2F8A8A");
		Add(ColorNames.DARKPURPLE, "6A3D8F");
		Add(ColorNames.YELLOW, "F0D060");
		Add(ColorNames.ORANGE, "F09040");
		Add(ColorNames.RED, "D04040");
		Add(ColorNames.GOLDYELLOW, "E8B830");
		Add(ColorNames.BRIGHTRED, "FF3030");
		Add(ColorNames.BRIGHTBLUE, "40A0FF");
		Add(ColorNames.SUPPORTYELLOW, "E0C070");
		Add(ColorNames.GREY, "909090");
		Add(ColorNames.PINKYELLOW, "F8D8A8");
		Add(ColorNames.PURPLISHRED, "B03060");
		Add(ColorNames.POISONED, "60B040");
		// gradeHex must have at most nine entries, or the loop writes past the array's end.
		GradeColors = new Color[9];
		string[] gradeHex = { "B4B4B4", "E8E8E8", "8FD18F", "40A0FF", "B070E0", "F0D060", "F09040", "FF3030", "E8B830" };
		for (int i = 0; i < gradeHex.Length; i++)
			GradeColors[i] = Add("GradeColor_" + i, gradeHex[i]);
		// Array order is the index order documented above; reordering these calls changes which
		// element gets which colour.
		FiveElementsColors = new Color[]
		{
			Add(ColorNames.FIVEELEMENTTYPE_JINGANG, "E8C060"),
			Add(ColorNames.FIVEELEMENTTYPE_ZIXIA, "B070E0"),
			Add(ColorNames.FIVEELEMENTTYPE_XUANYIN, "5080E0"),
			Add(ColorNames.FIVEELEMENTTYPE_CHUNYANG, "E05040"),
			Add(ColorNames.FIVEELEMENTTYPE_GUIYUAN, "60B060"),
			Add(ColorNames.FIVEELEMENTTYPE_HUNYUAN, "A0A0A0")
		};
	}

	/// <summary>
	/// A missing name and a real white look the same here; TryGetColor's result tells them apart.
	/// </summary>
	public Color this[string name] => TryGetColor(name, out Color color) ? color : Color.white;

	internal bool TryGetColor(string name, out Color color)
	{
		if (name != null && _named.TryGetValue(name, out color))
			return true;
		color = Color.white;
		return false;
	}

	private Color Add(string name, string hex)
	{
		// A string that is not plain hex (for example one with a leading '#') makes int.Parse
		// throw. For "FF8000", value is 0xFF8000, giving red 255/255 = 1, green 128/255 ≈ 0.502
		// and blue 0.
		int value = int.Parse(hex, System.Globalization.NumberStyles.HexNumber);
		Color color = new Color(((value >> 16) & 0xFF) / 255f, ((value >> 8) & 0xFF) / 255f, (value & 0xFF) / 255f, 1f);
		_named[name] = color;
		return color;
	}
}
