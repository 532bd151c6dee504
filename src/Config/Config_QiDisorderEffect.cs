/*
 * Holds the qi disorder effect table. QiDisorderEffectItem is one read-only row, and
 * QiDisorderEffect keeps the rows in a list that Init fills through CreateItems0. Rows are found
 * by list position, so each row's TemplateId must equal its index in the list. The shared Instance
 * starts with a null list, so Init must run before any lookup.
 */
using System.Linq;

namespace Config {
    [System.Serializable]
    public class QiDisorderEffectItem {
        
        /// <summary>
        ///气息紊乱效果的状态ID，这份数据只包含负面效果
        ///*表里其实可以定义正面效果，但正面效果对应的数值可以直接在UI表格里写，不需要读数据表
        /// </summary>
        public readonly sbyte TemplateId;
        
        /// <summary>
        ///效果名
        /// </summary>
        public readonly string Name;
        
        /// <summary>
        ///气息紊乱状态描述
        /// </summary>
        public readonly string Desc;
        
        /// <summary>
        ///生命恢复速度倍数（负数为降低速度）
        /// </summary>
        public readonly sbyte HealthRecovery;
        
        /// <summary>
        ///内外伤精细化发作时间倍数（负数为降低几率）
        /// </summary>
        public readonly sbyte InjuredRate;
        /// <summary>
        /// Stores the sbyte arguments as given. The two int arguments are resolved to text here, as
        /// indexes into the QiDisorderEffect_language table.
        /// </summary>
        public QiDisorderEffectItem(
                    sbyte arg0,
                    int arg1,
                    int arg2,
                    sbyte arg3,
                    sbyte arg4) {
            this.TemplateId = arg0;
            this.Name = LocalStringManager.GetConfig("QiDisorderEffect_language", arg1);
            this.Desc = LocalStringManager.GetConfig("QiDisorderEffect_language", arg2);
            this.HealthRecovery = arg3;
            this.InjuredRate = arg4;
        }
    }
    
    /// <summary>
    ///气息紊乱效果配置；__Key:sbyte__
    /// </summary>
    [System.Serializable]
    public class QiDisorderEffect : System.Collections.Generic.IEnumerable<QiDisorderEffectItem>, System.Collections.IEnumerable, Config.Common.IConfigData {
        
        /// <summary>
        /// Adds rows in TemplateId order 0 to 4 so that each id equals its list index. For example,
        /// row 2 uses text indexes 4 and 5 and has HealthRecovery -12 and InjuredRate 20.
        /// HealthRecovery steps 12, 0, -12, -24, -36, and InjuredRate doubles from 10 up to 80.
        /// </summary>
        private void CreateItems0() {
            this._dataArray.Add(new QiDisorderEffectItem((sbyte)0,0,1,(sbyte)12,(sbyte)0));
            this._dataArray.Add(new QiDisorderEffectItem((sbyte)1,2,3,(sbyte)0,(sbyte)10));
            this._dataArray.Add(new QiDisorderEffectItem((sbyte)2,4,5,(sbyte)-12,(sbyte)20));
            this._dataArray.Add(new QiDisorderEffectItem((sbyte)3,6,7,(sbyte)-24,(sbyte)40));
            this._dataArray.Add(new QiDisorderEffectItem((sbyte)4,8,9,(sbyte)-36,(sbyte)80));
        }
        
        /// <summary>
        ///气息紊乱效果配置；__Key:sbyte__
        /// </summary>
        public void Init()
        {
            // Builds a new list on each call, so calling Init again replaces the rows instead of
            // adding duplicates. The capacity 5 matches the rows added.
            this._dataArray = new System.Collections.Generic.List<Config.QiDisorderEffectItem>(5);
            this.CreateItems0();
        }

        /// <summary>
        ///气息紊乱状态ID，这份数据只包含负面效果
        ///*表里其实可以定义正面效果，但正面效果对应的数值可以直接在UI表格里写，不需要读数据表
        /// </summary>
        public Config.QiDisorderEffectItem this[sbyte id]
        {
            get
            {
                // Uses the id directly as the list index. A negative or too-large id throws
                // ArgumentOutOfRangeException instead of returning null.
                return _dataArray[id];
            }
        }
        
        /// <summary>
        ///气息紊乱状态ID，这份数据只包含负面效果
        ///*表里其实可以定义正面效果，但正面效果对应的数值可以直接在UI表格里写，不需要读数据表
        /// </summary>
        public Config.QiDisorderEffectItem this[int id]
        {
            get
            {
                return _dataArray[id];
            }
        }

        public Config.QiDisorderEffectItem GetItem(sbyte id) {
            // This is the bounds-checked form of the indexers: an id of -1 or 5 returns null.
            if(id >= 0 && id < _dataArray.Count) return _dataArray[id];
            else return null;
        }

        public System.Collections.Generic.List<sbyte> GetAllKeys() {
            // Skips null rows, so the key list can be shorter than Count.
            return (from item in _dataArray where item != null select item.TemplateId).ToList();
        }

        public int Count {
            get {
                return _dataArray.Count;
            }
        }

        public void Iterate(System.Func<Config.QiDisorderEffectItem, bool> iterateFunc) {
            if(iterateFunc == null) return;
            foreach(var item in _dataArray) {
                if(item == null) continue;
                // A false return from the callback ends the walk early. Null rows are never passed
                // to the callback.
                if(!iterateFunc(item)) break;
            }
        }

        System.Collections.Generic.IEnumerator<Config.QiDisorderEffectItem> System.Collections.Generic.IEnumerable<Config.QiDisorderEffectItem>.GetEnumerator()
        {
            // Unlike Iterate, the enumerators also yield null rows.
            return _dataArray.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        /// <summary>
        /// Created without calling Init, so Init must be called on it before Count or any lookup.
        /// </summary>
        public static QiDisorderEffect Instance = new QiDisorderEffect();
        
        //_dataArray[]必须放在成员最末尾
        private System.Collections.Generic.List<Config.QiDisorderEffectItem> _dataArray = null;
    }
}
