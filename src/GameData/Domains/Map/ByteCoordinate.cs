/*
 * Holds a grid cell as two bytes, with value equality that can be used as a dictionary key and a
 * conversion to a Unity Vector2Int.
 */
using System;
using UnityEngine;

namespace GameData.Domains.Map
{
	/// <summary>
	/// A block's cell in its area's grid: X is the column, Y the row.
	/// </summary>
	[Serializable]
	public struct ByteCoordinate : IEquatable<ByteCoordinate>
	{
		public byte X;
		public byte Y;

		public ByteCoordinate(byte x, byte y)
		{
			X = x;
			Y = y;
		}

		public Vector2Int ToVector2Int()
		{
			return new Vector2Int(X, Y);
		}

		public bool Equals(ByteCoordinate other)
		{
			return X == other.X && Y == other.Y;
		}

		public override bool Equals(object obj)
		{
			return obj is ByteCoordinate other && Equals(other);
		}

		public override int GetHashCode()
		{
			// X fills the high byte and Y the low byte, so every coordinate gets its own hash. For
			// example, (3, 5) hashes to 3 * 256 + 5 = 773.
			return (X << 8) | Y;
		}

		public static bool operator ==(ByteCoordinate a, ByteCoordinate b) => a.Equals(b);

		public static bool operator !=(ByteCoordinate a, ByteCoordinate b) => !a.Equals(b);

		public override string ToString() => $"({X}, {Y})";
	}
}
