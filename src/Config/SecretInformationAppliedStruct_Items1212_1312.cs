/*
 * Fills the partial class's _dataArray with a fixed table of SecretInformationAppliedStructItem
 * records for ids 1212 through 1312, building one item per id and appending them in ascending id
 * order. The items fall into runs that share their second argument: 1176 for ids 1212 to 1222,
 * 1223 for ids 1223 to 1269, and 1270 for ids 1270 to 1312. For the 1223 and 1270 runs, that value
 * equals the id of the run's first item. Every item built here passes -1 as the fourth argument,
 * two lists that each hold one ShortList of -1, null as the tenth argument and a list holding one
 * ShortList of 35. Only the id, the run value, the third argument, the two numbers after the
 * second list (the pair) and the short array change from item to item. The method uses no state
 * except _dataArray, and the only order that matters is the order of the Add calls, which keeps
 * ids consecutive.
 */
using System.Collections;
using System.Collections.Generic;
using Config;
using Config.Common;
using Config.ConfigCells;
using Config.ConfigCells.Character;

namespace Config 
{
    public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>, IConfigData
    {
        /// <summary>
        /// Appends 101 items (1312 - 1212 + 1) and returns nothing. It removes nothing from
        /// _dataArray, so its items land after whatever the collection already holds, in the order
        /// written here. Within each run the pair is written with its first number in the order 0,
        /// 1, 4, 2, 3, 5, 6. For each first number, the second number follows that same order.
        /// Values in each item depend on that position.
        /// </summary>
        private void CreateItems12()
        {
            // Id 1212 continues the run tagged 1176, which starts outside this method. In the part
            // shown, the third argument follows the pair's second number: 35 for 2 or 5, 6 for 3
            // or 6, 36 for 1 or 4, and 2 for 0. Here the pair is 5 and 2, so the third argument is
            // 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1212, (short)1176, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1213 has pair 5 and 3, and a second number of 3 maps to 6 in the 1176 run. Its
            // short array stays { 1, 2 }, which every item of this run written here carries unless
            // its second number is 0.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1213, (short)1176, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1214 has pair 5 and 5, and second number 5 gives 35, the same value as second
            // number 2 in 1212.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1214, (short)1176, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1215 is the last item with first number 5 in the 1176 run. Pair 5 and 6 takes the
            // 3-or-6 value, 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1215, (short)1176, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1216 has pair 6 and 0. Second number 0 is the one slot in the 1176 run that takes
            // third argument 2 and short array { 0 } instead of { 1, 2 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1216, (short)1176, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1217 has pair 6 and 1, which maps to 36. After 0, the second numbers go 1, 4, 2,
            // 3, 5, 6 rather than in numeric order, so 1218 carries 4, not 2.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1217, (short)1176, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 1, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1218 has pair 6 and 4, and second number 4 shares the value 36 with second number
            // 1, so it repeats the third argument of 1217.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1218, (short)1176, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 4, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1219 has pair 6 and 2, which takes the 2-or-5 value of the 1176 run, 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1219, (short)1176, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1220 has pair 6 and 3, which takes third argument 6. Its first three arguments
            // are 1220, the run value 1176 and 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1220, (short)1176, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1221 has pair 6 and 5, which takes 35. This is the second slot with that value
            // under first number 6, after 1219.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1221, (short)1176, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1222 is the last item tagged 1176 in this method. Pair 6 and 6 gives third
            // argument 6, and ids continue without a gap into the next run.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1222, (short)1176, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1223 opens a new run, and its second argument equals its own id. All 47 items
            // through 1269 repeat 1223 there. With pair 0 and 0, it is the only item in the run
            // with third argument 1; every other second number 0 in the run takes 2. Its short
            // array is { 0 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1223, (short)1223, 1, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1224 has pair 0 and 1. In the 1223 run, second number 1 maps to third argument 4
            // and second number 4 maps to 14. Both slots carry short array { 3, 4 } instead of the
            // { 1, 2 } used for second numbers 2, 3, 5 and 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1224, (short)1223, 4, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 1, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1225 has pair 0 and 4, so by the rule noted at 1224 the third argument is 14 and
            // the short array is { 3, 4 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1225, (short)1223, 14, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 4, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1226 has pair 0 and 2. In this run, second numbers 2 and 5 map to 3, where the
            // 1176 run used 35 for the same slots.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1226, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1227 has pair 0 and 3. In this run, second numbers 3 and 6 map to 5, where the
            // 1176 run used 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1227, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1228 has pair 0 and 5, which takes 3, the same as second number 2 in 1226.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1228, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1229 closes first number 0 with pair 0 and 6 and third argument 5. First number 0
            // holds seven items, ids 1223 to 1229.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1229, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1230 starts first number 1. Second number 0 takes third argument 2 and short
            // array { 0 }, the same treatment as in the 1176 run.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1230, (short)1223, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1231 has pair 1 and 4. The run holds no item with pair 1 and 1, so second number
            // 4 follows 0 directly, and first number 1 spans only six ids, 1230 to 1235.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1231, (short)1223, 14, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 4, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1232 has pair 1 and 2, which takes third argument 3 with short array { 1, 2 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1232, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1233 has pair 1 and 3, which takes 5, following the 3-or-6 rule of this run.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1233, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1234 has pair 1 and 5, which takes 3, the same as 1232.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1234, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1235 has pair 1 and 6 and third argument 5. The next first number is 4, not 2,
            // because first numbers follow the same 0, 1, 4, 2, 3, 5, 6 order as second numbers.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1235, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1236 has pair 4 and 0, so its third argument is 2 and its short array is { 0 }.
            // Its offset is 1236 = 1223 + 7 + 6: seven items for first number 0 plus six for first
            // number 1.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1236, (short)1223, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1237 has pair 4 and 1, which takes 4 and { 3, 4 }. The run holds no pair 4 and 4,
            // so 1238 moves straight to second number 2, and first number 4 spans six ids.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1237, (short)1223, 4, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 1, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1238 has pair 4 and 2, which takes 3 with { 1, 2 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1238, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1239 has pair 4 and 3, which takes 5.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1239, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1240 has pair 4 and 5, which takes 3 by the 2-or-5 rule.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1240, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1241 has pair 4 and 6 and third argument 5, but its short array is { 9 } rather
            // than { 1, 2 }. It is the only item in the 1223 run with that array.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1241, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 6, new short[] { 9 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1242 starts first number 2. Pair 2 and 0 gives third argument 2 and { 0 }. Its
            // offset is 1223 + 7 + 6 + 6 = 1242.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1242, (short)1223, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1243 has pair 2 and 1, which takes 4 with short array { 3, 4 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1243, (short)1223, 4, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 1, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1244 has pair 2 and 4, which takes 14 with { 3, 4 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1244, (short)1223, 14, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 4, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1245 has pair 2 and 2, which takes 3. Unlike first numbers 1 and 4, first number
            // 2 does pair with itself, so it spans seven ids, 1242 to 1248.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1245, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1246 has pair 2 and 3, which takes third argument 5.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1246, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1247 has pair 2 and 5, which takes third argument 3.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1247, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1248 closes first number 2 with pair 2 and 6 and third argument 5, keeping { 1, 2
            // }, unlike the { 9 } of 1241.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1248, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1249 starts first number 3 with pair 3 and 0, so third argument 2 and { 0 }.
            // Traced offset: 1223 + 7 + 6 + 6 + 7 = 1249.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1249, (short)1223, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1250 has pair 3 and 1, which takes 4 and { 3, 4 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1250, (short)1223, 4, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 1, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1251 has pair 3 and 4, which takes 14 and { 3, 4 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1251, (short)1223, 14, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 4, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1252 has pair 3 and 2, which takes 3.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1252, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1253 has pair 3 and 3, which takes 5. First number 3 pairs with itself, like 0,
            // 2, 5 and 6 do.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1253, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1254 has pair 3 and 5, which takes 3.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1254, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1255 closes first number 3 with pair 3 and 6 and third argument 5.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1255, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1256 starts first number 5 with pair 5 and 0, so 2 and { 0 }. Its offset is 1249
            // + 7 = 1256.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1256, (short)1223, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1257 has pair 5 and 1, which takes 4 with { 3, 4 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1257, (short)1223, 4, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 1, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1258 has pair 5 and 4, which takes 14 with { 3, 4 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1258, (short)1223, 14, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 4, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1259 has pair 5 and 2, which takes 3. The 1176 run gave the same pair 35, at
            // 1212.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1259, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1260 has pair 5 and 3, which takes 5.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1260, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1261 has pair 5 and 5, which takes 3.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1261, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1262 closes first number 5 with pair 5 and 6 and third argument 5.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1262, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1263 starts first number 6 with pair 6 and 0, so 2 and { 0 }. Its offset is 1256
            // + 7 = 1263.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1263, (short)1223, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1264 has pair 6 and 1, which takes 4 with { 3, 4 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1264, (short)1223, 4, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 1, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1265 has pair 6 and 4, which takes 14 with { 3, 4 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1265, (short)1223, 14, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 4, new short[] { 3, 4 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1266 has pair 6 and 2, which takes 3.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1266, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1267 has pair 6 and 3, which takes 5.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1267, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1268 has pair 6 and 5, which takes 3.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1268, (short)1223, 3, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1269 is the last item of the 1223 run, with pair 6 and 6 and third argument 5.
            // The run holds 7 × 7 - 2 = 47 items, which matches 1269 - 1223 + 1.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1269, (short)1223, 5, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1270 opens the final run, with its own id as the second argument. Like 1223, pair
            // 0 and 0 takes third argument 1 and short array { 0 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1270, (short)1270, 1, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1271 has pair 0 and 1. This run uses the 1176 values, not those of the 1223 run:
            // 36 for second numbers 1 and 4, 35 for 2 and 5, and 6 for 3 and 6. Second numbers 1
            // and 4 carry { 1, 2 } here, not { 3, 4 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1271, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 1, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1272 has pair 0 and 4, which takes 36 with { 1, 2 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1272, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 4, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1273 has pair 0 and 2, which takes 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1273, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1274 has pair 0 and 3, which takes 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1274, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1275 has pair 0 and 5, which takes 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1275, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1276 closes first number 0 with pair 0 and 6 and third argument 6, seven items
            // from 1270.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1276, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 0, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1277 starts first number 1 with pair 1 and 0, so third argument 2 and { 0 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1277, (short)1270, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1278 has pair 1 and 4. As in the 1223 run, there is no pair 1 and 1, so second
            // number 4 follows 0, and this run takes 36 for it.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1278, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 4, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1279 has pair 1 and 2, which takes 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1279, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1280 has pair 1 and 3 and third argument 6, but its short array is { 9 }. It is
            // the first of the two items in the 1270 run with that array.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1280, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 3, new short[] { 9 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1281 has pair 1 and 5, which takes 35 with { 1, 2 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1281, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1282 closes first number 1 with pair 1 and 6 and third argument 6, six items from
            // 1277.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1282, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 1, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1283 starts first number 4 with pair 4 and 0, so 2 and { 0 }. Its offset is 1270
            // + 7 + 6 = 1283.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1283, (short)1270, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1284 has pair 4 and 1, which takes 36. No pair 4 and 4 follows, so the next item
            // has second number 2.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1284, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 1, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1285 has pair 4 and 2, which takes 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1285, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1286 has pair 4 and 3, which takes 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1286, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1287 has pair 4 and 5, which takes 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1287, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1288 has pair 4 and 6 and third argument 6, and carries { 9 }. This is the same
            // pair slot that holds { 9 } at 1241 in the 1223 run.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1288, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 4, 6, new short[] { 9 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1289 starts first number 2 with pair 2 and 0, so 2 and { 0 }. Its offset is 1270
            // + 7 + 6 + 6 = 1289.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1289, (short)1270, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1290 has pair 2 and 1, which takes 36.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1290, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 1, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1291 has pair 2 and 4, which takes 36.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1291, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 4, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1292 has pair 2 and 2, which takes 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1292, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1293 has pair 2 and 3, which takes 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1293, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1294 has pair 2 and 5, which takes 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1294, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1295 closes first number 2 with pair 2 and 6 and third argument 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1295, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 2, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1296 starts first number 3 with pair 3 and 0, so 2 and { 0 }. Its offset is 1270
            // + 7 + 6 + 6 + 7 = 1296, the same step pattern that put 1249 in the 1223 run.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1296, (short)1270, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1297 has pair 3 and 1, which takes 36.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1297, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 1, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1298 has pair 3 and 4, which takes 36.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1298, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 4, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1299 has pair 3 and 2, which takes 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1299, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1300 has pair 3 and 3, which takes 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1300, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1301 has pair 3 and 5, which takes 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1301, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1302 closes first number 3 with pair 3 and 6 and third argument 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1302, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 3, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1303 starts first number 5 with pair 5 and 0, so 2 and { 0 }. Its offset is 1296
            // + 7 = 1303.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1303, (short)1270, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1304 has pair 5 and 1, which takes 36.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1304, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 1, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1305 has pair 5 and 4, which takes 36.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1305, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 4, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1306 has pair 5 and 2, which takes 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1306, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 2, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1307 has pair 5 and 3, which takes 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1307, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 3, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1308 has pair 5 and 5, which takes 35.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1308, (short)1270, 35, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 5, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1309 closes first number 5 with pair 5 and 6 and third argument 6.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1309, (short)1270, 6, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 5, 6, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1310 starts first number 6 with pair 6 and 0, so third argument 2 and short array
            // { 0 }. Its offset is 1303 + 7 = 1310.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1310, (short)1270, 2, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 0, new short[] { 0 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1311 has pair 6 and 1, which takes 36 with { 1, 2 }.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1311, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 1, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
            // Id 1312 is the last item this method appends. Its pair is 6 and 4, and it takes
            // third argument 36, the same as 1311.
            _dataArray.Add(new SecretInformationAppliedStructItem( 1312, (short)1270, 36, -1, new List<ShortList> {
                new ShortList( new short[] { -1 }),
            },new List<ShortList> {
                new ShortList( new short[] { -1 }),
            }, 6, 4, new short[] { 1, 2 }, null, new List<ShortList> {
                new ShortList( new short[] { 35 }),
            }));
        }
    }
}
