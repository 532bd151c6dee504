/*
 * Appends 101 avatar element records, with ids running from 4040 to 4140 in steps of one, to
 * _dataArray, and builds each AvatarElementsItem inline from literal values. The records fall into
 * two runs by the second constructor argument. Group 6 holds more Hair2 entries, then the
 * Feature1, Feature2 and Wrinkle entries. Group 251 holds cloth, eye, brow, nose, mouth and Hair1
 * entries. Each Part entry sits directly after the entry it points back to and carries that
 * entry's index among its own arguments. No input is read and nothing branches, so _dataArray is
 * the only state touched, and it receives the records in the written order.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
	public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Adds every record in one straight sequence with no loops or conditions. Each id is a
		/// uint literal one greater than the previous. Inserting an entry in the middle therefore
		/// means renumbering the ids that follow, or accepting a gap or duplicate in the run.
		/// </summary>
		private void CreateItems40()
		{
			// The name string follows the pattern avatar_{second argument}_{lowercased
			// type}_{fourth argument}, so 6, Hair2 and 35 give avatar_6_hair2_35. new float[2]
			// with no initializer is two zeros. Every group 6 Hair2 entry here shares the size
			// pair 141, 270 and the small int 6 before the name. The final string array alternates
			// a short key with a hair/ path, and the number in each path is one less than the
			// entry's fourth argument: index 35 gives female_hairtop_34.
			_dataArray.Add(new AvatarElementsItem(4040u, 6, EAvatarElementsType.Hair2, 35, 0, 1f, new float[2], false, 6, "avatar_6_hair2_35", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair/hairtop",
				"hair/female_hairtop_34"
			}));
			// The key can be a bare hair instead of hair/hairtop. The path prefix then becomes
			// female_hair_, still numbered one below the index: 36 gives _35.
			_dataArray.Add(new AvatarElementsItem(4041u, 6, EAvatarElementsType.Hair2, 36, 0, 1f, new float[2], false, 6, "avatar_6_hair2_36", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair",
				"hair/female_hair_35"
			}));
			_dataArray.Add(new AvatarElementsItem(4042u, 6, EAvatarElementsType.Hair2, 37, 0, 1f, new float[2], false, 6, "avatar_6_hair2_37", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair/hairtop",
				"hair/female_hairtop_36"
			}));
			// Four strings form two key and path pairs. The _l and _r keys point at the same path,
			// female_double_hairdown_37. Both double_hairdown entries in this method are followed
			// by a Hair2Part record.
			_dataArray.Add(new AvatarElementsItem(4043u, 6, EAvatarElementsType.Hair2, 38, 0, 1f, new float[2], false, 6, "avatar_6_hair2_38", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hairdown_double_l",
				"hair/female_double_hairdown_37",
				"hairdown_double_r",
				"hair/female_double_hairdown_37"
			}));
			// In this Hair2Part record the fourth argument restarts at 1 and the small int before
			// the name is 4 rather than 6. The int after the size pair is 38, which equals the
			// fourth argument of the Hair2 entry just above, and the string array is null. The
			// name adds _part_1 to that parent's name, so avatar_6_hair2_38 becomes
			// avatar_6_hair2_38_part_1.
			_dataArray.Add(new AvatarElementsItem(4044u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_38_part_1", new short[]
			{
				141,
				270
			}, 38, false, null, -1, false, false, false, null));
			// A hairup pair plus a hairtop pair gives four strings, and both paths carry 38 for
			// index 39. The Hair2Part record right after points back with 39.
			_dataArray.Add(new AvatarElementsItem(4045u, 6, EAvatarElementsType.Hair2, 39, 0, 1f, new float[2], false, 6, "avatar_6_hair2_39", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hairup",
				"hair/female_hairup_38",
				"hair/hairtop",
				"hair/female_hairtop_38"
			}));
			_dataArray.Add(new AvatarElementsItem(4046u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_39_part_1", new short[]
			{
				141,
				270
			}, 39, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4047u, 6, EAvatarElementsType.Hair2, 40, 0, 1f, new float[2], false, 6, "avatar_6_hair2_40", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair",
				"hair/female_hair_39"
			}));
			_dataArray.Add(new AvatarElementsItem(4048u, 6, EAvatarElementsType.Hair2, 41, 0, 1f, new float[2], false, 6, "avatar_6_hair2_41", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair/hairtop",
				"hair/female_hairtop_40"
			}));
			_dataArray.Add(new AvatarElementsItem(4049u, 6, EAvatarElementsType.Hair2, 42, 0, 1f, new float[2], false, 6, "avatar_6_hair2_42", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair/hairtop",
				"hair/female_hairtop_41"
			}));
			_dataArray.Add(new AvatarElementsItem(4050u, 6, EAvatarElementsType.Hair2, 43, 0, 1f, new float[2], false, 6, "avatar_6_hair2_43", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hairdown_double_l",
				"hair/female_double_hairdown_42",
				"hairdown_double_r",
				"hair/female_double_hairdown_42"
			}));
			_dataArray.Add(new AvatarElementsItem(4051u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_43_part_1", new short[]
			{
				141,
				270
			}, 43, false, null, -1, false, false, false, null));
			// Single-pair entries can have parts too. This hairtop entry with index 44 is followed
			// by a part whose back-reference is 44.
			_dataArray.Add(new AvatarElementsItem(4052u, 6, EAvatarElementsType.Hair2, 44, 0, 1f, new float[2], false, 6, "avatar_6_hair2_44", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair/hairtop",
				"hair/female_hairtop_43"
			}));
			_dataArray.Add(new AvatarElementsItem(4053u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_44_part_1", new short[]
			{
				141,
				270
			}, 44, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4054u, 6, EAvatarElementsType.Hair2, 45, 0, 1f, new float[2], false, 6, "avatar_6_hair2_45", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hairup",
				"hair/female_hairup_44",
				"hair/hairtop",
				"hair/female_hairtop_44"
			}));
			_dataArray.Add(new AvatarElementsItem(4055u, 6, EAvatarElementsType.Hair2, 46, 0, 1f, new float[2], false, 6, "avatar_6_hair2_46", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair/hairtop",
				"hair/female_hairtop_45"
			}));
			_dataArray.Add(new AvatarElementsItem(4056u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_46_part_1", new short[]
			{
				141,
				270
			}, 46, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4057u, 6, EAvatarElementsType.Hair2, 47, 0, 1f, new float[2], false, 6, "avatar_6_hair2_47", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair/hairtop",
				"hair/female_hairtop_46"
			}));
			_dataArray.Add(new AvatarElementsItem(4058u, 6, EAvatarElementsType.Hair2, 48, 0, 1f, new float[2], false, 6, "avatar_6_hair2_48", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair/hairtop",
				"hair/female_hairtop_47"
			}));
			_dataArray.Add(new AvatarElementsItem(4059u, 6, EAvatarElementsType.Hair2, 49, 0, 1f, new float[2], false, 6, "avatar_6_hair2_49", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hairup",
				"hair/female_hairup_48",
				"hair/hairtop",
				"hair/female_hairtop_48"
			}));
			_dataArray.Add(new AvatarElementsItem(4060u, 6, EAvatarElementsType.Hair2Part, 1, 0, 1f, new float[2], false, 4, "avatar_6_hair2_49_part_1", new short[]
			{
				141,
				270
			}, 49, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4061u, 6, EAvatarElementsType.Hair2, 50, 0, 1f, new float[2], false, 6, "avatar_6_hair2_50", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair/hairtop",
				"hair/female_hairtop_49"
			}));
			_dataArray.Add(new AvatarElementsItem(4062u, 6, EAvatarElementsType.Hair2, 51, 0, 1f, new float[2], false, 6, "avatar_6_hair2_51", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hair/hairtop",
				"hair/female_hairtop_50"
			}));
			// Four consecutive entries, indexes 52 to 55, use the hairup plus hairtop shape, and
			// none of them is followed by a part. The shape of the string array therefore does not
			// decide whether a part record exists.
			_dataArray.Add(new AvatarElementsItem(4063u, 6, EAvatarElementsType.Hair2, 52, 0, 1f, new float[2], false, 6, "avatar_6_hair2_52", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hairup",
				"hair/female_hairup_51",
				"hair/hairtop",
				"hair/female_hairtop_51"
			}));
			_dataArray.Add(new AvatarElementsItem(4064u, 6, EAvatarElementsType.Hair2, 53, 0, 1f, new float[2], false, 6, "avatar_6_hair2_53", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hairup",
				"hair/female_hairup_52",
				"hair/hairtop",
				"hair/female_hairtop_52"
			}));
			_dataArray.Add(new AvatarElementsItem(4065u, 6, EAvatarElementsType.Hair2, 54, 0, 1f, new float[2], false, 6, "avatar_6_hair2_54", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hairup",
				"hair/female_hairup_53",
				"hair/hairtop",
				"hair/female_hairtop_53"
			}));
			_dataArray.Add(new AvatarElementsItem(4066u, 6, EAvatarElementsType.Hair2, 55, 0, 1f, new float[2], false, 6, "avatar_6_hair2_55", new short[]
			{
				141,
				270
			}, 0, false, null, -1, false, false, false, new string[]
			{
				"hairup",
				"hair/female_hairup_54",
				"hair/hairtop",
				"hair/female_hairtop_54"
			}));
			// Feature1 index 1 differs from the rest of the Feature1 run. Its fifth argument is 0,
			// its float pair is two zeros and its size pair is 1, 1. Indexes 2 to 20 all carry a
			// nonzero fifth argument, a float pair that is not all zero, and larger size pairs.
			_dataArray.Add(new AvatarElementsItem(4067u, 6, EAvatarElementsType.Feature1, 1, 0, 1f, new float[2], false, 0, "avatar_6_feature1_1", new short[]
			{
				1,
				1
			}, 0, false, null, -1, false, false, false, null));
			// The fifth argument in the Feature1 run never rises as the index grows. It is 100 at
			// indexes 2 and 3, then 80, 70, 70, 60, 60, four 50s, four 40s, two 30s, and finally
			// two 20s at indexes 19 and 20. Nothing in the method enforces this order, so
			// reordered or inserted entries must keep it by hand.
			_dataArray.Add(new AvatarElementsItem(4068u, 6, EAvatarElementsType.Feature1, 2, 100, 1f, new float[2]
			{
				16f,
				39f
			}, false, 0, "avatar_6_feature1_2", new short[]
			{
				10,
				5
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4069u, 6, EAvatarElementsType.Feature1, 3, 100, 1f, new float[2]
			{
				18f,
				32f
			}, false, 0, "avatar_6_feature1_3", new short[]
			{
				10,
				14
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4070u, 6, EAvatarElementsType.Feature1, 4, 80, 1f, new float[2]
			{
				10f,
				18f
			}, false, 0, "avatar_6_feature1_4", new short[]
			{
				67,
				38
			}, 0, false, null, -1, false, false, false, null));
			// Only three entries in this method set the middle of the three bools after -1 to
			// true: this one, Feature1 index 14 and Feature2 index 4. All three pair that flag
			// with a float pair of small values (1, 2 here; 0, 2 and 1, -1 for the others), while
			// neighbouring entries use values in the tens.
			_dataArray.Add(new AvatarElementsItem(4071u, 6, EAvatarElementsType.Feature1, 5, 70, 1f, new float[2]
			{
				1f,
				2f
			}, false, 2, "avatar_6_feature1_5", new short[]
			{
				55,
				31
			}, 0, false, null, -1, false, true, false, null));
			// The bool right after the float pair is true here. Within Feature1 it is set only at
			// indexes 6, 7, 18 and 20, and each of those entries keeps the small int before the
			// name at 0.
			_dataArray.Add(new AvatarElementsItem(4072u, 6, EAvatarElementsType.Feature1, 6, 70, 1f, new float[2]
			{
				67f,
				41f
			}, true, 0, "avatar_6_feature1_6", new short[]
			{
				3,
				3
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4073u, 6, EAvatarElementsType.Feature1, 7, 60, 1f, new float[2]
			{
				18f,
				41f
			}, true, 0, "avatar_6_feature1_7", new short[]
			{
				3,
				3
			}, 0, false, null, -1, false, false, false, null));
			// The small int before the name is 2 at index 5 and across the unbroken stretch of
			// indexes 8 to 15. Indexes 2 to 4, 6, 7 and 16 to 20 use 0.
			_dataArray.Add(new AvatarElementsItem(4074u, 6, EAvatarElementsType.Feature1, 8, 60, 1f, new float[2]
			{
				37.5f,
				64f
			}, false, 2, "avatar_6_feature1_8", new short[]
			{
				15,
				10
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4075u, 6, EAvatarElementsType.Feature1, 9, 50, 1f, new float[2]
			{
				27f,
				62f
			}, false, 2, "avatar_6_feature1_9", new short[]
			{
				37,
				14
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4076u, 6, EAvatarElementsType.Feature1, 10, 50, 1f, new float[2]
			{
				37f,
				64f
			}, false, 2, "avatar_6_feature1_10", new short[]
			{
				14,
				8
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4077u, 6, EAvatarElementsType.Feature1, 11, 50, 1f, new float[2]
			{
				37f,
				60f
			}, false, 2, "avatar_6_feature1_11", new short[]
			{
				17,
				12
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4078u, 6, EAvatarElementsType.Feature1, 12, 50, 1f, new float[2]
			{
				41f,
				58f
			}, false, 2, "avatar_6_feature1_12", new short[]
			{
				7,
				13
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4079u, 6, EAvatarElementsType.Feature1, 13, 40, 1f, new float[2]
			{
				42f,
				64f
			}, false, 2, "avatar_6_feature1_13", new short[]
			{
				6,
				5
			}, 0, false, null, -1, false, false, false, null));
			// Index 14 has a float pair of 0, 2, zero in only one component. It is the second of
			// the three entries with the middle bool after -1 set.
			_dataArray.Add(new AvatarElementsItem(4080u, 6, EAvatarElementsType.Feature1, 14, 40, 1f, new float[2]
			{
				0f,
				2f
			}, false, 2, "avatar_6_feature1_14", new short[]
			{
				66,
				13
			}, 0, false, null, -1, false, true, false, null));
			_dataArray.Add(new AvatarElementsItem(4081u, 6, EAvatarElementsType.Feature1, 15, 40, 1f, new float[2]
			{
				11f,
				48f
			}, false, 2, "avatar_6_feature1_15", new short[]
			{
				66,
				12
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4082u, 6, EAvatarElementsType.Feature1, 16, 40, 1f, new float[2]
			{
				12f,
				32f
			}, false, 0, "avatar_6_feature1_16", new short[]
			{
				63,
				25
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4083u, 6, EAvatarElementsType.Feature1, 17, 30, 1f, new float[2]
			{
				10f,
				8f
			}, false, 0, "avatar_6_feature1_17", new short[]
			{
				68,
				56
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4084u, 6, EAvatarElementsType.Feature1, 18, 30, 1f, new float[2]
			{
				13f,
				17f
			}, true, 0, "avatar_6_feature1_18", new short[]
			{
				61,
				38
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4085u, 6, EAvatarElementsType.Feature1, 19, 20, 1f, new float[2]
			{
				17f,
				35f
			}, false, 0, "avatar_6_feature1_19", new short[]
			{
				55,
				10
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4086u, 6, EAvatarElementsType.Feature1, 20, 20, 1f, new float[2]
			{
				19f,
				42f
			}, true, 0, "avatar_6_feature1_20", new short[]
			{
				52,
				10
			}, 0, false, null, -1, false, false, false, null));
			// Feature2 index 1 has the same zero fifth argument, all-zero float pair and 1, 1 size
			// pair as Feature1 index 1. From here to the end of the Feature2 run the fifth
			// argument stays 0, and the sixth argument varies instead.
			_dataArray.Add(new AvatarElementsItem(4087u, 6, EAvatarElementsType.Feature2, 1, 0, 1f, new float[2], false, 0, "avatar_6_feature2_1", new short[]
			{
				1,
				1
			}, 0, false, null, -1, false, false, false, null));
			// The sixth argument in Feature2 never rises with the index. It is 0.9 for indexes 2
			// to 6, 0.8 for 7 to 11, 0.7 for 12 to 15 and 0.6 for 16 to 18, then 0.4 at 19 and 0.3
			// at 20. Every other entry in this method passes 1f.
			_dataArray.Add(new AvatarElementsItem(4088u, 6, EAvatarElementsType.Feature2, 2, 0, 0.9f, new float[2]
			{
				24f,
				33f
			}, false, 0, "avatar_6_feature2_2", new short[]
			{
				33,
				13
			}, 0, false, null, -1, false, false, false, null));
			// Index 3 is the only Feature2 entry whose small int before the name is 2; every other
			// Feature2 entry uses 0.
			_dataArray.Add(new AvatarElementsItem(4089u, 6, EAvatarElementsType.Feature2, 3, 0, 0.9f, new float[2]
			{
				29f,
				17f
			}, false, 2, "avatar_6_feature2_3", new short[]
			{
				31,
				3
			}, 0, false, null, -1, false, false, false, null));
			// This is the only float pair in the method with a negative component (1, -1). It is
			// also the third entry with the middle bool after -1 set.
			_dataArray.Add(new AvatarElementsItem(4090u, 6, EAvatarElementsType.Feature2, 4, 0, 0.9f, new float[2]
			{
				1f,
				-1f
			}, false, 0, "avatar_6_feature2_4", new short[]
			{
				54,
				16
			}, 0, false, null, -1, false, true, false, null));
			// Within Feature2, the bool right after the float pair is set at indexes 5, 6, 10, 11
			// and 13 to 19. Indexes 1 to 4, 7 to 9, 12 and 20 leave it false.
			_dataArray.Add(new AvatarElementsItem(4091u, 6, EAvatarElementsType.Feature2, 5, 0, 0.9f, new float[2]
			{
				34f,
				12f
			}, true, 0, "avatar_6_feature2_5", new short[]
			{
				3,
				3
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4092u, 6, EAvatarElementsType.Feature2, 6, 0, 0.9f, new float[2]
			{
				52f,
				12f
			}, true, 0, "avatar_6_feature2_6", new short[]
			{
				2,
				3
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4093u, 6, EAvatarElementsType.Feature2, 7, 0, 0.8f, new float[2]
			{
				20f,
				23f
			}, false, 0, "avatar_6_feature2_7", new short[]
			{
				11,
				14
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4094u, 6, EAvatarElementsType.Feature2, 8, 0, 0.8f, new float[2]
			{
				58f,
				24f
			}, false, 0, "avatar_6_feature2_8", new short[]
			{
				14,
				20
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4095u, 6, EAvatarElementsType.Feature2, 9, 0, 0.8f, new float[2]
			{
				59f,
				27f
			}, false, 0, "avatar_6_feature2_9", new short[]
			{
				12,
				16
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4096u, 6, EAvatarElementsType.Feature2, 10, 0, 0.8f, new float[2]
			{
				32f,
				35f
			}, true, 0, "avatar_6_feature2_10", new short[]
			{
				25,
				6
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4097u, 6, EAvatarElementsType.Feature2, 11, 0, 0.8f, new float[2]
			{
				23f,
				20f
			}, true, 0, "avatar_6_feature2_11", new short[]
			{
				42,
				22
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4098u, 6, EAvatarElementsType.Feature2, 12, 0, 0.7f, new float[2]
			{
				14f,
				13f
			}, false, 0, "avatar_6_feature2_12", new short[]
			{
				19,
				25
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4099u, 6, EAvatarElementsType.Feature2, 13, 0, 0.7f, new float[2]
			{
				24f,
				33f
			}, true, 0, "avatar_6_feature2_13", new short[]
			{
				43,
				9
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4100u, 6, EAvatarElementsType.Feature2, 14, 0, 0.7f, new float[2]
			{
				19f,
				22f
			}, true, 0, "avatar_6_feature2_14", new short[]
			{
				51,
				21
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4101u, 6, EAvatarElementsType.Feature2, 15, 0, 0.7f, new float[2]
			{
				48f,
				23f
			}, true, 0, "avatar_6_feature2_15", new short[]
			{
				3,
				3
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4102u, 6, EAvatarElementsType.Feature2, 16, 0, 0.6f, new float[2]
			{
				20f,
				29f
			}, true, 0, "avatar_6_feature2_16", new short[]
			{
				48,
				29
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4103u, 6, EAvatarElementsType.Feature2, 17, 0, 0.6f, new float[2]
			{
				16f,
				38f
			}, true, 0, "avatar_6_feature2_17", new short[]
			{
				20,
				20
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4104u, 6, EAvatarElementsType.Feature2, 18, 0, 0.6f, new float[2]
			{
				47f,
				7f
			}, true, 0, "avatar_6_feature2_18", new short[]
			{
				9,
				7
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4105u, 6, EAvatarElementsType.Feature2, 19, 0, 0.4f, new float[2]
			{
				47f,
				34f
			}, true, 0, "avatar_6_feature2_19", new short[]
			{
				32,
				36
			}, 0, false, null, -1, false, false, false, null));
			// Index 20 closes the Feature2 run with the lowest sixth argument, 0.3, and clears the
			// bool after the float pair. The Wrinkle entries follow immediately with the next id.
			_dataArray.Add(new AvatarElementsItem(4106u, 6, EAvatarElementsType.Feature2, 20, 0, 0.3f, new float[2]
			{
				48f,
				29f
			}, false, 0, "avatar_6_feature2_20", new short[]
			{
				27,
				38
			}, 0, false, null, -1, false, false, false, null));
			// The three wrinkle entries are the only ones here with a negative fifth argument: -65
			// for Wrinkle1, -100 for Wrinkle2 and -35 for Wrinkle3. Each wrinkle type appears only
			// at index 1, and only Wrinkle1 carries a nonzero float pair.
			_dataArray.Add(new AvatarElementsItem(4107u, 6, EAvatarElementsType.Wrinkle1, 1, -65, 1f, new float[2]
			{
				30f,
				65f
			}, false, 0, "avatar_6_wrinkle1_1", new short[]
			{
				28,
				51
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4108u, 6, EAvatarElementsType.Wrinkle2, 1, -100, 1f, new float[2], false, 0, "avatar_6_wrinkle2_1", new short[]
			{
				30,
				19
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4109u, 6, EAvatarElementsType.Wrinkle3, 1, -35, 1f, new float[2], false, 0, "avatar_6_wrinkle3_1", new short[]
			{
				20,
				6
			}, 0, false, null, -1, false, false, false, null));
			// The run switches to group 251 here. Ids continue at 4110 without a gap, and the name
			// prefix becomes avatar_251_. Cloth, ClothColor and ClothSkin come as interleaved
			// triples that share an index (1, 2, 3), and all nine use the size pair 360, 440.
			_dataArray.Add(new AvatarElementsItem(4110u, 251, EAvatarElementsType.Cloth, 1, 0, 1f, new float[2], false, 0, "avatar_251_cloth_1", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4111u, 251, EAvatarElementsType.ClothColor, 1, 0, 1f, new float[2], false, 0, "avatar_251_clothcolor_1", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Only the ClothSkin member of each triple carries a float pair (180, 269) and a small
			// int of 1 before the name. Cloth and ClothColor keep zeros in both places.
			_dataArray.Add(new AvatarElementsItem(4112u, 251, EAvatarElementsType.ClothSkin, 1, 0, 1f, new float[2]
			{
				180f,
				269f
			}, false, 1, "avatar_251_clothskin_1", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4113u, 251, EAvatarElementsType.Cloth, 2, 0, 1f, new float[2], false, 0, "avatar_251_cloth_2", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4114u, 251, EAvatarElementsType.ClothColor, 2, 0, 1f, new float[2], false, 0, "avatar_251_clothcolor_2", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4115u, 251, EAvatarElementsType.ClothSkin, 2, 0, 1f, new float[2]
			{
				180f,
				269f
			}, false, 1, "avatar_251_clothskin_2", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4116u, 251, EAvatarElementsType.Cloth, 3, 0, 1f, new float[2], false, 0, "avatar_251_cloth_3", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4117u, 251, EAvatarElementsType.ClothColor, 3, 0, 1f, new float[2], false, 0, "avatar_251_clothcolor_3", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4118u, 251, EAvatarElementsType.ClothSkin, 3, 0, 1f, new float[2]
			{
				180f,
				269f
			}, false, 1, "avatar_251_clothskin_3", new short[]
			{
				360,
				440
			}, 0, false, null, -1, false, false, false, null));
			// Eye and EyeBall entries alternate with matching indexes 1 to 3 and share the size
			// pair 22, 15. Each EyeBall entry passes a small int of 5 before the name, and no
			// other entry in this method uses that value.
			_dataArray.Add(new AvatarElementsItem(4119u, 251, EAvatarElementsType.Eye, 1, 0, 1f, new float[2], false, 0, "avatar_251_eye_1", new short[]
			{
				22,
				15
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4120u, 251, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[2], false, 5, "avatar_251_eyeball_1", new short[]
			{
				22,
				15
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4121u, 251, EAvatarElementsType.Eye, 2, 0, 1f, new float[2], false, 0, "avatar_251_eye_2", new short[]
			{
				22,
				15
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4122u, 251, EAvatarElementsType.EyeBall, 2, 0, 1f, new float[2], false, 5, "avatar_251_eyeball_2", new short[]
			{
				22,
				15
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4123u, 251, EAvatarElementsType.Eye, 3, 0, 1f, new float[2], false, 0, "avatar_251_eye_3", new short[]
			{
				22,
				15
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4124u, 251, EAvatarElementsType.EyeBall, 3, 0, 1f, new float[2], false, 5, "avatar_251_eyeball_3", new short[]
			{
				22,
				15
			}, 0, false, null, -1, false, false, false, null));
			// EyeBrow, Nose and Mouth each list indexes 1 to 3 in order, with all-zero float
			// pairs. Each type has its own size pair: 22, 12; 16, 22; and 20, 11. EyeBrow uses the
			// small int 6 before the name, like the hair entries, while Nose and Mouth use 0.
			_dataArray.Add(new AvatarElementsItem(4125u, 251, EAvatarElementsType.EyeBrow, 1, 0, 1f, new float[2], false, 6, "avatar_251_eyebrow_1", new short[]
			{
				22,
				12
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4126u, 251, EAvatarElementsType.EyeBrow, 2, 0, 1f, new float[2], false, 6, "avatar_251_eyebrow_2", new short[]
			{
				22,
				12
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4127u, 251, EAvatarElementsType.EyeBrow, 3, 0, 1f, new float[2], false, 6, "avatar_251_eyebrow_3", new short[]
			{
				22,
				12
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4128u, 251, EAvatarElementsType.Nose, 1, 0, 1f, new float[2], false, 0, "avatar_251_nose_1", new short[]
			{
				16,
				22
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4129u, 251, EAvatarElementsType.Nose, 2, 0, 1f, new float[2], false, 0, "avatar_251_nose_2", new short[]
			{
				16,
				22
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4130u, 251, EAvatarElementsType.Nose, 3, 0, 1f, new float[2], false, 0, "avatar_251_nose_3", new short[]
			{
				16,
				22
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4131u, 251, EAvatarElementsType.Mouth, 1, 0, 1f, new float[2], false, 0, "avatar_251_mouth_1", new short[]
			{
				20,
				11
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4132u, 251, EAvatarElementsType.Mouth, 2, 0, 1f, new float[2], false, 0, "avatar_251_mouth_2", new short[]
			{
				20,
				11
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4133u, 251, EAvatarElementsType.Mouth, 3, 0, 1f, new float[2], false, 0, "avatar_251_mouth_3", new short[]
			{
				20,
				11
			}, 0, false, null, -1, false, false, false, null));
			// MouthPart follows the same back-reference layout as the Hair2Part entries. Its
			// fourth argument is 1, and the int after the size pair is 3, matching Mouth index 3
			// just above. Its name adds _part_1 to avatar_251_mouth_3. Unlike the hair parts, its
			// small int before the name is 0, not 4.
			_dataArray.Add(new AvatarElementsItem(4134u, 251, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], false, 0, "avatar_251_mouth_3_part_1", new short[]
			{
				20,
				11
			}, 3, false, null, -1, false, false, false, null));
			// Hair1 entries in group 251 use the size pair 114, 135 and the small int 6. They pass
			// null for the final string array, whereas every group 6 Hair2 entry passes key and
			// path strings.
			_dataArray.Add(new AvatarElementsItem(4135u, 251, EAvatarElementsType.Hair1, 1, 0, 1f, new float[2], false, 6, "avatar_251_hair1_1", new short[]
			{
				114,
				135
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4136u, 251, EAvatarElementsType.Hair1, 2, 0, 1f, new float[2], false, 6, "avatar_251_hair1_2", new short[]
			{
				114,
				135
			}, 0, false, null, -1, false, false, false, null));
			// Points back to Hair1 index 2 through the value 2 after the size pair, with the small
			// int 4 as in the Hair2Part entries. Index 3, below, is not followed by a part of its
			// own.
			_dataArray.Add(new AvatarElementsItem(4137u, 251, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_251_hair1_2_part_1", new short[]
			{
				114,
				135
			}, 2, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4138u, 251, EAvatarElementsType.Hair1, 3, 0, 1f, new float[2], false, 6, "avatar_251_hair1_3", new short[]
			{
				114,
				135
			}, 0, false, null, -1, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(4139u, 251, EAvatarElementsType.Hair1, 4, 0, 1f, new float[2], false, 6, "avatar_251_hair1_4", new short[]
			{
				114,
				135
			}, 0, false, null, -1, false, false, false, null));
			// This is the last record of the method, id 4140, and it points back to Hair1 index 4
			// with the value 4. To keep the id run unbroken, a record appended after it would take
			// 4141.
			_dataArray.Add(new AvatarElementsItem(4140u, 251, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_251_hair1_4_part_1", new short[]
			{
				114,
				135
			}, 4, false, null, -1, false, false, false, null));
		}
	}
}
