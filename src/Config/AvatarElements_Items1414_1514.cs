using System.Collections;
using System.Collections.Generic;

namespace Config
{
	public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, Common.IConfigData
    {
		/// <summary>
		/// Takes no input and returns nothing; each call makes 101 Add calls on _dataArray in a
		/// fixed order. Ids follow the index as 1414 + 3 × (n − 15) for the Cloth row, plus 1 for
		/// ClothColor and plus 2 for ClothSkin. For n = 20 that gives 1414 + 15 = 1429, then 1430
		/// and 1431. Nothing here checks _dataArray for ids it already holds, so a second call adds
		/// the same 101 ids again.
		/// </summary>
		private void CreateItems14()
		{
			// First Cloth row, index 15, id 1414. Cloth rows pass a nonzero fifth argument (60
			// here) and 0 as the ninth. new float[2] yields a two-element array holding 0f and 0f.
			// Each row builds its own new short[2] holding 360 and 440, so no array instance is
			// shared between rows. The digit 3 inside the name string matches the second argument
			// on every row.
			_dataArray.Add(new AvatarElementsItem(1414u, 3, EAvatarElementsType.Cloth, 15, 60, 1f, new float[2], false, 0, "avatar_3_cloth_15", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// ClothColor rows differ from the Cloth row of the same index in only three places:
			// the fifth argument is 0, the ninth is 4, and the name uses clothcolor. Everything
			// after the name repeats the Cloth row: the 360/440 array, 0, the flag, null, -1,
			// three false values and null.
			_dataArray.Add(new AvatarElementsItem(1415u, 3, EAvatarElementsType.ClothColor, 15, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_15", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// ClothSkin rows are the only rows in the method with a nonzero float pair; every one
			// passes 180f and 308f, and every one uses 1 as the ninth argument. Like the other two
			// kinds, it keeps 1f as the sixth argument and 0 as the fifth, so among the three rows
			// only the Cloth row carries a nonzero fifth value.
			_dataArray.Add(new AvatarElementsItem(1416u, 3, EAvatarElementsType.ClothSkin, 15, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_15", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 16 starts three ids after index 15: 1414 + 3 × 1 = 1417. Its Cloth value is
			// 90. The first four Cloth rows, indices 15 to 18, use four different values: 60, 90,
			// 100 and 125.
			_dataArray.Add(new AvatarElementsItem(1417u, 3, EAvatarElementsType.Cloth, 16, 90, 1f, new float[2], false, 0, "avatar_3_cloth_16", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1418u, 3, EAvatarElementsType.ClothColor, 16, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_16", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1419u, 3, EAvatarElementsType.ClothSkin, 16, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_16", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 17, id 1420 = 1414 + 3 × 2, Cloth value 100. In every row the number at the
			// end of the name string equals the fourth argument, so editing one without the other
			// breaks the link between a triple's rows and its names.
			_dataArray.Add(new AvatarElementsItem(1420u, 3, EAvatarElementsType.Cloth, 17, 100, 1f, new float[2], false, 0, "avatar_3_cloth_17", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1421u, 3, EAvatarElementsType.ClothColor, 17, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_17", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1422u, 3, EAvatarElementsType.ClothSkin, 17, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_17", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 18, ids 1423 to 1425, Cloth value 125. From this index to the end of the
			// method, every Cloth row's fifth argument is one of 40, 80 or 125.
			_dataArray.Add(new AvatarElementsItem(1423u, 3, EAvatarElementsType.Cloth, 18, 125, 1f, new float[2], false, 0, "avatar_3_cloth_18", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1424u, 3, EAvatarElementsType.ClothColor, 18, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_18", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1425u, 3, EAvatarElementsType.ClothSkin, 18, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_18", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 19 is the first triple whose thirteenth argument, the flag right after the
			// 360/440 array and its following 0, is true. In this method that flag is true on
			// exactly the triples whose Cloth row has 40 as its fifth argument: indices 19, 22,
			// 25, 28, 32, 35, 38, 41, 44 and 47, ten triples or 30 rows.
			_dataArray.Add(new AvatarElementsItem(1426u, 3, EAvatarElementsType.Cloth, 19, 40, 1f, new float[2], false, 0, "avatar_3_cloth_19", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// The ClothColor row of index 19 carries the same true flag as its Cloth row. In every
			// triple here the three rows agree on this flag, so changing it for one index means
			// editing three rows.
			_dataArray.Add(new AvatarElementsItem(1427u, 3, EAvatarElementsType.ClothColor, 19, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_19", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Apart from its id, index and name, the true flag is the only argument that sets this
			// ClothSkin row apart from the unflagged ClothSkin rows. It keeps the 180f/308f pair
			// and the ninth argument 1.
			_dataArray.Add(new AvatarElementsItem(1428u, 3, EAvatarElementsType.ClothSkin, 19, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_19", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Index 20 goes back to false. Cloth id 1414 + 3 × 5 = 1429, Cloth value 80.
			_dataArray.Add(new AvatarElementsItem(1429u, 3, EAvatarElementsType.Cloth, 20, 80, 1f, new float[2], false, 0, "avatar_3_cloth_20", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1430u, 3, EAvatarElementsType.ClothColor, 20, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_20", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1431u, 3, EAvatarElementsType.ClothSkin, 20, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_20", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 21, ids 1432 to 1434, Cloth value 125. This closes the first 40, 80, 125 run
			// of Cloth values that began at index 19, and the same run repeats for indices 22 to
			// 30.
			_dataArray.Add(new AvatarElementsItem(1432u, 3, EAvatarElementsType.Cloth, 21, 125, 1f, new float[2], false, 0, "avatar_3_cloth_21", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1433u, 3, EAvatarElementsType.ClothColor, 21, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_21", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1434u, 3, EAvatarElementsType.ClothSkin, 21, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_21", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 22, the second flagged triple, three indices after 19; ids 1435 to 1437.
			_dataArray.Add(new AvatarElementsItem(1435u, 3, EAvatarElementsType.Cloth, 22, 40, 1f, new float[2], false, 0, "avatar_3_cloth_22", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1436u, 3, EAvatarElementsType.ClothColor, 22, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_22", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1437u, 3, EAvatarElementsType.ClothSkin, 22, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_22", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Index 23, unflagged, Cloth value 80; ids 1438 to 1440.
			_dataArray.Add(new AvatarElementsItem(1438u, 3, EAvatarElementsType.Cloth, 23, 80, 1f, new float[2], false, 0, "avatar_3_cloth_23", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1439u, 3, EAvatarElementsType.ClothColor, 23, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_23", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1440u, 3, EAvatarElementsType.ClothSkin, 23, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_23", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1441u, 3, EAvatarElementsType.Cloth, 24, 125, 1f, new float[2], false, 0, "avatar_3_cloth_24", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1442u, 3, EAvatarElementsType.ClothColor, 24, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_24", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1443u, 3, EAvatarElementsType.ClothSkin, 24, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_24", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 25, flagged; 1414 + 3 × 10 = 1444 for the Cloth row, then 1445 and 1446.
			_dataArray.Add(new AvatarElementsItem(1444u, 3, EAvatarElementsType.Cloth, 25, 40, 1f, new float[2], false, 0, "avatar_3_cloth_25", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1445u, 3, EAvatarElementsType.ClothColor, 25, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_25", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1446u, 3, EAvatarElementsType.ClothSkin, 25, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_25", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1447u, 3, EAvatarElementsType.Cloth, 26, 80, 1f, new float[2], false, 0, "avatar_3_cloth_26", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1448u, 3, EAvatarElementsType.ClothColor, 26, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_26", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1449u, 3, EAvatarElementsType.ClothSkin, 26, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_26", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1450u, 3, EAvatarElementsType.Cloth, 27, 125, 1f, new float[2], false, 0, "avatar_3_cloth_27", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1451u, 3, EAvatarElementsType.ClothColor, 27, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_27", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1452u, 3, EAvatarElementsType.ClothSkin, 27, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_27", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 28, flagged, ids 1453 to 1455. The next flagged triple is index 32, four
			// indices later rather than three, because the Cloth row of index 31 has 125 instead
			// of 40.
			_dataArray.Add(new AvatarElementsItem(1453u, 3, EAvatarElementsType.Cloth, 28, 40, 1f, new float[2], false, 0, "avatar_3_cloth_28", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1454u, 3, EAvatarElementsType.ClothColor, 28, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_28", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1455u, 3, EAvatarElementsType.ClothSkin, 28, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_28", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Index 29, unflagged, Cloth value 80, ids 1456 to 1458.
			_dataArray.Add(new AvatarElementsItem(1456u, 3, EAvatarElementsType.Cloth, 29, 80, 1f, new float[2], false, 0, "avatar_3_cloth_29", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1457u, 3, EAvatarElementsType.ClothColor, 29, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_29", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1458u, 3, EAvatarElementsType.ClothSkin, 29, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_29", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1459u, 3, EAvatarElementsType.Cloth, 30, 125, 1f, new float[2], false, 0, "avatar_3_cloth_30", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1460u, 3, EAvatarElementsType.ClothColor, 30, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_30", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1461u, 3, EAvatarElementsType.ClothSkin, 30, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_30", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 31, ids 1462 to 1464 (1414 + 3 × 16 = 1462). Its Cloth value is 125, the same
			// as index 30, so indices 30 and 31 are consecutive unflagged triples with equal Cloth
			// values.
			_dataArray.Add(new AvatarElementsItem(1462u, 3, EAvatarElementsType.Cloth, 31, 125, 1f, new float[2], false, 0, "avatar_3_cloth_31", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1463u, 3, EAvatarElementsType.ClothColor, 31, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_31", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1464u, 3, EAvatarElementsType.ClothSkin, 31, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_31", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 32, flagged, ids 1465 to 1467. From here the 40, 80, 125 run repeats without a
			// break through index 48, so flagged triples fall at 32, 35, 38, 41, 44 and 47.
			_dataArray.Add(new AvatarElementsItem(1465u, 3, EAvatarElementsType.Cloth, 32, 40, 1f, new float[2], false, 0, "avatar_3_cloth_32", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1466u, 3, EAvatarElementsType.ClothColor, 32, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_32", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1467u, 3, EAvatarElementsType.ClothSkin, 32, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_32", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1468u, 3, EAvatarElementsType.Cloth, 33, 80, 1f, new float[2], false, 0, "avatar_3_cloth_33", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1469u, 3, EAvatarElementsType.ClothColor, 33, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_33", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1470u, 3, EAvatarElementsType.ClothSkin, 33, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_33", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1471u, 3, EAvatarElementsType.Cloth, 34, 125, 1f, new float[2], false, 0, "avatar_3_cloth_34", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1472u, 3, EAvatarElementsType.ClothColor, 34, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_34", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1473u, 3, EAvatarElementsType.ClothSkin, 34, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_34", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 35, flagged; Cloth id 1414 + 3 × 20 = 1474.
			_dataArray.Add(new AvatarElementsItem(1474u, 3, EAvatarElementsType.Cloth, 35, 40, 1f, new float[2], false, 0, "avatar_3_cloth_35", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1475u, 3, EAvatarElementsType.ClothColor, 35, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_35", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1476u, 3, EAvatarElementsType.ClothSkin, 35, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_35", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1477u, 3, EAvatarElementsType.Cloth, 36, 80, 1f, new float[2], false, 0, "avatar_3_cloth_36", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1478u, 3, EAvatarElementsType.ClothColor, 36, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_36", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1479u, 3, EAvatarElementsType.ClothSkin, 36, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_36", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1480u, 3, EAvatarElementsType.Cloth, 37, 125, 1f, new float[2], false, 0, "avatar_3_cloth_37", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1481u, 3, EAvatarElementsType.ClothColor, 37, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_37", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1482u, 3, EAvatarElementsType.ClothSkin, 37, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_37", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 38, flagged; Cloth id 1414 + 3 × 23 = 1483, then 1484 and 1485.
			_dataArray.Add(new AvatarElementsItem(1483u, 3, EAvatarElementsType.Cloth, 38, 40, 1f, new float[2], false, 0, "avatar_3_cloth_38", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1484u, 3, EAvatarElementsType.ClothColor, 38, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_38", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1485u, 3, EAvatarElementsType.ClothSkin, 38, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_38", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1486u, 3, EAvatarElementsType.Cloth, 39, 80, 1f, new float[2], false, 0, "avatar_3_cloth_39", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1487u, 3, EAvatarElementsType.ClothColor, 39, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_39", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1488u, 3, EAvatarElementsType.ClothSkin, 39, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_39", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1489u, 3, EAvatarElementsType.Cloth, 40, 125, 1f, new float[2], false, 0, "avatar_3_cloth_40", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1490u, 3, EAvatarElementsType.ClothColor, 40, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_40", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1491u, 3, EAvatarElementsType.ClothSkin, 40, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_40", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 41, flagged, ids 1492 to 1494.
			_dataArray.Add(new AvatarElementsItem(1492u, 3, EAvatarElementsType.Cloth, 41, 40, 1f, new float[2], false, 0, "avatar_3_cloth_41", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1493u, 3, EAvatarElementsType.ClothColor, 41, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_41", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1494u, 3, EAvatarElementsType.ClothSkin, 41, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_41", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1495u, 3, EAvatarElementsType.Cloth, 42, 80, 1f, new float[2], false, 0, "avatar_3_cloth_42", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1496u, 3, EAvatarElementsType.ClothColor, 42, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_42", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1497u, 3, EAvatarElementsType.ClothSkin, 42, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_42", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1498u, 3, EAvatarElementsType.Cloth, 43, 125, 1f, new float[2], false, 0, "avatar_3_cloth_43", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1499u, 3, EAvatarElementsType.ClothColor, 43, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_43", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1500u, 3, EAvatarElementsType.ClothSkin, 43, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_43", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 44, flagged; ids 1501 to 1503, the first triple whose ids all pass 1500.
			_dataArray.Add(new AvatarElementsItem(1501u, 3, EAvatarElementsType.Cloth, 44, 40, 1f, new float[2], false, 0, "avatar_3_cloth_44", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1502u, 3, EAvatarElementsType.ClothColor, 44, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_44", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1503u, 3, EAvatarElementsType.ClothSkin, 44, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_44", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1504u, 3, EAvatarElementsType.Cloth, 45, 80, 1f, new float[2], false, 0, "avatar_3_cloth_45", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1505u, 3, EAvatarElementsType.ClothColor, 45, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_45", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1506u, 3, EAvatarElementsType.ClothSkin, 45, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_45", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1507u, 3, EAvatarElementsType.Cloth, 46, 125, 1f, new float[2], false, 0, "avatar_3_cloth_46", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1508u, 3, EAvatarElementsType.ClothColor, 46, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_46", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1509u, 3, EAvatarElementsType.ClothSkin, 46, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_46", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Index 47 is the last flagged triple and the last one added with all three rows, ids
			// 1510 to 1512 (1414 + 3 × 32 = 1510).
			_dataArray.Add(new AvatarElementsItem(1510u, 3, EAvatarElementsType.Cloth, 47, 40, 1f, new float[2], false, 0, "avatar_3_cloth_47", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1511u, 3, EAvatarElementsType.ClothColor, 47, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_47", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(1512u, 3, EAvatarElementsType.ClothSkin, 47, 0, 1f, new float[2]
			{
				180f,
				308f
			}, false, 1, "avatar_3_clothskin_47", new short[2]
			{
				360,
				440
			}, 0, true, null, -1, false, false, false, null));
			// Index 48 Cloth row: 1414 + 3 × 33 = 1513, Cloth value 80, flag false, following the
			// 40, 80 order after the flagged index 47.
			_dataArray.Add(new AvatarElementsItem(1513u, 3, EAvatarElementsType.Cloth, 48, 80, 1f, new float[2], false, 0, "avatar_3_cloth_48", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Last row added, id 1514, the ClothColor row of index 48. The method ends here, so
			// index 48 has two rows in this method, Cloth and ClothColor, rather than three. The
			// total is 33 full triples for indices 15 to 47 (99 rows) plus these two, which gives
			// 101.
			_dataArray.Add(new AvatarElementsItem(1514u, 3, EAvatarElementsType.ClothColor, 48, 0, 1f, new float[2], false, 4, "avatar_3_clothcolor_48", new short[2]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
		}
	}
}
