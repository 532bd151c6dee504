/*
 * Serializable record pairing a package name with its sound names.
 */
using System;
using System.Collections.Generic;
namespace AudioKit
{
    [Serializable]
    public class SoundPackageDetail
    {   
        public string PackageName;
        public List<string> SoundNames;
    }
}
