// Stand-in for the Unity engine: ParticleSystem (play state and settings; emits nothing).
using System;

namespace UnityEngine
{
	public sealed class ParticleSystem : Component
	{
		float duration = 5f, playedAt, pausedTime;
		bool playing, paused, loop = true, playOnAwake = true;
		MinMaxCurve startDelay;

		public MainModule main => new MainModule(this);
		public bool isPaused => paused;

		public bool isPlaying
		{
			get
			{
				// A non-looping system counts as finished once start delay plus duration have
				// passed; in Unity, isPlaying also stays true until the last emitted particle
				// dies.
				if (playing && !paused && !loop && Time.time - playedAt >= startDelay.constant + duration)
					playing = false;
				return playing && !paused;
			}
		}

		void Awake()
		{
			if (playOnAwake)
				Play(false);
		}

		void ForEach(bool withChildren, Action<ParticleSystem> action)
		{
			if (!withChildren)
				action(this);
			else
				foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
					action(ps);
		}

		public void Play() => Play(true);

		public void Play(bool withChildren) => ForEach(withChildren, ps =>
		{
			if (!ps.playing || ps.paused)
				ps.playedAt = Time.time - (ps.paused ? ps.pausedTime : 0f);
			ps.playing = true;
			ps.paused = false;
		});

		public void Stop() => ForEach(true, ps => ps.playing = ps.paused = false);

		public void Pause() => ForEach(true, ps =>
		{
			if (ps.playing && !ps.paused)
			{
				ps.pausedTime = Time.time - ps.playedAt;
				ps.paused = true;
			}
		});

		public void Clear() { }
		public void Simulate(float t) => Simulate(t, true, true);

		public void Simulate(float t, bool withChildren, bool restart) => ForEach(withChildren, ps =>
		{
			float start = restart || !ps.paused ? 0f : ps.pausedTime;
			ps.pausedTime = ps.loop && ps.duration > 0f ? (start + t) % ps.duration : Math.Min(start + t, ps.duration);
			ps.playing = true;
			ps.paused = true;
		});

		public struct MainModule
		{
			readonly ParticleSystem ps;
			internal MainModule(ParticleSystem ps) => this.ps = ps;
			public float duration { get => ps.duration; set => ps.duration = value; }
			public bool loop { get => ps.loop; set => ps.loop = value; }
			public bool playOnAwake { get => ps.playOnAwake; set => ps.playOnAwake = value; }
			public MinMaxCurve startDelay { get => ps.startDelay; set => ps.startDelay = value; }
		}

		[Serializable]
		public struct MinMaxCurve
		{
			public float constant { get; set; }
			public MinMaxCurve(float constant) : this() => this.constant = constant;
			public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
		}
	}
}
