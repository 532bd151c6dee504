using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;

/// <summary>
/// A boss's or animal's combat asset: its own skeleton (and a pet's), with the particles and sounds it plays by name.
/// </summary>
public class SpecialCombatCharAsset : ScriptableObject
{
	public SkeletonDataAsset SkeletonData;

	public SkeletonDataAsset PetSkeletonData;

	public Dictionary<string, GameObject> ParticleDict = new Dictionary<string, GameObject>();

	public Dictionary<string, AudioClip> AudioDict = new Dictionary<string, AudioClip>();
}
