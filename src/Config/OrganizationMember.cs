/*
 * Gives indexed access to the organization member table. Init fills a list through three creation
 * batches, and lookups, key listing, iteration and enumeration all read that list. Ids are list
 * positions, so a DefKey such as Taiwu (10) only finds its row if rows are added in id order. The
 * shared Instance starts with a null list and needs Init before use.
 */
using System.Linq;

namespace Config {
    public partial class OrganizationMember : System.Collections.Generic.IEnumerable<OrganizationMemberItem>, System.Collections.IEnumerable, Config.Common.IConfigData {
        
        /// <summary>
        ///id
        /// </summary>
        public static class DefKey
        {
            /// <summary>
            ///无
            /// </summary>
            public const short None = 0;
            /// <summary>
            /// Ids 1 to 9 are the nine XiangshuInfected entries, numbered in sequence after None at
            /// 0.
            /// </summary>
            public const short XiangshuInfected1 = 1;
            public const short XiangshuInfected2 = 2;
            public const short XiangshuInfected3 = 3;
            public const short XiangshuInfected4 = 4;
            public const short XiangshuInfected5 = 5;
            public const short XiangshuInfected6 = 6;
            public const short XiangshuInfected7 = 7;
            public const short XiangshuInfected8 = 8;
            public const short XiangshuInfected9 = 9;
            public const short Taiwu = 10;
        }
        
        /// <summary>
        ///组织成员配置；__Key:int16__
        /// </summary>
        public void Init()
        {
            // The capacity of 217 only presizes the list. The batches run in the order 0, 1, 2 so
            // that each row lands at the index equal to its id.
            _dataArray = new System.Collections.Generic.List<Config.OrganizationMemberItem>(217);
            this.CreateItems0();
            this.CreateItems1();
            this.CreateItems2();
        }

        /// <summary>
        ///id
        /// </summary>
        public Config.OrganizationMemberItem this[short id]
        {
            get
            {
                // Positional lookup with no bounds check: an id outside 0 to Count-1 throws
                // ArgumentOutOfRangeException.
                return _dataArray[id];
            }
        }
        
        /// <summary>
        ///id
        /// </summary>
        public Config.OrganizationMemberItem this[int id]
        {
            get
            {
                return _dataArray[id];
            }
        }

        public Config.OrganizationMemberItem GetItem(short id) {
            // Returns null instead of throwing when the id is out of range, for example -1 or
            // Count.
            if(id >= 0 && id < _dataArray.Count) return _dataArray[id];
            else return null;
        }

        public System.Collections.Generic.List<short> GetAllKeys() {
            // Null rows are left out, so the key list may be shorter than Count.
            return (from item in _dataArray where item != null select item.TemplateId).ToList();
        }

        public int Count {
            get {
                return _dataArray.Count;
            }
        }

        public void Iterate(System.Func<Config.OrganizationMemberItem, bool> iterateFunc) {
            if(iterateFunc == null) return;
            foreach(var item in _dataArray) {
                if(item == null) continue;
                // A false result from the callback ends the loop early. Null rows are skipped
                // without calling the callback.
                if(!iterateFunc(item)) break;
            }
        }

        System.Collections.Generic.IEnumerator<Config.OrganizationMemberItem> System.Collections.Generic.IEnumerable<Config.OrganizationMemberItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        public static OrganizationMember Instance = new OrganizationMember();
        
        //_dataArray[]必须放在成员最末尾
        private System.Collections.Generic.List<Config.OrganizationMemberItem> _dataArray = null;
    }
}
