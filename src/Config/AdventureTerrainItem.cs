/*
 * One adventure terrain config row. Name and Desc come from ids in AdventureTerrain_language.
 * EvtWeights are the default weights that a branch uses when its terrain entry has a null
 * personality weight array.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AdventureTerrainItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly string Img;
		public readonly string FlatImg;
		public readonly List<short> EvtWeights;

		public AdventureTerrainItem(short arg0, int arg1, int arg2, string arg3, string arg4, List<short> arg5)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("AdventureTerrain_language", arg1);
			Desc = LocalStringManager.GetConfig("AdventureTerrain_language", arg2);
			Img = arg3;
			FlatImg = arg4;
			EvtWeights = arg5;
		}
	}
}
