/*
 * Holds one organization row whose Name and Desc are resolved from "Organization_language" by
 * index when the row is built.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class OrganizationItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string Desc;

		public OrganizationItem(sbyte arg0, int arg1, int arg2)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("Organization_language", arg1);
			Desc = LocalStringManager.GetConfig("Organization_language", arg2);
		}
	}
}
