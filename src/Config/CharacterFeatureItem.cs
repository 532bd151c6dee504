/*
 * Holds one character feature: a description localized from CharacterFeature_language plus its
 * MutexGroupId, both fixed at construction.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class CharacterFeatureItem
	{
		public readonly short TemplateId;
		public readonly string Desc;
		public readonly short MutexGroupId;

		public CharacterFeatureItem(short arg0, int arg1, short arg2)
		{
			TemplateId = arg0;
			Desc = LocalStringManager.GetConfig("CharacterFeature_language", arg1);
			MutexGroupId = arg2;
		}
	}
}
