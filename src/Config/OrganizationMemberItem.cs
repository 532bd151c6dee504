/*
 * Holds only a short TemplateId, set once by the constructor.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class OrganizationMemberItem
	{
		public readonly short TemplateId;

		public OrganizationMemberItem(short arg0)
		{
			TemplateId = arg0;
		}
	}
}
