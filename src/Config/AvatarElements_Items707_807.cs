/*
 * Fills the shared _dataArray of the partial AvatarElements class with 101 AvatarElementsItem
 * records, with ids 707 through 807, built entirely from literals. The ids go up one per call. The
 * first eleven calls pass 1 as the second argument and cover Feature2 indexes 13 to 20 and three
 * wrinkle types. The rest pass 2 and are mostly grouped by a shared index into Cloth, ClothColor
 * and ClothSkin records. Records added here become part of what the class enumerates through its
 * IEnumerable implementation alongside the other CreateItems chunks.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config;

public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
{
	/// <summary>
	/// Runs straight through with no branches, lookups or input, so the order of the Add calls is
	/// exactly the order the records reach _dataArray. Ids climb by one per line from 707 to 807,
	/// matching the range in the file path. When inserting or removing a record, keep ids unique
	/// and the run unbroken, because nothing in this method checks for a repeated or skipped id.
	/// </summary>
	private void CreateItems7()
	{
		// Every call passes the same leading shape: id, a small group value, an element type, an
		// index, a signed value, a float, a two-float array, a flag, an integer, a string and a
		// two-short array. The string always joins the group value, the lowercase type name and
		// the index. For example, 707 with 1, Feature2 and 13 gives avatar_1_feature2_13. Keep
		// those fields and the string in step when editing a row.
		_dataArray.Add(new AvatarElementsItem(707u, 1, EAvatarElementsType.Feature2, 13, 0, 0.7f, new float[2] { 21f, 32f }, true, 0, "avatar_1_feature2_13", new short[2] { 42, 8 }));
		_dataArray.Add(new AvatarElementsItem(708u, 1, EAvatarElementsType.Feature2, 14, 0, 0.7f, new float[2] { 21f, 19f }, true, 0, "avatar_1_feature2_14", new short[2] { 42, 18 }));
		_dataArray.Add(new AvatarElementsItem(709u, 1, EAvatarElementsType.Feature2, 15, 0, 0.7f, new float[2] { 49f, 19f }, true, 0, "avatar_1_feature2_15", new short[2] { 3, 4 }));
		// The sixth argument steps down across the Feature2 run: 0.7 for indexes 13 to 15, 0.6 for
		// 16 to 18, 0.4 for 19 and 0.3 for 20. The flag does not follow that value, since index 18
		// is true at 0.6 while 16 and 17 are false.
		_dataArray.Add(new AvatarElementsItem(710u, 1, EAvatarElementsType.Feature2, 16, 0, 0.6f, new float[2] { 43f, 13f }, false, 0, "avatar_1_feature2_16", new short[2] { 28, 27 }));
		_dataArray.Add(new AvatarElementsItem(711u, 1, EAvatarElementsType.Feature2, 17, 0, 0.6f, new float[2] { 16f, 35f }, false, 0, "avatar_1_feature2_17", new short[2] { 18, 16 }));
		_dataArray.Add(new AvatarElementsItem(712u, 1, EAvatarElementsType.Feature2, 18, 0, 0.6f, new float[2] { 48f, 5f }, true, 0, "avatar_1_feature2_18", new short[2] { 9, 7 }));
		// Feature2 rows fill their two-float array with explicit values, which differ from row to
		// row. Most records later in this method pass an all-zero array instead.
		_dataArray.Add(new AvatarElementsItem(713u, 1, EAvatarElementsType.Feature2, 19, 0, 0.4f, new float[2] { 47f, 30f }, true, 0, "avatar_1_feature2_19", new short[2] { 23, 31 }));
		_dataArray.Add(new AvatarElementsItem(714u, 1, EAvatarElementsType.Feature2, 20, 0, 0.3f, new float[2] { 46f, 29f }, false, 0, "avatar_1_feature2_20", new short[2] { 27, 38 }));
		// Wrinkle1, Wrinkle2 and Wrinkle3 each get exactly one record, all at index 1. Their fifth
		// arguments, -65, -100 and -35, are the only negative values in this method apart from two
		// Cloth rows further down.
		_dataArray.Add(new AvatarElementsItem(715u, 1, EAvatarElementsType.Wrinkle1, 1, -65, 1f, new float[2] { 23f, 60f }, false, 0, "avatar_1_wrinkle1_1", new short[2] { 39, 49 }));
		// A bare new float[2] creates a fresh two-element array holding 0 and 0, not a null
		// reference. Rows written this way carry a zero pair. Each call allocates its own array,
		// so no two records share an instance.
		_dataArray.Add(new AvatarElementsItem(716u, 1, EAvatarElementsType.Wrinkle2, 1, -100, 1f, new float[2], false, 0, "avatar_1_wrinkle2_1", new short[2] { 25, 13 }));
		_dataArray.Add(new AvatarElementsItem(717u, 1, EAvatarElementsType.Wrinkle3, 1, -35, 1f, new float[2], false, 0, "avatar_1_wrinkle3_1", new short[2] { 18, 6 }));
		// The group value switches to 2 here. Index 0 has a Cloth and a ClothSkin record but no
		// ClothColor record. Indexes 1 through 29 each get all three types, in the order Cloth,
		// ClothColor, ClothSkin, with consecutive ids.
		_dataArray.Add(new AvatarElementsItem(718u, 2, EAvatarElementsType.Cloth, 0, 0, 1f, new float[2], false, 0, "avatar_2_cloth_0", new short[2] { 360, 440 }));
		// Among the group 2 rows, the integer before the string follows the type: 0 for Cloth, 4
		// for ClothColor and 1 for ClothSkin. Only ClothSkin rows set the float pair, always to
		// 180 and 268, while Cloth and ClothColor pass zeros. Every group 2 row uses the short
		// pair 360, 440.
		_dataArray.Add(new AvatarElementsItem(719u, 2, EAvatarElementsType.ClothSkin, 0, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_0", new short[2] { 360, 440 }));
		// This call adds two trailing arguments, 0 and true, beyond the shorter list used
		// elsewhere, so the constructor accepts them as extra parameters. Calls without them take
		// whatever the constructor supplies for those parameters. Whenever an index uses the pair,
		// all three of its records do. This holds for indexes 1, 2, 10, 11, 19, 22, 25 and 28.
		_dataArray.Add(new AvatarElementsItem(720u, 2, EAvatarElementsType.Cloth, 1, -50, 1f, new float[2], false, 0, "avatar_2_cloth_1", new short[2] { 360, 440 }, 0, true));
		// ClothColor rows never set the float pair and always pass 0 as the fifth argument.
		// Besides the index, the string and the trailing pair, they match the neighbouring Cloth
		// row only in the shared short pair.
		_dataArray.Add(new AvatarElementsItem(721u, 2, EAvatarElementsType.ClothColor, 1, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_1", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(722u, 2, EAvatarElementsType.ClothSkin, 1, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_1", new short[2] { 360, 440 }, 0, true));
		// Only the Cloth row of each index carries a nonzero fifth argument. Here index 2 uses 25,
		// after -50 at index 1, and its ClothColor and ClothSkin rows stay at 0.
		_dataArray.Add(new AvatarElementsItem(723u, 2, EAvatarElementsType.Cloth, 2, 25, 1f, new float[2], false, 0, "avatar_2_cloth_2", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(724u, 2, EAvatarElementsType.ClothColor, 2, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_2", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(725u, 2, EAvatarElementsType.ClothSkin, 2, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_2", new short[2] { 360, 440 }, 0, true));
		// Index 3 is the first full triple without the trailing 0, true pair. Its three calls
		// therefore use the shorter argument list, like index 0.
		_dataArray.Add(new AvatarElementsItem(726u, 2, EAvatarElementsType.Cloth, 3, 0, 1f, new float[2], false, 0, "avatar_2_cloth_3", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(727u, 2, EAvatarElementsType.ClothColor, 3, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_3", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(728u, 2, EAvatarElementsType.ClothSkin, 3, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_3", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(729u, 2, EAvatarElementsType.Cloth, 4, 50, 1f, new float[2], false, 0, "avatar_2_cloth_4", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(730u, 2, EAvatarElementsType.ClothColor, 4, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_4", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(731u, 2, EAvatarElementsType.ClothSkin, 4, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_4", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(732u, 2, EAvatarElementsType.Cloth, 5, 75, 1f, new float[2], false, 0, "avatar_2_cloth_5", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(733u, 2, EAvatarElementsType.ClothColor, 5, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_5", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(734u, 2, EAvatarElementsType.ClothSkin, 5, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_5", new short[2] { 360, 440 }));
		// Cloth fifth arguments for indexes 3 to 9 run 0, 50, 75, 60, 90, 100, 125. The value is
		// not monotonic, because 60 at index 6 falls below 75 at index 5.
		_dataArray.Add(new AvatarElementsItem(735u, 2, EAvatarElementsType.Cloth, 6, 60, 1f, new float[2], false, 0, "avatar_2_cloth_6", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(736u, 2, EAvatarElementsType.ClothColor, 6, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_6", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(737u, 2, EAvatarElementsType.ClothSkin, 6, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_6", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(738u, 2, EAvatarElementsType.Cloth, 7, 90, 1f, new float[2], false, 0, "avatar_2_cloth_7", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(739u, 2, EAvatarElementsType.ClothColor, 7, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_7", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(740u, 2, EAvatarElementsType.ClothSkin, 7, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_7", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(741u, 2, EAvatarElementsType.Cloth, 8, 100, 1f, new float[2], false, 0, "avatar_2_cloth_8", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(742u, 2, EAvatarElementsType.ClothColor, 8, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_8", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(743u, 2, EAvatarElementsType.ClothSkin, 8, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_8", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(744u, 2, EAvatarElementsType.Cloth, 9, 125, 1f, new float[2], false, 0, "avatar_2_cloth_9", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(745u, 2, EAvatarElementsType.ClothColor, 9, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_9", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(746u, 2, EAvatarElementsType.ClothSkin, 9, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_9", new short[2] { 360, 440 }));
		// Indexes 10 to 18 repeat indexes 1 to 9 row for row in their Cloth values and in which
		// triples carry the trailing pair. For example, index 10 matches index 1 with -50 and the
		// pair, and index 12 matches index 3 with 0 and no pair.
		_dataArray.Add(new AvatarElementsItem(747u, 2, EAvatarElementsType.Cloth, 10, -50, 1f, new float[2], false, 0, "avatar_2_cloth_10", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(748u, 2, EAvatarElementsType.ClothColor, 10, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_10", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(749u, 2, EAvatarElementsType.ClothSkin, 10, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_10", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(750u, 2, EAvatarElementsType.Cloth, 11, 25, 1f, new float[2], false, 0, "avatar_2_cloth_11", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(751u, 2, EAvatarElementsType.ClothColor, 11, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_11", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(752u, 2, EAvatarElementsType.ClothSkin, 11, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_11", new short[2] { 360, 440 }, 0, true));
		// Index 12 starts the repeat of the 0, 50, 75, 60, 90, 100, 125 sequence. It runs without
		// the trailing pair until index 19.
		_dataArray.Add(new AvatarElementsItem(753u, 2, EAvatarElementsType.Cloth, 12, 0, 1f, new float[2], false, 0, "avatar_2_cloth_12", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(754u, 2, EAvatarElementsType.ClothColor, 12, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_12", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(755u, 2, EAvatarElementsType.ClothSkin, 12, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_12", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(756u, 2, EAvatarElementsType.Cloth, 13, 50, 1f, new float[2], false, 0, "avatar_2_cloth_13", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(757u, 2, EAvatarElementsType.ClothColor, 13, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_13", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(758u, 2, EAvatarElementsType.ClothSkin, 13, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_13", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(759u, 2, EAvatarElementsType.Cloth, 14, 75, 1f, new float[2], false, 0, "avatar_2_cloth_14", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(760u, 2, EAvatarElementsType.ClothColor, 14, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_14", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(761u, 2, EAvatarElementsType.ClothSkin, 14, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_14", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(762u, 2, EAvatarElementsType.Cloth, 15, 60, 1f, new float[2], false, 0, "avatar_2_cloth_15", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(763u, 2, EAvatarElementsType.ClothColor, 15, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_15", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(764u, 2, EAvatarElementsType.ClothSkin, 15, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_15", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(765u, 2, EAvatarElementsType.Cloth, 16, 90, 1f, new float[2], false, 0, "avatar_2_cloth_16", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(766u, 2, EAvatarElementsType.ClothColor, 16, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_16", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(767u, 2, EAvatarElementsType.ClothSkin, 16, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_16", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(768u, 2, EAvatarElementsType.Cloth, 17, 100, 1f, new float[2], false, 0, "avatar_2_cloth_17", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(769u, 2, EAvatarElementsType.ClothColor, 17, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_17", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(770u, 2, EAvatarElementsType.ClothSkin, 17, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_17", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(771u, 2, EAvatarElementsType.Cloth, 18, 125, 1f, new float[2], false, 0, "avatar_2_cloth_18", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(772u, 2, EAvatarElementsType.ClothColor, 18, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_18", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(773u, 2, EAvatarElementsType.ClothSkin, 18, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_18", new short[2] { 360, 440 }));
		// From index 19, Cloth values cycle through 40, 80, 125. For example, 19 gives 40, 20
		// gives 80, 21 gives 125 and 22 gives 40 again. Every index whose Cloth value is 40 is
		// also one that carries the trailing 0, true pair, and the 80 and 125 indexes never do.
		_dataArray.Add(new AvatarElementsItem(774u, 2, EAvatarElementsType.Cloth, 19, 40, 1f, new float[2], false, 0, "avatar_2_cloth_19", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(775u, 2, EAvatarElementsType.ClothColor, 19, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_19", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(776u, 2, EAvatarElementsType.ClothSkin, 19, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_19", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(777u, 2, EAvatarElementsType.Cloth, 20, 80, 1f, new float[2], false, 0, "avatar_2_cloth_20", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(778u, 2, EAvatarElementsType.ClothColor, 20, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_20", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(779u, 2, EAvatarElementsType.ClothSkin, 20, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_20", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(780u, 2, EAvatarElementsType.Cloth, 21, 125, 1f, new float[2], false, 0, "avatar_2_cloth_21", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(781u, 2, EAvatarElementsType.ClothColor, 21, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_21", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(782u, 2, EAvatarElementsType.ClothSkin, 21, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_21", new short[2] { 360, 440 }));
		// Index 22 restarts the 40, 80, 125 cycle with the trailing pair on all three of its rows,
		// the same as index 19 three indexes earlier.
		_dataArray.Add(new AvatarElementsItem(783u, 2, EAvatarElementsType.Cloth, 22, 40, 1f, new float[2], false, 0, "avatar_2_cloth_22", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(784u, 2, EAvatarElementsType.ClothColor, 22, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_22", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(785u, 2, EAvatarElementsType.ClothSkin, 22, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_22", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(786u, 2, EAvatarElementsType.Cloth, 23, 80, 1f, new float[2], false, 0, "avatar_2_cloth_23", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(787u, 2, EAvatarElementsType.ClothColor, 23, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_23", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(788u, 2, EAvatarElementsType.ClothSkin, 23, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_23", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(789u, 2, EAvatarElementsType.Cloth, 24, 125, 1f, new float[2], false, 0, "avatar_2_cloth_24", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(790u, 2, EAvatarElementsType.ClothColor, 24, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_24", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(791u, 2, EAvatarElementsType.ClothSkin, 24, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_24", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(792u, 2, EAvatarElementsType.Cloth, 25, 40, 1f, new float[2], false, 0, "avatar_2_cloth_25", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(793u, 2, EAvatarElementsType.ClothColor, 25, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_25", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(794u, 2, EAvatarElementsType.ClothSkin, 25, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_25", new short[2] { 360, 440 }, 0, true));
		// Index 26 is the 80 step of the cycle, so its triple uses the shorter argument list like
		// indexes 20 and 23.
		_dataArray.Add(new AvatarElementsItem(795u, 2, EAvatarElementsType.Cloth, 26, 80, 1f, new float[2], false, 0, "avatar_2_cloth_26", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(796u, 2, EAvatarElementsType.ClothColor, 26, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_26", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(797u, 2, EAvatarElementsType.ClothSkin, 26, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_26", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(798u, 2, EAvatarElementsType.Cloth, 27, 125, 1f, new float[2], false, 0, "avatar_2_cloth_27", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(799u, 2, EAvatarElementsType.ClothColor, 27, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_27", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(800u, 2, EAvatarElementsType.ClothSkin, 27, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_27", new short[2] { 360, 440 }));
		// Index 28 is the last triple in this method that passes the trailing 0, true pair,
		// following the 40 pattern of indexes 19, 22 and 25.
		_dataArray.Add(new AvatarElementsItem(801u, 2, EAvatarElementsType.Cloth, 28, 40, 1f, new float[2], false, 0, "avatar_2_cloth_28", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(802u, 2, EAvatarElementsType.ClothColor, 28, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_28", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(803u, 2, EAvatarElementsType.ClothSkin, 28, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_28", new short[2] { 360, 440 }, 0, true));
		_dataArray.Add(new AvatarElementsItem(804u, 2, EAvatarElementsType.Cloth, 29, 80, 1f, new float[2], false, 0, "avatar_2_cloth_29", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(805u, 2, EAvatarElementsType.ClothColor, 29, 0, 1f, new float[2], false, 4, "avatar_2_clothcolor_29", new short[2] { 360, 440 }));
		_dataArray.Add(new AvatarElementsItem(806u, 2, EAvatarElementsType.ClothSkin, 29, 0, 1f, new float[2] { 180f, 268f }, false, 1, "avatar_2_clothskin_29", new short[2] { 360, 440 }));
		// Index 30 ends the method with its Cloth record only, at the 125 step of the cycle. Id
		// 807 is the last id added here, so no ClothColor or ClothSkin record for index 30 is
		// created by this method.
		_dataArray.Add(new AvatarElementsItem(807u, 2, EAvatarElementsType.Cloth, 30, 125, 1f, new float[2], false, 0, "avatar_2_cloth_30", new short[2] { 360, 440 }));
	}
}
