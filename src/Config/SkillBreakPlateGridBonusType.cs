/*
 * Holds a fixed table of 81 SkillBreakPlateGridBonusTypeItem entries in one list and gives read
 * access to it by numeric id. The shared Instance starts with a null list, so Init must run before
 * anything else: it builds the list and fills it through CreateItems0, and every other member
 * reads that list. Lookups treat the id as a list position. The indexers throw on a bad id, while
 * GetItem returns null instead. Iterate skips null entries and can stop early, whereas the
 * enumerators hand out every entry as stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Config.ConfigCells;
using Config.Common;
using GameData.Domains.Map;
using GameData.Domains.World;
using GameData.Utilities;
using UnityEngine;

namespace Config
{
    /// <summary>
    /// Serializable table object; it implements both IEnumerable so the entries can be walked with
    /// foreach or LINQ, and IConfigData so it can be handled with the other configuration tables.
    /// </summary>
    [Serializable]
    public class SkillBreakPlateGridBonusType : IEnumerable<SkillBreakPlateGridBonusTypeItem>, IConfigData
    {
        /// <summary>
        /// Shared instance created when the type is first used; its list stays null until Init is
        /// called on it, so reading through Instance before Init throws a NullReferenceException.
        /// </summary>
        public static SkillBreakPlateGridBonusType Instance = new SkillBreakPlateGridBonusType();

        /// <summary>
        /// Appends all 81 rows in ascending id order, and the order matters: the indexers and
        /// GetItem find a row by its position in the list. Each row's first two constructor
        /// arguments equal that position, so a row added out of order would be returned for the
        /// wrong id.
        /// </summary>
        private void CreateItems0()
        {
            // Rows 0 to 29 fill only the first PropertyAndValue array and pass an empty second
            // one; here row 0 carries the pair (6, 10).
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(0, 0, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(6, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(1, 1, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(7, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(2, 2, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(8, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(3, 3, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(9, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(4, 4, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(10, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(5, 5, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(11, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(6, 6, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(12, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(7, 7, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(13, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(8, 8, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(14, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(9, 9, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(15, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(10, 10, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(16, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(11, 11, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(17, 10)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            // From row 12 the value in the first array drops from 10 to 5, while the first number
            // keeps rising by one per row (18 here, 27 at row 21).
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(12, 12, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(18, 5)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(13, 13, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(19, 5)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(14, 14, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(20, 5)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(15, 15, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(21, 5)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(16, 16, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(22, 5)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(17, 17, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(23, 5)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(18, 18, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(24, 5)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(19, 19, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(25, 5)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(20, 20, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(26, 5)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(21, 21, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(27, 5)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            // Rows 22 to 27 use the value 20 for first numbers 28 to 33.
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(22, 22, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(28, 20)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(23, 23, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(29, 20)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(24, 24, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(30, 20)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(25, 25, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(31, 20)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(26, 26, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(32, 20)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(27, 27, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(33, 20)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            // Rows 28 and 29 break the sequence of first numbers, jumping to 101 and 102 with
            // values 50 and 20.
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(28, 28, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(101, 50)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(29, 29, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(102, 20)}, new Config.ConfigCells.Character.PropertyAndValue[]{}));
            // From row 30 the layout flips: the first array is empty and the single pair moves
            // into the second array, whose first number restarts at 0 and rises by one per row up
            // to 47 at row 80.
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(30, 30, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(0, 5)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(31, 31, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(1, 5)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(32, 32, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(2, 5)}));
            // Values in the second array may be negative, as here with -3; rows 40, 46 and 47 also
            // carry negative values.
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(33, 33, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(3, -3)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(34, 34, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(4, 5)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(35, 35, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(5, 5)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(36, 36, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(6, 30)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(37, 37, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(7, 3)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(38, 38, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(8, 1)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(39, 39, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(9, 1)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(40, 40, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(10, -3)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(41, 41, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(11, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(42, 42, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(12, 20)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(43, 43, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(13, 20)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(44, 44, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(14, 20)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(45, 45, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(15, 20)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(46, 46, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(16, -1)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(47, 47, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(17, -20)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(48, 48, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(18, 20)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(49, 49, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(19, 20)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(50, 50, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(20, 20)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(51, 51, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(21, 20)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(52, 52, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(22, 20)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(53, 53, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(23, 20)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(54, 54, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(24, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(55, 55, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(25, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(56, 56, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(26, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(57, 57, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(27, 5)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(58, 58, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(28, 30)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(59, 59, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(29, 5)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(60, 60, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(30, 5)}));
            // Rows 61 to 66 each hold two pairs in the second array, one with +10 and one with
            // -10, covering every ordered pairing of 31, 32 and 33 with a different member of that
            // set, for example (31, +10) with (32, -10) here.
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(61, 61, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(31, 10), new Config.ConfigCells.Character.PropertyAndValue(32, -10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(62, 62, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(31, 10), new Config.ConfigCells.Character.PropertyAndValue(33, -10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(63, 63, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(32, 10), new Config.ConfigCells.Character.PropertyAndValue(31, -10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(64, 64, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(32, 10), new Config.ConfigCells.Character.PropertyAndValue(33, -10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(65, 65, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(33, 10), new Config.ConfigCells.Character.PropertyAndValue(31, -10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(66, 66, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(33, 10), new Config.ConfigCells.Character.PropertyAndValue(32, -10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(67, 67, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(34, 5)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(68, 68, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(35, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(69, 69, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(36, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(70, 70, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(37, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(71, 71, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(38, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(72, 72, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(39, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(73, 73, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(40, 1)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(74, 74, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(41, 1)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(75, 75, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(42, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(76, 76, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(43, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(77, 77, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(44, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(78, 78, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(45, 10)}));
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(79, 79, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(46, 10)}));
            // Row 80 is the last one added, bringing the total to 81, which matches the capacity
            // that Init reserves.
            _dataArray.Add(new SkillBreakPlateGridBonusTypeItem(80, 80, new Config.ConfigCells.Character.PropertyAndValue[]{}, new Config.ConfigCells.Character.PropertyAndValue[]{new Config.ConfigCells.Character.PropertyAndValue(47, 10)}));
        }
        /// <summary>
        /// Must be called before any lookup. It replaces the list with a fresh one on each call, so
        /// calling it twice rebuilds the same 81 rows rather than appending duplicates.
        /// </summary>
        public void Init()
        {
            // The capacity of 81 equals the number of rows CreateItems0 adds, so the list is
            // filled without reallocating.
            _dataArray = new List<SkillBreakPlateGridBonusTypeItem>(81);
            CreateItems0();
        }
        /// <summary>
        /// Indexes the list directly, so an id below 0 or at or above Count (81 after Init) throws
        /// ArgumentOutOfRangeException instead of returning null.
        /// </summary>
        public SkillBreakPlateGridBonusTypeItem this[short id]{get{return _dataArray[id];}}
        /// <summary>
        /// Same direct lookup for an int id, with the same exception for an out-of-range value.
        /// </summary>
        public SkillBreakPlateGridBonusTypeItem this[int id]{get{return _dataArray[id];}}
        /// <summary>
        /// Bounds-checked lookup for callers that can handle a missing row. Each call still needs
        /// Init to have run, because it reads the list's Count.
        /// </summary>
        public SkillBreakPlateGridBonusTypeItem GetItem(short id)
        {
            // Only ids 0 to Count-1 reach the list. For example, GetItem(80) returns the last row,
            // while GetItem(81) or GetItem(-1) fall through and return null.
            if (id >= 0 && id < _dataArray.Count) return _dataArray[id];
            return null;
        }

        /// <summary>
        /// Builds a new list on every call, so callers may change the result without affecting the
        /// table.
        /// </summary>
        public List<short> GetAllKeys()
        {
            // Drops null entries and then projects each remaining item's TemplateId, keeping list
            // order. After Init this yields 81 keys.
            return _dataArray.Where((item) => item != null).Select((item) => item.TemplateId).ToList();
        }

        /// <summary>
        /// Counts list slots, including any null ones, so it can differ from the number of keys
        /// GetAllKeys returns if the list ever holds nulls.
        /// </summary>
        public int Count
        {
            get{return _dataArray.Count;}
        }

        /// <summary>
        /// Walks the rows in list order and lets the callback end the walk: the callback returns
        /// true to continue and false to stop.
        /// </summary>
        public void Iterate(Func<SkillBreakPlateGridBonusTypeItem, bool> iterateFunc)
        {
            // A null callback makes the call a no-op rather than an exception.
            if(iterateFunc == null) return;
            foreach(SkillBreakPlateGridBonusTypeItem curData in _dataArray)
            {
                // Null slots are passed over silently, so the callback only ever receives real
                // items.
                if(curData == null) continue;
                // The walk ends at the first false result; rows after that one are not visited.
                if(!iterateFunc(curData)) break;
            }
        }

        /// <summary>
        /// Returns the list's own enumerator, which, unlike Iterate, does not skip null entries.
        /// Changing the list while enumerating makes the enumerator throw
        /// InvalidOperationException.
        /// </summary>
        IEnumerator<SkillBreakPlateGridBonusTypeItem> IEnumerable<SkillBreakPlateGridBonusTypeItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        /// <summary>
        /// Non-generic form used by plain foreach over IEnumerable; it yields the same sequence as
        /// the generic enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        /// <summary>
        /// Backing storage shared by every member. It stays null until Init assigns it, and an
        /// item's position in it is its id.
        /// </summary>
        private List<SkillBreakPlateGridBonusTypeItem> _dataArray = null;
    }
}
