/*
 * Table of OrganizationItem rows keyed by sbyte TemplateId through the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Organization : ConfigTable<OrganizationItem, sbyte>, IConfigData
	{
		public static Organization Instance = new Organization();

		protected override sbyte KeyOf(OrganizationItem item) => item.TemplateId;
	}
}
