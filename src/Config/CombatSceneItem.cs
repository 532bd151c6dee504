/*
 * Pairs a combat scene template id with its list of prefab path strings, holding the caller's list
 * reference.
 */
using System.Collections.Generic;
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class CombatSceneItem
	{
		public readonly short TemplateId;
		public readonly List<string> PrefabPath;
		public CombatSceneItem(short arg0, List<string> arg1)
		{
			TemplateId = arg0;
			PrefabPath = arg1;
		}
	}
}
