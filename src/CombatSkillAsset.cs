using Spine.Unity;
using UnityEngine;

/// <summary>
/// A combat skill's asset: its skeleton data and the particle prefabs and sounds the skill plays.
/// </summary>
public class CombatSkillAsset : ScriptableObject
{
	public SkeletonDataAsset SkeletonData;

	public GameObject[] Particles;

	public AudioClip[] Audios;
}
