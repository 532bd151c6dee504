/*
 * Holds one shared table of LegacyItem entries. Init allocates the list with room for 715 entries
 * and fills it by calling CreateItems0 through CreateItems7 in order. The id given to either
 * indexer or to GetItem is used directly as a list position. The indexers throw on a bad id, while
 * GetItem returns null. Every accessor needs Init to have run first, because the list starts out
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config.Common;

namespace Config
{
    public partial class Legacy : IEnumerable<LegacyItem>, IConfigData
    {
        private List<LegacyItem> _dataArray = null;


        public void Init()
        {
            _dataArray = new List<LegacyItem>(715);
            CreateItems0();
            CreateItems1();
            CreateItems2();
            CreateItems3();
            CreateItems4();
            CreateItems5();
            CreateItems6();
            CreateItems7();
        }
        

        public LegacyItem this[short id] => _dataArray[id];

        public LegacyItem this[int id] => _dataArray[id];

        public LegacyItem GetItem(short id)
        {
            // For example, with 715 items GetItem(-1) and GetItem(715) both return null instead of
            // throwing.
            if (id >= 0 && id < _dataArray.Count) return _dataArray[id];
            return null;
        }

        public List<short> GetAllKeys()
        {
            return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }

        public int Count => _dataArray.Count;

        public void Iterate(Func<LegacyItem, bool> iterateFunc)
        {
            if (iterateFunc == null) return;
            
            foreach (var itemCfg in _dataArray)
            {
                // Null slots are skipped without calling the callback, and a false return stops
                // the walk early.
                if (itemCfg == null)
                {
                }
                else if (!iterateFunc(itemCfg))
                {
                    break;
                }
            }
        }
        
        IEnumerator<LegacyItem> IEnumerable<LegacyItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
	
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
        
        public static Legacy Instance = new Legacy();
    }
}
