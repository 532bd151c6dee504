/*
 * Table of LoadingTipsItem rows behind the static Instance, keyed by an int TemplateId.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class LoadingTips : ConfigTable<LoadingTipsItem, int>, IConfigData
	{
		public static LoadingTips Instance = new LoadingTips();

		protected override int KeyOf(LoadingTipsItem item) => item.TemplateId;
	}
}
