using System;

namespace GameData.Domains.LifeRecord.GeneralRecord
{
	/// <summary>
	/// The kinds of record arguments, named as in the Parameters of the record configs.
	/// </summary>
	public static class ParameterType
	{
		public const sbyte Character = 0;
		public const sbyte Location = 1;
		public const sbyte Settlement = 2;
		public const sbyte Item = 3;
		public const sbyte Integer = 4;
		public const sbyte String = 5;

		public static sbyte Parse(string name)
		{
			switch (name)
			{
				case "Character":
					return Character;
				case "Location":
					return Location;
				case "Settlement":
					return Settlement;
				case "Item":
					return Item;
				case "Integer":
					return Integer;
				case "String":
					return String;
				default:
					throw new ArgumentException("Unknown record parameter type: " + name);
			}
		}
	}
}
