using System;
using Config.Common;
namespace Config
{
    /// <summary>
    /// 技能属性
    /// </summary>
	[Serializable]
    public class CombatSkillPropertyItem
    {
		/// <summary>
		/// 实例化实列和索引
		/// </summary>
        public readonly sbyte TemplateId;
      //属性数据

       /// <summary>
       /// 名称
       /// </summary>
       public readonly string Name;

       /// <summary>
       /// 是否百分比加成
       /// </summary>
       public readonly bool IsPercent;

       /// <summary>
       /// 正数颜色
       /// </summary>
       public readonly string PlusColor;

       /// <summary>
       /// 负数颜色
       /// </summary>
       public readonly string MinusColor;

		//**********************************************************************
		//                               构造函数
		//**********************************************************************
        /// <summary>
        /// 构造函数
        /// </summary>
         public CombatSkillPropertyItem(sbyte arg0, int arg1, bool arg2, string arg3, string arg4)
        {
            TemplateId=arg0;
            // Name is looked up once, by index arg1 in the "CombatSkillProperty_language" table.
            // The readonly field keeps that text even if the language changes later.
            Name  = LocalStringManager.GetConfig("CombatSkillProperty_language",arg1);
            IsPercent=arg2;
            PlusColor=arg3;
            MinusColor=arg4;
		} 
    }
}
