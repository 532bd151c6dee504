/*
 * Fills the Armor table's _dataArray with 106 literal ArmorItem rows through one method,
 * CreateItems1, which calls Add once per row in ascending order of the first constructor argument,
 * 101 through 206. Nothing is computed at run time, so every relation between columns described
 * below holds only because the literals were written that way, and editing one value never updates
 * another. The rows fall into runs: one run of seven rows whose fifth argument goes 2 to 8, then
 * eleven runs of nine rows whose fifth argument goes 0 to 8. Each row builds its own nested
 * values: a list of PropertyAndValue pairs, a HitOrAvoidShorts over a four-element short array,
 * two OuterAndInnerShorts pairs, an integer and a list of slash-separated strings. The only state
 * touched is the shared _dataArray field of the partial Armor class.
 */
using System.Collections.Generic;
using Config.ConfigCells.Character;
using GameData.Domains.Character;

namespace Config
{
    public partial class Armor : IEnumerable<ArmorItem>, Config.Common.IConfigData
    {
        /// <summary>
        /// Runs straight through with no branches or loops and makes 106 Add calls on _dataArray,
        /// so that field must already hold an instance when this runs, or the first Add throws
        /// NullReferenceException. Nothing here checks whether a row with the same first argument
        /// is already present. How duplicates are handled therefore depends entirely on
        /// _dataArray's own Add if this method is called twice. Rows land in source order, so
        /// moving a block changes the order in which later readers of _dataArray meet the rows.
        /// </summary>
        void CreateItems1()
        {
            // First row of a seven-row run whose fifth argument starts at 2 rather than 0. Three
            // columns are tied to the first argument in every row: the second is twice it (202 = 2
            // × 101), and the seventh is one more than the second (203). The five values after the
            // fifteenth argument (900, 1800, 6, 675, 35) are fixed by the fifth argument here.
            // They repeat exactly for every later row with fifth argument 2, such as 110 and 119.
            _dataArray.Add(new ArmorItem(101, 202, 1, 100, 2, "icon_Armor_wansujin", 203, true, false, true, true, true, true, 20, 10, 900, 1800, 6, 675, 35, 4, 120, 128, 1, -1, 30, 60
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 30),
                new PropertyAndValue(4, 30),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 40, 0})
            , new OuterAndInnerShorts(0, 80)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"hair/hair_hat","hair/hair_331",})
            );
            // Fifth argument 3 brings the fixed set 2250, 4500, 8, 1500, 30, the same in every row
            // with that value. In this run both PropertyAndValue entries share one value that
            // rises by 5 per step (30 to 35). Slot 2 of the HitOrAvoidShorts array rises by 10 (40
            // to 50). The second part of the first OuterAndInnerShorts rises by 20 (80 to 100).
            _dataArray.Add(new ArmorItem(102, 204, 1, 100, 3, "icon_Armor_baxianguan", 205, true, false, true, true, true, true, 20, 30, 2250, 4500, 8, 1500, 30, 4, 120, 128, 1, -1, 70, 80
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 35),
                new PropertyAndValue(4, 35),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 50, 0})
            , new OuterAndInnerShorts(0, 100)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"hair/hair_hat","hair/hair_335",})
            );
            // In this run the last two scalars equal 10 plus twice the fifteenth argument and 50
            // plus it. With fifteenth argument 10 that gives 30 and 60, matching rows 101 and 107.
            // Both numbers are literals, so changing the fifteenth argument alone leaves them
            // stale.
            _dataArray.Add(new ArmorItem(103, 206, 1, 100, 4, "icon_Armor_baxianguan", 207, true, false, true, true, true, true, 20, 10, 4650, 9300, 10, 2625, 25, 4, 120, 128, 1, -1, 30, 60
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 40),
                new PropertyAndValue(4, 40),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 60, 0})
            , new OuterAndInnerShorts(0, 120)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"hair/hair_hat","hair/hair_335",})
            );
            // Fifteenth argument 30 gives 10 + 2 × 30 = 70 and 50 + 30 = 80, the same pair as row
            // 102. Slot 2 of the hit-or-avoid array follows 10 × fifth argument + 20, here 10 × 5
            // + 20 = 70.
            _dataArray.Add(new ArmorItem(104, 208, 1, 100, 5, "icon_Armor_baxianguan", 209, true, false, true, true, true, true, 20, 30, 8400, 16800, 12, 4050, 20, 4, 120, 128, 1, -1, 70, 80
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 45),
                new PropertyAndValue(4, 45),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 70, 0})
            , new OuterAndInnerShorts(0, 140)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"hair/hair_hat","hair/hair_335",})
            );
            // Second path string moves to "hair/hair_339" from this row on. Suffix 331 is used
            // only at fifth argument 2, 335 at 3 through 5, and 339 at 6 through 8. Fifteenth
            // argument 20 yields 10 + 40 = 50 and 50 + 20 = 70.
            _dataArray.Add(new ArmorItem(105, 210, 1, 100, 6, "icon_Armor_qibaoyinhezhi", 211, true, false, true, true, true, true, 20, 20, 13800, 27600, 14, 6300, 15, 4, 120, 128, 1, -1, 50, 70
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 50),
                new PropertyAndValue(4, 50),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 80, 0})
            , new OuterAndInnerShorts(0, 160)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"hair/hair_hat","hair/hair_339",})
            );
            // Fifteenth argument 40 yields the largest pair of this run, 10 + 80 = 90 and 50 + 40
            // = 90. Inner value 180 of the first OuterAndInnerShorts fits 20 × fifth argument + 40
            // = 20 × 7 + 40.
            _dataArray.Add(new ArmorItem(106, 212, 1, 100, 7, "icon_Armor_longxubaoshouguan", 213, true, false, true, true, true, true, 20, 40, 21150, 42300, 16, 9600, 10, 4, 120, 128, 1, -1, 90, 90
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 55),
                new PropertyAndValue(4, 55),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 90, 0})
            , new OuterAndInnerShorts(0, 180)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"hair/hair_hat","hair/hair_339",})
            );
            // Last row of the first run, at fifth argument 8. The fixed set is 30750, 61500, 18,
            // 14175, 5, identical in every row with fifth argument 8. Slot 2 reaches 10 × 8 + 20 =
            // 100, and the OuterAndInnerShorts inner value reaches 20 × 8 + 40 = 200.
            _dataArray.Add(new ArmorItem(107, 214, 1, 100, 8, "icon_Armor_taishicangshu", 215, true, false, true, true, true, true, 20, 10, 30750, 61500, 18, 14175, 5, 4, 120, 128, 1, -1, 30, 60
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 60),
                new PropertyAndValue(4, 60),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 100, 0})
            , new OuterAndInnerShorts(0, 200)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"hair/hair_hat","hair/hair_339",})
            );
            // A nine-row run starts here with the fifth argument back at 0 and the fixed set 150,
            // 300, 2, 75, 45. The fourteenth argument becomes 45 and the twenty-first becomes 3.
            // The PropertyAndValue kinds switch to 2 and 3, the hit-or-avoid array is all zero,
            // and the paths use the "headwear" prefix. The last two scalars now follow 500 + 2 ×
            // fifteenth argument and 150 + fifteenth argument: 10 gives 520 and 160.
            _dataArray.Add(new ArmorItem(108, 216, 1, 100, 0, "icon_Armor_heishizan", 217, true, false, true, true, true, true, 45, 10, 150, 300, 2, 75, 45, 3, 120, 120, 1, -1, 520, 160
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 30),
                new PropertyAndValue(3, 30),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(40, 20)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_431",})
            );
            // Fifteenth argument 30 gives 500 + 60 = 560 and 150 + 30 = 180. In this run the first
            // OuterAndInnerShorts always has a larger first part than second part, here 60 against
            // 30.
            _dataArray.Add(new ArmorItem(109, 218, 1, 100, 1, "icon_Armor_heishizan", 219, true, false, true, true, true, true, 45, 30, 300, 600, 4, 300, 40, 3, 120, 120, 1, -1, 560, 180
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 35),
                new PropertyAndValue(3, 35),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(60, 30)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_431",})
            );
            // Fifth argument 2 closes the first three steps of this run. These three rows share
            // the second OuterAndInnerShorts (0, 0) and the path suffix 431. Fifteenth argument 40
            // gives 580 and 190.
            _dataArray.Add(new ArmorItem(110, 220, 1, 100, 2, "icon_Armor_heishizan", 221, true, false, true, true, true, true, 45, 40, 900, 1800, 6, 675, 35, 3, 120, 120, 1, -1, 580, 190
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 40),
                new PropertyAndValue(3, 40),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(80, 40)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_431",})
            );
            // From fifth argument 3 to 5 the second OuterAndInnerShorts becomes (1, 0) and the
            // path suffix becomes 435. The fifteenth argument returns to 10, so the last two
            // scalars repeat row 108's 520 and 160.
            _dataArray.Add(new ArmorItem(111, 222, 1, 100, 3, "icon_Armor_tongxiazan", 223, true, false, true, true, true, true, 45, 10, 2250, 4500, 8, 1500, 30, 3, 120, 120, 1, -1, 520, 160
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 45),
                new PropertyAndValue(3, 45),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(100, 50)
            , new OuterAndInnerShorts(1, 0)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_435",})
            );
            // Fifteenth argument 50 gives 500 + 100 = 600 and 150 + 50 = 200. The PropertyAndValue
            // values keep rising by 5 per step, reaching 50 at fifth argument 4.
            _dataArray.Add(new ArmorItem(112, 224, 1, 100, 4, "icon_Armor_tongxiazan", 225, true, false, true, true, true, true, 45, 50, 4650, 9300, 10, 2625, 25, 3, 120, 120, 1, -1, 600, 200
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 50),
                new PropertyAndValue(3, 50),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(130, 70)
            , new OuterAndInnerShorts(1, 0)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_435",})
            );
            // Fifteenth argument 80 gives 500 + 160 = 660 and 150 + 80 = 230. That is the largest
            // pair of the run after row 116.
            _dataArray.Add(new ArmorItem(113, 226, 1, 100, 5, "icon_Armor_tongxiazan", 227, true, false, true, true, true, true, 45, 80, 8400, 16800, 12, 4050, 20, 3, 120, 120, 1, -1, 660, 230
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 55),
                new PropertyAndValue(3, 55),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(150, 80)
            , new OuterAndInnerShorts(1, 0)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_435",})
            );
            // From fifth argument 6 to 8 the second OuterAndInnerShorts becomes (2, 1), the only
            // run with both parts non-zero at that step. The path suffix becomes 439. Fifteenth
            // argument 20 gives 540 and 170.
            _dataArray.Add(new ArmorItem(114, 228, 1, 100, 6, "icon_Armor_chihuzan", 229, true, false, true, true, true, true, 45, 20, 13800, 27600, 14, 6300, 15, 3, 120, 120, 1, -1, 540, 170
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 60),
                new PropertyAndValue(3, 60),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(160, 80)
            , new OuterAndInnerShorts(2, 1)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_439",})
            );
            // Fifteenth argument 40 gives the same 580 and 190 as row 110. Only the
            // fifth-argument-driven columns and the icon string tell the two rows apart.
            _dataArray.Add(new ArmorItem(115, 230, 1, 100, 7, "icon_Armor_biyanxianyan", 231, true, false, true, true, true, true, 45, 40, 21150, 42300, 16, 9600, 10, 3, 120, 120, 1, -1, 580, 190
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 65),
                new PropertyAndValue(3, 65),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(180, 90)
            , new OuterAndInnerShorts(2, 1)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_439",})
            );
            // Last row of this run, at fifth argument 8. Fifteenth argument 100 gives 500 + 200 =
            // 700 and 150 + 100 = 250. Both PropertyAndValue entries reach 70, which is 30 plus 5
            // × 8.
            _dataArray.Add(new ArmorItem(116, 232, 1, 100, 8, "icon_Armor_chiyoujiao", 233, true, false, true, true, true, true, 45, 100, 30750, 61500, 18, 14175, 5, 3, 120, 120, 1, -1, 700, 250
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 70),
                new PropertyAndValue(3, 70),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(220, 120)
            , new OuterAndInnerShorts(2, 1)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_439",})
            );
            // A new nine-row run starts at fifth argument 0, with fourteenth argument 40 and
            // PropertyAndValue kinds 2 and 4. Its first OuterAndInnerShorts is exactly (10 × fifth
            // + 20, twice that), here (20, 40). The last two scalars follow 600 + 2 × fifteenth
            // and 100 + fifteenth, so 10 gives 620 and 110.
            _dataArray.Add(new ArmorItem(117, 234, 1, 100, 0, "icon_Armor_jingyuzan", 235, true, false, true, true, true, true, 40, 10, 150, 300, 2, 75, 45, 3, 120, 127, 1, -1, 620, 110
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 30),
                new PropertyAndValue(4, 30),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(20, 40)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_411",})
            );
            // Fifteenth argument 30 gives 600 + 60 = 660 and 100 + 30 = 130. The first
            // OuterAndInnerShorts is (30, 60), which is (10 × 1 + 20, 2 × 30).
            _dataArray.Add(new ArmorItem(118, 236, 1, 100, 1, "icon_Armor_jingyuzan", 237, true, false, true, true, true, true, 40, 30, 300, 600, 4, 300, 40, 3, 120, 127, 1, -1, 660, 130
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 35),
                new PropertyAndValue(4, 35),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(30, 60)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_411",})
            );
            // Shares fifteenth argument 10 and so the pair 620, 110 with row 117. The
            // fifth-argument columns (900, 1800, 6, 675, 35) and the OuterAndInnerShorts (40, 80)
            // differ.
            _dataArray.Add(new ArmorItem(119, 238, 1, 100, 2, "icon_Armor_jingyuzan", 239, true, false, true, true, true, true, 40, 10, 900, 1800, 6, 675, 35, 3, 120, 127, 1, -1, 620, 110
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 40),
                new PropertyAndValue(4, 40),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(40, 80)
            , new OuterAndInnerShorts(0, 0)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_411",})
            );
            // From fifth argument 3 to 5 the second OuterAndInnerShorts becomes (0, 1), mirroring
            // run 108–116's (1, 0). The path suffix becomes 415. Fifteenth argument 40 gives 680
            // and 140.
            _dataArray.Add(new ArmorItem(120, 240, 1, 100, 3, "icon_Armor_liushuangguan", 241, true, false, true, true, true, true, 40, 40, 2250, 4500, 8, 1500, 30, 3, 120, 127, 1, -1, 680, 140
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 45),
                new PropertyAndValue(4, 45),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(50, 100)
            , new OuterAndInnerShorts(0, 1)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_415",})
            );
            // Fifteenth argument 20 gives 600 + 40 = 640 and 100 + 20 = 120. The first
            // OuterAndInnerShorts (60, 120) follows 10 × 4 + 20 = 60 and double.
            _dataArray.Add(new ArmorItem(121, 242, 1, 100, 4, "icon_Armor_liushuangguan", 243, true, false, true, true, true, true, 40, 20, 4650, 9300, 10, 2625, 25, 3, 120, 127, 1, -1, 640, 120
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 50),
                new PropertyAndValue(4, 50),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(60, 120)
            , new OuterAndInnerShorts(0, 1)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_415",})
            );
            // Fifteenth argument 10 again gives 620 and 110. The PropertyAndValue values are 55,
            // that is 30 + 5 × 5.
            _dataArray.Add(new ArmorItem(122, 244, 1, 100, 5, "icon_Armor_liushuangguan", 245, true, false, true, true, true, true, 40, 10, 8400, 16800, 12, 4050, 20, 3, 120, 127, 1, -1, 620, 110
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 55),
                new PropertyAndValue(4, 55),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(70, 140)
            , new OuterAndInnerShorts(0, 1)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_415",})
            );
            // From fifth argument 6 to 8 the second OuterAndInnerShorts becomes (1, 2) and the
            // path suffix becomes 419. Fifteenth argument 20 gives 640 and 120, the same as row
            // 121.
            _dataArray.Add(new ArmorItem(123, 246, 1, 100, 6, "icon_Armor_jiuhuazhuxinzan", 247, true, false, true, true, true, true, 40, 20, 13800, 27600, 14, 6300, 15, 3, 120, 127, 1, -1, 640, 120
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 60),
                new PropertyAndValue(4, 60),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(80, 160)
            , new OuterAndInnerShorts(1, 2)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_419",})
            );
            // Fifteenth argument 10 gives 620 and 110. The first OuterAndInnerShorts (90, 180) is
            // 10 × 7 + 20 and double.
            _dataArray.Add(new ArmorItem(124, 248, 1, 100, 7, "icon_Armor_lirenzan", 249, true, false, true, true, true, true, 40, 10, 21150, 42300, 16, 9600, 10, 3, 120, 127, 1, -1, 620, 110
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 65),
                new PropertyAndValue(4, 65),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(90, 180)
            , new OuterAndInnerShorts(1, 2)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_419",})
            );
            // Last row whose fourth argument is 100, whose twenty-fourth is 1, whose integer after
            // the OuterAndInnerShorts pairs is -1 and whose path list has two strings. Every later
            // row uses 103, 5, a positive integer and four strings. Fifteenth argument 40 gives
            // 680 and 140.
            _dataArray.Add(new ArmorItem(125, 250, 1, 100, 8, "icon_Armor_kongmingguan", 251, true, false, true, true, true, true, 40, 40, 30750, 61500, 18, 14175, 5, 3, 120, 127, 1, -1, 680, 140
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 70),
                new PropertyAndValue(4, 70),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(100, 200)
            , new OuterAndInnerShorts(1, 2)
            , -1, new List<string>(){"headwear/headwear","headwear/headwear_419",})
            );
            // A run starts with fourth argument 103, twenty-fourth argument 5, twenty-first
            // argument 2 and one PropertyAndValue of kind 0 at 60. The trailing integer is 381.
            // The path list holds left and right pairs that share one suffix, 111. The last two
            // scalars follow 800 + 2 × fifteenth and 400 + fifteenth: 200 gives 1200 and 600.
            _dataArray.Add(new ArmorItem(126, 252, 1, 103, 0, "icon_Armor_jiaoliao", 253, true, false, true, true, true, true, 60, 200, 150, 300, 2, 75, 45, 2, 120, 132, 5, -1, 1200, 600
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 60),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(120, 0)
            , new OuterAndInnerShorts(1, 0)
            , 381, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_111","equip_shank_r","equip_shank_r/equip_shank_r_111",})
            );
            // The trailing integer rises by exactly one per row through this run, 381 to 389. The
            // single PropertyAndValue rises by 5 (60 to 65). Fifteenth argument 300 gives 800 +
            // 600 = 1400 and 400 + 300 = 700.
            _dataArray.Add(new ArmorItem(127, 254, 1, 103, 1, "icon_Armor_jiaoliao", 255, true, false, true, true, true, true, 60, 300, 300, 600, 4, 300, 40, 2, 120, 132, 5, -1, 1400, 700
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 65),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(180, 0)
            , new OuterAndInnerShorts(1, 0)
            , 382, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_111","equip_shank_r","equip_shank_r/equip_shank_r_111",})
            );
            // Fifteenth argument 350 gives 1500 and 750. The first OuterAndInnerShorts keeps its
            // second part at 0 across the whole run, with only the first part rising: 230 here.
            _dataArray.Add(new ArmorItem(128, 256, 1, 103, 2, "icon_Armor_jiaoliao", 257, true, false, true, true, true, true, 60, 350, 900, 1800, 6, 675, 35, 2, 120, 132, 5, -1, 1500, 750
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 70),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(230, 0)
            , new OuterAndInnerShorts(1, 0)
            , 383, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_111","equip_shank_r","equip_shank_r/equip_shank_r_111",})
            );
            // From fifth argument 3 to 5 the second OuterAndInnerShorts is (2, 0) and both left
            // and right paths switch to suffix 115. Fifteenth argument 400 gives 1600 and 800.
            _dataArray.Add(new ArmorItem(129, 258, 1, 103, 3, "icon_Armor_baoliantiexue", 259, true, false, true, true, true, true, 60, 400, 2250, 4500, 8, 1500, 30, 2, 120, 132, 5, -1, 1600, 800
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 75),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(280, 0)
            , new OuterAndInnerShorts(2, 0)
            , 384, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_115","equip_shank_r","equip_shank_r/equip_shank_r_115",})
            );
            // Fifteenth argument 550 gives 800 + 1100 = 1900 and 400 + 550 = 950. The trailing
            // integer is 385, the fifth value after 381.
            _dataArray.Add(new ArmorItem(130, 260, 1, 103, 4, "icon_Armor_baoliantiexue", 261, true, false, true, true, true, true, 60, 550, 4650, 9300, 10, 2625, 25, 2, 120, 132, 5, -1, 1900, 950
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 80),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(350, 0)
            , new OuterAndInnerShorts(2, 0)
            , 385, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_115","equip_shank_r","equip_shank_r/equip_shank_r_115",})
            );
            // Fifteenth argument 600 gives 2000 and 1000. The PropertyAndValue reaches 85, that is
            // 60 + 5 × 5.
            _dataArray.Add(new ArmorItem(131, 262, 1, 103, 5, "icon_Armor_baoliantiexue", 263, true, false, true, true, true, true, 60, 600, 8400, 16800, 12, 4050, 20, 2, 120, 132, 5, -1, 2000, 1000
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 85),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(400, 0)
            , new OuterAndInnerShorts(2, 0)
            , 386, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_115","equip_shank_r","equip_shank_r/equip_shank_r_115",})
            );
            // From fifth argument 6 the second OuterAndInnerShorts is (3, 0) and the paths use
            // suffix 119. The fifteenth argument here is 500, lower than row 131's 600, giving
            // 1800 and 900. The column is not monotonic within a run.
            _dataArray.Add(new ArmorItem(132, 264, 1, 103, 6, "icon_Armor_jingangzuhuan", 265, true, false, true, true, true, true, 60, 500, 13800, 27600, 14, 6300, 15, 2, 120, 132, 5, -1, 1800, 900
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 90),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(420, 0)
            , new OuterAndInnerShorts(3, 0)
            , 387, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_119","equip_shank_r","equip_shank_r/equip_shank_r_119",})
            );
            // Fifteenth argument 700 gives 800 + 1400 = 2200 and 400 + 700 = 1100. The first
            // OuterAndInnerShorts is (500, 0).
            _dataArray.Add(new ArmorItem(133, 266, 1, 103, 7, "icon_Armor_longxiangbaoxue", 267, true, false, true, true, true, true, 60, 700, 21150, 42300, 16, 9600, 10, 2, 120, 132, 5, -1, 2200, 1100
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 95),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(500, 0)
            , new OuterAndInnerShorts(3, 0)
            , 388, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_119","equip_shank_r","equip_shank_r/equip_shank_r_119",})
            );
            // Last row of this run, trailing integer 389. Fifteenth argument 800 gives the largest
            // pair in the method, 2400 and 1200.
            _dataArray.Add(new ArmorItem(134, 268, 1, 103, 8, "icon_Armor_qiushensuo", 269, true, false, true, true, true, true, 60, 800, 30750, 61500, 18, 14175, 5, 2, 120, 132, 5, -1, 2400, 1200
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 100),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(560, 0)
            , new OuterAndInnerShorts(3, 0)
            , 389, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_119","equip_shank_r","equip_shank_r/equip_shank_r_119",})
            );
            // A run with fourteenth argument 55 and twenty-third argument 139 starts. The trailing
            // integer is 390, continuing directly from row 134's 389. The single PropertyAndValue
            // is kind 3 at 60. The first OuterAndInnerShorts has equal parts, here (60, 60). The
            // scalars follow 600 + 2 × fifteenth and 500 + fifteenth: 100 gives 800 and 600.
            _dataArray.Add(new ArmorItem(135, 270, 1, 103, 0, "icon_Armor_tongzuhuan", 271, true, false, true, true, true, true, 55, 100, 150, 300, 2, 75, 45, 2, 120, 139, 5, -1, 800, 600
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 60),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(60, 60)
            , new OuterAndInnerShorts(0, 0)
            , 390, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_131","equip_shank_r","equip_shank_r/equip_shank_r_131",})
            );
            // Both parts of the first OuterAndInnerShorts stay equal in every row of this run,
            // here 100 and 100. Fifteenth argument 200 gives 1000 and 700.
            _dataArray.Add(new ArmorItem(136, 272, 1, 103, 1, "icon_Armor_tongzuhuan", 273, true, false, true, true, true, true, 55, 200, 300, 600, 4, 300, 40, 2, 120, 139, 5, -1, 1000, 700
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 65),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(100, 100)
            , new OuterAndInnerShorts(0, 0)
            , 391, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_131","equip_shank_r","equip_shank_r/equip_shank_r_131",})
            );
            // Fifteenth argument 250 gives 600 + 500 = 1100 and 500 + 250 = 750. The path suffix
            // stays 131 for fifth argument 0 to 2.
            _dataArray.Add(new ArmorItem(137, 274, 1, 103, 2, "icon_Armor_tongzuhuan", 275, true, false, true, true, true, true, 55, 250, 900, 1800, 6, 675, 35, 2, 120, 139, 5, -1, 1100, 750
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 70),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(130, 130)
            , new OuterAndInnerShorts(0, 0)
            , 392, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_131","equip_shank_r","equip_shank_r/equip_shank_r_131",})
            );
            // From fifth argument 3 the second OuterAndInnerShorts becomes (1, 1) and stays so
            // through fifth argument 8. No further step-up follows, unlike the runs on either
            // side. The paths switch to suffix 135.
            _dataArray.Add(new ArmorItem(138, 276, 1, 103, 3, "icon_Armor_tujinxiongtouxue", 277, true, false, true, true, true, true, 55, 350, 2250, 4500, 8, 1500, 30, 2, 120, 139, 5, -1, 1300, 850
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 75),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(170, 170)
            , new OuterAndInnerShorts(1, 1)
            , 393, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_135","equip_shank_r","equip_shank_r/equip_shank_r_135",})
            );
            // Fifteenth argument 400 gives 600 + 800 = 1400 and 500 + 400 = 900. The trailing
            // integer is 394.
            _dataArray.Add(new ArmorItem(139, 278, 1, 103, 4, "icon_Armor_tujinxiongtouxue", 279, true, false, true, true, true, true, 55, 400, 4650, 9300, 10, 2625, 25, 2, 120, 139, 5, -1, 1400, 900
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 80),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(200, 200)
            , new OuterAndInnerShorts(1, 1)
            , 394, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_135","equip_shank_r","equip_shank_r/equip_shank_r_135",})
            );
            // Fifteenth argument 500 gives 1600 and 1000. The first OuterAndInnerShorts is (240,
            // 240).
            _dataArray.Add(new ArmorItem(140, 280, 1, 103, 5, "icon_Armor_tujinxiongtouxue", 281, true, false, true, true, true, true, 55, 500, 8400, 16800, 12, 4050, 20, 2, 120, 139, 5, -1, 1600, 1000
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 85),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(240, 240)
            , new OuterAndInnerShorts(1, 1)
            , 395, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_135","equip_shank_r","equip_shank_r/equip_shank_r_135",})
            );
            // Paths switch to suffix 139 from fifth argument 6 while the second
            // OuterAndInnerShorts remains (1, 1). Fifteenth argument 450 gives 1500 and 950.
            _dataArray.Add(new ArmorItem(141, 282, 1, 103, 6, "icon_Armor_jiangmohumulun", 283, true, false, true, true, true, true, 55, 450, 13800, 27600, 14, 6300, 15, 2, 120, 139, 5, -1, 1500, 950
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 90),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(250, 250)
            , new OuterAndInnerShorts(1, 1)
            , 396, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_139","equip_shank_r","equip_shank_r/equip_shank_r_139",})
            );
            // Fifteenth argument 550 gives 600 + 1100 = 1700 and 500 + 550 = 1050. The
            // PropertyAndValue is kind 3 at 95.
            _dataArray.Add(new ArmorItem(142, 284, 1, 103, 7, "icon_Armor_shenquelv", 285, true, false, true, true, true, true, 55, 550, 21150, 42300, 16, 9600, 10, 2, 120, 139, 5, -1, 1700, 1050
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 95),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(290, 290)
            , new OuterAndInnerShorts(1, 1)
            , 397, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_139","equip_shank_r","equip_shank_r/equip_shank_r_139",})
            );
            // Last row of this run, trailing integer 398. Fifteenth argument 600 gives 1800 and
            // 1100.
            _dataArray.Add(new ArmorItem(143, 286, 1, 103, 8, "icon_Armor_jinjiazu", 287, true, false, true, true, true, true, 55, 600, 30750, 61500, 18, 14175, 5, 2, 120, 139, 5, -1, 1800, 1100
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 100),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(320, 320)
            , new OuterAndInnerShorts(1, 1)
            , 398, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_139","equip_shank_r","equip_shank_r/equip_shank_r_139",})
            );
            // The trailing integer drops to 327 here, so that column does not rise with the first
            // argument across runs, only within one run. This run has twenty-first argument 1, a
            // single kind-3 PropertyAndValue at 50 and path suffix 211. The scalars follow 100 + 2
            // × fifteenth and 150 + fifteenth: 80 gives 260 and 230.
            _dataArray.Add(new ArmorItem(144, 288, 1, 103, 0, "icon_Armor_muji", 289, true, false, true, true, true, true, 40, 80, 150, 300, 2, 75, 45, 1, 120, 133, 5, -1, 260, 230
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 50),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(50, 0)
            , new OuterAndInnerShorts(0, 0)
            , 327, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_211","equip_shank_r","equip_shank_r/equip_shank_r_211",})
            );
            // Fifteenth argument 60 gives 100 + 120 = 220 and 150 + 60 = 210. The first
            // OuterAndInnerShorts rises to (70, 0).
            _dataArray.Add(new ArmorItem(145, 290, 1, 103, 1, "icon_Armor_muji", 291, true, false, true, true, true, true, 40, 60, 300, 600, 4, 300, 40, 1, 120, 133, 5, -1, 220, 210
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 55),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(70, 0)
            , new OuterAndInnerShorts(0, 0)
            , 328, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_211","equip_shank_r","equip_shank_r/equip_shank_r_211",})
            );
            // Fifteenth argument 70 gives 240 and 220. The first OuterAndInnerShorts is (90, 0) at
            // fifth argument 2.
            _dataArray.Add(new ArmorItem(146, 292, 1, 103, 2, "icon_Armor_muji", 293, true, false, true, true, true, true, 40, 70, 900, 1800, 6, 675, 35, 1, 120, 133, 5, -1, 240, 220
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 60),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(90, 0)
            , new OuterAndInnerShorts(0, 0)
            , 329, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_211","equip_shank_r","equip_shank_r/equip_shank_r_211",})
            );
            // From fifth argument 3 the second OuterAndInnerShorts is (1, 0) and the paths use
            // suffix 215. Fifteenth argument 100 gives 300 and 250.
            _dataArray.Add(new ArmorItem(147, 294, 1, 103, 3, "icon_Armor_xiegongchiji", 295, true, false, true, true, true, true, 40, 100, 2250, 4500, 8, 1500, 30, 1, 120, 133, 5, -1, 300, 250
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 65),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(120, 0)
            , new OuterAndInnerShorts(1, 0)
            , 330, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_215","equip_shank_r","equip_shank_r/equip_shank_r_215",})
            );
            // Fifteenth argument 90 gives 100 + 180 = 280 and 150 + 90 = 240. The trailing integer
            // is 331.
            _dataArray.Add(new ArmorItem(148, 296, 1, 103, 4, "icon_Armor_xiegongchiji", 297, true, false, true, true, true, true, 40, 90, 4650, 9300, 10, 2625, 25, 1, 120, 133, 5, -1, 280, 240
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 70),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(130, 0)
            , new OuterAndInnerShorts(1, 0)
            , 331, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_215","equip_shank_r","equip_shank_r/equip_shank_r_215",})
            );
            // Fifteenth argument 70 gives 240 and 220, the same as row 146. The PropertyAndValue
            // is 75, that is 50 + 5 × 5.
            _dataArray.Add(new ArmorItem(149, 298, 1, 103, 5, "icon_Armor_xiegongchiji", 299, true, false, true, true, true, true, 40, 70, 8400, 16800, 12, 4050, 20, 1, 120, 133, 5, -1, 240, 220
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 75),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(150, 0)
            , new OuterAndInnerShorts(1, 0)
            , 332, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_215","equip_shank_r","equip_shank_r/equip_shank_r_215",})
            );
            // From fifth argument 6 the second OuterAndInnerShorts is (2, 0) and the paths use
            // suffix 219. Fifteenth argument 100 gives 300 and 250.
            _dataArray.Add(new ArmorItem(150, 300, 1, 103, 6, "icon_Armor_yinyangshunnilv", 301, true, false, true, true, true, true, 40, 100, 13800, 27600, 14, 6300, 15, 1, 120, 133, 5, -1, 300, 250
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 80),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(180, 0)
            , new OuterAndInnerShorts(2, 0)
            , 333, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_219","equip_shank_r","equip_shank_r/equip_shank_r_219",})
            );
            // Fifteenth argument 150 gives 100 + 300 = 400 and 150 + 150 = 300. The first
            // OuterAndInnerShorts is (210, 0).
            _dataArray.Add(new ArmorItem(151, 302, 1, 103, 7, "icon_Armor_juediwuhuangji", 303, true, false, true, true, true, true, 40, 150, 21150, 42300, 16, 9600, 10, 1, 120, 133, 5, -1, 400, 300
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 85),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(210, 0)
            , new OuterAndInnerShorts(2, 0)
            , 334, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_219","equip_shank_r","equip_shank_r/equip_shank_r_219",})
            );
            // Last row of this run, trailing integer 335. Fifteenth argument 200 gives 500 and
            // 350.
            _dataArray.Add(new ArmorItem(152, 304, 1, 103, 8, "icon_Armor_kuilongji", 305, true, false, true, true, true, true, 40, 200, 30750, 61500, 18, 14175, 5, 1, 120, 133, 5, -1, 500, 350
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 90),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(240, 0)
            , new OuterAndInnerShorts(2, 0)
            , 335, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_219","equip_shank_r","equip_shank_r/equip_shank_r_219",})
            );
            // A run with fourteenth argument 35 and twenty-third argument 140 starts. The trailing
            // integer is 336, continuing from row 152's 335. The PropertyAndValue is kind 4 at 50,
            // and the first OuterAndInnerShorts puts its value in the second part, (0, 50). The
            // scalar constants match the previous run: 60 gives 100 + 120 = 220 and 150 + 60 =
            // 210.
            _dataArray.Add(new ArmorItem(153, 306, 1, 103, 0, "icon_Armor_zhubangtui", 307, true, false, true, true, true, true, 35, 60, 150, 300, 2, 75, 45, 1, 120, 140, 5, -1, 220, 210
            , new List<PropertyAndValue>(){
                new PropertyAndValue(4, 50),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(0, 50)
            , new OuterAndInnerShorts(0, 0)
            , 336, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_231","equip_shank_r","equip_shank_r/equip_shank_r_231",})
            );
            // Fifteenth argument 40 gives 100 + 80 = 180 and 150 + 40 = 190. The second part of
            // the first OuterAndInnerShorts rises to 60.
            _dataArray.Add(new ArmorItem(154, 308, 1, 103, 1, "icon_Armor_zhubangtui", 309, true, false, true, true, true, true, 35, 40, 300, 600, 4, 300, 40, 1, 120, 140, 5, -1, 180, 190
            , new List<PropertyAndValue>(){
                new PropertyAndValue(4, 55),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(0, 60)
            , new OuterAndInnerShorts(0, 0)
            , 337, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_231","equip_shank_r","equip_shank_r/equip_shank_r_231",})
            );
            // Fifteenth argument 70 gives 240 and 220. The path suffix 231 covers fifth argument 0
            // to 2.
            _dataArray.Add(new ArmorItem(155, 310, 1, 103, 2, "icon_Armor_zhubangtui", 311, true, false, true, true, true, true, 35, 70, 900, 1800, 6, 675, 35, 1, 120, 140, 5, -1, 240, 220
            , new List<PropertyAndValue>(){
                new PropertyAndValue(4, 60),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(0, 90)
            , new OuterAndInnerShorts(0, 0)
            , 338, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_231","equip_shank_r","equip_shank_r/equip_shank_r_231",})
            );
            // From fifth argument 3 the second OuterAndInnerShorts is (0, 1), the mirror of the
            // previous run's (1, 0). The paths use suffix 235. Fifteenth argument 100 gives 300
            // and 250.
            _dataArray.Add(new ArmorItem(156, 312, 1, 103, 3, "icon_Armor_fenshuimuji", 313, true, false, true, true, true, true, 35, 100, 2250, 4500, 8, 1500, 30, 1, 120, 140, 5, -1, 300, 250
            , new List<PropertyAndValue>(){
                new PropertyAndValue(4, 65),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(0, 120)
            , new OuterAndInnerShorts(0, 1)
            , 339, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_235","equip_shank_r","equip_shank_r/equip_shank_r_235",})
            );
            // Fifteenth argument 90 gives 280 and 240. The PropertyAndValue is 70, that is 50 + 5
            // × 4.
            _dataArray.Add(new ArmorItem(157, 314, 1, 103, 4, "icon_Armor_fenshuimuji", 315, true, false, true, true, true, true, 35, 90, 4650, 9300, 10, 2625, 25, 1, 120, 140, 5, -1, 280, 240
            , new List<PropertyAndValue>(){
                new PropertyAndValue(4, 70),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(0, 130)
            , new OuterAndInnerShorts(0, 1)
            , 340, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_235","equip_shank_r","equip_shank_r/equip_shank_r_235",})
            );
            // Fifteenth argument 80 gives 100 + 160 = 260 and 150 + 80 = 230. The trailing integer
            // is 341.
            _dataArray.Add(new ArmorItem(158, 316, 1, 103, 5, "icon_Armor_fenshuimuji", 317, true, false, true, true, true, true, 35, 80, 8400, 16800, 12, 4050, 20, 1, 120, 140, 5, -1, 260, 230
            , new List<PropertyAndValue>(){
                new PropertyAndValue(4, 75),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(0, 150)
            , new OuterAndInnerShorts(0, 1)
            , 341, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_235","equip_shank_r","equip_shank_r/equip_shank_r_235",})
            );
            // From fifth argument 6 the second OuterAndInnerShorts is (0, 2) and the paths use
            // suffix 239. Fifteenth argument 150 gives 400 and 300.
            _dataArray.Add(new ArmorItem(159, 318, 1, 103, 6, "icon_Armor_jialanbaoxue", 319, true, false, true, true, true, true, 35, 150, 13800, 27600, 14, 6300, 15, 1, 120, 140, 5, -1, 400, 300
            , new List<PropertyAndValue>(){
                new PropertyAndValue(4, 80),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(0, 190)
            , new OuterAndInnerShorts(0, 2)
            , 342, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_239","equip_shank_r","equip_shank_r/equip_shank_r_239",})
            );
            // Fifteenth argument 180 gives 100 + 360 = 460 and 150 + 180 = 330. The first
            // OuterAndInnerShorts is (0, 210).
            _dataArray.Add(new ArmorItem(160, 320, 1, 103, 7, "icon_Armor_liurendunjiaji", 321, true, false, true, true, true, true, 35, 180, 21150, 42300, 16, 9600, 10, 1, 120, 140, 5, -1, 460, 330
            , new List<PropertyAndValue>(){
                new PropertyAndValue(4, 85),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(0, 210)
            , new OuterAndInnerShorts(0, 2)
            , 343, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_239","equip_shank_r","equip_shank_r/equip_shank_r_239",})
            );
            // Last row of this run, trailing integer 344. Fifteenth argument 100 gives 300 and
            // 250.
            _dataArray.Add(new ArmorItem(161, 322, 1, 103, 8, "icon_Armor_kurongyouta", 323, true, false, true, true, true, true, 35, 100, 30750, 61500, 18, 14175, 5, 1, 120, 140, 5, -1, 300, 250
            , new List<PropertyAndValue>(){
                new PropertyAndValue(4, 90),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(0, 220)
            , new OuterAndInnerShorts(0, 2)
            , 344, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_239","equip_shank_r","equip_shank_r/equip_shank_r_239",})
            );
            // A run with fourteenth argument 25 and twenty-first argument 4 starts. It keeps those
            // two values to the last row. Two PropertyAndValue entries of kinds 1 and 3 start at
            // 20, and slot 2 of the hit-or-avoid array is 10 × fifth + 20, here 20. The trailing
            // integer is 345. The scalars follow 10 + 2 × fifteenth and 50 + fifteenth: 40 gives
            // 90 and 90.
            _dataArray.Add(new ArmorItem(162, 324, 1, 103, 0, "icon_Armor_sulv", 325, true, false, true, true, true, true, 25, 40, 150, 300, 2, 75, 45, 4, 120, 135, 5, -1, 90, 90
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 20),
                new PropertyAndValue(3, 20),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 20, 0})
            , new OuterAndInnerShorts(40, 0)
            , new OuterAndInnerShorts(0, 0)
            , 345, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_311","equip_shank_r","equip_shank_r/equip_shank_r_311",})
            );
            // Fifteenth argument 60 gives 10 + 120 = 130 and 50 + 60 = 110. Slot 2 becomes 30 and
            // the first OuterAndInnerShorts becomes (70, 0).
            _dataArray.Add(new ArmorItem(163, 326, 1, 103, 1, "icon_Armor_sulv", 327, true, false, true, true, true, true, 25, 60, 300, 600, 4, 300, 40, 4, 120, 135, 5, -1, 130, 110
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 25),
                new PropertyAndValue(3, 25),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 30, 0})
            , new OuterAndInnerShorts(70, 0)
            , new OuterAndInnerShorts(0, 0)
            , 346, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_311","equip_shank_r","equip_shank_r/equip_shank_r_311",})
            );
            // Fifteenth argument 50 gives 110 and 100. The second OuterAndInnerShorts stays (0, 0)
            // in every row of this run.
            _dataArray.Add(new ArmorItem(164, 328, 1, 103, 2, "icon_Armor_sulv", 329, true, false, true, true, true, true, 25, 50, 900, 1800, 6, 675, 35, 4, 120, 135, 5, -1, 110, 100
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 30),
                new PropertyAndValue(3, 30),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 40, 0})
            , new OuterAndInnerShorts(90, 0)
            , new OuterAndInnerShorts(0, 0)
            , 347, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_311","equip_shank_r","equip_shank_r/equip_shank_r_311",})
            );
            // Paths switch to suffix 315 from fifth argument 3. Fifteenth argument 40 gives 90 and
            // 90, and slot 2 of the hit-or-avoid array is 50.
            _dataArray.Add(new ArmorItem(165, 330, 1, 103, 3, "icon_Armor_dianguanglv", 331, true, false, true, true, true, true, 25, 40, 2250, 4500, 8, 1500, 30, 4, 120, 135, 5, -1, 90, 90
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 35),
                new PropertyAndValue(3, 35),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 50, 0})
            , new OuterAndInnerShorts(100, 0)
            , new OuterAndInnerShorts(0, 0)
            , 348, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_315","equip_shank_r","equip_shank_r/equip_shank_r_315",})
            );
            // Fifteenth argument 40 again gives 90 and 90. The PropertyAndValue entries are both
            // 40, that is 20 + 5 × 4.
            _dataArray.Add(new ArmorItem(166, 332, 1, 103, 4, "icon_Armor_dianguanglv", 333, true, false, true, true, true, true, 25, 40, 4650, 9300, 10, 2625, 25, 4, 120, 135, 5, -1, 90, 90
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 40),
                new PropertyAndValue(3, 40),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 60, 0})
            , new OuterAndInnerShorts(120, 0)
            , new OuterAndInnerShorts(0, 0)
            , 349, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_315","equip_shank_r","equip_shank_r/equip_shank_r_315",})
            );
            // Fifteenth argument 60 gives 130 and 110, the same as row 163. The first
            // OuterAndInnerShorts is (150, 0).
            _dataArray.Add(new ArmorItem(167, 334, 1, 103, 5, "icon_Armor_dianguanglv", 335, true, false, true, true, true, true, 25, 60, 8400, 16800, 12, 4050, 20, 4, 120, 135, 5, -1, 130, 110
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 45),
                new PropertyAndValue(3, 45),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 70, 0})
            , new OuterAndInnerShorts(150, 0)
            , new OuterAndInnerShorts(0, 0)
            , 350, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_315","equip_shank_r","equip_shank_r/equip_shank_r_315",})
            );
            // Paths switch to suffix 319 from fifth argument 6. Fifteenth argument 40 gives 90 and
            // 90, and slot 2 is 80.
            _dataArray.Add(new ArmorItem(168, 336, 1, 103, 6, "icon_Armor_jinghuawu", 337, true, false, true, true, true, true, 25, 40, 13800, 27600, 14, 6300, 15, 4, 120, 135, 5, -1, 90, 90
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 50),
                new PropertyAndValue(3, 50),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 80, 0})
            , new OuterAndInnerShorts(160, 0)
            , new OuterAndInnerShorts(0, 0)
            , 351, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_319","equip_shank_r","equip_shank_r/equip_shank_r_319",})
            );
            // Fifteenth argument 30 gives 10 + 60 = 70 and 50 + 30 = 80. Slot 2 is 10 × 7 + 20 =
            // 90.
            _dataArray.Add(new ArmorItem(169, 338, 1, 103, 7, "icon_Armor_piaomiaoluowa", 339, true, false, true, true, true, true, 25, 30, 21150, 42300, 16, 9600, 10, 4, 120, 135, 5, -1, 70, 80
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 55),
                new PropertyAndValue(3, 55),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 90, 0})
            , new OuterAndInnerShorts(180, 0)
            , new OuterAndInnerShorts(0, 0)
            , 352, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_319","equip_shank_r","equip_shank_r/equip_shank_r_319",})
            );
            // Last row of this run, trailing integer 353. Fifteenth argument 20 gives 50 and 70,
            // and slot 2 reaches 100.
            _dataArray.Add(new ArmorItem(170, 340, 1, 103, 8, "icon_Armor_chankexue", 341, true, false, true, true, true, true, 25, 20, 30750, 61500, 18, 14175, 5, 4, 120, 135, 5, -1, 50, 70
            , new List<PropertyAndValue>(){
                new PropertyAndValue(1, 60),
                new PropertyAndValue(3, 60),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 100, 0})
            , new OuterAndInnerShorts(200, 0)
            , new OuterAndInnerShorts(0, 0)
            , 353, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_319","equip_shank_r","equip_shank_r/equip_shank_r_319",})
            );
            // A run with twenty-third argument 137 starts. Its PropertyAndValue kinds are 3 and 5,
            // and it uses slot 1 of the hit-or-avoid array, 20 here. The trailing integer is 354
            // and the path suffix is 321. The scalars follow 10 + 2 × fifteenth and 100 +
            // fifteenth: 50 gives 110 and 150.
            _dataArray.Add(new ArmorItem(171, 342, 1, 103, 0, "icon_Armor_zhifengxue", 343, true, false, true, true, true, true, 25, 50, 150, 300, 2, 75, 45, 4, 120, 137, 5, -1, 110, 150
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 20),
                new PropertyAndValue(5, 20),
            }
            , new HitOrAvoidShorts(new short[]{0, 20, 0, 0})
            , new OuterAndInnerShorts(50, 0)
            , new OuterAndInnerShorts(0, 0)
            , 354, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // Fifteenth argument 60 gives 130 and 160. Slot 1 rises by 10 to 30.
            _dataArray.Add(new ArmorItem(172, 344, 1, 103, 1, "icon_Armor_zhifengxue", 345, true, false, true, true, true, true, 25, 60, 300, 600, 4, 300, 40, 4, 120, 137, 5, -1, 130, 160
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 25),
                new PropertyAndValue(5, 25),
            }
            , new HitOrAvoidShorts(new short[]{0, 30, 0, 0})
            , new OuterAndInnerShorts(70, 0)
            , new OuterAndInnerShorts(0, 0)
            , 355, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // Fifteenth argument 50 gives 110 and 150, the same as row 171. The first
            // OuterAndInnerShorts is (90, 0).
            _dataArray.Add(new ArmorItem(173, 346, 1, 103, 2, "icon_Armor_zhifengxue", 347, true, false, true, true, true, true, 25, 50, 900, 1800, 6, 675, 35, 4, 120, 137, 5, -1, 110, 150
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 30),
                new PropertyAndValue(5, 30),
            }
            , new HitOrAvoidShorts(new short[]{0, 40, 0, 0})
            , new OuterAndInnerShorts(90, 0)
            , new OuterAndInnerShorts(0, 0)
            , 356, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // Paths switch to suffix 325 from fifth argument 3. Fifteenth argument 80 gives 10 +
            // 160 = 170 and 100 + 80 = 180.
            _dataArray.Add(new ArmorItem(174, 348, 1, 103, 3, "icon_Armor_wuyangxue", 349, true, false, true, true, true, true, 25, 80, 2250, 4500, 8, 1500, 30, 4, 120, 137, 5, -1, 170, 180
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 35),
                new PropertyAndValue(5, 35),
            }
            , new HitOrAvoidShorts(new short[]{0, 50, 0, 0})
            , new OuterAndInnerShorts(110, 0)
            , new OuterAndInnerShorts(0, 0)
            , 357, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // Fifteenth argument 40 gives 90 and 140. Slot 1 is 10 × 4 + 20 = 60.
            _dataArray.Add(new ArmorItem(175, 350, 1, 103, 4, "icon_Armor_wuyangxue", 351, true, false, true, true, true, true, 25, 40, 4650, 9300, 10, 2625, 25, 4, 120, 137, 5, -1, 90, 140
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 40),
                new PropertyAndValue(5, 40),
            }
            , new HitOrAvoidShorts(new short[]{0, 60, 0, 0})
            , new OuterAndInnerShorts(120, 0)
            , new OuterAndInnerShorts(0, 0)
            , 358, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // Fifteenth argument 90 gives 190 and 190. The PropertyAndValue entries are 45, that
            // is 20 + 5 × 5.
            _dataArray.Add(new ArmorItem(176, 352, 1, 103, 5, "icon_Armor_wuyangxue", 353, true, false, true, true, true, true, 25, 90, 8400, 16800, 12, 4050, 20, 4, 120, 137, 5, -1, 190, 190
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 45),
                new PropertyAndValue(5, 45),
            }
            , new HitOrAvoidShorts(new short[]{0, 70, 0, 0})
            , new OuterAndInnerShorts(150, 0)
            , new OuterAndInnerShorts(0, 0)
            , 359, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // Paths switch to suffix 329 from fifth argument 6. Fifteenth argument 70 gives 150
            // and 170.
            _dataArray.Add(new ArmorItem(177, 354, 1, 103, 6, "icon_Armor_guizhishenxue", 355, true, false, true, true, true, true, 25, 70, 13800, 27600, 14, 6300, 15, 4, 120, 137, 5, -1, 150, 170
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 50),
                new PropertyAndValue(5, 50),
            }
            , new HitOrAvoidShorts(new short[]{0, 80, 0, 0})
            , new OuterAndInnerShorts(170, 0)
            , new OuterAndInnerShorts(0, 0)
            , 360, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
            // Fifteenth argument 100 gives 10 + 200 = 210 and 100 + 100 = 200. The first
            // OuterAndInnerShorts is (200, 0).
            _dataArray.Add(new ArmorItem(178, 356, 1, 103, 7, "icon_Armor_qilinzu", 357, true, false, true, true, true, true, 25, 100, 21150, 42300, 16, 9600, 10, 4, 120, 137, 5, -1, 210, 200
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 55),
                new PropertyAndValue(5, 55),
            }
            , new HitOrAvoidShorts(new short[]{0, 90, 0, 0})
            , new OuterAndInnerShorts(200, 0)
            , new OuterAndInnerShorts(0, 0)
            , 361, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
            // Last row of this run, trailing integer 362. Fifteenth argument 80 gives 170 and 180,
            // and slot 1 reaches 100.
            _dataArray.Add(new ArmorItem(179, 358, 1, 103, 8, "icon_Armor_jingangdou", 359, true, false, true, true, true, true, 25, 80, 30750, 61500, 18, 14175, 5, 4, 120, 137, 5, -1, 170, 180
            , new List<PropertyAndValue>(){
                new PropertyAndValue(3, 60),
                new PropertyAndValue(5, 60),
            }
            , new HitOrAvoidShorts(new short[]{0, 100, 0, 0})
            , new OuterAndInnerShorts(210, 0)
            , new OuterAndInnerShorts(0, 0)
            , 362, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
            // The trailing integer jumps to 399 here, after row 179's 362. This run reuses the
            // 321, 325 and 329 path suffixes of the previous run. It uses slot 0 of the
            // hit-or-avoid array and PropertyAndValue kinds 0 and 3. The scalars follow 10 + 2 ×
            // fifteenth and 200 + fifteenth: 100 gives 210 and 300.
            _dataArray.Add(new ArmorItem(180, 360, 1, 103, 0, "icon_Armor_zhanxue", 361, true, false, true, true, true, true, 25, 100, 150, 300, 2, 75, 45, 4, 120, 136, 5, -1, 210, 300
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 20),
                new PropertyAndValue(3, 20),
            }
            , new HitOrAvoidShorts(new short[]{20, 0, 0, 0})
            , new OuterAndInnerShorts(60, 0)
            , new OuterAndInnerShorts(0, 0)
            , 399, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // Fifteenth argument 90 gives 10 + 180 = 190 and 200 + 90 = 290. Slot 0 rises to 30.
            _dataArray.Add(new ArmorItem(181, 362, 1, 103, 1, "icon_Armor_zhanxue", 363, true, false, true, true, true, true, 25, 90, 300, 600, 4, 300, 40, 4, 120, 136, 5, -1, 190, 290
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 25),
                new PropertyAndValue(3, 25),
            }
            , new HitOrAvoidShorts(new short[]{30, 0, 0, 0})
            , new OuterAndInnerShorts(70, 0)
            , new OuterAndInnerShorts(0, 0)
            , 400, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // Fifteenth argument 100 gives 210 and 300, the same as row 180. The first
            // OuterAndInnerShorts is (100, 0).
            _dataArray.Add(new ArmorItem(182, 364, 1, 103, 2, "icon_Armor_zhanxue", 365, true, false, true, true, true, true, 25, 100, 900, 1800, 6, 675, 35, 4, 120, 136, 5, -1, 210, 300
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 30),
                new PropertyAndValue(3, 30),
            }
            , new HitOrAvoidShorts(new short[]{40, 0, 0, 0})
            , new OuterAndInnerShorts(100, 0)
            , new OuterAndInnerShorts(0, 0)
            , 401, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // Paths switch to suffix 325 from fifth argument 3. Fifteenth argument 150 gives 310
            // and 350.
            _dataArray.Add(new ArmorItem(183, 366, 1, 103, 3, "icon_Armor_gunlongxue", 367, true, false, true, true, true, true, 25, 150, 2250, 4500, 8, 1500, 30, 4, 120, 136, 5, -1, 310, 350
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 35),
                new PropertyAndValue(3, 35),
            }
            , new HitOrAvoidShorts(new short[]{50, 0, 0, 0})
            , new OuterAndInnerShorts(130, 0)
            , new OuterAndInnerShorts(0, 0)
            , 402, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // Fifteenth argument 90 gives 190 and 290. The first OuterAndInnerShorts stays at
            // (130, 0), the same as the row before.
            _dataArray.Add(new ArmorItem(184, 368, 1, 103, 4, "icon_Armor_gunlongxue", 369, true, false, true, true, true, true, 25, 90, 4650, 9300, 10, 2625, 25, 4, 120, 136, 5, -1, 190, 290
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 40),
                new PropertyAndValue(3, 40),
            }
            , new HitOrAvoidShorts(new short[]{60, 0, 0, 0})
            , new OuterAndInnerShorts(130, 0)
            , new OuterAndInnerShorts(0, 0)
            , 403, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // Fifteenth argument 80 gives 10 + 160 = 170 and 200 + 80 = 280. Slot 0 is 70.
            _dataArray.Add(new ArmorItem(185, 370, 1, 103, 5, "icon_Armor_gunlongxue", 371, true, false, true, true, true, true, 25, 80, 8400, 16800, 12, 4050, 20, 4, 120, 136, 5, -1, 170, 280
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 45),
                new PropertyAndValue(3, 45),
            }
            , new HitOrAvoidShorts(new short[]{70, 0, 0, 0})
            , new OuterAndInnerShorts(150, 0)
            , new OuterAndInnerShorts(0, 0)
            , 404, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // Paths switch to suffix 329 from fifth argument 6. Fifteenth argument 100 gives 210
            // and 300.
            _dataArray.Add(new ArmorItem(186, 372, 1, 103, 6, "icon_Armor_zhuri", 373, true, false, true, true, true, true, 25, 100, 13800, 27600, 14, 6300, 15, 4, 120, 136, 5, -1, 210, 300
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 50),
                new PropertyAndValue(3, 50),
            }
            , new HitOrAvoidShorts(new short[]{80, 0, 0, 0})
            , new OuterAndInnerShorts(180, 0)
            , new OuterAndInnerShorts(0, 0)
            , 405, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
            // Fifteenth argument 90 gives 190 and 290. The PropertyAndValue entries are 55, that
            // is 20 + 5 × 7.
            _dataArray.Add(new ArmorItem(187, 374, 1, 103, 7, "icon_Armor_zhijiudian", 375, true, false, true, true, true, true, 25, 90, 21150, 42300, 16, 9600, 10, 4, 120, 136, 5, -1, 190, 290
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 55),
                new PropertyAndValue(3, 55),
            }
            , new HitOrAvoidShorts(new short[]{90, 0, 0, 0})
            , new OuterAndInnerShorts(190, 0)
            , new OuterAndInnerShorts(0, 0)
            , 406, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
            // Last row of this run, trailing integer 407. Fifteenth argument 100 gives 210 and
            // 300, and slot 0 reaches 100.
            _dataArray.Add(new ArmorItem(188, 376, 1, 103, 8, "icon_Armor_pidishenxing", 377, true, false, true, true, true, true, 25, 100, 30750, 61500, 18, 14175, 5, 4, 120, 136, 5, -1, 210, 300
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 60),
                new PropertyAndValue(3, 60),
            }
            , new HitOrAvoidShorts(new short[]{100, 0, 0, 0})
            , new OuterAndInnerShorts(220, 0)
            , new OuterAndInnerShorts(0, 0)
            , 407, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
            // The trailing integer here is 417, leaving 408 to 416 for the run after this one. The
            // hit-or-avoid array is all zero, the PropertyAndValue kinds are 2 and 3, and the
            // second OuterAndInnerShorts starts at (1, 0). The scalars follow 10 + 2 × fifteenth
            // and 300 + fifteenth: 40 gives 90 and 340.
            _dataArray.Add(new ArmorItem(189, 378, 1, 103, 0, "icon_Armor_cubuguozu", 379, true, false, true, true, true, true, 25, 40, 150, 300, 2, 75, 45, 4, 120, 138, 5, -1, 90, 340
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 20),
                new PropertyAndValue(3, 20),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(40, 0)
            , new OuterAndInnerShorts(1, 0)
            , 417, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // Fifteenth argument 80 gives 10 + 160 = 170 and 300 + 80 = 380. The first
            // OuterAndInnerShorts is (70, 0).
            _dataArray.Add(new ArmorItem(190, 380, 1, 103, 1, "icon_Armor_cubuguozu", 381, true, false, true, true, true, true, 25, 80, 300, 600, 4, 300, 40, 4, 120, 138, 5, -1, 170, 380
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 25),
                new PropertyAndValue(3, 25),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(70, 0)
            , new OuterAndInnerShorts(1, 0)
            , 418, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // Fifteenth argument 40 gives 90 and 340, the same as row 189. The PropertyAndValue
            // entries are 30.
            _dataArray.Add(new ArmorItem(191, 382, 1, 103, 2, "icon_Armor_cubuguozu", 383, true, false, true, true, true, true, 25, 40, 900, 1800, 6, 675, 35, 4, 120, 138, 5, -1, 90, 340
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 30),
                new PropertyAndValue(3, 30),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(80, 0)
            , new OuterAndInnerShorts(1, 0)
            , 419, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // From fifth argument 3 the second OuterAndInnerShorts becomes (2, 0) and the paths
            // switch to suffix 325. Fifteenth argument 60 gives 130 and 360.
            _dataArray.Add(new ArmorItem(192, 384, 1, 103, 3, "icon_Armor_shifanglv", 385, true, false, true, true, true, true, 25, 60, 2250, 4500, 8, 1500, 30, 4, 120, 138, 5, -1, 130, 360
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 35),
                new PropertyAndValue(3, 35),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(110, 0)
            , new OuterAndInnerShorts(2, 0)
            , 420, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // Fifteenth argument 80 gives 170 and 380. The trailing integer is 421.
            _dataArray.Add(new ArmorItem(193, 386, 1, 103, 4, "icon_Armor_shifanglv", 387, true, false, true, true, true, true, 25, 80, 4650, 9300, 10, 2625, 25, 4, 120, 138, 5, -1, 170, 380
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 40),
                new PropertyAndValue(3, 40),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(130, 0)
            , new OuterAndInnerShorts(2, 0)
            , 421, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // Fifteenth argument 90 gives 10 + 180 = 190 and 300 + 90 = 390. The first
            // OuterAndInnerShorts is (150, 0).
            _dataArray.Add(new ArmorItem(194, 388, 1, 103, 5, "icon_Armor_shifanglv", 389, true, false, true, true, true, true, 25, 90, 8400, 16800, 12, 4050, 20, 4, 120, 138, 5, -1, 190, 390
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 45),
                new PropertyAndValue(3, 45),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(150, 0)
            , new OuterAndInnerShorts(2, 0)
            , 422, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // From fifth argument 6 the second OuterAndInnerShorts becomes (3, 0) and the paths
            // switch to suffix 329. Fifteenth argument 100 gives 210 and 400.
            _dataArray.Add(new ArmorItem(195, 390, 1, 103, 6, "icon_Armor_longjuxue", 391, true, false, true, true, true, true, 25, 100, 13800, 27600, 14, 6300, 15, 4, 120, 138, 5, -1, 210, 400
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 50),
                new PropertyAndValue(3, 50),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(180, 0)
            , new OuterAndInnerShorts(3, 0)
            , 423, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
            // Fifteenth argument 150 gives 10 + 300 = 310 and 300 + 150 = 450. The
            // PropertyAndValue entries are 55.
            _dataArray.Add(new ArmorItem(196, 392, 1, 103, 7, "icon_Armor_tongtianxue", 393, true, false, true, true, true, true, 25, 150, 21150, 42300, 16, 9600, 10, 4, 120, 138, 5, -1, 310, 450
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 55),
                new PropertyAndValue(3, 55),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(210, 0)
            , new OuterAndInnerShorts(3, 0)
            , 424, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
            // Last row of this run, trailing integer 425, the highest in the method. Fifteenth
            // argument 200 gives 410 and 500.
            _dataArray.Add(new ArmorItem(197, 394, 1, 103, 8, "icon_Armor_wuzhuosuopo", 395, true, false, true, true, true, true, 25, 200, 30750, 61500, 18, 14175, 5, 4, 120, 138, 5, -1, 410, 500
            , new List<PropertyAndValue>(){
                new PropertyAndValue(2, 60),
                new PropertyAndValue(3, 60),
            }
            , new HitOrAvoidShorts(new short[]{0, 0, 0, 0})
            , new OuterAndInnerShorts(240, 0)
            , new OuterAndInnerShorts(3, 0)
            , 425, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
            // This last run takes trailing integers 408 to 416, so its rows are added after rows
            // 189–197 that carry 417 to 425. It uses slot 0 of the hit-or-avoid array,
            // PropertyAndValue kinds 0 and 4, and a first OuterAndInnerShorts of (0, 50). Here the
            // fifteenth argument 60 pairs with 130 and 160.
            _dataArray.Add(new ArmorItem(198, 396, 1, 103, 0, "icon_Armor_penghaoxie", 397, true, false, true, true, true, true, 25, 60, 150, 300, 2, 75, 45, 4, 120, 143, 5, -1, 130, 160
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 20),
                new PropertyAndValue(4, 20),
            }
            , new HitOrAvoidShorts(new short[]{20, 0, 0, 0})
            , new OuterAndInnerShorts(0, 50)
            , new OuterAndInnerShorts(0, 0)
            , 408, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // Fifteenth argument 90 pairs with 190 and 190, that is 10 + 2 × 90 and 100 + 90. Slot
            // 0 rises to 30.
            _dataArray.Add(new ArmorItem(199, 398, 1, 103, 1, "icon_Armor_penghaoxie", 399, true, false, true, true, true, true, 25, 90, 300, 600, 4, 300, 40, 4, 120, 143, 5, -1, 190, 190
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 25),
                new PropertyAndValue(4, 25),
            }
            , new HitOrAvoidShorts(new short[]{30, 0, 0, 0})
            , new OuterAndInnerShorts(0, 70)
            , new OuterAndInnerShorts(0, 0)
            , 409, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // Fifteenth argument 100 pairs with 210 and 200. The second part of the first
            // OuterAndInnerShorts rises to 100.
            _dataArray.Add(new ArmorItem(200, 400, 1, 103, 2, "icon_Armor_penghaoxie", 401, true, false, true, true, true, true, 25, 100, 900, 1800, 6, 675, 35, 4, 120, 143, 5, -1, 210, 200
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 30),
                new PropertyAndValue(4, 30),
            }
            , new HitOrAvoidShorts(new short[]{40, 0, 0, 0})
            , new OuterAndInnerShorts(0, 100)
            , new OuterAndInnerShorts(0, 0)
            , 410, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_321","equip_shank_r","equip_shank_r/equip_shank_r_321",})
            );
            // Paths switch to suffix 325 from fifth argument 3 in this run. Fifteenth argument 70
            // pairs with 150 and 170, and slot 0 is 50.
            _dataArray.Add(new ArmorItem(201, 402, 1, 103, 3, "icon_Armor_suifuxie", 403, true, false, true, true, true, true, 25, 70, 2250, 4500, 8, 1500, 30, 4, 120, 143, 5, -1, 150, 170
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 35),
                new PropertyAndValue(4, 35),
            }
            , new HitOrAvoidShorts(new short[]{50, 0, 0, 0})
            , new OuterAndInnerShorts(0, 110)
            , new OuterAndInnerShorts(0, 0)
            , 411, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // Fifteenth argument 90 pairs with 190 and 190, matching row 199. The first
            // OuterAndInnerShorts is (0, 120).
            _dataArray.Add(new ArmorItem(202, 404, 1, 103, 4, "icon_Armor_penghaoxie", 405, true, false, true, true, true, true, 25, 90, 4650, 9300, 10, 2625, 25, 4, 120, 143, 5, -1, 190, 190
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 40),
                new PropertyAndValue(4, 40),
            }
            , new HitOrAvoidShorts(new short[]{60, 0, 0, 0})
            , new OuterAndInnerShorts(0, 120)
            , new OuterAndInnerShorts(0, 0)
            , 412, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // Fifteenth argument 70 pairs with 150 and 170, matching row 201. The PropertyAndValue
            // entries are 45, that is 20 + 5 × 5.
            _dataArray.Add(new ArmorItem(203, 406, 1, 103, 5, "icon_Armor_penghaoxie", 407, true, false, true, true, true, true, 25, 70, 8400, 16800, 12, 4050, 20, 4, 120, 143, 5, -1, 150, 170
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 45),
                new PropertyAndValue(4, 45),
            }
            , new HitOrAvoidShorts(new short[]{70, 0, 0, 0})
            , new OuterAndInnerShorts(0, 130)
            , new OuterAndInnerShorts(0, 0)
            , 413, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_325","equip_shank_r","equip_shank_r/equip_shank_r_325",})
            );
            // Paths switch to suffix 329 from fifth argument 6. Slot 0 is 10 × 6 + 20 = 80 and the
            // first OuterAndInnerShorts is (0, 150).
            _dataArray.Add(new ArmorItem(204, 408, 1, 103, 6, "icon_Armor_longxiaxinueguan", 409, true, false, true, true, true, true, 25, 100, 13800, 27600, 14, 6300, 15, 4, 120, 143, 5, -1, 210, 300
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 50),
                new PropertyAndValue(4, 50),
            }
            , new HitOrAvoidShorts(new short[]{80, 0, 0, 0})
            , new OuterAndInnerShorts(0, 150)
            , new OuterAndInnerShorts(0, 0)
            , 414, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
            // Trailing integer 415 and fifth argument 7 bring the fixed set 21150, 42300, 16,
            // 9600, 10. Slot 0 is 90.
            _dataArray.Add(new ArmorItem(205, 410, 1, 103, 7, "icon_Armor_kiririjian", 411, true, false, true, true, true, true, 25, 130, 21150, 42300, 16, 9600, 10, 4, 120, 143, 5, -1, 210, 380
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 55),
                new PropertyAndValue(4, 55),
            }
            , new HitOrAvoidShorts(new short[]{90, 0, 0, 0})
            , new OuterAndInnerShorts(0, 170)
            , new OuterAndInnerShorts(0, 0)
            , 415, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
            // Final Add of the method. Fifth argument 8 gives the fixed set 30750, 61500, 18,
            // 14175, 5. Slot 0 reaches 100, the first OuterAndInnerShorts is (0, 190) and the
            // trailing integer is 416, closing 408 to 416.
            _dataArray.Add(new ArmorItem(206, 412, 1, 103, 8, "icon_Armor_kuangweirenwushou", 413, true, false, true, true, true, true, 25, 120, 30750, 61500, 18, 14175, 5, 4, 120, 143, 5, -1, 310, 300
            , new List<PropertyAndValue>(){
                new PropertyAndValue(0, 60),
                new PropertyAndValue(4, 60),
            }
            , new HitOrAvoidShorts(new short[]{100, 0, 0, 0})
            , new OuterAndInnerShorts(0, 190)
            , new OuterAndInnerShorts(0, 0)
            , 416, new List<string>(){"equip_shank_l","equip_shank_l/equip_shank_l_329","equip_shank_r","equip_shank_r/equip_shank_r_329",})
            );
        }
    }
}
