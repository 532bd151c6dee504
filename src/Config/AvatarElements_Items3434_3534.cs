/*
 * Appends 101 fixed AvatarElementsItem records to _dataArray, one call to Add per record, with ids
 * running from 3434u to 3534u without gaps and in ascending order. The first 24 records carry 5 as
 * their second argument and hold one Feature1 entry, twenty Feature2 entries and one entry each
 * for Wrinkle1, Wrinkle2 and Wrinkle3. The other 77 carry 6 and hold Cloth, ClothColor and
 * ClothSkin entries that mostly come in triples sharing a fourth argument. Every record is built
 * from nineteen literal positional arguments, and nothing is read or computed at run time. The
 * string argument always follows the form avatar_, the second argument, the lowercase type name
 * and the fourth argument, joined by underscores.
 */
namespace Config
{
	public partial class AvatarElements : global::System.Collections.Generic.IEnumerable<global::Config.AvatarElementsItem>, global::System.Collections.IEnumerable, global::Config.Common.IConfigData
	{
		/// <summary>
		/// Takes no input and returns nothing. It hands _dataArray one record per line, in the
		/// order written, so reordering, inserting or removing a line changes where each later
		/// record lands in the sequence of Add calls. A new record should keep the first argument
		/// unique. To keep the unbroken run, its id should be one above the previous line's id.
		/// </summary>
		private void CreateItems34()
		{
			// This is the only Feature1 record in this method. Unlike every Feature2 record below,
			// its fifth argument is non-zero (20). The braces fill the two-element float array
			// with 22f and 46f. Lines that write new float[2] with no braces get the language
			// default of two 0f values instead.
			_dataArray.Add(new global::Config.AvatarElementsItem(3434u, 5, global::Config.EAvatarElementsType.Feature1, 20, 20, 1f, new float[2]
			{
				22f,
				46f
			}, false, 0, "avatar_5_feature1_20", new short[2] { 50, 9 }, 0, false, null, -1, false, false, false, null));
			// For Feature2, the id is 3434 plus the fourth argument. Index 1 gives 3435u, and
			// index 20 gives 3454u. Index 1 is the only Feature2 record whose sixth argument is 1f
			// and whose float pair is left at zeros. Its short pair is {1, 1}.
			_dataArray.Add(new global::Config.AvatarElementsItem(3435u, 5, global::Config.EAvatarElementsType.Feature2, 1, 0, 1f, new float[2], false, 0, "avatar_5_feature2_1", new short[2] { 1, 1 }, 0, false, null, -1, false, false, false, null));
			// Across Feature2, the sixth argument never rises as the index grows. It is 0.9f for
			// indices 2 to 6, 0.8f for 7 to 10, 0.7f for 11 to 15, 0.6f for 16 to 18, 0.4f for 19
			// and 0.3f for 20.
			_dataArray.Add(new global::Config.AvatarElementsItem(3436u, 5, global::Config.EAvatarElementsType.Feature2, 2, 0, 0.9f, new float[2]
			{
				12f,
				24f
			}, false, 0, "avatar_5_feature2_2", new short[2] { 67, 32 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3437u, 5, global::Config.EAvatarElementsType.Feature2, 3, 0, 0.9f, new float[2]
			{
				55f,
				13f
			}, false, 0, "avatar_5_feature2_3", new short[2] { 10, 10 }, 0, false, null, -1, false, false, false, null));
			// Id 3438u is the only record in this method whose seventeenth argument is true. Its
			// float pair is {1f, 1f}, which sets it apart from the wider spread of the other
			// Feature2 pairs.
			_dataArray.Add(new global::Config.AvatarElementsItem(3438u, 5, global::Config.EAvatarElementsType.Feature2, 4, 0, 0.9f, new float[2]
			{
				1f,
				1f
			}, false, 0, "avatar_5_feature2_4", new short[2] { 53, 18 }, 0, false, null, -1, false, true, false, null));
			// The eighth argument is true only for Feature2 indices 5, 6, 13, 14, 15, 18 and 19.
			// It is false on every other record here, including all records with 6 as the second
			// argument.
			_dataArray.Add(new global::Config.AvatarElementsItem(3439u, 5, global::Config.EAvatarElementsType.Feature2, 5, 0, 0.9f, new float[2]
			{
				35f,
				11f
			}, true, 0, "avatar_5_feature2_5", new short[2] { 3, 4 }, 0, false, null, -1, false, false, false, null));
			// The short pair {4, 4} also appears on index 15 (id 3449u). The short pair is
			// therefore not unique across records.
			_dataArray.Add(new global::Config.AvatarElementsItem(3440u, 5, global::Config.EAvatarElementsType.Feature2, 6, 0, 0.9f, new float[2]
			{
				54f,
				11f
			}, true, 0, "avatar_5_feature2_6", new short[2] { 4, 4 }, 0, false, null, -1, false, false, false, null));
			// This is the first Feature2 step at 0.8f. Indices 7 to 10 share it, and the float
			// pairs still differ per record.
			_dataArray.Add(new global::Config.AvatarElementsItem(3441u, 5, global::Config.EAvatarElementsType.Feature2, 7, 0, 0.8f, new float[2]
			{
				17f,
				13f
			}, false, 0, "avatar_5_feature2_7", new short[2] { 13, 17 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3442u, 5, global::Config.EAvatarElementsType.Feature2, 8, 0, 0.8f, new float[2]
			{
				58f,
				43f
			}, false, 0, "avatar_5_feature2_8", new short[2] { 13, 23 }, 0, false, null, -1, false, false, false, null));
			// Index 9 maps to id 3443u by the 3434 plus index rule.
			_dataArray.Add(new global::Config.AvatarElementsItem(3443u, 5, global::Config.EAvatarElementsType.Feature2, 9, 0, 0.8f, new float[2]
			{
				20f,
				21f
			}, false, 0, "avatar_5_feature2_9", new short[2] { 14, 22 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3444u, 5, global::Config.EAvatarElementsType.Feature2, 10, 0, 0.8f, new float[2]
			{
				32f,
				38f
			}, false, 0, "avatar_5_feature2_10", new short[2] { 28, 6 }, 0, false, null, -1, false, false, false, null));
			// This is the first Feature2 step at 0.7f, covering indices 11 to 15. Of these,
			// indices 13, 14 and 15 have the eighth argument set to true.
			_dataArray.Add(new global::Config.AvatarElementsItem(3445u, 5, global::Config.EAvatarElementsType.Feature2, 11, 0, 0.7f, new float[2]
			{
				19f,
				7f
			}, false, 0, "avatar_5_feature2_11", new short[2] { 37, 40 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3446u, 5, global::Config.EAvatarElementsType.Feature2, 12, 0, 0.7f, new float[2]
			{
				13f,
				15f
			}, false, 0, "avatar_5_feature2_12", new short[2] { 19, 24 }, 0, false, null, -1, false, false, false, null));
			// Index 13 (id 3447u) is the first of three consecutive Feature2 records with the
			// eighth argument true.
			_dataArray.Add(new global::Config.AvatarElementsItem(3447u, 5, global::Config.EAvatarElementsType.Feature2, 13, 0, 0.7f, new float[2]
			{
				22f,
				39f
			}, true, 0, "avatar_5_feature2_13", new short[2] { 48, 9 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3448u, 5, global::Config.EAvatarElementsType.Feature2, 14, 0, 0.7f, new float[2]
			{
				22f,
				23f
			}, true, 0, "avatar_5_feature2_14", new short[2] { 51, 22 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3449u, 5, global::Config.EAvatarElementsType.Feature2, 15, 0, 0.7f, new float[2]
			{
				54f,
				25f
			}, true, 0, "avatar_5_feature2_15", new short[2] { 4, 4 }, 0, false, null, -1, false, false, false, null));
			// This is the 0.6f step, covering indices 16 to 18. Index 18 has the eighth argument
			// set to true.
			_dataArray.Add(new global::Config.AvatarElementsItem(3450u, 5, global::Config.EAvatarElementsType.Feature2, 16, 0, 0.6f, new float[2]
			{
				49f,
				14f
			}, false, 0, "avatar_5_feature2_16", new short[2] { 29, 30 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3451u, 5, global::Config.EAvatarElementsType.Feature2, 17, 0, 0.6f, new float[2]
			{
				19f,
				44f
			}, false, 0, "avatar_5_feature2_17", new short[2] { 20, 16 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3452u, 5, global::Config.EAvatarElementsType.Feature2, 18, 0, 0.6f, new float[2]
			{
				53f,
				8f
			}, true, 0, "avatar_5_feature2_18", new short[2] { 11, 8 }, 0, false, null, -1, false, false, false, null));
			// The sixth argument drops by 0.2 here, from 0.6f at index 18 to 0.4f at index 19. It
			// is the largest single step in the Feature2 run.
			_dataArray.Add(new global::Config.AvatarElementsItem(3453u, 5, global::Config.EAvatarElementsType.Feature2, 19, 0, 0.4f, new float[2]
			{
				53f,
				38f
			}, true, 0, "avatar_5_feature2_19", new short[2] { 21, 29 }, 0, false, null, -1, false, false, false, null));
			// Index 20 is the last Feature2 record and has the lowest sixth argument in the
			// method, 0.3f.
			_dataArray.Add(new global::Config.AvatarElementsItem(3454u, 5, global::Config.EAvatarElementsType.Feature2, 20, 0, 0.3f, new float[2]
			{
				53f,
				32f
			}, false, 0, "avatar_5_feature2_20", new short[2] { 28, 46 }, 0, false, null, -1, false, false, false, null));
			// Each wrinkle type has a single record, all with index 1 and 1f as the sixth
			// argument. Their fifth arguments are negative: -65, -100 and -35. Outside Feature1,
			// these are the only non-zero fifth arguments among records with 5 as the second
			// argument.
			_dataArray.Add(new global::Config.AvatarElementsItem(3455u, 5, global::Config.EAvatarElementsType.Wrinkle1, 1, -65, 1f, new float[2]
			{
				25f,
				36f
			}, false, 0, "avatar_5_wrinkle1_1", new short[2] { 42, 47 }, 0, false, null, -1, false, false, false, null));
			// Wrinkle2 and Wrinkle3 leave the float pair at its default zeros, while Wrinkle1
			// carries {25f, 36f}.
			_dataArray.Add(new global::Config.AvatarElementsItem(3456u, 5, global::Config.EAvatarElementsType.Wrinkle2, 1, -100, 1f, new float[2], false, 0, "avatar_5_wrinkle2_1", new short[2] { 40, 29 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3457u, 5, global::Config.EAvatarElementsType.Wrinkle3, 1, -35, 1f, new float[2], false, 0, "avatar_5_wrinkle3_1", new short[2] { 22, 16 }, 0, false, null, -1, false, false, false, null));
			// This starts the records with 6 as the second argument, which run to the end of the
			// method. All of them share the short pair {360, 440} and the sixth argument 1f. Index
			// 0 has a Cloth and a ClothSkin record but no ClothColor. From index 1 on, each index
			// k has a Cloth record with id 3460 + 3(k - 1), followed by a ClothColor record and a
			// ClothSkin record. For example, k = 6 gives ids 3475u, 3476u and 3477u.
			_dataArray.Add(new global::Config.AvatarElementsItem(3458u, 6, global::Config.EAvatarElementsType.Cloth, 0, 0, 1f, new float[2], false, 0, "avatar_6_cloth_0", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Every ClothSkin record here has the float pair {180f, 306f} and 1 as its ninth
			// argument. Cloth records leave the pair at zeros with ninth argument 0. ClothColor
			// records also use zeros but have ninth argument 4. That makes the ninth argument
			// enough to tell the three types apart.
			_dataArray.Add(new global::Config.AvatarElementsItem(3459u, 6, global::Config.EAvatarElementsType.ClothSkin, 0, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_0", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Within each triple, the thirteenth argument is the same on all three records. It is
			// true only for indices 1, 2, 10, 11, 19, 22 and 25. Only the Cloth record of a triple
			// carries a non-zero fifth argument; ClothColor and ClothSkin keep 0.
			_dataArray.Add(new global::Config.AvatarElementsItem(3460u, 6, global::Config.EAvatarElementsType.Cloth, 1, -50, 1f, new float[2], false, 0, "avatar_6_cloth_1", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			// ClothColor records all look the same apart from the id, index and string. The zero
			// float pair and ninth argument 4 recur on every index from 1 to 25.
			_dataArray.Add(new global::Config.AvatarElementsItem(3461u, 6, global::Config.EAvatarElementsType.ClothColor, 1, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_1", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3462u, 6, global::Config.EAvatarElementsType.ClothSkin, 1, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_1", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			// Index 2 gives Cloth id 3460 + 3 = 3463u, with fifth argument 25 and the thirteenth
			// argument true.
			_dataArray.Add(new global::Config.AvatarElementsItem(3463u, 6, global::Config.EAvatarElementsType.Cloth, 2, 25, 1f, new float[2], false, 0, "avatar_6_cloth_2", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3464u, 6, global::Config.EAvatarElementsType.ClothColor, 2, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_2", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3465u, 6, global::Config.EAvatarElementsType.ClothSkin, 2, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_2", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			// Index 3 has a fifth argument of 0, like index 0 and index 12.
			_dataArray.Add(new global::Config.AvatarElementsItem(3466u, 6, global::Config.EAvatarElementsType.Cloth, 3, 0, 1f, new float[2], false, 0, "avatar_6_cloth_3", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3467u, 6, global::Config.EAvatarElementsType.ClothColor, 3, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_3", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3468u, 6, global::Config.EAvatarElementsType.ClothSkin, 3, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_3", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// For indices 1 to 9, the Cloth fifth arguments run -50, 25, 0, 50, 75, 60, 90, 100
			// and 125. Indices 10 to 18 repeat that exact sequence, together with the same
			// thirteenth-argument values.
			_dataArray.Add(new global::Config.AvatarElementsItem(3469u, 6, global::Config.EAvatarElementsType.Cloth, 4, 50, 1f, new float[2], false, 0, "avatar_6_cloth_4", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3470u, 6, global::Config.EAvatarElementsType.ClothColor, 4, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_4", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3471u, 6, global::Config.EAvatarElementsType.ClothSkin, 4, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_4", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3472u, 6, global::Config.EAvatarElementsType.Cloth, 5, 75, 1f, new float[2], false, 0, "avatar_6_cloth_5", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3473u, 6, global::Config.EAvatarElementsType.ClothColor, 5, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_5", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3474u, 6, global::Config.EAvatarElementsType.ClothSkin, 5, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_5", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Index 6 (fifth argument 60) breaks the otherwise rising run from index 3 to index 9,
			// sitting between 75 and 90.
			_dataArray.Add(new global::Config.AvatarElementsItem(3475u, 6, global::Config.EAvatarElementsType.Cloth, 6, 60, 1f, new float[2], false, 0, "avatar_6_cloth_6", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3476u, 6, global::Config.EAvatarElementsType.ClothColor, 6, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_6", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3477u, 6, global::Config.EAvatarElementsType.ClothSkin, 6, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_6", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3478u, 6, global::Config.EAvatarElementsType.Cloth, 7, 90, 1f, new float[2], false, 0, "avatar_6_cloth_7", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3479u, 6, global::Config.EAvatarElementsType.ClothColor, 7, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_7", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3480u, 6, global::Config.EAvatarElementsType.ClothSkin, 7, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_7", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Index 8 has a Cloth fifth argument of 100. Index 17 (id 3508u) matches it.
			_dataArray.Add(new global::Config.AvatarElementsItem(3481u, 6, global::Config.EAvatarElementsType.Cloth, 8, 100, 1f, new float[2], false, 0, "avatar_6_cloth_8", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3482u, 6, global::Config.EAvatarElementsType.ClothColor, 8, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_8", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3483u, 6, global::Config.EAvatarElementsType.ClothSkin, 8, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_8", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// 125 is the largest fifth argument in the method. It appears on Cloth indices 9, 18,
			// 21 and 24.
			_dataArray.Add(new global::Config.AvatarElementsItem(3484u, 6, global::Config.EAvatarElementsType.Cloth, 9, 125, 1f, new float[2], false, 0, "avatar_6_cloth_9", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3485u, 6, global::Config.EAvatarElementsType.ClothColor, 9, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_9", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3486u, 6, global::Config.EAvatarElementsType.ClothSkin, 9, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_9", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Index 10 restarts the repeating sequence at -50 with the thirteenth argument true,
			// mirroring index 1. Its Cloth id is 3460 + 27 = 3487u.
			_dataArray.Add(new global::Config.AvatarElementsItem(3487u, 6, global::Config.EAvatarElementsType.Cloth, 10, -50, 1f, new float[2], false, 0, "avatar_6_cloth_10", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3488u, 6, global::Config.EAvatarElementsType.ClothColor, 10, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_10", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3489u, 6, global::Config.EAvatarElementsType.ClothSkin, 10, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_10", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			// Index 11 mirrors index 2: fifth argument 25, with the thirteenth argument true on
			// all three of its records.
			_dataArray.Add(new global::Config.AvatarElementsItem(3490u, 6, global::Config.EAvatarElementsType.Cloth, 11, 25, 1f, new float[2], false, 0, "avatar_6_cloth_11", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3491u, 6, global::Config.EAvatarElementsType.ClothColor, 11, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_11", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3492u, 6, global::Config.EAvatarElementsType.ClothSkin, 11, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_11", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			// Index 12 mirrors index 3, with a fifth argument of 0 and the thirteenth argument
			// false.
			_dataArray.Add(new global::Config.AvatarElementsItem(3493u, 6, global::Config.EAvatarElementsType.Cloth, 12, 0, 1f, new float[2], false, 0, "avatar_6_cloth_12", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3494u, 6, global::Config.EAvatarElementsType.ClothColor, 12, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_12", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3495u, 6, global::Config.EAvatarElementsType.ClothSkin, 12, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_12", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Indices 13 to 18 go on repeating indices 4 to 9: 50, 75, 60, 90, 100 and 125.
			_dataArray.Add(new global::Config.AvatarElementsItem(3496u, 6, global::Config.EAvatarElementsType.Cloth, 13, 50, 1f, new float[2], false, 0, "avatar_6_cloth_13", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3497u, 6, global::Config.EAvatarElementsType.ClothColor, 13, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_13", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3498u, 6, global::Config.EAvatarElementsType.ClothSkin, 13, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_13", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3499u, 6, global::Config.EAvatarElementsType.Cloth, 14, 75, 1f, new float[2], false, 0, "avatar_6_cloth_14", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3500u, 6, global::Config.EAvatarElementsType.ClothColor, 14, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_14", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3501u, 6, global::Config.EAvatarElementsType.ClothSkin, 14, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_14", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Index 15 repeats the 60 of index 6.
			_dataArray.Add(new global::Config.AvatarElementsItem(3502u, 6, global::Config.EAvatarElementsType.Cloth, 15, 60, 1f, new float[2], false, 0, "avatar_6_cloth_15", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3503u, 6, global::Config.EAvatarElementsType.ClothColor, 15, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_15", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3504u, 6, global::Config.EAvatarElementsType.ClothSkin, 15, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_15", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Index 16 repeats the 90 of index 7.
			_dataArray.Add(new global::Config.AvatarElementsItem(3505u, 6, global::Config.EAvatarElementsType.Cloth, 16, 90, 1f, new float[2], false, 0, "avatar_6_cloth_16", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3506u, 6, global::Config.EAvatarElementsType.ClothColor, 16, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_16", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3507u, 6, global::Config.EAvatarElementsType.ClothSkin, 16, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_16", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3508u, 6, global::Config.EAvatarElementsType.Cloth, 17, 100, 1f, new float[2], false, 0, "avatar_6_cloth_17", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3509u, 6, global::Config.EAvatarElementsType.ClothColor, 17, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_17", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3510u, 6, global::Config.EAvatarElementsType.ClothSkin, 17, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_17", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Index 18 closes the repeated block with 125, matching index 9.
			_dataArray.Add(new global::Config.AvatarElementsItem(3511u, 6, global::Config.EAvatarElementsType.Cloth, 18, 125, 1f, new float[2], false, 0, "avatar_6_cloth_18", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3512u, 6, global::Config.EAvatarElementsType.ClothColor, 18, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_18", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3513u, 6, global::Config.EAvatarElementsType.ClothSkin, 18, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_18", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// From index 19, the Cloth fifth arguments follow a new three-step cycle of 40, 80 and
			// 125. The step with 40 always carries the thirteenth argument true, and the 80 and
			// 125 steps carry false. The cycle covers indices 19 to 21 and 22 to 24, then begins
			// again at 25.
			_dataArray.Add(new global::Config.AvatarElementsItem(3514u, 6, global::Config.EAvatarElementsType.Cloth, 19, 40, 1f, new float[2], false, 0, "avatar_6_cloth_19", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3515u, 6, global::Config.EAvatarElementsType.ClothColor, 19, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_19", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3516u, 6, global::Config.EAvatarElementsType.ClothSkin, 19, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_19", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			// Index 20 is the 80 step of the first cycle, with the thirteenth argument false.
			_dataArray.Add(new global::Config.AvatarElementsItem(3517u, 6, global::Config.EAvatarElementsType.Cloth, 20, 80, 1f, new float[2], false, 0, "avatar_6_cloth_20", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3518u, 6, global::Config.EAvatarElementsType.ClothColor, 20, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_20", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3519u, 6, global::Config.EAvatarElementsType.ClothSkin, 20, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_20", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Index 21 reuses 125 and ends the first cycle.
			_dataArray.Add(new global::Config.AvatarElementsItem(3520u, 6, global::Config.EAvatarElementsType.Cloth, 21, 125, 1f, new float[2], false, 0, "avatar_6_cloth_21", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3521u, 6, global::Config.EAvatarElementsType.ClothColor, 21, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_21", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3522u, 6, global::Config.EAvatarElementsType.ClothSkin, 21, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_21", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Index 22 starts the second cycle at 40 with the thirteenth argument true. Its Cloth
			// id is 3460 + 63 = 3523u.
			_dataArray.Add(new global::Config.AvatarElementsItem(3523u, 6, global::Config.EAvatarElementsType.Cloth, 22, 40, 1f, new float[2], false, 0, "avatar_6_cloth_22", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3524u, 6, global::Config.EAvatarElementsType.ClothColor, 22, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_22", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3525u, 6, global::Config.EAvatarElementsType.ClothSkin, 22, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_22", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			// Index 23 is the 80 step of the second cycle.
			_dataArray.Add(new global::Config.AvatarElementsItem(3526u, 6, global::Config.EAvatarElementsType.Cloth, 23, 80, 1f, new float[2], false, 0, "avatar_6_cloth_23", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3527u, 6, global::Config.EAvatarElementsType.ClothColor, 23, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_23", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3528u, 6, global::Config.EAvatarElementsType.ClothSkin, 23, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_23", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Index 24 ends the second cycle with 125.
			_dataArray.Add(new global::Config.AvatarElementsItem(3529u, 6, global::Config.EAvatarElementsType.Cloth, 24, 125, 1f, new float[2], false, 0, "avatar_6_cloth_24", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3530u, 6, global::Config.EAvatarElementsType.ClothColor, 24, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_24", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3531u, 6, global::Config.EAvatarElementsType.ClothSkin, 24, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_24", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
			// Index 25 begins a third cycle at 40 with the thirteenth argument true, but only this
			// one index is present.
			_dataArray.Add(new global::Config.AvatarElementsItem(3532u, 6, global::Config.EAvatarElementsType.Cloth, 25, 40, 1f, new float[2], false, 0, "avatar_6_cloth_25", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			_dataArray.Add(new global::Config.AvatarElementsItem(3533u, 6, global::Config.EAvatarElementsType.ClothColor, 25, 0, 1f, new float[2], false, 4, "avatar_6_clothcolor_25", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
			// This is the last record and closes the id range. Its id is 3460 + 72 + 2 = 3534u,
			// the ClothSkin of index 25, and it carries the same {180f, 306f} pair and ninth
			// argument 1 as every other ClothSkin.
			_dataArray.Add(new global::Config.AvatarElementsItem(3534u, 6, global::Config.EAvatarElementsType.ClothSkin, 25, 0, 1f, new float[2]
			{
				180f,
				306f
			}, false, 1, "avatar_6_clothskin_25", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
		}
	}
}
