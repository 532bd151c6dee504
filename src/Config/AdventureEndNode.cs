using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AdventureEndNode
	{
		public readonly string EventId;
		public readonly string Key;
		public readonly string NodeTitle;
		public readonly short TerrainId;

		public AdventureEndNode(string arg0, string arg1, string arg2, short arg3)
		{
			EventId = arg0;
			Key = arg1;
			NodeTitle = arg2;
			TerrainId = arg3;
		}
	}
}
