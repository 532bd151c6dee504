/*
 * Table of MakeItemSubTypeItem rows, keyed by short TemplateId and reached through the shared
 * static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class MakeItemSubType : ConfigTable<MakeItemSubTypeItem, short>, IConfigData
	{
		public static MakeItemSubType Instance = new MakeItemSubType();

		protected override short KeyOf(MakeItemSubTypeItem item) => item.TemplateId;
	}
}
