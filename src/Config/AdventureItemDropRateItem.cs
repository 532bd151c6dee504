/*
 * Defines one immutable configuration row that pairs a byte template id with an array of short
 * drop rates, both set once by the constructor.
 */
using System;
using Config.Common;
namespace Config
{
    [Serializable]
    public class AdventureItemDropRateItem
    {
        public readonly byte TemplateId;
        public readonly short[] ItemGradeDropRate;
        
        public AdventureItemDropRateItem(byte TemplateId_, short[] ItemGradeDropRate_)
        {
            this.TemplateId = TemplateId_;
            this.ItemGradeDropRate = ItemGradeDropRate_;
        }
    }
}
