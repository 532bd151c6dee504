// Stand-in for the Unity engine: UnityEngine.Assertions (a failed assertion is logged, as in a player build).
using System.Collections.Generic;

namespace UnityEngine.Assertions
{
	public static class Assert
	{
		public static void AreEqual<T>(T expected, T actual)
		{
			if (!EqualityComparer<T>.Default.Equals(expected, actual))
				Debug.LogAssertion($"Assertion failed. Values are not equal. Expected: {expected} == {actual}");
		}

		public static void AreNotEqual<T>(T expected, T actual)
		{
			if (EqualityComparer<T>.Default.Equals(expected, actual))
				Debug.LogAssertion($"Assertion failed. Values are equal. Expected: {expected} != {actual}");
		}
	}
}
