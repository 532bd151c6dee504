/*
 * Table of ProtagonistFeatureItem rows, reached through the static Instance and keyed by each
 * row's short TemplateId.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class ProtagonistFeature : ConfigTable<ProtagonistFeatureItem, short>, IConfigData
	{
		public static ProtagonistFeature Instance = new ProtagonistFeature();

		protected override short KeyOf(ProtagonistFeatureItem item) => item.TemplateId;
	}
}
