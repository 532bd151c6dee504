/*
 * Fills the AvatarElements table with 101 fixed AvatarElementsItem records, ids 4141 through 4241,
 * each added to the _dataArray held by this partial class when CreateItems41 runs. Nothing is
 * computed or checked: every argument is a literal, and the order of the Add calls is the order
 * the records take in the collection. The records are grouped by their second argument, 251 to
 * 254. Within a group they follow one sequence of element types: cloth triples, eye pairs,
 * eyebrows, noses, mouths, then hair1 styles with their part records. Group 251 appears here only
 * from its fifth hair1 style, and group 254 goes only as far as its second eye pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
{
	/// <summary>
	/// Runs straight through with no branches, adding one record per call, and nothing in it tests
	/// whether an id is already present. Each record's first argument is its id, exactly one above
	/// the record before, so the ids run with no gaps from 4141 to 4241, matching the range in the
	/// file name. Inserting a record mid-block would mean renumbering every later id to keep that
	/// run. The string argument is built from the second, third and fourth arguments as
	/// avatar_&lt;group&gt;_&lt;type in lower case&gt;_&lt;index&gt;. For example, 4150u, 252,
	/// ClothSkin, 1 gives avatar_252_clothskin_1.
	/// </summary>
	private void CreateItems41()
	{
		// Group 251 starts part-way through its hair1 styles at index 5. Up to and including 4147,
		// every record in this group shares the short pair 114,135 and the value 6 before the
		// name. The arguments after the short pair, 0, false, null, -1, false, false, false, null,
		// are the same in every record of this block. The one exception is part records, which put
		// a number in place of that leading 0.
		this._dataArray.Add(new AvatarElementsItem(4141u, 251, EAvatarElementsType.Hair1, 5, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_251_hair1_5", new short[]
		{
			114,
			135
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4142u, 251, EAvatarElementsType.Hair1, 6, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_251_hair1_6", new short[]
		{
			114,
			135
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4143u, 251, EAvatarElementsType.Hair1, 7, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_251_hair1_7", new short[]
		{
			114,
			135
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4144u, 251, EAvatarElementsType.Hair1, 8, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_251_hair1_8", new short[]
		{
			114,
			135
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4145u, 251, EAvatarElementsType.Hair1, 9, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_251_hair1_9", new short[]
		{
			114,
			135
		}, 0, false, null, -1, false, false, false, null));
		// This is a part record. Its own index is 1, as in every part record in this block, and
		// the slot after its short pair holds 9. That is the hair1 index named in its string,
		// avatar_251_hair1_9_part_1, and it is the index of record 4145 just above. Each part
		// record here sits directly after the base record whose index it carries. Keep that
		// pairing and the shared short pair 114,135 when editing either record.
		this._dataArray.Add(new AvatarElementsItem(4146u, 251, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 4, "avatar_251_hair1_9_part_1", new short[]
		{
			114,
			135
		}, 9, false, null, -1, false, false, false, null));
		// Hair1 index 10 is the last record of group 251 here. From 4148 on, the second argument
		// changes to 252 while the id keeps counting up by one with no jump between groups.
		this._dataArray.Add(new AvatarElementsItem(4147u, 251, EAvatarElementsType.Hair1, 10, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_251_hair1_10", new short[]
		{
			114,
			135
		}, 0, false, null, -1, false, false, false, null));
		// Group 252's clothing comes in triples. For each index 1 to 3 there is a Cloth, a
		// ClothColor and a ClothSkin record, in that order, all sharing that index. Every
		// cloth-family record in this block carries the short pair 360,440, whatever its group.
		this._dataArray.Add(new AvatarElementsItem(4148u, 252, EAvatarElementsType.Cloth, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_cloth_1", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4149u, 252, EAvatarElementsType.ClothColor, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_clothcolor_1", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		// ClothSkin records are the only ones in this block whose float pair is not 0,0, and the
		// only ones with 1 before the name; Cloth and ClothColor use 0. Groups 252 and 254 use
		// 180,269, while group 253 uses 180,273. So a new ClothSkin record should copy the pair of
		// its own group rather than the one from the record above.
		this._dataArray.Add(new AvatarElementsItem(4150u, 252, EAvatarElementsType.ClothSkin, 1, 0, 1f, new float[]
		{
			180f,
			269f
		}, false, 1, "avatar_252_clothskin_1", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4151u, 252, EAvatarElementsType.Cloth, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_cloth_2", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4152u, 252, EAvatarElementsType.ClothColor, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_clothcolor_2", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4153u, 252, EAvatarElementsType.ClothSkin, 2, 0, 1f, new float[]
		{
			180f,
			269f
		}, false, 1, "avatar_252_clothskin_2", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4154u, 252, EAvatarElementsType.Cloth, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_cloth_3", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4155u, 252, EAvatarElementsType.ClothColor, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_clothcolor_3", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4156u, 252, EAvatarElementsType.ClothSkin, 3, 0, 1f, new float[]
		{
			180f,
			269f
		}, false, 1, "avatar_252_clothskin_3", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		// Eyes come in Eye/EyeBall pairs for indices 1 to 3. Both records of a pair share the
		// short pair 24,16 in group 252. The EyeBall record uses 5 before the name where the Eye
		// record uses 0.
		this._dataArray.Add(new AvatarElementsItem(4157u, 252, EAvatarElementsType.Eye, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_eye_1", new short[]
		{
			24,
			16
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4158u, 252, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 5, "avatar_252_eyeball_1", new short[]
		{
			24,
			16
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4159u, 252, EAvatarElementsType.Eye, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_eye_2", new short[]
		{
			24,
			16
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4160u, 252, EAvatarElementsType.EyeBall, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 5, "avatar_252_eyeball_2", new short[]
		{
			24,
			16
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4161u, 252, EAvatarElementsType.Eye, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_eye_3", new short[]
		{
			24,
			16
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4162u, 252, EAvatarElementsType.EyeBall, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 5, "avatar_252_eyeball_3", new short[]
		{
			24,
			16
		}, 0, false, null, -1, false, false, false, null));
		// Eyebrows have no companion record: indices 1 to 3 each appear once, with short pair
		// 22,12. They use the value 6 before the name, the same value hair1 records use.
		this._dataArray.Add(new AvatarElementsItem(4163u, 252, EAvatarElementsType.EyeBrow, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_eyebrow_1", new short[]
		{
			22,
			12
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4164u, 252, EAvatarElementsType.EyeBrow, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_eyebrow_2", new short[]
		{
			22,
			12
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4165u, 252, EAvatarElementsType.EyeBrow, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_eyebrow_3", new short[]
		{
			22,
			12
		}, 0, false, null, -1, false, false, false, null));
		// Noses follow the same one-record-per-index layout, indices 1 to 3, with short pair 16,22
		// and 0 before the name.
		this._dataArray.Add(new AvatarElementsItem(4166u, 252, EAvatarElementsType.Nose, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_nose_1", new short[]
		{
			16,
			22
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4167u, 252, EAvatarElementsType.Nose, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_nose_2", new short[]
		{
			16,
			22
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4168u, 252, EAvatarElementsType.Nose, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_nose_3", new short[]
		{
			16,
			22
		}, 0, false, null, -1, false, false, false, null));
		// Mouths use short pair 20,10 in group 252 and 0 before the name for indices 1 to 3.
		this._dataArray.Add(new AvatarElementsItem(4169u, 252, EAvatarElementsType.Mouth, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_mouth_1", new short[]
		{
			20,
			10
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4170u, 252, EAvatarElementsType.Mouth, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_mouth_2", new short[]
		{
			20,
			10
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4171u, 252, EAvatarElementsType.Mouth, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_mouth_3", new short[]
		{
			20,
			10
		}, 0, false, null, -1, false, false, false, null));
		// This MouthPart record is the only mouth part in the block. It follows mouth index 3, and
		// its name avatar_252_mouth_3_part_1 and the value 3 after its short pair both point back
		// to record 4171. It keeps the mouth short pair 20,10 so it matches the record it follows.
		this._dataArray.Add(new AvatarElementsItem(4172u, 252, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_mouth_3_part_1", new short[]
		{
			20,
			10
		}, 3, false, null, -1, false, false, false, null));
		// Group 252's hair1 styles run from index 1 to 10 with short pair 126,145. Part records
		// follow indices 2 through 8 only, so index 1 and indices 9 and 10 stand alone.
		this._dataArray.Add(new AvatarElementsItem(4173u, 252, EAvatarElementsType.Hair1, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_hair1_1", new short[]
		{
			126,
			145
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4174u, 252, EAvatarElementsType.Hair1, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_hair1_2", new short[]
		{
			126,
			145
		}, 0, false, null, -1, false, false, false, null));
		// This part record carries 2, matching avatar_252_hair1_2_part_1 and record 4174 directly
		// above. From here through 4187, each hair1 record from index 2 to 8 is followed by
		// exactly one part record whose number is that index.
		this._dataArray.Add(new AvatarElementsItem(4175u, 252, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 4, "avatar_252_hair1_2_part_1", new short[]
		{
			126,
			145
		}, 2, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4176u, 252, EAvatarElementsType.Hair1, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_hair1_3", new short[]
		{
			126,
			145
		}, 0, false, null, -1, false, false, false, null));
		// As with 4175, the number after the short pair equals the hair1 index in the string, here
		// 3, which ties this record to 4176.
		this._dataArray.Add(new AvatarElementsItem(4177u, 252, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 4, "avatar_252_hair1_3_part_1", new short[]
		{
			126,
			145
		}, 3, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4178u, 252, EAvatarElementsType.Hair1, 4, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_hair1_4", new short[]
		{
			126,
			145
		}, 0, false, null, -1, false, false, false, null));
		// Its number is 4, matching the hair1_4 in its string and record 4178 above. The value
		// before its name is 0, not the 4 used by most part records in this block.
		this._dataArray.Add(new AvatarElementsItem(4179u, 252, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_hair1_4_part_1", new short[]
		{
			126,
			145
		}, 4, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4180u, 252, EAvatarElementsType.Hair1, 5, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_hair1_5", new short[]
		{
			126,
			145
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4181u, 252, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 4, "avatar_252_hair1_5_part_1", new short[]
		{
			126,
			145
		}, 5, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4182u, 252, EAvatarElementsType.Hair1, 6, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_hair1_6", new short[]
		{
			126,
			145
		}, 0, false, null, -1, false, false, false, null));
		// Its number is 6, matching hair1_6 and record 4182. Like 4179, it has 0 before the name.
		this._dataArray.Add(new AvatarElementsItem(4183u, 252, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_252_hair1_6_part_1", new short[]
		{
			126,
			145
		}, 6, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4184u, 252, EAvatarElementsType.Hair1, 7, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_hair1_7", new short[]
		{
			126,
			145
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4185u, 252, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 4, "avatar_252_hair1_7_part_1", new short[]
		{
			126,
			145
		}, 7, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4186u, 252, EAvatarElementsType.Hair1, 8, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_hair1_8", new short[]
		{
			126,
			145
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4187u, 252, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 4, "avatar_252_hair1_8_part_1", new short[]
		{
			126,
			145
		}, 8, false, null, -1, false, false, false, null));
		// Hair1 indices 9 and 10 of group 252 have no part records, so the next record after 4189
		// begins group 253.
		this._dataArray.Add(new AvatarElementsItem(4188u, 252, EAvatarElementsType.Hair1, 9, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_hair1_9", new short[]
		{
			126,
			145
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4189u, 252, EAvatarElementsType.Hair1, 10, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_252_hair1_10", new short[]
		{
			126,
			145
		}, 0, false, null, -1, false, false, false, null));
		// Group 253 repeats group 252's layout: three Cloth, ClothColor and ClothSkin triples
		// sharing the short pair 360,440. Only the ClothSkin float pair differs between the two
		// groups.
		this._dataArray.Add(new AvatarElementsItem(4190u, 253, EAvatarElementsType.Cloth, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_cloth_1", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4191u, 253, EAvatarElementsType.ClothColor, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_clothcolor_1", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		// The float pair here is 180,273, which the other two ClothSkin records of group 253
		// repeat. Groups 252 and 254 use 180,269 instead.
		this._dataArray.Add(new AvatarElementsItem(4192u, 253, EAvatarElementsType.ClothSkin, 1, 0, 1f, new float[]
		{
			180f,
			273f
		}, false, 1, "avatar_253_clothskin_1", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4193u, 253, EAvatarElementsType.Cloth, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_cloth_2", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4194u, 253, EAvatarElementsType.ClothColor, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_clothcolor_2", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4195u, 253, EAvatarElementsType.ClothSkin, 2, 0, 1f, new float[]
		{
			180f,
			273f
		}, false, 1, "avatar_253_clothskin_2", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4196u, 253, EAvatarElementsType.Cloth, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_cloth_3", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4197u, 253, EAvatarElementsType.ClothColor, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_clothcolor_3", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4198u, 253, EAvatarElementsType.ClothSkin, 3, 0, 1f, new float[]
		{
			180f,
			273f
		}, false, 1, "avatar_253_clothskin_3", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		// Group 253's Eye/EyeBall pairs share the short pair 24,18, set per group rather than
		// shared across groups: 252 uses 24,16 and 254 uses 24,15. EyeBall records again take 5
		// before the name.
		this._dataArray.Add(new AvatarElementsItem(4199u, 253, EAvatarElementsType.Eye, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_eye_1", new short[]
		{
			24,
			18
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4200u, 253, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 5, "avatar_253_eyeball_1", new short[]
		{
			24,
			18
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4201u, 253, EAvatarElementsType.Eye, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_eye_2", new short[]
		{
			24,
			18
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4202u, 253, EAvatarElementsType.EyeBall, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 5, "avatar_253_eyeball_2", new short[]
		{
			24,
			18
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4203u, 253, EAvatarElementsType.Eye, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_eye_3", new short[]
		{
			24,
			18
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4204u, 253, EAvatarElementsType.EyeBall, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 5, "avatar_253_eyeball_3", new short[]
		{
			24,
			18
		}, 0, false, null, -1, false, false, false, null));
		// Group 253's eyebrows use 24,12, against 22,12 in group 252, and keep the value 6 before
		// the name.
		this._dataArray.Add(new AvatarElementsItem(4205u, 253, EAvatarElementsType.EyeBrow, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_eyebrow_1", new short[]
		{
			24,
			12
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4206u, 253, EAvatarElementsType.EyeBrow, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_eyebrow_2", new short[]
		{
			24,
			12
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4207u, 253, EAvatarElementsType.EyeBrow, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_eyebrow_3", new short[]
		{
			24,
			12
		}, 0, false, null, -1, false, false, false, null));
		// Noses in group 253 use short pair 20,27 for all three indices.
		this._dataArray.Add(new AvatarElementsItem(4208u, 253, EAvatarElementsType.Nose, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_nose_1", new short[]
		{
			20,
			27
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4209u, 253, EAvatarElementsType.Nose, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_nose_2", new short[]
		{
			20,
			27
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4210u, 253, EAvatarElementsType.Nose, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_nose_3", new short[]
		{
			20,
			27
		}, 0, false, null, -1, false, false, false, null));
		// Group 253's mouths use 24,12 and have no MouthPart record, so the hair1 records begin
		// straight after mouth index 3.
		this._dataArray.Add(new AvatarElementsItem(4211u, 253, EAvatarElementsType.Mouth, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_mouth_1", new short[]
		{
			24,
			12
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4212u, 253, EAvatarElementsType.Mouth, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_mouth_2", new short[]
		{
			24,
			12
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4213u, 253, EAvatarElementsType.Mouth, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_253_mouth_3", new short[]
		{
			24,
			12
		}, 0, false, null, -1, false, false, false, null));
		// Group 253's hair1 records start with short pair 130,170, shared by index 1, its part
		// record 4215 and index 2.
		this._dataArray.Add(new AvatarElementsItem(4214u, 253, EAvatarElementsType.Hair1, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_hair1_1", new short[]
		{
			130,
			170
		}, 0, false, null, -1, false, false, false, null));
		// Its number is 1, the hair1 index in its string, tying it to 4214 directly above.
		this._dataArray.Add(new AvatarElementsItem(4215u, 253, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 4, "avatar_253_hair1_1_part_1", new short[]
		{
			130,
			170
		}, 1, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4216u, 253, EAvatarElementsType.Hair1, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_hair1_2", new short[]
		{
			130,
			170
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4217u, 253, EAvatarElementsType.Hair1, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_hair1_3", new short[]
		{
			0,
			0
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4218u, 253, EAvatarElementsType.Hair1, 4, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_hair1_4", new short[]
		{
			0,
			0
		}, 0, false, null, -1, false, false, false, null));
		// Its number is 4, matching avatar_253_hair1_4_part_1 and record 4218 above. In group 253,
		// part records follow hair1 indices 1, 4, 6, 7 and 9, and the other indices stand alone.
		this._dataArray.Add(new AvatarElementsItem(4219u, 253, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 4, "avatar_253_hair1_4_part_1", new short[]
		{
			0,
			0
		}, 4, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4220u, 253, EAvatarElementsType.Hair1, 5, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_hair1_5", new short[]
		{
			0,
			0
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4221u, 253, EAvatarElementsType.Hair1, 6, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_hair1_6", new short[]
		{
			0,
			0
		}, 0, false, null, -1, false, false, false, null));
		// Its number is 6, pairing it with 4221 directly above.
		this._dataArray.Add(new AvatarElementsItem(4222u, 253, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 4, "avatar_253_hair1_6_part_1", new short[]
		{
			0,
			0
		}, 6, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4223u, 253, EAvatarElementsType.Hair1, 7, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_hair1_7", new short[]
		{
			0,
			0
		}, 0, false, null, -1, false, false, false, null));
		// Its number is 7, pairing it with 4223 directly above.
		this._dataArray.Add(new AvatarElementsItem(4224u, 253, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 4, "avatar_253_hair1_7_part_1", new short[]
		{
			0,
			0
		}, 7, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4225u, 253, EAvatarElementsType.Hair1, 8, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_hair1_8", new short[]
		{
			0,
			0
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4226u, 253, EAvatarElementsType.Hair1, 9, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_hair1_9", new short[]
		{
			0,
			0
		}, 0, false, null, -1, false, false, false, null));
		// Its number is 9, pairing it with 4226 directly above. Hair1 index 10 follows without a
		// part and closes group 253.
		this._dataArray.Add(new AvatarElementsItem(4227u, 253, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 4, "avatar_253_hair1_9_part_1", new short[]
		{
			0,
			0
		}, 9, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4228u, 253, EAvatarElementsType.Hair1, 10, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 6, "avatar_253_hair1_10", new short[]
		{
			0,
			0
		}, 0, false, null, -1, false, false, false, null));
		// Group 254 opens with the same cloth triples as the two groups before it, short pair
		// 360,440, indices 1 to 3.
		this._dataArray.Add(new AvatarElementsItem(4229u, 254, EAvatarElementsType.Cloth, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_254_cloth_1", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4230u, 254, EAvatarElementsType.ClothColor, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_254_clothcolor_1", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		// Group 254's ClothSkin records use 180,269, the same float pair as group 252, and 1
		// before the name.
		this._dataArray.Add(new AvatarElementsItem(4231u, 254, EAvatarElementsType.ClothSkin, 1, 0, 1f, new float[]
		{
			180f,
			269f
		}, false, 1, "avatar_254_clothskin_1", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4232u, 254, EAvatarElementsType.Cloth, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_254_cloth_2", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4233u, 254, EAvatarElementsType.ClothColor, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_254_clothcolor_2", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4234u, 254, EAvatarElementsType.ClothSkin, 2, 0, 1f, new float[]
		{
			180f,
			269f
		}, false, 1, "avatar_254_clothskin_2", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4235u, 254, EAvatarElementsType.Cloth, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_254_cloth_3", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4236u, 254, EAvatarElementsType.ClothColor, 3, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_254_clothcolor_3", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4237u, 254, EAvatarElementsType.ClothSkin, 3, 0, 1f, new float[]
		{
			180f,
			269f
		}, false, 1, "avatar_254_clothskin_3", new short[]
		{
			360,
			440
		}, 0, false, null, -1, false, false, false, null));
		// Group 254's Eye/EyeBall pairs use short pair 24,15. Only indices 1 and 2 appear here.
		this._dataArray.Add(new AvatarElementsItem(4238u, 254, EAvatarElementsType.Eye, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_254_eye_1", new short[]
		{
			24,
			15
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4239u, 254, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 5, "avatar_254_eyeball_1", new short[]
		{
			24,
			15
		}, 0, false, null, -1, false, false, false, null));
		this._dataArray.Add(new AvatarElementsItem(4240u, 254, EAvatarElementsType.Eye, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 0, "avatar_254_eye_2", new short[]
		{
			24,
			15
		}, 0, false, null, -1, false, false, false, null));
		// This is the last Add: id 4241, the upper number in the file name. It completes the
		// EyeBall half of group 254's second eye pair.
		this._dataArray.Add(new AvatarElementsItem(4241u, 254, EAvatarElementsType.EyeBall, 2, 0, 1f, new float[]
		{
			0f,
			0f
		}, false, 5, "avatar_254_eyeball_2", new short[]
		{
			24,
			15
		}, 0, false, null, -1, false, false, false, null));
	}
}
}
