/*
 * Exposes the SecretInformationEffect table through the static Instance, keying each
 * SecretInformationEffectItem by its short TemplateId via KeyOf.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class SecretInformationEffect : ConfigTable<SecretInformationEffectItem, short>, IConfigData
	{
		public static SecretInformationEffect Instance = new SecretInformationEffect();

		protected override short KeyOf(SecretInformationEffectItem item) => item.TemplateId;
	}
}
