// Stand-in for DOTween: the easing equations.
using System;

namespace DG.Tweening.Core.Easing
{
	public static class EaseManager
	{
		const float PiOver2 = (float)(Math.PI / 2);
		const float TwoPi = (float)(Math.PI * 2);

		public static float Evaluate(Ease easeType, EaseFunction customEase, float time, float duration, float overshootOrAmplitude, float period)
		{
			if (duration <= 0f)
				return 1f;
			float t = time / duration;
			switch (easeType)
			{
				case Ease.Linear: return t;
				case Ease.InSine: return 1f - (float)Math.Cos(t * PiOver2);
				case Ease.OutSine: return (float)Math.Sin(t * PiOver2);
				case Ease.InOutSine: return -0.5f * ((float)Math.Cos(Math.PI * t) - 1f);
				case Ease.InQuad: return t * t;
				case Ease.Unset:
				case Ease.OutQuad: return -t * (t - 2f);
				case Ease.InOutQuad: t *= 2f; return t < 1f ? 0.5f * t * t : -0.5f * ((t - 1f) * (t - 3f) - 1f);
				case Ease.InCubic: return t * t * t;
				case Ease.OutCubic: t -= 1f; return t * t * t + 1f;
				case Ease.InOutCubic: t *= 2f; if (t < 1f) return 0.5f * t * t * t; t -= 2f; return 0.5f * (t * t * t + 2f);
				case Ease.InQuart: return t * t * t * t;
				case Ease.OutQuart: t -= 1f; return -(t * t * t * t - 1f);
				case Ease.InOutQuart: t *= 2f; if (t < 1f) return 0.5f * t * t * t * t; t -= 2f; return -0.5f * (t * t * t * t - 2f);
				case Ease.InQuint: return t * t * t * t * t;
				case Ease.OutQuint: t -= 1f; return t * t * t * t * t + 1f;
				case Ease.InOutQuint: t *= 2f; if (t < 1f) return 0.5f * t * t * t * t * t; t -= 2f; return 0.5f * (t * t * t * t * t + 2f);
				case Ease.InExpo: return t == 0f ? 0f : (float)Math.Pow(2, 10 * (t - 1f));
				case Ease.OutExpo: return t >= 1f ? 1f : 1f - (float)Math.Pow(2, -10 * t);
				case Ease.InOutExpo:
					if (t == 0f) return 0f;
					if (t >= 1f) return 1f;
					t *= 2f;
					return t < 1f ? 0.5f * (float)Math.Pow(2, 10 * (t - 1f)) : 0.5f * (2f - (float)Math.Pow(2, -10 * (t - 1f)));
				case Ease.InCirc: return -((float)Math.Sqrt(1f - t * t) - 1f);
				case Ease.OutCirc: t -= 1f; return (float)Math.Sqrt(1f - t * t);
				case Ease.InOutCirc: t *= 2f; if (t < 1f) return -0.5f * ((float)Math.Sqrt(1f - t * t) - 1f); t -= 2f; return 0.5f * ((float)Math.Sqrt(1f - t * t) + 1f);
				case Ease.InElastic:
				{
					if (t == 0f) return 0f;
					if (t >= 1f) return 1f;
					float p = period == 0f ? 0.3f : period;
					float a = overshootOrAmplitude;
					float s;
					if (a < 1f) { a = 1f; s = p / 4f; }
					else s = p / TwoPi * (float)Math.Asin(1f / a);
					t -= 1f;
					return -(a * (float)Math.Pow(2, 10 * t) * (float)Math.Sin((t - s) * TwoPi / p));
				}
				case Ease.OutElastic:
				{
					if (t == 0f) return 0f;
					if (t >= 1f) return 1f;
					float p = period == 0f ? 0.3f : period;
					float a = overshootOrAmplitude;
					float s;
					if (a < 1f) { a = 1f; s = p / 4f; }
					else s = p / TwoPi * (float)Math.Asin(1f / a);
					return a * (float)Math.Pow(2, -10 * t) * (float)Math.Sin((t - s) * TwoPi / p) + 1f;
				}
				case Ease.InOutElastic:
				{
					if (t == 0f) return 0f;
					t *= 2f;
					if (t >= 2f) return 1f;
					float p = period == 0f ? 0.45f : period;
					float a = overshootOrAmplitude;
					float s;
					if (a < 1f) { a = 1f; s = p / 4f; }
					else s = p / TwoPi * (float)Math.Asin(1f / a);
					t -= 1f;
					if (t < 0f)
						return -0.5f * (a * (float)Math.Pow(2, 10 * t) * (float)Math.Sin((t - s) * TwoPi / p));
					return a * (float)Math.Pow(2, -10 * t) * (float)Math.Sin((t - s) * TwoPi / p) * 0.5f + 1f;
				}
				case Ease.InBack: return t * t * ((overshootOrAmplitude + 1f) * t - overshootOrAmplitude);
				case Ease.OutBack: t -= 1f; return t * t * ((overshootOrAmplitude + 1f) * t + overshootOrAmplitude) + 1f;
				case Ease.InOutBack:
				{
					float s = overshootOrAmplitude * 1.525f;
					t *= 2f;
					if (t < 1f) return 0.5f * (t * t * ((s + 1f) * t - s));
					t -= 2f;
					return 0.5f * (t * t * ((s + 1f) * t + s) + 2f);
				}
				case Ease.InBounce: return 1f - Bounce(1f - t);
				case Ease.OutBounce: return Bounce(t);
				case Ease.InOutBounce: return t < 0.5f ? (1f - Bounce(1f - t * 2f)) * 0.5f : Bounce(t * 2f - 1f) * 0.5f + 0.5f;
				case Ease.INTERNAL_Zero: return 1f;
				case Ease.INTERNAL_Custom: return customEase != null ? customEase(time, duration, overshootOrAmplitude, period) : t;
				// Flash, InFlash, OutFlash and InOutFlash fall through to here and run linearly in
				// this stub, unlike DOTween, which gives them their own flashing curves.
				default: return t;
			}
		}

		static float Bounce(float t)
		{
			if (t < 1f / 2.75f) return 7.5625f * t * t;
			if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
			if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
			t -= 2.625f / 2.75f;
			return 7.5625f * t * t + 0.984375f;
		}
	}
}
