// Stand-in for the Unity engine: UnityEngine.Animations constraints (sources and settings kept; nothing is moved).
using System;
using System.Collections.Generic;

namespace UnityEngine.Animations
{
	[Serializable]
	public struct ConstraintSource
	{
		public Transform sourceTransform { get; set; }
		public float weight { get; set; }
	}

	/// <summary>
	/// Sources and weights are only stored; no constraint here moves its Transform, unlike Unity's
	/// constraints.
	/// </summary>
	public abstract class ConstraintBase : Behaviour
	{
		[SerializeField] List<ConstraintSource> sources = new List<ConstraintSource>();

		public bool constraintActive { get; set; }
		public bool locked { get; set; }
		public float weight { get; set; } = 1f;
		public int sourceCount => sources.Count;

		public int AddSource(ConstraintSource source)
		{
			sources.Add(source);
			return sources.Count - 1;
		}

		public void RemoveSource(int index) => sources.RemoveAt(index);
		public ConstraintSource GetSource(int index) => sources[index];

		public void SetSource(int index, ConstraintSource source)
		{
			if (index == sources.Count)
				sources.Add(source);
			else
				sources[index] = source;
		}
	}

	public sealed class PositionConstraint : ConstraintBase
	{
		public Vector3 translationOffset { get; set; }
	}

	public sealed class ParentConstraint : ConstraintBase { }
}
