using UnityEngine;

/// <summary>
/// Music, ambience and sound effects. Nothing is heard in this build; it keeps what is playing, the volumes
/// and the pause state, and logs what it is asked to play.
/// </summary>
public class AudioManager
{
	/// <summary>
	/// The name that plays nothing (used to silence a channel).
	/// </summary>
	public const string DummyAudioName = "Dummy";

	public static readonly string[] MainMenuBgmRandomPool = { "mainmenu_loop" };

	private static AudioManager _instance;

	public static AudioManager Instance => _instance ??= new AudioManager();

	public string PlayingMusic { get; private set; }
	public string PlayingAmbience { get; private set; }
	public float MusicVolume { get; private set; } = 1f;
	public float SoundVolume { get; private set; } = 1f;
	public float SoundTimeScale { get; private set; } = 1f;
	public bool Paused { get; private set; }

	public void PlayMusic(string name, float volume, int percent = 100)
	{
		PlayingMusic = name == DummyAudioName ? null : name;
		Debug.Log($"Audio: music {name} volume {volume * percent / 100f}");
	}

	public void PlayAmbience(string name, float volume, int percent = 100)
	{
		PlayingAmbience = name == DummyAudioName ? null : name;
	}

	public string GetPlayingAmbience() => PlayingAmbience ?? DummyAudioName;

	public void PlaySound(string name, bool loop = false)
	{
		if (!Paused && SoundVolume > 0f)
			Debug.Log($"Audio: sound {name}");
	}

	public void SetMusicVolume(float volume) => MusicVolume = volume;

	public void SetSoundVolume(float volume) => SoundVolume = volume;

	public void SetSoundTimeScale(float timeScale) => SoundTimeScale = timeScale;

	public void Pause() => Paused = true;

	public void Resume() => Paused = false;
}
