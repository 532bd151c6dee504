/*
 * Builds one secret-information row. The constructor turns the int keys arg1 and arg2 into the
 * Name and Desc strings by looking them up in the SecretInformation_language table. Duration,
 * MaxPersonAmount, DefaultEffectId and the two string arrays are stored exactly as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class SecretInformationItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly short Duration;
		public readonly short MaxPersonAmount;
		public readonly short DefaultEffectId;
		public readonly string[] Parameters;
		public readonly string[] ParametersUiName;

		public SecretInformationItem(short arg0, int arg1, int arg2, short arg3, short arg4, short arg5, string[] arg6, string[] arg7)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("SecretInformation_language", arg1);
			Desc = LocalStringManager.GetConfig("SecretInformation_language", arg2);
			Duration = arg3;
			MaxPersonAmount = arg4;
			DefaultEffectId = arg5;
			Parameters = arg6;
			ParametersUiName = arg7;
		}
	}
}
