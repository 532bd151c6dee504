/*
 * Describes one world-creation option. Name is looked up in the WorldCreation_language table by
 * int key arg1; the Icons and LegacyPointBonus arrays are kept by reference as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class WorldCreationItem
	{
		public readonly byte TemplateId;
		public readonly string Name;
		public readonly string[] Icons;
		public readonly short[] LegacyPointBonus;

		public WorldCreationItem(byte arg0, int arg1, string[] arg2, short[] arg3)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("WorldCreation_language", arg1);
			Icons = arg2;
			LegacyPointBonus = arg3;
		}
	}
}
