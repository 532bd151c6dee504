/*
 * Serves a fixed table of life-skill requirement rows, each with a required value and a weight.
 * Init must run before any lookup, count or iteration, because the backing list stays null until
 * then. Init creates the list and fills it through CreateItems0, which is kept in a separate
 * partial file. Lookups use list position, which matches TemplateId because the rows are added in
 * id order. Callers share the one static Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config.Common;
namespace Config
{
    [Serializable]
    public partial class AdventureLifeSkillRequirement : IEnumerable<AdventureLifeSkillRequirementItem>, System.Collections.IEnumerable, Config.Common.IConfigData
    {
        
        private System.Collections.Generic.List<Config.AdventureLifeSkillRequirementItem> _dataArray = null;
        public void Init()
        {
            _dataArray = new List<Config.AdventureLifeSkillRequirementItem>(6);
            CreateItems0();
		}
		
        /// <summary>
        /// Both indexers throw on an out-of-range position; use GetItem to get null instead.
        /// </summary>
        public AdventureLifeSkillRequirementItem this[byte id] => _dataArray[id];

        public AdventureLifeSkillRequirementItem this[int id] => _dataArray[id];
        
        public AdventureLifeSkillRequirementItem GetItem(byte id)
        {
            // With six rows, GetItem(6) returns null rather than throwing.
            return (id >= 0 && id < _dataArray.Count)? _dataArray[id] : null;
        }
        
        public List<byte> GetAllKeys()
        {
            // Returns ids in list order, skipping null entries, which gives 0 through 5 for the
            // current data.
            return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }
        
        public int Count => _dataArray.Count;
        
        public void Iterate(Func<AdventureLifeSkillRequirementItem, bool> iterateFunc)
        {
            if (iterateFunc == null) return;
            foreach (AdventureLifeSkillRequirementItem item in _dataArray)
            {
                if (item == null) continue;
                // Returning false from the callback stops the walk early.
                if (!iterateFunc(item)) break;
            }
        }
        IEnumerator<AdventureLifeSkillRequirementItem> IEnumerable<AdventureLifeSkillRequirementItem>.GetEnumerator() => _dataArray.GetEnumerator();
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => _dataArray.GetEnumerator();
        
        public static AdventureLifeSkillRequirement Instance = new Config.AdventureLifeSkillRequirement();
    }
    
    
    [Serializable]
    public class AdventureLifeSkillRequirementItem
    {
        public readonly byte TemplateId;
        public readonly short RequiredValue;
        public readonly short Weight;
        
        public AdventureLifeSkillRequirementItem(byte TemplateId_, short RequiredValue_, short Weight_)
        {
            this.TemplateId = TemplateId_;
            this.RequiredValue = RequiredValue_;
            this.Weight = Weight_;
        }
    }
}
