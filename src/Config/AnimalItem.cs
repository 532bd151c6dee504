/*
 * Config row that names the asset file of an animal by its template id.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AnimalItem
	{
		public readonly short TemplateId;
		public readonly string AssetFileName;
		public readonly string AniPrefix;

		public AnimalItem(short arg0, string arg1)
		{
			TemplateId = arg0;
			AssetFileName = arg1;
		}
	}
}
