// Stand-in for DOTween: enums, delegates and plugin option types.
using UnityEngine;

namespace DG.Tweening
{
	public enum Ease
	{
		Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic, InQuart, OutQuart, InOutQuart,
		InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo, InCirc, OutCirc, InOutCirc, InElastic, OutElastic, InOutElastic,
		InBack, OutBack, InOutBack, InBounce, OutBounce, InOutBounce, Flash, InFlash, OutFlash, InOutFlash, INTERNAL_Zero, INTERNAL_Custom
	}

	public enum LoopType { Restart, Yoyo, Incremental }
	public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }
	public enum UpdateType { Normal, Late, Fixed, Manual }
	public enum AxisConstraint { None = 0, X = 2, Y = 4, Z = 8, W = 16 }
	public enum TweenType { Tweener, Sequence, Callback }

	public delegate void TweenCallback();
	public delegate void TweenCallback<in T>(T value);
	public delegate float EaseFunction(float time, float duration, float overshootOrAmplitude, float period);
}

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening.Plugins.Options
{
	public interface IPlugOptions { void Reset(); }
	public struct NoOptions : IPlugOptions { public void Reset() { } }
	public struct FloatOptions : IPlugOptions { public bool snapping; public void Reset() => snapping = false; }
	public struct VectorOptions : IPlugOptions { public AxisConstraint axisConstraint; public bool snapping; public void Reset() { axisConstraint = AxisConstraint.None; snapping = false; } }
	public struct ColorOptions : IPlugOptions { public bool alphaOnly; public void Reset() => alphaOnly = false; }
	public struct QuaternionOptions : IPlugOptions { public RotateMode rotateMode; public AxisConstraint axisConstraint; public Vector3 up; public void Reset() { rotateMode = RotateMode.Fast; axisConstraint = AxisConstraint.None; up = Vector3.zero; } }
	public struct Vector3ArrayOptions : IPlugOptions { public AxisConstraint axisConstraint; public bool snapping; public float[] durations; public void Reset() { axisConstraint = AxisConstraint.None; snapping = false; durations = null; } }
}
