// Stand-in for the Unity engine: UnityEngine.Profiling (imported by src; samples do nothing).
namespace UnityEngine.Profiling
{
	public static class Profiler
	{
		public static void BeginSample(string name) { }
		public static void EndSample() { }
	}
}
