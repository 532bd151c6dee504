/*
 * Keeps the six tea-horse caravan terrain rows in a list, which Init builds and which the
 * indexers, GetItem, GetAllKeys, Count, Iterate and enumeration read. Init must run before any
 * other member, because _dataArray starts null, and calling it again replaces the list. Each row's
 * id equals its list position, which lets lookups use the id directly as an index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Config.Common;

namespace Config
{
    [Serializable]
    public class TeaHorseCaravanTerrain : IEnumerable<TeaHorseCaravanTerrainItem>, IConfigData
    {
        /// <summary>
        /// Rows are added in id order 0 to 5, and -1 is passed as the Desc string index. The last
        /// argument is Weighted: for example, 10 for row 0 and 2 for row 4.
        /// </summary>
        private void CreateItems0()
        {
            _dataArray.Add(new TeaHorseCaravanTerrainItem(0, 0, -1, 10));
            _dataArray.Add(new TeaHorseCaravanTerrainItem(1, 1, -1, 10));
            _dataArray.Add(new TeaHorseCaravanTerrainItem(2, 2, -1, 10));
            _dataArray.Add(new TeaHorseCaravanTerrainItem(3, 3, -1, 7));
            _dataArray.Add(new TeaHorseCaravanTerrainItem(4, 4, -1, 2));
            _dataArray.Add(new TeaHorseCaravanTerrainItem(5, 5, -1, 5));
        }

        public void Init()
        {
            _dataArray = new List<TeaHorseCaravanTerrainItem>(6);
            CreateItems0();
        }

        /// <summary>
        /// Unlike GetItem, the indexers do no bounds check and throw ArgumentOutOfRangeException
        /// for an id outside 0 to Count-1.
        /// </summary>
        public TeaHorseCaravanTerrainItem this[short id]
        {
            get {
                return _dataArray[id];
            }
        }

        public TeaHorseCaravanTerrainItem this[int id]
        {
            get {
                return _dataArray[id];
            }
        }

        public TeaHorseCaravanTerrainItem GetItem(short id)
        {
            if (id >= 0 && id < _dataArray.Count) return _dataArray[id]; else return null;
        }

        public List<short> GetAllKeys()
        {
            return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }

        public int Count
        {
            get {
                return _dataArray.Count;
            }
        }

        /// <summary>
        /// Skips null entries and stops at the first row for which the callback returns false.
        /// </summary>
        public void Iterate(Func<TeaHorseCaravanTerrainItem, bool> iterateFunc)
        {
            if (iterateFunc == null) return;
            foreach (TeaHorseCaravanTerrainItem item in _dataArray) {
                if (item == null) continue; else if (!iterateFunc.Invoke(item)) break;
            }
        }

        IEnumerator<TeaHorseCaravanTerrainItem> IEnumerable<TeaHorseCaravanTerrainItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        private List<TeaHorseCaravanTerrainItem> _dataArray = null;

        public TeaHorseCaravanTerrain()
        {
        }

        public static TeaHorseCaravanTerrain Instance = new TeaHorseCaravanTerrain();
    }
}
