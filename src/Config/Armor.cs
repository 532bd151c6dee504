/*
 * Fills the Armor table with 101 fixed ArmorItem rows, appending one constructor call per row to
 * the _dataArray field in id order 0 through 100. Armor is a serializable partial class that can
 * be enumerated as ArmorItem values and implements Config.Common.IConfigData. CreateItems0 has no
 * branching: it builds every row from literals plus freshly created lists, short arrays and value
 * objects. The rows fall into twelve blocks, eleven of nine rows whose fifth argument runs 0 to 8
 * and a last one of two rows with 0 and 1. Most numbers in a row line up with that fifth argument
 * or with block-wide constants, so a change to one row usually has to be matched across its block.
 */
namespace Config {
    [global::System.SerializableAttribute()]
    public partial class Armor : global::System.Collections.Generic.IEnumerable<ArmorItem>, global::System.Collections.IEnumerable, Config.Common.IConfigData {
        /// <summary>
        /// Rows are added in strictly ascending id order, one Add per row. So when _dataArray is
        /// empty on entry, a row's index equals its first argument; for example, the row built with
        /// id 57 ends up at index 57. The field has to hold an object before this runs, because Add
        /// on a null reference throws NullReferenceException before any row is stored. The method
        /// makes no duplicate check of its own, so a second call hands Add a second set of 101
        /// rows. The sbyte and short casts are constant conversions, which the compiler checks:
        /// (sbyte)(200) would not compile.
        /// </summary>
        private void CreateItems0() {
            // Every call passes 33 positional arguments in one fixed order. In every row the first
            // argument is the id, the second is twice the id and the seventh is twice the id plus
            // one, so 0 and 1 here. The third is 1, the fourth 100, the twenty-second 120 and the
            // twenty-fourth 1. The twenty-fifth and thirty-second are -1, and the six booleans in
            // positions eight to thirteen read true, false, true, true, true, true. Inserting a
            // row mid-list breaks the id pattern unless every later row moves its three id values
            // up together.
            _dataArray.Add(new ArmorItem(((short)(0)), 0, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_toutuotiegu", 1, true, false, true, true, true, true, ((short)(50)), 80, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(2)), ((short)(120)), ((short)(118)), ((sbyte)(1)), ((short)(-1)), ((short)(960)), ((short)(480)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // The last six arguments are a PropertyAndValue list, a
                            // HitOrAvoidShorts built from a four-element short array, two
                            // OuterAndInnerShorts, a -1 short and a list of two path strings. In
                            // this first block (ids 0 to 8) each list holds one PropertyAndValue
                            // whose key is 0 and whose value is 60 plus 5 times the fifth
                            // argument: 60 here, 100 at id 8. The short array is all zeros. The
                            // second OuterAndInnerShorts is (1,0), (2,0) or (3,0) for fifth
                            // arguments 0-2, 3-5 and 6-8, and the second path ends in _131, _135
                            // or _139 on the same split.
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 60),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(90, 0), new GameData.Domains.Character.OuterAndInnerShorts(1, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_131",
                        }));
            // Several arguments depend only on the fifth argument, called t below, and every block
            // repeats the same values. For t = 0 to 8 the sixteenth/seventeenth pair is 150/300,
            // 300/600, 900/1800, 2250/4500, 4650/9300, 8400/16800, 13800/27600, 21150/42300 and
            // 30750/61500, the seventeenth always twice the sixteenth. The eighteenth is 2t+2. The
            // nineteenth is 75, 300, 675, 1500, 2625, 4050, 6300, 9600 or 14175. The twentieth is
            // 45-5t. Traced for t = 1 here: 300/600, 4, 300 and 40.
            _dataArray.Add(new ArmorItem(((short)(1)), 2, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_toutuotiegu", 3, true, false, true, true, true, true, ((short)(50)), 120, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(2)), ((short)(120)), ((short)(118)), ((sbyte)(1)), ((short)(-1)), ((short)(1040)), ((short)(520)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // The key stays 0 and the value climbs by 5 per row, so 65 here,
                            // between 60 at id 0 and 70 at id 2.
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 65),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(140, 0), new GameData.Domains.Character.OuterAndInnerShorts(1, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_131",
                        }));
            // In every row the twenty-sixth and twenty-seventh shorts line up with the fifteenth
            // argument, X, and two constants per block, B1 and B2: they equal B1 + 2X and B2 + X.
            // In this block B1 = 800 and B2 = 400, so X = 200 here gives 1200 and 600. Keeping the
            // relation means a change to X moves the twenty-sixth short by twice that amount and
            // the twenty-seventh by the same amount.
            _dataArray.Add(new ArmorItem(((short)(2)), 4, ((sbyte)(1)), ((short)(100)), ((sbyte)(2)), "icon_Armor_toutuotiegu", 5, true, false, true, true, true, true, ((short)(50)), 200, 900, 1800, ((sbyte)(6)), 675, ((sbyte)(35)), ((sbyte)(2)), ((short)(120)), ((short)(118)), ((sbyte)(1)), ((short)(-1)), ((short)(1200)), ((short)(600)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 70 = 60 + 5×2. The first OuterAndInnerShorts is (200,0);
                            // across this block only its first slot is ever non-zero.
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 70),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(200, 0), new GameData.Domains.Character.OuterAndInnerShorts(1, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_131",
                        }));
            // At t = 3 every nine-row block changes icon for the first time. The icon string is
            // shared by t 0-2, shared again by t 3-5, and then differs for each of t 6, 7 and 8.
            // Here the second OuterAndInnerShorts also steps to (2,0) and the path to _135. X =
            // 250 gives 800 + 500 = 1300 and 400 + 250 = 650.
            _dataArray.Add(new ArmorItem(((short)(3)), 6, ((sbyte)(1)), ((short)(100)), ((sbyte)(3)), "icon_Armor_jiangjunwuyoudou", 7, true, false, true, true, true, true, ((short)(50)), 250, 2250, 4500, ((sbyte)(8)), 1500, ((sbyte)(30)), ((sbyte)(2)), ((short)(120)), ((short)(118)), ((sbyte)(1)), ((short)(-1)), ((short)(1300)), ((short)(650)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 75; first OuterAndInnerShorts (250,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 75),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(250, 0), new GameData.Domains.Character.OuterAndInnerShorts(2, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_135",
                        }));
            // id 4 carries 8 and 9 as its second and seventh arguments. t = 4 selects 4650/9300,
            // 10, 2625 and 25. X = 300 gives 800 + 600 = 1400 and 400 + 300 = 700.
            _dataArray.Add(new ArmorItem(((short)(4)), 8, ((sbyte)(1)), ((short)(100)), ((sbyte)(4)), "icon_Armor_jiangjunwuyoudou", 9, true, false, true, true, true, true, ((short)(50)), 300, 4650, 9300, ((sbyte)(10)), 2625, ((sbyte)(25)), ((sbyte)(2)), ((short)(120)), ((short)(118)), ((sbyte)(1)), ((short)(-1)), ((short)(1400)), ((short)(700)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 80 = 60 + 5×4; first OuterAndInnerShorts (300,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 80),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(300, 0), new GameData.Domains.Character.OuterAndInnerShorts(2, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_135",
                        }));
            // id 5 pairs with 10 and 11. t = 5 gives 8400/16800, 12, 4050 and 20. X = 380 gives
            // 800 + 760 = 1560 and 400 + 380 = 780. As the last row of the middle third, it still
            // shares its icon, (2,0) and _135 with ids 3 and 4.
            _dataArray.Add(new ArmorItem(((short)(5)), 10, ((sbyte)(1)), ((short)(100)), ((sbyte)(5)), "icon_Armor_jiangjunwuyoudou", 11, true, false, true, true, true, true, ((short)(50)), 380, 8400, 16800, ((sbyte)(12)), 4050, ((sbyte)(20)), ((sbyte)(2)), ((short)(120)), ((short)(118)), ((sbyte)(1)), ((short)(-1)), ((short)(1560)), ((short)(780)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 85; first OuterAndInnerShorts (350,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 85),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(350, 0), new GameData.Domains.Character.OuterAndInnerShorts(2, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_135",
                        }));
            // From t = 6 each row has its own icon; the second OuterAndInnerShorts becomes (3,0)
            // and the path _139. X = 350 is lower than id 5's 380, and the shorts follow it down
            // to 1500 and 750. So the twenty-sixth argument does not rise steadily with t.
            _dataArray.Add(new ArmorItem(((short)(6)), 12, ((sbyte)(1)), ((short)(100)), ((sbyte)(6)), "icon_Armor_tiewolong", 13, true, false, true, true, true, true, ((short)(50)), 350, 13800, 27600, ((sbyte)(14)), 6300, ((sbyte)(15)), ((sbyte)(2)), ((short)(120)), ((short)(118)), ((sbyte)(1)), ((short)(-1)), ((short)(1500)), ((short)(750)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 90; first OuterAndInnerShorts (390,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 90),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(390, 0), new GameData.Domains.Character.OuterAndInnerShorts(3, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_139",
                        }));
            // id 7 pairs with 14 and 15. t = 7 selects 21150/42300, 16, 9600 and 10. X = 450 gives
            // 800 + 900 = 1700 and 400 + 450 = 850.
            _dataArray.Add(new ArmorItem(((short)(7)), 14, ((sbyte)(1)), ((short)(100)), ((sbyte)(7)), "icon_Armor_daaonilindou", 15, true, false, true, true, true, true, ((short)(50)), 450, 21150, 42300, ((sbyte)(16)), 9600, ((sbyte)(10)), ((sbyte)(2)), ((short)(120)), ((short)(118)), ((sbyte)(1)), ((short)(-1)), ((short)(1700)), ((short)(850)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 95),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(450, 0), new GameData.Domains.Character.OuterAndInnerShorts(3, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_139",
                        }));
            // The first block ends at t = 8 with 30750/61500, 18, 14175 and 5; the twentieth
            // argument reaches its smallest value, 45 - 5×8 = 5. X = 500 gives 1800 and 900.
            _dataArray.Add(new ArmorItem(((short)(8)), 16, ((sbyte)(1)), ((short)(100)), ((sbyte)(8)), "icon_Armor_xuantieli", 17, true, false, true, true, true, true, ((short)(50)), 500, 30750, 61500, ((sbyte)(18)), 14175, ((sbyte)(5)), ((sbyte)(2)), ((short)(120)), ((short)(118)), ((sbyte)(1)), ((short)(-1)), ((short)(1800)), ((short)(900)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 100 = 60 + 5×8; first OuterAndInnerShorts (500,0), second
                            // (3,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 100),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(500, 0), new GameData.Domains.Character.OuterAndInnerShorts(3, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_139",
                        }));
            // The second block covers ids 9 to 17, with t back to 0. Its constants are fourteenth
            // argument 45 instead of 50, twenty-first still 2 and twenty-third 125, with path
            // prefix headwear/headwear and suffixes _131, _135, _139. Here B1 = 600 and B2 = 500,
            // so X = 100 gives 800 and 600. This is the only block in which both slots of each
            // OuterAndInnerShorts carry the same number.
            _dataArray.Add(new ArmorItem(((short)(9)), 18, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_tongdou", 19, true, false, true, true, true, true, ((short)(45)), 100, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(2)), ((short)(120)), ((short)(125)), ((sbyte)(1)), ((short)(-1)), ((short)(800)), ((short)(600)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Key 3 across this block, with values 60 to 100 in steps of 5: the
                            // same range as the first block but a different key. The array stays
                            // all zero. The second OuterAndInnerShorts is (0,0) for t 0-2 and
                            // (1,1) from t = 3 on, with no further step at t = 6.
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 60),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(60, 60), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_131",
                        }));
            // id 10 pairs with 20 and 21 at t = 1. X drops to 20, so the shorts fall to 600 + 40 =
            // 640 and 500 + 20 = 520 even though t rose. Ids 11 and 12 repeat X = 20 and therefore
            // the same 640/520.
            _dataArray.Add(new ArmorItem(((short)(10)), 20, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_tongdou", 21, true, false, true, true, true, true, ((short)(45)), 20, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(2)), ((short)(120)), ((short)(125)), ((sbyte)(1)), ((short)(-1)), ((short)(640)), ((short)(520)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 65; the first OuterAndInnerShorts stays (60,60), the same as
                            // id 9, so this slot does not rise at every step.
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 65),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(60, 60), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_131",
                        }));
            // id 11 pairs with 22 and 23. t = 2 gives 900/1800, 6, 675 and 35. X = 20 again yields
            // 640/520.
            _dataArray.Add(new ArmorItem(((short)(11)), 22, ((sbyte)(1)), ((short)(100)), ((sbyte)(2)), "icon_Armor_tongdou", 23, true, false, true, true, true, true, ((short)(45)), 20, 900, 1800, ((sbyte)(6)), 675, ((sbyte)(35)), ((sbyte)(2)), ((short)(120)), ((short)(125)), ((sbyte)(1)), ((short)(-1)), ((short)(640)), ((short)(520)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 70; OuterAndInnerShorts (80,80).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 70),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(80, 80), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_131",
                        }));
            // id 12 pairs with 24 and 25. t = 3 switches the icon, the path suffix to _135 and the
            // second OuterAndInnerShorts to (1,1). X is still 20, so 640/520 again, with
            // 2250/4500, 8, 1500 and 30.
            _dataArray.Add(new ArmorItem(((short)(12)), 24, ((sbyte)(1)), ((short)(100)), ((sbyte)(3)), "icon_Armor_baishejindian", 25, true, false, true, true, true, true, ((short)(45)), 20, 2250, 4500, ((sbyte)(8)), 1500, ((sbyte)(30)), ((sbyte)(2)), ((short)(120)), ((short)(125)), ((sbyte)(1)), ((short)(-1)), ((short)(640)), ((short)(520)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 75; OuterAndInnerShorts (100,100).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 75),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(100, 100), new GameData.Domains.Character.OuterAndInnerShorts(1, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_135",
                        }));
            // id 13 pairs with 26 and 27. X jumps to 250, so 600 + 500 = 1100 and 500 + 250 = 750.
            // t = 4 picks 4650/9300, 10, 2625 and 25.
            _dataArray.Add(new ArmorItem(((short)(13)), 26, ((sbyte)(1)), ((short)(100)), ((sbyte)(4)), "icon_Armor_baishejindian", 27, true, false, true, true, true, true, ((short)(45)), 250, 4650, 9300, ((sbyte)(10)), 2625, ((sbyte)(25)), ((sbyte)(2)), ((short)(120)), ((short)(125)), ((sbyte)(1)), ((short)(-1)), ((short)(1100)), ((short)(750)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 80 = 60 + 5×4; both slots of the first OuterAndInnerShorts are
                            // 170.
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 80),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(170, 170), new GameData.Domains.Character.OuterAndInnerShorts(1, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_135",
                        }));
            // id 14 pairs with 28 and 29. t = 5 gives 8400/16800, 12, 4050 and 20. X = 300 gives
            // 600 + 600 = 1200 and 500 + 300 = 800.
            _dataArray.Add(new ArmorItem(((short)(14)), 28, ((sbyte)(1)), ((short)(100)), ((sbyte)(5)), "icon_Armor_baishejindian", 29, true, false, true, true, true, true, ((short)(45)), 300, 8400, 16800, ((sbyte)(12)), 4050, ((sbyte)(20)), ((sbyte)(2)), ((short)(120)), ((short)(125)), ((sbyte)(1)), ((short)(-1)), ((short)(1200)), ((short)(800)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 85; OuterAndInnerShorts (200,200).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 85),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(200, 200), new GameData.Domains.Character.OuterAndInnerShorts(1, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_135",
                        }));
            // id 15 pairs with 30 and 31. t = 6 gives this row its own icon, the _139 path and
            // 13800/27600, 14, 6300, 15. X = 380 gives 1360 and 880.
            _dataArray.Add(new ArmorItem(((short)(15)), 30, ((sbyte)(1)), ((short)(100)), ((sbyte)(6)), "icon_Armor_jinjingshouliandou", 31, true, false, true, true, true, true, ((short)(45)), 380, 13800, 27600, ((sbyte)(14)), 6300, ((sbyte)(15)), ((sbyte)(2)), ((short)(120)), ((short)(125)), ((sbyte)(1)), ((short)(-1)), ((short)(1360)), ((short)(880)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 90; OuterAndInnerShorts (230,230), second still (1,1).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 90),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(230, 230), new GameData.Domains.Character.OuterAndInnerShorts(1, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_139",
                        }));
            // id 16 pairs with 32 and 33. X = 30 drops the shorts to 660 and 530 at t = 7. The
            // first OuterAndInnerShorts also falls, from id 15's 230 to 180.
            _dataArray.Add(new ArmorItem(((short)(16)), 32, ((sbyte)(1)), ((short)(100)), ((sbyte)(7)), "icon_Armor_tunxiabaodian", 33, true, false, true, true, true, true, ((short)(45)), 30, 21150, 42300, ((sbyte)(16)), 9600, ((sbyte)(10)), ((sbyte)(2)), ((short)(120)), ((short)(125)), ((sbyte)(1)), ((short)(-1)), ((short)(660)), ((short)(530)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 95; OuterAndInnerShorts (180,180).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 95),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(180, 180), new GameData.Domains.Character.OuterAndInnerShorts(1, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_139",
                        }));
            // The second block ends at t = 8 with 30750/61500, 18, 14175 and 5. X = 320 gives 600
            // + 640 = 1240 and 500 + 320 = 820.
            _dataArray.Add(new ArmorItem(((short)(17)), 34, ((sbyte)(1)), ((short)(100)), ((sbyte)(8)), "icon_Armor_jiutoujiao", 35, true, false, true, true, true, true, ((short)(45)), 320, 30750, 61500, ((sbyte)(18)), 14175, ((sbyte)(5)), ((sbyte)(2)), ((short)(120)), ((short)(125)), ((sbyte)(1)), ((short)(-1)), ((short)(1240)), ((short)(820)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 100; OuterAndInnerShorts (260,260) and (1,1).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 100),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(260, 260), new GameData.Domains.Character.OuterAndInnerShorts(1, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_139",
                        }));
            // The third block covers ids 18 to 26. Its constants are fourteenth argument 30,
            // twenty-first 1 instead of 2 and twenty-third 119, with B1 = 100 and B2 = 150 and
            // paths equip_hel_211, _215, _219. X = 10 for most of the block, giving 100 + 20 = 120
            // and 150 + 10 = 160; only ids 20, 25 and 26 differ.
            _dataArray.Add(new ArmorItem(((short)(18)), 36, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_baimuzan", 37, true, false, true, true, true, true, ((short)(30)), 10, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(1)), ((short)(120)), ((short)(119)), ((sbyte)(1)), ((short)(-1)), ((short)(120)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Key 3 again, but values run 50 to 90, five lower at each t than in
                            // the second block. The first OuterAndInnerShorts uses only its first
                            // slot, 40 here. The second is (0,0), (1,0) or (2,0) for t 0-2, 3-5
                            // and 6-8, that is t/3 rounded down.
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 50),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(40, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_211",
                        }));
            // id 19 pairs with 38 and 39. t = 1 gives 300/600, 4, 300 and 40. X = 10 keeps
            // 120/160.
            _dataArray.Add(new ArmorItem(((short)(19)), 38, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_baimuzan", 39, true, false, true, true, true, true, ((short)(30)), 10, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(1)), ((short)(120)), ((short)(119)), ((sbyte)(1)), ((short)(-1)), ((short)(120)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 55; first OuterAndInnerShorts (60,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 55),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(60, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_211",
                        }));
            // id 20 pairs with 40 and 41. X = 40 gives 100 + 80 = 180 and 150 + 40 = 190, the only
            // row in this block's first third off the 120/160 baseline.
            _dataArray.Add(new ArmorItem(((short)(20)), 40, ((sbyte)(1)), ((short)(100)), ((sbyte)(2)), "icon_Armor_baimuzan", 41, true, false, true, true, true, true, ((short)(30)), 40, 900, 1800, ((sbyte)(6)), 675, ((sbyte)(35)), ((sbyte)(1)), ((short)(120)), ((short)(119)), ((sbyte)(1)), ((short)(-1)), ((short)(180)), ((short)(190)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 60; first OuterAndInnerShorts (80,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 60),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(80, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_211",
                        }));
            // id 21 pairs with 42 and 43. t = 3 brings a new icon, path _215 and second
            // OuterAndInnerShorts (1,0). X is back at 10, giving 120 and 160.
            _dataArray.Add(new ArmorItem(((short)(21)), 42, ((sbyte)(1)), ((short)(100)), ((sbyte)(3)), "icon_Armor_pomoyuanyang", 43, true, false, true, true, true, true, ((short)(30)), 10, 2250, 4500, ((sbyte)(8)), 1500, ((sbyte)(30)), ((sbyte)(1)), ((short)(120)), ((short)(119)), ((sbyte)(1)), ((short)(-1)), ((short)(120)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 65; first OuterAndInnerShorts (100,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 65),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(100, 0), new GameData.Domains.Character.OuterAndInnerShorts(1, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_215",
                        }));
            // id 22 pairs with 44 and 45. t = 4 gives 4650/9300, 10, 2625 and 25, and X = 10 gives
            // 120/160.
            _dataArray.Add(new ArmorItem(((short)(22)), 44, ((sbyte)(1)), ((short)(100)), ((sbyte)(4)), "icon_Armor_pomoyuanyang", 45, true, false, true, true, true, true, ((short)(30)), 10, 4650, 9300, ((sbyte)(10)), 2625, ((sbyte)(25)), ((sbyte)(1)), ((short)(120)), ((short)(119)), ((sbyte)(1)), ((short)(-1)), ((short)(120)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 70),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(120, 0), new GameData.Domains.Character.OuterAndInnerShorts(1, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_215",
                        }));
            // id 23 pairs with 46 and 47. t = 5 gives 8400/16800, 12, 4050 and 20. X = 10 still
            // yields 120/160.
            _dataArray.Add(new ArmorItem(((short)(23)), 46, ((sbyte)(1)), ((short)(100)), ((sbyte)(5)), "icon_Armor_pomoyuanyang", 47, true, false, true, true, true, true, ((short)(30)), 10, 8400, 16800, ((sbyte)(12)), 4050, ((sbyte)(20)), ((sbyte)(1)), ((short)(120)), ((short)(119)), ((sbyte)(1)), ((short)(-1)), ((short)(120)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 75),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(140, 0), new GameData.Domains.Character.OuterAndInnerShorts(1, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_215",
                        }));
            // id 24 pairs with 48 and 49. t = 6 starts the per-row icons and path _219, and the
            // second OuterAndInnerShorts becomes (2,0). X = 10 gives 120/160.
            _dataArray.Add(new ArmorItem(((short)(24)), 48, ((sbyte)(1)), ((short)(100)), ((sbyte)(6)), "icon_Armor_fulongyinxiangzan", 49, true, false, true, true, true, true, ((short)(30)), 10, 13800, 27600, ((sbyte)(14)), 6300, ((sbyte)(15)), ((sbyte)(1)), ((short)(120)), ((short)(119)), ((sbyte)(1)), ((short)(-1)), ((short)(120)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 80; first OuterAndInnerShorts (160,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 80),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(160, 0), new GameData.Domains.Character.OuterAndInnerShorts(2, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_219",
                        }));
            // id 25 pairs with 50 and 51. X = 80 is the block maximum: 100 + 160 = 260 and 150 +
            // 80 = 230. t = 7 gives 21150/42300, 16, 9600 and 10.
            _dataArray.Add(new ArmorItem(((short)(25)), 50, ((sbyte)(1)), ((short)(100)), ((sbyte)(7)), "icon_Armor_huanglongbaoguan", 51, true, false, true, true, true, true, ((short)(30)), 80, 21150, 42300, ((sbyte)(16)), 9600, ((sbyte)(10)), ((sbyte)(1)), ((short)(120)), ((short)(119)), ((sbyte)(1)), ((short)(-1)), ((short)(260)), ((short)(230)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 85; first OuterAndInnerShorts (190,0), 30 above id 24 rather
                            // than the usual 20.
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 85),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(190, 0), new GameData.Domains.Character.OuterAndInnerShorts(2, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_219",
                        }));
            // id 26 pairs with 52 and 53 and closes the block at t = 8. X = 60 gives 220 and 210,
            // so its twenty-sixth argument is lower than id 25's.
            _dataArray.Add(new ArmorItem(((short)(26)), 52, ((sbyte)(1)), ((short)(100)), ((sbyte)(8)), "icon_Armor_zhaochenshu", 53, true, false, true, true, true, true, ((short)(30)), 60, 30750, 61500, ((sbyte)(18)), 14175, ((sbyte)(5)), ((sbyte)(1)), ((short)(120)), ((short)(119)), ((sbyte)(1)), ((short)(-1)), ((short)(220)), ((short)(210)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 90 = 50 + 5×8; OuterAndInnerShorts (210,0) and (2,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 90),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(210, 0), new GameData.Domains.Character.OuterAndInnerShorts(2, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_219",
                        }));
            // The fourth block covers ids 27 to 35. Its constants are fourteenth argument 25,
            // twenty-first 1 and twenty-third 126, with the same bases as the third block: B1 =
            // 100, B2 = 150. X = 10 gives 120 and 160. Paths use equip_hel_231, _235, _239.
            _dataArray.Add(new ArmorItem(((short)(27)), 54, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_qingzhuzan", 55, true, false, true, true, true, true, ((short)(25)), 10, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(1)), ((short)(120)), ((short)(126)), ((sbyte)(1)), ((short)(-1)), ((short)(120)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Key 4, values 50 to 90 in steps of 5; array all zero. Here the
                            // OuterAndInnerShorts values sit in the second slot. The first is (0,
                            // 40 + 20t), exactly 40 to 200 in steps of 20, and the second is (0,
                            // t/3 rounded down).
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 50),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 40), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_231",
                        }));
            // id 28 pairs with 56 and 57. X = 30 gives 100 + 60 = 160 and 150 + 30 = 180 at t = 1.
            _dataArray.Add(new ArmorItem(((short)(28)), 56, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_qingzhuzan", 57, true, false, true, true, true, true, ((short)(25)), 30, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(1)), ((short)(120)), ((short)(126)), ((sbyte)(1)), ((short)(-1)), ((short)(160)), ((short)(180)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 55; OuterAndInnerShorts (0,60) and (0,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 55),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 60), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_231",
                        }));
            // id 29 pairs with 58 and 59. X is back at 10, giving 120/160, with t = 2 values
            // 900/1800, 6, 675 and 35.
            _dataArray.Add(new ArmorItem(((short)(29)), 58, ((sbyte)(1)), ((short)(100)), ((sbyte)(2)), "icon_Armor_qingzhuzan", 59, true, false, true, true, true, true, ((short)(25)), 10, 900, 1800, ((sbyte)(6)), 675, ((sbyte)(35)), ((sbyte)(1)), ((short)(120)), ((short)(126)), ((sbyte)(1)), ((short)(-1)), ((short)(120)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 60),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 80), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_231",
                        }));
            // id 30 pairs with 60 and 61. t = 3 brings a new icon, path _235 and second
            // OuterAndInnerShorts (0,1). X = 20, shared by ids 30 to 32, gives 140 and 170.
            _dataArray.Add(new ArmorItem(((short)(30)), 60, ((sbyte)(1)), ((short)(100)), ((sbyte)(3)), "icon_Armor_qiushouzanbi", 61, true, false, true, true, true, true, ((short)(25)), 20, 2250, 4500, ((sbyte)(8)), 1500, ((sbyte)(30)), ((sbyte)(1)), ((short)(120)), ((short)(126)), ((sbyte)(1)), ((short)(-1)), ((short)(140)), ((short)(170)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 65; OuterAndInnerShorts (0,100).
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 65),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 100), new GameData.Domains.Character.OuterAndInnerShorts(0, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_235",
                        }));
            // id 31 pairs with 62 and 63. X = 20 keeps 140/170, and t = 4 gives 4650/9300, 10,
            // 2625 and 25.
            _dataArray.Add(new ArmorItem(((short)(31)), 62, ((sbyte)(1)), ((short)(100)), ((sbyte)(4)), "icon_Armor_qiushouzanbi", 63, true, false, true, true, true, true, ((short)(25)), 20, 4650, 9300, ((sbyte)(10)), 2625, ((sbyte)(25)), ((sbyte)(1)), ((short)(120)), ((short)(126)), ((sbyte)(1)), ((short)(-1)), ((short)(140)), ((short)(170)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 70),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 120), new GameData.Domains.Character.OuterAndInnerShorts(0, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_235",
                        }));
            // id 32 pairs with 64 and 65. At t = 5 with X = 20 it has 8400/16800, 12, 4050, 20 and
            // 140/170.
            _dataArray.Add(new ArmorItem(((short)(32)), 64, ((sbyte)(1)), ((short)(100)), ((sbyte)(5)), "icon_Armor_qiushouzanbi", 65, true, false, true, true, true, true, ((short)(25)), 20, 8400, 16800, ((sbyte)(12)), 4050, ((sbyte)(20)), ((sbyte)(1)), ((short)(120)), ((short)(126)), ((sbyte)(1)), ((short)(-1)), ((short)(140)), ((short)(170)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 75),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 140), new GameData.Domains.Character.OuterAndInnerShorts(0, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_235",
                        }));
            // id 33 pairs with 66 and 67. t = 6 gives its own icon, path _239 and second
            // OuterAndInnerShorts (0,2). X = 10 returns to 120/160 for the rest of the block.
            _dataArray.Add(new ArmorItem(((short)(33)), 66, ((sbyte)(1)), ((short)(100)), ((sbyte)(6)), "icon_Armor_wujikou", 67, true, false, true, true, true, true, ((short)(25)), 10, 13800, 27600, ((sbyte)(14)), 6300, ((sbyte)(15)), ((sbyte)(1)), ((short)(120)), ((short)(126)), ((sbyte)(1)), ((short)(-1)), ((short)(120)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 80; OuterAndInnerShorts (0,160).
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 80),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 160), new GameData.Domains.Character.OuterAndInnerShorts(0, 2), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_239",
                        }));
            // id 34 pairs with 68 and 69. t = 7 gives 21150/42300, 16, 9600 and 10, and X = 10
            // gives 120/160.
            _dataArray.Add(new ArmorItem(((short)(34)), 68, ((sbyte)(1)), ((short)(100)), ((sbyte)(7)), "icon_Armor_shenmufazan", 69, true, false, true, true, true, true, ((short)(25)), 10, 21150, 42300, ((sbyte)(16)), 9600, ((sbyte)(10)), ((sbyte)(1)), ((short)(120)), ((short)(126)), ((sbyte)(1)), ((short)(-1)), ((short)(120)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 85),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 180), new GameData.Domains.Character.OuterAndInnerShorts(0, 2), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_239",
                        }));
            // id 35 pairs with 70 and 71 and ends the fourth block at t = 8. It has 30750/61500,
            // 18, 14175 and 5, with 120/160 from X = 10.
            _dataArray.Add(new ArmorItem(((short)(35)), 70, ((sbyte)(1)), ((short)(100)), ((sbyte)(8)), "icon_Armor_ziyuanyin", 71, true, false, true, true, true, true, ((short)(25)), 10, 30750, 61500, ((sbyte)(18)), 14175, ((sbyte)(5)), ((sbyte)(1)), ((short)(120)), ((short)(126)), ((sbyte)(1)), ((short)(-1)), ((short)(120)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Value 90; OuterAndInnerShorts (0,200) = 40 + 20×8, and (0,2).
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 90),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 200), new GameData.Domains.Character.OuterAndInnerShorts(0, 2), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_239",
                        }));
            // The fifth block covers ids 36 to 44. The fourteenth argument 20 and twenty-first 4
            // hold from this block to the last row; the twenty-third is 121. The bases become B1 =
            // 10 and B2 = 300, so X = 10 gives 30 and 310. The second OuterAndInnerShorts is (0,0)
            // across the block. Paths switch to hair/hair_hat with hair_311, _315, _319.
            _dataArray.Add(new ArmorItem(((short)(36)), 72, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_chize", 73, true, false, true, true, true, true, ((short)(20)), 10, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(4)), ((short)(120)), ((short)(121)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(310)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // From this block on each list holds two PropertyAndValue entries
                            // sharing the value 20 + 5t, here with keys 1 and 3. The
                            // HitOrAvoidShorts array now has one non-zero element, 20 + 10t, in
                            // its third position for this block: 20 here, 100 at id 44. The first
                            // OuterAndInnerShorts is (40 + 20t, 0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(1, 20),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 20),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                20,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(40, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_311",
                        }));
            // id 37 pairs with 74 and 75. X = 10 gives 30/310, and t = 1 gives 300/600, 4, 300 and
            // 40.
            _dataArray.Add(new ArmorItem(((short)(37)), 74, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_chize", 75, true, false, true, true, true, true, ((short)(20)), 10, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(4)), ((short)(120)), ((short)(121)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(310)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // 25 for keys 1 and 3; third array element 30 = 20 + 10×1.
                            new global::Config.ConfigCells.Character.PropertyAndValue(1, 25),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 25),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                30,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(60, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_311",
                        }));
            // id 38 pairs with 76 and 77. X = 20 gives 10 + 40 = 50 and 300 + 20 = 320. t = 2
            // gives 900/1800, 6, 675 and 35.
            _dataArray.Add(new ArmorItem(((short)(38)), 76, ((sbyte)(1)), ((short)(100)), ((sbyte)(2)), "icon_Armor_chize", 77, true, false, true, true, true, true, ((short)(20)), 20, 900, 1800, ((sbyte)(6)), 675, ((sbyte)(35)), ((sbyte)(4)), ((short)(120)), ((short)(121)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(320)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 30; array element 40; OuterAndInnerShorts (80,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(1, 30),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 30),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                40,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(80, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_311",
                        }));
            // id 39 pairs with 78 and 79. t = 3 brings a new icon and path hair_315, with X = 10
            // back at 30/310. The second OuterAndInnerShorts stays (0,0) here rather than
            // stepping.
            _dataArray.Add(new ArmorItem(((short)(39)), 78, ((sbyte)(1)), ((short)(100)), ((sbyte)(3)), "icon_Armor_bailujin", 79, true, false, true, true, true, true, ((short)(20)), 10, 2250, 4500, ((sbyte)(8)), 1500, ((sbyte)(30)), ((sbyte)(4)), ((short)(120)), ((short)(121)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(310)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 35; third array element 50; OuterAndInnerShorts (100,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(1, 35),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 35),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                50,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(100, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_315",
                        }));
            // id 40 pairs with 80 and 81. X = 20 gives 50/320, and t = 4 gives 4650/9300, 10, 2625
            // and 25.
            _dataArray.Add(new ArmorItem(((short)(40)), 80, ((sbyte)(1)), ((short)(100)), ((sbyte)(4)), "icon_Armor_bailujin", 81, true, false, true, true, true, true, ((short)(20)), 20, 4650, 9300, ((sbyte)(10)), 2625, ((sbyte)(25)), ((sbyte)(4)), ((short)(120)), ((short)(121)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(320)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 40; third array element 60 = 20 + 10×4; OuterAndInnerShorts
                            // (120,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(1, 40),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 40),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                60,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(120, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_315",
                        }));
            // id 41 pairs with 82 and 83. At t = 5 with X = 10 it has 30/310, 8400/16800, 12, 4050
            // and 20.
            _dataArray.Add(new ArmorItem(((short)(41)), 82, ((sbyte)(1)), ((short)(100)), ((sbyte)(5)), "icon_Armor_bailujin", 83, true, false, true, true, true, true, ((short)(20)), 10, 8400, 16800, ((sbyte)(12)), 4050, ((sbyte)(20)), ((sbyte)(4)), ((short)(120)), ((short)(121)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(310)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 45; third array element 70.
                            new global::Config.ConfigCells.Character.PropertyAndValue(1, 45),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 45),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                70,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(140, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_315",
                        }));
            // id 42 pairs with 84 and 85. t = 6 gives its own icon and hair_319, with X = 10
            // yielding 30/310.
            _dataArray.Add(new ArmorItem(((short)(42)), 84, ((sbyte)(1)), ((short)(100)), ((sbyte)(6)), "icon_Armor_ruyihunyuanjin", 85, true, false, true, true, true, true, ((short)(20)), 10, 13800, 27600, ((sbyte)(14)), 6300, ((sbyte)(15)), ((sbyte)(4)), ((short)(120)), ((short)(121)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(310)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 50; third array element 80; OuterAndInnerShorts (160,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(1, 50),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 50),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                80,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(160, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_319",
                        }));
            // id 43 pairs with 86 and 87. X = 20 gives 50/320 at t = 7, with 21150/42300, 16, 9600
            // and 10.
            _dataArray.Add(new ArmorItem(((short)(43)), 86, ((sbyte)(1)), ((short)(100)), ((sbyte)(7)), "icon_Armor_tianyanjintong", 87, true, false, true, true, true, true, ((short)(20)), 20, 21150, 42300, ((sbyte)(16)), 9600, ((sbyte)(10)), ((sbyte)(4)), ((short)(120)), ((short)(121)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(320)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 55; third array element 90.
                            new global::Config.ConfigCells.Character.PropertyAndValue(1, 55),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 55),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                90,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(180, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_319",
                        }));
            // id 44 pairs with 88 and 89 and ends the fifth block at t = 8: 30750/61500, 18, 14175
            // and 5. X = 10 gives 30/310.
            _dataArray.Add(new ArmorItem(((short)(44)), 88, ((sbyte)(1)), ((short)(100)), ((sbyte)(8)), "icon_Armor_chankebaoshu", 89, true, false, true, true, true, true, ((short)(20)), 10, 30750, 61500, ((sbyte)(18)), 14175, ((sbyte)(5)), ((sbyte)(4)), ((short)(120)), ((short)(121)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(310)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 60; third array element 100 = 20 + 10×8; OuterAndInnerShorts
                            // (200,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(1, 60),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 60),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                100,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(200, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_319",
                        }));
            // The sixth block covers ids 45 to 53. Its twenty-third argument is 122, it uses the
            // same bases as the fifth block (10 and 300), and its paths go back to
            // equip_hel/equip_hel with _331, _335, _339. X = 30 gives 10 + 60 = 70 and 300 + 30 =
            // 330.
            _dataArray.Add(new ArmorItem(((short)(45)), 90, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_hupidou", 91, true, false, true, true, true, true, ((short)(20)), 30, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(4)), ((short)(120)), ((short)(122)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(330)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Keys 0 and 3 at 20 + 5t. The non-zero array element moves to the
                            // first position, 20 + 10t. The first OuterAndInnerShorts is (40 +
                            // 20t, 0) except 190 at t = 7, and the second stays (0,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 20),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 20),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                20,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(40, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_331",
                        }));
            // id 46 pairs with 92 and 93. X = 30 again gives 70/330, with t = 1 values 300/600, 4,
            // 300 and 40.
            _dataArray.Add(new ArmorItem(((short)(46)), 92, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_hupidou", 93, true, false, true, true, true, true, ((short)(20)), 30, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(4)), ((short)(120)), ((short)(122)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(330)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 25; first array element 30.
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 25),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 25),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                30,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(60, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_331",
                        }));
            // id 47 pairs with 94 and 95. t = 2 gives 900/1800, 6, 675 and 35, and X = 30 still
            // gives 70/330.
            _dataArray.Add(new ArmorItem(((short)(47)), 94, ((sbyte)(1)), ((short)(100)), ((sbyte)(2)), "icon_Armor_hupidou", 95, true, false, true, true, true, true, ((short)(20)), 30, 900, 1800, ((sbyte)(6)), 675, ((sbyte)(35)), ((sbyte)(4)), ((short)(120)), ((short)(122)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(330)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 30),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 30),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                40,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(80, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_331",
                        }));
            // id 48 pairs with 96 and 97. t = 3 brings a new icon and _335. X = 40 gives 10 + 80 =
            // 90 and 300 + 40 = 340.
            _dataArray.Add(new ArmorItem(((short)(48)), 96, ((sbyte)(1)), ((short)(100)), ((sbyte)(3)), "icon_Armor_baishoudou", 97, true, false, true, true, true, true, ((short)(20)), 40, 2250, 4500, ((sbyte)(8)), 1500, ((sbyte)(30)), ((sbyte)(4)), ((short)(120)), ((short)(122)), ((sbyte)(1)), ((short)(-1)), ((short)(90)), ((short)(340)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 35; first array element 50; OuterAndInnerShorts (100,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 35),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 35),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                50,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(100, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_335",
                        }));
            // id 49 pairs with 98 and 99. X = 30 gives 70/330 at t = 4, with 4650/9300, 10, 2625
            // and 25.
            _dataArray.Add(new ArmorItem(((short)(49)), 98, ((sbyte)(1)), ((short)(100)), ((sbyte)(4)), "icon_Armor_baishoudou", 99, true, false, true, true, true, true, ((short)(20)), 30, 4650, 9300, ((sbyte)(10)), 2625, ((sbyte)(25)), ((sbyte)(4)), ((short)(120)), ((short)(122)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(330)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 40),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 40),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                60,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(120, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_335",
                        }));
            // id 50 pairs with 100 and 101. X = 40 gives 90/340, and t = 5 gives 8400/16800, 12,
            // 4050 and 20.
            _dataArray.Add(new ArmorItem(((short)(50)), 100, ((sbyte)(1)), ((short)(100)), ((sbyte)(5)), "icon_Armor_baishoudou", 101, true, false, true, true, true, true, ((short)(20)), 40, 8400, 16800, ((sbyte)(12)), 4050, ((sbyte)(20)), ((sbyte)(4)), ((short)(120)), ((short)(122)), ((sbyte)(1)), ((short)(-1)), ((short)(90)), ((short)(340)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 45; first array element 70.
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 45),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 45),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                70,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(140, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_335",
                        }));
            // id 51 pairs with 102 and 103. t = 6 gives its own icon and _339, and X = 20 gives
            // 50/320.
            _dataArray.Add(new ArmorItem(((short)(51)), 102, ((sbyte)(1)), ((short)(100)), ((sbyte)(6)), "icon_Armor_jiufengzhuling", 103, true, false, true, true, true, true, ((short)(20)), 20, 13800, 27600, ((sbyte)(14)), 6300, ((sbyte)(15)), ((sbyte)(4)), ((short)(120)), ((short)(122)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(320)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 50),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 50),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                80,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(160, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_339",
                        }));
            // id 52 pairs with 104 and 105. X = 60 gives the block's highest shorts, 10 + 120 =
            // 130 and 300 + 60 = 360.
            _dataArray.Add(new ArmorItem(((short)(52)), 104, ((sbyte)(1)), ((short)(100)), ((sbyte)(7)), "icon_Armor_yanwangmian", 105, true, false, true, true, true, true, ((short)(20)), 60, 21150, 42300, ((sbyte)(16)), 9600, ((sbyte)(10)), ((sbyte)(4)), ((short)(120)), ((short)(122)), ((sbyte)(1)), ((short)(-1)), ((short)(130)), ((short)(360)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 55; first array element 90; OuterAndInnerShorts (190,0), 30
                            // above id 51's 160.
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 55),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 55),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                90,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(190, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_339",
                        }));
            // id 53 pairs with 106 and 107 and ends the sixth block at t = 8. X = 30 gives 70/330.
            _dataArray.Add(new ArmorItem(((short)(53)), 106, ((sbyte)(1)), ((short)(100)), ((sbyte)(8)), "icon_Armor_daluotianxianguan", 107, true, false, true, true, true, true, ((short)(20)), 30, 30750, 61500, ((sbyte)(18)), 14175, ((sbyte)(5)), ((sbyte)(4)), ((short)(120)), ((short)(122)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(330)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 60; first array element 100; OuterAndInnerShorts (200,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 60),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 60),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                100,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(200, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_339",
                        }));
            // The seventh block covers ids 54 to 62. Its twenty-third argument is 123, with B1 =
            // 10 and B2 = 200, and its paths are equip_hel_311, _315, _319 under
            // equip_hel/equip_hel. X = 30 gives 70 and 230.
            _dataArray.Add(new ArmorItem(((short)(54)), 108, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_zhanmao", 109, true, false, true, true, true, true, ((short)(20)), 30, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(4)), ((short)(120)), ((short)(123)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(230)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Keys 3 and 5 at 20 + 5t. The non-zero array element is in the second
                            // position, 20 + 10t. The first OuterAndInnerShorts is (40 + 20t, 0)
                            // and the second (0,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 20),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 20),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                20,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(40, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_311",
                        }));
            // id 55 pairs with 110 and 111. X = 10 gives 10 + 20 = 30 and 200 + 10 = 210 at t = 1.
            _dataArray.Add(new ArmorItem(((short)(55)), 110, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_zhanmao", 111, true, false, true, true, true, true, ((short)(20)), 10, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(4)), ((short)(120)), ((short)(123)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(210)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 25; second array element 30.
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 25),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 25),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                30,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(60, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_311",
                        }));
            // id 56 pairs with 112 and 113. X = 30 gives 70/230, and t = 2 gives 900/1800, 6, 675
            // and 35.
            _dataArray.Add(new ArmorItem(((short)(56)), 112, ((sbyte)(1)), ((short)(100)), ((sbyte)(2)), "icon_Armor_zhanmao", 113, true, false, true, true, true, true, ((short)(20)), 30, 900, 1800, ((sbyte)(6)), 675, ((sbyte)(35)), ((sbyte)(4)), ((short)(120)), ((short)(123)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(230)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 30),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 30),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                40,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(80, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_311",
                        }));
            // id 57 pairs with 114 and 115. t = 3 brings a new icon and _315, and X = 10 gives
            // 30/210.
            _dataArray.Add(new ArmorItem(((short)(57)), 114, ((sbyte)(1)), ((short)(100)), ((sbyte)(3)), "icon_Armor_baguajin", 115, true, false, true, true, true, true, ((short)(20)), 10, 2250, 4500, ((sbyte)(8)), 1500, ((sbyte)(30)), ((sbyte)(4)), ((short)(120)), ((short)(123)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(210)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 35),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 35),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                50,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(100, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_315",
                        }));
            // id 58 pairs with 116 and 117. X = 20 gives 50/220 at t = 4.
            _dataArray.Add(new ArmorItem(((short)(58)), 116, ((sbyte)(1)), ((short)(100)), ((sbyte)(4)), "icon_Armor_baguajin", 117, true, false, true, true, true, true, ((short)(20)), 20, 4650, 9300, ((sbyte)(10)), 2625, ((sbyte)(25)), ((sbyte)(4)), ((short)(120)), ((short)(123)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(220)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 40; second array element 60; OuterAndInnerShorts (120,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 40),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 40),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                60,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(120, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_315",
                        }));
            // id 59 pairs with 118 and 119. X = 10 gives 30/210, and t = 5 gives 8400/16800, 12,
            // 4050 and 20.
            _dataArray.Add(new ArmorItem(((short)(59)), 118, ((sbyte)(1)), ((short)(100)), ((sbyte)(5)), "icon_Armor_baguajin", 119, true, false, true, true, true, true, ((short)(20)), 10, 8400, 16800, ((sbyte)(12)), 4050, ((sbyte)(20)), ((sbyte)(4)), ((short)(120)), ((short)(123)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(210)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 45),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 45),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                70,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(140, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_315",
                        }));
            // id 60 pairs with 120 and 121. t = 6 gives its own icon and _319, and X = 30 gives
            // 70/230.
            _dataArray.Add(new ArmorItem(((short)(60)), 120, ((sbyte)(1)), ((short)(100)), ((sbyte)(6)), "icon_Armor_chizhafengleiguan", 121, true, false, true, true, true, true, ((short)(20)), 30, 13800, 27600, ((sbyte)(14)), 6300, ((sbyte)(15)), ((sbyte)(4)), ((short)(120)), ((short)(123)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(230)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 50),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 50),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                80,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(160, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_319",
                        }));
            // id 61 pairs with 122 and 123. X = 30 again gives 70/230 at t = 7, with 21150/42300,
            // 16, 9600 and 10.
            _dataArray.Add(new ArmorItem(((short)(61)), 122, ((sbyte)(1)), ((short)(100)), ((sbyte)(7)), "icon_Armor_chongtianguan", 123, true, false, true, true, true, true, ((short)(20)), 30, 21150, 42300, ((sbyte)(16)), 9600, ((sbyte)(10)), ((sbyte)(4)), ((short)(120)), ((short)(123)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(230)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 55),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 55),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                90,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(180, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_319",
                        }));
            // id 62 pairs with 124 and 125 and ends the seventh block. X = 40 gives 90 and 240 at
            // t = 8.
            _dataArray.Add(new ArmorItem(((short)(62)), 124, ((sbyte)(1)), ((short)(100)), ((sbyte)(8)), "icon_Armor_jinxiaguan", 125, true, false, true, true, true, true, ((short)(20)), 40, 30750, 61500, ((sbyte)(18)), 14175, ((sbyte)(5)), ((sbyte)(4)), ((short)(120)), ((short)(123)), ((sbyte)(1)), ((short)(-1)), ((short)(90)), ((short)(240)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 60; second array element 100; OuterAndInnerShorts (200,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 60),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 60),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                100,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(200, 0), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "equip_hel/equip_hel",
                            "equip_hel/equip_hel_319",
                        }));
            // The eighth block covers ids 63 to 71. Its twenty-third argument is 124, it keeps the
            // bases 10 and 200, and its paths are headwear/headwear with _331, _335, _339. X = 30
            // gives 70 and 230.
            _dataArray.Add(new ArmorItem(((short)(63)), 126, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_wurenbian", 127, true, false, true, true, true, true, ((short)(20)), 30, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(4)), ((short)(120)), ((short)(124)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(230)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Keys 2 and 3 at 20 + 5t, and the HitOrAvoidShorts array is all zero
                            // in this block. The first OuterAndInnerShorts is (40 + 20t, 0) up to
                            // t = 7 and (210,0) at t = 8. The second is (1,0), (2,0) or (3,0) for
                            // t 0-2, 3-5 and 6-8.
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 20),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 20),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(40, 0), new GameData.Domains.Character.OuterAndInnerShorts(1, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_331",
                        }));
            // id 64 pairs with 128 and 129. X = 10 gives 30/210 at t = 1.
            _dataArray.Add(new ArmorItem(((short)(64)), 128, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_wurenbian", 129, true, false, true, true, true, true, ((short)(20)), 10, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(4)), ((short)(120)), ((short)(124)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(210)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 25),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 25),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(60, 0), new GameData.Domains.Character.OuterAndInnerShorts(1, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_331",
                        }));
            // id 65 pairs with 130 and 131. t = 2 with X = 10 gives 900/1800, 6, 675, 35 and
            // 30/210.
            _dataArray.Add(new ArmorItem(((short)(65)), 130, ((sbyte)(1)), ((short)(100)), ((sbyte)(2)), "icon_Armor_wurenbian", 131, true, false, true, true, true, true, ((short)(20)), 10, 900, 1800, ((sbyte)(6)), 675, ((sbyte)(35)), ((sbyte)(4)), ((short)(120)), ((short)(124)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(210)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 30),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 30),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(80, 0), new GameData.Domains.Character.OuterAndInnerShorts(1, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_331",
                        }));
            // id 66 pairs with 132 and 133. t = 3 brings a new icon, _335 and second
            // OuterAndInnerShorts (2,0). X = 40 gives 90/240.
            _dataArray.Add(new ArmorItem(((short)(66)), 132, ((sbyte)(1)), ((short)(100)), ((sbyte)(3)), "icon_Armor_fuhuguan", 133, true, false, true, true, true, true, ((short)(20)), 40, 2250, 4500, ((sbyte)(8)), 1500, ((sbyte)(30)), ((sbyte)(4)), ((short)(120)), ((short)(124)), ((sbyte)(1)), ((short)(-1)), ((short)(90)), ((short)(240)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 35),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 35),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(100, 0), new GameData.Domains.Character.OuterAndInnerShorts(2, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_335",
                        }));
            // id 67 pairs with 134 and 135. X = 30 gives 70/230 at t = 4.
            _dataArray.Add(new ArmorItem(((short)(67)), 134, ((sbyte)(1)), ((short)(100)), ((sbyte)(4)), "icon_Armor_fuhuguan", 135, true, false, true, true, true, true, ((short)(20)), 30, 4650, 9300, ((sbyte)(10)), 2625, ((sbyte)(25)), ((sbyte)(4)), ((short)(120)), ((short)(124)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(230)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 40),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 40),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(120, 0), new GameData.Domains.Character.OuterAndInnerShorts(2, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_335",
                        }));
            // id 68 pairs with 136 and 137. X = 30 gives 70/230 at t = 5, with 8400/16800, 12,
            // 4050 and 20.
            _dataArray.Add(new ArmorItem(((short)(68)), 136, ((sbyte)(1)), ((short)(100)), ((sbyte)(5)), "icon_Armor_fuhuguan", 137, true, false, true, true, true, true, ((short)(20)), 30, 8400, 16800, ((sbyte)(12)), 4050, ((sbyte)(20)), ((sbyte)(4)), ((short)(120)), ((short)(124)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(230)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 45),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 45),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(140, 0), new GameData.Domains.Character.OuterAndInnerShorts(2, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_335",
                        }));
            // id 69 pairs with 138 and 139. t = 6 brings its own icon, _339 and second
            // OuterAndInnerShorts (3,0). X = 40 gives 90/240.
            _dataArray.Add(new ArmorItem(((short)(69)), 138, ((sbyte)(1)), ((short)(100)), ((sbyte)(6)), "icon_Armor_zhuangjinjiulongguan", 139, true, false, true, true, true, true, ((short)(20)), 40, 13800, 27600, ((sbyte)(14)), 6300, ((sbyte)(15)), ((sbyte)(4)), ((short)(120)), ((short)(124)), ((sbyte)(1)), ((short)(-1)), ((short)(90)), ((short)(240)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 50),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 50),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(160, 0), new GameData.Domains.Character.OuterAndInnerShorts(3, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_339",
                        }));
            // id 70 pairs with 140 and 141. X = 10 gives 30/210 at t = 7.
            _dataArray.Add(new ArmorItem(((short)(70)), 140, ((sbyte)(1)), ((short)(100)), ((sbyte)(7)), "icon_Armor_jiuxiaojin", 141, true, false, true, true, true, true, ((short)(20)), 10, 21150, 42300, ((sbyte)(16)), 9600, ((sbyte)(10)), ((sbyte)(4)), ((short)(120)), ((short)(124)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(210)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 55),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 55),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(180, 0), new GameData.Domains.Character.OuterAndInnerShorts(3, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_339",
                        }));
            // id 71 pairs with 142 and 143 and ends the eighth block. X = 60 gives 10 + 120 = 130
            // and 200 + 60 = 260.
            _dataArray.Add(new ArmorItem(((short)(71)), 142, ((sbyte)(1)), ((short)(100)), ((sbyte)(8)), "icon_Armor_xuanyuanmian", 143, true, false, true, true, true, true, ((short)(20)), 60, 30750, 61500, ((sbyte)(18)), 14175, ((sbyte)(5)), ((sbyte)(4)), ((short)(120)), ((short)(124)), ((sbyte)(1)), ((short)(-1)), ((short)(130)), ((short)(260)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 60; OuterAndInnerShorts (210,0), 30 above id 70, and (3,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 60),
                            new global::Config.ConfigCells.Character.PropertyAndValue(3, 60),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(210, 0), new GameData.Domains.Character.OuterAndInnerShorts(3, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_339",
                        }));
            // The ninth block covers ids 72 to 80. Its twenty-third argument is 129, with B1 = 10
            // and B2 = 100, and its paths are headwear_311, _315, _319. X = 10 gives 30 and 110.
            _dataArray.Add(new ArmorItem(((short)(72)), 144, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_huangze", 145, true, false, true, true, true, true, ((short)(20)), 10, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(4)), ((short)(120)), ((short)(129)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(110)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Keys 0 and 4 at 20 + 5t, and the first array element is 20 + 10t.
                            // The OuterAndInnerShorts values use the second slot, (0, 40 + 20t),
                            // and the second stays (0,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 20),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 20),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                20,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 40), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_311",
                        }));
            // id 73 pairs with 146 and 147. X = 20 gives 10 + 40 = 50 and 100 + 20 = 120 at t = 1.
            _dataArray.Add(new ArmorItem(((short)(73)), 146, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_huangze", 147, true, false, true, true, true, true, ((short)(20)), 20, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(4)), ((short)(120)), ((short)(129)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(120)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 25),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 25),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                30,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 60), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_311",
                        }));
            // id 74 pairs with 148 and 149. X = 20 again gives 50/120, and t = 2 gives 900/1800,
            // 6, 675 and 35.
            _dataArray.Add(new ArmorItem(((short)(74)), 148, ((sbyte)(1)), ((short)(100)), ((sbyte)(2)), "icon_Armor_huangze", 149, true, false, true, true, true, true, ((short)(20)), 20, 900, 1800, ((sbyte)(6)), 675, ((sbyte)(35)), ((sbyte)(4)), ((short)(120)), ((short)(129)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(120)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 30),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 30),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                40,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 80), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_311",
                        }));
            // id 75 pairs with 150 and 151. t = 3 brings a new icon and _315, and X = 10 gives
            // 30/110.
            _dataArray.Add(new ArmorItem(((short)(75)), 150, ((sbyte)(1)), ((short)(100)), ((sbyte)(3)), "icon_Armor_jiuliangjin", 151, true, false, true, true, true, true, ((short)(20)), 10, 2250, 4500, ((sbyte)(8)), 1500, ((sbyte)(30)), ((sbyte)(4)), ((short)(120)), ((short)(129)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(110)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 35),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 35),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                50,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 100), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_315",
                        }));
            // id 76 pairs with 152 and 153. X = 30 gives 70/130 at t = 4.
            _dataArray.Add(new ArmorItem(((short)(76)), 152, ((sbyte)(1)), ((short)(100)), ((sbyte)(4)), "icon_Armor_jiuliangjin", 153, true, false, true, true, true, true, ((short)(20)), 30, 4650, 9300, ((sbyte)(10)), 2625, ((sbyte)(25)), ((sbyte)(4)), ((short)(120)), ((short)(129)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(130)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 40),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 40),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                60,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 120), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_315",
                        }));
            // id 77 pairs with 154 and 155. X = 20 gives 50/120, and t = 5 gives 8400/16800, 12,
            // 4050 and 20.
            _dataArray.Add(new ArmorItem(((short)(77)), 154, ((sbyte)(1)), ((short)(100)), ((sbyte)(5)), "icon_Armor_jiuliangjin", 155, true, false, true, true, true, true, ((short)(20)), 20, 8400, 16800, ((sbyte)(12)), 4050, ((sbyte)(20)), ((sbyte)(4)), ((short)(120)), ((short)(129)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(120)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 45),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 45),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                70,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 140), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_315",
                        }));
            // id 78 pairs with 156 and 157. t = 6 gives its own icon and _319, and X = 20 gives
            // 50/120.
            _dataArray.Add(new ArmorItem(((short)(78)), 156, ((sbyte)(1)), ((short)(100)), ((sbyte)(6)), "icon_Armor_tiansheguan", 157, true, false, true, true, true, true, ((short)(20)), 20, 13800, 27600, ((sbyte)(14)), 6300, ((sbyte)(15)), ((sbyte)(4)), ((short)(120)), ((short)(129)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(120)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 50),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 50),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                80,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 160), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_319",
                        }));
            // id 79 pairs with 158 and 159. X = 30 gives 70/130 at t = 7.
            _dataArray.Add(new ArmorItem(((short)(79)), 158, ((sbyte)(1)), ((short)(100)), ((sbyte)(7)), "icon_Armor_taijizhenyuanguan", 159, true, false, true, true, true, true, ((short)(20)), 30, 21150, 42300, ((sbyte)(16)), 9600, ((sbyte)(10)), ((sbyte)(4)), ((short)(120)), ((short)(129)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(130)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 55),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 55),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                90,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 180), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_319",
                        }));
            // id 80 pairs with 160 and 161 and ends the ninth block. X = 10 gives 30/110 at t = 8.
            _dataArray.Add(new ArmorItem(((short)(80)), 160, ((sbyte)(1)), ((short)(100)), ((sbyte)(8)), "icon_Armor_hundunxuanjin", 161, true, false, true, true, true, true, ((short)(20)), 10, 30750, 61500, ((sbyte)(18)), 14175, ((sbyte)(5)), ((sbyte)(4)), ((short)(120)), ((short)(129)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(110)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 60; first array element 100; OuterAndInnerShorts (0,200).
                            new global::Config.ConfigCells.Character.PropertyAndValue(0, 60),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 60),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                100,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 200), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_319",
                        }));
            // The tenth block covers ids 81 to 89. Its twenty-third argument is 130, it keeps the
            // bases 10 and 100 of the ninth block, and its paths are headwear_351, _355, _359. X =
            // 30 gives 70 and 130.
            _dataArray.Add(new ArmorItem(((short)(81)), 162, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_malongguan", 163, true, false, true, true, true, true, ((short)(20)), 30, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(4)), ((short)(120)), ((short)(130)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(130)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Keys 4 and 5 at 20 + 5t, with the second array element 20 + 10t. The
                            // first OuterAndInnerShorts uses the second slot, rising by 20 from 40
                            // except (0,170) at t = 6. The second is (0,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 20),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 20),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                20,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 40), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_351",
                        }));
            // id 82 pairs with 164 and 165. X = 10 gives 30/110 at t = 1, with 300/600, 4, 300 and
            // 40.
            _dataArray.Add(new ArmorItem(((short)(82)), 164, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_malongguan", 165, true, false, true, true, true, true, ((short)(20)), 10, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(4)), ((short)(120)), ((short)(130)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(110)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 25),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 25),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                30,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 60), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_351",
                        }));
            // id 83 pairs with 166 and 167. X = 30 gives 70/130 at t = 2.
            _dataArray.Add(new ArmorItem(((short)(83)), 166, ((sbyte)(1)), ((short)(100)), ((sbyte)(2)), "icon_Armor_malongguan", 167, true, false, true, true, true, true, ((short)(20)), 30, 900, 1800, ((sbyte)(6)), 675, ((sbyte)(35)), ((sbyte)(4)), ((short)(120)), ((short)(130)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(130)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 30),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 30),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                40,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 80), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_351",
                        }));
            // id 84 pairs with 168 and 169. t = 3 brings a new icon and _355, and X = 20 gives
            // 50/120.
            _dataArray.Add(new ArmorItem(((short)(84)), 168, ((sbyte)(1)), ((short)(100)), ((sbyte)(3)), "icon_Armor_pilumao", 169, true, false, true, true, true, true, ((short)(20)), 20, 2250, 4500, ((sbyte)(8)), 1500, ((sbyte)(30)), ((sbyte)(4)), ((short)(120)), ((short)(130)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(120)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 35),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 35),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                50,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 100), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_355",
                        }));
            // id 85 pairs with 170 and 171. X = 20 gives 50/120 at t = 4.
            _dataArray.Add(new ArmorItem(((short)(85)), 170, ((sbyte)(1)), ((short)(100)), ((sbyte)(4)), "icon_Armor_pilumao", 171, true, false, true, true, true, true, ((short)(20)), 20, 4650, 9300, ((sbyte)(10)), 2625, ((sbyte)(25)), ((sbyte)(4)), ((short)(120)), ((short)(130)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(120)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 40),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 40),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                60,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 120), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_355",
                        }));
            // id 86 pairs with 172 and 173. X = 10 gives 30/110 at t = 5.
            _dataArray.Add(new ArmorItem(((short)(86)), 172, ((sbyte)(1)), ((short)(100)), ((sbyte)(5)), "icon_Armor_pilumao", 173, true, false, true, true, true, true, ((short)(20)), 10, 8400, 16800, ((sbyte)(12)), 4050, ((sbyte)(20)), ((sbyte)(4)), ((short)(120)), ((short)(130)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(110)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 45),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 45),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                70,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 140), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_355",
                        }));
            // id 87 pairs with 174 and 175. t = 6 gives its own icon and _359. X = 60 gives the
            // block's highest shorts, 130 and 160.
            _dataArray.Add(new ArmorItem(((short)(87)), 174, ((sbyte)(1)), ((short)(100)), ((sbyte)(6)), "icon_Armor_liuyabaoxiangguan", 175, true, false, true, true, true, true, ((short)(20)), 60, 13800, 27600, ((sbyte)(14)), 6300, ((sbyte)(15)), ((sbyte)(4)), ((short)(120)), ((short)(130)), ((sbyte)(1)), ((short)(-1)), ((short)(130)), ((short)(160)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 50; second array element 80; OuterAndInnerShorts (0,170), 30
                            // above id 86.
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 50),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 50),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                80,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 170), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_359",
                        }));
            // id 88 pairs with 176 and 177. X = 10 gives 30/110 at t = 7.
            _dataArray.Add(new ArmorItem(((short)(88)), 176, ((sbyte)(1)), ((short)(100)), ((sbyte)(7)), "icon_Armor_huohuanbingluo", 177, true, false, true, true, true, true, ((short)(20)), 10, 21150, 42300, ((sbyte)(16)), 9600, ((sbyte)(10)), ((sbyte)(4)), ((short)(120)), ((short)(130)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(110)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 55),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 55),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                90,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 180), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_359",
                        }));
            // id 89 pairs with 178 and 179 and ends the tenth block. X = 10 gives 30/110 at t = 8.
            _dataArray.Add(new ArmorItem(((short)(89)), 178, ((sbyte)(1)), ((short)(100)), ((sbyte)(8)), "icon_Armor_tiancanshu", 179, true, false, true, true, true, true, ((short)(20)), 10, 30750, 61500, ((sbyte)(18)), 14175, ((sbyte)(5)), ((sbyte)(4)), ((short)(120)), ((short)(130)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(110)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 60),
                            new global::Config.ConfigCells.Character.PropertyAndValue(5, 60),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                100,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 200), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "headwear/headwear",
                            "headwear/headwear_359",
                        }));
            // The eleventh block covers ids 90 to 98. Its twenty-third argument is 131, with B1 =
            // 10 and B2 = 50, and its paths are hair/hair_hat with hair_321, _325, _329. X = 10
            // gives 30 and 60.
            _dataArray.Add(new ArmorItem(((short)(90)), 180, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_shushengjin", 181, true, false, true, true, true, true, ((short)(20)), 10, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(4)), ((short)(120)), ((short)(131)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(60)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Keys 2 and 4 at 20 + 5t, and the array is all zero. The
                            // OuterAndInnerShorts values use the second slot: the first is (0, 40
                            // + 20t) and the second is (0,1), (0,2) or (0,3) by thirds of t.
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 20),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 20),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 40), new GameData.Domains.Character.OuterAndInnerShorts(0, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_321",
                        }));
            // id 91 pairs with 182 and 183. X = 20 gives 10 + 40 = 50 and 50 + 20 = 70 at t = 1.
            _dataArray.Add(new ArmorItem(((short)(91)), 182, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_shushengjin", 183, true, false, true, true, true, true, ((short)(20)), 20, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(4)), ((short)(120)), ((short)(131)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(70)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 25),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 25),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 60), new GameData.Domains.Character.OuterAndInnerShorts(0, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_321",
                        }));
            // id 92 pairs with 184 and 185. X = 10 gives 30/60 at t = 2.
            _dataArray.Add(new ArmorItem(((short)(92)), 184, ((sbyte)(1)), ((short)(100)), ((sbyte)(2)), "icon_Armor_shushengjin", 185, true, false, true, true, true, true, ((short)(20)), 10, 900, 1800, ((sbyte)(6)), 675, ((sbyte)(35)), ((sbyte)(4)), ((short)(120)), ((short)(131)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(60)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 30),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 30),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 80), new GameData.Domains.Character.OuterAndInnerShorts(0, 1), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_321",
                        }));
            // id 93 pairs with 186 and 187. t = 3 brings a new icon, _325 and second
            // OuterAndInnerShorts (0,2). X = 10 gives 30/60.
            _dataArray.Add(new ArmorItem(((short)(93)), 186, ((sbyte)(1)), ((short)(100)), ((sbyte)(3)), "icon_Armor_sishibaihuashu", 187, true, false, true, true, true, true, ((short)(20)), 10, 2250, 4500, ((sbyte)(8)), 1500, ((sbyte)(30)), ((sbyte)(4)), ((short)(120)), ((short)(131)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(60)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 35),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 35),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 100), new GameData.Domains.Character.OuterAndInnerShorts(0, 2), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_325",
                        }));
            // id 94 pairs with 188 and 189. X = 10 gives 30/60 at t = 4.
            _dataArray.Add(new ArmorItem(((short)(94)), 188, ((sbyte)(1)), ((short)(100)), ((sbyte)(4)), "icon_Armor_sishibaihuashu", 189, true, false, true, true, true, true, ((short)(20)), 10, 4650, 9300, ((sbyte)(10)), 2625, ((sbyte)(25)), ((sbyte)(4)), ((short)(120)), ((short)(131)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(60)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 40),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 40),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 120), new GameData.Domains.Character.OuterAndInnerShorts(0, 2), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_325",
                        }));
            // id 95 pairs with 190 and 191. X = 20 gives 50/70 at t = 5.
            _dataArray.Add(new ArmorItem(((short)(95)), 190, ((sbyte)(1)), ((short)(100)), ((sbyte)(5)), "icon_Armor_sishibaihuashu", 191, true, false, true, true, true, true, ((short)(20)), 20, 8400, 16800, ((sbyte)(12)), 4050, ((sbyte)(20)), ((sbyte)(4)), ((short)(120)), ((short)(131)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(70)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 45),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 45),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 140), new GameData.Domains.Character.OuterAndInnerShorts(0, 2), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_325",
                        }));
            // id 96 pairs with 192 and 193. t = 6 gives its own icon, _329 and (0,3). X = 30 gives
            // 70/80.
            _dataArray.Add(new ArmorItem(((short)(96)), 192, ((sbyte)(1)), ((short)(100)), ((sbyte)(6)), "icon_Armor_xuantianguan", 193, true, false, true, true, true, true, ((short)(20)), 30, 13800, 27600, ((sbyte)(14)), 6300, ((sbyte)(15)), ((sbyte)(4)), ((short)(120)), ((short)(131)), ((sbyte)(1)), ((short)(-1)), ((short)(70)), ((short)(80)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 50),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 50),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 160), new GameData.Domains.Character.OuterAndInnerShorts(0, 3), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_329",
                        }));
            // id 97 pairs with 194 and 195. X = 10 gives 30/60 at t = 7.
            _dataArray.Add(new ArmorItem(((short)(97)), 194, ((sbyte)(1)), ((short)(100)), ((sbyte)(7)), "icon_Armor_jiusexieying", 195, true, false, true, true, true, true, ((short)(20)), 10, 21150, 42300, ((sbyte)(16)), 9600, ((sbyte)(10)), ((sbyte)(4)), ((short)(120)), ((short)(131)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(60)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 55),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 55),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 180), new GameData.Domains.Character.OuterAndInnerShorts(0, 3), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_329",
                        }));
            // id 98 pairs with 196 and 197 and ends the last nine-row block. At t = 8, X = 10
            // gives 30/60; ids 99 and 100 begin a twelfth block.
            _dataArray.Add(new ArmorItem(((short)(98)), 196, ((sbyte)(1)), ((short)(100)), ((sbyte)(8)), "icon_Armor_mingmingjin", 197, true, false, true, true, true, true, ((short)(20)), 10, 30750, 61500, ((sbyte)(18)), 14175, ((sbyte)(5)), ((sbyte)(4)), ((short)(120)), ((short)(131)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(60)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            new global::Config.ConfigCells.Character.PropertyAndValue(2, 60),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 60),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                0,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 200), new GameData.Domains.Character.OuterAndInnerShorts(0, 3), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_329",
                        }));
            // The twelfth block holds only ids 99 and 100, with fifth argument 0 and 1 rather than
            // a full 0 to 8 run. Its twenty-third argument is 128, it keeps the bases 10 and 50 of
            // the eleventh block, and both rows use hair_331. X = 10 gives 30 and 60.
            _dataArray.Add(new ArmorItem(((short)(99)), 198, ((sbyte)(1)), ((short)(100)), ((sbyte)(0)), "icon_Armor_wansujin", 199, true, false, true, true, true, true, ((short)(20)), 10, 150, 300, ((sbyte)(2)), 75, ((sbyte)(45)), ((sbyte)(4)), ((short)(120)), ((short)(128)), ((sbyte)(1)), ((short)(-1)), ((short)(30)), ((short)(60)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Keys 1 and 4 at 20 + 5t, with the non-zero array element in the
                            // third position, 20 here. OuterAndInnerShorts are (0,40) and (0,0).
                            new global::Config.ConfigCells.Character.PropertyAndValue(1, 20),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 20),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                20,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 40), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_331",
                        }));
            // The final row is id 100, with 200 and 201. At t = 1 it has 300/600, 4, 300 and 40. X
            // = 20 gives 10 + 40 = 50 and 50 + 20 = 70.
            _dataArray.Add(new ArmorItem(((short)(100)), 200, ((sbyte)(1)), ((short)(100)), ((sbyte)(1)), "icon_Armor_wansujin", 201, true, false, true, true, true, true, ((short)(20)), 20, 300, 600, ((sbyte)(4)), 300, ((sbyte)(40)), ((sbyte)(4)), ((short)(120)), ((short)(128)), ((sbyte)(1)), ((short)(-1)), ((short)(50)), ((short)(70)), new global::System.Collections.Generic.List<global::Config.ConfigCells.Character.PropertyAndValue>() {
                            // Values 25; third array element 30; OuterAndInnerShorts (0,60). No
                            // Add follows, so the method ends with 101 rows, ids 0 to 100.
                            new global::Config.ConfigCells.Character.PropertyAndValue(1, 25),
                            new global::Config.ConfigCells.Character.PropertyAndValue(4, 25),
                        }, new GameData.Domains.Character.HitOrAvoidShorts(new short[] {
                                0,
                                0,
                                30,
                                0}), new GameData.Domains.Character.OuterAndInnerShorts(0, 60), new GameData.Domains.Character.OuterAndInnerShorts(0, 0), ((short)(-1)), new global::System.Collections.Generic.List<string>() {
                            "hair/hair_hat",
                            "hair/hair_331",
                        }));
        }
    }
}
