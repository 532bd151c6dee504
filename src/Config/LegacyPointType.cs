/*
 * Builds a six-entry table of LegacyPointTypeItem. Init allocates a list of capacity 6, and
 * CreateItems0 adds items whose TemplateId equals their list position. Each item's name comes from
 * LocalStringManager under the LegacyPointType_language key. Callers use the shared Instance only
 * after Init has run, since the list is null before that. Lookups by sbyte or int read the list
 * directly by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config.Common;

namespace Config
{
    [Serializable]
    public class LegacyPointTypeItem
    {
        public readonly sbyte TemplateId; // 模板ID        
        public readonly string Name; // 名字        

        /// <summary>
        /// The int argument is an index into the localized strings, not the name itself, and the
        /// name is fetched once when the item is built.
        /// </summary>
        public LegacyPointTypeItem(sbyte arg0, int arg1)
        {
            TemplateId = arg0;
            Name = LocalStringManager.GetConfig("LegacyPointType_language", arg1);
        }
    }

    [Serializable]
    public class LegacyPointType : IEnumerable<LegacyPointTypeItem>, IConfigData
    {
        private List<LegacyPointTypeItem> _dataArray = null;


        private void CreateItems0()
        {
            // Each TemplateId matches its insertion position, so this[id] and GetItem(id) return
            // the item whose TemplateId is id, and reordering these lines would break that.
            _dataArray.Add(new LegacyPointTypeItem(0, 0));
            _dataArray.Add(new LegacyPointTypeItem(1, 1));
            _dataArray.Add(new LegacyPointTypeItem(2, 2));
            _dataArray.Add(new LegacyPointTypeItem(3, 3));
            _dataArray.Add(new LegacyPointTypeItem(4, 4));
            _dataArray.Add(new LegacyPointTypeItem(5, 5));
        }

        public void Init()
        {
            _dataArray = new List<LegacyPointTypeItem>(6);
            CreateItems0();
        }
        

        public LegacyPointTypeItem this[sbyte id] => _dataArray[id];

        public LegacyPointTypeItem this[int id] => _dataArray[id];

        public LegacyPointTypeItem GetItem(sbyte id)
        {
            // For example, GetItem(6) and GetItem(-1) return null, while this[6] throws from the
            // list.
            if (id >= 0 && id < _dataArray.Count) return _dataArray[id];
            return null;
        }

        public List<sbyte> GetAllKeys()
        {
            return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }

        public int Count => _dataArray.Count;

        public void Iterate(Func<LegacyPointTypeItem, bool> iterateFunc)
        {
            if (iterateFunc == null) return;
            
            // The walk stops as soon as the callback returns false, and null entries are passed
            // over without a call.
            foreach (var itemCfg in _dataArray)
            {
                if (itemCfg == null)
                {
                }
                else if (!iterateFunc(itemCfg))
                {
                    break;
                }
            }
        }
        
        IEnumerator<LegacyPointTypeItem> IEnumerable<LegacyPointTypeItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
	
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
        
        /// <summary>
        /// The instance exists once the type loads, but it holds no list until Init is called.
        /// </summary>
        public static LegacyPointType Instance = new LegacyPointType();
    }
}
