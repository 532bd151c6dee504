/*
 * Stores one SecretInformationEffect row: its short TemplateId key and an sbyte ActorIndex, both
 * fixed at construction.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class SecretInformationEffectItem
	{
		public readonly short TemplateId;
		public readonly sbyte ActorIndex;

		public SecretInformationEffectItem(short arg0, sbyte arg1)
		{
			TemplateId = arg0;
			ActorIndex = arg1;
		}
	}
}
