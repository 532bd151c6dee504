/*
 * Holds a fixed table of 101 AgeEffectItem rows built in code, and serves them by position through
 * indexers, a bounds-checked lookup, a key listing, a callback walk and enumeration. The table
 * exists only after Init has run. Init allocates the list and CreateItems0 fills it in order, so
 * the row added k-th sits at index k, and every lookup uses the id directly as a list index. One
 * shared instance is exposed through a static field, and all readers see whatever list the most
 * recent Init built. No member here removes or replaces a single row once it is added.
 */
using System.Collections.Generic;
using System.Linq;

namespace Config
{
    /// <summary>
    /// The class implements IEnumerable so callers can run foreach and LINQ directly over the
    /// table. Unlike Iterate and GetAllKeys, that enumeration does not skip null entries. The
    /// Serializable attribute covers the private list field along with everything else.
    /// </summary>
    [System.Serializable]
    public class AgeEffect: Config.Common.IConfigData, IEnumerable<AgeEffectItem>
    {
        /// <summary>
        /// The shared instance starts with a null list. Something must call Instance.Init() before
        /// any lookup, or Count, the indexers, GetItem, GetAllKeys and Iterate throw
        /// NullReferenceException. The field is not readonly, so assigning a new AgeEffect here
        /// switches every later reader to that object's table.
        /// </summary>
        public static AgeEffect Instance = new AgeEffect();

        /// <summary>
        /// This stays null until Init. After Init, the list position of a row is its lookup key, so
        /// the order of the Add calls in CreateItems0 is what makes id-based access correct.
        /// </summary>
        private List<AgeEffectItem> _dataArray = null;
        
