// Stand-in for the Unity engine: Random (seedable, deterministic per seed).
namespace UnityEngine
{
	public static class Random
	{
		/// <summary>
		/// Fixed seed 0, unlike Unity's random start-up seed.
		/// </summary>
		static System.Random rng = new System.Random(0);

		public static void InitState(int seed) => rng = new System.Random(seed);
		public static float value => (float)rng.NextDouble();
		public static float Range(float minInclusive, float maxInclusive) => minInclusive + (float)rng.NextDouble() * (maxInclusive - minInclusive);
		public static int Range(int minInclusive, int maxExclusive) => maxExclusive <= minInclusive ? minInclusive : rng.Next(minInclusive, maxExclusive);
	}
}
