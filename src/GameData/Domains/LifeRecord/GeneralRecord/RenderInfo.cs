using System.Collections.Generic;

namespace GameData.Domains.LifeRecord.GeneralRecord
{
	/// <summary>
	/// A record ready for display: its text and, per placeholder, the argument's (ParameterType,
	/// index in the ArgumentCollection).
	/// </summary>
	public class RenderInfo
	{
		public readonly short RecordType;

		public readonly string Text;

		public readonly List<(sbyte, int)> Arguments = new List<(sbyte, int)>();

		public RenderInfo(short recordType, string text)
		{
			RecordType = recordType;
			Text = text;
		}
	}
}
