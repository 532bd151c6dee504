/*
 * Exposes the world-creation table via static Instance, keyed by byte TemplateId from 0 to 255.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class WorldCreation : ConfigTable<WorldCreationItem, byte>, IConfigData
	{
		public static WorldCreation Instance = new WorldCreation();

		protected override byte KeyOf(WorldCreationItem item) => item.TemplateId;
	}
}
