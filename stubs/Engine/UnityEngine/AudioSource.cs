// Stand-in for the Unity engine: AudioSource (play state only; no sound).
namespace UnityEngine
{
	public sealed class AudioSource : Behaviour
	{
		float startedAt;
		bool playing;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }
		public bool playOnAwake { get; set; } = true;

		public bool isPlaying
		{
			get
			{
				if (playing && !loop && (clip == null || Time.unscaledTime - startedAt >= clip.length))
					playing = false;
				return playing;
			}
		}

		void OnEnable()
		{
			if (playOnAwake && clip != null)
				Play();
		}

		void OnDisable() => Stop();

		public void Play()
		{
			startedAt = Time.unscaledTime;
			playing = true;
		}

		/// <summary>
		/// Ignores its clip and changes no state; Unity plays the clip once without stopping what
		/// is already playing.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { }
		public void Stop() => playing = false;
	}
}
