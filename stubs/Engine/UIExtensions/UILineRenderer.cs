// Stand-in for Unity UI Extensions: UILineRenderer (keeps its points, draws nothing) and the FloatTween value tween.
using UnityEngine;

namespace UnityEngine.UI.Extensions
{
	public class UILineRenderer : MaskableGraphic
	{
		public Vector2[] Points { get; set; } = new Vector2[0];
		public float LineThickness { get; set; } = 2f;
		public bool RelativeSize { get; set; }
		public bool LineList { get; set; }
	}
}

namespace UnityEngine.UI.Extensions.Tweens
{
	public interface ITweenValue
	{
		void TweenValue(float floatPercentage);
		bool ignoreTimeScale { get; }
		float duration { get; }
		bool ValidTarget();
		void Finished();
	}

	/// <summary>A float from startFloat to targetFloat, reported to the callback for a given part of the way.</summary>
	public struct FloatTween : ITweenValue
	{
		public class FloatTweenCallback : Events.UnityEvent<float> { }
		public class FloatFinishCallback : Events.UnityEvent { }

		FloatTweenCallback m_Target;
		FloatFinishCallback m_Finish;

		public float startFloat { get; set; }
		public float targetFloat { get; set; }
		public float duration { get; set; }
		public bool ignoreTimeScale { get; set; }

		public void TweenValue(float floatPercentage)
		{
			if (ValidTarget())
				m_Target.Invoke(Mathf.Lerp(startFloat, targetFloat, floatPercentage));
		}

		public void AddOnChangedCallback(Events.UnityAction<float> callback) => (m_Target ??= new FloatTweenCallback()).AddListener(callback);
		public void AddOnFinishCallback(Events.UnityAction callback) => (m_Finish ??= new FloatFinishCallback()).AddListener(callback);
		public bool ValidTarget() => m_Target != null;
		public void Finished() => m_Finish?.Invoke();
	}
}
