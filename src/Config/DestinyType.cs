/*
 * Holds a fixed table of six DestinyTypeItem records in a list that starts null, so Init must run
 * before any lookup. CreateItems0 adds the records with first arguments 0 to 5 in order, so each
 * sits at the list index matching that argument. The indexers, GetItem, GetAllKeys, Iterate and
 * the enumerators all read that one list, reached through the static Instance.
 */
using System.Collections.Generic;
using Config.Common;
using System.Linq;

namespace Config
{
    [global::System.Serializable]
    public class DestinyType : IEnumerable<DestinyTypeItem>, IConfigData
    {
        private void CreateItems0()
        {
            _dataArray.Add(new DestinyTypeItem(0, 0, 215, new short[] { -500, -125},  401, new List<sbyte>{1, 2, 3, 4, 5}, new sbyte[] { 0, 2 }));
            _dataArray.Add(new DestinyTypeItem(1, 1, 214, new short[] { -500, -125},  402, new List<sbyte>{6, 7, 8, 9, 10}, new sbyte[] { 1, 3 }));
            _dataArray.Add(new DestinyTypeItem(2, 2, 213, new short[] { -500, 124},  403, new List<sbyte>{11, 12, 13, 14, 15}, new sbyte[] { 2, 4 }));
            _dataArray.Add(new DestinyTypeItem(3, 3, 212, new short[] { -126, 500},  404, new List<sbyte>{11, 12, 13, 14, 15}, new sbyte[] { 4, 6 }));
            _dataArray.Add(new DestinyTypeItem(4, 4, 211, new short[] { 125, 500},  405, new List<sbyte>{6, 7, 8, 9, 10}, new sbyte[] { 5, 7 }));
            _dataArray.Add(new DestinyTypeItem(5, 5, 210, new short[] { 125, 500},  406, new List<sbyte>{1, 2, 3, 4, 5}, new sbyte[] { 6, 8 }));
        }


        public void Init()
        {
            // Calling Init again discards the current list and rebuilds the six records.
            _dataArray = new List<DestinyTypeItem>(6);
            CreateItems0();
        }

        /// <summary>
        /// Both indexers throw ArgumentOutOfRangeException for an id outside 0 to Count-1, whereas
        /// GetItem returns null.
        /// </summary>
        public DestinyTypeItem this[sbyte id] => _dataArray[id];

        public DestinyTypeItem this[int id] => _dataArray[id];

        public DestinyTypeItem GetItem(sbyte id)
        {
            if (id >= 0 && id < _dataArray.Count)
                return _dataArray[id];
            return null;
        }

        public List<sbyte> GetAllKeys()
        {
            // Keys come from each record's TemplateId, skipping null entries.
            return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }

        public int Count => _dataArray.Count;

        public void Iterate(System.Func<DestinyTypeItem, bool> iterateFunc)
        {
            if (iterateFunc == null) return;
            foreach (var item in _dataArray)
            {
                if (item == null) continue;

                // A false return ends the loop at once; returning false on the third record visits
                // only the first three.
                if (!iterateFunc(item)) break;
            }
        }
    
        /// <summary>
        /// Unlike Iterate, the enumerators also yield null entries.
        /// </summary>
        IEnumerator<DestinyTypeItem> IEnumerable<DestinyTypeItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
        private List<DestinyTypeItem> _dataArray = null;
        public static DestinyType Instance = new DestinyType();
    }
}
