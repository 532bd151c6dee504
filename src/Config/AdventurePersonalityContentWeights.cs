using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AdventurePersonalityContentWeights
	{
		/// <summary>
		/// (resource type, amount, weight).
		/// </summary>
		public readonly (sbyte,short,short)[] NormalResWeights;
		/// <summary>
		/// (item type, template id or wrapped subtype, amount, weight).
		/// </summary>
		public readonly (sbyte,short,short,short)[] SpecialResWeights;
		/// <summary>
		/// The weight of each node content type, by the content type (0 empty, 1 resource, 2 item, 3 bonus, 4 event).
		/// </summary>
		public readonly short[] ContentTypeWeights = Array.Empty<short>();
		public readonly (string, short)[] EventWeights = Array.Empty<(string, short)>();
		public readonly (string, short)[] BonusWeights = Array.Empty<(string, short)>();

		public AdventurePersonalityContentWeights((sbyte,short,short)[] arg0, (sbyte,short,short,short)[] arg1)
		{
			NormalResWeights = arg0;
			SpecialResWeights = arg1;
		}
	}
}
