/*
 * Appends one fixed slice of avatar element entries, ids 1313 through 1413, to _dataArray as
 * literal AvatarElementsItem constructor calls in ascending id order. There is no logic or
 * validation here, so the data stays consistent only through the cross-references between rows.
 * The slice finishes the rows whose second argument is 2 (Hair2 with its part rows, Feature1,
 * Feature2, Wrinkle1 to Wrinkle3) and starts the rows whose second argument is 3 (Cloth,
 * ClothColor, ClothSkin). The method only adds to whatever _dataArray already holds and never
 * clears it, so calling it twice appends every id a second time.
 */
using System.Collections.Generic;
using Config.Common;

namespace Config
{
	public partial class AvatarElements :global::System.Collections.Generic.IEnumerable<AvatarElementsItem>, IConfigData
	{
		/// <summary>
		/// Adds exactly 101 entries, one per Add call, with ids rising by one from 1313 to 1413.
		/// The calls run in id order, so inserting, deleting or reordering a row changes where
		/// every later id lands in _dataArray. On every row the asset string is built from the
		/// second argument, the lowercased type and the row's number, as in "avatar_2_feature1_2"
		/// for id 1328 (2, Feature1, 2). A new row should follow the same pattern.
		/// </summary>
		private void CreateItems13()
		{
			// A Hair2Part row has the number 1 and uses its twelfth argument to name the Hair2
			// number it belongs to, here 44. The asset string repeats that link as
			// "hair2_44_part_1", so the link and the string must change together. Part rows use 4
			// as the ninth argument, where Hair2 rows use 6.
			_dataArray.Add(new AvatarElementsItem(1313u, 2, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_2_hair2_44_part_1", new short[2] { 136, 239 }, 44, false, null, -1, false, false, false));
			// Hair2 rows end with an extra string array read as key/path pairs. A four-string
			// array holds the "hairup" pair followed by the "hair/hairtop" pair. The number inside
			// each path is one below the row's own Hair2 number: Hair2 45 points to
			// female_hairup_44 and female_hairtop_44.
			_dataArray.Add(new AvatarElementsItem(1314u, 2, EAvatarElementsType.Hair2, 45, 0, 1f, new float[2], false, 6, "avatar_2_hair2_45", new short[2] { 136, 239 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/female_hairup_44", "hair/hairtop", "hair/female_hairtop_44" }));
			// This is the two-string form: it has only the "hair/hairtop" pair and no "hairup"
			// pair. The one-below offset still holds, so Hair2 46 points to female_hairtop_45.
			_dataArray.Add(new AvatarElementsItem(1315u, 2, EAvatarElementsType.Hair2, 46, 0, 1f, new float[2], false, 6, "avatar_2_hair2_46", new short[2] { 136, 239 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_45" }));
			// This part row comes directly after the Hair2 row numbered 46 that it points to
			// through its twelfth argument, 46. Every Hair2 and part row shares the size pair
			// {136, 239}.
			_dataArray.Add(new AvatarElementsItem(1316u, 2, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_2_hair2_46_part_1", new short[2] { 136, 239 }, 46, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1317u, 2, EAvatarElementsType.Hair2, 47, 0, 1f, new float[2], false, 6, "avatar_2_hair2_47", new short[2] { 136, 239 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_46" }));
			_dataArray.Add(new AvatarElementsItem(1318u, 2, EAvatarElementsType.Hair2, 48, 0, 1f, new float[2], false, 6, "avatar_2_hair2_48", new short[2] { 136, 239 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_47" }));
			// Hair2 49 uses the four-string form with paths numbered 48, and its part row comes
			// right after it with the link value 49.
			_dataArray.Add(new AvatarElementsItem(1319u, 2, EAvatarElementsType.Hair2, 49, 0, 1f, new float[2], false, 6, "avatar_2_hair2_49", new short[2] { 136, 239 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/female_hairup_48", "hair/hairtop", "hair/female_hairtop_48" }));
			// Here the twelfth argument 49 and the "hair2_49_part_1" string both match the Hair2
			// row just above.
			_dataArray.Add(new AvatarElementsItem(1320u, 2, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_2_hair2_49_part_1", new short[2] { 136, 239 }, 49, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1321u, 2, EAvatarElementsType.Hair2, 50, 0, 1f, new float[2], false, 6, "avatar_2_hair2_50", new short[2] { 136, 239 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_49" }));
			_dataArray.Add(new AvatarElementsItem(1322u, 2, EAvatarElementsType.Hair2, 51, 0, 1f, new float[2], false, 6, "avatar_2_hair2_51", new short[2] { 136, 239 }, 0, false, null, -1, false, false, false, new string[2] { "hair/hairtop", "hair/female_hairtop_50" }));
			// Hair2 52 through 55 all use the four-string form, and each path is one below the
			// row's number: 51, 52, 53, 54.
			_dataArray.Add(new AvatarElementsItem(1323u, 2, EAvatarElementsType.Hair2, 52, 0, 1f, new float[2], false, 6, "avatar_2_hair2_52", new short[2] { 136, 239 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/female_hairup_51", "hair/hairtop", "hair/female_hairtop_51" }));
			_dataArray.Add(new AvatarElementsItem(1324u, 2, EAvatarElementsType.Hair2, 53, 0, 1f, new float[2], false, 6, "avatar_2_hair2_53", new short[2] { 136, 239 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/female_hairup_52", "hair/hairtop", "hair/female_hairtop_52" }));
			_dataArray.Add(new AvatarElementsItem(1325u, 2, EAvatarElementsType.Hair2, 54, 0, 1f, new float[2], false, 6, "avatar_2_hair2_54", new short[2] { 136, 239 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/female_hairup_53", "hair/hairtop", "hair/female_hairtop_53" }));
			_dataArray.Add(new AvatarElementsItem(1326u, 2, EAvatarElementsType.Hair2, 55, 0, 1f, new float[2], false, 6, "avatar_2_hair2_55", new short[2] { 136, 239 }, 0, false, null, -1, false, false, false, new string[4] { "hairup", "hair/female_hairup_54", "hair/hairtop", "hair/female_hairtop_54" }));
			// Feature1 number 1 has 0 in the integer after the number, a float pair of zeros (new
			// float[2] gives {0, 0} in C#) and a size pair of {1, 1}. Feature2 number 1, id 1347,
			// has the same shape.
			_dataArray.Add(new AvatarElementsItem(1327u, 2, EAvatarElementsType.Feature1, 1, 0, 1f, new float[2], false, 0, "avatar_2_feature1_1", new short[2] { 1, 1 }, 0, false, null, -1, false, false, false));
			// In Feature1 numbers 2 to 20, the integer after the number never rises as the number
			// grows: 100, 100, 80, 70, 70, 60, 60, 50 four times, 40 four times, 30, 30, 20, 20. A
			// new row should keep that order.
			_dataArray.Add(new AvatarElementsItem(1328u, 2, EAvatarElementsType.Feature1, 2, 100, 1f, new float[2] { 14f, 31f }, false, 0, "avatar_2_feature1_2", new short[2] { 10, 5 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1329u, 2, EAvatarElementsType.Feature1, 3, 100, 1f, new float[2] { 15f, 24f }, false, 0, "avatar_2_feature1_3", new short[2] { 11, 12 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1330u, 2, EAvatarElementsType.Feature1, 4, 80, 1f, new float[2] { 13f, 10f }, false, 0, "avatar_2_feature1_4", new short[2] { 53, 38 }, 0, false, null, -1, false, false, false));
			// Three rows combine the seventeenth flag set to true with an otherwise unusual float
			// pair: this one (id 1331), id 1340 and id 1350. Ids 1331 and 1340 have a zero float
			// pair and 2 as the ninth argument, while id 1350 has {1, -2}. No other row in this
			// slice sets that flag.
			_dataArray.Add(new AvatarElementsItem(1331u, 2, EAvatarElementsType.Feature1, 5, 70, 1f, new float[2], false, 2, "avatar_2_feature1_5", new short[2] { 60, 33 }, 0, false, null, -1, false, true, false));
			// The eighth argument, a boolean, is true on only four Feature1 rows: ids 1332, 1333,
			// 1344 and 1346. The others here leave it false.
			_dataArray.Add(new AvatarElementsItem(1332u, 2, EAvatarElementsType.Feature1, 6, 70, 1f, new float[2] { 61f, 34f }, true, 0, "avatar_2_feature1_6", new short[2] { 3, 3 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1333u, 2, EAvatarElementsType.Feature1, 7, 60, 1f, new float[2] { 15f, 34f }, true, 0, "avatar_2_feature1_7", new short[2] { 3, 3 }, 0, false, null, -1, false, false, false));
			// From Feature1 8 to 15 the ninth argument is 2, except at 14 where it is still 2 but
			// with zero offsets. Numbers 2 to 4 and 16 to 20 use 0.
			_dataArray.Add(new AvatarElementsItem(1334u, 2, EAvatarElementsType.Feature1, 8, 60, 1f, new float[2] { 33f, 52f }, false, 2, "avatar_2_feature1_8", new short[2] { 13, 8 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1335u, 2, EAvatarElementsType.Feature1, 9, 50, 1f, new float[2] { 24f, 52f }, false, 2, "avatar_2_feature1_9", new short[2] { 32, 13 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1336u, 2, EAvatarElementsType.Feature1, 10, 50, 1f, new float[2] { 33f, 54f }, false, 2, "avatar_2_feature1_10", new short[2] { 13, 8 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1337u, 2, EAvatarElementsType.Feature1, 11, 50, 1f, new float[2] { 32f, 51f }, false, 2, "avatar_2_feature1_11", new short[2] { 15, 11 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1338u, 2, EAvatarElementsType.Feature1, 12, 50, 1f, new float[2] { 36f, 49f }, false, 2, "avatar_2_feature1_12", new short[2] { 8, 14 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1339u, 2, EAvatarElementsType.Feature1, 13, 40, 1f, new float[2] { 37f, 53f }, false, 2, "avatar_2_feature1_13", new short[2] { 5, 5 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1340u, 2, EAvatarElementsType.Feature1, 14, 40, 1f, new float[2], false, 2, "avatar_2_feature1_14", new short[2] { 55, 11 }, 0, false, null, -1, false, true, false));
			_dataArray.Add(new AvatarElementsItem(1341u, 2, EAvatarElementsType.Feature1, 15, 40, 1f, new float[2] { 10f, 36f }, false, 2, "avatar_2_feature1_15", new short[2] { 60, 13 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1342u, 2, EAvatarElementsType.Feature1, 16, 40, 1f, new float[2] { 11f, 24f }, false, 0, "avatar_2_feature1_16", new short[2] { 57, 24 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1343u, 2, EAvatarElementsType.Feature1, 17, 30, 1f, new float[2] { 12f, 8f }, false, 0, "avatar_2_feature1_17", new short[2] { 55, 47 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1344u, 2, EAvatarElementsType.Feature1, 18, 30, 1f, new float[2] { 13f, 11f }, true, 0, "avatar_2_feature1_18", new short[2] { 53, 32 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1345u, 2, EAvatarElementsType.Feature1, 19, 20, 1f, new float[2] { 15f, 28f }, false, 0, "avatar_2_feature1_19", new short[2] { 50, 8 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1346u, 2, EAvatarElementsType.Feature1, 20, 20, 1f, new float[2] { 16f, 34f }, true, 0, "avatar_2_feature1_20", new short[2] { 47, 10 }, 0, false, null, -1, false, false, false));
			// Feature2 number 1 matches the shape of Feature1 number 1: zero integer, zero float
			// pair and a {1, 1} size pair.
			_dataArray.Add(new AvatarElementsItem(1347u, 2, EAvatarElementsType.Feature2, 1, 0, 1f, new float[2], false, 0, "avatar_2_feature2_1", new short[2] { 1, 1 }, 0, false, null, -1, false, false, false));
			// In Feature2 the integer after the number stays 0 throughout. The float scalar
			// decreases instead: 0.9 for numbers 2 to 6, 0.8 for 7 to 11, 0.7 for 12 to 15, 0.6
			// for 16 to 18, then 0.4 and 0.3. All Feature1 rows keep 1.
			_dataArray.Add(new AvatarElementsItem(1348u, 2, EAvatarElementsType.Feature2, 2, 0, 0.9f, new float[2] { 25f, 25f }, false, 0, "avatar_2_feature2_2", new short[2] { 28, 11 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1349u, 2, EAvatarElementsType.Feature2, 3, 0, 0.9f, new float[2] { 25f, 14f }, false, 2, "avatar_2_feature2_3", new short[2] { 28, 3 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1350u, 2, EAvatarElementsType.Feature2, 4, 0, 0.9f, new float[2] { 1f, -2f }, false, 0, "avatar_2_feature2_4", new short[2] { 49, 17 }, 0, false, null, -1, false, true, false));
			_dataArray.Add(new AvatarElementsItem(1351u, 2, EAvatarElementsType.Feature2, 5, 0, 0.9f, new float[2] { 30f, 8f }, true, 0, "avatar_2_feature2_5", new short[2] { 4, 3 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1352u, 2, EAvatarElementsType.Feature2, 6, 0, 0.9f, new float[2] { 45f, 8f }, true, 0, "avatar_2_feature2_6", new short[2] { 3, 3 }, 0, false, null, -1, false, false, false));
			// In Feature2, ten rows from number 5 onward set the eighth boolean to true. That is
			// more than in Feature1, so the flag is not tied to the number range.
			_dataArray.Add(new AvatarElementsItem(1353u, 2, EAvatarElementsType.Feature2, 7, 0, 0.8f, new float[2] { 18f, 14f }, false, 0, "avatar_2_feature2_7", new short[2] { 10, 13 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1354u, 2, EAvatarElementsType.Feature2, 8, 0, 0.8f, new float[2] { 53f, 19f }, false, 0, "avatar_2_feature2_8", new short[2] { 12, 16 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1355u, 2, EAvatarElementsType.Feature2, 9, 0, 0.8f, new float[2] { 51f, 18f }, false, 0, "avatar_2_feature2_9", new short[2] { 10, 15 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1356u, 2, EAvatarElementsType.Feature2, 10, 0, 0.8f, new float[2] { 28f, 30f }, true, 0, "avatar_2_feature2_10", new short[2] { 23, 4 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1357u, 2, EAvatarElementsType.Feature2, 11, 0, 0.8f, new float[2] { 20f, 13f }, true, 0, "avatar_2_feature2_11", new short[2] { 38, 22 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1358u, 2, EAvatarElementsType.Feature2, 12, 0, 0.7f, new float[2] { 13f, 8f }, false, 0, "avatar_2_feature2_12", new short[2] { 18, 22 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1359u, 2, EAvatarElementsType.Feature2, 13, 0, 0.7f, new float[2] { 22f, 26f }, true, 0, "avatar_2_feature2_13", new short[2] { 37, 9 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1360u, 2, EAvatarElementsType.Feature2, 14, 0, 0.7f, new float[2] { 17f, 14f }, true, 0, "avatar_2_feature2_14", new short[2] { 44, 21 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1361u, 2, EAvatarElementsType.Feature2, 15, 0, 0.7f, new float[2] { 45f, 18f }, true, 0, "avatar_2_feature2_15", new short[2] { 3, 3 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1362u, 2, EAvatarElementsType.Feature2, 16, 0, 0.6f, new float[2] { 19f, 21f }, true, 0, "avatar_2_feature2_16", new short[2] { 41, 25 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1363u, 2, EAvatarElementsType.Feature2, 17, 0, 0.6f, new float[2] { 14f, 31f }, true, 0, "avatar_2_feature2_17", new short[2] { 18, 16 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1364u, 2, EAvatarElementsType.Feature2, 18, 0, 0.6f, new float[2] { 45f, 6f }, true, 0, "avatar_2_feature2_18", new short[2] { 9, 7 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1365u, 2, EAvatarElementsType.Feature2, 19, 0, 0.4f, new float[2] { 46f, 29f }, true, 0, "avatar_2_feature2_19", new short[2] { 25, 32 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1366u, 2, EAvatarElementsType.Feature2, 20, 0, 0.3f, new float[2] { 43f, 22f }, false, 0, "avatar_2_feature2_20", new short[2] { 27, 37 }, 0, false, null, -1, false, false, false));
			// Each wrinkle type has a single row with number 1. These rows put negative values in
			// the integer slot: -65, -100 and -35. Only Wrinkle1 has a non-zero float pair, {22,
			// 52}.
			_dataArray.Add(new AvatarElementsItem(1367u, 2, EAvatarElementsType.Wrinkle1, 1, -65, 1f, new float[2] { 22f, 52f }, false, 0, "avatar_2_wrinkle1_1", new short[2] { 34, 50 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1368u, 2, EAvatarElementsType.Wrinkle2, 1, -100, 1f, new float[2], false, 0, "avatar_2_wrinkle2_1", new short[2] { 22, 15 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1369u, 2, EAvatarElementsType.Wrinkle3, 1, -35, 1f, new float[2], false, 0, "avatar_2_wrinkle3_1", new short[2] { 18, 8 }, 0, false, null, -1, false, false, false));
			// Rows with 3 as the second argument start here, and every one of them uses the size
			// pair {360, 440}. Number 0 has only a Cloth row and a ClothSkin row, with no
			// ClothColor row between them, unlike numbers 1 to 14.
			_dataArray.Add(new AvatarElementsItem(1370u, 3, EAvatarElementsType.Cloth, 0, 0, 1f, new float[2], false, 0, "avatar_3_cloth_0", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			// Every ClothSkin row uses the float pair {180, 308} and 1 as the ninth argument.
			// ClothColor rows use 4 and Cloth rows use 0, both with zero float pairs.
			_dataArray.Add(new AvatarElementsItem(1371u, 3, EAvatarElementsType.ClothSkin, 0, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_0", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			// From number 1 onward each number has a Cloth, ClothColor and ClothSkin row, in that
			// order and on three consecutive ids. The fourteenth argument, a boolean, is true for
			// numbers 1, 2, 10 and 11 and is set the same on all three rows of the group, so
			// changing it on one row alone breaks the match.
			_dataArray.Add(new AvatarElementsItem(1372u, 3, EAvatarElementsType.Cloth, 1, -50, 1f, new float[2], false, 0, "avatar_3_cloth_1", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1373u, 3, EAvatarElementsType.ClothColor, 1, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_1", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1374u, 3, EAvatarElementsType.ClothSkin, 1, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_1", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			// Only Cloth rows carry a non-zero integer after the number. ClothColor and ClothSkin
			// rows always have 0 there.
			_dataArray.Add(new AvatarElementsItem(1375u, 3, EAvatarElementsType.Cloth, 2, 25, 1f, new float[2], false, 0, "avatar_3_cloth_2", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1376u, 3, EAvatarElementsType.ClothColor, 2, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_2", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1377u, 3, EAvatarElementsType.ClothSkin, 2, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_2", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1378u, 3, EAvatarElementsType.Cloth, 3, 0, 1f, new float[2], false, 0, "avatar_3_cloth_3", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1379u, 3, EAvatarElementsType.ClothColor, 3, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_3", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1380u, 3, EAvatarElementsType.ClothSkin, 3, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_3", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			// The Cloth integer runs -50, 25, 0, 50, 75, 60, 90, 100, 125 for numbers 1 to 9.
			// Numbers 4 to 9 keep the fourteenth flag false.
			_dataArray.Add(new AvatarElementsItem(1381u, 3, EAvatarElementsType.Cloth, 4, 50, 1f, new float[2], false, 0, "avatar_3_cloth_4", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1382u, 3, EAvatarElementsType.ClothColor, 4, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_4", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1383u, 3, EAvatarElementsType.ClothSkin, 4, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_4", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1384u, 3, EAvatarElementsType.Cloth, 5, 75, 1f, new float[2], false, 0, "avatar_3_cloth_5", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1385u, 3, EAvatarElementsType.ClothColor, 5, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_5", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1386u, 3, EAvatarElementsType.ClothSkin, 5, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_5", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1387u, 3, EAvatarElementsType.Cloth, 6, 60, 1f, new float[2], false, 0, "avatar_3_cloth_6", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1388u, 3, EAvatarElementsType.ClothColor, 6, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_6", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1389u, 3, EAvatarElementsType.ClothSkin, 6, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_6", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1390u, 3, EAvatarElementsType.Cloth, 7, 90, 1f, new float[2], false, 0, "avatar_3_cloth_7", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1391u, 3, EAvatarElementsType.ClothColor, 7, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_7", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1392u, 3, EAvatarElementsType.ClothSkin, 7, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_7", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1393u, 3, EAvatarElementsType.Cloth, 8, 100, 1f, new float[2], false, 0, "avatar_3_cloth_8", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1394u, 3, EAvatarElementsType.ClothColor, 8, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_8", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1395u, 3, EAvatarElementsType.ClothSkin, 8, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_8", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1396u, 3, EAvatarElementsType.Cloth, 9, 125, 1f, new float[2], false, 0, "avatar_3_cloth_9", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1397u, 3, EAvatarElementsType.ClothColor, 9, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_9", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1398u, 3, EAvatarElementsType.ClothSkin, 9, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_9", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			// Numbers 10 to 14 repeat the integer and flag of numbers 1 to 5. Number 10 repeats
			// number 1 (-50, true), 11 repeats 2 (25, true), 12 repeats 3 (0, false), 13 repeats 4
			// (50) and 14 repeats 5 (75).
			_dataArray.Add(new AvatarElementsItem(1399u, 3, EAvatarElementsType.Cloth, 10, -50, 1f, new float[2], false, 0, "avatar_3_cloth_10", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1400u, 3, EAvatarElementsType.ClothColor, 10, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_10", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1401u, 3, EAvatarElementsType.ClothSkin, 10, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_10", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			// The last true fourteenth flag in this slice belongs to group 11, on ids 1402 to
			// 1404.
			_dataArray.Add(new AvatarElementsItem(1402u, 3, EAvatarElementsType.Cloth, 11, 25, 1f, new float[2], false, 0, "avatar_3_cloth_11", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1403u, 3, EAvatarElementsType.ClothColor, 11, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_11", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1404u, 3, EAvatarElementsType.ClothSkin, 11, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_11", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false));
			// Group 12 has 0 in the Cloth integer and false in the flag, the same as group 3.
			_dataArray.Add(new AvatarElementsItem(1405u, 3, EAvatarElementsType.Cloth, 12, 0, 1f, new float[2], false, 0, "avatar_3_cloth_12", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1406u, 3, EAvatarElementsType.ClothColor, 12, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_12", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1407u, 3, EAvatarElementsType.ClothSkin, 12, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_12", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1408u, 3, EAvatarElementsType.Cloth, 13, 50, 1f, new float[2], false, 0, "avatar_3_cloth_13", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1409u, 3, EAvatarElementsType.ClothColor, 13, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_13", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1410u, 3, EAvatarElementsType.ClothSkin, 13, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_13", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1411u, 3, EAvatarElementsType.Cloth, 14, 75, 1f, new float[2], false, 0, "avatar_3_cloth_14", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1412u, 3, EAvatarElementsType.ClothColor, 14, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_14", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
			// This row ends the slice at id 1413, which is the upper bound in the file name.
			// Adding or removing rows here shifts that range.
			_dataArray.Add(new AvatarElementsItem(1413u, 3, EAvatarElementsType.ClothSkin, 14, 0, 1f, new float[2] { 180f, 308f }, false, 1, "avatar_3_clothskin_14", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false));
		}
	}
}
