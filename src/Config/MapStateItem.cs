/*
 * Holds one map state row. Name is resolved from "MapState_language" by index, and the sect id,
 * main area id and BornMapType byte array are stored unchanged.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MapStateItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly sbyte SectID;
		public readonly sbyte MainAreaID;
		public readonly byte[] BornMapType;

		public MapStateItem(sbyte arg0, int arg1, sbyte arg2, sbyte arg3, byte[] arg4)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("MapState_language", arg1);
			SectID = arg2;
			MainAreaID = arg3;
			BornMapType = arg4;
		}
	}
}
