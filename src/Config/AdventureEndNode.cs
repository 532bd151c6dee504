/*
 * An end node of an adventure; an event id string that does not parse as a Guid is stored as
 * Guid.Empty.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AdventureEndNode
	{
		public readonly Guid EventId;
		public readonly string NodeKey;
		public readonly string NodeTitle;
		public readonly short TerrainId;

		public AdventureEndNode(string arg0, string arg1, string arg2, short arg3)
		{
			EventId = Guid.TryParse(arg0, out Guid eventId) ? eventId : Guid.Empty;
			NodeKey = arg1;
			NodeTitle = arg2;
			TerrainId = arg3;
		}
	}
}
