/*
 * Fills the class's _dataArray with a fixed run of 101 AvatarElementsItem records, ids 3838
 * through 3938, each built from literal arguments and added as soon as it is built. Records go in
 * strictly by ascending id, so the order of the Add calls is the order in which they enter the
 * collection. Nose entries come first, then Mouth entries with MouthPart entries mixed in, then
 * Hair1 entries with one Hair1Part. Each part entry comes right after the entry whose
 * fourth-argument number it repeats in its twelfth, short argument. There is no lookup, branching
 * or validation: every value is a constant.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using Config.Common;



namespace Config
{
public partial class AvatarElements: IEnumerable<AvatarElementsItem>, IConfigData
{
	/// <summary>
	/// Takes no input and returns nothing; its only effect is 101 Add calls on _dataArray, one per
	/// record. Nothing here checks whether an id is already present, so whether a second call would
	/// duplicate ids 3838 to 3938 depends on how _dataArray handles repeated Add calls. Because
	/// each record is appended at once, a maintainer inserting a record must keep the id run
	/// contiguous and place it where the ascending order puts it, or the ids will no longer match
	/// their position in this sequence.
	/// </summary>
	void CreateItems38()
	{
	{
		// Each record sits in its own braced block so the local name obj can be declared again for
		// the next record. Every call passes nineteen arguments in the same order: a running id,
		// 6, the element type, a number counting within that type, a second integer, a float, a
		// two-float array, a bool, an int, a name string, a two-short array, a short that is
		// nonzero only on part entries, a bool, null, -1, three bools, and a string array or null.
		var obj = new AvatarElementsItem(3838, 6, EAvatarElementsType.Nose ,26,350,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_100",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The fourth argument goes up by one per Nose entry (26, then 27), but the number at the
		// end of the name runs 100, 101, 102 and then jumps. The two cannot be worked out from
		// each other: 3843 further down has fourth argument 31 but name suffix 120.
		var obj = new AvatarElementsItem(3839, 6, EAvatarElementsType.Nose ,27,350,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_101",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The fifth argument steps down in groups across the Nose entries: 350 for fourth
		// arguments 26 and 27, 300 for 28 to 30, 250 for 31 to 33, 200 for 34 to 36, 100 for 37 to
		// 39, and 0 for 40 to 45.
		var obj = new AvatarElementsItem(3840, 6, EAvatarElementsType.Nose ,28,300,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_102",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3841, 6, EAvatarElementsType.Nose ,29,300,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_103",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3842, 6, EAvatarElementsType.Nose ,30,300,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_104",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The name suffix jumps from 104 to 120 here, while the fourth argument only moves from 30
		// to 31. The fifth argument also drops to 250, so a new suffix block and a new value step
		// start together.
		var obj = new AvatarElementsItem(3843, 6, EAvatarElementsType.Nose ,31,250,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_120",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3844, 6, EAvatarElementsType.Nose ,32,250,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_121",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3845, 6, EAvatarElementsType.Nose ,33,250,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_122",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3846, 6, EAvatarElementsType.Nose ,34,200,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_123",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3847, 6, EAvatarElementsType.Nose ,35,200,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_124",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The suffix moves to the 140 block while the fifth argument is still in its 200 step. The
		// step boundaries and the suffix blocks are not aligned, so neither one can stand in for
		// the other.
		var obj = new AvatarElementsItem(3848, 6, EAvatarElementsType.Nose ,36,200,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_140",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3849, 6, EAvatarElementsType.Nose ,37,100,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_141",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3850, 6, EAvatarElementsType.Nose ,38,100,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_142",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3851, 6, EAvatarElementsType.Nose ,39,100,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_143",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// From this entry to the last Nose entry, the fifth argument is 0. Every MouthPart, Hair1
		// and Hair1Part entry below also passes 0 in that position.
		var obj = new AvatarElementsItem(3852, 6, EAvatarElementsType.Nose ,40,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_144",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3853, 6, EAvatarElementsType.Nose ,41,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_160",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3854, 6, EAvatarElementsType.Nose ,42,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_161",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3855, 6, EAvatarElementsType.Nose ,43,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_162",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3856, 6, EAvatarElementsType.Nose ,44,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_163",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3857, 6, EAvatarElementsType.Nose ,45,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_nose_164",new short[2]{(short)16, (short)24},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The Mouth entries begin here. The fourth argument starts again at 1, which shows it
		// counts within each element type and not across the whole list. The two-short array
		// changes from {16, 24} to {22, 13}, and the ninth argument is 3 where the Nose entries
		// passed 0.
		var obj = new AvatarElementsItem(3858, 6, EAvatarElementsType.Mouth ,1,900,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_1",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3859, 6, EAvatarElementsType.Mouth ,2,900,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_2",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// First part entry. Its twelfth argument 2 equals the fourth argument of 3859 just above,
		// and its name is that entry's name "avatar_6_mouth_2" with "_part_1" added. Its own
		// fourth argument is 1, its fifth is 0 and its ninth is 0, unlike the 900 and 3 of the
		// Mouth entry it follows.
		var obj = new AvatarElementsItem(3860, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_2_part_1",new short[2]{(short)22, (short)13},(short)2,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// Mouth numbering goes on at 3 after the part. The part has its own type with its own
		// counter, so it takes no number from the Mouth sequence.
		var obj = new AvatarElementsItem(3861, 6, EAvatarElementsType.Mouth ,3,900,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_3",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3862, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_3_part_1",new short[2]{(short)22, (short)13},(short)3,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3863, 6, EAvatarElementsType.Mouth ,4,900,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_4",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3864, 6, EAvatarElementsType.Mouth ,5,900,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_5",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// 3865 has fourth argument 6 but name suffix 20, and the fifth argument drops from 900 to
		// 800. The part entry that follows points to 6, not 20, so the link between a part and its
		// entry runs through the fourth argument and not through the number in the name.
		var obj = new AvatarElementsItem(3865, 6, EAvatarElementsType.Mouth ,6,800,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_20",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The twelfth argument 6 here matches 3865's fourth argument. The part's name repeats the
		// full Mouth name "avatar_6_mouth_20" with "_part_1" added, so the name and the numeric
		// link agree on which entry it follows.
		var obj = new AvatarElementsItem(3866, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_20_part_1",new short[2]{(short)22, (short)13},(short)6,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3867, 6, EAvatarElementsType.Mouth ,7,800,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_21",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3868, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_21_part_1",new short[2]{(short)22, (short)13},(short)7,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3869, 6, EAvatarElementsType.Mouth ,8,800,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_22",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3870, 6, EAvatarElementsType.Mouth ,9,800,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_23",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3871, 6, EAvatarElementsType.Mouth ,10,800,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_24",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The fifth argument drops to 700 for fourth arguments 11 to 15, and the name suffix jumps
		// to the 40 block at the same point.
		var obj = new AvatarElementsItem(3872, 6, EAvatarElementsType.Mouth ,11,700,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_40",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3873, 6, EAvatarElementsType.Mouth ,12,700,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_41",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// Worked example of the part link: 3874 passes 12, the fourth argument of 3873
		// ("avatar_6_mouth_41"). Its name is that entry's name plus "_part_1".
		var obj = new AvatarElementsItem(3874, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_41_part_1",new short[2]{(short)22, (short)13},(short)12,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3875, 6, EAvatarElementsType.Mouth ,13,700,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_42",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3876, 6, EAvatarElementsType.Mouth ,14,700,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_43",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3877, 6, EAvatarElementsType.Mouth ,15,700,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_44",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The 600 step covers fourth arguments 16 to 18. After that, 500 covers 19 to 21 and 400
		// covers 22 to 24, so the steps shrink from five entries to three.
		var obj = new AvatarElementsItem(3878, 6, EAvatarElementsType.Mouth ,16,600,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_60",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3879, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_60_part_1",new short[2]{(short)22, (short)13},(short)16,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3880, 6, EAvatarElementsType.Mouth ,17,600,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_61",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3881, 6, EAvatarElementsType.Mouth ,18,600,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_62",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// This part passes 18, which links it to 3881 ("avatar_6_mouth_62") just above. No part
		// follows 3880, so not every Mouth entry has a part.
		var obj = new AvatarElementsItem(3882, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_62_part_1",new short[2]{(short)22, (short)13},(short)18,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3883, 6, EAvatarElementsType.Mouth ,19,500,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_63",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3884, 6, EAvatarElementsType.Mouth ,20,500,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_64",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3885, 6, EAvatarElementsType.Mouth ,21,500,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_80",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3886, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_80_part_1",new short[2]{(short)22, (short)13},(short)21,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3887, 6, EAvatarElementsType.Mouth ,22,400,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_81",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3888, 6, EAvatarElementsType.Mouth ,23,400,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_82",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// 3889 passes 23 and 3891 passes 24. These are two parts for two Mouth entries in a row,
		// each placed right after its own entry, not grouped at the end.
		var obj = new AvatarElementsItem(3889, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_82_part_1",new short[2]{(short)22, (short)13},(short)23,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3890, 6, EAvatarElementsType.Mouth ,24,400,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_83",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3891, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_83_part_1",new short[2]{(short)22, (short)13},(short)24,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3892, 6, EAvatarElementsType.Mouth ,25,350,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_84",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The fifth-argument steps go on below 400: 350 for fourth arguments 25 to 27, 300 for 28
		// to 30, 250 for 31 to 33, 200 for 34 to 36, 100 for 37 to 40, and 0 for 41 to 45.
		var obj = new AvatarElementsItem(3893, 6, EAvatarElementsType.Mouth ,26,350,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_100",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3894, 6, EAvatarElementsType.Mouth ,27,350,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_101",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3895, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_101_part_1",new short[2]{(short)22, (short)13},(short)27,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3896, 6, EAvatarElementsType.Mouth ,28,300,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_102",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3897, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_102_part_1",new short[2]{(short)22, (short)13},(short)28,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3898, 6, EAvatarElementsType.Mouth ,29,300,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_103",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3899, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_103_part_1",new short[2]{(short)22, (short)13},(short)29,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3900, 6, EAvatarElementsType.Mouth ,30,300,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_104",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3901, 6, EAvatarElementsType.Mouth ,31,250,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_120",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3902, 6, EAvatarElementsType.Mouth ,32,250,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_121",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3903, 6, EAvatarElementsType.Mouth ,33,250,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_122",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3904, 6, EAvatarElementsType.Mouth ,34,200,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_123",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3905, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_123_part_1",new short[2]{(short)22, (short)13},(short)34,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3906, 6, EAvatarElementsType.Mouth ,35,200,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_124",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3907, 6, EAvatarElementsType.Mouth ,36,200,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_140",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3908, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_140_part_1",new short[2]{(short)22, (short)13},(short)36,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The 100 step covers four Mouth entries (37 to 40), while the same step covers only 37 to
		// 39 in the Nose entries. Each type's steps have to be read from its own entries.
		var obj = new AvatarElementsItem(3909, 6, EAvatarElementsType.Mouth ,37,100,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_141",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3910, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_141_part_1",new short[2]{(short)22, (short)13},(short)37,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3911, 6, EAvatarElementsType.Mouth ,38,100,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_142",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3912, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_142_part_1",new short[2]{(short)22, (short)13},(short)38,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3913, 6, EAvatarElementsType.Mouth ,39,100,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_143",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3914, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_143_part_1",new short[2]{(short)22, (short)13},(short)39,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3915, 6, EAvatarElementsType.Mouth ,40,100,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_144",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// From fourth argument 41 on, Mouth entries pass 0 as the fifth argument, the same value
		// the part entries pass throughout.
		var obj = new AvatarElementsItem(3916, 6, EAvatarElementsType.Mouth ,41,0,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_160",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3917, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_160_part_1",new short[2]{(short)22, (short)13},(short)41,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3918, 6, EAvatarElementsType.Mouth ,42,0,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_161",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3919, 6, EAvatarElementsType.Mouth ,43,0,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_162",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3920, 6, EAvatarElementsType.Mouth ,44,0,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_163",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3921, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_163_part_1",new short[2]{(short)22, (short)13},(short)44,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3922, 6, EAvatarElementsType.Mouth ,45,0,1.0f,new float[2]{0f, 0f},true,3,"avatar_6_mouth_164",new short[2]{(short)22, (short)13},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// Last Mouth part: 45 links it to 3922 ("avatar_6_mouth_164"), the last Mouth entry. The
		// fourth arguments of the Mouth entries therefore run 1 to 45 without gaps.
		var obj = new AvatarElementsItem(3923, 6, EAvatarElementsType.MouthPart ,1,0,1.0f,new float[2]{0f, 0f},true,0,"avatar_6_mouth_164_part_1",new short[2]{(short)22, (short)13},(short)45,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// Hair1 entries begin, and the fourth argument starts again at 1. Several arguments differ
		// from the face entries above. The sixth argument is 0.6f instead of 1.0f, the eighth bool
		// is false, the ninth int is 6, the two-short array is {141, 272}, and the sixteenth
		// argument is true where every Nose and Mouth entry passed false.
		var obj = new AvatarElementsItem(3924, 6, EAvatarElementsType.Hair1 ,1,0,0.6f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_1",new short[2]{(short)141, (short)272},(short)0,false ,null ,-1,true,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The sixth argument here is 0.8f, and the sixteenth bool is again true. From 3926 on,
		// Hair1 entries pass 1.0f and false, so only the first two Hair1 entries differ in these
		// two positions.
		var obj = new AvatarElementsItem(3925, 6, EAvatarElementsType.Hair1 ,2,0,0.8f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_2",new short[2]{(short)141, (short)272},(short)0,false ,null ,-1,true,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// The last argument is a two-string array for the first time. Its first element is "bangs"
		// and its second is "bangs/bangs_01", so the first element also starts the second. The
		// suffix changes by entry: 01 for fourth arguments 3 and 4, 02 for 6 to 8, 03 for 9 to 11,
		// and 02 again for 12 to 14.
		var obj = new AvatarElementsItem(3926, 6, EAvatarElementsType.Hair1 ,3,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_3",new short[2]{(short)141, (short)272},(short)0,false ,null ,-1,false,false,false,new string[2]{"bangs","bangs/bangs_01", });
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3927, 6, EAvatarElementsType.Hair1 ,4,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_4",new short[2]{(short)141, (short)272},(short)0,false ,null ,-1,false,false,false,new string[2]{"bangs","bangs/bangs_01", });
		_dataArray.Add(obj);
	}
	{
		// Fourth argument 5 passes null as the last argument, like the first two Hair1 entries, so
		// not every Hair1 entry carries the two-string array.
		var obj = new AvatarElementsItem(3928, 6, EAvatarElementsType.Hair1 ,5,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_5",new short[2]{(short)141, (short)272},(short)0,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3929, 6, EAvatarElementsType.Hair1 ,6,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_6",new short[2]{(short)141, (short)272},(short)0,false ,null ,-1,false,false,false,new string[2]{"bangs","bangs/bangs_02", });
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3930, 6, EAvatarElementsType.Hair1 ,7,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_7",new short[2]{(short)141, (short)272},(short)0,false ,null ,-1,false,false,false,new string[2]{"bangs","bangs/bangs_02", });
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3931, 6, EAvatarElementsType.Hair1 ,8,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_8",new short[2]{(short)141, (short)272},(short)0,false ,null ,-1,false,false,false,new string[2]{"bangs","bangs/bangs_02", });
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3932, 6, EAvatarElementsType.Hair1 ,9,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_9",new short[2]{(short)141, (short)272},(short)0,false ,null ,-1,false,false,false,new string[2]{"bangs","bangs/bangs_03", });
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3933, 6, EAvatarElementsType.Hair1 ,10,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_10",new short[2]{(short)141, (short)272},(short)0,false ,null ,-1,false,false,false,new string[2]{"bangs","bangs/bangs_03", });
		_dataArray.Add(obj);
	}
	{
		// Only Hair1Part entry: its twelfth argument 10 matches the fourth argument of 3933 above,
		// and its name is that entry's name plus "_part_1". It passes 4 as the ninth argument
		// where Hair1 passes 6, and null where its Hair1 entry passes the bangs array.
		var obj = new AvatarElementsItem(3934, 6, EAvatarElementsType.Hair1Part ,1,0,1.0f,new float[2]{0f, 0f},false,4,"avatar_6_hair1_10_part_1",new short[2]{(short)141, (short)272},(short)10,false ,null ,-1,false,false,false,null);
		_dataArray.Add(obj);
	}
	{
		// From this entry on, the second value of the two-short array is 270 instead of 272, while
		// the first value stays 141.
		var obj = new AvatarElementsItem(3935, 6, EAvatarElementsType.Hair1 ,11,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_11",new short[2]{(short)141, (short)270},(short)0,false ,null ,-1,false,false,false,new string[2]{"bangs","bangs/bangs_03", });
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3936, 6, EAvatarElementsType.Hair1 ,12,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_12",new short[2]{(short)141, (short)270},(short)0,false ,null ,-1,false,false,false,new string[2]{"bangs","bangs/bangs_02", });
		_dataArray.Add(obj);
	}
	{
		var obj = new AvatarElementsItem(3937, 6, EAvatarElementsType.Hair1 ,13,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_13",new short[2]{(short)141, (short)270},(short)0,false ,null ,-1,false,false,false,new string[2]{"bangs","bangs/bangs_02", });
		_dataArray.Add(obj);
	}
	{
		// Last record of the method: id 3938 and Hair1 fourth argument 14. The ids added here run
		// from 3838 to 3938, the same range as in the file path.
		var obj = new AvatarElementsItem(3938, 6, EAvatarElementsType.Hair1 ,14,0,1.0f,new float[2]{0f, 0f},false,6,"avatar_6_hair1_14",new short[2]{(short)141, (short)270},(short)0,false ,null ,-1,false,false,false,new string[2]{"bangs","bangs/bangs_02", });
		_dataArray.Add(obj);
	}
	}
}
}
