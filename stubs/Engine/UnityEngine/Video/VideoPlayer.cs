// Stand-in for the Unity engine: UnityEngine.Video (imported by src; VideoPlayer keeps its play state and plays nothing).
namespace UnityEngine.Video
{
	public sealed class VideoPlayer : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}
}
