/*
 * Appends 101 AvatarElementsItem rows, ids 2727 through 2827 in steps of one, to the _dataArray
 * list shared by the partial AvatarElements class, with one constructor call of literal arguments
 * per row. The second argument splits them into two groups. Group 4 finishes its Feature2 entries
 * 11 to 20 and adds one Wrinkle1, one Wrinkle2 and one Wrinkle3 entry. Group 5 lists clothing,
 * mostly as Cloth, ClothColor and ClothSkin rows that share an index. Each string key spells out
 * the group, the lowercased element type and the index, as in avatar_5_clothskin_3. The method
 * reads no state and has no branches, so what it contributes is set by the literal arguments and
 * the order of the Add calls.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Nothing in this method clears _dataArray or checks whether an id is already present.
        /// Each call therefore adds these rows again after whatever the list already holds.
        /// Arguments below are described by position, because what each one means is set by the
        /// AvatarElementsItem constructor.
        /// </summary>
        private void CreateItems27()
        {
            // Feature2 rows carry index 11 to 20 in the fourth argument, 0 in the fifth, a
            // fractional sixth argument, a non-zero float pair, 0 in the ninth argument and a
            // varied short pair. After the short pair, every row in this method passes 0, a flag,
            // null, -1, false, false, false and null, and only the flag changes from row to row.
            _dataArray.Add(new AvatarElementsItem(2727u, 4, EAvatarElementsType.Feature2, 11, 0, 0.8f, new float[2] { 23f, 14f }, true, 0, "avatar_4_feature2_11", new short[2] { 40, 23 }, 0, false, null, -1, false, false, false, null));
            // Index 12 is one of two Feature2 rows here with false in the eighth argument. Index
            // 20 is the other, and the remaining eight Feature2 rows pass true.
            _dataArray.Add(new AvatarElementsItem(2728u, 4, EAvatarElementsType.Feature2, 12, 0, 0.7f, new float[2] { 17f, 10f }, false, 0, "avatar_4_feature2_12", new short[2] { 18, 22 }, 0, false, null, -1, false, false, false, null));
            // The sixth argument never rises as the Feature2 index grows. It is 0.8 at index 11,
            // 0.7 for 12 to 15, 0.6 for 16 to 18, then 0.4 at 19 and 0.3 at 20.
            _dataArray.Add(new AvatarElementsItem(2729u, 4, EAvatarElementsType.Feature2, 13, 0, 0.7f, new float[2] { 26f, 31f }, true, 0, "avatar_4_feature2_13", new short[2] { 40, 10 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2730u, 4, EAvatarElementsType.Feature2, 14, 0, 0.7f, new float[2] { 21f, 18f }, true, 0, "avatar_4_feature2_14", new short[2] { 47, 22 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2731u, 4, EAvatarElementsType.Feature2, 15, 0, 0.7f, new float[2] { 49f, 20f }, true, 0, "avatar_4_feature2_15", new short[2] { 4, 4 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2732u, 4, EAvatarElementsType.Feature2, 16, 0, 0.6f, new float[2] { 22f, 28f }, true, 0, "avatar_4_feature2_16", new short[2] { 45, 28 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2733u, 4, EAvatarElementsType.Feature2, 17, 0, 0.6f, new float[2] { 19f, 37f }, true, 0, "avatar_4_feature2_17", new short[2] { 20, 16 }, 0, false, null, -1, false, false, false, null));
            // Index 18 pairs the floats 50 and 5 with the shorts 9 and 8. Both arrays are created
            // inline for each call, so no two rows are handed the same array instance.
            _dataArray.Add(new AvatarElementsItem(2734u, 4, EAvatarElementsType.Feature2, 18, 0, 0.6f, new float[2] { 50f, 5f }, true, 0, "avatar_4_feature2_18", new short[2] { 9, 8 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2735u, 4, EAvatarElementsType.Feature2, 19, 0, 0.4f, new float[2] { 51f, 34f }, true, 0, "avatar_4_feature2_19", new short[2] { 27, 35 }, 0, false, null, -1, false, false, false, null));
            // Index 20 closes the Feature2 run with the lowest sixth argument, 0.3, and the second
            // false in the eighth argument.
            _dataArray.Add(new AvatarElementsItem(2736u, 4, EAvatarElementsType.Feature2, 20, 0, 0.3f, new float[2] { 50f, 27f }, false, 0, "avatar_4_feature2_20", new short[2] { 27, 38 }, 0, false, null, -1, false, false, false, null));
            // Wrinkle rows each use index 1 and a negative fifth argument: -65 here, then -100 and
            // -35 on the next two rows. Apart from these, the only negative fifth arguments are on
            // the Cloth rows for indices 1 and 10, both -50. Wrinkle1 is also the one wrinkle row
            // with a non-zero float pair, {23, 60}.
            _dataArray.Add(new AvatarElementsItem(2737u, 4, EAvatarElementsType.Wrinkle1, 1, -65, 1f, new float[2] { 23f, 60f }, false, 0, "avatar_4_wrinkle1_1", new short[2] { 42, 45 }, 0, false, null, -1, false, false, false, null));
            // In C#, new float[2] without an initializer yields {0f, 0f}. Wrinkle2, Wrinkle3,
            // Cloth and ClothColor rows therefore pass a zeroed pair, still as a separate array
            // per row.
            _dataArray.Add(new AvatarElementsItem(2738u, 4, EAvatarElementsType.Wrinkle2, 1, -100, 1f, new float[2], false, 0, "avatar_4_wrinkle2_1", new short[2] { 27, 18 }, 0, false, null, -1, false, false, false, null));
            // This is the last group 4 row, id 2739. The next id, 2740, starts group 5 in the
            // second argument.
            _dataArray.Add(new AvatarElementsItem(2739u, 4, EAvatarElementsType.Wrinkle3, 1, -35, 1f, new float[2], false, 0, "avatar_4_wrinkle3_1", new short[2] { 24, 7 }, 0, false, null, -1, false, false, false, null));
            // Index 0 opens group 5 with a Cloth row and a ClothSkin row but no ClothColor row.
            // The three-row pattern per index therefore begins at index 1, while ids still advance
            // by one, 2740 then 2741.
            _dataArray.Add(new AvatarElementsItem(2740u, 5, EAvatarElementsType.Cloth, 0, 0, 1f, new float[2], false, 0, "avatar_5_cloth_0", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // The ninth argument in group 5 follows the element type: 1 on each ClothSkin row, 4
            // on each ClothColor row and 0 on each Cloth row. ClothSkin rows also pass the float
            // pair {180, 318}, and every group 5 row passes the short pair {360, 440}. As a
            // result, index, fifth argument, key and flag are what vary between rows of the same
            // type.
            _dataArray.Add(new AvatarElementsItem(2741u, 5, EAvatarElementsType.ClothSkin, 0, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_0", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // From index 1, each clothing index gets three consecutive rows, Cloth then ClothColor
            // then ClothSkin, and all three share the same flag after the short pair. Index 1 sets
            // the flag to true, so ids 2742 through 2744 all pass true. Editing the flag on one
            // row would leave it disagreeing with the other two rows of its index.
            _dataArray.Add(new AvatarElementsItem(2742u, 5, EAvatarElementsType.Cloth, 1, -50, 1f, new float[2], false, 0, "avatar_5_cloth_1", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            // ClothColor rows pass 0 as the fifth argument. ClothSkin rows do too, so in group 5
            // only Cloth rows carry a non-zero value there.
            _dataArray.Add(new AvatarElementsItem(2743u, 5, EAvatarElementsType.ClothColor, 1, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_1", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2744u, 5, EAvatarElementsType.ClothSkin, 1, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_1", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            // Index 2 passes 25 and, like index 1, sets the true flag on all three of its rows.
            _dataArray.Add(new AvatarElementsItem(2745u, 5, EAvatarElementsType.Cloth, 2, 25, 1f, new float[2], false, 0, "avatar_5_cloth_2", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2746u, 5, EAvatarElementsType.ClothColor, 2, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_2", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2747u, 5, EAvatarElementsType.ClothSkin, 2, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_2", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            // Index 3 returns to a false flag and a fifth argument of 0. From here to index 9 the
            // Cloth values run 0, 50, 75, 60, 90, 100 and 125, all with the flag false.
            _dataArray.Add(new AvatarElementsItem(2748u, 5, EAvatarElementsType.Cloth, 3, 0, 1f, new float[2], false, 0, "avatar_5_cloth_3", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2749u, 5, EAvatarElementsType.ClothColor, 3, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_3", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2750u, 5, EAvatarElementsType.ClothSkin, 3, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_3", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2751u, 5, EAvatarElementsType.Cloth, 4, 50, 1f, new float[2], false, 0, "avatar_5_cloth_4", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2752u, 5, EAvatarElementsType.ClothColor, 4, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_4", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2753u, 5, EAvatarElementsType.ClothSkin, 4, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_4", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2754u, 5, EAvatarElementsType.Cloth, 5, 75, 1f, new float[2], false, 0, "avatar_5_cloth_5", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2755u, 5, EAvatarElementsType.ClothColor, 5, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_5", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2756u, 5, EAvatarElementsType.ClothSkin, 5, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_5", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2757u, 5, EAvatarElementsType.Cloth, 6, 60, 1f, new float[2], false, 0, "avatar_5_cloth_6", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2758u, 5, EAvatarElementsType.ClothColor, 6, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_6", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2759u, 5, EAvatarElementsType.ClothSkin, 6, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_6", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2760u, 5, EAvatarElementsType.Cloth, 7, 90, 1f, new float[2], false, 0, "avatar_5_cloth_7", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2761u, 5, EAvatarElementsType.ClothColor, 7, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_7", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2762u, 5, EAvatarElementsType.ClothSkin, 7, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_7", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2763u, 5, EAvatarElementsType.Cloth, 8, 100, 1f, new float[2], false, 0, "avatar_5_cloth_8", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2764u, 5, EAvatarElementsType.ClothColor, 8, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_8", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2765u, 5, EAvatarElementsType.ClothSkin, 8, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_8", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2766u, 5, EAvatarElementsType.Cloth, 9, 125, 1f, new float[2], false, 0, "avatar_5_cloth_9", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2767u, 5, EAvatarElementsType.ClothColor, 9, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_9", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2768u, 5, EAvatarElementsType.ClothSkin, 9, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_9", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // Index 10 repeats index 1 in its fifth argument (-50) and flag (true), and indices 11
            // to 18 repeat indices 2 to 9 the same way. For n from 1 to 9, the rows at n+9 match
            // the rows at n except for the index, key and id.
            _dataArray.Add(new AvatarElementsItem(2769u, 5, EAvatarElementsType.Cloth, 10, -50, 1f, new float[2], false, 0, "avatar_5_cloth_10", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2770u, 5, EAvatarElementsType.ClothColor, 10, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_10", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2771u, 5, EAvatarElementsType.ClothSkin, 10, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_10", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2772u, 5, EAvatarElementsType.Cloth, 11, 25, 1f, new float[2], false, 0, "avatar_5_cloth_11", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2773u, 5, EAvatarElementsType.ClothColor, 11, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_11", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2774u, 5, EAvatarElementsType.ClothSkin, 11, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_11", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            // Index 12 mirrors index 3, with a fifth argument of 0 and a false flag, as the
            // nine-step repeat gives.
            _dataArray.Add(new AvatarElementsItem(2775u, 5, EAvatarElementsType.Cloth, 12, 0, 1f, new float[2], false, 0, "avatar_5_cloth_12", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2776u, 5, EAvatarElementsType.ClothColor, 12, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_12", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2777u, 5, EAvatarElementsType.ClothSkin, 12, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_12", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2778u, 5, EAvatarElementsType.Cloth, 13, 50, 1f, new float[2], false, 0, "avatar_5_cloth_13", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2779u, 5, EAvatarElementsType.ClothColor, 13, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_13", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2780u, 5, EAvatarElementsType.ClothSkin, 13, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_13", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2781u, 5, EAvatarElementsType.Cloth, 14, 75, 1f, new float[2], false, 0, "avatar_5_cloth_14", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2782u, 5, EAvatarElementsType.ClothColor, 14, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_14", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2783u, 5, EAvatarElementsType.ClothSkin, 14, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_14", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2784u, 5, EAvatarElementsType.Cloth, 15, 60, 1f, new float[2], false, 0, "avatar_5_cloth_15", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2785u, 5, EAvatarElementsType.ClothColor, 15, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_15", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2786u, 5, EAvatarElementsType.ClothSkin, 15, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_15", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2787u, 5, EAvatarElementsType.Cloth, 16, 90, 1f, new float[2], false, 0, "avatar_5_cloth_16", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2788u, 5, EAvatarElementsType.ClothColor, 16, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_16", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2789u, 5, EAvatarElementsType.ClothSkin, 16, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_16", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2790u, 5, EAvatarElementsType.Cloth, 17, 100, 1f, new float[2], false, 0, "avatar_5_cloth_17", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2791u, 5, EAvatarElementsType.ClothColor, 17, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_17", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2792u, 5, EAvatarElementsType.ClothSkin, 17, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_17", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // Index 18 ends the repeated run with 125, matching index 9. It ties for the largest
            // fifth argument in this method.
            _dataArray.Add(new AvatarElementsItem(2793u, 5, EAvatarElementsType.Cloth, 18, 125, 1f, new float[2], false, 0, "avatar_5_cloth_18", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2794u, 5, EAvatarElementsType.ClothColor, 18, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_18", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2795u, 5, EAvatarElementsType.ClothSkin, 18, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_18", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // From index 19, the Cloth values cycle every three indices. Indices 19, 22, 25 and 28
            // take 40 with the true flag, 20, 23, 26 and 29 take 80 with false, and 21, 24 and 27
            // take 125 with false.
            _dataArray.Add(new AvatarElementsItem(2796u, 5, EAvatarElementsType.Cloth, 19, 40, 1f, new float[2], false, 0, "avatar_5_cloth_19", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2797u, 5, EAvatarElementsType.ClothColor, 19, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_19", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2798u, 5, EAvatarElementsType.ClothSkin, 19, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_19", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2799u, 5, EAvatarElementsType.Cloth, 20, 80, 1f, new float[2], false, 0, "avatar_5_cloth_20", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2800u, 5, EAvatarElementsType.ClothColor, 20, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_20", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2801u, 5, EAvatarElementsType.ClothSkin, 20, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_20", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // Index 21 is the first 125 slot of the three-step cycle, and its three rows keep the
            // false flag.
            _dataArray.Add(new AvatarElementsItem(2802u, 5, EAvatarElementsType.Cloth, 21, 125, 1f, new float[2], false, 0, "avatar_5_cloth_21", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2803u, 5, EAvatarElementsType.ClothColor, 21, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_21", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2804u, 5, EAvatarElementsType.ClothSkin, 21, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_21", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2805u, 5, EAvatarElementsType.Cloth, 22, 40, 1f, new float[2], false, 0, "avatar_5_cloth_22", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2806u, 5, EAvatarElementsType.ClothColor, 22, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_22", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2807u, 5, EAvatarElementsType.ClothSkin, 22, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_22", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2808u, 5, EAvatarElementsType.Cloth, 23, 80, 1f, new float[2], false, 0, "avatar_5_cloth_23", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2809u, 5, EAvatarElementsType.ClothColor, 23, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_23", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2810u, 5, EAvatarElementsType.ClothSkin, 23, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_23", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2811u, 5, EAvatarElementsType.Cloth, 24, 125, 1f, new float[2], false, 0, "avatar_5_cloth_24", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2812u, 5, EAvatarElementsType.ClothColor, 24, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_24", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2813u, 5, EAvatarElementsType.ClothSkin, 24, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_24", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // For index 25, 25 minus 19 is 6, which leaves remainder 0 when divided by 3. It
            // therefore takes 40 with the true flag on all three rows, like indices 19 and 22.
            _dataArray.Add(new AvatarElementsItem(2814u, 5, EAvatarElementsType.Cloth, 25, 40, 1f, new float[2], false, 0, "avatar_5_cloth_25", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2815u, 5, EAvatarElementsType.ClothColor, 25, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_25", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2816u, 5, EAvatarElementsType.ClothSkin, 25, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_25", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2817u, 5, EAvatarElementsType.Cloth, 26, 80, 1f, new float[2], false, 0, "avatar_5_cloth_26", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2818u, 5, EAvatarElementsType.ClothColor, 26, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_26", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2819u, 5, EAvatarElementsType.ClothSkin, 26, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_26", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2820u, 5, EAvatarElementsType.Cloth, 27, 125, 1f, new float[2], false, 0, "avatar_5_cloth_27", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2821u, 5, EAvatarElementsType.ClothColor, 27, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_27", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2822u, 5, EAvatarElementsType.ClothSkin, 27, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_27", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // Index 28 is the last index with all three rows: 28 minus 19 is 9, remainder 0, so it
            // takes 40 and true across ids 2823 to 2825.
            _dataArray.Add(new AvatarElementsItem(2823u, 5, EAvatarElementsType.Cloth, 28, 40, 1f, new float[2], false, 0, "avatar_5_cloth_28", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2824u, 5, EAvatarElementsType.ClothColor, 28, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_28", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2825u, 5, EAvatarElementsType.ClothSkin, 28, 0, 1f, new float[2] { 180f, 318f }, false, 1, "avatar_5_clothskin_28", new short[2] { 360, 440 }, 0, true, null, -1, false, false, false, null));
            // For index 29, 29 minus 19 is 10, which leaves remainder 1 when divided by 3. It
            // lands in the 80 slot of the cycle, with the flag false.
            _dataArray.Add(new AvatarElementsItem(2826u, 5, EAvatarElementsType.Cloth, 29, 80, 1f, new float[2], false, 0, "avatar_5_cloth_29", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
            // The final row, id 2827, is the ClothColor row for index 29. Within this method index
            // 29 gets no ClothSkin row, so it ends with two rows instead of three. The ids 2727 to
            // 2827 match the range in the file's path.
            _dataArray.Add(new AvatarElementsItem(2827u, 5, EAvatarElementsType.ClothColor, 29, 0, 1f, new float[2], false, 4, "avatar_5_clothcolor_29", new short[2] { 360, 440 }, 0, false, null, -1, false, false, false, null));
        }
    }
}
