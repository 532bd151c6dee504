/*
 * Table of BehaviorTypeItem rows keyed by their sbyte TemplateId; Init reads the JSON named after
 * the class.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class BehaviorType : ConfigTable<BehaviorTypeItem, sbyte>, IConfigData
	{
		public static BehaviorType Instance = new BehaviorType();

		protected override sbyte KeyOf(BehaviorTypeItem item) => item.TemplateId;
	}
}
