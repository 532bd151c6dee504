/*
 * Holds one immutable special-effect data-field row, resolving its Name at construction from the
 * SpecialEffectDataField_language table by index.
 */
using System;


namespace Config
{
    [Serializable]
    public class SpecialEffectDataFieldItem
    {
        public readonly short TemplateId;
        public readonly string Name;
        public readonly string FieldName;
        public readonly int[] RequireCustomParam;

        public SpecialEffectDataFieldItem(short arg0, int arg1, string arg2, int[] arg3)
        {
            TemplateId = arg0;
            Name = LocalStringManager.GetConfig("SpecialEffectDataField_language", arg1);
            FieldName = arg2;
            // The array reference is stored as given, so readonly does not stop its elements being
            // changed.
            RequireCustomParam = arg3;
        }
    }
}
