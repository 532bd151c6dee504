/*
 * Table of CharacterFeatureItem rows; GetItem returns null for ids outside the list instead of
 * throwing.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class CharacterFeature : ConfigTable<CharacterFeatureItem, short>, IConfigData
	{
		public static CharacterFeature Instance = new CharacterFeature();

		protected override short KeyOf(CharacterFeatureItem item) => item.TemplateId;
	}
}
