/*
 * Keeps the ten tea-horse caravan weather rows in a list whose positions match their template ids.
 * Init builds that list, and the indexers, GetItem, GetAllKeys, Count, Iterate and enumeration
 * read it. Init has to run first because _dataArray starts null, and a second call rebuilds the
 * list from scratch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Config.Common;

namespace Config
{
    [Serializable]
    public class TeaHorseCaravanWeather : IEnumerable<TeaHorseCaravanWeatherItem>, IConfigData
    {
        /// <summary>
        /// Each row passes two sbyte lists after the -1 Desc index. The first list holds values
        /// from 0 to 11 and the second values from 0 to 5, and rows 0 and 5 list every value in
        /// both ranges. The three trailing ints differ per row; row 2, for example, gets 5, 15 and
        /// 10.
        /// </summary>
        private void CreateItems0()
        {
            _dataArray.Add(new TeaHorseCaravanWeatherItem(0, 0, -1, new List<sbyte>(){0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11}, new List<sbyte>(){0, 1, 2, 3, 4, 5}, 0, 0, 100));
            _dataArray.Add(new TeaHorseCaravanWeatherItem(1, 1, -1, new List<sbyte>(){0, 1, 11}, new List<sbyte>(){1, 2, 3}, 5, 0, 10));
            _dataArray.Add(new TeaHorseCaravanWeatherItem(2, 2, -1, new List<sbyte>(){8, 9, 10}, new List<sbyte>(){3}, 5, 15, 10));
            _dataArray.Add(new TeaHorseCaravanWeatherItem(3, 3, -1, new List<sbyte>(){5, 6, 7}, new List<sbyte>(){0, 1, 3, 5}, 10, 0, 20));
            _dataArray.Add(new TeaHorseCaravanWeatherItem(4, 4, -1, new List<sbyte>(){2, 3, 4, 5, 6, 7}, new List<sbyte>(){1, 2, 3, 4, 5}, 10, 10, 10));
            _dataArray.Add(new TeaHorseCaravanWeatherItem(5, 5, -1, new List<sbyte>(){0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11}, new List<sbyte>(){0, 1, 2, 3, 4, 5}, 0, 0, 20));
            _dataArray.Add(new TeaHorseCaravanWeatherItem(6, 6, -1, new List<sbyte>(){0, 1, 11}, new List<sbyte>(){0, 1, 2, 3, 4, 5}, 5, 0, 20));
            _dataArray.Add(new TeaHorseCaravanWeatherItem(7, 7, -1, new List<sbyte>(){0, 1, 11}, new List<sbyte>(){0, 1, 2, 3, 4, 5}, 10, 20, 10));
            _dataArray.Add(new TeaHorseCaravanWeatherItem(8, 8, -1, new List<sbyte>(){0, 1, 8, 9, 10, 11}, new List<sbyte>(){0, 3, 5}, 0, 5, 20));
            _dataArray.Add(new TeaHorseCaravanWeatherItem(9, 9, -1, new List<sbyte>(){2, 3, 4}, new List<sbyte>(){3, 4}, 0, 5, 10));
        }

        public void Init()
        {
            // Capacity 10 matches the number of rows CreateItems0 adds, so the list does not grow
            // during setup.
            _dataArray = new List<TeaHorseCaravanWeatherItem>(10);
            CreateItems0();
        }

        public TeaHorseCaravanWeatherItem this[short id]
        {
            get {
                return _dataArray[id];
            }
        }

        public TeaHorseCaravanWeatherItem this[int id]
        {
            get {
                return _dataArray[id];
            }
        }

        /// <summary>
        /// Returns null rather than throwing for ids below 0 or at least Count; with ten rows,
        /// GetItem(10) is null while this[10] throws.
        /// </summary>
        public TeaHorseCaravanWeatherItem GetItem(short id)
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
        /// Does nothing for a null callback, skips null entries, and stops at the first row for
        /// which the callback returns false.
        /// </summary>
        public void Iterate(Func<TeaHorseCaravanWeatherItem, bool> iterateFunc)
        {
            if (iterateFunc == null) return;
            foreach (TeaHorseCaravanWeatherItem item in _dataArray) {
                if (item == null) continue; else if (!iterateFunc.Invoke(item)) break;
            }
        }

        IEnumerator<TeaHorseCaravanWeatherItem> IEnumerable<TeaHorseCaravanWeatherItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        private List<TeaHorseCaravanWeatherItem> _dataArray = null;

        public TeaHorseCaravanWeather()
        {
        }

        public static TeaHorseCaravanWeather Instance = new TeaHorseCaravanWeather();
    }
}
