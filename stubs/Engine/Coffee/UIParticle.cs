// Stand-in for UIParticle (Coffee.UIExtensions): particles shown in UI; keeps its values and draws nothing.
using UnityEngine;

namespace Coffee.UIExtensions
{
	public class UIParticle : UnityEngine.UI.MaskableGraphic
	{
		public float scale { get; set; } = 1f;
		public Vector3 scale3D { get; set; } = Vector3.one;
		public bool isPaused { get; private set; }
		public void Play() => isPaused = false;
		public void Pause() => isPaused = true;
		public void Stop() => isPaused = true;
	}
}
