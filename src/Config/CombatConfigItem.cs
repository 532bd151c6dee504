/*
 * Combat setup row: a scene id, a minimum and a maximum distance, and a list of background music
 * names, all stored as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class CombatConfigItem
	{
		public readonly short TemplateId;
		public readonly short Scene;
		public readonly short MinDistance;
		public readonly short MaxDistance;
		public readonly List<string> Bgm;

		public CombatConfigItem(short arg0, short arg1, short arg2, short arg3, List<string> arg4)
		{
			TemplateId = arg0;
			Scene = arg1;
			MinDistance = arg2;
			MaxDistance = arg3;
			Bgm = arg4;
		}
	}
}
