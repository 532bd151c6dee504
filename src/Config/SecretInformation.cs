/*
 * Table of SecretInformationItem rows, keyed by short TemplateId through the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class SecretInformation : ConfigTable<SecretInformationItem, short>, IConfigData
	{
		public static SecretInformation Instance = new SecretInformation();

		protected override short KeyOf(SecretInformationItem item) => item.TemplateId;
	}
}
