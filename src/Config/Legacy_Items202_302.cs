/*
 * Fills the Legacy configuration table with a fixed block of 101 LegacyItem rows, ids 202 through
 * 302, by appending each one to the class's _dataArray in ascending id order. Nothing is read or
 * computed at run time; every argument is a literal, and that collection is the only state
 * touched. The rows repeat one 30-entry cycle of icon names and paired numbers across four tiers.
 * Most columns therefore follow a simple rule, traced on concrete rows below, which can be used to
 * check any row that is edited or added.
 */
using System.Collections;
using System.Collections.Generic;
using GameData.Domains.Character;

namespace Config
{
    public partial class Legacy : IEnumerable<LegacyItem>, IEnumerable, Common.IConfigData
    {
		/// <summary>
		/// Each row is added with its own Add call, and the order of the calls is the order the
		/// rows land in _dataArray. A new row placed where its id falls keeps the ascending run
		/// 202, 203, … unbroken and keeps the tier blocks contiguous.
		/// </summary>
		private void CreateItems2()
		{
			// Column rules, traced on this row. The first argument is the id. The sixth is always
			// id + 69 (202 + 69 = 271). The third is the tier (1 here), and the fourth and ninth
			// are fixed per tier (-150 and -2 for tier 1). The icon name "legacy_icon_2_k" pairs
			// with a second argument of 198 + 2k and an eighth of 66 + k, so "legacy_icon_2_13"
			// gives 224 and 79.
			this._dataArray.Add(new LegacyItem(202, 224, 1, -150, "legacy_icon_2_13", 271, -1, 79, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Here the icon family switches to "legacy_icon_4_k", paired with a second argument of
			// 226 + 2k and an eighth of 34 + k. For "legacy_icon_4_0" that gives 226 and 34, so
			// the step-2 run continues straight on from 224 in the row above while the eighth
			// argument drops from 79 to 34.
			this._dataArray.Add(new LegacyItem(203, 226, 1, -150, "legacy_icon_4_0", 272, -1, 34, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Each row builds its NeiliProportionOfFiveElements from a fresh new sbyte[5], which
			// the language fills with zeros, so no two rows pass the same array instance. The
			// seventh argument (-1) and the nine arguments after the proportion (-1, 0, 0, -1, -1,
			// null, -1, 0, null) are identical in every row of this method.
			this._dataArray.Add(new LegacyItem(204, 228, 1, -150, "legacy_icon_4_1", 273, -1, 35, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(205, 230, 1, -150, "legacy_icon_4_2", 274, -1, 36, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(206, 232, 1, -150, "legacy_icon_4_3", 275, -1, 37, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(207, 234, 1, -150, "legacy_icon_4_4", 276, -1, 38, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(208, 236, 1, -150, "legacy_icon_4_5", 277, -1, 39, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(209, 238, 1, -150, "legacy_icon_4_6", 278, -1, 40, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// The second and eighth arguments move in lockstep within an icon family: a step of 2
			// in the second matches a step of 1 in the eighth. Here 240 pairs with 41, and the
			// next row pairs 242 with 42.
			this._dataArray.Add(new LegacyItem(210, 240, 1, -150, "legacy_icon_4_7", 279, -1, 41, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(211, 242, 1, -150, "legacy_icon_4_8", 280, -1, 42, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(212, 244, 1, -150, "legacy_icon_4_9", 281, -1, 43, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(213, 246, 1, -150, "legacy_icon_4_10", 282, -1, 44, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(214, 248, 1, -150, "legacy_icon_4_11", 283, -1, 45, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(215, 250, 1, -150, "legacy_icon_4_12", 284, -1, 46, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(216, 252, 1, -150, "legacy_icon_4_13", 285, -1, 47, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(217, 254, 1, -150, "legacy_icon_4_14", 286, -1, 48, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// The last tier-1 row, "legacy_icon_4_15", closes the cycle with a second argument of
			// 256 (226 + 2 × 15) and an eighth of 49 (34 + 15). Tier 1 has only 17 rows here, ids
			// 202 to 218, because the method starts partway through the cycle at
			// "legacy_icon_2_13".
			this._dataArray.Add(new LegacyItem(218, 256, 1, -150, "legacy_icon_4_15", 287, -1, 49, -2, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Tier 2 runs a full 30-row cycle, ids 219 to 248, starting again at "legacy_icon_2_0"
			// with a second argument of 198 and an eighth of 66. The tier-constant columns become
			// 2, -200 and -3. For tiers 2, 3 and 5 the fourth argument equals the tier times -100
			// (2 × -100 = -200), but tier 1 uses -150, so that rule does not hold for every tier.
			this._dataArray.Add(new LegacyItem(219, 198, 2, -200, "legacy_icon_2_0", 288, -1, 66, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(220, 200, 2, -200, "legacy_icon_2_1", 289, -1, 67, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(221, 202, 2, -200, "legacy_icon_2_2", 290, -1, 68, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(222, 204, 2, -200, "legacy_icon_2_3", 291, -1, 69, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(223, 206, 2, -200, "legacy_icon_2_4", 292, -1, 70, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(224, 208, 2, -200, "legacy_icon_2_5", 293, -1, 71, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(225, 210, 2, -200, "legacy_icon_2_6", 294, -1, 72, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(226, 212, 2, -200, "legacy_icon_2_7", 295, -1, 73, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(227, 214, 2, -200, "legacy_icon_2_8", 296, -1, 74, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(228, 216, 2, -200, "legacy_icon_2_9", 297, -1, 75, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(229, 218, 2, -200, "legacy_icon_2_10", 298, -1, 76, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(230, 220, 2, -200, "legacy_icon_2_11", 299, -1, 77, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(231, 222, 2, -200, "legacy_icon_2_12", 300, -1, 78, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(232, 224, 2, -200, "legacy_icon_2_13", 301, -1, 79, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Within a full cycle, the 14 "legacy_icon_2" rows come first and the 16
			// "legacy_icon_4" rows follow (14 + 16 = 30). The sixth argument keeps rising by one
			// across the switch (301 in the row above, 302 here) because it tracks the id, not the
			// icon.
			this._dataArray.Add(new LegacyItem(233, 226, 2, -200, "legacy_icon_4_0", 302, -1, 34, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(234, 228, 2, -200, "legacy_icon_4_1", 303, -1, 35, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(235, 230, 2, -200, "legacy_icon_4_2", 304, -1, 36, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(236, 232, 2, -200, "legacy_icon_4_3", 305, -1, 37, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(237, 234, 2, -200, "legacy_icon_4_4", 306, -1, 38, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(238, 236, 2, -200, "legacy_icon_4_5", 307, -1, 39, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(239, 238, 2, -200, "legacy_icon_4_6", 308, -1, 40, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(240, 240, 2, -200, "legacy_icon_4_7", 309, -1, 41, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(241, 242, 2, -200, "legacy_icon_4_8", 310, -1, 42, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(242, 244, 2, -200, "legacy_icon_4_9", 311, -1, 43, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(243, 246, 2, -200, "legacy_icon_4_10", 312, -1, 44, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(244, 248, 2, -200, "legacy_icon_4_11", 313, -1, 45, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(245, 250, 2, -200, "legacy_icon_4_12", 314, -1, 46, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(246, 252, 2, -200, "legacy_icon_4_13", 315, -1, 47, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(247, 254, 2, -200, "legacy_icon_4_14", 316, -1, 48, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Tier 2 ends at id 248 on the same "legacy_icon_4_15", 256 and 49 as tier 1 did. This
			// confirms that each tier reuses the identical icon and pairing sequence; only the
			// tier columns and the id-driven sixth argument differ.
			this._dataArray.Add(new LegacyItem(248, 256, 2, -200, "legacy_icon_4_15", 317, -1, 49, -3, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Tier 3, ids 249 to 278, repeats the same 30 icons with the same second and eighth
			// values. Only the third, fourth and ninth arguments change, to 3, -300 and -5. Check
			// on the sixth argument: 249 + 69 = 318.
			this._dataArray.Add(new LegacyItem(249, 198, 3, -300, "legacy_icon_2_0", 318, -1, 66, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(250, 200, 3, -300, "legacy_icon_2_1", 319, -1, 67, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(251, 202, 3, -300, "legacy_icon_2_2", 320, -1, 68, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(252, 204, 3, -300, "legacy_icon_2_3", 321, -1, 69, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(253, 206, 3, -300, "legacy_icon_2_4", 322, -1, 70, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(254, 208, 3, -300, "legacy_icon_2_5", 323, -1, 71, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(255, 210, 3, -300, "legacy_icon_2_6", 324, -1, 72, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(256, 212, 3, -300, "legacy_icon_2_7", 325, -1, 73, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(257, 214, 3, -300, "legacy_icon_2_8", 326, -1, 74, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(258, 216, 3, -300, "legacy_icon_2_9", 327, -1, 75, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(259, 218, 3, -300, "legacy_icon_2_10", 328, -1, 76, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(260, 220, 3, -300, "legacy_icon_2_11", 329, -1, 77, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(261, 222, 3, -300, "legacy_icon_2_12", 330, -1, 78, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(262, 224, 3, -300, "legacy_icon_2_13", 331, -1, 79, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Tier 3 switches icon family at id 263. As in the earlier tiers, the switch pairs
			// "legacy_icon_4_0" with 226 and 34, and the sixth argument continues 331 to 332.
			this._dataArray.Add(new LegacyItem(263, 226, 3, -300, "legacy_icon_4_0", 332, -1, 34, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(264, 228, 3, -300, "legacy_icon_4_1", 333, -1, 35, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(265, 230, 3, -300, "legacy_icon_4_2", 334, -1, 36, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(266, 232, 3, -300, "legacy_icon_4_3", 335, -1, 37, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(267, 234, 3, -300, "legacy_icon_4_4", 336, -1, 38, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(268, 236, 3, -300, "legacy_icon_4_5", 337, -1, 39, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(269, 238, 3, -300, "legacy_icon_4_6", 338, -1, 40, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(270, 240, 3, -300, "legacy_icon_4_7", 339, -1, 41, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(271, 242, 3, -300, "legacy_icon_4_8", 340, -1, 42, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(272, 244, 3, -300, "legacy_icon_4_9", 341, -1, 43, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(273, 246, 3, -300, "legacy_icon_4_10", 342, -1, 44, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(274, 248, 3, -300, "legacy_icon_4_11", 343, -1, 45, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(275, 250, 3, -300, "legacy_icon_4_12", 344, -1, 46, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(276, 252, 3, -300, "legacy_icon_4_13", 345, -1, 47, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(277, 254, 3, -300, "legacy_icon_4_14", 346, -1, 48, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(278, 256, 3, -300, "legacy_icon_4_15", 347, -1, 49, -5, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Tier 5 follows tier 3 directly; the tiers in ids 202 to 302 are 1, 2, 3 and 5, with
			// no tier-4 rows. Its constant columns are 5, -500 and -10. The fourth argument
			// follows tier × -100 (5 × -100 = -500), while the ninth goes -2, -3, -5 and then -10,
			// so it has no single multiplier.
			this._dataArray.Add(new LegacyItem(279, 198, 5, -500, "legacy_icon_2_0", 348, -1, 66, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(280, 200, 5, -500, "legacy_icon_2_1", 349, -1, 67, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(281, 202, 5, -500, "legacy_icon_2_2", 350, -1, 68, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(282, 204, 5, -500, "legacy_icon_2_3", 351, -1, 69, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(283, 206, 5, -500, "legacy_icon_2_4", 352, -1, 70, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(284, 208, 5, -500, "legacy_icon_2_5", 353, -1, 71, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(285, 210, 5, -500, "legacy_icon_2_6", 354, -1, 72, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(286, 212, 5, -500, "legacy_icon_2_7", 355, -1, 73, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(287, 214, 5, -500, "legacy_icon_2_8", 356, -1, 74, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(288, 216, 5, -500, "legacy_icon_2_9", 357, -1, 75, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(289, 218, 5, -500, "legacy_icon_2_10", 358, -1, 76, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(290, 220, 5, -500, "legacy_icon_2_11", 359, -1, 77, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(291, 222, 5, -500, "legacy_icon_2_12", 360, -1, 78, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(292, 224, 5, -500, "legacy_icon_2_13", 361, -1, 79, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// Tier 5 switches icon family at id 293, again with "legacy_icon_4_0", 226 and 34.
			// From 279 to 293 is 14 rows, matching the 14 "legacy_icon_2" entries of the full
			// cycles.
			this._dataArray.Add(new LegacyItem(293, 226, 5, -500, "legacy_icon_4_0", 362, -1, 34, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(294, 228, 5, -500, "legacy_icon_4_1", 363, -1, 35, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(295, 230, 5, -500, "legacy_icon_4_2", 364, -1, 36, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(296, 232, 5, -500, "legacy_icon_4_3", 365, -1, 37, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(297, 234, 5, -500, "legacy_icon_4_4", 366, -1, 38, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(298, 236, 5, -500, "legacy_icon_4_5", 367, -1, 39, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(299, 238, 5, -500, "legacy_icon_4_6", 368, -1, 40, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(300, 240, 5, -500, "legacy_icon_4_7", 369, -1, 41, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			this._dataArray.Add(new LegacyItem(301, 242, 5, -500, "legacy_icon_4_8", 370, -1, 42, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
			// The last row, id 302 (sixth argument 302 + 69 = 371), stops tier 5 after 24 rows at
			// "legacy_icon_4_9". Its second argument is 226 + 2 × 9 = 244 and its eighth is 34 + 9
			// = 43. Adding up the tiers, 17 + 30 + 30 + 24 gives the 101 rows this method appends.
			this._dataArray.Add(new LegacyItem(302, 244, 5, -500, "legacy_icon_4_9", 371, -1, 43, -10, new NeiliProportionOfFiveElements(new sbyte[5]), -1, 0, 0, -1, -1, null, -1, 0, null));
		}
    }
}
