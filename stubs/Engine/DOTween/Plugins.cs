// Stand-in for DOTween: the value plugins (float, vectors, color, rotation, path).
using System;
using System.Collections.Generic;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
	internal sealed class FloatPlugin : TweenPlugin<float, float>
	{
		internal static readonly FloatPlugin Instance = new FloatPlugin();
		internal override float FromValue(float value, object options) => value;
		internal override float Add(float a, float b) => a + b;
		internal override float Change(float start, float end, object options) => end - start;
		internal override float Evaluate(float current, float start, float change, float eased, int inc, object options)
		{
			float v = start + change * (eased + inc);
			return options is FloatOptions o && o.snapping ? (float)Math.Round(v) : v;
		}
	}

	internal sealed class Vector2Plugin : TweenPlugin<Vector2, Vector2>
	{
		internal static readonly Vector2Plugin Instance = new Vector2Plugin();
		internal override Vector2 FromValue(Vector2 value, object options) => value;
		internal override Vector2 Add(Vector2 a, Vector2 b) => a + b;
		internal override Vector2 Change(Vector2 start, Vector2 end, object options) => end - start;
		internal override Vector2 Evaluate(Vector2 current, Vector2 start, Vector2 change, float eased, int inc, object options)
		{
			Vector2 v = start + change * (eased + inc);
			VectorOptions o = options is VectorOptions vo ? vo : default;
			if (o.axisConstraint == AxisConstraint.X) v.y = current.y;
			else if (o.axisConstraint == AxisConstraint.Y) v.x = current.x;
			if (o.snapping) { v.x = (float)Math.Round(v.x); v.y = (float)Math.Round(v.y); }
			return v;
		}
	}

	internal sealed class Vector3Plugin : TweenPlugin<Vector3, Vector3>
	{
		internal static readonly Vector3Plugin Instance = new Vector3Plugin();
		internal override Vector3 FromValue(Vector3 value, object options) => value;
		internal override Vector3 Add(Vector3 a, Vector3 b) => a + b;
		internal override Vector3 Change(Vector3 start, Vector3 end, object options) => end - start;
		internal override Vector3 Evaluate(Vector3 current, Vector3 start, Vector3 change, float eased, int inc, object options)
		{
			Vector3 v = start + change * (eased + inc);
			VectorOptions o = options is VectorOptions vo ? vo : default;
			switch (o.axisConstraint)
			{
				case AxisConstraint.X: v.y = current.y; v.z = current.z; break;
				case AxisConstraint.Y: v.x = current.x; v.z = current.z; break;
				case AxisConstraint.Z: v.x = current.x; v.y = current.y; break;
			}
			if (o.snapping) { v.x = (float)Math.Round(v.x); v.y = (float)Math.Round(v.y); v.z = (float)Math.Round(v.z); }
			return v;
		}
	}

	internal sealed class ColorPlugin : TweenPlugin<Color, Color>
	{
		internal static readonly ColorPlugin Instance = new ColorPlugin();
		internal override Color FromValue(Color value, object options) => value;
		internal override Color Add(Color a, Color b) => a + b;
		internal override Color Change(Color start, Color end, object options) => end - start;
		internal override Color Evaluate(Color current, Color start, Color change, float eased, int inc, object options)
		{
			Color v = start + change * (eased + inc);
			if (options is ColorOptions o && o.alphaOnly)
			{
				current.a = v.a;
				return current;
			}
			return v;
		}
	}

	/// <summary>Rotation tweens: values are euler angles, written as a quaternion.</summary>
	internal sealed class QuaternionPlugin : TweenPlugin<Quaternion, Vector3>
	{
		internal static readonly QuaternionPlugin Instance = new QuaternionPlugin();
		internal override Vector3 FromValue(Quaternion value, object options) => value.eulerAngles;
		internal override Vector3 Add(Vector3 a, Vector3 b) => a + b;

		internal override Vector3 Change(Vector3 start, Vector3 end, object options)
		{
			QuaternionOptions o = options is QuaternionOptions qo ? qo : default;
			Vector3 change = end - start;
			if (o.rotateMode == RotateMode.Fast)
			{
				change.x = Shortest(change.x);
				change.y = Shortest(change.y);
				change.z = Shortest(change.z);
			}
			else if (o.rotateMode == RotateMode.LocalAxisAdd || o.rotateMode == RotateMode.WorldAxisAdd)
				change = end;
			return change;
		}

		static float Shortest(float angle)
		{
			angle %= 360f;
			if (angle > 180f) angle -= 360f;
			else if (angle < -180f) angle += 360f;
			return angle;
		}

		internal override Quaternion Evaluate(Quaternion current, Vector3 start, Vector3 change, float eased, int inc, object options)
		{
			QuaternionOptions o = options is QuaternionOptions qo ? qo : default;
			Vector3 step = change * (eased + inc);
			if (o.rotateMode == RotateMode.LocalAxisAdd)
				return Quaternion.Euler(start) * Quaternion.Euler(step);
			if (o.rotateMode == RotateMode.WorldAxisAdd)
				return Quaternion.Euler(step) * Quaternion.Euler(start);
			return Quaternion.Euler(start + step);
		}
	}

	/// <summary>A move along waypoints, at even speed over the whole length.</summary>
	internal sealed class PathPlugin : TweenPlugin<Vector3, Vector3[]>
	{
		internal static readonly PathPlugin Instance = new PathPlugin();
		internal override Vector3[] FromValue(Vector3 value, object options) => new[] { value };
		internal override Vector3[] Add(Vector3[] a, Vector3[] b)
		{
			Vector3 origin = a.Length > 0 ? a[0] : Vector3.zero;
			Vector3[] r = new Vector3[b.Length];
			for (int i = 0; i < b.Length; i++)
				r[i] = origin + b[i];
			return r;
		}

		internal override Vector3[] Change(Vector3[] start, Vector3[] end, object options)
		{
			List<Vector3> points = new List<Vector3>();
			if (start != null && start.Length > 0)
				points.Add(start[0]);
			if (end != null)
				points.AddRange(end);
			return points.ToArray();
		}

		/// <summary>
		/// This stub joins the waypoints with straight segments only, and it never calls
		/// onWaypointChange. DOTween also offers curved Catmull-Rom paths and fires
		/// OnWaypointChange as each waypoint is reached.
		/// </summary>
		internal override Vector3 Evaluate(Vector3 current, Vector3[] start, Vector3[] change, float eased, int inc, object options)
		{
			if (change == null || change.Length == 0)
				return current;
			if (change.Length == 1)
				return change[0];
			float total = 0f;
			for (int i = 1; i < change.Length; i++)
				total += Vector3.Distance(change[i - 1], change[i]);
			float at = total * Mathf.Clamp01(eased);
			for (int i = 1; i < change.Length; i++)
			{
				float len = Vector3.Distance(change[i - 1], change[i]);
				if (at <= len || i == change.Length - 1)
					return len <= 0f ? change[i] : Vector3.Lerp(change[i - 1], change[i], at / len);
				at -= len;
			}
			return change[change.Length - 1];
		}
	}
}
