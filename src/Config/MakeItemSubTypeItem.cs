/*
 * Holds one make-item subtype row. Name and Desc come from "MakeItemSubType_language" by index,
 * and Result stores the passed PresetItemTemplateId from Config.ConfigCells.
 */
using System;
using System.Collections.Generic;
using Config.ConfigCells;

namespace Config
{
	[Serializable]
	public class MakeItemSubTypeItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly PresetItemTemplateId Result;

		public MakeItemSubTypeItem(short arg0, int arg1, int arg2, PresetItemTemplateId arg3)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("MakeItemSubType_language", arg1);
			Desc = LocalStringManager.GetConfig("MakeItemSubType_language", arg2);
			Result = arg3;
		}
	}
}
