/*
 * Holds one combat state's config row: its short template id, a name and a tips text looked up by
 * integer key in the "CombatState_language" localized table, and its list of state properties. The
 * readonly fields are set once in the constructor.
 */
using System;
using System.Collections.Generic;
using Config.Common;
namespace Config
{
    /// <summary>
    /// 状态
    /// </summary>
	[Serializable]
    public class CombatStateItem
    {
		/// <summary>
		/// 实例化实列和索引
		/// </summary>
        public readonly short TemplateId;
      //属性数据

       /// <summary>
       /// 状态名称
       /// </summary>
       public readonly string Name;

       /// <summary>
       /// 状态属性
       /// </summary>
       public readonly List<Config.ConfigCells.CombatStateProperty> PropertyList;

       /// <summary>
       /// 状态描述
       /// </summary>
       public readonly string TipsDesc;

		//**********************************************************************
		//                               构造函数
		//**********************************************************************
        /// <summary>
        /// 构造函数
        /// </summary>
         public CombatStateItem(short arg0, int arg1, List<Config.ConfigCells.CombatStateProperty> arg2, int arg3)
        {
            TemplateId=arg0;
            Name  = LocalStringManager.GetConfig("CombatState_language",arg1);
            // The list is stored by reference, so readonly only stops the field from being
            // reassigned. Anyone holding the same list can still change its contents.
            PropertyList=arg2;
            // Name and TipsDesc use the same language table with separate keys, arg1 and arg3.
            TipsDesc  = LocalStringManager.GetConfig("CombatState_language",arg3);
		} 
    }
}
