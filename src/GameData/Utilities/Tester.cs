/*
 * Throws an Exception prefixed "Assertion failed: " when a condition is false.
 */
using System;

namespace GameData.Utilities
{
	public static class Tester
	{
		public static void Assert(bool condition, string message = "")
		{
			if (!condition)
				throw new Exception("Assertion failed: " + message);
		}
	}
}
