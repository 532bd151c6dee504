/*
 * Defines one read-only row of the protagonist feature table. Type, cost and prerequisite cost are
 * stored as given, and two texts are resolved when the row is built.
 */
namespace Config {
    [System.Serializable]
    public class ProtagonistFeatureItem {
        
        /// <summary>
        ///唯一标识
        /// </summary>
        public readonly short TemplateId;
        
        /// <summary>
        ///特性类型
        /// </summary>
        public readonly sbyte Type;
        
        /// <summary>
        ///消耗门槛
        /// </summary>
        public readonly sbyte Cost;
        
        /// <summary>
        ///前置门槛
        /// </summary>
        public readonly sbyte PrerequisiteCost;
        
        /// <summary>
        ///特性名
        /// </summary>
        public readonly string Name;
        
        /// <summary>
        ///特性描述
        /// </summary>
        public readonly string Desc;
        public ProtagonistFeatureItem(
                    short arg0,
                    sbyte arg1,
                    sbyte arg2,
                    sbyte arg3,
                    int arg4,
                    int arg5) {
            this.TemplateId = arg0;
            this.Type = arg1;
            this.Cost = arg2;
            this.PrerequisiteCost = arg3;
            // The two int arguments are indexes into the ProtagonistFeature_language table. They
            // are turned into text once here, so Name and Desc hold strings, not indexes.
            this.Name = LocalStringManager.GetConfig("ProtagonistFeature_language", arg4);
            this.Desc = LocalStringManager.GetConfig("ProtagonistFeature_language", arg5);
        }
    }
}
