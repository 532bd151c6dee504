using System.Collections.Generic;

namespace GameData.Domains.LifeRecord.GeneralRecord
{
	/// <summary>
	/// Display strings of record arguments by (ParameterType, index in the ArgumentCollection).
	/// </summary>
	public class RenderedArgumentCollection
	{
		private readonly Dictionary<(sbyte, int), string> _texts = new Dictionary<(sbyte, int), string>();

		public void Set(sbyte parameterType, int index, string text)
		{
			_texts[(parameterType, index)] = text;
		}

		/// <summary>
		/// An argument not rendered yet reads as an empty string.
		/// </summary>
		public string Get(sbyte parameterType, int index)
		{
			return _texts.TryGetValue((parameterType, index), out string text) ? text : string.Empty;
		}

		public void Clear()
		{
			_texts.Clear();
		}
	}
}
