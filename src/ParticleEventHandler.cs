using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Tells listeners when the particle systems under it stop: ParticleSystemStoppedEvent fires once
/// each time they go from playing to stopped.
/// </summary>
public class ParticleEventHandler : MonoBehaviour
{
	public UnityEvent ParticleSystemStoppedEvent = new UnityEvent();

	private bool _wasPlaying;

	private void Update()
	{
		bool playing = false;
		foreach (ParticleSystem particle in GetComponentsInChildren<ParticleSystem>())
			playing |= particle.isPlaying;
		if (_wasPlaying && !playing)
			ParticleSystemStoppedEvent.Invoke();
		_wasPlaying = playing;
	}
}
