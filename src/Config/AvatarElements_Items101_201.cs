/*
 * Fills the shared _dataArray of the AvatarElements configuration with AvatarElementsItem rows
 * whose ids run from 101 to 201 in ascending order, one Add call per row. Rows come in triples
 * that share their fourth constructor argument: a Cloth row, then a ClothColor row, then a
 * ClothSkin row. That number is repeated in each row's string, as in "avatar_1_cloth_34". Every
 * row passes 1 as its second argument and uses the matching "avatar_1_" string prefix. Rows are
 * appended rather than keyed, so the order of these calls alone sets each row's position in
 * _dataArray.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
	public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Appends 101 rows to _dataArray and returns nothing, so the rows can only be reached
		/// through that collection afterwards; nothing here checks whether an id is already present
		/// before adding it.
		/// </summary>
		private void CreateItems1()
		{
			// First triple, group 34, ids 101 to 103. Each Cloth row carries the group's non-zero
			// fifth argument, here 125, and passes 0 as the ninth argument. Its float pair is
			// zero, since new float[2] holds {0f, 0f}.
			_dataArray.Add(new AvatarElementsItem(101u, 1, EAvatarElementsType.Cloth, 34, 125, 1f, new float[2], false, 0, "avatar_1_cloth_34", new short[2] { 360, 440 }));
			// ClothColor rows pass 0 as the fifth argument and 4 as the ninth; apart from those
			// two values and the string, they match the Cloth row of their triple.
			_dataArray.Add(new AvatarElementsItem(102u, 1, EAvatarElementsType.ClothColor, 34, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_34", new short[2] { 360, 440 }));
			// ClothSkin rows are the only ones that give a non-zero float pair, {180f, 290f}, and
			// they pass 1 as the ninth argument. The short pair {360, 440} and the 1f scalar are
			// identical in every row of this method.
			_dataArray.Add(new AvatarElementsItem(103u, 1, EAvatarElementsType.ClothSkin, 34, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_34", new short[2] { 360, 440 }));
			// Groups whose Cloth row has 40 as the fifth argument append the optional arguments 0
			// and true to all three rows of the triple; rows that stop at the short pair leave
			// those to the constructor's defaults. The fifth argument cycles 125, 40, 80 with the
			// group number: group mod 3 gives 1 for 125, 2 for 40 and 0 for 80. So group 35, with
			// 35 mod 3 = 2, gets 40 and the trailing true.
			_dataArray.Add(new AvatarElementsItem(104u, 1, EAvatarElementsType.Cloth, 35, 40, 1f, new float[2], false, 0, "avatar_1_cloth_35", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(105u, 1, EAvatarElementsType.ClothColor, 35, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_35", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(106u, 1, EAvatarElementsType.ClothSkin, 35, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_35", new short[2] { 360, 440 }, 0, true));
			// Group 36 has 36 mod 3 = 0, so its Cloth row takes 80 and, like group 34, ends at the
			// short pair with no trailing flag.
			_dataArray.Add(new AvatarElementsItem(107u, 1, EAvatarElementsType.Cloth, 36, 80, 1f, new float[2], false, 0, "avatar_1_cloth_36", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(108u, 1, EAvatarElementsType.ClothColor, 36, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_36", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(109u, 1, EAvatarElementsType.ClothSkin, 36, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_36", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(110u, 1, EAvatarElementsType.Cloth, 37, 125, 1f, new float[2], false, 0, "avatar_1_cloth_37", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(111u, 1, EAvatarElementsType.ClothColor, 37, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_37", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(112u, 1, EAvatarElementsType.ClothSkin, 37, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_37", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(113u, 1, EAvatarElementsType.Cloth, 38, 40, 1f, new float[2], false, 0, "avatar_1_cloth_38", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(114u, 1, EAvatarElementsType.ClothColor, 38, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_38", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(115u, 1, EAvatarElementsType.ClothSkin, 38, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_38", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(116u, 1, EAvatarElementsType.Cloth, 39, 80, 1f, new float[2], false, 0, "avatar_1_cloth_39", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(117u, 1, EAvatarElementsType.ClothColor, 39, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_39", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(118u, 1, EAvatarElementsType.ClothSkin, 39, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_39", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(119u, 1, EAvatarElementsType.Cloth, 40, 125, 1f, new float[2], false, 0, "avatar_1_cloth_40", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(120u, 1, EAvatarElementsType.ClothColor, 40, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_40", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(121u, 1, EAvatarElementsType.ClothSkin, 40, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_40", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(122u, 1, EAvatarElementsType.Cloth, 41, 40, 1f, new float[2], false, 0, "avatar_1_cloth_41", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(123u, 1, EAvatarElementsType.ClothColor, 41, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_41", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(124u, 1, EAvatarElementsType.ClothSkin, 41, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_41", new short[2] { 360, 440 }, 0, true));
			// For groups 34 to 64, the Cloth id follows 101 + 3 × (group − 34): group 42 gives 101
			// + 24 = 125, the id on this row. The ClothColor and ClothSkin rows sit at +1 and +2.
			_dataArray.Add(new AvatarElementsItem(125u, 1, EAvatarElementsType.Cloth, 42, 80, 1f, new float[2], false, 0, "avatar_1_cloth_42", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(126u, 1, EAvatarElementsType.ClothColor, 42, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_42", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(127u, 1, EAvatarElementsType.ClothSkin, 42, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_42", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(128u, 1, EAvatarElementsType.Cloth, 43, 125, 1f, new float[2], false, 0, "avatar_1_cloth_43", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(129u, 1, EAvatarElementsType.ClothColor, 43, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_43", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(130u, 1, EAvatarElementsType.ClothSkin, 43, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_43", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(131u, 1, EAvatarElementsType.Cloth, 44, 40, 1f, new float[2], false, 0, "avatar_1_cloth_44", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(132u, 1, EAvatarElementsType.ClothColor, 44, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_44", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(133u, 1, EAvatarElementsType.ClothSkin, 44, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_44", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(134u, 1, EAvatarElementsType.Cloth, 45, 80, 1f, new float[2], false, 0, "avatar_1_cloth_45", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(135u, 1, EAvatarElementsType.ClothColor, 45, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_45", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(136u, 1, EAvatarElementsType.ClothSkin, 45, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_45", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(137u, 1, EAvatarElementsType.Cloth, 46, 125, 1f, new float[2], false, 0, "avatar_1_cloth_46", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(138u, 1, EAvatarElementsType.ClothColor, 46, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_46", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(139u, 1, EAvatarElementsType.ClothSkin, 46, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_46", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(140u, 1, EAvatarElementsType.Cloth, 47, 40, 1f, new float[2], false, 0, "avatar_1_cloth_47", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(141u, 1, EAvatarElementsType.ClothColor, 47, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_47", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(142u, 1, EAvatarElementsType.ClothSkin, 47, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_47", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(143u, 1, EAvatarElementsType.Cloth, 48, 80, 1f, new float[2], false, 0, "avatar_1_cloth_48", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(144u, 1, EAvatarElementsType.ClothColor, 48, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_48", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(145u, 1, EAvatarElementsType.ClothSkin, 48, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_48", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(146u, 1, EAvatarElementsType.Cloth, 49, 125, 1f, new float[2], false, 0, "avatar_1_cloth_49", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(147u, 1, EAvatarElementsType.ClothColor, 49, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_49", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(148u, 1, EAvatarElementsType.ClothSkin, 49, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_49", new short[2] { 360, 440 }));
			// Group 50 is another 40 step (50 mod 3 = 2), so its triple, ids 149 to 151, carries
			// the trailing 0, true. In every triple here the flag is passed on all three rows,
			// never on the Cloth row alone.
			_dataArray.Add(new AvatarElementsItem(149u, 1, EAvatarElementsType.Cloth, 50, 40, 1f, new float[2], false, 0, "avatar_1_cloth_50", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(150u, 1, EAvatarElementsType.ClothColor, 50, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_50", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(151u, 1, EAvatarElementsType.ClothSkin, 50, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_50", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(152u, 1, EAvatarElementsType.Cloth, 51, 80, 1f, new float[2], false, 0, "avatar_1_cloth_51", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(153u, 1, EAvatarElementsType.ClothColor, 51, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_51", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(154u, 1, EAvatarElementsType.ClothSkin, 51, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_51", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(155u, 1, EAvatarElementsType.Cloth, 52, 125, 1f, new float[2], false, 0, "avatar_1_cloth_52", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(156u, 1, EAvatarElementsType.ClothColor, 52, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_52", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(157u, 1, EAvatarElementsType.ClothSkin, 52, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_52", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(158u, 1, EAvatarElementsType.Cloth, 53, 40, 1f, new float[2], false, 0, "avatar_1_cloth_53", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(159u, 1, EAvatarElementsType.ClothColor, 53, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_53", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(160u, 1, EAvatarElementsType.ClothSkin, 53, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_53", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(161u, 1, EAvatarElementsType.Cloth, 54, 80, 1f, new float[2], false, 0, "avatar_1_cloth_54", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(162u, 1, EAvatarElementsType.ClothColor, 54, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_54", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(163u, 1, EAvatarElementsType.ClothSkin, 54, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_54", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(164u, 1, EAvatarElementsType.Cloth, 55, 125, 1f, new float[2], false, 0, "avatar_1_cloth_55", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(165u, 1, EAvatarElementsType.ClothColor, 55, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_55", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(166u, 1, EAvatarElementsType.ClothSkin, 55, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_55", new short[2] { 360, 440 }));
			// Group 56 is the first row here to use the long constructor form, spelling out null,
			// 6, three false values and null after the flag. It keeps true because 56 mod 3 = 2
			// puts it on the 40 step, while its ClothColor and ClothSkin rows return to the short
			// form with 0, true.
			_dataArray.Add(new AvatarElementsItem(167u, 1, EAvatarElementsType.Cloth, 56, 40, 1f, new float[2], false, 0, "avatar_1_cloth_56", new short[2] { 360, 440 }, 0, true, null, 6, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(168u, 1, EAvatarElementsType.ClothColor, 56, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_56", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(169u, 1, EAvatarElementsType.ClothSkin, 56, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_56", new short[2] { 360, 440 }, 0, true));
			// Group 57 uses the same long form with 7 in that slot and passes false for the flag,
			// matching its fifth argument of 80. The flag has to be written out here because later
			// positional arguments follow it.
			_dataArray.Add(new AvatarElementsItem(170u, 1, EAvatarElementsType.Cloth, 57, 80, 1f, new float[2], false, 0, "avatar_1_cloth_57", new short[2] { 360, 440 }, 0, false, null, 7, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(171u, 1, EAvatarElementsType.ClothColor, 57, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_57", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(172u, 1, EAvatarElementsType.ClothSkin, 57, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_57", new short[2] { 360, 440 }));
			// Group 58 repeats the long form with 8 and false. The Cloth rows of groups 56 to 58
			// are the only rows in this method that pass values beyond the flag.
			_dataArray.Add(new AvatarElementsItem(173u, 1, EAvatarElementsType.Cloth, 58, 125, 1f, new float[2], false, 0, "avatar_1_cloth_58", new short[2] { 360, 440 }, 0, false, null, 8, false, false, false, null));
			_dataArray.Add(new AvatarElementsItem(174u, 1, EAvatarElementsType.ClothColor, 58, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_58", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(175u, 1, EAvatarElementsType.ClothSkin, 58, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_58", new short[2] { 360, 440 }));
			// From group 59 the rows return to the short form. The 125, 40, 80 cycle, with its
			// trailing 0, true on the 40 step, continues unchanged up to group 64.
			_dataArray.Add(new AvatarElementsItem(176u, 1, EAvatarElementsType.Cloth, 59, 40, 1f, new float[2], false, 0, "avatar_1_cloth_59", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(177u, 1, EAvatarElementsType.ClothColor, 59, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_59", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(178u, 1, EAvatarElementsType.ClothSkin, 59, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_59", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(179u, 1, EAvatarElementsType.Cloth, 60, 80, 1f, new float[2], false, 0, "avatar_1_cloth_60", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(180u, 1, EAvatarElementsType.ClothColor, 60, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_60", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(181u, 1, EAvatarElementsType.ClothSkin, 60, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_60", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(182u, 1, EAvatarElementsType.Cloth, 61, 125, 1f, new float[2], false, 0, "avatar_1_cloth_61", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(183u, 1, EAvatarElementsType.ClothColor, 61, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_61", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(184u, 1, EAvatarElementsType.ClothSkin, 61, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_61", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(185u, 1, EAvatarElementsType.Cloth, 62, 40, 1f, new float[2], false, 0, "avatar_1_cloth_62", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(186u, 1, EAvatarElementsType.ClothColor, 62, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_62", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(187u, 1, EAvatarElementsType.ClothSkin, 62, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_62", new short[2] { 360, 440 }, 0, true));
			_dataArray.Add(new AvatarElementsItem(188u, 1, EAvatarElementsType.Cloth, 63, 80, 1f, new float[2], false, 0, "avatar_1_cloth_63", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(189u, 1, EAvatarElementsType.ClothColor, 63, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_63", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(190u, 1, EAvatarElementsType.ClothSkin, 63, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_63", new short[2] { 360, 440 }));
			// Group 64 closes the cycled range: 64 mod 3 = 1 gives 125, and 101 + 3 × 30 = 191
			// matches its Cloth id.
			_dataArray.Add(new AvatarElementsItem(191u, 1, EAvatarElementsType.Cloth, 64, 125, 1f, new float[2], false, 0, "avatar_1_cloth_64", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(192u, 1, EAvatarElementsType.ClothColor, 64, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_64", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(193u, 1, EAvatarElementsType.ClothSkin, 64, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_64", new short[2] { 360, 440 }));
			// Groups from 10000 onward break from the cycle. Their Cloth rows pass 0 as the fifth
			// argument, the same as their ClothColor and ClothSkin rows, and none append the flag.
			// The ids still continue from 193 without a gap.
			_dataArray.Add(new AvatarElementsItem(194u, 1, EAvatarElementsType.Cloth, 10000, 0, 1f, new float[2], false, 0, "avatar_1_cloth_10000", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(195u, 1, EAvatarElementsType.ClothColor, 10000, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_10000", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(196u, 1, EAvatarElementsType.ClothSkin, 10000, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_10000", new short[2] { 360, 440 }));
			// Group 10001 keeps the 0, 4, 1 ninth-argument pattern across Cloth, ClothColor and
			// ClothSkin, so only the fifth argument and the strings set these groups apart from
			// the cycled ones.
			_dataArray.Add(new AvatarElementsItem(197u, 1, EAvatarElementsType.Cloth, 10001, 0, 1f, new float[2], false, 0, "avatar_1_cloth_10001", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(198u, 1, EAvatarElementsType.ClothColor, 10001, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_10001", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(199u, 1, EAvatarElementsType.ClothSkin, 10001, 0, 1f, new float[2] { 180f, 290f }, false, 1, "avatar_1_clothskin_10001", new short[2] { 360, 440 }));
			// The method ends at id 201 with the Cloth and ClothColor rows of group 10002. Ids in
			// this method are contiguous from 101 to 201, so any row added to _dataArray after
			// this call takes a later position.
			_dataArray.Add(new AvatarElementsItem(200u, 1, EAvatarElementsType.Cloth, 10002, 0, 1f, new float[2], false, 0, "avatar_1_cloth_10002", new short[2] { 360, 440 }));
			_dataArray.Add(new AvatarElementsItem(201u, 1, EAvatarElementsType.ClothColor, 10002, 0, 1f, new float[2], false, 4, "avatar_1_clothcolor_10002", new short[2] { 360, 440 }));
		}
	}
}
