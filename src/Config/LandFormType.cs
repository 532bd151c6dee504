/*
 * Holds a fixed table of six land-form records that is built in code when Init runs. The records
 * can be read by index, by a lookup that returns null when out of range, by a callback loop, or by
 * enumeration. Each record turns its integer keys into a name and a description from the
 * "LandFormType_language" strings. Init must run before any other member is used, because the list
 * starts out null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConfigData = Config.LandFormTypeItem;
namespace Config
{
    [Serializable]
    
    public class LandFormTypeItem
    {
        public readonly sbyte TemplateId;
        /// <summary>
        /// 类型
        /// </summary>
        public readonly string Name;
        /// <summary>
        /// 描述
        /// </summary>
        public readonly string Desc;
        public readonly byte[] NormalResource;
        public readonly byte[] SpecialResource;
    
        /// <summary>
        /// Name and Desc are looked up once, here, from string keys arg1 and arg2. The two resource
        /// arrays are stored by reference as passed in.
        /// </summary>
        public LandFormTypeItem(sbyte arg0, int arg1, int arg2, byte[] arg3, byte[] arg4)
        {
            TemplateId = arg0;
            Name = LocalStringManager.GetConfig("LandFormType_language", arg1);
            Desc = LocalStringManager.GetConfig("LandFormType_language", arg2);
            NormalResource = arg3;
            SpecialResource = arg4;
        }
    }
    [Serializable]
    
    public class LandFormType : System.Collections.Generic.IEnumerable<ConfigData>, System.Collections.IEnumerable, Config.Common.IConfigData
    {
        private void CreateItems0()
        {
            // Rows are added in TemplateId order, so list position equals id. For example, row 3
            // takes string keys 6 and 7.
            _dataArray.Add(new ConfigData(0, 0, 1, new byte[]{2, 0, 2, 0, 2, 1, 5, 1, 7, 2}, new byte[]{0, 0, 2, 2, 2, 0, 3, 0, 1, 0}));
            _dataArray.Add(new ConfigData(1, 2, 3, new byte[]{1, 7, 2, 5, 2, 0, 1, 2, 0, 2}, new byte[]{2, 3, 1, 0, 0, 1, 0, 2, 1, 0}));
            _dataArray.Add(new ConfigData(2, 4, 5, new byte[]{1, 0, 7, 0, 4, 2, 3, 0, 3, 3}, new byte[]{0, 0, 3, 3, 1, 2, 1, 0, 0, 0}));
            _dataArray.Add(new ConfigData(3, 6, 7, new byte[]{7, 0, 2, 0, 3, 3, 2, 0, 4, 2}, new byte[]{0, 0, 2, 1, 3, 3, 1, 0, 0, 0}));
            _dataArray.Add(new ConfigData(4, 8, 9, new byte[]{7, 4, 1, 4, 1, 1, 0, 3, 0, 1}, new byte[]{3, 2, 0, 0, 1, 1, 0, 1, 2, 0}));
            _dataArray.Add(new ConfigData(5, 10, 11, new byte[]{0, 5, 1, 7, 5, 0, 0, 5, 0, 1}, new byte[]{0, 1, 0, 1, 0, 0, 1, 1, 3, 3}));
        }

        public void Init()
        {
            // Assigns a new list, so calling Init again rebuilds the whole table instead of
            // appending to it.
            _dataArray = new System.Collections.Generic.List<ConfigData>(6);
            CreateItems0();
        }
        /// <summary>
        /// Neither indexer checks its range, so an id outside 0 to Count-1 throws from the list.
        /// </summary>
        public ConfigData this [sbyte id]=>_dataArray[id];
        public ConfigData this [int id]=>_dataArray[id];
        public ConfigData GetItem(sbyte id) {
            // GetItem(-1) or GetItem(6) gives null rather than an exception.
            if (id >= 0 && id < _dataArray.Count) return _dataArray[id];
            else return null;
        }
        public System.Collections.Generic.List<sbyte> GetAllKeys() => _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        public int Count => _dataArray.Count;
        public void Iterate(System.Func<ConfigData, bool> iterateFunc)
        {
            // A null callback does nothing, and a false return stops the loop early.
            if (iterateFunc == null) return;
            foreach(var item in _dataArray)
            {
                if (item == null) continue;
                if (!iterateFunc(item)) break;
            }
        }
        System.Collections.Generic.IEnumerator<ConfigData> System.Collections.Generic.IEnumerable<ConfigData>.GetEnumerator() => _dataArray.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => _dataArray.GetEnumerator();

        private System.Collections.Generic.List<ConfigData> _dataArray = null;
        /// <summary>
        /// Shared instance that holds no data until Init is called on it.
        /// </summary>
        public static LandFormType Instance = new LandFormType();
    }
}
