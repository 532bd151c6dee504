/*
 * Holds one immutable row of information-template data. Numeric fields are stored as passed, while
 * each text field is resolved once in the constructor by passing its integer index to
 * LocalStringManager.GetConfig with the "InformationInfo_language" table name.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class InformationInfoItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly sbyte Grade;
		public readonly sbyte Oraganization;
		public readonly sbyte Type;
		public readonly string Desc;
		public readonly string UseDesc;
		public readonly string SpreadDesc;
		public readonly string ExtraDesc;

		/// <summary>
		/// Arguments map in order to the fields, and the five int arguments are string indexes, not
		/// text.
		/// </summary>
		public InformationInfoItem(short arg0, int arg1, sbyte arg2, sbyte arg3, sbyte arg4, int arg5, int arg6, int arg7, int arg8)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("InformationInfo_language", arg1);
			Grade = arg2;
			Oraganization = arg3;
			Type = arg4;
			Desc = LocalStringManager.GetConfig("InformationInfo_language", arg5);
			UseDesc = LocalStringManager.GetConfig("InformationInfo_language", arg6);
			SpreadDesc = LocalStringManager.GetConfig("InformationInfo_language", arg7);
			ExtraDesc = LocalStringManager.GetConfig("InformationInfo_language", arg8);
		}
	}
}
