/*
 * Holds a fixed nine-row SkillGradeDataItem table with ids 0 to 8. It has the same Init-then-read
 * lifecycle and lookup rules as the other config tables: Init must run first, lookups treat the id
 * as a list position, and GetItem returns null where the indexers throw.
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
    [Serializable]
    public class SkillGradeData : IEnumerable<SkillGradeDataItem>, IConfigData
    {
        /// <summary>
        /// The list is null until Init is called on this instance.
        /// </summary>
        public static SkillGradeData Instance = new SkillGradeData();

        /// <summary>
        /// Adds rows in id order. The third column grows by steps of 10, 20, 30, and so on (30, 40,
        /// 60, 90...). The sixth column is always the fourth divided by 5, for example 1300 / 5 =
        /// 260. The last column steps up 1, 3, 6 every three rows.
        /// </summary>
        private void CreateItems0()
        {
            _dataArray.Add(new SkillGradeDataItem(0, 0, 30, 50, 30, 10, 1));
            _dataArray.Add(new SkillGradeDataItem(1, 1, 40, 100, 40, 20, 1));
            _dataArray.Add(new SkillGradeDataItem(2, 2, 60, 200, 50, 40, 1));
            _dataArray.Add(new SkillGradeDataItem(3, 3, 90, 300, 60, 60, 3));
            _dataArray.Add(new SkillGradeDataItem(4, 4, 130, 450, 70, 90, 3));
            _dataArray.Add(new SkillGradeDataItem(5, 5, 180, 600, 80, 120, 3));
            _dataArray.Add(new SkillGradeDataItem(6, 6, 240, 800, 90, 160, 6));
            _dataArray.Add(new SkillGradeDataItem(7, 7, 310, 1000, 100, 200, 6));
            _dataArray.Add(new SkillGradeDataItem(8, 8, 390, 1300, 110, 260, 6));
        }
        public void Init()
        {
            // Capacity 9 matches the rows CreateItems0 adds.
            _dataArray = new List<SkillGradeDataItem>(9);
            CreateItems0();
        }
        /// <summary>
        /// An id outside 0 to 8 throws ArgumentOutOfRangeException; use GetItem for a null result
        /// instead.
        /// </summary>
        public SkillGradeDataItem this[sbyte id]{get{return _dataArray[id];}}
        public SkillGradeDataItem this[int id]{get{return _dataArray[id];}}
        public SkillGradeDataItem GetItem(sbyte id)
        {
            // For example, GetItem(8) returns the last row, while GetItem(9) returns null.
            if (id >= 0 && id < _dataArray.Count) return _dataArray[id];
            return null;
        }

        public List<sbyte> GetAllKeys()
        {
            return _dataArray.Where((item) => item != null).Select((item) => item.TemplateId).ToList();
        }

        public int Count
        {
            get{return _dataArray.Count;}
        }

        public void Iterate(Func<SkillGradeDataItem, bool> iterateFunc)
        {
            if(iterateFunc == null) return;
            foreach(SkillGradeDataItem curData in _dataArray)
            {
                if(curData == null) continue;
                // Stops at the first callback that returns false.
                if(!iterateFunc(curData)) break;
            }
        }

        IEnumerator<SkillGradeDataItem> IEnumerable<SkillGradeDataItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        private List<SkillGradeDataItem> _dataArray = null;
    }
}