        /// <summary>
        /// Appends the rows in a fixed order. The first constructor argument runs from 0 to 100 and
        /// matches each row's list position, and the second argument is 0 in every row. Each row
        /// then has two numbers, two MainAttributes sets of six shorts, and two trailing numbers.
        /// The method assumes _dataArray is already allocated, and calling it alone before Init
        /// throws. Calling it a second time without Init appends another 101 rows: Count becomes
        /// 202, and GetItem(101) then returns the second copy of row 0.
        /// </summary>
        private void CreateItems0()
        {
            // Row 0 is the only row whose two attribute sets are both all zeros. Rows 0 through 15
            // share the trailing pair -100, -100.
            _dataArray.Add(new AgeEffectItem(0, 0, 15, -20, new GameData.Domains.Character.MainAttributes(new short[] {0, 0, 0, 0, 0, 0}), new GameData.Domains.Character.MainAttributes(new short[] {0, 0, 0, 0, 0, 0}), -100, -100));
            _dataArray.Add(new AgeEffectItem(1, 0, 15, -20, new GameData.Domains.Character.MainAttributes(new short[] {0, 0, 0, 0, 0, 10}), new GameData.Domains.Character.MainAttributes(new short[] {0, 0, 0, 0, 0, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(2, 0, 15, -20, new GameData.Domains.Character.MainAttributes(new short[] {0, 0, 0, 0, 0, 20}), new GameData.Domains.Character.MainAttributes(new short[] {0, 0, 0, 0, 0, 100}), -100, -100)); 
            // Row 3 is the first row with all six entries of the first set above zero. From here
            // through row 15, the second set stays at 100, 100, 20, 100, 30, 100.
            _dataArray.Add(new AgeEffectItem(3, 0, 15, -20, new GameData.Domains.Character.MainAttributes(new short[] {10, 10, 10, 10, 10, 30}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(4, 0, 15, -20, new GameData.Domains.Character.MainAttributes(new short[] {15, 15, 15, 15, 15, 40}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(5, 0, 15, -18, new GameData.Domains.Character.MainAttributes(new short[] {20, 20, 20, 20, 20, 50}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(6, 0, 15, -18, new GameData.Domains.Character.MainAttributes(new short[] {25, 25, 25, 25, 25, 60}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(7, 0, 15, -18, new GameData.Domains.Character.MainAttributes(new short[] {30, 30, 30, 30, 30, 70}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(8, 0, 15, -18, new GameData.Domains.Character.MainAttributes(new short[] {35, 35, 35, 35, 35, 80}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(9, 0, 15, -18, new GameData.Domains.Character.MainAttributes(new short[] {40, 40, 40, 40, 40, 90}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            // From row 10 on, the sixth entry of the first set stays at 100. The other five
            // entries rise by 5 per row up to row 11 (value 50), then by 10 per row from row 12,
            // until they reach 100 at row 16.
            _dataArray.Add(new AgeEffectItem(10, 0, 15, -16, new GameData.Domains.Character.MainAttributes(new short[] {45, 45, 45, 45, 45, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(11, 0, 15, -16, new GameData.Domains.Character.MainAttributes(new short[] {50, 50, 50, 50, 50, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(12, 0, 15, -16, new GameData.Domains.Character.MainAttributes(new short[] {60, 60, 60, 60, 60, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(13, 0, 15, -16, new GameData.Domains.Character.MainAttributes(new short[] {70, 70, 70, 70, 70, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(14, 0, 15, -16, new GameData.Domains.Character.MainAttributes(new short[] {80, 80, 80, 80, 80, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            // Row 15 is the first row whose third argument drops from 15 to 14. From here on, the
            // third and fourth arguments change together in blocks of five rows.
            _dataArray.Add(new AgeEffectItem(15, 0, 14, -14, new GameData.Domains.Character.MainAttributes(new short[] {90, 90, 90, 90, 90, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 20, 100, 30, 100}), -100, -100)); 
            // From row 16 to the end, every entry of the first set is 100. This row also switches
            // the trailing pair to 0, 0 and raises the second set's third and fifth entries to 30
            // and 40.
            _dataArray.Add(new AgeEffectItem(16, 0, 14, -14, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 30, 100, 40, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(17, 0, 14, -14, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 30, 100, 40, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(18, 0, 14, -14, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 30, 100, 40, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(19, 0, 14, -14, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 30, 100, 40, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(20, 0, 13, -12, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 40, 100, 50, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(21, 0, 13, -12, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 40, 100, 50, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(22, 0, 13, -12, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 40, 100, 50, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(23, 0, 13, -12, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 40, 100, 50, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(24, 0, 13, -12, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 40, 100, 50, 100}), 0, 0)); 
            // In rows 25 through 29, the second set's third and fifth entries are 50 and 60.
            // Across each five-row block they step up by 10, moving from 20 and 30 to 90 and 100
            // by row 45.
            _dataArray.Add(new AgeEffectItem(25, 0, 12, -10, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 50, 100, 60, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(26, 0, 12, -10, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 50, 100, 60, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(27, 0, 12, -10, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 50, 100, 60, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(28, 0, 12, -10, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 50, 100, 60, 100}), 0, 0)); 
            _dataArray.Add(new AgeEffectItem(29, 0, 12, -10, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 50, 100, 60, 100}), 0, 0)); 
            // At row 30 the fourth argument turns positive, jumping from -10 to 10, and the last
            // trailing number moves from 0 to -25.
            _dataArray.Add(new AgeEffectItem(30, 0, 11, 10, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 60, 100, 70, 100}), 0, -25)); 
            _dataArray.Add(new AgeEffectItem(31, 0, 11, 10, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 60, 100, 70, 100}), 0, -25)); 
            _dataArray.Add(new AgeEffectItem(32, 0, 11, 10, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 60, 100, 70, 100}), 0, -25)); 
            _dataArray.Add(new AgeEffectItem(33, 0, 11, 10, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 60, 100, 70, 100}), 0, -25)); 
            _dataArray.Add(new AgeEffectItem(34, 0, 11, 10, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 60, 100, 70, 100}), 0, -25)); 
            _dataArray.Add(new AgeEffectItem(35, 0, 10, 12, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 70, 100, 80, 100}), 0, -25)); 
            _dataArray.Add(new AgeEffectItem(36, 0, 10, 12, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 70, 100, 80, 100}), 0, -25)); 
            _dataArray.Add(new AgeEffectItem(37, 0, 10, 12, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 70, 100, 80, 100}), 0, -25)); 
            _dataArray.Add(new AgeEffectItem(38, 0, 10, 12, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 70, 100, 80, 100}), 0, -25)); 
            _dataArray.Add(new AgeEffectItem(39, 0, 10, 12, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 70, 100, 80, 100}), 0, -25)); 
            // At row 40 the third argument turns negative, going from 10 to -10. The second set's
            // fourth entry drops to 70 and the first trailing number becomes -25.
            _dataArray.Add(new AgeEffectItem(40, 0, -10, 14, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 80, 70, 90, 100}), -25, -50)); 
            _dataArray.Add(new AgeEffectItem(41, 0, -10, 14, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 80, 70, 90, 100}), -25, -50)); 
            _dataArray.Add(new AgeEffectItem(42, 0, -10, 14, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 80, 70, 90, 100}), -25, -50)); 
            _dataArray.Add(new AgeEffectItem(43, 0, -10, 14, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 80, 70, 90, 100}), -25, -50)); 
            _dataArray.Add(new AgeEffectItem(44, 0, -10, 14, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 80, 70, 90, 100}), -25, -50)); 
            // Rows 45 through 49 are the first where the second set's fifth entry reaches 100, and
            // the last trailing number is -75.
            _dataArray.Add(new AgeEffectItem(45, 0, -11, 16, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 90, 70, 100, 100}), -25, -75)); 
            _dataArray.Add(new AgeEffectItem(46, 0, -11, 16, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 90, 70, 100, 100}), -25, -75)); 
            _dataArray.Add(new AgeEffectItem(47, 0, -11, 16, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 90, 70, 100, 100}), -25, -75)); 
            _dataArray.Add(new AgeEffectItem(48, 0, -11, 16, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 90, 70, 100, 100}), -25, -75)); 
            _dataArray.Add(new AgeEffectItem(49, 0, -11, 16, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 90, 70, 100, 100}), -25, -75)); 
            // From row 50, the second set's second entry falls to 70 and its third entry is 100.
            // The trailing pair becomes -50, -100.
            _dataArray.Add(new AgeEffectItem(50, 0, -12, 18, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 70, 100, 60, 100, 100}), -50, -100)); 
            _dataArray.Add(new AgeEffectItem(51, 0, -12, 18, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 70, 100, 60, 100, 100}), -50, -100)); 
            _dataArray.Add(new AgeEffectItem(52, 0, -12, 18, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 70, 100, 60, 100, 100}), -50, -100)); 
            _dataArray.Add(new AgeEffectItem(53, 0, -12, 18, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 70, 100, 60, 100, 100}), -50, -100)); 
            _dataArray.Add(new AgeEffectItem(54, 0, -12, 18, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 70, 100, 60, 100, 100}), -50, -100)); 
            _dataArray.Add(new AgeEffectItem(55, 0, -13, 20, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 70, 100, 60, 100, 100}), -50, -100)); 
            _dataArray.Add(new AgeEffectItem(56, 0, -13, 20, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 70, 100, 60, 100, 100}), -50, -100)); 
            _dataArray.Add(new AgeEffectItem(57, 0, -13, 20, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 70, 100, 60, 100, 100}), -50, -100)); 
            _dataArray.Add(new AgeEffectItem(58, 0, -13, 20, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 70, 100, 60, 100, 100}), -50, -100)); 
            _dataArray.Add(new AgeEffectItem(59, 0, -13, 20, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {100, 70, 100, 60, 100, 100}), -50, -100)); 
            // From row 60, the second set's first entry falls below 100 for the first time, to 70,
            // and the first trailing number is -75.
            _dataArray.Add(new AgeEffectItem(60, 0, -14, 22, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {70, 60, 100, 50, 100, 100}), -75, -100)); 
            _dataArray.Add(new AgeEffectItem(61, 0, -14, 22, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {70, 60, 100, 50, 100, 100}), -75, -100)); 
            _dataArray.Add(new AgeEffectItem(62, 0, -14, 22, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {70, 60, 100, 50, 100, 100}), -75, -100)); 
            _dataArray.Add(new AgeEffectItem(63, 0, -14, 22, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {70, 60, 100, 50, 100, 100}), -75, -100)); 
            _dataArray.Add(new AgeEffectItem(64, 0, -14, 22, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {70, 60, 100, 50, 100, 100}), -75, -100)); 
            _dataArray.Add(new AgeEffectItem(65, 0, -15, 24, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {70, 60, 100, 50, 100, 100}), -75, -100)); 
            _dataArray.Add(new AgeEffectItem(66, 0, -15, 24, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {70, 60, 100, 50, 100, 100}), -75, -100)); 
            _dataArray.Add(new AgeEffectItem(67, 0, -15, 24, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {70, 60, 100, 50, 100, 100}), -75, -100)); 
            _dataArray.Add(new AgeEffectItem(68, 0, -15, 24, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {70, 60, 100, 50, 100, 100}), -75, -100)); 
            _dataArray.Add(new AgeEffectItem(69, 0, -15, 24, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {70, 60, 100, 50, 100, 100}), -75, -100)); 
            // From row 70 to the end, the trailing pair is -100, -100, the same as rows 0 through
            // 15.
            _dataArray.Add(new AgeEffectItem(70, 0, -16, 26, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {60, 50, 100, 40, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(71, 0, -16, 26, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {60, 50, 100, 40, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(72, 0, -16, 26, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {60, 50, 100, 40, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(73, 0, -16, 26, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {60, 50, 100, 40, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(74, 0, -16, 26, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {60, 50, 100, 40, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(75, 0, -17, 28, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {60, 50, 100, 40, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(76, 0, -17, 28, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {60, 50, 100, 40, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(77, 0, -17, 28, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {60, 50, 100, 40, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(78, 0, -17, 28, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {60, 50, 100, 40, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(79, 0, -17, 28, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {60, 50, 100, 40, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(80, 0, -18, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {50, 40, 100, 30, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(81, 0, -18, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {50, 40, 100, 30, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(82, 0, -18, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {50, 40, 100, 30, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(83, 0, -18, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {50, 40, 100, 30, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(84, 0, -18, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {50, 40, 100, 30, 100, 100}), -100, -100)); 
            // From row 85 the fourth argument stays at 30, while the third argument keeps falling
            // by 1 per five-row block until it reaches -20 at row 90.
            _dataArray.Add(new AgeEffectItem(85, 0, -19, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {50, 40, 100, 30, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(86, 0, -19, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {50, 40, 100, 30, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(87, 0, -19, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {50, 40, 100, 30, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(88, 0, -19, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {50, 40, 100, 30, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(89, 0, -19, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {50, 40, 100, 30, 100, 100}), -100, -100)); 
            // Rows 90 through 99 are identical in every argument except the first, so the five-row
            // blocks end here.
            _dataArray.Add(new AgeEffectItem(90, 0, -20, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {40, 30, 100, 20, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(91, 0, -20, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {40, 30, 100, 20, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(92, 0, -20, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {40, 30, 100, 20, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(93, 0, -20, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {40, 30, 100, 20, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(94, 0, -20, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {40, 30, 100, 20, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(95, 0, -20, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {40, 30, 100, 20, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(96, 0, -20, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {40, 30, 100, 20, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(97, 0, -20, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {40, 30, 100, 20, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(98, 0, -20, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {40, 30, 100, 20, 100, 100}), -100, -100)); 
            _dataArray.Add(new AgeEffectItem(99, 0, -20, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {40, 30, 100, 20, 100, 100}), -100, -100)); 
            // Row 100 is the last and the only row whose second set is 30, 20, 100, 10, 100, 100.
            // It brings the total to 101 rows, which matches the capacity Init requests.
            _dataArray.Add(new AgeEffectItem(100, 0, -20, 30, new GameData.Domains.Character.MainAttributes(new short[] {100, 100, 100, 100, 100, 100}), new GameData.Domains.Character.MainAttributes(new short[] {30, 20, 100, 10, 100, 100}), -100, -100)); 
        }

        /// <summary>
        /// Init assigns a new list instead of clearing the old one, so calling it again rebuilds
        /// the table rather than adding a duplicate set of rows. An enumerator already running over
        /// the previous list keeps walking that old list, because it holds a reference to it.
        /// </summary>
        public void Init()
        {
            // The capacity of 101 equals the number of rows CreateItems0 adds, so filling the list
            // never makes it regrow.
            _dataArray = new List<AgeEffectItem>(101);
            CreateItems0();
        }	

        /// <summary>
        /// Looks up by position with no range check. The sbyte is widened to int, and a negative id
        /// or any id from 101 to 127 throws ArgumentOutOfRangeException from the list. For example,
        /// this[(sbyte)30] returns the row whose numbers are 11 and 10.
        /// </summary>
        public AgeEffectItem this[sbyte id] => _dataArray[id];
        /// <summary>
        /// Same position-based lookup for callers that hold an int id. Any value outside 0 to Count
        /// - 1 throws rather than returning null.
        /// </summary>
        public AgeEffectItem this[int id] => _dataArray[id];
        /// <summary>
        /// This is the non-throwing lookup: it checks both bounds first and returns null when the
        /// id is outside them. For example, GetItem(-1) and GetItem(101) return null, while
        /// GetItem(100) returns the last row. Callers must check for null.
        /// </summary>
        public AgeEffectItem GetItem(sbyte id)
        {
            if (id >= 0 && id < _dataArray.Count)
                return _dataArray[id];
            return null;
        }


        /// <summary>
        /// Builds a new list on every call, in table order, by reading TemplateId from each row and
        /// skipping null entries. Since CreateItems0 adds no nulls, one Init yields 101 keys.
        /// </summary>
        public List<sbyte> GetAllKeys()
        {
            return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }
        /// <summary>
        /// Count is 101 after a single Init. It throws before Init because the list is still null.
        /// </summary>
        public int Count => _dataArray.Count;
        /// <summary>
        /// Walks the rows in list order and hands each one to the callback. The callback's return
        /// value controls whether the walk goes on.
        /// </summary>
        public void Iterate(System.Func<AgeEffectItem, bool> iterateFunc)
        {
            // A null callback makes the call return silently instead of throwing.
            if (iterateFunc == null) return;
            foreach (var item in _dataArray)
            {
                // Null entries are passed over without calling the callback and do not end the
                // walk.
                if (item == null) continue;
                // The walk stops as soon as the callback returns false, and that item is the last
                // one visited. For example, a callback that returns true for three rows and then
                // false visits rows 0 to 3 and stops.
                if (!iterateFunc(item)) break;
            }
        }

        /// <summary>
        /// Returns the list's own enumerator, so it yields every entry in order, including any
        /// null, unlike Iterate. Because this is an explicit interface implementation, foreach on
        /// an AgeEffect variable reaches it through IEnumerable&lt;AgeEffectItem&gt;.
        /// </summary>
        IEnumerator<AgeEffectItem> IEnumerable<AgeEffectItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        /// <summary>
        /// The non-generic form returns the same list enumerator, so non-generic consumers see the
        /// same order and entries as the generic one.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
    }
}
