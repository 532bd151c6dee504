// Stand-in for the Unity engine: UnityEngine.SceneManagement (imported by src; one scene, the loop's root objects).
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public GameObject[] GetRootGameObjects() => new List<GameObject>(EngineLoop.Roots).ToArray();
	}

	public static class SceneManager
	{
		public static Scene GetActiveScene() => new Scene();
	}
}
