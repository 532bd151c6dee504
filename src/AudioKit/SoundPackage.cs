/*
 * Unity asset holding a list of SeNames strings and AudioClips.
 */
using System.Collections.Generic;
using UnityEngine;
namespace AudioKit
{
    public class SoundPackage: ScriptableObject
    {
        public List<string> SeNames;
        public List<AudioClip> SeClips;
    }
}
