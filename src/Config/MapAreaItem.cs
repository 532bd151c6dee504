/*
 * Holds one map area row, resolving Name and Desc from "MapArea_language" by index and storing the
 * state id, world map position array and atlas name unchanged.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MapAreaItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly sbyte StateID;
		public readonly sbyte[] WorldMapPos;
		public readonly string BlockAtlas;

		public MapAreaItem(short arg0, int arg1, int arg2, sbyte arg3, sbyte[] arg4, string arg5)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("MapArea_language", arg1);
			Desc = LocalStringManager.GetConfig("MapArea_language", arg2);
			StateID = arg3;
			WorldMapPos = arg4;
			BlockAtlas = arg5;
		}
	}
}
