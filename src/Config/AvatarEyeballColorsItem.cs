/*
 * Holds one eyeball color entry as an immutable record. The constructor copies its arguments into
 * readonly fields in order. It resolves the display text once, by looking up index arg6 in the
 * AvatarEyeballColors_language table through LocalStringManager.
 */
namespace Config
{
    using System;
    using Config.Common;
    
    /// <summary>
    ///眼球颜色
    /// </summary>
    [Serializable]
    public class AvatarEyeballColorsItem
    {
        /// <summary>
        ///ID
        /// </summary>
        public readonly byte TemplateId;
        
        /// <summary>
        ///颜色码（白色或#ffffff）
        /// </summary>
        public readonly string ColorHex;
        
        public readonly byte ObbCn;
        
        public readonly byte ObbChn;
        
        public readonly byte ObbJp;
        
        public readonly byte ObbEn;
        
        /// <summary>
        ///DisplayString
        /// </summary>
        public readonly string DisplayDesc;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public AvatarEyeballColorsItem(byte arg0, string arg1, byte arg2, byte arg3, byte arg4, byte arg5, int arg6)
        {
            TemplateId = arg0;
            ColorHex = arg1;
            ObbCn = arg2;
            ObbChn = arg3;
            ObbJp = arg4;
            ObbEn = arg5;
            // DisplayDesc keeps the string fetched here, so later changes to the loaded language
            // table do not reach existing items.
            DisplayDesc = LocalStringManager.GetConfig("AvatarEyeballColors_language", arg6);
        }
    }
}
